/*
 * Holds an area measured in ares as a decimal and gives it value semantics. Add, subtract and
 * scale operations return a new Are, and dividing by a Meter turns the area into a length.
 * Equality and ordering compare only the stored number, and conversions to the other area structs
 * multiply by a fixed decimal factor. Converting to Kilo平方 or HectAre is implicit, while Meter平方,
 * Centi平方 and Milli平方 need an explicit cast.
 */
using System;

namespace 単位系
{
	/// <summary>
	/// 単位はアール（1a＝100m²）
	/// </summary>
	[Serializable]
	struct Are : I面積, IEquatable<Are>, IComparable
	{
		/// <summary>
		/// This is the only state, and only the constructor writes it, so a value never changes
		/// once created; default(Are) is zero ares.
		/// </summary>
		decimal m面積;

		public Are(decimal p面積)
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
				return EN単位名.Are;
			}
		}

		public static Are operator +(Are p平方A, Are p平方B)
		{
			return new Are(p平方A.GetValue + p平方B.GetValue);
		}
		public static Are operator -(Are p平方A, Are p平方B)
		{
			return new Are(p平方A.GetValue - p平方B.GetValue);
		}

		public static Are operator *(Are p平方A, decimal dNumber)
		{
			return new Are(p平方A.GetValue * dNumber);
		}
		public static Are operator *(decimal dNumber, Are p平方A)
		{
			return new Are(dNumber * p平方A.GetValue);
		}

		/// <summary>
		/// Returns the ratio with the unit cancelled: Are(3) / Are(1.5) gives 2. A zero divisor
		/// throws DivideByZeroException.
		/// </summary>
		public static decimal operator /(Are p平方A, Are p平方B)
		{
			return p平方A.GetValue / p平方B.GetValue;
		}
		/// <summary>
		/// The ares are first turned into square metres (×100), so the quotient is in metres:
		/// Are(2) / Meter(4) gives 200 / 4 = 50 m.
		/// </summary>
		public static Meter operator /(Are p平方A, Meter pLength)
		{
			return new Meter((p平方A.GetValue * 100) / pLength.GetValue);
		}
		public static Are operator /(Are p平方A, decimal dNumber)
		{
			return new Are(p平方A.GetValue / dNumber);
		}

		public override bool Equals(object otherObject)
		{
			if (otherObject == null || GetType() != otherObject.GetType()) { return false; }
			return Equals((Are)otherObject);
		}

		public bool Equals(Are otherAre)
		{
			return m面積 == otherAre.m面積;
		}

		public override int GetHashCode()
		{
			return m面積.GetHashCode();
		}

		public static bool operator ==(Are p平方A, Are p平方B)
		{
			if ((Object)p平方A == null)
			{ return ((Object)p平方B == null); }
			if ((Object)p平方B == null)
			{ return false; }
			return p平方A.m面積 == p平方B.m面積;
		}

		public static bool operator !=(Are p平方A, Are p平方B)
		{
			return !(p平方A == p平方B);
		}

		/// <summary>
		/// Null sorts before every value, so the result is 1. A boxed object of any other type
		/// throws rather than being converted, even if it is another area unit.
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
			return CompareTo((Are)otherObject);
		}

		public int CompareTo(Are otherAre)
		{
			return m面積.CompareTo(otherAre.m面積);
		}

		public static bool operator <(Are p平方A, Are p平方B)
		{
			return p平方A.CompareTo(p平方B) < 0;
		}

		public static bool operator >(Are p平方A, Are p平方B)
		{
			return p平方B < p平方A;
		}

		public static bool operator <=(Are p平方A, Are p平方B)
		{
			return p平方A.CompareTo(p平方B) <= 0;
		}

		public static bool operator >=(Are p平方A, Are p平方B)
		{
			return p平方B <= p平方A;
		}

		public static implicit operator Kilo平方(Are p平方)
		{
			return new Kilo平方(p平方.m面積 * 0.0001m);
		}

		public static implicit operator HectAre(Are p平方)
		{
			return new HectAre(p平方.m面積 * 0.01m);
		}

		public static explicit operator Meter平方(Are p平方)
		{
			return new Meter平方(p平方.m面積 * 100m);
		}

		public static explicit operator Centi平方(Are p平方)
		{
			// 1 a is 1,000,000 cm², so a large value can push the product past decimal's range,
			// and the multiplication then throws OverflowException.
			return new Centi平方(p平方.m面積 * 1_000_000m);
		}

		public static explicit operator Milli平方(Are p平方)
		{
			return new Milli平方(p平方.m面積 * 100_000_000m);
		}

		public static explicit operator decimal(Are p平方)
		{
			return p平方.m面積;
		}

		public override string ToString()
		{
			return this.ToStringTrim0();
		}
	}
}
