/*
 * Wraps a single Fraction and keeps its decimal form alongside it, computed once in each
 * constructor. Every arithmetic operator builds its result through the Fraction constructor, so
 * each new value gets a fresh cached decimal. Dividing one 比率 by another returns a bare Fraction
 * instead. Equality and ordering read only the Fraction, and all four relational operators rest on
 * CompareTo(比率). Conversions to 割, 分, 厘 and Percent scale the fraction by 10, 100, 1000 and 100,
 * while 倍 and 分数倍 receive it unchanged.
 */
namespace 単位系
{
    using System;
    using BrabeZa;

	//========================================================
	//	分数型の比率を表すクラス。
	//	内部でFractionとして保持。
	//========================================================
	//	比率 0～1
	//	＜＞
	//	倍 = 割合
	//	割合（比率×100%）
	//　　　	×10％
	//　　　	×1分
	//　　　	×1厘
	//　　　	×1%(Percent)
	//========================================================
	[Serializable]
    internal struct 比率 :
    I倍と割合,      //	倍 = 割合
    I単位Fraction,  //	倍 = 割合
    IGetFraction,   //	0～1だけではなく、マイナスを含めた小数 = 分数 = 分子/分母
    I単位Decimal,   //	倍 = 割合、相互変換可能
    IBase単位,		//	複数単位の基本クラス。明示的メソッド。
    IGetValue,		//	値を直接取得するメソッド
    IEquatable<比率>,
    IComparable
	{
		//========================================================
		//	フィールド
		//========================================================
		private Fraction m比率;					//	このオブジェクトが保持する値。
		/// <summary>
		/// Set only by the constructors from the stored Fraction, so it stays in step with m比率.
		/// ConvertToDecimal and the implicit decimal conversion return it without recomputing.
		/// </summary>
		private decimal mDecimal;					//	10進数に変換した値を保持



		//========================================================
		//	コンストラクタ
		//========================================================
		public 比率( Fraction p比率)
		{
			m比率 = p比率;
			mDecimal = m比率.ConvertToDecimal();
		}
		//========================================================
		//	コンストラクタ
		//========================================================
		public 比率( int p分子, int p分母)
		{
			// Builds the Fraction from the two ints, so 比率(1, 4) stands for one quarter.
			m比率 = new Fraction(p分子, p分母);
			mDecimal = m比率.ConvertToDecimal();
		}

		//========================================================
		//	プロパティ
		//========================================================
		//	分子と分母
		//	0～1だけではなく、マイナスを含めた小数 = 分数 = 分子/分母
		public Fraction GetFraction
		{
			get
			{
				return m比率;
			}
		}
		//	保持している値をそのまま渡す。
		//	ただし、su0.5 と返す代わりに、0.5 を返す。
		public decimal GetValue
		{
			get
			{
				// Converts again on each call instead of returning the cached mDecimal; both come
				// from the same Fraction.
				return m比率.ConvertToDecimal();
			}
		}
		//	この値がどの単位を表すか。
		public EN単位名 Get単位
		{
			get
			{
				return EN単位名.比率;
			}
		}
		//	10進数に変換した値
		public decimal ConvertToDecimal
		{
			get
			{
				return mDecimal;
			}
		}

		//========================================================
		//	演算子オーバーロード
		//========================================================
		//	表記上、比率同士、の足し算を合法にする。
		public static 比率 operator +(比率 p比率A, 比率 p比率B)
		{
			return new 比率( p比率A.GetFraction + p比率B.GetFraction );
		}

		//	表記上、比率同士、の引き算を合法にする。
		public static 比率 operator -(比率 p比率A, 比率 p比率B)
		{
			return new 比率( p比率A.GetFraction - p比率B.GetFraction );
		}
		//	表記上、比率と実数の掛け算を合法にする。
		public static 比率 operator *(比率 p比率A, Fraction fNumber)
		{
			return new 比率( p比率A.GetFraction * fNumber );
		}
		//	表記上、実数と比率の掛け算を合法にする。
		public static 比率 operator *(Fraction fNumber, 比率 p比率A)
		{
			return new 比率( fNumber * p比率A.GetFraction );
		}
		//	表記上、比率と比率の割り算を合法にする。
		public static Fraction operator /(比率 p比率A, 比率 p比率B)
		{
			// The units cancel, so a plain Fraction comes back: 1/2 divided by 1/4 gives 2.
			return p比率A.GetFraction / p比率B.GetFraction;
		}
		//	表記上、比率と実数の割り算を合法にする。
		public static 比率 operator /(比率 p比率A, Fraction fNumber)
		{
			return new 比率( p比率A.GetFraction / fNumber );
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

			// Because of the GetType check above, only a boxed 比率 reaches this cast; a 倍 holding
			// the same value is never equal.
			return Equals((比率)otherObject);
		}
		//------------------------------------------------
		//	objとこのオブジェクトが等しいか
		//	合理的な等価性の定義については、GetHashCode を参照してください。
		//------------------------------------------------
		public bool Equals(比率 other比率)
		{
			return m比率 == other比率.m比率;
		}

		//------------------------------------------------
		//	保持している値のハッシュコードを返す。
		//------------------------------------------------
		public override int GetHashCode()
		{
			return m比率.GetHashCode();
		}
		//=============================================
		//	同値オーバーロード
		//	２つの Object が等しいかどうかを比較 
		//=============================================
		public static bool operator ==(比率 p比率A, 比率 p比率B)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(p比率A, p比率B))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)p比率A == null) || ((object)p比率B == null))
			{
				return false;
			}

			// Return true if the fields match:
			return p比率A.m比率 == p比率B.m比率;
		}
		public static bool operator !=(比率 p比率A, 比率 p比率B)
		{
			return !(p比率A == p比率B);
		}

		//------------------------------------------------
		//	このオブジェクトをobjと比較し、関係が小さい場合は負を、等しい場合は 0 を、
		//	大きい場合は正を返す。
		//	objが nullならこのオブジェクトより後にくるので、+1を返す。
		//	objはこのインスタンスと同じ型でなければならない。
		//------------------------------------------------
		public int CompareTo(object otherObject)
		{
		if (otherObject == null)	return 1;
		
			//	違う型ならスローされる。
		if (this.GetType() != otherObject.GetType())
			{
				// Another unit type, even one holding the same Fraction, raises
				// ArgumentOutOfRangeException instead of being compared.
				throw new System.ArgumentOutOfRangeException("otherObject");	//	スロー例外
			}
			return CompareTo((比率)otherObject );
		}
		//----------------------------------------------
		//	このオブジェクトをother と比較し、関係が小さい場合は負を、等しい場合は0 を、
		//	大きい場合は正を返す。
		public int CompareTo(比率 other比率)
		{
			return m比率.CompareTo(other比率.m比率);
		}
		//	演算子オーバーロード
		//	未満
		public static bool operator <(比率 p比率A, 比率 p比率B)
		{
			return p比率A.CompareTo(p比率B) < 0;
		}
		//	演算子オーバーロード
		//	超
		public static bool operator >(比率 p比率A, 比率 p比率B)
		{

			// Swaps the operands and reuses <, so > and >= both depend on CompareTo(比率) alone.
			return p比率B < p比率A;
		}
		//	演算子オーバーロード
		//	以下
		public static bool operator <=(比率 p比率A, 比率 p比率B)
		{
			return p比率A.CompareTo(p比率B)<= 0;
		}
		//	演算子オーバーロード
		//	以上
		public static bool operator >=(比率 p比率A, 比率 p比率B)
		{
			return p比率B <= p比率A;
		}

		//	暗黙的な変換
		//	10進数にする
		public static implicit operator decimal(比率 p比率)
		{
			return p比率.ConvertToDecimal;
		}
		//	明示的な変換
		//	比率 → 割
		public static explicit operator 割(比率 p比率)
		{
			// Scales by 10, so 3/4 becomes a 割 holding 15/2; 分 and 厘 below scale by 100 and 1000,
			// giving 75 and 750.
			return new 割(p比率.GetFraction * 10);
		}
		//	明示的な変換
		//	比率 → 分
		public static explicit operator 分(比率 p比率)
		{
			return new 分(p比率.GetFraction * 100);
		}
		//	明示的な変換
		//	比率 → 厘
		public static explicit operator 厘(比率 p比率)
		{
			return new 厘(p比率.GetFraction * 1000);
		}
		//	明示的な変換
		//	比率 → 倍
		public static explicit operator 倍(比率 p比率)
		{
			// Passes the fraction through unchanged, so the 倍 holds the same value as this 比率.
			return new 倍(p比率.GetFraction);
		}

		//	明示的な変換
	//	比率 → 分数倍
		public static explicit operator 分数倍(比率 p比率)
		{
			return new 分数倍(p比率.GetFraction);
		}

		//	明示的な変換
	//	比率 → y%
		public static explicit operator Percent(比率 p比率)
		{
			// Scales by 100 like 分, so 3/4 becomes a Percent holding 75.
			return new Percent(p比率.GetFraction * 100);
		}


		public string Get単位の分類名
		{
			get
			{
				return EN単位名.比率.ToString();
			}
		}


        //	文字列変換
        public override string ToString()
        {
            // Prints the cached decimal rather than the fraction, so 1/4 appears in decimal form.
            return ConvertToDecimal.ToString();
        }
        public string ToString(EN分数の表示形式 pEN分数の表示形式)
        {
            // Joins the fraction in the requested display form with the enum name from Get単位,
            // which for this type is always 比率.
            return string.Format("{0}{1}", GetFraction.ToString(pEN分数の表示形式), Get単位.ToString());
        }
	}
}
