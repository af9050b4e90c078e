/*
 * Defines two value types that each carry a quantity as a Fraction together with its decimal form.
 * 割 has a fixed unit, does arithmetic and comparison on the fraction, converts to related ratio
 * units by factors of ten, and renders itself as 割/分/厘/毛 digits. 数え方 pairs a fraction with a unit
 * name, which is checked against 単位拡張.Get数え方測り方群 at construction, and formats either the decimal
 * or the fraction followed by that unit name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrabeZa;

namespace 単位系
{
    [Serializable]
    internal struct 割 : I倍と割合, I単位Fraction, IEquatable<割>, IComparable
    {
        Fraction m割;
        /// <summary>
        /// Decimal form of m割, computed once in the constructor. ConvertToDecimal and the implicit
        /// decimal conversion read this cached value, while GetValue converts the fraction again on
        /// each call.
        /// </summary>
        decimal mDecimal;


        public 割(Fraction p割)
        {
            this.m割 = p割;
            this.mDecimal = m割.ConvertToDecimal();
        }


        public Fraction GetFraction
        {
            get
            {
                return this.m割;
            }
        }


        public decimal GetValue
        {
            get
            {
                return this.m割.ConvertToDecimal();
            }
        }


        public decimal ConvertToDecimal
        {
            get
            {
                return this.mDecimal;
            }
        }


        #region 演算子のオーバーロード

        public EN単位名 Get単位
        {
            get
            {
                return EN単位名.割;
            }
        }

        /// <summary>
        /// Arithmetic works on the fractions and builds a new 割 through the constructor, so the
        /// cached decimal is recomputed for every result.
        /// </summary>
        public static 割 operator +(割 p割A, 割 p割B)
        {
            return new 割(p割A.GetFraction + p割B.GetFraction);
        }

        public static 割 operator -(割 p割A, 割 p割B)
        {
            return new 割(p割A.GetFraction - p割B.GetFraction);
        }

        public static 割 operator *(割 p割A, Fraction fNumber)
        {
            return new 割(p割A.GetFraction * fNumber);
        }

        public static 割 operator *(Fraction fNumber, 割 p割A)
        {
            return new 割(fNumber * p割A.GetFraction);
        }

        /// <summary>
        /// Dividing two 割 cancels the unit, so this returns a bare Fraction rather than a 割. For
        /// example, 6割 / 3割 gives 2.
        /// </summary>
        public static Fraction operator /(割 p割A, 割 p割B)
        {
            return p割A.GetFraction / p割B.GetFraction;
        }

        public static 割 operator /(割 p割A, Fraction fNumber)
        {
            return new 割(p割A.GetFraction / fNumber);
        }

        public override bool Equals(object otherObject)
        {
            if (otherObject == null || (this.GetType() != otherObject.GetType())) { return false; }
            return Equals((割)otherObject);
        }

        public bool Equals(割 other割)
        {
            // Equality and the hash both come from the fraction alone; the cached decimal is not
            // compared.
            return (this.m割 == other割.m割);
        }

        public override int GetHashCode()
        {
            return this.m割.GetHashCode();
        }

        public static bool operator ==(割 p割A, 割 p割B)
        {
            if (((object)p割A) == null)
            {
                return ((object)p割B) == null;
            }
            else if (((object)p割B) == null) { return false; }
            return p割A.m割 == p割B.m割;
        }

        public static bool operator !=(割 p割A, 割 p割B)
        {
            return !(p割A == p割B);
        }

        public int CompareTo(object otherObject)
        {
            if (otherObject == null) { return 1; }
            // A non-null argument of another type throws instead of being ordered, while null
            // sorts before every 割 because this returns 1.
            if (this.GetType() != otherObject.GetType()) { throw new ArgumentOutOfRangeException("otherObject"); }
            return this.CompareTo((割)otherObject);
        }
        public int CompareTo(割 other割)
        {
            return this.m割.CompareTo(other割.m割);
        }

        public static bool operator <(割 p割A, 割 p割B)
        {
            return p割A.CompareTo(p割B) < 0;
        }
        public static bool operator >(割 p割A, 割 p割B)
        {
            // > and >= reuse < and <= with the operands swapped, so all four orderings rest on
            // CompareTo.
            return p割B < p割A;
        }
        public static bool operator <=(割 p割A, 割 p割B)
        {
            return p割A.CompareTo(p割B) <= 0;
        }
        public static bool operator >=(割 p割A, 割 p割B)
        {
            return p割B <= p割A;
        }

        public static implicit operator decimal(割 p割)
        {
            return p割.ConvertToDecimal;
        }
        /// <summary>
        /// Conversions scale by powers of ten: 3割 becomes 30分, 300厘 or 30 Percent, and 0.3 as
        /// either 比率 or 倍. Only the conversion to 比率 is implicit; the others need a cast.
        /// </summary>
        public static explicit operator 分(割 p割)
        {
            return new 分(p割.GetFraction * 10);
        }
        public static explicit operator 厘(割 p割)
        {
            return new 厘(p割.GetFraction * 100);
        }
        public static implicit operator 比率(割 p割)
        {
            return new 比率((Fraction)p割.GetFraction / 10);
        }
        public static explicit operator 倍(割 p割)
        {
            return new 倍((Fraction)p割.GetFraction / 10);
        }
        public static explicit operator Percent(割 p割)
        {
            return new Percent((Fraction)p割.GetFraction * 10);
        }

        #endregion

        /// <summary>
        /// Reports the category 歩合 rather than the unit itself, which Get単位 gives as 割.
        /// </summary>
        public string Get単位の分類名
        {
            get
            {
                return EN単位名.歩合.ToString();
            }
        }

        public override string ToString()
        {
            return Assist.Connect(get割の文字列Enumerator(this));
        }

        /// <summary>
        /// Splits the decimal into one digit per place: the integer part becomes 割, then each
        /// following fraction digit, shifted up by multiplying by ten, becomes 分, 厘 and 毛 in turn.
        /// For 3.456 this yields 3割, 4分, 5厘, 6毛. Places whose digit is zero are left out. Because
        /// only positive digits are emitted, negative values produce no pieces.
        /// </summary>
        private IEnumerable<String> get割の文字列Enumerator(割 p割)
        {
            decimal dValue = p割.ConvertToDecimal;
            decimal dWhole;

            //全体。
            dWhole = Math.Truncate(dValue);
            if (dWhole > 0)
            {
                yield return (dWhole.ToString() + "割");
            }

            //端数。
            dValue = (dValue - dWhole) * 10;
            if ((dWhole = Math.Truncate(dValue)) > 0)
            {
                yield return (dWhole.ToString() + "分");
            }

            //端数。
            dValue = (dValue - dWhole) * 10;
            if ((dWhole = Math.Truncate(dValue)) > 0)
            {
                yield return (dWhole.ToString() + "厘");
            }

            //端数。
            dValue = (dValue - dWhole) * 10;
            if ((dWhole = Math.Truncate(dValue)) > 0)
            {
                yield return (dWhole.ToString() + "毛");
            }

            //端数。
            if ((dValue - dWhole) > 0)
            {
                // Reached when anything remains past the 毛 digit. For 0.12345, the digits give 1分,
                // 2厘 and 3毛, which leaves 0.45. That remainder is only marked by an ellipsis, not
                // printed.
                yield return "...";
            }

            yield break;
        }
    }

    [Serializable]
    internal struct 数え方 : I数え方, I単位Fraction
    {
        Fraction mFraction;
        decimal mValue;
        /// <summary>
        /// Unit name, held only as None or as a member of 単位拡張.Get数え方測り方群; every constructor
        /// enforces this.
        /// </summary>
        EN単位名 m単位名;

        /// <summary>
        /// Any other unit throws ArgumentOutOfRangeException, so a 数え方 built through these
        /// constructors never holds a unit outside that set.
        /// </summary>
        internal 数え方(Fraction pFraction, EN単位名 mEN単位名)
        {
            this.mFraction = pFraction;
            this.mValue = pFraction.ConvertToDecimal();

            if (単位拡張.Get数え方測り方群.Contains(mEN単位名))
            {
                this.m単位名 = mEN単位名;
            }
            else if (mEN単位名 == EN単位名.None)
            {
                this.m単位名 = EN単位名.None;
            }
            else
            {
                throw new ArgumentOutOfRangeException("mEN単位名"
                    , "数え方測り方に含まれない値を使用しました。");
            }
        }

        internal 数え方(Fraction pFraction)
            : this(pFraction, EN単位名.None)
        {
        }

        internal 数え方(int p分子, int p分母, EN単位名 mEN単位名)
        {
            this.mFraction = new Fraction(p分子, p分母);
            this.mValue = this.mFraction.ConvertToDecimal();
            if (単位拡張.Get数え方測り方群.Contains(mEN単位名))
            {
                this.m単位名 = mEN単位名;
            }
            else if (mEN単位名 == EN単位名.None)
            {
                this.m単位名 = EN単位名.None;
            }
            else
            {
                throw new ArgumentOutOfRangeException("mEN単位名");
            }
        }

        internal 数え方(int pValue, EN単位名 mEN単位名)
        {
            this.mFraction = new Fraction(pValue);
            // The integer is stored directly as the decimal instead of converting the fraction
            // back.
            this.mValue = pValue;
            if (単位拡張.Get数え方測り方群.Contains(mEN単位名))
            {
                this.m単位名 = mEN単位名;
            }
            else if (mEN単位名 == EN単位名.None)
            {
                this.m単位名 = EN単位名.None;
            }
            else
            {
                throw new ArgumentOutOfRangeException("mEN単位名"
                    , string.Format("{0}は、数え方に含まれていません。", mEN単位名));
            }
        }

        internal 数え方(decimal pValue, EN単位名 mEN単位名)
        {
            this.mValue = pValue;
            // Here the decimal is the source and the fraction is derived from it, the reverse of
            // the other constructors.
            this.mFraction = Fraction.ConvertFromDecimal(this.mValue);
            if (単位拡張.Get数え方測り方群.Contains(mEN単位名))
            {
                this.m単位名 = mEN単位名;
            }
            else if (mEN単位名 == EN単位名.None)
            {
                this.m単位名 = EN単位名.None;
            }
            else
            {
                throw new ArgumentOutOfRangeException("mEN単位名");
            }
        }


        public Fraction GetFraction
        {
            get
            {
                return this.mFraction;
            }
        }
        public decimal GetValue
        {
            get
            {
                return this.mValue;
            }
        }
        public EN単位名 Get単位
        {
            get
            {
                return this.m単位名;
            }
        }

        /// <summary>
        /// Replaces only mFraction and leaves mValue as it was. Because this mutates a struct,
        /// calling it on a copy, such as a property result, leaves the original unchanged.
        /// </summary>
        internal void Do約分()
        {
            this.mFraction = this.mFraction.Get約分();
        }


        public override string ToString()
        {
            // Writes the decimal value followed by the enum name of the unit, so a unitless value
            // ends in None.
            return string.Format(@"{0}{1}", this.GetValue, this.Get単位.ToString());
        }
        /// <summary>
        /// Same layout, but the number comes from the fraction in the requested display form.
        /// </summary>
        public string ToString(EN分数の表示形式 pEN分数の表示形式)
        {
            return string.Format(@"{0}{1}", this.GetFraction.ToString(pEN分数の表示形式)
                , this.Get単位.ToString());
        }
    }
}
