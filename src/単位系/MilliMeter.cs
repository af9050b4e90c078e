/*
 * Represents a length in millimetres as one decimal, the finest length unit here, inside a
 * serializable struct. Arithmetic, squares, cubes, equality and ordering follow the same pattern
 * as the other length structs. Each conversion out of MilliMeter goes to a coarser unit and is
 * implicit, so a MilliMeter can be passed where a KiloMeter, Meter or CentiMeter is expected. The
 * other length structs reach millimetres through their explicit MilliMeter conversions, which they
 * also use for As最小単位.
 */
namespace 単位系
{
    using System;

    /// <summary>
    /// MilliMeter
    /// 長さの単位 「ミリメートル」を「ｍｍ」で表す構造体
    /// 数値的精度の違いによる型変換に対応（暗黙的／明示的）
    /// 同一型、KiloMeter、Meter、CentiMeter 型にキャスト
    /// ﾒｯｾｰｼﾞ：Equals、CompareTo、ToString オーバーライド
    /// </summary>
    /// <remarks></remarks>
    [Serializable()]
    struct MilliMeter : I長さ, //: I単位Decimal : IBase単位 : IGetValue
        IEquatable<MilliMeter>, IComparable
    {
        #region プロパティ
        /// <summary>
        /// MilliMeter
        /// 長さの数値
        /// </summary>
        /// <remarks></remarks>
        private decimal m長さ;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// MilliMeter構造体を作る 
        /// (長さの数値)
        /// </summary>
        /// <remarks></remarks>
        public MilliMeter(decimal p長さ)
        {
            // Stored without validation; default(MilliMeter) holds 0.
            this.m長さ = p長さ;
        }
        #endregion
        #region 単位名、数値プロパティ
        /// <summary>
        /// IGetValueインタフェース MilliMeterの数値別名版
        /// </summary>
        /// <remarks></remarks>
        public decimal GetValue { get { return this.m長さ; } }
        /// <summary>
        /// EN単位名.MilliMeterを返す
        /// </summary>
        /// <remarks></remarks>
        public EN単位名 Get単位 { get { return EN単位名.MilliMeter; } }
        #endregion
        #region 演算子オーバーロード+-*/
        #region +-
        /// <summary>
        /// MilliMeter物 の足し算
        /// </summary>
        /// <remarks></remarks>
        public static MilliMeter operator +(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            // decimal addition: 2.5 mm + 0.5 mm gives 3.0 mm, and overflow throws
            // OverflowException.
            return new MilliMeter(pMeterA.GetValue + pMeterB.GetValue);
        }
        /// <summary>
        /// 引き算
        /// </summary>
        /// <remarks></remarks>
        public static MilliMeter operator -(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            // Can go negative: 1 mm - 2 mm gives -1 mm.
            return new MilliMeter(pMeterA.GetValue - pMeterB.GetValue);
        }
        #endregion
        #region * decimal（拡張）、Milli平方、Milli立方
        /// <summary>
        /// MilliMeterのdecimalのかけ算を行う
        /// </summary>
        /// <remarks></remarks>
        public static MilliMeter operator *(MilliMeter pMeterA, decimal dNumber)
        {
            // 8 mm * 0.25 gives 2.00 mm; the unit is kept.
            return new MilliMeter(pMeterA.GetValue * dNumber);
        }
        /// <summary>
        /// 逆演算を定義する
        /// </summary>
        public static MilliMeter operator *(decimal dNumber, MilliMeter pMeterA)
        {
            // Same product with the factor written first.
            return new MilliMeter(dNumber * pMeterA.GetValue);
        }
        /// <summary>
        /// MilliMeter*MilliMeter= 長さ二乗（Milli平方）
        /// </summary>
        /// <remarks></remarks>
        public static Milli平方 operator *(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            // Area: 10 mm * 20 mm gives Milli平方 200.
            return new Milli平方(pMeterA.GetValue * pMeterB.GetValue);
        }
        /// <summary>
        /// Milli平方*MilliMeter=3乗（Milli立方）
        /// </summary>
        public static Milli立方 operator *(Milli平方 pMilli平方, MilliMeter pMilliMeter)
        {
            // Volume: Milli平方 200 times 5 mm gives Milli立方 1000.
            return new Milli立方(pMilli平方.GetValue * pMilliMeter.GetValue);
        }
        /// <summary>
        /// Swapped-operand form of the product above.
        /// </summary>
        public static Milli立方 operator *(MilliMeter pMilliMeter, Milli平方 pMilli平方)
        {
            return new Milli立方(pMilliMeter.GetValue * pMilli平方.GetValue);
        }
        #endregion
        #region / decimal（拡張）、Milli平方、Milli立方
        /// <summary>
        /// Milli立方を MilliMeterで割ると Milli平方に戻る
        /// </summary>
        /// <remarks></remarks>
        public static Milli平方 operator /(Milli立方 pMilli立方, MilliMeter pMilliMeter)
        {
            // Milli立方 1000 / 5 mm gives Milli平方 200; a zero length throws DivideByZeroException.
            return new Milli平方(pMilli立方.GetValue / pMilliMeter.GetValue);
        }
        /// <summary>
        /// Milli平方を MilliMeterで割ると MilliMeterに戻る
        /// </summary>
        public static MilliMeter operator /(Milli平方 pMilli平方, MilliMeter pMilliMeter)
        {
            // Milli平方 200 / 20 mm gives 10 mm. A quotient that does not terminate is rounded to
            // decimal precision.
            return new MilliMeter(pMilli平方.GetValue / pMilliMeter.GetValue);
        }
        /// <summary>
        /// MilliMeter同士のわり算はdecimal型を返す
        /// </summary>
        /// <remarks></remarks>
        public static decimal operator /(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            // The units cancel: 30 mm / 12 mm gives the ratio 2.5. A zero divisor throws
            // DivideByZeroException.
            return pMeterA.GetValue / pMeterB.GetValue;
        }
        /// <summary>
        /// decimal型の数値で割る
        /// </summary>
        /// <remarks></remarks>
        public static MilliMeter operator /(MilliMeter pMeterA, decimal dNumber)
        {
            // 9 mm / 2 gives 4.5 mm, and dividing by 0 throws DivideByZeroException.
            return new MilliMeter(pMeterA.GetValue / dNumber);
        }
        #endregion
        #endregion
        #region Equals、GetHashCode
        /// <summary>
        /// MilliMeter物 IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                // Any other runtime type, including a boxed CentiMeter of the same length,
                // compares unequal.
                return false;
            }
            return Equals((MilliMeter)otherObject);
        }
        /// <summary>
        /// MilliMeter物（強い型付け） IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public bool Equals(MilliMeter otherMilliMeter)
        {
            // Equality is by decimal value, so 5.0 mm equals 5 mm.
            return (this.m長さ == otherMilliMeter.m長さ);
        }
        /// <summary>
        /// 数値のハッシュコードを返す
        /// </summary>
        /// <remarks></remarks>
        public override int GetHashCode()
        {
            // Hashes the field that Equals compares.
            return this.m長さ.GetHashCode();
        }
        /// <summary>
        /// Equals メソッドとしての == と != 演算子オーバーロード
        /// </summary>
        /// <remarks></remarks>
        public static bool operator ==(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            if ((Object)pMeterA == null)
                return ((Object)pMeterB == null);
            if ((Object)pMeterB == null)
                return false;
            // The stored decimals alone decide equality.
            return (pMeterA.m長さ == pMeterB.m長さ);
        }
        public static bool operator !=(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            // The negation of == keeps both operators in step.
            return !(pMeterA == pMeterB);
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
                // No conversion between units; any other type throws ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException("otherObject");
            }
            return CompareTo((MilliMeter)otherObject);
        }
        /// <summary>
        /// IComparableインタフェース（強い型付け)
        /// 比較メソッド
        /// </summary>
        /// <remarks></remarks>
        public Int32 CompareTo(MilliMeter otherMilliMeter)
        {
            // Sign only: 4 mm compared with 4.0 mm gives 0.
            return this.m長さ.CompareTo(otherMilliMeter.m長さ);
        }
        #endregion
        #region 大小演算子オーバーロード
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        public static Boolean operator <(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            return (pMeterA.CompareTo(pMeterB) < 0);
        }
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        /// <remarks></remarks>
        public static Boolean operator >(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            // Swaps the operands of <.
            return (pMeterB < pMeterA);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator <=(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            return (pMeterA.CompareTo(pMeterB) <= 0);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator >=(MilliMeter pMeterA, MilliMeter pMeterB)
        {
            // Swaps the operands of <=.
            return (pMeterB <= pMeterA);
        }
        #endregion
        #region メソッド (As最小単位)
        /// <summary>
        /// 最小単位（ミリメートル）なので自身を返す
        /// </summary>
        /// <remarks></remarks>
        public MilliMeter As最小単位()
        {
            // Already in the smallest unit, so the struct returns a copy of itself with no
            // arithmetic.
            return this;
        }
        #endregion
        #region 型変換演算子オーバーロード
        #region 暗黙の型変換
        /// <summary>
        /// MilliMeter型からKiloMeter型への暗黙の型変換
        /// </summary>
        public static implicit operator KiloMeter(MilliMeter pMilliMeter)
        {
            // 0.000001 km per millimetre: 2500 mm becomes 0.002500 km.
            return new KiloMeter(pMilliMeter.m長さ * 0.000001m);
        }
        /// <summary>
        /// MilliMeter型からMeter型への暗黙の型変換
        /// </summary>
        public static implicit operator Meter(MilliMeter pMilliMeter)
        {
            // 2500 mm becomes 2.500 m.
            return new Meter(pMilliMeter.m長さ * 0.001m);
        }
        /// <summary>
        /// MilliMeter型からCentiMeter型への暗黙の型変換
        /// </summary>
        public static implicit operator CentiMeter(MilliMeter pMilliMeter)
        {
            // 25 mm becomes 2.5 cm.
            return new CentiMeter(pMilliMeter.m長さ * 0.1m);
        }
        #endregion
        #region decimal型へのキャスト
        /// <summary>
        /// 数値をdecimal型で返す
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static explicit operator decimal(MilliMeter pMilliMeter)
        {
            // Returns the bare number, which the caller must treat as millimetres.
            return pMilliMeter.m長さ;
        }
        #endregion
        #region 数え方型へのキャスト
        /// <summary>
        /// 数え方型への明示的変換
        /// </summary>
        public static explicit operator 数え方(MilliMeter pMilliMeter)
        {
            // The int cast truncates toward zero, so 7.8 mm counts as 7. A value beyond the int
            // range throws OverflowException. The count is tagged as MilliMeter.
            return new 数え方((int)pMilliMeter.m長さ, EN単位名.MilliMeter);
        }
        #endregion
        #endregion
        #region CaretakerSystem
        /// <summary>
        /// A fixed symbol, regardless of the value.
        /// </summary>
        public string Get単位の分類名 { get { return "mm"; } }//単位名による分類用
        #endregion
        #region 表示文字列
        /// <summary>
        /// 表示文字列用メソッド
        /// </summary>
        /// <remarks></remarks>
        public override String ToString()
        {
            // Display is handled by the shared helper.
            return 単位拡張.ToStringTrim0(this);
        }
        #endregion
    }
}
