/*
 * Represents a 液量 as a decimal number of kiloliters, with arithmetic, equality, ordering and
 * conversions to smaller volume units. Every result is a new struct built from the one stored
 * decimal. None of its conversions is implicit. Each cast to Liters, DeciLiters or MilliLiters
 * multiplies by a power of ten and must be written explicitly.
 */
using System;

namespace 単位系
{
    [Serializable()]
    internal struct KiloLiters : I体積, I単位Decimal, IBase単位, IGetValue, IEquatable<KiloLiters>, IComparable
    {
        /// <summary>
        /// Sole field. The default struct holds 0 kl, and equality, hashing and ordering read only
        /// this value.
        /// </summary>
        private decimal m液量;

        public KiloLiters(decimal p液量)
        {
            m液量 = p液量;
        }

        public decimal GetValue { get { return m液量; } }
        public EN単位名 Get単位 {  get { return EN単位名.KiloLiters; } }

        public static KiloLiters operator +(KiloLiters pKiloLitersA, KiloLiters pKiloLitersB) { return new KiloLiters(pKiloLitersA.GetValue + pKiloLitersB.GetValue); }
        public static KiloLiters operator -(KiloLiters pKiloLitersA, KiloLiters pKiloLitersB) { return new KiloLiters(pKiloLitersA.GetValue - pKiloLitersB.GetValue); }
        public static KiloLiters operator *(KiloLiters pKiloLitersA, decimal dNumber) { return new KiloLiters(pKiloLitersA.GetValue * dNumber); }
        public static KiloLiters operator *(decimal dNumber, KiloLiters pKiloLitersA) { return new KiloLiters(dNumber * pKiloLitersA.GetValue); }
        /// <summary>
        /// Gives the ratio of two amounts as a bare decimal, so 3 kl / 0.5 kl is 6. A zero
        /// denominator throws DivideByZeroException.
        /// </summary>
        public static decimal operator /(KiloLiters pKiloLitersA, KiloLiters pKiloLitersB) { return pKiloLitersA.GetValue / pKiloLitersB.GetValue; }
        /// <summary>
        /// Divides an amount while keeping the unit, so 9 kl / 4 gives 2.25 kl.
        /// </summary>
        public static KiloLiters operator /(KiloLiters pKiloLitersA, decimal dNumber) { return new KiloLiters(pKiloLitersA.GetValue / dNumber); }

        public override bool Equals(object otherObject)
        {
            // An exact type match is required, so a boxed Liters holding 1000 never equals
            // KiloLiters(1).
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals((KiloLiters)otherObject);
        }

        public bool Equals(KiloLiters otherKiloLiters)
        {
            return m液量 == otherKiloLiters.m液量;
        }

        public override int GetHashCode()
        {
            return m液量.GetHashCode();
        }

        public static bool operator ==(KiloLiters pKiloLiters1, KiloLiters pKiloLiters2)
        {
            if ((Object)pKiloLiters1 == null)
            {
                return (Object)pKiloLiters2 == null;
            }

            if ((Object)pKiloLiters2 == null)
            {
                return false;
            }

            return pKiloLiters1.m液量 == pKiloLiters2.m液量;
        }

        public static bool operator !=(KiloLiters pKiloLiters1, KiloLiters pKiloLiters2)
        {
            return !(pKiloLiters1 == pKiloLiters2);
        }

        public int CompareTo(object otherObject)
        {
            // Null ranks below every KiloLiters. Mismatched types throw
            // ArgumentOutOfRangeException instead of being converted.
            if (otherObject == null) { return 1; }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return CompareTo((KiloLiters)otherObject);
        }

        public int CompareTo(KiloLiters otherKiloLiters)
        {
            return m液量.CompareTo(otherKiloLiters.m液量);
        }

        public static bool operator <(KiloLiters pKiloLiters1, KiloLiters pKiloLiters2)
        {
            return pKiloLiters1.CompareTo(pKiloLiters2) < 0;
        }

        public static bool operator >(KiloLiters pKiloLiters1, KiloLiters pKiloLiters2)
        {
            return pKiloLiters2 < pKiloLiters1;
        }

        public static bool operator <=(KiloLiters pKiloLiters1, KiloLiters pKiloLiters2)
        {
            return pKiloLiters1.CompareTo(pKiloLiters2) <= 0;
        }

        public static bool operator >=(KiloLiters pKiloLiters1, KiloLiters pKiloLiters2)
        {
            // Swaps the operands and reuses <=, so two equal amounts satisfy both <= and >=.
            return pKiloLiters2 <= pKiloLiters1;
        }

        public MilliLiters As最小単位()
        {
            // Reaches the smallest unit through the explicit cast, so 0.002 kl gives numerically
            // 2000 ml.
            return (MilliLiters)this;
        }

        /// <summary>
        /// Example: 1.5 kl becomes 1500 l here, 15000 dl on the next line and 1500000 ml after
        /// that. Very large values may throw OverflowException.
        /// </summary>
        public static explicit operator Liters(KiloLiters pKiloLiters) { return new Liters(pKiloLiters.m液量 * 1000); }
        public static explicit operator DeciLiters(KiloLiters pKiloLiters) { return new DeciLiters(pKiloLiters.m液量 * 10000); }
        public static explicit operator MilliLiters(KiloLiters pKiloLiters) { return new MilliLiters(pKiloLiters.m液量 * 1000000); }
        public static explicit operator decimal(KiloLiters pKiloLiters) { return pKiloLiters.m液量; }

        public override string ToString()
        {
            return this.ToStringTrim0();
        }
    }
}
