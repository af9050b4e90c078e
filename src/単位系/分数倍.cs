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
    internal struct 分数倍 :
    I倍と割合,      //	倍 = 割合
    I単位Fraction,  //	倍 = 割合
    IGetFraction,   //	0～1だけではなく、マイナスを含めた小数 = 分数 = 分子/分母
    I単位Decimal,   //	倍 = 割合、相互変換可能
    IBase単位,		//	複数単位の基本クラス。明示的メソッド。
    IGetValue,		//	値を直接取得するメソッド
    IEquatable<分数倍>,
    IComparable
	{
		//========================================================
		//	フィールド
		//========================================================
		private Fraction m分数倍;					//	このオブジェクトが保持する値。
		/// <summary>
		/// Cached once in the constructor, so it always matches the fraction passed in and is never
		/// recomputed.
		/// </summary>
		private decimal mDecimal;					//	10進数に変換した値を保持



		//========================================================
		//	コンストラクタ
		//========================================================
		public 分数倍( Fraction pパーセント)
		{
			// Only this unit reduces on construction, so its stored fraction is always in lowest
			// terms. 2/4 is held as 1/2.
			m分数倍 = pパーセント.Get約分();
			// Computed from the reduced value, which gives the same decimal as the unreduced
			// input.
			mDecimal = m分数倍.ConvertToDecimal();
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
				return m分数倍;
			}
		}
		//	保持している値をそのまま渡す。
		//	ただし、su0.5 と返す代わりに、0.5 を返す。
		public decimal GetValue
		{
			get
			{
				// Recomputes from the fraction each time instead of reading the cached mDecimal;
				// the two give the same number.
				return m分数倍.ConvertToDecimal();
			}
		}
		//	この値がどの単位を表すか。
		public EN単位名 Get単位
		{
			get
			{
				return EN単位名.分数;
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
		//	表記上、分数倍同士、の足し算を合法にする。
		public static 分数倍 operator +(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			// The sum goes back through the constructor, so the result is reduced again.
			return new 分数倍( p分数倍A.GetFraction + p分数倍B.GetFraction );
		}

		//	表記上、分数倍同士、の引き算を合法にする。
		public static 分数倍 operator -(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			return new 分数倍( p分数倍A.GetFraction - p分数倍B.GetFraction );
		}
		//	表記上、分数倍と実数の掛け算を合法にする。
		public static 分数倍 operator *(分数倍 p分数倍A, Fraction fNumber)
		{
			// Scaling by a plain Fraction keeps the unit; 1/3 times 3/2 gives a 分数倍 of 1/2.
			return new 分数倍( p分数倍A.GetFraction * fNumber );
		}
		//	表記上、実数と分数倍の掛け算を合法にする。
		public static 分数倍 operator *(Fraction fNumber, 分数倍 p分数倍A)
		{
			return new 分数倍( fNumber * p分数倍A.GetFraction );
		}
		//	表記上、分数倍と分数倍の割り算を合法にする。
		public static Fraction operator /(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			// Dividing two values of the same unit cancels the unit, so the result is a bare
			// Fraction and not a 分数倍.
			return p分数倍A.GetFraction / p分数倍B.GetFraction;
		}
		//	表記上、分数倍と実数の割り算を合法にする。
		public static 分数倍 operator /(分数倍 p分数倍A, Fraction fNumber)
		{
			// Dividing by a plain Fraction keeps the unit.
			return new 分数倍( p分数倍A.GetFraction / fNumber );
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

			return Equals((分数倍)otherObject);
		}
		//------------------------------------------------
		//	objとこのオブジェクトが等しいか
		//	合理的な等価性の定義については、GetHashCode を参照してください。
		//------------------------------------------------
		public bool Equals(分数倍 other分数倍)
		{
			// Equality compares only the fraction; the cached decimal is ignored.
			return m分数倍 == other分数倍.m分数倍;
		}

		//------------------------------------------------
		//	保持している値のハッシュコードを返す。
		//------------------------------------------------
		public override int GetHashCode()
		{
			return m分数倍.GetHashCode();
		}
		//=============================================
		//	同値オーバーロード
		//	２つの Object が等しいかどうかを比較 
		//=============================================
		public static bool operator ==(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(p分数倍A, p分数倍B))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)p分数倍A == null) || ((object)p分数倍B == null))
			{
				return false;
			}

			// Return true if the fields match:
			return p分数倍A.m分数倍 == p分数倍B.m分数倍;
		}
		public static bool operator !=(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			return !(p分数倍A == p分数倍B);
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
				// A value of another unit cannot be ordered against this one, even if it is
				// numerically equal.
				throw new System.ArgumentOutOfRangeException("otherObject");	//	スロー例外
			}
			return CompareTo((分数倍)otherObject );
		}
		//----------------------------------------------
		//	このオブジェクトをother と比較し、関係が小さい場合は負を、等しい場合は0 を、
		//	大きい場合は正を返す。
		public int CompareTo(分数倍 other分数倍)
		{
			return m分数倍.CompareTo(other分数倍.m分数倍);
		}
		//	演算子オーバーロード
		//	未満
		public static bool operator <(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			return p分数倍A.CompareTo(p分数倍B) < 0;
		}
		//	演算子オーバーロード
		//	超
		public static bool operator >(分数倍 p分数倍A, 分数倍 p分数倍B)
		{

			// Defined through < with the operands swapped, so > and < always agree.
			return p分数倍B < p分数倍A;
		}
		//	演算子オーバーロード
		//	以下
		public static bool operator <=(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			return p分数倍A.CompareTo(p分数倍B)<= 0;
		}
		//	演算子オーバーロード
		//	以上
		public static bool operator >=(分数倍 p分数倍A, 分数倍 p分数倍B)
		{
			// Defined through <= with the operands swapped, so >= and <= always agree.
			return p分数倍B <= p分数倍A;
		}

		//	暗黙的な変換
		//	10進数にする
		public static implicit operator decimal(分数倍 p分数倍)
		{
			return p分数倍.ConvertToDecimal;
		}
		//	明示的な変換
		//	分数倍 → 割
		public static explicit operator 割(分数倍 p分数倍)
		{
			// One whole is 10 割. For example, 1/4 becomes 5/2 割 (2.5割).
			return new 割(p分数倍.GetFraction * 10);
		}
		//	明示的な変換
		//	分数倍 → 分
		public static explicit operator 分(分数倍 p分数倍)
		{
			// One whole is 100 分. For example, 1/4 becomes 25分.
			return new 分(p分数倍.GetFraction * 100);
		}
		//	明示的な変換
		//	分数倍 → 厘
		public static explicit operator 厘(分数倍 p分数倍)
		{
			// One whole is 1000 厘. For example, 1/4 becomes 250厘.
			return new 厘(p分数倍.GetFraction * 1000);
		}
		//	暗黙的な変換
		//	分数倍 → 比率
		public static implicit operator 比率(分数倍 p分数倍)
		{
			// Implicit because the ratio holds the same fraction unchanged, with no scaling.
			return new 比率(p分数倍.GetFraction);
		}
		//	明示的な変換
		//	分数倍 →y%
		public static explicit operator Percent(分数倍 p分数倍)
		{
			// Scaled by 100, so 1/4 becomes 25%.
			return new Percent(p分数倍.GetFraction * 100);
		}
		public string Get単位の分類名
		{
			get
			{
				// Reports its own unit name as its category.
				return EN単位名.分数.ToString();
			}
		}
        //	文字列変換
        public override string ToString()
        {
            return m分数倍.ToString();
        }
    }
}
