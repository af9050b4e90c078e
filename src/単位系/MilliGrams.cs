/*
 * Carries a 重さ as a decimal number of milligrams, with arithmetic, equality, ordering and
 * conversions up to Grams, KiloGrams and Tonne. All operations work on the one stored decimal and
 * return new values. As最小単位 returns the value unchanged. Each conversion multiplies by a fraction
 * and is implicit.
 */
using System;

namespace 単位系
{
    [Serializable()]
    internal struct MilliGrams : I重さ, I単位Decimal, IBase単位, IGetValue, IEquatable<MilliGrams>, IComparable
    {
        /// <summary>
        /// The only state. The default struct holds 0 mg and compares equal to MilliGrams(0).
        /// </summary>
        private decimal m重さ;

        public MilliGrams(decimal p重さ)
        {
            m重さ = p重さ;
        }

        public decimal GetValue { get { return m重さ; } }
        public EN単位名 Get単位 { get { return EN単位名.MilliGrams; } }

        public static MilliGrams operator +(MilliGrams pGramsA, MilliGrams pGramsB) { return new MilliGrams(pGramsA.GetValue + pGramsB.GetValue); }
        public static MilliGrams operator -(MilliGrams pGramsA, MilliGrams pGramsB) { return new MilliGrams(pGramsA.GetValue - pGramsB.GetValue); }
        /// <summary>
        /// Scaling keeps the unit, so 120 mg * 0.5 gives 60.0 mg.
        /// </summary>
        public static MilliGrams operator *(MilliGrams pGramsA, decimal dNumber) { return new MilliGrams(pGramsA.GetValue * dNumber); }
        public static MilliGrams operator *(decimal dNumber, MilliGrams pGramsA) { return new MilliGrams(dNumber * pGramsA.GetValue); }
        /// <summary>
        /// Gives the plain ratio of two weights, so 500 mg / 200 mg gives 2.5. A zero divisor
        /// throws DivideByZeroException.
        /// </summary>
        public static decimal operator /(MilliGrams pGramsA, MilliGrams pGramsB) { return pGramsA.GetValue / pGramsB.GetValue; }
        public static MilliGrams operator /(MilliGrams pGramsA, decimal dNumber) { return new MilliGrams(pGramsA.GetValue / dNumber); }

        public override bool Equals(object otherObject)
        {
            // A boxed Grams of the same weight is a different type and returns false.
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals((MilliGrams)otherObject);
        }

        public bool Equals(MilliGrams otherMilliGrams)
        {
            return m重さ == otherMilliGrams.m重さ;
        }

        public override int GetHashCode()
        {
            // Uses decimal's own hash, so values equal under decimal ==, like 1.0 and 1.00, hash
            // alike.
            return m重さ.GetHashCode();
        }

        public static bool operator ==(MilliGrams pGramsA, MilliGrams pGramsB)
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

        public static bool operator !=(MilliGrams pGramsA, MilliGrams pGramsB)
        {
            return !(pGramsA == pGramsB);
        }

        public int CompareTo(object otherObject)
        {
            // Null sorts first. A foreign type throws ArgumentOutOfRangeException.
            if (otherObject == null) { return 1; }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return CompareTo((MilliGrams)otherObject);
        }

        public int CompareTo(MilliGrams otherMilliGrams)
        {
            return m重さ.CompareTo(otherMilliGrams.m重さ);
        }

        public static bool operator <(MilliGrams pGramsA, MilliGrams pGramsB)
        {
            return pGramsA.CompareTo(pGramsB) < 0;
        }

        public static bool operator >(MilliGrams pGramsA, MilliGrams pGramsB)
        {
            // > and >= call < and <= with the operands swapped, keeping both directions
            // consistent.
            return pGramsB < pGramsA;
        }

        public static bool operator <=(MilliGrams pGramsA, MilliGrams pGramsB)
        {
            return pGramsA.CompareTo(pGramsB) <= 0;
        }

        public static bool operator >=(MilliGrams pGramsA, MilliGrams pGramsB)
        {
            return pGramsB <= pGramsA;
        }

        public MilliGrams As最小単位()
        {
            // Already the weight type that every As最小単位 shown returns, so no scaling takes place.
            return this;
        }

        /// <summary>
        /// Example: 2500 mg becomes 0.0000025 t here, then 0.0025 kg and 2.5 g on the next lines.
        /// decimal may round off the lowest digits of values with very many significant digits.
        /// </summary>
        public static implicit operator Tonne(MilliGrams pGrams) { return new Tonne(pGrams.m重さ * 0.000000001m); }
        public static implicit operator KiloGrams(MilliGrams pGrams) { return new KiloGrams(pGrams.m重さ * 0.000001m); }
        public static implicit operator Grams(MilliGrams pGrams) { return new Grams(pGrams.m重さ * 0.001m); }
        public static explicit operator decimal(MilliGrams pGrams) { return pGrams.m重さ; }

        public override string ToString()
        {
            return this.ToStringTrim0();
        }
    }
}
