/*
 * Stores a 重さ as a decimal count of kilograms and lets callers add, subtract, scale, divide,
 * compare and convert it. Equality, hashing and ordering all come from the single decimal field.
 * Equals and CompareTo taking object accept only a boxed KiloGrams. The only implicit cast goes to
 * Tonne, which scales by 0.001. Casts to Grams and MilliGrams enlarge the number and stay
 * explicit.
 */
using System;

namespace 単位系
{
    [Serializable()]
    internal struct KiloGrams : I重さ, I単位Decimal, IBase単位, IGetValue, IEquatable<KiloGrams>, IComparable
    {
        private decimal m重さ;

        public KiloGrams(decimal p重さ)
        {
            m重さ = p重さ;
        }

        public decimal GetValue { get { return m重さ; } }
        public EN単位名 Get単位 { get { return EN単位名.KiloGrams; } }

        public static KiloGrams operator +(KiloGrams pKiloGramsA, KiloGrams pKiloGramsB) { return new KiloGrams(pKiloGramsA.GetValue + pKiloGramsB.GetValue); }
        public static KiloGrams operator -(KiloGrams pKiloGramsA, KiloGrams pKiloGramsB) { return new KiloGrams(pKiloGramsA.GetValue - pKiloGramsB.GetValue); }
        /// <summary>
        /// Scaling by a plain decimal keeps the unit, so 2 kg * 1.5 gives 3.0 kg. The product
        /// carries the factor's scale as trailing zeros.
        /// </summary>
        public static KiloGrams operator *(KiloGrams pKiloGramsA, decimal dNumber) { return new KiloGrams(pKiloGramsA.GetValue * dNumber); }
        public static KiloGrams operator *(decimal dNumber, KiloGrams pKiloGramsA) { return new KiloGrams(dNumber * pKiloGramsA.GetValue); }
        /// <summary>
        /// Returns a unitless decimal, so 3 kg / 1.5 kg gives 2. Dividing by a zero amount throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal operator /(KiloGrams pKiloGramsA, KiloGrams pKiloGramsB) { return pKiloGramsA.GetValue / pKiloGramsB.GetValue; }
        public static KiloGrams operator /(KiloGrams pKiloGramsA, decimal dNumber) { return new KiloGrams(pKiloGramsA.GetValue / dNumber); }

        public override bool Equals(object otherObject)
        {
            // A boxed value of any other type, such as a Grams holding the same weight in grams,
            // returns false here.
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals((KiloGrams)otherObject);
        }

        public bool Equals(KiloGrams otherKiloGrams)
        {
            return m重さ == otherKiloGrams.m重さ;
        }

        public override int GetHashCode()
        {
            return m重さ.GetHashCode();
        }

        public static bool operator ==(KiloGrams pKiloGrams1, KiloGrams pKiloGrams2)
        {
            if ((Object)pKiloGrams1 == null)
            {
                return (Object)pKiloGrams2 == null;
            }

            if ((Object)pKiloGrams2 == null)
            {
                return false;
            }

            return pKiloGrams1.m重さ == pKiloGrams2.m重さ;
        }

        public static bool operator !=(KiloGrams pKiloGrams1, KiloGrams pKiloGrams2)
        {
            return !(pKiloGrams1 == pKiloGrams2);
        }

        public int CompareTo(object otherObject)
        {
            // Any instance ranks above null. A mismatched type throws ArgumentOutOfRangeException
            // naming otherObject.
            if (otherObject == null) { return 1; }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return CompareTo((KiloGrams)otherObject);
        }

        public int CompareTo(KiloGrams otherKiloGrams)
        {
            return m重さ.CompareTo(otherKiloGrams.m重さ);
        }

        public static bool operator <(KiloGrams pKiloGrams1, KiloGrams pKiloGrams2)
        {
            return pKiloGrams1.CompareTo(pKiloGrams2) < 0;
        }

        public static bool operator >(KiloGrams pKiloGrams1, KiloGrams pKiloGrams2)
        {
            // Reverses the operands and reuses <, so > and < cannot disagree.
            return pKiloGrams2 < pKiloGrams1;
        }

        public static bool operator <=(KiloGrams pKiloGrams1, KiloGrams pKiloGrams2)
        {
            return pKiloGrams1.CompareTo(pKiloGrams2) <= 0;
        }

        public static bool operator >=(KiloGrams pKiloGrams1, KiloGrams pKiloGrams2)
        {
            return pKiloGrams2 <= pKiloGrams1;
        }

        public MilliGrams As最小単位()
        {
            // A kilogram becomes a million milligrams, so 0.25 kg gives 250000 mg.
            return (MilliGrams)this;
        }

        /// <summary>
        /// Example: 1250 kg becomes 1.250 t. Multiplying by 0.001m adds three decimal places to the
        /// result's scale.
        /// </summary>
        public static implicit operator Tonne(KiloGrams pGrams) { return new Tonne(pGrams.m重さ * 0.001m); }
        public static explicit operator Grams(KiloGrams pKiloGrams) { return new Grams(pKiloGrams.m重さ * 1000); }
        /// <summary>
        /// The factor is 1000000, so very large weights can push decimal past its range and throw
        /// OverflowException.
        /// </summary>
        public static explicit operator MilliGrams(KiloGrams pKiloGrams) { return new MilliGrams(pKiloGrams.m重さ * 1000000); }
        public static explicit operator decimal(KiloGrams pKiloGrams) { return pKiloGrams.m重さ; }

        public override string ToString()
        {
            return this.ToStringTrim0();
        }
    }
}
