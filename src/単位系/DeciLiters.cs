/*
 * Holds a 液量 as one decimal in deciliters and gives it arithmetic, equality, ordering and
 * conversions to the other volume types shown. Sums, differences and scalings stay DeciLiters,
 * while dividing one DeciLiters by another yields a bare decimal ratio. Each conversion scales the
 * stored number by a power of ten and builds the target struct. Those that shrink the number are
 * implicit and those that enlarge it are explicit.
 */
using System;

namespace 単位系
{
    [Serializable()]
    internal struct DeciLiters : I体積, I単位Decimal, IBase単位, IGetValue, IEquatable<DeciLiters>, IComparable
    {
        /// <summary>
        /// The only state. default(DeciLiters) holds 0, and every operator builds a new value
        /// rather than changing this one.
        /// </summary>
        private decimal m液量;

        public DeciLiters(decimal p液量)
        {
            m液量 = p液量;
        }

        public decimal GetValue { get { return m液量; } }
        public EN単位名 Get単位 { get { return EN単位名.DeciLiters; } }

        public static DeciLiters operator +(DeciLiters pDeciLitersA, DeciLiters pDeciLitersB) { return new DeciLiters(pDeciLitersA.GetValue + pDeciLitersB.GetValue); }
        public static DeciLiters operator -(DeciLiters pDeciLitersA, DeciLiters pDeciLitersB) { return new DeciLiters(pDeciLitersA.GetValue - pDeciLitersB.GetValue); }
        public static DeciLiters operator *(DeciLiters pDeciLitersA, decimal dNumber) { return new DeciLiters(pDeciLitersA.GetValue * dNumber); }
        public static DeciLiters operator *(decimal dNumber, DeciLiters pDeciLitersA) { return new DeciLiters(dNumber * pDeciLitersA.GetValue); }
        /// <summary>
        /// Returns the unitless ratio, so 5 dl / 2 dl gives 2.5. A zero divisor makes decimal throw
        /// DivideByZeroException.
        /// </summary>
        public static decimal operator /(DeciLiters pDeciLitersA, DeciLiters pDeciLitersB) { return pDeciLitersA.GetValue / pDeciLitersB.GetValue; }
        public static DeciLiters operator /(DeciLiters pDeciLitersA, decimal dNumber) { return new DeciLiters(pDeciLitersA.GetValue / dNumber); }

        public override bool Equals(object otherObject)
        {
            // GetType must match exactly, so a boxed Liters or KiloLiters never equals a
            // DeciLiters even when both stand for the same volume.
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals((DeciLiters)otherObject);
        }

        public bool Equals(DeciLiters otherDeciLiters)
        {
            return m液量 == otherDeciLiters.m液量;
        }

        public override int GetHashCode()
        {
            return m液量.GetHashCode();
        }

        public static bool operator ==(DeciLiters pDeciLiters1, DeciLiters pDeciLiters2)
        {
            if ((Object)pDeciLiters1 == null)
            {
                return (Object)pDeciLiters2 == null;
            }

            if ((Object)pDeciLiters2 == null)
            {
                return false;
            }

            return pDeciLiters1.m液量 == pDeciLiters2.m液量;
        }

        public static bool operator !=(DeciLiters pDeciLiters1, DeciLiters pDeciLiters2)
        {
            return !(pDeciLiters1 == pDeciLiters2);
        }

        public int CompareTo(object otherObject)
        {
            // A null argument ranks below any value. A boxed value of another type throws
            // ArgumentOutOfRangeException instead of being compared across units.
            if (otherObject == null) { return 1; }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return CompareTo((DeciLiters)otherObject);
        }

        public int CompareTo(DeciLiters otherDeciLiters)
        {
            return m液量.CompareTo(otherDeciLiters.m液量);
        }

        public static bool operator <(DeciLiters pDeciLiters1, DeciLiters pDeciLiters2)
        {
            return pDeciLiters1.CompareTo(pDeciLiters2) < 0;
        }

        public static bool operator >(DeciLiters pDeciLiters1, DeciLiters pDeciLiters2)
        {
            // Swaps the arguments and reuses <, so all four ordering operators rest on
            // decimal.CompareTo.
            return pDeciLiters2 < pDeciLiters1;
        }

        public static bool operator <=(DeciLiters pDeciLiters1, DeciLiters pDeciLiters2)
        {
            return pDeciLiters1.CompareTo(pDeciLiters2) <= 0;
        }

        public static bool operator >=(DeciLiters pDeciLiters1, DeciLiters pDeciLiters2)
        {
            return pDeciLiters2 <= pDeciLiters1;
        }

        public MilliLiters As最小単位()
        {
            // Goes through the explicit conversion below, so 3 dl becomes 300 ml.
            return (MilliLiters)this;
        }

        /// <summary>
        /// Example: 25 dl becomes 0.0025 kl here, 2.5 l on the next line and 2500 ml through the
        /// explicit conversion after it.
        /// </summary>
        public static implicit operator KiloLiters(DeciLiters pDeciLiters) { return new KiloLiters(pDeciLiters.m液量 * 0.0001m); }
        public static implicit operator Liters(DeciLiters pDeciLiters) { return new Liters(pDeciLiters.m液量 * 0.1m); }
        public static explicit operator MilliLiters(DeciLiters pDeciLiters) { return new MilliLiters(pDeciLiters.m液量 * 100); }
        public static explicit operator decimal(DeciLiters pDeciLiters) { return pDeciLiters.m液量; }

        public override string ToString()
        {
            return  this.ToStringTrim0();
        }
    }
}
