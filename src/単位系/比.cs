/*
 * Holds a two-term ratio A:B as two Fractions and derives from them the sum, the absolute
 * difference and every quotient among A, B and the whole. Each constructor computes the sum once
 * and keeps it in m全体の値; no member writes the fields afterwards, so the cached total always
 * matches A plus B. Get簡単な比 rebuilds the ratio as whole numbers through two MyMath helpers.
 * Equality, hashing and the Fraction conversion read the two stored terms directly.
 */
namespace 単位系
{
    using System;
    using BrabeZa;

    //========================================================
    //	倍 = 割合
    //	割合 = 比率 × 100%
    //　　　	×10％
    //　　　	×1分
    //　　　	×1厘
    //　　　	×1%(Percent)
    //========================================================
    [Serializable]
    internal struct 比
    {
		//========================================================
		//	フィールド
		//========================================================
        private Fraction mA;        //	Aの比の値
        private Fraction mB;        //	Bの比の値
        /// <summary>
        /// Sum of A and B, set by both constructors; the four whole-based properties divide by it
        /// or into it, so 2:3 gives 5.
        /// </summary>
        private Fraction m全体の値;

		//========================================================
		//	コンストラクタ
		//========================================================
		public 比( Fraction pFractionA, Fraction pFractionB)
		{
			mA = pFractionA;
            mB = pFractionB;
            m全体の値 = mA + mB;
		}

		//========================================================
		//	コンストラクタ
		//========================================================
		public 比( int pA, int pB)
		{
            // Each int becomes a whole-number Fraction, so 比(2, 3) holds 2 and 3 with a total of
            // 5.
            mA = new Fraction(pA);
            mB = new Fraction(pB);
            m全体の値 = mA + mB;
		}
        //	プロパティ
        public Fraction GetA             //	this.GetA / this.GetB でBの値を１とした時のAの値
        {
            get
            {
                return this.mA;
            }
        }
        public Fraction GetB             //	this.GetB / this.GetA でAの値を１とした時のBの値
        {
            get
            {
                return this.mB;
            }
        }
        public Fraction Get比全体          //	比の値のAとBの和
        {
            get
            {
                return m全体の値;
            }
        }
        public Fraction Get差分          //	比の値のAとBの差
        {
            get
            {
                // Subtracting the smaller term from the larger keeps the result non-negative on
                // either side, so 1:3 and 3:1 both give 2.
                if (this.mA >= this.mB)
                {
                    return this.mA - this.mB;
                }
                else
                {
                    return this.mB - this.mA;
                }
            }
        }
        public Fraction GetB分のA        //	Bを１とした時のAの値
        {
            get
            {
                return this.mA / this.mB;
            }
        }
        public Fraction GetA分のB        //	Aを１とした時のBの値
        {
            get
            {
                return this.mB / this.mA;
            }
        }
        public Fraction Get全体分のA        //	全体を１とした時のAの値
        {
            get
            {
                // Divides by the cached total, so 2:3 gives 2/5 here and 3/5 for B, and the two
                // shares add up to 1.
                return this.mA / Get比全体;
            }
        }
        public Fraction Get全体分のB        //	全体を１とした時のBの値
        {
            get
            {
                return this.mB / Get比全体;
            }
        }
        public Fraction GetA分の全体        //	Aを１とした時の全体の値
        {
            get
            {
                // Reciprocal of the share, so 2:3 gives 5/2 here and 5/3 for B.
                return Get比全体 / this.mA;
            }
        }
        public Fraction GetB分の全体        //	Bを１とした時の全体の値
        {
            get
            {
                return Get比全体 / this.mB;
            }
        }

        public Fraction GetFraction        //	Bを１とした時のAの値
        {
            get
            {
                // Same quotient as GetB分のA and the implicit Fraction conversion, so 2:3 yields
                // 2/3.
                return this.GetB分のA;
            }
        }

        //一番小さい整数に直す
        public 比 Get簡単な比()
        {
            // Scales both numerators by the value the first helper returns for the two
            // denominators, then divides both by the value the second helper returns. Multiplying
            // before the int division keeps it exact when that value is a multiple of each
            // denominator. If the helpers return 6 for 1/2 and 2/3, and then 1 for 3 and 4, the
            // result is 3:4.
            int fractionGCD = MyMath.Get最小公倍数(this.mA.Get分母, this.mB.Get分母);
            int dividendOfFractionA = this.mA.Get分子 * fractionGCD / this.mA.Get分母;
            int dividendOfFractionB = this.mB.Get分子 * fractionGCD / this.mB.Get分母;
            int divisor = MyMath.Get最大公約数(dividendOfFractionA, dividendOfFractionB);
            return new 比(new Fraction(dividendOfFractionA / divisor), new Fraction(dividendOfFractionB / divisor));
        }
        //	整数同士の比かどうか
        public bool Is整数の比
        {
            get
            {
                // True only when both terms are whole numbers.
                return this.mA.Is整数 && this.mB.Is整数;
            }
        }




		//========================================================
		//	等値、等価メソッド
		//========================================================
		//------------------------------------------------
		//	objとこのオブジェクトが等しいか
		//	合理的な等価性の定義については、GetHashCode を参照してください。
		//------------------------------------------------
		public override bool Equals(object otherObject)
		{
			if (otherObject == null ||
				this.GetType() != otherObject.GetType())
			{
				return false;
			}

			return Equals((比)otherObject);
		}
		//------------------------------------------------
		//	objとこのオブジェクトが等しいか
		//	合理的な等価性の定義については、GetHashCode を参照してください。
		//------------------------------------------------
		public bool Equals(比 other比)
		{
			// Compares term by term, so 1:2 and 2:4 are different values even though they describe
			// the same proportion.
			return this.mA == other比.mA && this.mB == other比.mB;
		}
		//------------------------------------------------
		//	AとBのハッシュコードから求めた値を返す。
		//------------------------------------------------
		public override int GetHashCode()
		{
			// XOR ignores order, so 1:2 and 2:1 share a hash; Equals still tells them apart by
			// comparing A with A and B with B.
			return (this.GetA.GetHashCode() ^ this.GetB.GetHashCode());
		}
		//=============================================
		//	同値オーバーロード
		//	２つの Object が等しいかどうかを比較 
		//=============================================
		public static bool operator ==(比 p比A, 比 p比B)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(p比A, p比B))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)p比A == null) || ((object)p比B == null))
			{
				return false;
			}

			// Return true if the fields match:
			return p比A.mA == p比B.mA && p比A.mB == p比B.mB;
		}
		public static bool operator !=(比 p比A, 比 p比B)
		{
			return !(p比A == p比B);
		}
		//	暗黙的な変換
		//	Fractionにする
		public static implicit operator Fraction(比 p比)
		{
			return p比.GetB分のA;
		}
        //	文字列変換
        public override string ToString()
        {
			// Writes the terms as stored, A then B, separated by a colon, without reducing them.
			return string.Format("{0}:{1}", this.mA, this.mB);
        }
        /// <summary>
        /// Lets each term take its own display form; the single-argument overload below applies one
        /// form to both.
        /// </summary>
        public string ToString(EN分数の表示形式 pEN分数の表示形式A, EN分数の表示形式 pEN分数の表示形式B)
        {
			return string.Format("{0}:{1}", this.mA.ToString(pEN分数の表示形式A), this.mB.ToString(pEN分数の表示形式B));
        }
        public string ToString(EN分数の表示形式 pEN分数の表示形式)
        {
			return string.Format("{0}:{1}", this.mA.ToString(pEN分数の表示形式), this.mB.ToString(pEN分数の表示形式));
        }
    }
}
