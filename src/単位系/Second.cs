/*
 * Holds a duration in seconds as an exact Fraction, with a decimal copy that is computed once when
 * the value is built. Addition, subtraction and the conversion to Minute all work on the fraction
 * and build a new Second, which caches its own decimal again. Equality, == and the hash code all
 * look only at the fraction, so the cached decimal never decides whether two values match.
 */
using System;
using BrabeZa;

namespace 単位系
{
// Secondの宣言
//////////////////////////////////////////////////////////////////////////////////
	[Serializable]
	internal struct Second : I時間, I単位Fraction, I単位Decimal, IEquatable<Second>
	{
		/// <summary>
		/// The exact amount, which every operator, comparison and hash uses.
		/// </summary>
		Fraction m時間;
		/// <summary>
		/// Set only in the constructor from m時間, so GetValue returns it without converting again.
		/// </summary>
		decimal mDecimal;

		public Second(Fraction p時間)
		{
			this.m時間 = p時間;
			mDecimal = this.m時間.ConvertToDecimal();
		}

		/// <summary>
		/// An integer n becomes n/1, so 90 becomes the fraction 90/1.
		/// </summary>
		public Second(int p時間)
			:this(new Fraction(p時間, 1))
		{
		}

		public Fraction GetFraction { get { return this.m時間; } }
		public decimal GetValue { get { return mDecimal;} }
		public EN単位名 Get単位 { get { return EN単位名.Second; } }

		// Fraction型との四則演算
		public Second As最小単位() { return this; }
		/// <summary>
		/// Sixty seconds make a minute, so 90 seconds becomes a Minute built from 90/60, one and a
		/// half minutes.
		/// </summary>
		public static explicit operator Minute(Second pSecond) { return new Minute(pSecond.m時間 / 60); }
		/// <summary>
		/// The sum is taken on the fractions, and the new Second then derives its decimal from the
		/// result.
		/// </summary>
		public static Second operator +(Second pSecondA, Second pSecondB) { return new Second(pSecondA.GetFraction + pSecondB.GetFraction); }
		public static Second operator -(Second pSecondA, Second pSecondB) { return new Second(pSecondA.GetFraction - pSecondB.GetFraction); }

		// Equalsのoverride
		public override bool Equals(Object otherObject)
		{
			// nullチェック
			// 型チェック
			if (otherObject == null || this.GetType() != otherObject.GetType())
			{
				return false;
			}
			// The type check above has already passed, so this unboxing cast cannot fail.
			return this.Equals((Second)otherObject);
		}

		public Boolean Equals(Second otherSecond)
		{
			return this.m時間 == otherSecond.m時間;
		}

		/// <summary>
		/// The hash comes from the same field that Equals compares, so equal values give equal
		/// hashes.
		/// </summary>
		public override int GetHashCode() { return this.m時間.GetHashCode(); }

		// 単項演算子 == *2
		public static bool operator ==(Second pSecondA, Second pSecondB)
		{
			return pSecondA.m時間 == pSecondB.m時間;
		}

		public static bool operator !=(Second pSecondA, Second pSecondB)
		{
			return !(pSecondA == pSecondB);
		}

		// 標準出力
		public override String ToString() { return 単位拡張.ToString(this); }
	}
}
