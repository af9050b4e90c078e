/*
 * Holds a 液量 as a decimal count of milliliters, the type that every volume's As最小単位 returns, with
 * arithmetic, value equality, ordering and conversions. Every operator reads the single decimal
 * and returns a new struct. Conversions up to KiloLiters, Liters and DeciLiters multiply by a
 * fraction and are implicit, so a MilliLiters can be assigned to any of them directly. The cast to
 * Milli立方 multiplies by 1000 and is explicit.
 */
using System;

namespace 単位系
{
    [Serializable()]
    internal struct MilliLiters : I体積, I単位Decimal, IBase単位, IGetValue, IEquatable<MilliLiters>, IComparable
    {
        /// <summary>
        /// Sole field. Equality, hashing and ordering read only this decimal.
        /// </summary>
        private decimal m液量;

        public MilliLiters(decimal p液量)
        {
            m液量 = p液量;
        }

        public decimal GetValue { get { return m液量; } }
        public EN単位名 Get単位 { get { return EN単位名.MilliLiters; } }

        public static MilliLiters operator +(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB) { return new MilliLiters(pMilliLitersA.GetValue + pMilliLitersB.GetValue); }
        public static MilliLiters operator -(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB) { return new MilliLiters(pMilliLitersA.GetValue - pMilliLitersB.GetValue); }
        /// <summary>
        /// A decimal factor keeps the unit, so 250 ml * 3 gives 750 ml.
        /// </summary>
        public static MilliLiters operator *(MilliLiters pMilliLitersA, decimal dNumber) { return new MilliLiters(pMilliLitersA.GetValue * dNumber); }
        public static MilliLiters operator *(decimal dNumber, MilliLiters pMilliLitersA) { return new MilliLiters(dNumber * pMilliLitersA.GetValue); }
        /// <summary>
        /// Returns the bare ratio, so 750 ml / 250 ml is 3. A zero amount as divisor throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal operator /(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB) { return pMilliLitersA.GetValue / pMilliLitersB.GetValue; }
        public static MilliLiters operator /(MilliLiters pMilliLitersA, decimal dNumber) { return new MilliLiters(pMilliLitersA.GetValue / dNumber); }

        public override bool Equals(object otherObject)
        {
            // Requires the exact same runtime type, so a boxed Liters of equal volume returns
            // false.
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals((MilliLiters)otherObject);
        }

        public bool Equals(MilliLiters otherMilliLiters)
        {
            return m液量 == otherMilliLiters.m液量;
        }

        public override int GetHashCode()
        {
            return m液量.GetHashCode();
        }

        public static bool operator ==(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB)
        {
            if ((Object)pMilliLitersA == null)
            {
                return (Object)pMilliLitersB == null;
            }

            if ((Object)pMilliLitersB == null)
            {
                return false;
            }

            return pMilliLitersA.m液量 == pMilliLitersB.m液量;
        }

        public static bool operator !=(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB)
        {
            return !(pMilliLitersA == pMilliLitersB);
        }

        public int CompareTo(object otherObject)
        {
            // Null ranks below every MilliLiters. Any other type throws
            // ArgumentOutOfRangeException.
            if (otherObject == null) { return 1; }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return CompareTo((MilliLiters)otherObject);
        }

        public int CompareTo(MilliLiters otherMilliLiters)
        {
            return m液量.CompareTo(otherMilliLiters.m液量);
        }

        public static bool operator <(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB)
        {
            return pMilliLitersA.CompareTo(pMilliLitersB) < 0;
        }

        public static bool operator >(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB)
        {
            // Reuses < with the arguments swapped, so only decimal.CompareTo decides order.
            return pMilliLitersB < pMilliLitersA;
        }

        public static bool operator <=(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB)
        {
            return pMilliLitersA.CompareTo(pMilliLitersB) <= 0;
        }

        public static bool operator >=(MilliLiters pMilliLitersA, MilliLiters pMilliLitersB)
        {
            return pMilliLitersB <= pMilliLitersA;
        }

        public MilliLiters As最小単位()
        {
            // Already in the unit every volume type reduces to, so no scaling is needed.
            return this;
        }

        /// <summary>
        /// Example: 1500 ml becomes 0.0015 kl here, then 1.5 l and 15 dl on the next two lines.
        /// Multiplying by 0.01m gives 15.00, because the factor's scale carries into the result.
        /// </summary>
        public static implicit operator KiloLiters(MilliLiters pMilliLiters) { return new KiloLiters(pMilliLiters.m液量 * 0.000001m); }
        public static implicit operator Liters(MilliLiters pMilliLiters) { return new Liters(pMilliLiters.m液量 * 0.001m); }
        public static implicit operator DeciLiters(MilliLiters pMilliLiters) { return new DeciLiters(pMilliLiters.m液量 * 0.01m); }
        public static explicit operator decimal(MilliLiters pMilliLiters) { return pMilliLiters.m液量; }
        /// <summary>
        /// Multiplies by 1000, so 2 ml gives a Milli立方 holding 2000.
        /// </summary>
        public static explicit operator Milli立方(MilliLiters pMilliLiters) { return new Milli立方(pMilliLiters.m液量 * 1000); }

        public override string ToString()
        {
            return this.ToStringTrim0();
        }
    }
}
