/*
 * Holds an area in square kilometres as a decimal. It supports addition, subtraction, scaling, a
 * unitless ratio, and division by KiloMeter to get a length. Equality and ordering go through the
 * stored number only. Every conversion to another area struct is explicit and multiplies by a
 * power of ten, so none happens without a cast.
 */
using System;

namespace 単位系
{
	/// <summary>
	/// 単位はキロ平方
	/// </summary>
	[Serializable]
	struct Kilo平方 : I面積, IEquatable<Kilo平方>, IComparable
	{
		/// <summary>
		/// This is the single piece of state, written only by the constructor; a default instance
		/// means 0 km².
		/// </summary>
		decimal m面積;

		public Kilo平方(decimal p面積)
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
				return EN単位名.Kilo平方;
			}
		}

		public static Kilo平方 operator +(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return new Kilo平方(p平方A.GetValue + p平方B.GetValue);
		}
		public static Kilo平方 operator -(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return new Kilo平方(p平方A.GetValue - p平方B.GetValue);
		}

		public static Kilo平方 operator *(Kilo平方 p平方A, decimal dNumber)
		{
			return new Kilo平方(p平方A.GetValue * dNumber);
		}
		public static Kilo平方 operator *(decimal dNumber, Kilo平方 p平方A)
		{
			return new Kilo平方(dNumber * p平方A.GetValue);
		}

		public static decimal operator /(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return p平方A.GetValue / p平方B.GetValue;
		}
		/// <summary>
		/// Both sides use kilometre units, so the quotient is already the length: Kilo平方(6) /
		/// KiloMeter(2) gives KiloMeter(3). A zero length throws DivideByZeroException.
		/// </summary>
		public static KiloMeter operator /(Kilo平方 p平方A, KiloMeter pLength)
		{
			return new KiloMeter(p平方A.GetValue / pLength.GetValue);
		}
		public static Kilo平方 operator /(Kilo平方 p平方A, decimal dNumber)
		{
			return new Kilo平方(p平方A.GetValue / dNumber);
		}

		public override bool Equals(object otherObject)
		{
			if (otherObject == null || GetType() != otherObject.GetType()) { return false; }
			return Equals((Kilo平方)otherObject);
		}

		public bool Equals(Kilo平方 otherKilo平方)
		{
			return m面積 == otherKilo平方.m面積;
		}

		public override int GetHashCode()
		{
			return m面積.GetHashCode();
		}

		public static bool operator ==(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			if ((Object)p平方A == null)
			{ return ((Object)p平方B == null); }
			if ((Object)p平方B == null)
			{ return false; }
			// Decimal equality ignores scale, so Kilo平方(1.0) == Kilo平方(1.00) is true.
			return p平方A.m面積 == p平方B.m面積;
		}

		public static bool operator !=(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return !(p平方A == p平方B);
		}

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
			return CompareTo((Kilo平方)otherObject);
		}

		public int CompareTo(Kilo平方 otherKilo平方)
		{
			return m面積.CompareTo(otherKilo平方.m面積);
		}

		public static bool operator <(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) < 0;
		}

		/// <summary>
		/// The &gt; and &gt;= operators reuse &lt; and &lt;= with the operands swapped, so every
		/// ordering operator ends in CompareTo(Kilo平方).
		/// </summary>
		public static bool operator >(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return p平方B < p平方A;
		}

		public static bool operator <=(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) <= 0;
		}

		public static bool operator >=(Kilo平方 p平方A, Kilo平方 p平方B)
		{
			return p平方B <= p平方A;
		}

		/// <summary>
		/// This cast multiplies by 100: casting 0.5 km² to HectAre gives 50 ha.
		/// </summary>
		public static explicit operator HectAre(Kilo平方 p平方)
		{
			return new HectAre(p平方.m面積 * 100m);
		}

		public static explicit operator Are(Kilo平方 p平方)
		{
			return new Are(p平方.m面積 * 10000m);
		}

		public static explicit operator Meter平方(Kilo平方 p平方)
		{
			return new Meter平方(p平方.m面積 * 1_000_000m);
		}

		public static explicit operator Centi平方(Kilo平方 p平方)
		{
			return new Centi平方(p平方.m面積 * 10_000_000_000m);
		}

		public static explicit operator Milli平方(Kilo平方 p平方)
		{
			// 1 km² is 1e12 mm², so inputs above about 7.9e16 km² overflow decimal's range and the
			// multiplication throws OverflowException.
			return new Milli平方(p平方.m面積 * 1_000_000_000_000m);
		}

		public static explicit operator decimal(Kilo平方 p平方)
		{
			return p平方.m面積;
		}

		public override string ToString()
		{
			return this.ToStringTrim0();
		}
	}
}
