/*
 * Stores a volume in cubic centimetres as one decimal and gives it arithmetic, conversions and
 * ordering. Casts to the larger cubic units divide and are implicit, while the cast to cubic
 * millimetres multiplies and must be written out. As最小単位 reaches millilitres through the explicit
 * MilliLiters cast, which keeps the number unchanged. Equality, hashing and ordering all read the
 * stored decimal, and only between two values of this same type.
 */
using System;

namespace 単位系
{
// Centi立方の宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Centi立方 : I体積, I単位Decimal, IEquatable<Centi立方>, IComparable
	{
		/// <summary>
		/// Amount in cubic centimetres; only the constructor sets it, so every operator returns a
		/// new value instead of changing this one.
		/// </summary>
		decimal m体積;

		public Centi立方(decimal p体積)
		{
			m体積 = p体積;
		}
		public decimal GetValue { get { return this.m体積; } }
		public EN単位名 Get単位 { get { return EN単位名.Centi立方; } }
		public MilliLiters As最小単位() { return (MilliLiters)this; }

		/// <summary>
		/// Divides by 10^15 because a cubic kilometre holds 10^15 cubic centimetres; decimal keeps
		/// at most 28 decimal places, so very small inputs lose their trailing digits.
		/// </summary>
		public static implicit operator Kilo立方(Centi立方 pCenti立方) { return new Kilo立方(pCenti立方.m体積 * 1 / 1000000000000000m); }
		public static implicit operator Meter立方(Centi立方 pCenti立方) { return new Meter立方(pCenti立方.m体積 * 1 / 1000000m); }
		public static explicit operator Milli立方(Centi立方 pCenti立方) { return new Milli立方(pCenti立方.m体積 * 1000m); }
		public static explicit operator decimal(Centi立方 pCenti立方) { return pCenti立方.m体積; }
		/// <summary>
		/// The number passes through unchanged, since one cubic centimetre equals one millilitre.
		/// </summary>
		public static explicit operator MilliLiters(Centi立方 pCenti立方) { return new MilliLiters(pCenti立方.m体積); }
		public static Centi立方 operator +(Centi立方 pCenti立方A, Centi立方 pCenti立方B) { return new Centi立方(pCenti立方A.GetValue + pCenti立方B.GetValue); }
		public static Centi立方 operator -(Centi立方 pCenti立方A, Centi立方 pCenti立方B) { return new Centi立方(pCenti立方A.GetValue - pCenti立方B.GetValue); }
		public static Centi立方 operator *(Centi立方 pCenti立方A, decimal dNumber) { return new Centi立方(pCenti立方A.GetValue * dNumber); }
		public static Centi立方 operator *(decimal dNumber, Centi立方 pCenti立方A) { return new Centi立方(dNumber * pCenti立方A.GetValue); }
		/// <summary>
		/// Divides the raw numbers only: 600 cubic centimetres over 20 centimetres gives 30 square
		/// centimetres, and a zero length throws DivideByZeroException.
		/// </summary>
		public static Centi平方 operator /(Centi立方 pCenti立方, CentiMeter pCentiMeter) { return new Centi平方(pCenti立方.GetValue / pCentiMeter.GetValue); }
		public static decimal operator /(Centi立方 pCenti立方A, Centi立方 pCenti立方B) { return pCenti立方A.GetValue / pCenti立方B.GetValue; }
		public static Centi立方 operator /(Centi立方 pCenti立方A, decimal dNumber) { return new Centi立方(pCenti立方A.GetValue / dNumber); }

		
		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			// The type check above guarantees this unboxing, so values of other volume types are
			// never equal, even when they describe the same volume.
			return this.Equals((Centi立方)otherObject);
		}

		public Boolean Equals(Centi立方 otherCenti立方)
		{
			return this.m体積 == otherCenti立方.m体積;
		}

		public override int GetHashCode() { return this.m体積.GetHashCode(); }

		// 単項演算子 == *2
		public static bool operator ==(Centi立方 pCenti立方1, Centi立方 pCenti立方2)
		{
			// nullチェック
			if (((System.Object)pCenti立方1) == null)
			{
				return ((System.Object)pCenti立方2 == null);
			}
			if (((System.Object)pCenti立方2) == null)
			{
				return false;
			}
			return pCenti立方1.m体積 == pCenti立方2.m体積;
		}

		public static bool operator !=(Centi立方 pCenti立方1, Centi立方 pCenti立方2)
		{
			return !(pCenti立方1 == pCenti立方2);
		}

		public int CompareTo(Object otherObject)
		{
			if (otherObject == null)
			{
				return 1;
			}
			if (this.GetType() != otherObject.GetType())
			{
				// Mixing unit types throws instead of converting, so callers must bring both sides
				// to one unit before sorting.
				throw new ArgumentOutOfRangeException("otherObject");
			}
			return this.CompareTo((Centi立方)otherObject);
		}

		public int CompareTo(Centi立方 otherCenti立方)
		{
			return this.m体積.CompareTo(otherCenti立方.m体積);
		}

		// 単項演算子 < > <= >=
		public static bool operator <(Centi立方 pCenti立方1, Centi立方 pCenti立方2)
		{
			return (pCenti立方1.CompareTo(pCenti立方2) < 0);
		}

		public static bool operator >(Centi立方 pCenti立方1, Centi立方 pCenti立方2)
		{
			return (pCenti立方2 < pCenti立方1);
		}

		public static bool operator <=(Centi立方 pCenti立方1, Centi立方 pCenti立方2)
		{
			return (pCenti立方1.CompareTo(pCenti立方2) <= 0);
		}

		public static bool operator >=(Centi立方 pCenti立方1, Centi立方 pCenti立方2)
		{
			return (pCenti立方2 <= pCenti立方1);
		}
		
		// 標準出力
		public override String ToString() { return this.ToStringTrim0(); }
	}
}
