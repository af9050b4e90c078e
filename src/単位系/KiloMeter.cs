/*
 * Holds a kilometre length as one decimal inside a serializable struct, with the same arithmetic,
 * equality and ordering scheme as the other length structs. It is the coarsest length unit here,
 * so each conversion it defines goes down to a finer unit and is explicit. Meter, CentiMeter and
 * MilliMeter each provide an implicit conversion into KiloMeter. Multiplying lengths produces
 * Kilo平方 and Kilo立方, and dividing returns to the lower power or to a plain ratio. As最小単位 reaches
 * millimetres through the explicit MilliMeter conversion.
 */
namespace 単位系
{
    using System;

    /// <summary>
    /// KiloMeter
    /// 長さの単位 「キロメートル」を表す構造体
    /// decimal、Meter、CentiMeter、MilliMeter 型 にキャスト可能
    /// ﾒｯｾｰｼﾞ：Equals、CompareTo、ToString オーバーライド
    /// 単位系ns
    /// 　- I長さ
    ///   - I単位Decimal
    ///   - IBase単位
    ///   - IGetValue
    /// 　- IEquatable
    ///   - IComparable
    /// </summary>
    /// <remarks></remarks>
    [Serializable()]
    struct KiloMeter : 
        I長さ, //: I単位Decimal : IBase単位 : IGetValue
        IEquatable<KiloMeter>, IComparable
    {
        #region プロパティ
        /// <summary>
        /// KiloMeter
        /// 長さの数値
        /// </summary>
        /// <remarks></remarks>
        private decimal m長さ;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// KiloMeter構造体を作る 
        /// (長さの数値)
        /// </summary>
        /// <remarks></remarks>
        public KiloMeter(decimal p長さ)
        {
            // The value is stored as given; default(KiloMeter) holds 0, and there is no check for
            // sign or range.
            this.m長さ = p長さ;
        }
        #endregion
        #region 単位名、数値プロパティ
        /// <summary>
        /// IGetValueインタフェース KiloMeterの数値別名版
        /// </summary>
        /// <remarks></remarks>
        public decimal GetValue { get { return this.m長さ; } }
        /// <summary>
        /// EN単位名.KiloMeterを返す
        /// </summary>
        /// <remarks></remarks>
        public EN単位名 Get単位 { get { return EN単位名.KiloMeter; } }
        #endregion
        #region 演算子オーバーロード+-*/
        #region +-
        /// <summary>
        /// KiloMeter物 の足し算
        /// </summary>
        /// <remarks></remarks>
        public static KiloMeter operator +(KiloMeter pKiloMeterA, KiloMeter pKiloMeterB)
        {
            // Uses decimal addition, so 1.2 km + 0.8 km gives 2.0 km, and a sum beyond decimal's
            // range throws OverflowException.
            return new KiloMeter(pKiloMeterA.GetValue + pKiloMeterB.GetValue);
        }
        /// <summary>
        /// 引き算
        /// </summary>
        /// <remarks></remarks>
        public static KiloMeter operator -(KiloMeter pKiloMeterA, KiloMeter pKiloMeterB)
        {
            // Can go negative: 1 km - 3 km gives -2 km.
            return new KiloMeter(pKiloMeterA.GetValue - pKiloMeterB.GetValue);
        }
        #endregion
        #region * decimal（拡張）、Kilo平方、Kilo立方
        /// <summary>
        /// KiloMeterのdecimalのかけ算を行う
        /// </summary>
        /// <remarks></remarks>
        public static KiloMeter operator *(KiloMeter pKiloMeterA, decimal dNumber)
        {
            // Scales the length and keeps the unit, e.g. 4 km * 2.5 gives 10.0 km.
            return new KiloMeter(pKiloMeterA.GetValue * dNumber);
        }
        /// <summary>
        /// 逆演算を定義する
        /// </summary>
        public static KiloMeter operator *(decimal dNumber, KiloMeter pKiloMeterA)
        {
            // Mirror overload, so a factor written first also compiles; both orders give the same
            // value.
            return new KiloMeter(dNumber * pKiloMeterA.GetValue);
        }
        /// <summary>
        /// KiloMeter*KiloMeter= 長さ二乗（Kilo平方）
        /// </summary>
        /// <remarks></remarks>
        public static Kilo平方 operator *(KiloMeter pKiloMeterA, KiloMeter pKiloMeterB)
        {
            // Area in square kilometres: 2 km * 3 km gives Kilo平方 6.
            return new Kilo平方(pKiloMeterA.GetValue * pKiloMeterB.GetValue);
        }
        /// <summary>
        /// Kilo平方*KiloMeter=3乗（Kilo立方）
        /// </summary>
        public static Kilo立方 operator *(Kilo平方 pKilo平方, KiloMeter pKiloMeter)
        {
            // Volume: Kilo平方 6 times 2 km gives Kilo立方 12.
            return new Kilo立方(pKilo平方.GetValue * pKiloMeter.GetValue);
        }
        /// <summary>
        /// Same product with the operands swapped, so length * area also compiles.
        /// </summary>
        public static Kilo立方 operator *(KiloMeter pKiloMeter, Kilo平方 pKilo平方)
        {
            return new Kilo立方(pKiloMeter.GetValue * pKilo平方.GetValue);
        }
        #endregion
        #region / decimal（拡張）、Kilo平方、Kilo立方
        /// <summary>
        /// Kilo立方を KiloMeterで割ると Kilo平方に戻る
        /// </summary>
        /// <remarks></remarks>
        public static Kilo平方 operator /(Kilo立方 pKilo立方, KiloMeter pKiloMeter)
        {
            // Kilo立方 12 / 2 km gives Kilo平方 6; a zero length throws DivideByZeroException.
            return new Kilo平方(pKilo立方.GetValue / pKiloMeter.GetValue);
        }
        /// <summary>
        /// Kilo平方を KiloMeterで割ると KiloMeterに戻る
        /// </summary>
        public static KiloMeter operator /(Kilo平方 pKilo平方, KiloMeter pKiloMeter)
        {
            // Kilo平方 6 / 3 km gives 2 km. A quotient that does not terminate is rounded to decimal
            // precision.
            return new KiloMeter(pKilo平方.GetValue / pKiloMeter.GetValue);
        }
        /// <summary>
        /// KiloMeter同士のわり算はdecimal型を返す
        /// </summary>
        /// <remarks></remarks>
        public static decimal operator /(KiloMeter pKiloMeterA, KiloMeter pKiloMeterB)
        {
            // The units cancel: 5 km / 2 km gives the ratio 2.5. A zero divisor throws
            // DivideByZeroException.
            return pKiloMeterA.GetValue / pKiloMeterB.GetValue;//結果はdecimal型
        }
        /// <summary>
        /// decimal型の数値で割る
        /// </summary>
        /// <remarks></remarks>
        public static KiloMeter operator /(KiloMeter pKiloMeterA, decimal dNumber)
        {
            // 10 km / 4 gives 2.5 km, and dividing by 0 throws DivideByZeroException.
            return new KiloMeter(pKiloMeterA.GetValue / dNumber);
        }
        #endregion
        #endregion
        #region Equals、GetHashCode
        /// <summary>
        /// KiloMeter物 IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public override bool Equals(object otherObject)
        {
            // Requires the exact same runtime type, so a boxed Meter of 1000 never equals a
            // KiloMeter of 1.
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            // Unboxes the value and reuses the typed overload, so both paths share one rule.
            return Equals((KiloMeter)otherObject);
        }
        /// <summary>
        /// KiloMeter物（強い型付け） IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public bool Equals(KiloMeter otherKiloMeter)
        {
            // Trailing zeros do not matter, because decimal compares by value: 2.0 km equals 2 km.
            return (this.m長さ == otherKiloMeter.m長さ);
        }
        /// <summary>
        /// 数値のハッシュコードを返す
        /// </summary>
        /// <remarks></remarks>
        public override int GetHashCode()
        {
            // Hashes the same field that Equals compares, so hashed collections key on the numeric
            // value.
            return this.m長さ.GetHashCode();
        }
        /// <summary>
        /// Equals メソッドとしての == と != 演算子オーバーロード
        /// </summary>
        /// <remarks></remarks>
        public static bool operator ==(KiloMeter pKiloMeter1, KiloMeter pKiloMeter2)
        {
            if ((Object)pKiloMeter1 == null)
                return ((Object)pKiloMeter2 == null);
            if ((Object)pKiloMeter2 == null)
                return false;
            // Equality comes down to comparing the two stored decimals, as Equals(KiloMeter) does.
            return (pKiloMeter1.m長さ == pKiloMeter2.m長さ);
        }
        public static bool operator !=(KiloMeter pKiloMeter1, KiloMeter pKiloMeter2)
        {
            // The negation of == keeps the two operators in agreement.
            return !(pKiloMeter1 == pKiloMeter2);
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
                // A null argument sorts below every KiloMeter and yields 1.
                return 1;
            }
            if (GetType() != otherObject.GetType())
            {
                // No conversion between units is attempted; any non-KiloMeter argument throws
                // ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException("otherObject");
            }
            return CompareTo((KiloMeter)otherObject);
        }
        /// <summary>
        /// IComparableインタフェース（強い型付け)
        /// 比較メソッド
        /// </summary>
        /// <remarks></remarks>
        public Int32 CompareTo(KiloMeter otherKiloMeter)
        {
            // Only the sign matters: 1 km compared with 2 km gives a negative number.
            return this.m長さ.CompareTo(otherKiloMeter.m長さ);
        }
        #endregion
        #region 大小演算子オーバーロード
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        public static Boolean operator <(KiloMeter pKiloMeter1, KiloMeter pKiloMeter2)
        {
            return (pKiloMeter1.CompareTo(pKiloMeter2) < 0);
        }
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        /// <remarks></remarks>
        public static Boolean operator >(KiloMeter pKiloMeter1, KiloMeter pKiloMeter2)
        {
            // Defined by swapping the operands of <.
            return (pKiloMeter2 < pKiloMeter1);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator <=(KiloMeter pKiloMeter1, KiloMeter pKiloMeter2)
        {
            return (pKiloMeter1.CompareTo(pKiloMeter2) <= 0);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator >=(KiloMeter pKiloMeter1, KiloMeter pKiloMeter2)
        {
            // Defined by swapping the operands of <=.
            return (pKiloMeter2 <= pKiloMeter1);
        }
        #endregion
        #region メソッド (As最小単位)
        /// <summary>
        /// 最小単位（ミリメートル）に変換して返す
        /// </summary>
        /// <remarks></remarks>
        public MilliMeter As最小単位()
        {
            // Uses the explicit MilliMeter conversion, so 1.5 km comes back as 1500000.0 mm.
            return (MilliMeter)this;
        }
        #endregion
        #region 型変換演算子オーバーロード
        #region ダウンキャスト
        /// <summary>
        /// KiloMeter型からMeter型への明示的変換
        /// </summary>
        public static explicit operator Meter(KiloMeter pKiloMeter)
        {
            // 1000 m per kilometre: 2.5 km becomes 2500.0 m.
            return new Meter(pKiloMeter.m長さ * 1000);
        }
        /// <summary>
        /// KiloMeter型からCentiMeter型への明示的変換
        /// </summary>
        public static explicit operator CentiMeter(KiloMeter pKiloMeter)
        {
            // 100000 cm per kilometre: 0.3 km becomes 30000.0 cm. A very large value makes the
            // multiplication throw OverflowException.
            return new CentiMeter(pKiloMeter.m長さ * 100000);
        }
        /// <summary>
        /// KiloMeter型からMilliMeter型への明示的変換
        /// </summary>
        public static explicit operator MilliMeter(KiloMeter pKiloMeter)
        {
            // One million mm per kilometre. This is the largest multiplier among the length
            // structs, so it overflows first: values above roughly decimal.MaxValue divided by
            // 1000000 throw OverflowException.
            return new MilliMeter(pKiloMeter.m長さ * 1000000);
        }
        #endregion
        #region decimal型へのキャスト
        /// <summary>
        /// 数値をdecimal型で返す
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static explicit operator decimal(KiloMeter pKiloMeter)
        {
            // Returns the raw number without its unit; the caller must remember that it counts
            // kilometres.
            return pKiloMeter.m長さ;
        }
        #endregion
        #region 数え方型へのキャスト
        /// <summary>
        /// 数え方型への明示的変換
        /// </summary>
        public static explicit operator 数え方(KiloMeter pKiloMeter)
        {
            // The int cast drops the fraction toward zero, so 1.9 becomes 1, and the count is
            // tagged KiloMeter.
            return new 数え方((int)pKiloMeter.m長さ, EN単位名.KiloMeter);
        }
        #endregion
        #endregion
        #region CaretakerSystem
        /// <summary>
        /// A fixed symbol that does not depend on the stored number.
        /// </summary>
        public string Get単位の分類名 { get { return "km"; } }//単位名による分類用
        #endregion
        #region 表示文字列
        /// <summary>
        /// 表示文字列用メソッド
        /// </summary>
        /// <remarks></remarks>
        public override String ToString()
        {
            // Display is delegated to the shared helper that every length struct here also calls.
            return 単位拡張.ToStringTrim0(this);
        }
        #endregion
    }
}
