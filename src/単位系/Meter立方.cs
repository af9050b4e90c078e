/*
 * Stores a volume in cubic metres as a decimal and lets it be converted to other cubic and litre
 * units, added, scaled, compared and ordered. The cast to cubic kilometres divides and is
 * implicit; the other casts multiply or keep the number and are explicit. As最小単位 goes through
 * cubic centimetres to millilitres. Equality and ordering only work between two values of this
 * type.
 */
using System;

namespace 単位系
{
// Meter立方の宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Meter立方 : I体積, I単位Decimal, IEquatable<Meter立方>, IComparable
	{
		/// <summary>
		/// Amount in cubic metres; fixed after construction.
		/// </summary>
		decimal m体積;
		public Meter立方(decimal p体積)
		{
			m体積 = p体積;
		}
		public decimal GetValue { get { return this.m体積; } }
		public EN単位名 Get単位 {get {return EN単位名.Meter立方;}}
		/// <summary>
		/// Example: 0.002 cubic metres times 10^6 is 2000 cubic centimetres, which the second cast
		/// keeps as 2000 millilitres.
		/// </summary>
		public MilliLiters As最小単位() { return (MilliLiters)(Centi立方)this; }

		/// <summary>
		/// Divides by 10^9, so 2,500,000 cubic metres becomes 0.0025 cubic kilometres.
		/// </summary>
		public static implicit operator Kilo立方(Meter立方 pMeter立方) { return new Kilo立方(pMeter立方.m体積 * 1 / 1000000000m); }
		public static explicit operator Centi立方(Meter立方 pMeter立方) { return new Centi立方(pMeter立方.m体積 * 1000000m); }
		public static explicit operator Milli立方(Meter立方 pMeter立方) { return new Milli立方(pMeter立方.m体積 * 1000000000m); }
		public static explicit operator decimal(Meter立方 pMeter立方) { return pMeter立方.m体積; }
		/// <summary>
		/// One cubic metre is 1000 litres, so 0.25 becomes 250.
		/// </summary>
		public static explicit operator Liters(Meter立方 pMeter立方) { return new Liters(pMeter立方.m体積 * 1000m); }
		/// <summary>
		/// Same number, since a cubic metre and a kilolitre are equal.
		/// </summary>
		public static explicit operator KiloLiters(Meter立方 pMeter立方) { return new KiloLiters(pMeter立方.m体積); }
		public static Meter立方 operator +(Meter立方 pMeter立方A, Meter立方 pMeter立方B) { return new Meter立方(pMeter立方A.GetValue + pMeter立方B.GetValue); }
		public static Meter立方 operator -(Meter立方 pMeter立方A, Meter立方 pMeter立方B) { return new Meter立方(pMeter立方A.GetValue - pMeter立方B.GetValue); }
		public static Meter立方 operator *(Meter立方 pMeter立方A, decimal dNumber) { return new Meter立方(pMeter立方A.GetValue * dNumber); }
		public static Meter立方 operator *(decimal dNumber, Meter立方 pMeter立方A) { return new Meter立方(dNumber * pMeter立方A.GetValue); }
		/// <summary>
		/// Ratio of two volumes with the unit cancelled; a zero divisor throws
		/// DivideByZeroException.
		/// </summary>
		public static decimal operator /(Meter立方 pMeter立方A, Meter立方 pMeter立方B) { return pMeter立方A.GetValue / pMeter立方B.GetValue; }
		public static Meter立方 operator /(Meter立方 pMeter立方A, decimal dNumber) { return new Meter立方(pMeter立方A.GetValue / dNumber); }

		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			// Reaching this line means the types matched, so a Meter立方 never equals a KiloLiters
			// or Centi立方 of the same size.
			return this.Equals((Meter立方)otherObject);
		}

		public Boolean Equals(Meter立方 otherMeter立方)
		{
			return this.m体積 == otherMeter立方.m体積;
		}

		public override int GetHashCode() { return this.m体積.GetHashCode(); }

		// 単項演算子 == *2
		public static bool operator ==(Meter立方 pMeter立方A, Meter立方 pMeter立方B)
		{
			// nullチェック
			if (((System.Object)pMeter立方A) == null)
			{
				return ((System.Object)pMeter立方B == null);
			}
			if (((System.Object)pMeter立方B) == null)
			{
				return false;
			}
			return pMeter立方A.m体積 == pMeter立方B.m体積;
		}

		public static bool operator !=(Meter立方 pMeter立方A, Meter立方 pMeter立方B)
		{
			return !(pMeter立方A == pMeter立方B);
		}

		public int CompareTo(Object otherObject)
		{
			if (otherObject == null)
			{
				return 1;
			}
			if (this.GetType() != otherObject.GetType())
			{
				throw new ArgumentOutOfRangeException("otherObject");
			}
			return this.CompareTo((Meter立方)otherObject);
		}

		public int CompareTo(Meter立方 otherMeter立方)
		{
			return this.m体積.CompareTo(otherMeter立方.m体積);
		}

		// 単項演算子 < > <= >=
		public static bool operator <(Meter立方 pMeter立方A, Meter立方 pMeter立方B)
		{
			return (pMeter立方A.CompareTo(pMeter立方B) < 0);
		}

		public static bool operator >(Meter立方 pMeter立方A, Meter立方 pMeter立方B)
		{
			// Built on < with the operands swapped, so all four orderings come back to CompareTo.
			return (pMeter立方B < pMeter立方A);
		}

		public static bool operator <=(Meter立方 pMeter立方A, Meter立方 pMeter立方B)
		{
			return (pMeter立方A.CompareTo(pMeter立方B) <= 0);
		}

		public static bool operator >=(Meter立方 pMeter立方A, Meter立方 pMeter立方B)
		{
			return (pMeter立方B <= pMeter立方A);
		}

		// 標準出力
		public override String ToString() { return this.ToStringTrim0(); }
	}
}
