/*
 * Wraps one decimal count of centimetres in a serializable struct and builds arithmetic, equality,
 * ordering and unit conversion on that number. Each operator reads its operands through GetValue
 * or the private field and returns a new value, and no member shown changes the field after
 * construction. Multiplying lengths climbs to Centi平方 and Centi立方, and dividing by a length walks
 * back down. A CentiMeter divided by a CentiMeter gives a bare decimal ratio. Conversions to
 * coarser units are implicit, while the conversion to MilliMeter is explicit and is also what
 * As最小単位 uses.
 */
namespace 単位系
{
    using System;

    /// <summary>
    /// CentiMeter
    /// 長さの単位 「センチメートル」を表す構造体
    /// decimal、MilliMeter 型 にキャスト可能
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
    struct CentiMeter : 
        I長さ, //: I単位Decimal : IBase単位 : IGetValue
        IEquatable<CentiMeter>, IComparable
    {
        #region プロパティ
        /// <summary>
        /// CentiMeter
        /// 長さの数値
        /// </summary>
        /// <remarks></remarks>
        private decimal m長さ;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// CentiMeter構造体を作る 
        /// (長さの数値)
        /// </summary>
        /// <remarks></remarks>
        public CentiMeter(decimal p長さ)
        {
            // The number is stored as given, so negative, zero and fractional lengths are all
            // accepted; default(CentiMeter) holds 0.
            this.m長さ = p長さ;
        }
        #endregion
        #region 単位名、数値プロパティ
        /// <summary>
        /// IGetValueインタフェース CentiMeterの数値別名版
        /// </summary>
        /// <remarks></remarks>
        public decimal GetValue { get { return this.m長さ; } }
        /// <summary>
        /// EN単位名.CentiMeterを返す
        /// </summary>
        /// <remarks></remarks>
        public EN単位名 Get単位 { get { return EN単位名.CentiMeter; } }
        #endregion
        #region 演算子オーバーロード+-*/
        #region +-
        /// <summary>
        /// CentiMeter物 の足し算
        /// </summary>
        /// <remarks></remarks>
        public static CentiMeter operator +(CentiMeter pCentiMeterA, CentiMeter pCentiMeterB)
        {
            // Uses decimal addition, so a sum beyond decimal's range throws OverflowException
            // rather than wrapping; 2.5 cm + 1.25 cm gives 3.75 cm.
            return new CentiMeter(pCentiMeterA.GetValue + pCentiMeterB.GetValue);
        }
        /// <summary>
        /// 引き算
        /// </summary>
        /// <remarks></remarks>
        public static CentiMeter operator -(CentiMeter pCentiMeterA, CentiMeter pCentiMeterB)
        {
            // There is no floor at zero: 1 cm - 3 cm yields -2 cm.
            return new CentiMeter(pCentiMeterA.GetValue - pCentiMeterB.GetValue);
        }
        #endregion
        #region * decimal（拡張）、Centi平方、Centi立方
        /// <summary>
        /// CentiMeterのdecimalのかけ算を行う
        /// </summary>
        /// <remarks></remarks>
        public static CentiMeter operator *(CentiMeter pCentiMeterA, decimal dNumber)
        {
            // Scales by a plain factor and keeps the unit, e.g. 12 cm * 0.5 gives 6.0 cm.
            return new CentiMeter(pCentiMeterA.GetValue * dNumber);
        }
        /// <summary>
        /// 逆演算を定義する
        /// </summary>
        public static CentiMeter operator *(decimal dNumber, CentiMeter pCentiMeterA)
        {
            // Mirror of the overload above, so that a factor written first also compiles; both
            // orders give the same value.
            return new CentiMeter(dNumber * pCentiMeterA.GetValue);
        }
        /// <summary>
        /// CentiMeter*CentiMeter= 長さ二乗（Centi平方）
        /// </summary>
        /// <remarks></remarks>
        public static Centi平方 operator *(CentiMeter pCentiMeterA, CentiMeter pCentiMeterB)
        {
            // Area in square centimetres: 3 cm * 4 cm gives Centi平方 12.
            return new Centi平方(pCentiMeterA.GetValue * pCentiMeterB.GetValue);
        }
        /// <summary>
        /// Centi平方*CentiMeter=3乗（Centi立方）
        /// </summary>
        public static Centi立方 operator *(Centi平方 pCenti平方, CentiMeter pCentiMeter)
        {
            // Volume: Centi平方 12 times 5 cm gives Centi立方 60.
            return new Centi立方(pCenti平方.GetValue * pCentiMeter.GetValue);
        }
        /// <summary>
        /// Same product with the operands swapped, so 5 cm * area also compiles.
        /// </summary>
        public static Centi立方 operator *(CentiMeter pCentiMeter, Centi平方 pCenti平方)
        {
            return new Centi立方(pCentiMeter.GetValue * pCenti平方.GetValue);
        }
        #endregion
        #region / decimal（拡張）、Centi平方、Centi立方
        /// <summary>
        /// Centi立方を CentiMeterで割ると Centi平方に戻る
        /// </summary>
        /// <remarks></remarks>
        public static Centi平方 operator /(Centi立方 pCenti立方, CentiMeter pCentiMeter)
        {
            // Undoes the volume product: Centi立方 60 / 5 cm gives Centi平方 12. A zero length throws
            // DivideByZeroException.
            return new Centi平方(pCenti立方.GetValue / pCentiMeter.GetValue);
        }
        /// <summary>
        /// Centi平方を CentiMeterで割ると CentiMeterに戻る
        /// </summary>
        public static CentiMeter operator /(Centi平方 pCenti平方, CentiMeter pCentiMeter)
        {
            // Centi平方 12 / 4 cm gives 3 cm. A quotient that does not terminate, such as 10 / 3, is
            // rounded to decimal precision, so this step is not always an exact inverse of the
            // multiplication.
            return new CentiMeter(pCenti平方.GetValue / pCentiMeter.GetValue);
        }
        /// <summary>
        /// CentiMeter同士のわり算はdecimal型を返す
        /// </summary>
        /// <remarks></remarks>
        public static decimal operator /(CentiMeter pCentiMeterA, CentiMeter pCentiMeterB)
        {
            // The units cancel, so the ratio carries no unit: 300 cm / 150 cm gives 2. A zero
            // divisor throws DivideByZeroException.
            return pCentiMeterA.GetValue / pCentiMeterB.GetValue;//結果はdecimal型
        }
        /// <summary>
        /// decimal型の数値で割る
        /// </summary>
        /// <remarks></remarks>
        public static CentiMeter operator /(CentiMeter pCentiMeterA, decimal dNumber)
        {
            // Divides by a plain factor: 9 cm / 4 gives 2.25 cm, and dividing by 0 throws
            // DivideByZeroException.
            return new CentiMeter(pCentiMeterA.GetValue / dNumber);
        }
        #endregion
        #endregion
        #region Equals、GetHashCode
        /// <summary>
        /// CentiMeter物 IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public override bool Equals(object otherObject)
        {
            // The exact runtime type must match, so a CentiMeter of 100 never equals a boxed Meter
            // of 1, even though the two lengths are the same.
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            // Unboxes the value and defers to the typed overload, so both Equals paths share one
            // rule.
            return Equals((CentiMeter)otherObject);
        }
        /// <summary>
        /// CentiMeter物（強い型付け） IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public bool Equals(CentiMeter otherCentiMeter)
        {
            // decimal equality ignores trailing zeros, so 1.0 cm equals 1.00 cm.
            return (this.m長さ == otherCentiMeter.m長さ);
        }
        /// <summary>
        /// 数値のハッシュコードを返す
        /// </summary>
        /// <remarks></remarks>
        public override int GetHashCode()
        {
            // Hashes the same decimal field that Equals compares, so hashed collections key on the
            // numeric value.
            return this.m長さ.GetHashCode();
        }
        /// <summary>
        /// Equals メソッドとしての == と != 演算子オーバーロード
        /// </summary>
        /// <remarks></remarks>
        public static bool operator ==(CentiMeter pCentiMeter1, CentiMeter pCentiMeter2)
        {
            if ((Object)pCentiMeter1 == null)
                return ((Object)pCentiMeter2 == null);
            if ((Object)pCentiMeter2 == null)
                return false;
            // The outcome rests on comparing the stored decimals, which is the same rule that
            // Equals(CentiMeter) applies.
            return (pCentiMeter1.m長さ == pCentiMeter2.m長さ);
        }
        public static bool operator !=(CentiMeter pCentiMeter1, CentiMeter pCentiMeter2)
        {
            // Defined as the negation of ==, so the two operators cannot disagree.
            return !(pCentiMeter1 == pCentiMeter2);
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
            // A null argument sorts before any centimetre value and returns 1 instead of throwing.
            if (otherObject == null)
            {
                return 1;
            }
            if (GetType() != otherObject.GetType())
            {
                // Comparing against another unit type, such as a boxed Meter, throws
                // ArgumentOutOfRangeException; no unit conversion is attempted.
                throw new ArgumentOutOfRangeException("otherObject");
            }
            return CompareTo((CentiMeter)otherObject);
        }
        /// <summary>
        /// IComparableインタフェース（強い型付け)
        /// 比較メソッド
        /// </summary>
        /// <remarks></remarks>
        public Int32 CompareTo(CentiMeter otherCentiMeter)
        {
            // Passes on the sign from decimal.CompareTo: 2 cm compared with 5 cm gives a negative
            // number.
            return this.m長さ.CompareTo(otherCentiMeter.m長さ);
        }
        #endregion
        #region 大小演算子オーバーロード
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        public static Boolean operator <(CentiMeter pCentiMeter1, CentiMeter pCentiMeter2)
        {
            return (pCentiMeter1.CompareTo(pCentiMeter2) < 0);
        }
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        /// <remarks></remarks>
        public static Boolean operator >(CentiMeter pCentiMeter1, CentiMeter pCentiMeter2)
        {
            // Swaps the operands of <, so a > b holds exactly when b < a.
            return (pCentiMeter2 < pCentiMeter1);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator <=(CentiMeter pCentiMeter1, CentiMeter pCentiMeter2)
        {
            return (pCentiMeter1.CompareTo(pCentiMeter2) <= 0);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator >=(CentiMeter pCentiMeter1, CentiMeter pCentiMeter2)
        {
            // Swaps the operands of <=, keeping >= consistent with CompareTo.
            return (pCentiMeter2 <= pCentiMeter1);
        }
        #endregion
        #region メソッド (As最小単位)
        /// <summary>
        /// 最小単位（ミリメートル）に変換して返す
        /// </summary>
        /// <remarks></remarks>
        public MilliMeter As最小単位()
        {
            // Goes through the explicit MilliMeter conversion below, so 2.5 cm comes back as 25.0
            // mm.
            return (MilliMeter)this;
        }
        #endregion
        #region 型変換演算子オーバーロード
        #region 暗黙の型変換
        /// <summary>
        /// CentiMeter型からKiloMeter型への暗黙の型変換
        /// </summary>
        public static implicit operator KiloMeter(CentiMeter pCentiMeter)
        {
            // One centimetre is 0.00001 km, so 250 cm becomes 0.00250 km. Because the conversion
            // is implicit, a CentiMeter can be passed wherever a KiloMeter is expected.
            return new KiloMeter(pCentiMeter.m長さ * 0.00001m);
        }
        /// <summary>
        /// CentiMeter型からMeter型への暗黙の型変換
        /// </summary>
        public static implicit operator Meter(CentiMeter pCentiMeter)
        {
            // There are 100 cm in a metre, so 250 cm becomes 2.50 m.
            return new Meter(pCentiMeter.m長さ * 0.01m);
        }
        #endregion
        #region ダウンキャスト
        /// <summary>
        /// CentiMeter型からMilliMeter型への明示的変換
        /// </summary>
        public static explicit operator MilliMeter(CentiMeter pCentiMeter)
        {
            // Callers need an explicit cast: 2.5 cm becomes 25.0 mm. A value above about a tenth
            // of decimal.MaxValue makes the multiplication throw OverflowException.
            return new MilliMeter(pCentiMeter.m長さ * 10);
        }
        #endregion
        #region decimal型へのキャスト
        /// <summary>
        /// 数値をdecimal型で返す
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static explicit operator decimal(CentiMeter pCentiMeter)
        {
            // Strips the unit and returns the raw number, so the caller must keep track of the
            // fact that it counts centimetres.
            return pCentiMeter.m長さ;
        }
        #endregion
        #region 数え方型へのキャスト
        /// <summary>
        /// 数え方型への明示的変換
        /// </summary>
        public static explicit operator 数え方(CentiMeter pCentiMeter)
        {
            // The int cast drops the fraction toward zero (2.7 becomes 2), and the count is tagged
            // CentiMeter to match the value.
            return new 数え方((int)pCentiMeter.m長さ, EN単位名.CentiMeter);
        }
        #endregion
        #endregion
        #region CaretakerSystem
        /// <summary>
        /// Returns the fixed symbol "cm" whatever the stored number is, rather than deriving the
        /// text from Get単位 as 角度 does.
        /// </summary>
        public string Get単位の分類名 { get { return "cm"; } }//単位名による分類用
        #endregion
        #region 表示文字列
        /// <summary>
        /// 表示文字列用メソッド
        /// </summary>
        /// <remarks></remarks>
        public override String ToString()
        {
            // The length structs in this namespace pass themselves to this same helper, so the
            // display format is governed in one place.
            return 単位拡張.ToStringTrim0(this);
        }
        #endregion
    }
}
