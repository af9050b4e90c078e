/*
 * Holds a weight in tonnes as one decimal inside a serializable struct, implementing I重さ rather
 * than the length interface. It offers addition, subtraction, scaling by a decimal and division,
 * but no squared or cubed forms. Division by another Tonne gives a plain ratio. Equality and
 * ordering compare only the stored number and reject other types. Conversions go only downward, to
 * KiloGrams, Grams and MilliGrams, and are all explicit; As最小単位 returns milligrams through that
 * route.
 */
namespace 単位系
{
    using System;

    /// <summary>
    /// Tonne
    /// 重さの単位 「トン」を表す構造体
    /// decimal、KiloGrams、Grams、MilliGrams 型にキャスト可能
    /// ﾒｯｾｰｼﾞ：Equals、CompareTo、ToString オーバーライド
    /// 単位系ns
    /// 　- I重さ
    ///   - I単位Decimal
    ///   - IBase単位
    ///   - IGetValue
    /// 　- IEquatable
    ///   - IComparable
    /// </summary>
    /// <remarks></remarks>
    [Serializable()]
    struct Tonne:
        I重さ, //: I単位Decimal : IBase単位 : IGetValue
        IEquatable<Tonne>, IComparable
    {
        #region プロパティ
        /// <summary>
        /// Tonne
        /// 重さの数値
        /// </summary>
        /// <remarks></remarks>
        private decimal m重さ;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// Tonne構造体を作る 
        /// (重さの数値)
        /// </summary>
        /// <remarks></remarks>
        public Tonne(decimal p重さ)
        {
            // Stored as given; default(Tonne) holds 0, and negative weights are not refused.
            this.m重さ = p重さ;
        }
        #endregion
        #region 単位名、数値プロパティ
        /// <summary>
        /// IGetValueインタフェース Tonneの数値別名版
        /// </summary>
        /// <remarks></remarks>
        public decimal GetValue { get { return this.m重さ; } }
        /// <summary>
        /// EN単位名.Tonneを返す
        /// </summary>
        /// <remarks></remarks>
        public EN単位名 Get単位 { get { return EN単位名.Tonne; } }
        #endregion
        #region 演算子オーバーロード+-*/
        #region +-
        /// <summary>
        /// Tonneの足し算を行う
        /// </summary>
        /// <remarks></remarks>
        public static Tonne operator +(Tonne pTonneA, Tonne pTonneB)
        {
            // decimal addition: 1.5 t + 0.25 t gives 1.75 t, and a result out of range throws
            // OverflowException.
            return new Tonne(pTonneA.GetValue + pTonneB.GetValue);
        }
        /// <summary>
        /// Tonneの引き算を行う
        /// </summary>
        /// <remarks></remarks>
        public static Tonne operator -(Tonne pTonneA, Tonne pTonneB)
        {
            // The result can be negative: 1 t - 2 t gives -1 t.
            return new Tonne(pTonneA.GetValue - pTonneB.GetValue);
        }
        #endregion
        #region * decimal（拡張）
        /// <summary>
        /// Tonneのかけ算を行う
        /// </summary>
        /// <remarks></remarks>
        public static Tonne operator *(Tonne pTonneA, decimal dNumber)
        {
            // 2 t * 1.5 gives 3.0 t, still in tonnes.
            return new Tonne(pTonneA.GetValue * dNumber);
        }
        /// <summary>
        /// 逆演算を定義する
        /// </summary>
        public static Tonne operator *(decimal dNumber, Tonne pTonneA)
        {
            // Reversed operand order for the same product.
            return new Tonne(dNumber * pTonneA.GetValue);
        }
        #endregion
        #region / decimal（拡張）
        /// <summary>
        /// Tonne同士のわり算を行う
        /// 結果は数値decimalを返す。
        /// </summary>
        /// <remarks></remarks>
        public static decimal operator /(Tonne pTonneA, Tonne pTonneB)
        {
            // 3 t / 1.5 t gives 2 with no unit; a zero divisor throws DivideByZeroException.
            return pTonneA.GetValue / pTonneB.GetValue;//結果はdecimal型
        }
        /// <summary>
        /// decimal数値で割る場合はTonneを返す
        /// </summary>
        /// <remarks></remarks>
        public static Tonne operator /(Tonne pTonneA, decimal dNumber)
        {
            // 5 t / 2 gives 2.5 t, and dividing by 0 throws DivideByZeroException.
            return new Tonne(pTonneA.GetValue / dNumber);
        }
        #endregion
        #endregion
        #region Equals、GetHashCode
        /// <summary>
        /// Tonne物 IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public override bool Equals(object otherObject)
        {
            // Only another boxed Tonne can be equal; a boxed KiloGrams of 1000 is not equal to 1
            // t.
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            return Equals((Tonne)otherObject);
        }
        /// <summary>
        /// Tonne物（強い型付け） IEquatableインタフェース
        /// </summary>
        /// <remarks></remarks>
        public bool Equals(Tonne otherTonne)
        {
            // decimal equality, so 2.0 t equals 2 t.
            return (this.m重さ == otherTonne.m重さ);
        }
        /// <summary>
        /// 数値のハッシュコードを返す
        /// </summary>
        /// <remarks></remarks>
        public override int GetHashCode()
        {
            // Hashes the same field that Equals compares.
            return this.m重さ.GetHashCode();
        }
        /// <summary>
        /// Equals メソッドとしての == と != 演算子オーバーロード
        /// </summary>
        /// <remarks></remarks>
        public static bool operator ==(Tonne pTonne1, Tonne pTonne2)
        {
            if ((Object)pTonne1 == null)
                return ((Object)pTonne2 == null);
            if ((Object)pTonne2 == null)
                return false;
            // The stored decimals decide the outcome.
            return (pTonne1.m重さ == pTonne2.m重さ);
        }
        public static bool operator !=(Tonne pTonne1, Tonne pTonne2)
        {
            // Negation of ==.
            return !(pTonne1 == pTonne2);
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
                // null sorts before any Tonne and yields 1.
                return 1;
            }
            if (GetType() != otherObject.GetType())
            {
                // Other types throw ArgumentOutOfRangeException rather than being converted.
                throw new ArgumentOutOfRangeException("otherObject");
            }
            return CompareTo((Tonne)otherObject);
        }
        /// <summary>
        /// IComparableインタフェース（強い型付け)
        /// 比較メソッド
        /// </summary>
        /// <remarks></remarks>
        public int CompareTo(Tonne otherTonne)
        {
            // Sign only: 1 t compared with 2 t gives a negative number.
            return this.m重さ.CompareTo(otherTonne.m重さ);
        }
        #endregion
        #region 大小演算子オーバーロード
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        public static bool operator <(Tonne pTonne1, Tonne pTonne2)
        {
            return (pTonne1.CompareTo(pTonne2) < 0);
        }
        /// <summary>
        /// IComparable インタフェース 演算子版
        /// </summary>
        /// <remarks></remarks>
        public static bool operator >(Tonne pTonne1, Tonne pTonne2)
        {
            // Reuses < with the operands swapped.
            return (pTonne2 < pTonne1);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static bool operator <=(Tonne pTonne1, Tonne pTonne2)
        {
            return (pTonne1.CompareTo(pTonne2) <= 0);
        }
        /// <summary>
        /// IComparable インタフェース
        /// </summary>
        public static bool operator >=(Tonne pTonne1, Tonne pTonne2)
        {
            // Reuses <= with the operands swapped.
            return (pTonne2 <= pTonne1);
        }
        #endregion
        #region メソッド (As最小単位)
        /// <summary>
        /// 最小単位（ミリグラム）に変換して返す
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public MilliGrams As最小単位()
        {
            // Goes through the explicit MilliGrams conversion: 0.002 t becomes 2000000.000 mg.
            return (MilliGrams)this;
        }
        #endregion
        #region 型変換演算子オーバーロード
        #region ダウンキャスト
        /// <summary>
        /// Tonne型からKiloGrams型への明示的変換
        /// </summary>
        public static explicit operator KiloGrams(Tonne pTonne)
        {
            // 1000 kg per tonne: 1.5 t becomes 1500.0 kg.
            return new KiloGrams(pTonne.m重さ * 1000);
        }
        /// <summary>
        /// Tonne型からGrams型への明示的変換
        /// </summary>
        public static explicit operator Grams(Tonne pTonne)
        {
            // One million g per tonne: 0.5 t becomes 500000.0 g.
            return new Grams(pTonne.m重さ * 1000000);
        }
        /// <summary>
        /// Tonne型からMilliGrams型への明示的変換
        /// </summary>
        public static explicit operator MilliGrams(Tonne pTonne)
        {
            // The ×1000000000 factor overflows first among these conversions: tonnages above
            // roughly decimal.MaxValue divided by 10^9 throw OverflowException.
            return new MilliGrams(pTonne.m重さ * 1000000000);
        }
        #endregion
        #region decimal型へのキャスト
        /// <summary>
        /// 数値をdecimal型で返す
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static explicit operator decimal(Tonne pTonne)
        {
            // Returns the bare number, which the caller must treat as tonnes.
            return pTonne.m重さ;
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
            // Display is delegated to the same helper that the length structs use.
            return 単位拡張.ToStringTrim0(this);
        }
        #endregion
    }
}
