/*
 * Holds an area in square centimetres as a decimal, with unit-preserving arithmetic, value
 * equality and ordering on the stored number. Dividing by a CentiMeter gives a length, and
 * dividing by another Centi平方 gives a plain ratio. Every conversion to a larger area unit (Kilo平方,
 * HectAre, Are, Meter平方) is implicit. Going to Milli平方 needs a cast.
 */
using System;

namespace 単位系
{	
	/// <summary>
	/// 単位はセンチ平方
	/// </summary>
	[Serializable]
	struct Centi平方 : I面積, IEquatable<Centi平方>, IComparable
	{
		/// <summary>
		/// This is the sole stored value, and only the constructor assigns it, so a default
		/// instance represents 0 cm².
		/// </summary>
		decimal m面積;

		public Centi平方(decimal p面積)
		{
			m面積 = p面積;
		}

		public decimal GetValue
		{
			get
			{
				return m面積;
			}
		}

		public EN単位名 Get単位
		{
			get
			{
				return EN単位名.Centi平方;
			}
		}

		public static Centi平方 operator +(Centi平方 p平方A, Centi平方 p平方B)
		{
			return new Centi平方(p平方A.GetValue + p平方B.GetValue);
		}
		public static Centi平方 operator -(Centi平方 p平方A, Centi平方 p平方B)
		{
			return new Centi平方(p平方A.GetValue - p平方B.GetValue);
		}

		public static Centi平方 operator *(Centi平方 p平方, decimal dNumber)
		{
			return new Centi平方(p平方.GetValue * dNumber);
		}
		public static Centi平方 operator *(decimal dNumber, Centi平方 p平方)
		{
			return new Centi平方(dNumber * p平方.GetValue);
		}

		/// <summary>
		/// Returns a unitless ratio: Centi平方(30) / Centi平方(10) gives 3. A zero divisor throws
		/// DivideByZeroException.
		/// </summary>
		public static decimal operator /(Centi平方 p平方A, Centi平方 p平方B)
		{
			return p平方A.GetValue / p平方B.GetValue;
		}
		/// <summary>
		/// Both operands are already in centimetre units, so the plain quotient is the length:
		/// Centi平方(50) / CentiMeter(5) gives CentiMeter(10).
		/// </summary>
		public static CentiMeter operator /(Centi平方 p平方, CentiMeter pLength)
		{
			return new CentiMeter(p平方.GetValue / pLength.GetValue);
		}
		public static Centi平方 operator /(Centi平方 p平方, decimal dNumber)
		{
			return new Centi平方(p平方.GetValue / dNumber);
		}

		/// <summary>
		/// Only a boxed Centi平方 can match. A boxed Meter平方 holding the same physical area returns
		/// false because the types differ.
		/// </summary>
		public override bool Equals(object otherObject)
		{
			if (otherObject == null || GetType() != otherObject.GetType()) { return false; }
			return Equals((Centi平方)otherObject);
		}

		public bool Equals(Centi平方 otherCenti平方)
		{
			return m面積 == otherCenti平方.m面積;
		}

		public override int GetHashCode()
		{
			return m面積.GetHashCode();
		}

		public static bool operator ==(Centi平方 p平方A, Centi平方 p平方B)
		{
			if ((Object)p平方A == null)
			{ return ((Object)p平方B == null); }
			if ((Object)p平方B == null)
			{ return false; }
			return p平方A.m面積 == p平方B.m面積;
		}

		public static bool operator !=(Centi平方 p平方A, Centi平方 p平方B)
		{
			return !(p平方A == p平方B);
		}

		/// <summary>
		/// A null argument counts as smaller and gives 1. Any non-Centi平方 argument throws
		/// ArgumentOutOfRangeException instead of being compared.
		/// </summary>
		public Int32 CompareTo(object otherObject)
		{
			if (otherObject == null)
			{
				return 1;
			}
			if (GetType() != otherObject.GetType())
			{
				throw new ArgumentOutOfRangeException("otherObject");
			}
			return CompareTo((Centi平方)otherObject);
		}

		public int CompareTo(Centi平方 otherCenti平方)
		{
			return m面積.CompareTo(otherCenti平方.m面積);
		}

		public static bool operator <(Centi平方 p平方A, Centi平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) < 0;
		}

		public static bool operator >(Centi平方 p平方A, Centi平方 p平方B)
		{
			return p平方B < p平方A;
		}

		public static bool operator <=(Centi平方 p平方A, Centi平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) <= 0;
		}

		public static bool operator >=(Centi平方 p平方A, Centi平方 p平方B)
		{
			return p平方B <= p平方A;
		}

		/// <summary>
		/// These conversions multiply by small factors. decimal keeps at most 28 fractional digits,
		/// so results past that are rounded; for example, 1 cm² becomes 0.0000000001 km².
		/// </summary>
		public static implicit operator Kilo平方(Centi平方 p平方)
		{
			return new Kilo平方(p平方.m面積 * 0.0000000001m);
		}

		public static implicit operator HectAre(Centi平方 p平方)
		{
			return new HectAre(p平方.m面積 * 0.00000001m);
		}

		public static implicit operator Are(Centi平方 p平方)
		{
			return new Are(p平方.m面積 * 0.000001m);
		}

		public static implicit operator Meter平方(Centi平方 p平方)
		{
			return new Meter平方(p平方.m面積 * 0.0001m);
		}

		/// <summary>
		/// Moving to the smaller unit multiplies by 100, so 3 cm² becomes 300 mm². Decimal
		/// multiplication throws OverflowException if the product leaves its range.
		/// </summary>
		public static explicit operator Milli平方(Centi平方 p平方)
		{
			return new Milli平方(p平方.m面積 * 100m);
		}

		public static explicit operator decimal(Centi平方 p平方)
		{
			return p平方.m面積;
		}

		public override string ToString()
		{
			return this.ToStringTrim0();
		}
	}
}
