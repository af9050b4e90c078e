namespace 単位系
{
    using System;
    using BrabeZa;

	//========================================================
	//	分数型の倍を表すクラス。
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
    internal struct 倍 :
    I倍と割合,      //	倍 = 割合
    I単位Fraction,  //	倍 = 割合
    IGetFraction,   //	0～1だけではなく、マイナスを含めた小数 = 分数 = 分子/分母
    I単位Decimal,   //	倍 = 割合、相互変換可能
    IBase単位,		//	複数単位の基本クラス。明示的メソッド。
    IGetValue,		//	値を直接取得するメソッド
    IEquatable<倍>,
    IComparable
	{
		//========================================================
		//	フィールド
		//========================================================
		private Fraction m倍;					//	このオブジェクトが保持する値。
		/// <summary>
		/// Cached once in the constructor from the unreduced fraction.
		/// </summary>
		private decimal mDecimal;					//	10進数に変換した値を保持



		//========================================================
		//	コンストラクタ
		//========================================================
		public 倍( Fraction pパーセント)
		{
			// Stored as given, without reduction; 分数倍 is the unit that reduces.
			m倍 = pパーセント;
			mDecimal = m倍.ConvertToDecimal();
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
				return m倍;
			}
		}
		//	保持している値をそのまま渡す。
		//	ただし、su0.5 と返す代わりに、0.5 を返す。
		public decimal GetValue
		{
			get
			{
				return m倍.ConvertToDecimal();
			}
		}
		//	この値がどの単位を表すか。
		public EN単位名 Get単位
		{
			get
			{
				return EN単位名.倍;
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
		//	表記上、倍同士、の足し算を合法にする。
		public static 倍 operator +(倍 p倍A, 倍 p倍B)
		{
			// Sums stay in 倍 and are not reduced.
			return new 倍( p倍A.GetFraction + p倍B.GetFraction );
		}

		//	表記上、倍同士、の引き算を合法にする。
		public static 倍 operator -(倍 p倍A, 倍 p倍B)
		{
			return new 倍( p倍A.GetFraction - p倍B.GetFraction );
		}
		//	表記上、倍と実数の掛け算を合法にする。
		public static 倍 operator *(倍 p倍A, Fraction fNumber)
		{
			return new 倍( p倍A.GetFraction * fNumber );
		}
		//	表記上、実数と倍の掛け算を合法にする。
		public static 倍 operator *(Fraction fNumber, 倍 p倍A)
		{
			return new 倍( fNumber * p倍A.GetFraction );
		}
		//	表記上、倍と倍の割り算を合法にする。
		public static Fraction operator /(倍 p倍A, 倍 p倍B)
		{
			// Dividing two multiples cancels the unit and yields a bare Fraction.
			return p倍A.GetFraction / p倍B.GetFraction;
		}
		//	表記上、倍と実数の割り算を合法にする。
		public static 倍 operator /(倍 p倍A, Fraction fNumber)
		{
			return new 倍( p倍A.GetFraction / fNumber );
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

			return Equals((倍)otherObject);
		}
		//------------------------------------------------
		//	objとこのオブジェクトが等しいか
		//	合理的な等価性の定義については、GetHashCode を参照してください。
		//------------------------------------------------
		public bool Equals(倍 other倍)
		{
			// Compares only the fractions.
			return m倍 == other倍.m倍;
		}

		//------------------------------------------------
		//	保持している値のハッシュコードを返す。
		//------------------------------------------------
		public override int GetHashCode()
		{
			return m倍.GetHashCode();
		}
		//=============================================
		//	同値オーバーロード
		//	２つの Object が等しいかどうかを比較 
		//=============================================
		public static bool operator ==(倍 p倍A, 倍 p倍B)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(p倍A, p倍B))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)p倍A == null) || ((object)p倍B == null))
			{
				return false;
			}

			// Return true if the fields match:
			return p倍A.m倍 == p倍B.m倍;
		}
		public static bool operator !=(倍 p倍A, 倍 p倍B)
		{
			return !(p倍A == p倍B);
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
				// Only another 倍 can be ordered; 比率 values throw even when equal.
				throw new System.ArgumentOutOfRangeException("otherObject");	//	スロー例外
			}
			return CompareTo((倍)otherObject );
		}
		//----------------------------------------------
		//	このオブジェクトをother と比較し、関係が小さい場合は負を、等しい場合は0 を、
		//	大きい場合は正を返す。
		public int CompareTo(倍 other倍)
		{
			return m倍.CompareTo(other倍.m倍);
		}
		//	演算子オーバーロード
		//	未満
		public static bool operator <(倍 p倍A, 倍 p倍B)
		{
			return p倍A.CompareTo(p倍B) < 0;
		}
		//	演算子オーバーロード
		//	超
		public static bool operator >(倍 p倍A, 倍 p倍B)
		{

			// Reuses < with the operands swapped.
			return p倍B < p倍A;
		}
		//	演算子オーバーロード
		//	以下
		public static bool operator <=(倍 p倍A, 倍 p倍B)
		{
			return p倍A.CompareTo(p倍B)<= 0;
		}
		//	演算子オーバーロード
		//	以上
		public static bool operator >=(倍 p倍A, 倍 p倍B)
		{
			// Reuses <= with the operands swapped.
			return p倍B <= p倍A;
		}

		//	暗黙的な変換
		//	10進数にする
		public static implicit operator decimal(倍 p倍)
		{
			return p倍.ConvertToDecimal;
		}
		//	明示的な変換
		//	倍 → 割
		public static explicit operator 割(倍 p倍)
		{
			// One whole is 10 割. For example, 3/2 becomes 15割.
			return new 割(p倍.GetFraction * 10);
		}
		//	明示的な変換
		//	倍 → 分
		public static explicit operator 分(倍 p倍)
		{
			// One whole is 100 分. For example, 3/2 becomes 150分.
			return new 分(p倍.GetFraction * 100);
		}
		//	明示的な変換
		//	倍 → 厘
		public static explicit operator 厘(倍 p倍)
		{
			// One whole is 1000 厘. For example, 3/2 becomes 1500厘.
			return new 厘(p倍.GetFraction * 1000);
		}
		//	暗黙的な変換
		//	倍 → 比率
		public static implicit operator 比率(倍 p倍)
		{
			// Implicit because the fraction is carried over unscaled.
			return new 比率(p倍.GetFraction);
		}
		//	明示的な変換
		//	倍 → y%
		public static explicit operator Percent(倍 p倍)
		{
			// Scaled by 100, so 3/2 becomes 150%.
			return new Percent(p倍.GetFraction * 100);
		}
		public string Get単位の分類名
		{
			get
			{
				return EN単位名.倍.ToString();
			}
		}
        //	文字列変換
		public override string ToString()
		{
			// Printing uses ToStringTrim0 instead of the plain fraction text that 分数倍 uses.
			return this.ToStringTrim0();
		}
    }
}
