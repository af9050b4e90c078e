/*
 * Represents a percentage (Percent) stored as a Fraction of percent units, with its decimal value
 * cached when the struct is built. Arithmetic works on the stored fractions and wraps each result
 * in a new Percent, except Percent/Percent, which returns a bare Fraction. Equality, hashing and
 * ordering all follow the stored fraction. Casts rescale that fraction into the other rate units.
 */
using System;
using BrabeZa;

//////////////////////
//0%は0%
//1%は0.01
//100%は1
//1000%は10
namespace 単位系
{
    /// <summary>
    /// Value type holding one percentage. The same value is exposed through the several unit
    /// interfaces it implements.
    /// </summary>
    [Serializable()]
    struct Percent : I倍と割合, I単位Fraction, IGetFraction, I単位Decimal, IBase単位, IGetValue, IEquatable<Percent>, IComparable
    {
        #region　フィールド
        /// <summary>
        /// mPercent is the percent count itself, so 25 means 25%. mDecimal is mPercent converted to
        /// decimal at construction.
        /// </summary>
        Fraction mPercent;
        decimal mDecimal;
        #endregion

        #region　コンストラクタ
        /// <summary>
        /// コンストラクタ[Fraction]
        /// </summary>
        public Percent(Fraction pPercent)
        {
            this.mPercent = pPercent;
            // The decimal is computed once here. ConvertToDecimal and the implicit decimal cast
            // return this cached value.
            this.mDecimal = this.mPercent.ConvertToDecimal();
        }
        /// <summary>
        /// コンストラクタ[Percentから]
        /// </summary>
        public Percent(Percent pPercent)
        {
            // Copies the source fraction and recomputes the decimal instead of copying mDecimal.
            this.mPercent = pPercent.GetFraction;
            this.mDecimal = this.mPercent.ConvertToDecimal();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 分数を取る
        /// </summary>
        public Fraction GetFraction { get { return this.mPercent; } }
        /// <summary>
        /// Recomputes from the fraction on every call, rather than reading the cached mDecimal.
        /// </summary>
        public decimal GetValue { get { return this.mPercent.ConvertToDecimal(); } }

        /// <summary>
        /// 単位を取る
        /// </summary>
        public EN単位名 Get単位 { get { return EN単位名.百分率; } }
        #endregion

        /// <summary>
        /// 10進数に変換する
        /// </summary>
        public decimal ConvertToDecimal { get { return mDecimal; } }

        #region 計算
        /// <summary>
        /// 足し算
        /// </summary>
        public static Percent operator +(Percent pPercentA, Percent pPercentB)
        {
            // Adds the percent counts: 20% + 5% gives a Percent of 25. Each result goes through
            // the Fraction constructor, so its decimal is cached again.
            return new Percent(pPercentA.GetFraction + pPercentB.GetFraction);
        }
        /// <summary>
        /// 引き算
        /// </summary>
        public static Percent operator -(Percent pPercentA, Percent pPercentB)
        {
            return new Percent(pPercentA.GetFraction - pPercentB.GetFraction);
        }
        /// <summary>
        /// 掛け算
        /// </summary>
        public static Percent operator *(Percent pPercentA, Fraction fNumber)
        {
            return new Percent(pPercentA.GetFraction * (Fraction)fNumber);
        }
        /// <summary>
        /// 掛け算[引数の順番逆証明]
        /// </summary>
        public static Percent operator *(Fraction fNumber, Percent pPercentA)
        {
            return new Percent(fNumber * pPercentA.GetFraction);
        }

        /// <summary>
        /// 割り算[⇒分数]
        /// </summary>
        public static Fraction operator /(Percent pPercentA, Percent pPercentB)
        {
            // Percent divided by Percent has no unit left, so a plain Fraction comes back: 50% /
            // 25% = 2.
            return pPercentA.GetFraction / pPercentB.GetFraction;
        }
        /// <summary>
        /// 割り算
        /// </summary>
        public static Percent operator /(Percent pPercentA, Fraction fNumber)
        {
            return new Percent(pPercentA.GetFraction / (Fraction)fNumber);
        }
        #endregion


        #region b比較 のクライテリア(Criteria)

        public override bool Equals(object otherObject)
        {

            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            return this.Equals((Percent)otherObject);
        }
        public bool Equals(Percent otherPercent)
        {
            // Compares only the fractions, matching GetHashCode. The cached decimal plays no part.
            return this.mPercent == otherPercent.mPercent;
        }
        public override int GetHashCode()
        {
            return this.mPercent.GetHashCode();
        }
        public static bool operator ==(Percent pPercentA, Percent pPercentB)
        {
            if ((object)pPercentA == null) { return ((object)pPercentB == null); }
            else if ((object)pPercentB == null) { return false; }
            return pPercentA.mPercent == pPercentB.mPercent;
        }


        public static bool operator !=(Percent pPercentA, Percent pPercentB)
        {
            return !(pPercentA == pPercentB);
        }
        #endregion //b比較 のクライテリア(Criteria)

        #region bでかい  のクライテリア(Criteria)
        public int CompareTo(object otherObject)
        {
            // Null sorts before every Percent, so CompareTo returns 1. A non-null object of
            // another type throws.
            if (otherObject == null) { return 1; }
            if (this.GetType() != otherObject.GetType()) { throw new ArgumentOutOfRangeException("otherObject"); }
            return this.CompareTo((Percent)otherObject);
        }
        public int CompareTo(Percent otherPercent)
        {
            return this.mPercent.CompareTo(otherPercent.mPercent);
        }
        public static bool operator <(Percent pPercentA, Percent pPercentB)
        {
            return pPercentA.CompareTo(pPercentB) < 0;
        }


        public static bool operator >(Percent pPercentA, Percent pPercentB)
        {
            // > and >= swap the arguments and reuse < and <=, so all four orderings rest on
            // Fraction.CompareTo.
            return pPercentB < pPercentA;
        }

        public static bool operator <=(Percent pPercentA, Percent pPercentB)
        {
            return pPercentA.CompareTo(pPercentB) <= 0;
        }

        public static bool operator >=(Percent pPercentA, Percent pPercentB)
        {
            return pPercentB <= pPercentA;
        }
        #endregion //bでかい  のクライテリア(Criteria)

        #region キャスト
        /// <summary>
        /// Yields the cached decimal. Following the conversion in ConvertToDecimal, 25% becomes 25,
        /// not 0.25.
        /// </summary>
        public static implicit operator decimal(Percent pPercent)
        {
            return pPercent.ConvertToDecimal;
        }
        public static explicit operator 割(Percent pPercent)
        {
            // Scales by the code's factors: 25% becomes 割 2.5 (÷10), 分 25, and 厘 250 (×10).
            return new 割(pPercent.GetFraction / 10);
        }
        public static explicit operator 分(Percent pPercent)
        {
            return new 分(pPercent.GetFraction);
        }
        public static explicit operator 厘(Percent pPercent)
        {
            return new 厘(pPercent.GetFraction * 10);
        }
        public static implicit operator 比率(Percent pPercent)
        {
            // 比率 and 倍 both divide by 100, so 25% becomes 0.25. Only the 比率 cast is implicit.
            return new 比率(pPercent.GetFraction / 100);
        }
        public static explicit operator 倍(Percent pPercent)
        {
            return new 倍(pPercent.GetFraction / 100);
        }
        #endregion

        #region だぶり
        /// <summary>
        /// 読みやすさのために
        /// </summary>
        public string Get単位の分類名
        {
            get { return EN単位名.百分率.ToString(); }
        }
        public override string ToString()
        {
            // Casts to I単位Decimal and delegates the text to 単位拡張.ToString.
            return 単位拡張.ToString((I単位Decimal)this);
        }
        #endregion


    }
}
