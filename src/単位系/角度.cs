/*
 * Holds an angle in degrees as one decimal inside a serializable struct, implementing the length
 * interface so that it can be handled alongside the length units. Addition, subtraction, scaling,
 * division, equality and ordering follow the same pattern as the length structs, but there are no
 * squares, cubes or conversions to other units. Two helpers reinterpret the number: Asラジアン for
 * radians and AsFraction as a whole-degree share of 360. As最小単位 copies the degree count into a
 * MilliMeter unchanged.
 */
namespace 単位系
{
    using BrabeZa;
    using System;

    /// <summary>
    /// 角度物
    /// 角度を表す構造体
    /// decimal 型にキャスト可能
    /// ﾒｯｾｰｼﾞ：Equals、CompareTo、ToString オーバーライド
    /// </summary>
    /// <remarks></remarks>
    [Serializable()]
    struct 角度 : I長さ,
        IEquatable<角度>, IComparable
    {
        #region プロパティ
        /// <summary>
        /// 角度物
        /// </summary>
        /// <remarks></remarks>
        private decimal m角度;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// 角度を作る 
        /// (角度物の数値)
        /// </summary>
        /// <remarks></remarks>
        public 角度(decimal p角度)
        {
            // Stored as given, with no wrapping into 0–360; 450 stays 450, and default(角度) holds
            // 0.
            this.m角度 = p角度;
        }
        #endregion
        #region 単位名、メッセージプロパティ
        /// <summary>
        /// IGetValueインタフェース 角度の数値別名版
        /// </summary>
        /// <remarks></remarks>
        public decimal GetValue { get { return this.m角度; } }
        /// <summary>
        /// EN単位名.角度を返す
        /// </summary>
        /// <remarks></remarks>
        public EN単位名 Get単位 { get { return EN単位名.角度; } }//角度を割り当てるため、I長さの中に入れている
        /// <summary>
        /// The decimal is converted to double before multiplying by π, so the result carries double
        /// precision: 180 gives π and 90 gives about 1.5708.
        /// </summary>
        internal double Asラジアン { get { return ((double)m角度 * Math.PI) / 180; } }
        /// <summary>
        /// The int cast truncates toward zero, so 90.5 degrees becomes Fraction(90, 360). A value
        /// outside the int range throws OverflowException.
        /// </summary>
        internal Fraction AsFraction { get { return new Fraction((int)m角度, 360); } }
        /// <summary>
        /// The text comes from the enum member's name rather than from a fixed symbol string as in
        /// the length structs.
        /// </summary>
        public string Get単位の分類名 { get { return Get単位.ToString(); } }
        #endregion
        #region メソッド (As最小単位)
        /// <summary>
        /// I長さの最小単位（ミリメートル）として、数値をそのまま返す
        /// </summary>
        /// <remarks></remarks>
        public MilliMeter As最小単位()
        {
            // No scaling is applied: 45 degrees becomes MilliMeter 45.
            return new MilliMeter(this.m角度);
        }
        #endregion
        #region 演算子オーバーロード+-*/
        #region +-
        /// <summary>
        /// 角度 の足し算
        /// </summary>
        /// <remarks></remarks>
        public static 角度 operator +(角度 p角度A, 角度 p角度B)
        {
            // Plain decimal sum with no wrap-around: 350 + 20 gives 370.
            return new 角度(p角度A.GetValue + p角度B.GetValue);
        }
        /// <summary>
        /// 引き算
        /// </summary>
        /// <remarks></remarks>
        public static 角度 operator -(角度 p角度A, 角度 p角度B)
        {
            // Can go negative: 10 - 30 gives -20.
            return new 角度(p角度A.GetValue - p角度B.GetValue);
        }
        #endregion

        #region * decimal（拡張）
        /// <summary>
        /// 角度のdecimalのかけ算を行う
        /// </summary>
        /// <remarks></remarks>
        public static 角度 operator *(角度 p角度A, decimal dNumber)
        {
            // 30 degrees * 3 gives 90 degrees.
            return new 角度(p角度A.GetValue * dNumber);
        }
        /// <summary>
        /// 逆演算を定義する
        /// </summary>
        public static 角度 operator *(decimal dNumber, 角度 p角度A)
        {
            // Reversed operand order for the same product.
            return new 角度(dNumber * p角度A.GetValue);
        }
        #endregion
        #region / decimal（拡張）
        /// <summary>
        /// 角度 の わり算
        /// </summary>
        /// <remarks></remarks>
        public static decimal operator /(角度 p角度A, 角度 p角度B)
        {
            // The ratio has no unit: 90 / 45 gives 2. A zero divisor throws DivideByZeroException.
            return p角度A.GetValue / p角度B.GetValue;
        }
        /// <summary>
        /// decimal型の数値で割る
        /// </summary>
        /// <remarks></remarks>
        public static 角度 operator /(角度 p角度A, decimal dNumber)
        {
            // 90 / 4 gives 22.5 degrees, and dividing by 0 throws DivideByZeroException.
            return new 角度(p角度A.GetValue / dNumber);
        }
        #endregion
        #endregion
        #region Equals、GetHashCode
        /// <summary>
        /// 角度 IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public override bool Equals(object otherObject)
        {
            // Only another boxed 角度 can match.
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            return Equals((角度)otherObject);
        }
        /// <summary>
        /// 角度（強い型付け） IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public bool Equals(角度 other角度)
        {
            // Compared by raw number, so 0 and 360 are different angles here.
            return (this.m角度 == other角度.m角度);
        }
        /// <summary>
        /// 数値のハッシュコードを返す
        /// </summary>
        /// <remarks></remarks>
        public override int GetHashCode()
        {
            // Hashes the field that Equals compares.
            return this.m角度.GetHashCode();
        }
        /// <summary>
        /// Equals メソッドとしての == と != 演算子オーバーロード
        /// </summary>
        /// <remarks></remarks>
        public static bool operator ==(角度 p角度A, 角度 p角度B)
        {
            if ((object)p角度A == null)
                return ((Object)p角度B == null);
            if ((object)p角度B == null)
                return false;
            // The stored decimals decide equality.
            return (p角度A.m角度 == p角度B.m角度);
        }
        public static bool operator !=(角度 p角度A, 角度 p角度B)
        {
            // Negation of ==.
            return !(p角度A == p角度B);
        }
        #endregion
        #region CompareTo
        /// <summary>
        /// IComparableインタフェース（弱い型付け)
        /// 比較メソッド
        /// </summary>
        /// <remarks></remarks>
        public Int32 CompareTo(Object otherObject)
        {
            if (otherObject == null)
            {
                // null sorts first and yields 1.
                return 1;
            }
            if (GetType() != otherObject.GetType())
            {
                // Any other type throws ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException("otherObject");
            }
            return CompareTo((角度)otherObject);
        }
        /// <summary>
        /// IComparableインタフェース（強い型付け)
        /// 比較メソッド
        /// </summary>
        /// <remarks></remarks>
        public int CompareTo(角度 other角度)
        {
            // Ordering is by raw number, so 370 sorts after 20.
            return this.m角度.CompareTo(other角度.m角度);
        }
        #endregion
        #region 大小演算子オーバーロード
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        public static Boolean operator <(角度 p角度A, 角度 p角度B)
        {
            return (p角度A.CompareTo(p角度B) < 0);
        }
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        /// <remarks></remarks>
        public static Boolean operator >(角度 p角度A, 角度 p角度B)
        {
            // Swaps the operands of <.
            return (p角度B < p角度A);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator <=(角度 p角度A, 角度 p角度B)
        {
            return (p角度A.CompareTo(p角度B) <= 0);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator >=(角度 p角度A, 角度 p角度B)
        {
            // Swaps the operands of <=.
            return (p角度B <= p角度A);
        }
        #endregion
        #region 型変換演算子オーバーロード
        #region decimal型へのキャスト
        /// <summary>
        /// 数値をdecimal型で返す
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static explicit operator decimal(角度 p角度)
        {
            // Returns the bare degree count.
            return p角度.m角度;
        }
        #endregion
        #endregion

        #region 表示文字列
        /// <summary>
        /// 表示文字列用メソッド
        /// </summary>
        /// <remarks></remarks>
        public override String ToString()
        {
            // Display is handed to the shared helper.
            return 単位拡張.ToStringTrim0(this);
        }
        #endregion
    }
}
