/*
 * Holds an area in square metres as a decimal and gives it value-type arithmetic, equality and
 * ordering based on the stored number. Dividing by a Meter yields a Meter length, and dividing by
 * another Meter平方 yields a plain decimal ratio. Conversions to the larger units Kilo平方, HectAre
 * and Are are implicit. Conversions to the smaller Centi平方 and Milli平方 must be written as casts.
 */
using System;

namespace 単位系
{
	/// <summary>
	/// 単位はメートル平方
	/// </summary>
	[Serializable]
	struct Meter平方 : I面積, IEquatable<Meter平方>, IComparable
	{
		/// <summary>
		/// This is the only field, and only the constructor sets it, so default(Meter平方) represents
		/// 0 m².
		/// </summary>
		decimal m面積;

		public Meter平方(decimal p面積)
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
				return EN単位名.Meter平方;
			}
		}

		public static Meter平方 operator +(Meter平方 p平方A, Meter平方 p平方B)
		{
			return new Meter平方(p平方A.GetValue + p平方B.GetValue);
		}
		public static Meter平方 operator -(Meter平方 p平方A, Meter平方 p平方B)
		{
			return new Meter平方(p平方A.GetValue - p平方B.GetValue);
		}

		/// <summary>
		/// Both operand orders are defined, so the decimal factor may stand on either side: 3 *
		/// Meter平方(2) and Meter平方(2) * 3 both give 6 m².
		/// </summary>
		public static Meter平方 operator *(Meter平方 p平方A, decimal dNumber)
		{
			return new Meter平方(p平方A.GetValue * dNumber);
		}
		public static Meter平方 operator *(decimal dNumber, Meter平方 p平方A)
		{
			return new Meter平方(dNumber * p平方A.GetValue);
		}

		public static decimal operator /(Meter平方 p平方A, Meter平方 p平方B)
		{
			return p平方A.GetValue / p平方B.GetValue;
		}
		/// <summary>
		/// Metres already match square metres, so the plain quotient is the length: Meter平方(12) /
		/// Meter(3) gives Meter(4). A zero length throws DivideByZeroException.
		/// </summary>
		public static Meter operator /(Meter平方 p平方A, Meter pLength)
		{
			return new Meter(p平方A.GetValue / pLength.GetValue);
		}
		public static Meter平方 operator /(Meter平方 p平方A, decimal dNumber)
		{
			return new Meter平方(p平方A.GetValue / dNumber);
		}

		/// <summary>
		/// This returns false for null or for any boxed type other than Meter平方, so an Are of the
		/// same physical area never matches.
		/// </summary>
		public override bool Equals(object otherObject)
		{
			if (otherObject == null || GetType() != otherObject.GetType()) { return false; }
			return Equals((Meter平方)otherObject);
		}

		public bool Equals(Meter平方 otherMeter平方)
		{
			return m面積 == otherMeter平方.m面積;
		}

		public override int GetHashCode()
		{
			return m面積.GetHashCode();
		}

		public static bool operator ==(Meter平方 p平方A, Meter平方 p平方B)
		{
			if ((Object)p平方A == null)
			{ return ((Object)p平方B == null); }
			if ((Object)p平方B == null)
			{ return false; }
			return p平方A.m面積 == p平方B.m面積;
		}

		public static bool operator !=(Meter平方 p平方A, Meter平方 p平方B)
		{
			return !(p平方A == p平方B);
		}

		/// <summary>
		/// A null argument gives 1. A mismatched type throws ArgumentOutOfRangeException instead of
		/// being converted.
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
			return CompareTo((Meter平方)otherObject);
		}

		public int CompareTo(Meter平方 otherMeter平方)
		{
			return m面積.CompareTo(otherMeter平方.m面積);
		}

		public static bool operator <(Meter平方 p平方A, Meter平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) < 0;
		}

		public static bool operator >(Meter平方 p平方A, Meter平方 p平方B)
		{
			return p平方B < p平方A;
		}

		public static bool operator <=(Meter平方 p平方A, Meter平方 p平方B)
		{
			return p平方A.CompareTo(p平方B) <= 0;
		}

		public static bool operator >=(Meter平方 p平方A, Meter平方 p平方B)
		{
			return p平方B <= p平方A;
		}

		/// <summary>
		/// Conversions to larger units multiply by a fraction: 250 m² becomes 0.00025 km².
		/// </summary>
		public static implicit operator Kilo平方(Meter平方 p平方)
		{
			return new Kilo平方(p平方.m面積 * 0.000001m);
		}

		public static implicit operator HectAre(Meter平方 p平方)
		{
			return new HectAre(p平方.m面積 * 0.0001m);
		}

		public static implicit operator Are(Meter平方 p平方)
		{
			return new Are(p平方.m面積 * 0.01m);
		}

		/// <summary>
		/// Conversions to smaller units multiply by a large factor: casting 2 m² gives 20,000 cm².
		/// An out-of-range product throws OverflowException.
		/// </summary>
		public static explicit operator Centi平方(Meter平方 p平方)
		{
			return new Centi平方(p平方.m面積 * 10_000m);
		}

		public static explicit operator Milli平方(Meter平方 p平方)
		{
			return new Milli平方(p平方.m面積 * 1_000_000m);
		}

		public static explicit operator decimal(Meter平方 p平方)
		{
			return p平方.m面積;
		}

		public override string ToString()
		{
			return this.ToStringTrim0();
		}
	}
}
