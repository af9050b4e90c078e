/*
 * Holds an area in hectares as a decimal and provides the same operator set as the other area
 * structs. That set covers arithmetic that keeps the unit, a unitless area ratio, division by
 * Meter to get a length, and equality and ordering on the stored value. Conversions to Kilo平方 and
 * Are are implicit. Conversions to Meter平方, Centi平方 and Milli平方 require a cast.
 */
using System;

namespace 単位系
{
	/// <summary>
	/// 単位はヘクタール（1ha＝10,000m²）
	/// </summary>
	[Serializable]
	struct HectAre : I面積, IEquatable<HectAre>, IComparable
	{
		/// <summary>
		/// This is the only field; no member after the constructor writes it, so default(HectAre)
		/// stands for zero hectares.
		/// </summary>
		decimal m面積;

		public HectAre(decimal p面積)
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
				return EN単位名.HectAre;
			}
		}

		public static HectAre operator +(HectAre p平方A, HectAre p平方B)
		{
			return new HectAre(p平方A.GetValue + p平方B.GetValue);
		}
		public static HectAre operator -(HectAre p平方A, HectAre p平方B)
		{
			return new HectAre(p平方A.GetValue - p平方B.GetValue);
		}

		public static HectAre operator *(HectAre p平方A, decimal dNumber)
		{
			return new HectAre(p平方A.GetValue * dNumber);
		}
		public static HectAre operator *(decimal dNumber, HectAre p平方A)
		{
			return new HectAre(dNumber * p平方A.GetValue);
		}

		/// <summary>
		/// Returns the ratio with the unit cancelled: HectAre(5) / HectAre(2) gives 2.5. A zero
		/// divisor throws DivideByZeroException.
		/// </summary>
		public static decimal operator /(HectAre p平方A, HectAre p平方B)
		{
			return p平方A.GetValue / p平方B.GetValue;
		}
		/// <summary>
		/// The hectares are turned into square metres (×10,000) before dividing, so the result is
		/// in metres: HectAre(1) / Meter(50) gives 10000 / 50 = 200 m.
		/// </summary>
		public static Meter operator /(HectAre p平方A, Meter pLength)
		{
			return new Meter((p平方A.GetValue * 10000) / pLength.GetValue);
		}
		public static HectAre operator /(HectAre p平方A, decimal dNumber)
		{
			return new HectAre(p平方A.GetValue / dNumber);
		}

		public override bool Equals(object otherObject)
		{
			if (otherObject == null || GetType() != otherObject.GetType()) { return false; }
			return Equals((HectAre)otherObject);
		}

		public bool Equals(HectAre otherHectAre)
		{
			return m面積 == otherHectAre.m面積;
		}

		public override int GetHashCode()
		{
			return m面積.GetHashCode();
		}

		public static bool operator ==(HectAre p平方A, HectAre p平方B)
		{
			if ((Object)p平方A == null)
			{ return ((Object)p平方B == null); }
			if ((Object)p平方B == null)
			{ return false; }
			return p平方A.m面積 == p平方B.m面積;
		}

		public static bool operator !=(HectAre p平方A, HectAre p平方B)
		{
			return !(p平方A == p平方B);
		}

		/// <summary>
		/// A null argument returns 1, placing null first. A boxed value of another type throws
		/// ArgumentOutOfRangeException, even when it is an area in a different unit.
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
			return CompareTo((HectAre)otherObject);
		}

		public int CompareTo(HectAre otherHectAre)
		{
			return m面積.CompareTo(otherHectAre.m面積);
		}

		public static bool operator <(HectAre p平方A, HectAre p平方B)
		{
			return p平方A.CompareTo(p平方B) < 0;
		}

		public static bool operator >(HectAre p平方A, HectAre p平方B)
		{
			return p平方B < p平方A;
		}

		public static bool operator <=(HectAre p平方A, HectAre p平方B)
		{
			return p平方A.CompareTo(p平方B) <= 0;
		}

		public static bool operator >=(HectAre p平方A, HectAre p平方B)
		{
			return p平方B <= p平方A;
		}

		public static implicit operator Kilo平方(HectAre p平方)
		{
			return new Kilo平方(p平方.m面積 * 0.01m);
		}

		/// <summary>
		/// Unlike the other conversions in this file to smaller units, this one is implicit: 1.5 ha
		/// becomes 150 a.
		/// </summary>
		public static implicit operator Are(HectAre p平方)
		{
			return new Are(p平方.m面積 * 100m);
		}

		public static explicit operator Meter平方(HectAre p平方)
		{
			return new Meter平方(p平方.m面積 * 10_000m);
		}

		public static explicit operator Centi平方(HectAre p平方)
		{
			return new Centi平方(p平方.m面積 * 100_000_000m);
		}

		public static explicit operator Milli平方(HectAre p平方)
		{
			// This is the largest factor here, 1 ha = 10,000,000,000 mm². Inputs above roughly
			// 7.9e18 ha exceed decimal's range and throw OverflowException.
			return new Milli平方(p平方.m面積 * 10_000_000_000m);
		}

		public static explicit operator decimal(HectAre p平方)
		{
			return p平方.m面積;
		}

		public override string ToString()
		{
			return this.ToStringTrim0();
		}
	}
}
