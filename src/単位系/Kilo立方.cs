/*
 * Stores a volume in cubic kilometres as a decimal, with arithmetic, ordering and casts to the
 * smaller cubic units. Each conversion here multiplies and is explicit, because a large enough
 * value overflows decimal. As最小単位 reaches millilitres by way of cubic centimetres. Comparisons
 * accept only another value of this type.
 */
using System;

namespace 単位系
{
// Kilo立方の宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Kilo立方 : I体積, I単位Decimal, IEquatable<Kilo立方>, IComparable
	{
		/// <summary>
		/// Amount in cubic kilometres, set once by the constructor.
		/// </summary>
		decimal m体積;
		public Kilo立方(decimal p体積)
		{
			m体積 = p体積;
		}
		public decimal GetValue { get { return this.m体積; } }
		public EN単位名 Get単位 { get { return EN単位名.Kilo立方; } }
		/// <summary>
		/// Two casts in a row: multiply by 10^15 into cubic centimetres, then keep that number as
		/// millilitres; for example 0.000001 cubic kilometres becomes 1,000,000,000 millilitres.
		/// </summary>
		public MilliLiters As最小単位() { return (MilliLiters)(Centi立方)this; }

		public static explicit operator Meter立方(Kilo立方 pKilo立方) { return new Meter立方(pKilo立方.m体積 * 1000000000m); }
		/// <summary>
		/// Decimal tops out near 7.9 × 10^28, so this throws OverflowException above about 7.9 ×
		/// 10^13 cubic kilometres.
		/// </summary>
		public static explicit operator Centi立方(Kilo立方 pKilo立方) { return new Centi立方(pKilo立方.m体積 * 1000000000000000m); }
		/// <summary>
		/// Uses 10^18 cubic millimetres per cubic kilometre; overflow starts near 7.9 × 10^10 cubic
		/// kilometres.
		/// </summary>
		public static explicit operator Milli立方(Kilo立方 pKilo立方) { return new Milli立方(pKilo立方.m体積 * 1000000000000000000m); }
		public static explicit operator decimal(Kilo立方 pKilo立方) { return pKilo立方.m体積; }
		public static Kilo立方 operator +(Kilo立方 pKilo立方A, Kilo立方 pKilo立方B) { return new Kilo立方(pKilo立方A.GetValue + pKilo立方B.GetValue); }
		public static Kilo立方 operator -(Kilo立方 pKilo立方A, Kilo立方 pKilo立方B) { return new Kilo立方(pKilo立方A.GetValue - pKilo立方B.GetValue); }
		public static Kilo立方 operator *(Kilo立方 pKilo立方A, decimal dNumber) { return new Kilo立方(pKilo立方A.GetValue * dNumber); }
		public static Kilo立方 operator *(decimal dNumber, Kilo立方 pKilo立方A) { return new Kilo立方(dNumber * pKilo立方A.GetValue); }
		/// <summary>
		/// Raw division of the numbers; a zero length throws DivideByZeroException.
		/// </summary>
		public static Kilo平方 operator /(Kilo立方 pKilo立方, KiloMeter pKiloMeter) { return new Kilo平方(pKilo立方.GetValue / pKiloMeter.GetValue); }
		public static decimal operator /(Kilo立方 pKilo立方A, Kilo立方 pKilo立方B) { return pKilo立方A.GetValue / pKilo立方B.GetValue; }
		public static Kilo立方 operator /(Kilo立方 pKilo立方A, decimal dNumber) { return new Kilo立方(pKilo立方A.GetValue / dNumber); }

		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			return this.Equals((Kilo立方)otherObject);
		}

		public Boolean Equals(Kilo立方 otherKilo立方)
		{
			return this.m体積 == otherKilo立方.m体積;
		}

		/// <summary>
		/// The hash comes from the same decimal that Equals compares, so equal volumes land in the
		/// same dictionary bucket.
		/// </summary>
		public override int GetHashCode() { return this.m体積.GetHashCode(); }

		// 単項演算子 == *2
		public static bool operator ==(Kilo立方 pKilo立方1, Kilo立方 pKilo立方2)
		{
			// nullチェック
			if (((System.Object)pKilo立方1) == null)
			{
				return ((System.Object)pKilo立方2 == null);
			}
			if (((System.Object)pKilo立方2) == null)
			{
				return false;
			}
			return pKilo立方1.m体積 == pKilo立方2.m体積;
		}

		public static bool operator !=(Kilo立方 pKilo立方1, Kilo立方 pKilo立方2)
		{
			return !(pKilo立方1 == pKilo立方2);
		}

		public int CompareTo(Object otherObject)
		{
			if (otherObject == null)
			{
				// Null counts as smaller than any volume.
				return 1;
			}
			if (this.GetType() != otherObject.GetType())
			{
				throw new ArgumentOutOfRangeException("otherObject");
			}
			return this.CompareTo((Kilo立方)otherObject);
		}

		public int CompareTo(Kilo立方 otherKilo立方)
		{
			return this.m体積.CompareTo(otherKilo立方.m体積);
		}

		// 単項演算子 < > <= >=
		public static bool operator <(Kilo立方 pKilo立方1, Kilo立方 pKilo立方2)
		{
			return (pKilo立方1.CompareTo(pKilo立方2) < 0);
		}

		public static bool operator >(Kilo立方 pKilo立方1, Kilo立方 pKilo立方2)
		{
			return (pKilo立方2 < pKilo立方1);
		}

		public static bool operator <=(Kilo立方 pKilo立方1, Kilo立方 pKilo立方2)
		{
			return (pKilo立方1.CompareTo(pKilo立方2) <= 0);
		}

		public static bool operator >=(Kilo立方 pKilo立方1, Kilo立方 pKilo立方2)
		{
			return (pKilo立方2 <= pKilo立方1);
		}

		// 標準出力
		public override String ToString() { return this.ToStringTrim0(); }
	}
}
