/*
 * Holds an area in square millimetres as a decimal. It offers unit-preserving arithmetic, division
 * by MilliMeter to get a length, and equality and ordering on the stored value. Every conversion,
 * to Kilo平方, HectAre, Are, Meter平方 and Centi平方, is implicit and multiplies by a fraction, so a
 * Milli平方 can be passed wherever one of those types is expected.
 */
using System;

namespace 単位系
{
	/// <summary>
	/// 単位はミリ平方
	/// </summary>
	[Serializable]
	struct Milli平方 : I面積, IEquatable<Milli平方>, IComparable
	{
		/// <summary>
		/// This is the only stored number, and only the constructor writes it, so a default
		/// instance means 0 mm².
		/// </summary>
		decimal m面積;

		public Milli平方(decimal p面積)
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
				return EN単位名.Milli平方;
			}
		}

		public static Milli平方 operator +(Milli平方 p平方A, Milli平方 p平方B)
		{
			return new Milli平方(p平方A.GetValue + p平方B.GetValue);
		}
		public static Milli平方 operator -(Milli平方 p平方A, Milli平方 p平方B)
		{
			return new Milli平方(p平方A.GetValue - p平方B.GetValue);
		}

		public static Milli平方 operator *(Milli平方 p平方A, decimal dNumber)
		{
			return new Milli平方(p平方A.GetValue * dNumber);
		}
		public static Milli平方 operator *(decimal dNumber, Milli平方 p平方A)
		{
			return new Milli平方(dNumber * p平方A.GetValue);
		}

		/// <summary>
		/// Returns a unitless ratio: Milli平方(9) / Milli平方(3) gives 3. A zero divisor throws
		/// DivideByZeroException.
		/// </summary>
		public static decimal operator /(Milli平方 p平方A, Milli平方 p平方B)
		{
			return p平方A.GetValue / p平方B.GetValue;
		}
		/// <summary>
		/// Both sides use millimetre units, so the plain quotient is the length: Milli平方(20) /
		/// MilliMeter(4) gives MilliMeter(5).
		/// </summary>
		public static MilliMeter operator /(Milli平方 p平方A, MilliMeter pLength)
		{
			return new MilliMeter(p平方A.GetValue / pLength.GetValue);
		}
		public static Milli平方 operator /(Milli平方 p平方A, decimal dNumber)
		{
			return new Milli平方(p平方A.GetValue / dNumber);
		}

		public override bool Equals(object otherObject)
		{
			if (otherObject == null || GetType() != otherObject.GetType()) { return false; }
			return Equals((Milli平方)otherObject);
		}

		public bool Equals(Milli平方 otherMilli平方)
		{
			return m面積 == otherMilli平方.m面積;
		}

		public override int GetHashCode()
		{
			return m面積.GetHashCode();
		}

		public static bool operator ==(Milli平方 p平方A, Milli平方 p平方B)
		{
			if ((Object)p平方A == null)
			{ return ((Object)p平方B == null); }
			if ((Object)p平方B == null)
			{ return false; }
			return p平方A.m面積 == p平方B.m面積;
		}

		public static bool operator !=(Milli平方 p平方A, Milli平方 p平方B)
		{
			return !(p平方A == p平方B);
		}

		/// <summary>
		/// A null argument sorts first and gives 1. A boxed object of another type throws
		/// ArgumentOutOfRangeException.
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
			return CompareTo((Milli平方)otherObject);
		}

		public int CompareTo(Milli平方 otherMilli平方)
		{
			return m面積.CompareTo(otherMilli平方.m面積);
		}

		public static bool operator <(Milli平方 p平方A, Milli平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) < 0;
		}

		public static bool operator >(Milli平方 p平方A, Milli平方 p平方B)
		{
			return p平方B < p平方A;
		}

		public static bool operator <=(Milli平方 p平方A, Milli平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) <= 0;
		}

		public static bool operator >=(Milli平方 p平方A, Milli平方 p平方B)
		{
			return p平方B <= p平方A;
		}

		/// <summary>
		/// This factor is the smallest in the file: 1 mm² becomes 0.000000000001 km². Because
		/// decimal keeps at most 28 fractional digits, results finer than that are rounded.
		/// </summary>
		public static implicit operator Kilo平方(Milli平方 p平方)
		{
			return new Kilo平方(p平方.m面積 * 0.000000000001m);
		}

		public static implicit operator HectAre(Milli平方 p平方)
		{
			return new HectAre(p平方.m面積 * 0.0000000001m);
		}

		public static implicit operator Are(Milli平方 p平方)
		{
			return new Are(p平方.m面積 * 0.00000001m);
		}

		public static implicit operator Meter平方(Milli平方 p平方)
		{
			return new Meter平方(p平方.m面積 * 0.000001m);
		}

		public static implicit operator Centi平方(Milli平方 p平方)
		{
			// The product here is smaller by a factor of 100: 250 mm² becomes 2.5 cm².
			return new Centi平方(p平方.m面積 * 0.01m);
		}

		public static explicit operator decimal(Milli平方 p平方)
		{
			return p平方.m面積;
		}

		/// <summary>
		/// Formatting is handed to the ToStringTrim0 extension method on this value.
		/// </summary>
		public override string ToString()
		{
			return this.ToStringTrim0();
		}
	}
}
