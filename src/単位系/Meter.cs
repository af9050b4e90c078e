/*
 * Stores a length in metres as one decimal inside a serializable struct, and provides the same
 * operator, equality and ordering scheme as the other length structs. Multiplication by a length
 * climbs to Meter平方 and Meter立方, and division by a length comes back down or yields a plain ratio.
 * Conversion to the coarser KiloMeter is implicit, while conversions to CentiMeter and MilliMeter
 * are explicit. As最小単位 goes through the MilliMeter conversion. Operators always build new values
 * instead of changing the operands.
 */
namespace 単位系
{
    using System;

    /// <summary>
    /// Meter
    /// 長さの単位 「メートル」を表す構造体
    /// decimal、CentiMeter、MilliMeter 型にキャスト可能
    /// KiloMeter型に暗黙的変換可能
    /// M平方、M立方の情報を持つ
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
    struct Meter : 
        I長さ, //: I単位Decimal : IBase単位 : IGetValue
        IEquatable<Meter>, IComparable
    {
        #region プロパティ
        /// <summary>
        /// Meter
        /// 長さの数値
        /// </summary>
        /// <remarks></remarks>
        private decimal m長さ;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// Meter構造体を作る
        /// (長さの数値)
        /// </summary>
        /// <remarks></remarks>
        public Meter(decimal p長さ)
        {
            // Accepts any decimal, including negative values; default(Meter) holds 0.
            this.m長さ = p長さ;
        }
        #endregion
        #region 単位名、数値プロパティ
        /// <summary>
        /// IGetValueインタフェース Meterの数値別名版
        /// </summary>
        /// <remarks></remarks>
        public decimal GetValue { get { return this.m長さ; } }
        /// <summary>
        /// EN単位名.Meterを返す
        /// </summary>
        /// <remarks></remarks>
        public EN単位名 Get単位 { get { return EN単位名.Meter; } }
        #endregion
        #region 演算子オーバーロード+-*/
        #region +-
        /// <summary>
        /// Meter物 の足し算
        /// </summary>
        /// <remarks></remarks>
        public static Meter operator +(Meter pMeterA, Meter pMeterB)
        {
            // decimal addition: 1.5 m + 2.25 m gives 3.75 m, and a result out of range throws
            // OverflowException.
            return new Meter(pMeterA.GetValue + pMeterB.GetValue);
        }
        /// <summary>
        /// 引き算
        /// </summary>
        /// <remarks></remarks>
        public static Meter operator -(Meter pMeterA, Meter pMeterB)
        {
            // The result may be negative: 1 m - 4 m gives -3 m.
            return new Meter(pMeterA.GetValue - pMeterB.GetValue);
        }
        #endregion
        #region * decimal（拡張）、M平方、M立方
        /// <summary>
        /// Meterのdecimalのかけ算を行う
        /// </summary>
        /// <remarks></remarks>
        public static Meter operator *(Meter pMeterA, decimal dNumber)
        {
            // 3 m * 1.5 gives 4.5 m; the unit is unchanged.
            return new Meter(pMeterA.GetValue * dNumber);
        }
        /// <summary>
        /// 逆演算を定義する
        /// </summary>
        public static Meter operator *(decimal dNumber, Meter pMeterA)
        {
            // Reversed operand order for the same product.
            return new Meter(dNumber * pMeterA.GetValue);
        }
        /// <summary>
        /// Meter*Meter= 長さ二乗（M平方）
        /// </summary>
        /// <remarks></remarks>
        public static Meter平方 operator *(Meter pMeterA, Meter pMeterB)
        {
            // Area: 2 m * 3 m gives Meter平方 6.
            return new Meter平方(pMeterA.GetValue * pMeterB.GetValue);
        }
        /// <summary>
        /// M平方*Meter=3乗（M立方）
        /// </summary>
        /// <remarks></remarks>
        public static Meter立方 operator *(Meter平方 pMeter平方, Meter pMeter)
        {
            // Volume: Meter平方 6 times 2 m gives Meter立方 12.
            return new Meter立方(pMeter平方.GetValue * pMeter.GetValue);
        }
        /// <summary>
        /// M平方*Meter=3乗（M立方）
        /// </summary>
        public static Meter立方 operator *(Meter pMeter, Meter平方 pMeter平方)
        {
            // Same product, written as length * area.
            return new Meter立方(pMeter.GetValue * pMeter平方.GetValue);
        }
        #endregion
        #region / decimal（拡張）、M平方、M立方
        /// <summary>
        /// M立方を Meterで割ると M平方に戻る
        /// </summary>
        /// <remarks></remarks>
        public static Meter平方 operator /(Meter立方 pMeter立方, Meter pMeter)
        {
            // Meter立方 12 / 2 m gives Meter平方 6; a zero length throws DivideByZeroException.
            return new Meter平方(pMeter立方.GetValue / pMeter.GetValue);
        }
        /// <summary>
        /// M平方を Meterで割ると mに戻る（M平方はmeter*meterのため）
        /// </summary>
        public static Meter operator /(Meter平方 pMeter平方, Meter pMeter)
        {
            // Meter平方 6 / 3 m gives 2 m. A quotient that does not terminate is rounded to decimal
            // precision.
            return new Meter(pMeter平方.GetValue / pMeter.GetValue);
        }
        /// <summary>
        /// Meter同士のわり算はdecimal型を返す
        /// </summary>
        /// <remarks></remarks>
        public static decimal operator /(Meter pMeterA, Meter pMeterB)
        {
            // The units cancel, so the result is a plain ratio: 3 m / 2 m gives 1.5. A zero
            // divisor throws DivideByZeroException.
            return pMeterA.GetValue / pMeterB.GetValue;
        }
        /// <summary>
        /// decimal型の数値で割る
        /// </summary>
        /// <remarks></remarks>
        public static Meter operator /(Meter pMeterA, decimal dNumber)
        {
            // 10 m / 4 gives 2.5 m, and dividing by 0 throws DivideByZeroException.
            return new Meter(pMeterA.GetValue / dNumber);
        }
        #endregion
        #endregion
        #region Equals、GetHashCode
        /// <summary>
        /// Meter物 IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public override bool Equals(object otherObject)
        {
            // Types must match exactly: a boxed CentiMeter of 100 is never equal to a Meter of 1.
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            return Equals((Meter)otherObject);
        }
        /// <summary>
        /// Meter物（強い型付け） IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public bool Equals(Meter otherMeter)
        {
            // Equality is by decimal value, so 1.50 m equals 1.5 m.
            return (this.m長さ == otherMeter.m長さ);
        }
        /// <summary>
        /// 数値のハッシュコードを返す
        /// </summary>
        /// <remarks></remarks>
        public override int GetHashCode()
        {
            // Hashes the field that Equals uses, so equal values can be found in hashed
            // collections.
            return this.m長さ.GetHashCode();
        }
        /// <summary>
        /// Equals メソッドとしての == と != 演算子オーバーロード
        /// </summary>
        /// <remarks></remarks>
        public static bool operator ==(Meter pMeterA, Meter pMeterB)
        {
            if ((Object)pMeterA == null)
                return ((Object)pMeterB == null);
            if ((Object)pMeterB == null)
                return false;
            // The comparison of the two stored decimals decides the result.
            return (pMeterA.m長さ == pMeterB.m長さ);
        }
        public static bool operator !=(Meter pMeterA, Meter pMeterB)
        {
            // Negates == so that the two operators stay consistent.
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
                // null sorts before any Meter value and returns 1.
                return 1;
            }
            if (GetType() != otherObject.GetType())
            {
                // Other unit types are rejected with ArgumentOutOfRangeException rather than
                // converted.
                throw new ArgumentOutOfRangeException("otherObject");
            }
            return CompareTo((Meter)otherObject);
        }
        /// <summary>
        /// IComparableインタフェース（強い型付け)
        /// 比較メソッド
        /// </summary>
        /// <remarks></remarks>
        public Int32 CompareTo(Meter otherMeter)
        {
            // Sign only: 3 m compared with 1 m gives a positive number.
            return this.m長さ.CompareTo(otherMeter.m長さ);
        }
        #endregion
        #region 大小演算子オーバーロード
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        public static Boolean operator <(Meter pMeterA, Meter pMeterB)
        {
            return (pMeterA.CompareTo(pMeterB) < 0);
        }
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        /// <remarks></remarks>
        public static Boolean operator >(Meter pMeterA, Meter pMeterB)
        {
            // Reuses < with the operands swapped.
            return (pMeterB < pMeterA);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator <=(Meter pMeterA, Meter pMeterB)
        {
            return (pMeterA.CompareTo(pMeterB) <= 0);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static Boolean operator >=(Meter pMeterA, Meter pMeterB)
        {
            // Reuses <= with the operands swapped.
            return (pMeterB <= pMeterA);
        }
        #endregion
        #region メソッド (As最小単位)
        /// <summary>
        /// 最小単位（ミリメートル）に変換して返す
        /// </summary>
        /// <remarks></remarks>
        public MilliMeter As最小単位()
        {
            // 1.2 m comes back as 1200.0 mm through the explicit conversion.
            return (MilliMeter)this;
        }
        #endregion
        #region 型変換演算子オーバーロード
        #region 暗黙的型変換
        /// <summary>
        /// Meter型からKiloMeter型への暗黙の型変換
        /// </summary>
        public static implicit operator KiloMeter(Meter pMeter)
        {
            // 0.001 km per metre: 1500 m becomes 1.500 km. Because the conversion is implicit, a
            // Meter can be used wherever a KiloMeter is expected.
            return new KiloMeter(pMeter.m長さ * 0.001m);
        }
        #endregion
        #region ダウンキャスト
        /// <summary>
        /// Meter型からCentiMeter型への明示的変換
        /// </summary>
        public static explicit operator CentiMeter(Meter pMeter)
        {
            // 2.5 m becomes 250.0 cm; very large values make the multiplication throw
            // OverflowException.
            return new CentiMeter(pMeter.m長さ * 100);
        }
        /// <summary>
        /// Meter型からMilliMeter型への明示的変換
        /// </summary>
        public static explicit operator MilliMeter(Meter pMeter)
        {
            // 2.5 m becomes 2500.0 mm.
            return new MilliMeter(pMeter.m長さ * 1000);
        }
        #endregion
        #region decimal型へのキャスト
        /// <summary>
        /// 数値をdecimal型で返す
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static explicit operator decimal(Meter pMeter)
        {
            // Returns the bare number; the caller must keep track of the fact that it counts
            // metres.
            return pMeter.m長さ;
        }
        #endregion
        #region 数え方型へのキャスト
        /// <summary>
        /// 数え方型への明示的変換
        /// </summary>
        public static explicit operator 数え方(Meter pMeter)
        {
            // The int cast truncates toward zero (2.9 becomes 2, and -2.9 becomes -2). A value
            // outside the int range throws OverflowException. The count is tagged as Meter.
            return new 数え方((int)pMeter.m長さ, EN単位名.Meter);
        }
        #endregion
        #endregion
        #region CaretakerSystem
        /// <summary>
        /// A fixed symbol, independent of the stored number.
        /// </summary>
        public string Get単位の分類名 { get { return "m"; } }//単位名による分類用
        #endregion
        #region 表示文字列
        /// <summary>
        /// 表示文字列用メソッド
        /// </summary>
        /// <remarks></remarks>
        public override String ToString()
        {
            // Formatting is left to the same helper that the other units call.
            return 単位拡張.ToStringTrim0(this);
        }
        #endregion
    }
}
