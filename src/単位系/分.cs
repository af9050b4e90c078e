namespace 単位系
{
    using System;
    using BrabeZa;

	//========================================================
	//	分数型の分を表すクラス。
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
    internal struct 分 :
    I倍と割合,      //	倍 = 割合
    I単位Fraction,  //	倍 = 割合
    IGetFraction,   //	0～1だけではなく、マイナスを含めた小数 = 分数 = 分子/分母
    I単位Decimal,   //	倍 = 割合、相互変換可能
    IBase単位,      //	複数単位の基本クラス。明示的メソッド。
    IGetValue,      //	値を直接取得するメソッド
    IEquatable<分>,
    IComparable
    {
		//========================================================
		//	フィールド
		//========================================================
		private Fraction m分;					//	このオブジェクトが保持する値。
		/// <summary>
		/// Cached once in the constructor from the unreduced fraction.
		/// </summary>
		private decimal mDecimal;					//	10進数に変換した値を保持



		//========================================================
		//	コンストラクタ
		//========================================================
		public 分( Fraction p分)
		{
			// Stored as given, without reduction.
			m分 = p分;
			mDecimal = m分.ConvertToDecimal();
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
				return m分;
			}
		}
		//	保持している値をそのまま渡す。
		//	ただし、su0.5 と返す代わりに、0.5 を返す。
		public decimal GetValue
		{
			get
			{
				return m分.ConvertToDecimal();
			}
		}
		//	この値がどの単位を表すか。
		public EN単位名 Get単位
		{
			get
			{
				return EN単位名.分;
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
		//	表記上、分同士、の足し算を合法にする。
		public static 分 operator +(分 p分A, 分 p分B)
		{
			// Sums stay in 分 and are not reduced.
			return new 分( p分A.GetFraction + p分B.GetFraction );
		}

		//	表記上、分同士、の引き算を合法にする。
		public static 分 operator -(分 p分A, 分 p分B)
		{
			return new 分( p分A.GetFraction - p分B.GetFraction );
		}
		//	表記上、分と実数の掛け算を合法にする。
		public static 分 operator *(分 p分A, Fraction fNumber)
		{
			return new 分( p分A.GetFraction * fNumber );
		}
		//	表記上、実数と分の掛け算を合法にする。
		public static 分 operator *(Fraction fNumber, 分 p分A)
		{
			return new 分( fNumber * p分A.GetFraction );
		}
		//	表記上、分と分の割り算を合法にする。
		public static Fraction operator /(分 p分A, 分 p分B)
		{
			// Dividing two 分 values cancels the unit and yields a bare Fraction.
			return p分A.GetFraction / p分B.GetFraction;
		}
		//	表記上、分と実数の割り算を合法にする。
		public static 分 operator /(分 p分A, Fraction fNumber)
		{
			return new 分( p分A.GetFraction / fNumber );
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

			return Equals((分)otherObject);
		}
		//------------------------------------------------
		//	objとこのオブジェクトが等しいか
		//	合理的な等価性の定義については、GetHashCode を参照してください。
		//------------------------------------------------
		public bool Equals(分 other分)
		{
			// Compares only the fractions.
			return m分 == other分.m分;
		}

		//------------------------------------------------
		//	保持している値のハッシュコードを返す。
		//------------------------------------------------
		public override int GetHashCode()
		{
			return m分.GetHashCode();
		}
		//=============================================
		//	同値オーバーロード
		//	２つの Object が等しいかどうかを比較 
		//=============================================
		public static bool operator ==(分 p分A, 分 p分B)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(p分A, p分B))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)p分A == null) || ((object)p分B == null))
			{
				return false;
			}

			// Return true if the fields match:
			return p分A.m分 == p分B.m分;
		}
		public static bool operator !=(分 p分A, 分 p分B)
		{
			return !(p分A == p分B);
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
				// Only another 分 can be ordered; other units throw.
				throw new System.ArgumentOutOfRangeException("otherObject");	//	スロー例外
			}
			return CompareTo((分)otherObject );
		}
		//----------------------------------------------
		//	このオブジェクトをother と比較し、関係が小さい場合は負を、等しい場合は0 を、
		//	大きい場合は正を返す。
		public int CompareTo(分 other分)
		{
			return m分.CompareTo(other分.m分);
		}
		//	演算子オーバーロード
		//	未満
		public static bool operator <(分 p分A, 分 p分B)
		{
			return p分A.CompareTo(p分B) < 0;
		}
		//	演算子オーバーロード
		//	超
		public static bool operator >(分 p分A, 分 p分B)
		{

			// Reuses < with the operands swapped.
			return p分B < p分A;
		}
		//	演算子オーバーロード
		//	以下
		public static bool operator <=(分 p分A, 分 p分B)
		{
			return p分A.CompareTo(p分B)<= 0;
		}
		//	演算子オーバーロード
		//	以上
		public static bool operator >=(分 p分A, 分 p分B)
		{
			// Reuses <= with the operands swapped.
			return p分B <= p分A;
		}

		//	暗黙的な変換
		//	10進数にする
		public static implicit operator decimal(分 p分)
		{
			return p分.ConvertToDecimal;
		}
		//	明示的な変換
		//	分 → 割
		public static explicit operator 割(分 p分)
		{
			// 10 分 make one 割. For example, 25分 becomes 5/2 割.
			return new 割(p分.GetFraction / 10);
		}
		//	明示的な変換
		//	分 → 厘
		public static explicit operator 厘(分 p分)
		{
			// One 分 is 10 厘. For example, 25分 becomes 250厘.
			return new 厘(p分.GetFraction * 10);
		}
		//	暗黙的な変換
		//	分 → 比率
		public static implicit operator 比率(分 p分)
		{
			// 100 分 make one whole. For example, 25分 becomes 1/4.
			return new 比率(p分.GetFraction / 100);
		}
		//	明示的な変換
		//	分 → 倍
		public static explicit operator 倍(分 p分)
		{
			// Uses the same 100 分 per whole as the 比率 conversion.
			return new 倍(p分.GetFraction / 100);
		}

		//	明示的な変換
		//	分 → y%
		public static explicit operator Percent(分 p分)
		{
			// One 分 equals one percent, so the fraction passes through unscaled.
			return new Percent(p分.GetFraction);
		}

		public string Get単位の分類名
		{
			get
			{
				// 分 shares the 歩合 category with 厘.
				return EN単位名.歩合.ToString();
			}
		}


        //	文字列変換
        public override string ToString()
        {
            // Printed by converting to 割 first, so the text comes from 割's formatting.
            return ((割)this).ToString();
        }
    }
}
