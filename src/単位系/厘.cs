namespace 単位系
{
    using System;
    using BrabeZa;

	//========================================================
	//	分数型の厘を表すクラス。
	//	内部でFractionとして保持。
	//========================================================
	//	倍 = 割合
	//	割合 = 比率 × 100%
	//　　　	×10％
	//　　　	×1分
	//　　　	×1厘
	//　　　	×1%(Percent)
	//========================================================
	[Serializable]
    internal struct 厘 :
    I倍と割合,      //	倍 = 割合
    I単位Fraction,  //	倍 = 割合
    IGetFraction,   //	0～1だけではなく、マイナスを含めた小数 = 分数 = 分子/分母
    I単位Decimal,   //	倍 = 割合、相互変換可能
    IBase単位,      //	複数単位の基本クラス。明示的メソッド。
    IGetValue,      //	値を直接取得するメソッド
    IEquatable<厘>,
    IComparable
    {
		//========================================================
		//	フィールド
		//========================================================
		private Fraction m厘;					//	このオブジェクトが保持する値。
		/// <summary>
		/// Cached once in the constructor from the fraction exactly as given; this unit does not
		/// reduce.
		/// </summary>
		private decimal mDecimal;					//	10進数に変換した値を保持



		//========================================================
		//	コンストラクタ
		//========================================================
		public 厘( Fraction p厘)
		{
			// Stored without reduction, unlike 分数倍.
			m厘 = p厘;
			mDecimal = m厘.ConvertToDecimal();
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
				return m厘;
			}
		}
		//	保持している値をそのまま渡す。
		//	ただし、su0.5 と返す代わりに、0.5 を返す。
		public decimal GetValue
		{
			get
			{
				return m厘.ConvertToDecimal();
			}
		}
		//	この値がどの単位を表すか。
		public EN単位名 Get単位
		{
			get
			{
				return EN単位名.厘;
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
		//	表記上、厘同士、の足し算を合法にする。
		public static 厘 operator +(厘 p厘A, 厘 p厘B)
		{
			// Sums stay in 厘 and are not reduced.
			return new 厘( p厘A.GetFraction + p厘B.GetFraction );
		}

		//	表記上、厘同士、の引き算を合法にする。
		public static 厘 operator -(厘 p厘A, 厘 p厘B)
		{
			return new 厘( p厘A.GetFraction - p厘B.GetFraction );
		}
		//	表記上、厘と実数の掛け算を合法にする。
		public static 厘 operator *(厘 p厘A, Fraction fNumber)
		{
			return new 厘( p厘A.GetFraction * fNumber );
		}
		//	表記上、実数と厘の掛け算を合法にする。
		public static 厘 operator *(Fraction fNumber, 厘 p厘A)
		{
			return new 厘( fNumber * p厘A.GetFraction );
		}
		//	表記上、厘と厘の割り算を合法にする。
		public static Fraction operator /(厘 p厘A, 厘 p厘B)
		{
			// Dividing two 厘 values cancels the unit and yields a bare Fraction.
			return p厘A.GetFraction / p厘B.GetFraction;
		}
		//	表記上、厘と実数の割り算を合法にする。
		public static 厘 operator /(厘 p厘A, Fraction fNumber)
		{
			return new 厘( p厘A.GetFraction / fNumber );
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

			return Equals((厘)otherObject);
		}
		//------------------------------------------------
		//	objとこのオブジェクトが等しいか
		//	合理的な等価性の定義については、GetHashCode を参照してください。
		//------------------------------------------------
		public bool Equals(厘 other厘)
		{
			// Compares only the fractions; the cached decimal plays no part.
			return m厘 == other厘.m厘;
		}

		//------------------------------------------------
		//	保持している値のハッシュコードを返す。
		//------------------------------------------------
		public override int GetHashCode()
		{
			return m厘.GetHashCode();
		}
		//=============================================
		//	同値オーバーロード
		//	２つの Object が等しいかどうかを比較 
		//=============================================
		public static bool operator ==(厘 p厘A, 厘 p厘B)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(p厘A, p厘B))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)p厘A == null) || ((object)p厘B == null))
			{
				return false;
			}

			// Return true if the fields match:
			return p厘A.m厘 == p厘B.m厘;
		}
		public static bool operator !=(厘 p厘A, 厘 p厘B)
		{
			return !(p厘A == p厘B);
		}

		//------------------------------------------------
		//	このオブジェクトをobjと比較し、関係が小さい場合は負を、等しい場合は 0 を、
		//	大きい場合は正を返す。
		//	objが nullならこのオブジェクトより後にくるので、+1を返す。
		//	objはこのインスタンスと同じ型でなければならない。
		//------------------------------------------------
		public int CompareTo(object otherObject)
		{
		// A null argument sorts before this value.
		if (otherObject == null)	return 1;
		
			//	違う型ならスローされる。
		if (this.GetType() != otherObject.GetType())
			{
				// Only another 厘 can be ordered; other units throw even when their values match.
				throw new System.ArgumentOutOfRangeException("otherObject");	//	スロー例外
			}
			return CompareTo((厘)otherObject );
		}
		//----------------------------------------------
		//	このオブジェクトをother と比較し、関係が小さい場合は負を、等しい場合は0 を、
		//	大きい場合は正を返す。
		public int CompareTo(厘 other厘)
		{
			return m厘.CompareTo(other厘.m厘);
		}
		//	演算子オーバーロード
		//	未満
		public static bool operator <(厘 p厘A, 厘 p厘B)
		{
			return p厘A.CompareTo(p厘B) < 0;
		}
		//	演算子オーバーロード
		//	超
		public static bool operator >(厘 p厘A, 厘 p厘B)
		{

			// Reuses < with the operands swapped.
			return p厘B < p厘A;
		}
		//	演算子オーバーロード
		//	以下
		public static bool operator <=(厘 p厘A, 厘 p厘B)
		{
			return p厘A.CompareTo(p厘B)<= 0;
		}
		//	演算子オーバーロード
		//	以上
		public static bool operator >=(厘 p厘A, 厘 p厘B)
		{
			// Reuses <= with the operands swapped.
			return p厘B <= p厘A;
		}

		//	暗黙的な変換
		//	10進数にする
		public static implicit operator decimal(厘 p厘)
		{
			return p厘.ConvertToDecimal;
		}
		//	明示的な変換
		//	厘 → 割
		public static explicit operator 割(厘 p厘)
		{
			// 100 厘 make one 割. For example, 250厘 becomes 5/2 割.
			return new 割(p厘.GetFraction / 100);
		}
		//	明示的な変換
		//	厘 → 分
		public static explicit operator 分(厘 p厘)
		{
			// 10 厘 make one 分. For example, 250厘 becomes 25分.
			return new 分(p厘.GetFraction / 10);
		}
		//	暗黙的な変換
		//	厘 → 比率
		public static implicit operator 比率(厘 p厘)
		{
			// 1000 厘 make one whole. For example, 250厘 becomes 1/4.
			return new 比率(p厘.GetFraction / 1000);
		}
		//	明示的な変換
		//	厘 → 倍
		public static explicit operator 倍(厘 p厘)
		{
			// Uses the same 1000 厘 per whole as the 比率 conversion.
			return new 倍(p厘.GetFraction / 1000);
		}

		//	明示的な変換
		//	厘 → y%
		public static explicit operator Percent(厘 p厘)
		{
			// Divides the 厘 value by 10.
			return new Percent(p厘.GetFraction / 10);
		}

		public string Get単位の分類名
		{
			get
			{
				// 厘 is grouped under 歩合 together with 分, not under its own name.
				return EN単位名.歩合.ToString();
			}
		}


        //	文字列変換
        public override string ToString()
        {
            // Printed by converting to 割 first, so the text comes from 割's formatting and not in 厘
            // terms.
            return ((割)this).ToString();
        }
    }
}
