/*
 * Keeps a 液量 as a decimal in liters and provides same-unit arithmetic, value equality, ordering,
 * and casts to the neighbouring volume types and to Centi立方. Each operator computes from the
 * stored decimal and returns a fresh struct. The cast to KiloLiters scales by 0.001 and is
 * implicit. The casts that multiply, to DeciLiters, MilliLiters and Centi立方, are explicit.
 */
using System;

namespace 単位系
{
    [Serializable()]
    internal struct Liters : I体積, I単位Decimal, IBase単位, IGetValue, IEquatable<Liters>, IComparable
    {
        private decimal m液量;

        public Liters(decimal p液量)
        {
            m液量 = p液量;
        }

        public decimal GetValue { get { return m液量; } }
        public EN単位名 Get単位 { get { return EN単位名.Liters; } }

        public static Liters operator +(Liters pLitersA, Liters pLitersB) { return new Liters(pLitersA.GetValue + pLitersB.GetValue); }
        public static Liters operator -(Liters pLitersA, Liters pLitersB) { return new Liters(pLitersA.GetValue - pLitersB.GetValue); }
        /// <summary>
        /// Both operand orders are defined, so 2 * l and l * 2 each give a Liters. For example,
        /// 0.75 l * 4 is 3.00 l.
        /// </summary>
        public static Liters operator *(Liters pLitersA, decimal dNumber) { return new Liters(pLitersA.GetValue * dNumber); }
        public static Liters operator *(decimal dNumber, Liters pLitersA) { return new Liters(dNumber * pLitersA.GetValue); }
        /// <summary>
        /// Yields a unitless ratio, so 1.5 l / 0.5 l gives 3. A zero divisor throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal operator /(Liters pLitersA, Liters pLitersB) { return pLitersA.GetValue / pLitersB.GetValue; }
        public static Liters operator /(Liters pLitersA, decimal dNumber) { return new Liters(pLitersA.GetValue / dNumber); }

        public override bool Equals(object otherObject)
        {
            // Only a boxed Liters can be equal. A DeciLiters of the same volume returns false.
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals((Liters)otherObject);
        }

        public bool Equals(Liters otherLiters)
        {
            return m液量 == otherLiters.m液量;
        }

        public override int GetHashCode()
        {
            return m液量.GetHashCode();
        }

        public static bool operator ==(Liters pLitersA, Liters pLitersB)
        {
            if ((Object)pLitersA == null)
            {
                return (Object)pLitersB == null;
            }

            if ((Object)pLitersB == null)
            {
                return false;
            }

            return pLitersA.m液量 == pLitersB.m液量;
        }

        public static bool operator !=(Liters pLitersA, Liters pLitersB)
        {
            return !(pLitersA == pLitersB);
        }

        public int CompareTo(object otherObject)
        {
            // Null ranks below any Liters. Other types throw ArgumentOutOfRangeException.
            if (otherObject == null) { return 1; }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return CompareTo((Liters)otherObject);
        }

        public int CompareTo(Liters otherLiters)
        {
            return m液量.CompareTo(otherLiters.m液量);
        }

        public static bool operator <(Liters pLitersA, Liters pLitersB)
        {
            return pLitersA.CompareTo(pLitersB) < 0;
        }

        public static bool operator >(Liters pLitersA, Liters pLitersB)
        {
            // Reuses < with swapped operands, so ordering depends only on decimal.CompareTo.
            return pLitersB < pLitersA;
        }

        public static bool operator <=(Liters pLitersA, Liters pLitersB)
        {
            return pLitersA.CompareTo(pLitersB) <= 0;
        }

        public static bool operator >=(Liters pLitersA, Liters pLitersB)
        {
            return pLitersB <= pLitersA;
        }

        public MilliLiters As最小単位()
        {
            // Uses the explicit cast, so 0.33 l becomes numerically 330 ml.
            return (MilliLiters)this;
        }

        /// <summary>
        /// Example: 2.5 l gives 0.0025 kl here, then 25 dl and 2500 ml on the following lines.
        /// </summary>
        public static implicit operator KiloLiters(Liters pLiters) { return new KiloLiters(pLiters.m液量 * 0.001m); }
        public static explicit operator DeciLiters(Liters pCentiLiters) { return new DeciLiters(pCentiLiters.m液量 * 10); }
        public static explicit operator MilliLiters(Liters pLiters) { return new MilliLiters(pLiters.m液量 * 1000); }
        public static explicit operator decimal(Liters pLiters) { return pLiters.m液量; }
        /// <summary>
        /// Multiplies by 1000 like the MilliLiters cast, so 2.5 l gives a Centi立方 holding 2500.
        /// </summary>
        public static explicit operator Centi立方(Liters pLiters) { return new Centi立方(pLiters.m液量 * 1000); }

        public override string ToString()
        {
            return this.ToStringTrim0();
        }
    }
}
