/*
 * Wraps one decimal 重さ in grams and supplies same-unit arithmetic, value equality, ordering and
 * casts to Tonne, KiloGrams and MilliGrams. Every operation returns a new value computed from the
 * stored decimal, so instances are not changed after construction. Casts to larger units multiply
 * by a fraction and are implicit. The cast to MilliGrams multiplies by 1000 and must be written
 * out.
 */
using System;

namespace 単位系
{
    [Serializable()]
    internal struct Grams : I重さ, I単位Decimal, IBase単位, IGetValue, IEquatable<Grams>, IComparable
    {
        private decimal m重さ;

        public Grams(decimal p重さ)
        {
            m重さ = p重さ;
        }

        public decimal GetValue { get { return m重さ; } }
        public EN単位名 Get単位 { get { return EN単位名.Grams; } }

        public static Grams operator +(Grams pGramsA, Grams pGramsB) { return new Grams(pGramsA.GetValue + pGramsB.GetValue); }
        public static Grams operator -(Grams pGramsA, Grams pGramsB) { return new Grams(pGramsA.GetValue - pGramsB.GetValue); }
        public static Grams operator *(Grams pGramsA, decimal dNumber) { return new Grams(pGramsA.GetValue * dNumber); }
        public static Grams operator *(decimal dNumber, Grams pGramsA) { return new Grams(dNumber * pGramsA.GetValue); }
        /// <summary>
        /// Gives the plain ratio of two weights, so 750 g / 250 g is 3. A zero divisor throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal operator /(Grams pGramsA, Grams pGramsB) { return pGramsA.GetValue / pGramsB.GetValue; }
        public static Grams operator /(Grams pGramsA, decimal dNumber) { return new Grams(pGramsA.GetValue / dNumber); }

        public override bool Equals(object otherObject)
        {
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals((Grams)otherObject);
        }

        public bool Equals(Grams otherGrams)
        {
            // decimal equality ignores trailing zeros, so Grams(1.0m) equals Grams(1.00m).
            // GetHashCode below uses decimal's own hash, so such values also hash alike.
            return m重さ == otherGrams.m重さ;
        }

        public override int GetHashCode()
        {
            return m重さ.GetHashCode();
        }

        public static bool operator ==(Grams pGramsA, Grams pGramsB)
        {
            if ((Object)pGramsA == null)
            {
                return (Object)pGramsB == null;
            }

            if ((Object)pGramsB == null)
            {
                return false;
            }

            return pGramsA.m重さ == pGramsB.m重さ;
        }

        public static bool operator !=(Grams pGramsA, Grams pGramsB)
        {
            return !(pGramsA == pGramsB);
        }

        public int CompareTo(object otherObject)
        {
            // Null counts as smaller than any Grams. Any other type, including a KiloGrams of the
            // same weight, throws ArgumentOutOfRangeException.
            if (otherObject == null) { return 1; }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return CompareTo((Grams)otherObject);
        }

        public int CompareTo(Grams otherGrams)
        {
            return m重さ.CompareTo(otherGrams.m重さ);
        }

        public static bool operator <(Grams pGramsA, Grams pGramsB)
        {
            return pGramsA.CompareTo(pGramsB) < 0;
        }

        public static bool operator >(Grams pGramsA, Grams pGramsB)
        {
            return pGramsB < pGramsA;
        }

        public static bool operator <=(Grams pGramsA, Grams pGramsB)
        {
            return pGramsA.CompareTo(pGramsB) <= 0;
        }

        public static bool operator >=(Grams pGramsA, Grams pGramsB)
        {
            return pGramsB <= pGramsA;
        }

        public MilliGrams As最小単位()
        {
            // Uses the explicit cast, so 2.5 g becomes 2500 mg.
            return (MilliGrams)this;
        }

        /// <summary>
        /// Example: 1500 g gives 0.0015 t here and 1.5 kg on the next line.
        /// </summary>
        public static implicit operator Tonne(Grams pGrams) { return new Tonne(pGrams.m重さ * 0.000001m); }
        public static implicit operator KiloGrams(Grams pGrams) { return new KiloGrams(pGrams.m重さ * 0.001m); }
        /// <summary>
        /// Multiplying by a factor above one can exceed decimal's range. In that case the
        /// arithmetic throws OverflowException.
        /// </summary>
        public static explicit operator MilliGrams(Grams pGrams) { return new MilliGrams(pGrams.m重さ * 1000); }
        public static explicit operator decimal(Grams pGrams) { return pGrams.m重さ; }

        public override string ToString()
        {
            return this.ToStringTrim0();
        }
    }
}
