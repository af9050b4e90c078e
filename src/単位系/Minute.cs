/*
 * Holds a time in minutes as an exact Fraction and computes a decimal copy once, at construction.
 * Arithmetic and conversions work on the fraction and build new Minute, Hour or Second values.
 */
using System;
using BrabeZa;

namespace 単位系
{
// Minuteの宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Minute : I時間, I単位Fraction, I単位Decimal, IEquatable<Minute>
	{
		Fraction m時間;
		decimal mDecimal;

		public Minute(Fraction p時間)
		{
			this.m時間 = p時間;
			// GetValue returns this cached decimal, so every constructor must pass through here.
			mDecimal = this.m時間.ConvertToDecimal();
		}

		public Minute(int p時間分子, int p時間分母)
			:this(new Fraction(p時間分子, p時間分母))
		{
		}

		/// <summary>
		/// A whole number n becomes the fraction n/1.
		/// </summary>
		public Minute(int p時間)
			:this(p時間, 1)
		{
		}

		public Fraction GetFraction { get { return this.m時間; } }
		public decimal GetValue { get { return mDecimal;} }
		public EN単位名 Get単位 { get { return EN単位名.Minute; } }

		// Fraction型との四則演算
		public Second As最小単位() { return (Second)this; }
		/// <summary>
		/// Dividing by 60 turns 90 minutes into 90/60, which is 1.5 hours.
		/// </summary>
		public static implicit operator Hour(Minute pMinute) { return new Hour(pMinute.m時間 / 60); }
		/// <summary>
		/// Multiplying by 60 turns 3/2 minutes into 90 seconds.
		/// </summary>
		public static explicit operator Second(Minute pMinute) { return new Second(pMinute.m時間 * 60); }
		public static Minute operator +(Minute pMinuteA, Minute pMinuteB) { return new Minute(pMinuteA.GetFraction + pMinuteB.GetFraction); }
		public static Minute operator -(Minute pMinuteA, Minute pMinuteB) { return new Minute(pMinuteA.GetFraction - pMinuteB.GetFraction); }
		public static Minute operator /(Minute pMinuteA, int dNumber) { return new Minute(pMinuteA.GetFraction / dNumber); }

		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			return this.Equals((Minute)otherObject);
		}

		public Boolean Equals(Minute otherMinute)
		{
			// Equality uses the fraction, not the cached decimal.
			return this.m時間 == otherMinute.m時間;
		}

		public override int GetHashCode() { return this.m時間.GetHashCode(); }

		// 標準出力
		public override String ToString() { return 単位拡張.ToString(this); }
	}
}
