/*
 * Represents time spans in days and hours as exact fractions, so a conversion such as 1/3 day to 8
 * hours loses nothing. Each struct keeps the fraction plus a decimal copy computed once in the
 * constructor; GetValue reads that copy, while equality, hashing and ordering use the fraction.
 * Casts to smaller units multiply by a fixed count and are explicit, and Hour to Day divides and
 * is implicit. Arithmetic stays within one unit and scales only by int, and dividing two spans of
 * the same unit yields a unitless Fraction.
 */
using System;
using BrabeZa;

namespace 単位系
{
// Dayの宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Day : I時間, I単位Fraction, I単位Decimal, IEquatable<Day>, IComparable
	{
		/// <summary>
		/// Exact number of days; it is never reassigned after construction, which keeps it in step
		/// with mDecimal.
		/// </summary>
		Fraction m時間;
		/// <summary>
		/// Cached decimal form of m時間, so GetValue does not repeat the conversion; a value like 1/3
		/// has no exact decimal form, so compare spans through the fraction, not through this.
		/// </summary>
		decimal mDecimal;

		public Day(Fraction p時間)
		{
			this.m時間 = p時間;
			mDecimal = this.m時間.ConvertToDecimal();
		}

		public Day(int p時間分子, int p時間分母)
			:this(new Fraction(p時間分子, p時間分母))
		{
		}

		/// <summary>
		/// A whole number of days, stored as p時間/1.
		/// </summary>
		public Day(int p時間)
			:this(p時間, 1)
		{
		}

		public Fraction GetFraction { get { return this.m時間; } }
		public decimal GetValue { get { return mDecimal;} }
		public EN単位名 Get単位 {get {return EN単位名.Day;}}

		// Fraction型との四則演算
		public Second As最小単位() { return (Second)this; }
		/// <summary>
		/// 86400 is 24 × 60 × 60 seconds per day; for example 1/2 day becomes 43200 seconds.
		/// </summary>
		public static explicit operator Second(Day pDay) { return new Second(pDay.m時間 * 86400); }
		public static explicit operator Hour(Day pDay) { return new Hour(pDay.m時間 * 24); }
		public static explicit operator Minute(Day pDay) { return new Minute(pDay.m時間 * 1440); }
		/// <summary>
		/// Converts the fraction again instead of returning mDecimal; both come from
		/// ConvertToDecimal on the same fraction.
		/// </summary>
		public static explicit operator decimal(Day pDay) { return pDay.m時間.ConvertToDecimal(); }
		public static Day operator +(Day pDayA, Day pDayB) { return new Day(pDayA.GetFraction + pDayB.GetFraction); }
		public static Day operator -(Day pDayA, Day pDayB) { return new Day(pDayA.GetFraction - pDayB.GetFraction); }
		public static Day operator *(Day pDayA, Int32 dNumber) { return new Day(pDayA.GetFraction * dNumber); }
		public static Day operator *(Int32 dNumber, Day pDayA) { return new Day(dNumber * pDayA.GetFraction); }
		/// <summary>
		/// Returns a bare ratio: 3 days over 1/2 day gives the Fraction 6.
		/// </summary>
		public static Fraction operator /(Day pDayA, Day pDayB) { return pDayA.GetFraction / pDayB.GetFraction; }
		/// <summary>
		/// Divides the fraction by an int, so 1 day over 3 stays exactly 1/3 day instead of a
		/// rounded decimal.
		/// </summary>
		public static Day operator /(Day pDayA, int dNumber) { return new Day(pDayA.GetFraction / dNumber); }

		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			return this.Equals((Day)otherObject);
		}

		public Boolean Equals(Day otherDay)
		{
			// Compares the fractions only; mDecimal is derived from them and is not checked.
			return this.m時間 == otherDay.m時間;
		}

		public override int GetHashCode() { return this.m時間.GetHashCode(); }

		// 単項演算子 == *2
		public static bool operator ==(Day pDayA, Day pDayB)
		{
			// nullチェック
			if (((System.Object)pDayA) == null)
			{
				return ((System.Object)pDayB == null);
			}
			if (((System.Object)pDayB) == null)
			{
				return false;
			}
			return pDayA.m時間 == pDayB.m時間;
		}

		public static bool operator !=(Day pDayA, Day pDayB)
		{
			return !(pDayA == pDayB);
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
			return this.CompareTo((Day)otherObject);
		}

		public int CompareTo(Day otherDay)
		{
			// Ordering follows Fraction.CompareTo, not the cached decimal.
			return this.m時間.CompareTo(otherDay.m時間);
		}

		// 単項演算子 < > <= >=
		public static bool operator <(Day pDayA, Day pDayB)
		{
			return (pDayA.CompareTo(pDayB) < 0);
		}

		public static bool operator >(Day pDayA, Day pDayB)
		{
			return (pDayB < pDayA);
		}

		public static bool operator <=(Day pDayA, Day pDayB)
		{
			return (pDayA.CompareTo(pDayB) <= 0);
		}

		public static bool operator >=(Day pDayA, Day pDayB)
		{
			return (pDayB <= pDayA);
		}

		// 標準出力
		public override String ToString() { return 単位拡張.ToString(this); }
	}

// Hourの宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Hour : I時間, I単位Fraction, I単位Decimal, IEquatable<Hour>, IComparable
	{
		/// <summary>
		/// Exact number of hours; as in Day, the decimal copy below is taken from it once.
		/// </summary>
		Fraction m時間;
		decimal mDecimal;

		public Hour(Fraction p時間)
		{
			this.m時間 = p時間;
			mDecimal = this.m時間.ConvertToDecimal();
		}

		public Hour(int p時間分子, int p時間分母)
			:this(new Fraction(p時間分子, p時間分母))
		{
		}

		public Hour(int p時間)
			:this(p時間, 1)
		{
		}

		public Fraction GetFraction { get { return this.m時間; } }
		public decimal GetValue { get { return mDecimal;} }
		public EN単位名 Get単位 { get { return EN単位名.Hour; } }

		// Fraction型との四則演算
		public Second As最小単位() { return (Second)this; }
		/// <summary>
		/// Implicit because it only divides: 36 hours over 24 gives the Fraction for 1.5 days.
		/// </summary>
		public static implicit operator Day(Hour pHour) { return new Day(pHour.m時間 / 24); }
		/// <summary>
		/// 3600 seconds per hour; 1/4 hour becomes 900 seconds.
		/// </summary>
		public static explicit operator Second(Hour pHour) { return new Second(pHour.m時間 * 3600); }
		public static explicit operator Minute(Hour pHour) { return new Minute(pHour.m時間 * 60); }
		public static explicit operator decimal(Hour pHour) { return pHour.m時間.ConvertToDecimal(); }
		public static Hour operator +(Hour pHourA, Hour pHourB) { return new Hour(pHourA.GetFraction + pHourB.GetFraction); }
		public static Hour operator -(Hour pHourA, Hour pHourB) { return new Hour(pHourA.GetFraction - pHourB.GetFraction); }
		public static Hour operator *(Hour pHourA, Int32 dNumber) { return new Hour(pHourA.GetFraction * dNumber); }
		public static Hour operator *(Int32 dNumber, Hour pHourA) { return new Hour(dNumber * pHourA.GetFraction); }
		public static Fraction operator /(Hour pHourA, Hour pHourB) { return pHourA.GetFraction / pHourB.GetFraction; }
		public static Hour operator /(Hour pHourA, int dNumber) { return new Hour(pHourA.GetFraction / dNumber); }

		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			return this.Equals((Hour)otherObject);
		}

		public Boolean Equals(Hour otherHour)
		{
			return this.m時間 == otherHour.m時間;
		}

		public override int GetHashCode() { return this.m時間.GetHashCode(); }

		// 単項演算子 == *2
		public static bool operator ==(Hour pHourA, Hour pHourB)
		{
			// nullチェック
			if (((System.Object)pHourA) == null)
			{
				return ((System.Object)pHourB == null);
			}
			if (((System.Object)pHourB) == null)
			{
				return false;
			}
			return pHourA.m時間 == pHourB.m時間;
		}

		public static bool operator !=(Hour pHourA, Hour pHourB)
		{
			return !(pHourA == pHourB);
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
			// Mixing Hour and Day throws ArgumentOutOfRangeException; convert the hours to Day
			// first to order them together.
			return this.CompareTo((Hour)otherObject);
		}

		public int CompareTo(Hour otherHour)
		{
			return this.m時間.CompareTo(otherHour.m時間);
		}

		// 単項演算子 < > <= >=
		public static bool operator <(Hour pHourA, Hour pHourB)
		{
			return (pHourA.CompareTo(pHourB) < 0);
		}

		public static bool operator >(Hour pHourA, Hour pHourB)
		{
			return (pHourB < pHourA);
		}

		public static bool operator <=(Hour pHourA, Hour pHourB)
		{
			return (pHourA.CompareTo(pHourB) <= 0);
		}

		public static bool operator >=(Hour pHourA, Hour pHourB)
		{
			return (pHourB <= pHourA);
		}

		// 標準出力
		public override String ToString() { return 単位拡張.ToString(this); }
	}
}
