/*
 * Stores a volume in cubic millimetres as a decimal with casts, arithmetic and ordering. Each cast
 * to a larger cubic unit divides and is implicit. As最小単位 uses the explicit millilitre cast, which
 * divides by 1000. Equality, hashing and ordering act on the stored decimal, and only between
 * values of this type.
 */
using System;

namespace 単位系
{
// Milli立方の宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Milli立方 : I体積, I単位Decimal, IEquatable<Milli立方>, IComparable
	{
		/// <summary>
		/// Amount in cubic millimetres; fixed once constructed.
		/// </summary>
		decimal m体積;
		public Milli立方(decimal p体積)
		{
			m体積 = p体積;
		}
		public decimal GetValue { get { return this.m体積; } }
		public EN単位名 Get単位 {get {return EN単位名.Milli立方;}}
		public MilliLiters As最小単位() { return (MilliLiters)this; }

		/// <summary>
		/// Divides by 10^18, so 1 cubic millimetre becomes 10^-18 cubic kilometres; decimal keeps
		/// at most 28 decimal places, so digits beyond that are rounded away.
		/// </summary>
		public static implicit operator Kilo立方(Milli立方 pMeter立方) { return new Kilo立方(pMeter立方.m体積 * 1 / 1000000000000000000m); }
		public static implicit operator Meter立方(Milli立方 pMeter立方) { return new Meter立方(pMeter立方.m体積 * 1 / 1000000000m); }
		/// <summary>
		/// 1000 cubic millimetres make a cubic centimetre, so 2500 becomes 2.5.
		/// </summary>
		public static implicit operator Centi立方(Milli立方 pMeter立方) { return new Centi立方(pMeter立方.m体積 * 1 / 1000m); }
		public static explicit operator decimal(Milli立方 pMilli立方) { return pMilli立方.m体積; }
		/// <summary>
		/// A millilitre is 1000 cubic millimetres, so 2500 cubic millimetres give 2.5 millilitres;
		/// As最小単位 relies on this cast.
		/// </summary>
		public static explicit operator MilliLiters(Milli立方 pMilli立方) { return new MilliLiters(pMilli立方.m体積 * 1 / 1000m); }
		public static Milli立方 operator +(Milli立方 pMeterA, Milli立方 pMeterB) { return new Milli立方(pMeterA.GetValue + pMeterB.GetValue); }
		public static Milli立方 operator -(Milli立方 pMeterA, Milli立方 pMeterB) { return new Milli立方(pMeterA.GetValue - pMeterB.GetValue); }
		public static Milli立方 operator *(Milli立方 pMeterA, decimal dNumber) { return new Milli立方(pMeterA.GetValue * dNumber); }
		public static Milli立方 operator *(decimal dNumber, Milli立方 pMeterA) { return new Milli立方(dNumber * pMeterA.GetValue); }
		public static Milli平方 operator *(Milli立方 pMeterA, Milli立方 pMeterB) { return new Milli平方(pMeterA.GetValue * pMeterB.GetValue); }
		public static Milli立方 operator *(Milli平方 pMilli平方, Milli立方 pMilli立方) { return new Milli立方(pMilli平方.GetValue * pMilli立方.GetValue); }
		public static Milli立方 operator *(Milli立方 pMilli立方, Milli平方 pMilli平方) { return new Milli立方(pMilli立方.GetValue * pMilli平方.GetValue); }
		public static decimal operator /(Milli立方 pMeterA, Milli立方 pMeterB) { return pMeterA.GetValue / pMeterB.GetValue; }
		/// <summary>
		/// Scales by a plain decimal; dividing by zero throws DivideByZeroException.
		/// </summary>
		public static Milli立方 operator /(Milli立方 pMeterA, decimal dNumber) { return new Milli立方(pMeterA.GetValue / dNumber); }

		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			// This cast cannot fail because the type check above has already passed.
			return this.Equals((Milli立方)otherObject);
		}

		public Boolean Equals(Milli立方 otherMilli立方)
		{
			return this.m体積 == otherMilli立方.m体積;
		}

		public override int GetHashCode() { return this.m体積.GetHashCode(); }

		// 単項演算子 == *2
		public static bool operator ==(Milli立方 pMeterA, Milli立方 pMeterB)
		{
			// nullチェック
			if (((System.Object)pMeterA) == null)
			{
				return ((System.Object)pMeterB == null);
			}
			if (((System.Object)pMeterB) == null)
			{
				return false;
			}
			return pMeterA.m体積 == pMeterB.m体積;
		}

		public static bool operator !=(Milli立方 pMeterA, Milli立方 pMeterB)
		{
			return !(pMeterA == pMeterB);
		}

		public int CompareTo(Object otherObject)
		{
			if (otherObject == null)
			{
				return 1;
			}
			if (this.GetType() != otherObject.GetType())
			{
				// Throws rather than converting, so compare a Milli立方 with a Centi立方 only after
				// casting one of them.
				throw new ArgumentOutOfRangeException("otherObject");
			}
			return this.CompareTo((Milli立方)otherObject);
		}

		public int CompareTo(Milli立方 otherMilli立方)
		{
			// Delegates to decimal ordering; the <, >, <= and >= operators below all come back to
			// this.
			return this.m体積.CompareTo(otherMilli立方.m体積);
		}

		// 単項演算子 < > <= >=
		public static bool operator <(Milli立方 pMeterA, Milli立方 pMeterB)
		{
			return (pMeterA.CompareTo(pMeterB) < 0);
		}

		public static bool operator >(Milli立方 pMeterA, Milli立方 pMeterB)
		{
			return (pMeterB < pMeterA);
		}

		public static bool operator <=(Milli立方 pMeterA, Milli立方 pMeterB)
		{
			return (pMeterA.CompareTo(pMeterB) <= 0);
		}

		public static bool operator >=(Milli立方 pMeterA, Milli立方 pMeterB)
		{
			return (pMeterB <= pMeterA);
		}

		// 標準出力
		public override String ToString() { return this.ToStringTrim0(); }
	}
}
