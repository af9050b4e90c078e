/*
 * Represents rational numbers as an int numerator and denominator. The constructors move any
 * negative sign onto the numerator but leave the terms unreduced. Arithmetic operators either
 * scale both sides to a common denominator from Get通分係数 or multiply terms directly, then build a
 * new reduced fraction through Get約分された分数, so operands are never modified. Only ConvertToDecimal
 * and GetTuple約分 rewrite an instance, and only when it has a zero term. The greatest common
 * divisor and the integer test are cached lazily per instance. ToString(EN分数の表示形式) renders the
 * value as a fraction, mixed number, decimal, ratio, 歩合, percentage or a bracketed blank, while
 * Tuple帯分数 holds a mixed number and lays it out into DrawItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    class Fraction : IComparable, IEquatable<Fraction>
    {
        /// <summary>
        /// Captured once when the type initializes, so later changes to the thread's culture do not
        /// affect formatting here.
        /// </summary>
        static System.Globalization.CultureInfo mCurrentCulture = System.Globalization.CultureInfo.CurrentCulture;

        /// <summary>
        /// 1 when the numerator is zero or positive, -1 otherwise; set only by set符号を分子へ振り替える and
        /// not recomputed when a zero fraction is reset to 0/1 in place.
        /// </summary>
        int m符号;
        int i分子;
        int i分母;
        /// <summary>
        /// Lazy cache for Is整数; it stays null until the first read with a nonzero denominator.
        /// </summary>
        bool? mIs整数;
        internal static Fraction Zero = new Fraction();
        internal static Fraction One = new Fraction(1, 1);

        /// <summary>
        /// -1 marks the GCD cache as not yet computed; i最大公約数 fills it from the stored, possibly
        /// unreduced, terms.
        /// </summary>
        int m最大公約数 = -1;

        #region 構築と初期設定

        /// <summary>
        /// Stores the terms as given without reducing, so new Fraction(2, 4) keeps 2/4; a zero
        /// denominator is accepted.
        /// </summary>
        internal Fraction(int set分子, int set分母)
        {
            i分子 = set分子;
            i分母 = set分母;

            // Must run after both fields are assigned: it flips both signs when the denominator is
            // negative, e.g. 3/-4 becomes -3/4, and records the sign.
            set符号を分子へ振り替える();
        }

        /// <summary>
        /// The source is already sign-normalized, so the copy has exactly the same numerator and
        /// denominator.
        /// </summary>
        internal Fraction(Fraction pFraction分数)
            : this(pFraction分数.Get分子, pFraction分数.Get分母)
        {
        }

        /// <summary>
        /// 分子/分母 に整数部を加えた分数。整数部 0 なら Fraction(分子, 分母) と同じ。
        /// </summary>
        internal Fraction(int set分子, int set分母, int set整数部)
            : this(set整数部 * set分母 + set分子, set分母)
        {
        }

        /// <summary>
        /// Whole number n as n/1, the same form the implicit int conversion produces.
        /// </summary>
        internal Fraction(int set分子)
            : this(set分子, 1)
        {
        }

        internal Fraction()
            : this(0, 1)
        {
        }

        #endregion

        #region プロパティ

        internal int Get符号
        {
            get { return m符号; }
        }

        public int Get分子
        {
            get { return  i分子; }
        }

        public int Get分母
        {
            get { return  i分母; }
        }

        /// <summary>
        /// Computed on first use and cached; after ConvertToDecimal or GetTuple約分 turn a zero
        /// fraction into 0/1, the cached value still refers to the old denominator.
        /// </summary>
        private int i最大公約数
        {
            get
            {
                if (m最大公約数 < 0)
                {
                    m最大公約数 = MyMath.Get最大公約数(i分子, i分母);
                }
                return m最大公約数;
            }
        }

        internal bool Is０以上
        {
            get
            {
                // Zero over a positive denominator counts as zero-or-more; any zero denominator
                // counts as not.
                if (i分子 < 0 || i分母 == 0)
                {
                    return false;
                }
                return true;
            }
        }

        internal bool Is約分可能
        {
            get
            {
                if (i分子 == 0 || i分母 == 1 || i分母 == 0)
                {
                    return false;
                }

                // True when the terms share a divisor above 1, e.g. 2/4 with GCD 2, or when both
                // terms are equal, such as 5/5.
                return 1 < i最大公約数 || i分子==i分母;
            }
        }

        internal bool Is真分数
        {
            get
            {
                // Needs a positive numerator, so 0/3 and negative fractions are not proper here,
                // while unreduced 2/4 is.
                return 0 < i分子 && i分子 < i分母;
            }
        }

        /// <summary>
        /// 単位分数(1/n の値、n は 2 以上)であるか。約分前の 2/4 も含む。
        /// </summary>
        internal bool IsUnitFraction
        {
            get
            {
                return 0 < i分子 && i分子 < i分母 && i分子 == i最大公約数;
            }
        }

        internal bool Is仮分数
        {
            get
            {
                // Compares raw terms only, so 0/1 and negative values are false, 4/4 is true, and
                // 0/0 is true.
                return i分子 >= i分母;
            }
        }

        internal bool Is整数
        {
            get
            {
                // With a zero denominator the cache is read without being filled, and
                // Nullable<bool>.Value throws InvalidOperationException while it is still null.
                if (Get分母 == 0)
                {
                    return mIs整数.Value;
                }
                if (mIs整数 == null)
                {
                    // Zero counts as an integer; otherwise divisibility decides, e.g. 6/3 is
                    // integral while 7/3 is not.
                    mIs整数 = Get分子 == 0 || Get分母 == 1 || (Get分子 % Get分母) == 0;
                }

                return mIs整数.Value;
            }
        }

        internal bool Has帯分数
        {
            get
            {
                // Nonnegative, non-integral and at least 1, e.g. 7/2 qualifies while 1/2, 4/2 and
                // -7/2 do not.
                return Is０以上 && !Is整数 && !(Get分子 / Get分母 < 1);
            }
        }

        internal bool Has最大公約数による約分
        {
            get
            {
                if (i分子 == 0 || i分母 == 1 || i分母 == 0)
                {
                    return false;
                }

                // Requires a GCD of 4 or more with both terms strictly larger than it, e.g. 8/12
                // (GCD 4) qualifies, while 4/12 and 6/9 (GCD 3) do not.
                return i最大公約数 > 3 && i分子 > i最大公約数 && i分母 > i最大公約数;
            }
        }

        internal bool Has分母が他方の分母の倍数
        {
            get
            {
                if (i分子 == 0 || i分母 == 1 || i分母 == 0)
                {
                    return false;
                }

                // Holds when the GCD exceeds 1 and equals exactly one of the terms, i.e. one term
                // divides the other, e.g. 3/6 and 6/3 qualify, but 4/6 and 6/6 do not.
                return i最大公約数 > 1 && (i分子 == i最大公約数 && i分母 != i最大公約数 || (i分子 != i最大公約数 && i分母 == i最大公約数));
            }
        }

        internal string GetStringAs比
        {
            // Uses the full-width colon, unlike the 比 case of ToString(EN分数の表示形式), which uses an
            // ASCII ':'.
            get { return string.Format("{0}：{1}", i分子, i分母); }
        }

        internal Fraction Get絶対値
        {
            get
            {
                // The constructor keeps the denominator nonnegative, so only the numerator's
                // absolute value changes the result.
                return new Fraction(Math.Abs(Get分子), Math.Abs(Get分母));
            }
        }

        internal int As百分率に近似
        {
            get
            {
                // Truncating integer division with no rounding and no percent sign, e.g. 1/3 gives
                // 33 and 2/3 gives 66; the product with 100 is computed in int before dividing.
                return (i分子 * 100) / i分母;
            }
        }

        #endregion

        #region オペレータのオーバーロードとIEquatable<T>メソッド

        #region オペレータのオーバーロード

        public static Fraction operator +(Fraction pFractionA, Fraction pFractionB)
        {
            // Item1 and Item2 scale each numerator to the common denominator Item3, e.g. 1/2 + 1/3
            // uses 3, 2 and 6 to give 5/6.
            Tuple<int, int, int> _tuple = Get通分係数(pFractionA, pFractionB);
            return Get約分された分数(pFractionA.i分子 * _tuple.Item1 + pFractionB.i分子 * _tuple.Item2, _tuple.Item3);
        }

        public static Fraction operator -(Fraction pFractionA, Fraction pFractionB)
        {
            Tuple<int, int, int> _tuple = Get通分係数(pFractionA, pFractionB);
            // Same scaling as addition, e.g. 1/2 - 1/3 is (3 - 2)/6 = 1/6.
            return Get約分された分数(pFractionA.i分子 * _tuple.Item1 - pFractionB.i分子 * _tuple.Item2, _tuple.Item3);
        }

        public static Fraction operator *(Fraction pFractionA, Fraction pFractionB)
        {
            // Terms are multiplied in int before any reduction, so large terms can overflow before
            // the GCD is taken.
            int _i分子 = pFractionA.i分子 * pFractionB.i分子;
            int _i分母 = pFractionA.i分母 * pFractionB.i分母;

            // Reduced once here; Get約分された分数 then takes the GCD again and turns any zero term into
            // 0/1.
            int _i最大公約数 = MyMath.Get最大公約数(_i分子, _i分母);
            return Get約分された分数(_i分子 / _i最大公約数, _i分母 / _i最大公約数);
        }

        public static Fraction operator /(Fraction pFractionA, Fraction pFractionB)
        {
            // Multiplies by the reciprocal, e.g. (1/2) / (3/4) is 4/6, reduced to 2/3.
            int _i分子 = pFractionA.i分子 * pFractionB.i分母;
            int _i分母 = pFractionA.i分母 * pFractionB.i分子;

            int _i最大公約数 = MyMath.Get最大公約数(_i分子, _i分母);
            return Get約分された分数(_i分子 / _i最大公約数, _i分母 / _i最大公約数);
        }

        public static Fraction operator /(Fraction pFraction, int pValue)
        {
            int _i分子 = pFraction.i分子;
            // For example, (3/4) / 2 is 3/8. A negative divisor gives a negative denominator,
            // which the constructor moves to the numerator.
            int _i分母 = pFraction.i分母 * pValue;

            int _i最大公約数 = MyMath.Get最大公約数(_i分子, _i分母);
            return Get約分された分数(_i分子 / _i最大公約数, _i分母 / _i最大公約数);
        }

        public static Fraction operator /(int pValue, Fraction pFraction)
        {
            // Integer divided by a fraction, e.g. 2 / (3/4) is 8/3.
            int _i分子 = pValue * pFraction.i分母;
            int _i分母 = pFraction.i分子;

            int _i最大公約数 = MyMath.Get最大公約数(_i分子, _i分母);
            return Get約分された分数(_i分子 / _i最大公約数, _i分母 / _i最大公約数);
        }

        public static Fraction operator *(int pValue, Fraction pFraction)
        {
            // For example, 3 * (1/6) is 3/6, reduced to 1/2.
            int _i分子 = pFraction.i分子 * pValue;
            int _i分母 = pFraction.i分母;

            int _i最大公約数 = MyMath.Get最大公約数(_i分子, _i分母);
            return Get約分された分数(_i分子 / _i最大公約数, _i分母 / _i最大公約数);
        }

        public static Fraction operator *(Fraction pFraction, int pValue)
        {
            // Delegates so both operand orders share one implementation.
            return pValue * pFraction;
        }

        //==とオーバーライド

        public override bool Equals(object otherObject)
        {
            // 引数がnullか比較するオブジェクトの参照先が異なる時は何もしない
            if (otherObject == null || this.GetType() != otherObject.GetType()) return false;

            // The type check above guarantees the cast succeeds.
            return this.Equals(otherObject as Fraction);
        }

        /// <summary>
        /// Compares stored terms exactly, so 1/2 and unreduced 2/4 are unequal here although ==
        /// treats them as equal.
        /// </summary>
        public bool Equals(Fraction otherFraction)
        {
            // 引数がnullの時は何もしない
            if (otherFraction == null) return false;

            // メンバの値を比較する
            return (Get分子 == otherFraction.Get分子) && (Get分母 == otherFraction.Get分母);
        }

        public override int GetHashCode()
        {
            // Built from the raw terms, matching Equals(Fraction).
            return Get分子.GetHashCode() ^ Get分母.GetHashCode();
        }

        public static bool operator ==(Fraction pFraction1, Fraction pFraction2)
        {
            // ==はnullの場合を考慮して実装

            // 一方がnullであれば、もう一方もnullかどうかで終了
            if (ReferenceEquals(pFraction1, null)) return ReferenceEquals(pFraction2, null);

            // どちらか一方だけがnullであれば終了
            if (ReferenceEquals(pFraction2, null)) return false;

            // Compares values rather than raw terms: over the LCM 4, both 1/2 and 2/4 scale to
            // 2/4. When Item3 is 1 or less, including the (0,0,0) result, the raw terms are
            // compared instead.
            Tuple<int, int, int> _tuple = Get通分係数(pFraction1, pFraction2);
            if (_tuple.Item3 > 1) return (pFraction1.Get分子 * _tuple.Item1 == pFraction2.Get分子 * _tuple.Item2) 
                && (pFraction1.Get分母 * _tuple.Item1 == pFraction2.Get分母 * _tuple.Item2);
            else return (pFraction1.Get分子 == pFraction2.Get分子) && (pFraction1.Get分母 == pFraction2.Get分母);

        }

        //!=をオーバーロード

        public static bool operator !=(Fraction pFraction1, Fraction pFraction2)
        {
            // Defined through == so that null handling and value comparison match.
            return !(pFraction1 == pFraction2);
        }

        #endregion

        #region IEquatable<T>メソッド

        /// <summary>
        /// A null argument sorts below this instance; any non-Fraction argument throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int CompareTo(object otherFraction)
        {
            if (otherFraction == null)
            {
                return 1;//自分の方が大きい
            }

            if (this.GetType() != otherFraction.GetType())
            {
                throw new ArgumentOutOfRangeException("otherFraction");
            }
            else
            {
                return this.CompareTo(otherFraction as Fraction);
            }
        }

        public int CompareTo(Fraction otherFraction)
        {
            if (otherFraction == null)
            {
                return 1;//自分の方が大きい
            }

            // Cross-multiplication relies on both denominators being nonnegative, which the
            // constructor guarantees. For example, 1/2 against 1/3 compares 3 with 2 and returns a
            // positive result. The products are computed in int.
            return (otherFraction.Get分母 * this.Get分子).CompareTo(this.Get分母 * otherFraction.Get分子);
        }

        //<をオーバーロード

        public static bool operator <(Fraction pFraction1, Fraction pFraction2)
        {
            // nullチェック
            if (pFraction1 == null) throw new ArgumentNullException("pFraction1", "引数 pFraction1 の値がnullです。");
            // These null checks go through the overloaded ==, which handles null without
            // dereferencing.
            if (pFraction2 == null) throw new ArgumentNullException("pFraction2", "引数 pFraction2 の値がnullです。");

            //オーバーライドなしにすればfraction1.CompareTo(fraction2)と同じ
            //オーバーライドを使うとそんなめんどくさいことをしないで済む
            return pFraction1.CompareTo(pFraction2) < 0;

        }

        //>をオーバーロード

        public static bool operator >(Fraction pFraction1, Fraction pFraction2)
        {
            // Swapping the operands reuses the null checks and comparison of <.
            return pFraction2 < pFraction1;
        }

        //<=をオーバーロード

        public static bool operator <=(Fraction pFraction1, Fraction pFraction2)
        {
            // nullチェック
            if (pFraction1 == null) throw new ArgumentNullException("pFraction1", "引数 pFraction1 の値がnullです。");
            if (pFraction2 == null) throw new ArgumentNullException("pFraction2", "引数 pFraction2 の値がnullです。");

            //オーバーライドなしにすればfraction1.CompareTo(fraction2) < 0と同じ
            //オーバーライドを使うとそんなめんどくさいことをしないで済む
            return pFraction1.CompareTo(pFraction2) <= 0;

        }


        //>=をオーバーロード

        public static bool operator >=(Fraction pFraction1, Fraction pFraction2)
        {
            // Swapping the operands reuses <=.
            return pFraction2 <= pFraction1;
        }



        /// <summary>
        /// Lets int values mix with Fraction in operators without int overloads, e.g. fraction + 1
        /// becomes fraction + 1/1.
        /// </summary>
        public static implicit operator Fraction(int i)
        {
            return new Fraction(i, 1);
        }
        #endregion

        #endregion

        /// <summary>
        /// Keeps the denominator from being negative; a zero denominator is left as it is.
        /// </summary>
        private void set符号を分子へ振り替える()
        {
            if (i分母 < 0)
            {
                i分子 = i分子 * -1;
                i分母 = i分母 * -1;
            }
            // Zero gets sign 1.
            m符号 = i分子 >= 0 ? 1 : -1;
        }

        #region 変換というか帯分数作成、文字列化

        internal static Fraction ConvertFromDecimal(decimal pValue)
        {
            //小数を分数で表現する

            double _i10のべき乗 = 0;
            // Keeps only the fractional digits so the loop can count the decimal places.
            decimal _dVlue小数 = Math.Abs(pValue % 1); //小数部
            // For example, 1.25: 0.25 becomes 2.5 then 25, so the exponent is 2 and the result is
            // 125/100, unreduced.
            while (_dVlue小数 % 1 > 0)
            {
                _dVlue小数 = _dVlue小数 * 10;
                _i10のべき乗++;
            }
            // Magnitudes beyond int range overflow in the cast.
            return new Fraction((int)(pValue * (decimal)Math.Pow(10, _i10のべき乗)), (int)Math.Pow(10, _i10のべき乗));
        }

        /// <summary>
        /// A zero numerator or denominator sets this instance to 0/1 in place, although the GCD and
        /// Is整数 caches keep their old values.
        /// </summary>
        internal decimal ConvertToDecimal()
        {
            //小数化

            if (i分子 == 0 || i分母 == 0)
            {
                i分子 = 0;
                i分母 = 1;
                return 0;
            }
            // Divides in decimal, e.g. 1/3 yields 0.3333… to decimal precision rather than an
            // exact third.
            return i分子 * (1 / (decimal)i分母);
        }

        /// <summary>
        /// Splits into a whole part and a reduced proper remainder, e.g. 14/4 reduces to 7/2 and
        /// returns 3 and 1/2; -7/2 gives -3 and -1/2.
        /// </summary>
        internal Tuple帯分数 ConvertTo帯分数()
        {
            // Works on copies so this instance is not changed.
            int _i分子 = i分子;
            int _i分母 = i分母;

            if (_i分子 == 0 || _i分母 == 0)
            {
                return new Tuple帯分数(0, new Fraction(0,1));
            }

            // The magnitude is split, and the sign is reapplied to both the remainder and the
            // whole part.
            int _i符号 = _i分子 < 0 ? -1 : 1;
            _i分子 = _i分子 * _i符号;

            if (_i分子 < _i分母)
            {
                // Already proper: the whole part is 0 and the remainder is reduced, e.g. 2/6 gives
                // 0 and 1/3.
                return new Tuple帯分数(0, new Fraction(_i符号 * _i分子 / i最大公約数, _i分母 / i最大公約数));
            }

            _i分子 = _i分子 / i最大公約数;
            _i分母 = _i分母 / i最大公約数;

            int _i整数部 = 0;
            // Repeated subtraction takes as many steps as the quotient, so large improper values
            // loop that many times.
            while (_i分子 >= _i分母)
            {
                _i分子 = _i分子 - _i分母;
                // Counted with the sign already applied.
                _i整数部 = _i整数部 + _i符号;
            }
            return new Tuple帯分数(_i整数部, new Fraction(_i符号 * _i分子, _i分母));

        }

        /// <summary>
        /// Unlike Get約分, a zero numerator or denominator sets this instance to 0/1 before
        /// returning 0/1.
        /// </summary>
        internal Tuple<int, int> GetTuple約分()
        {
            if (i分子 == 0 || i分母 == 0)
            {
                i分子 = 0;
                i分母 = 1;
                return new Tuple<int, int>(0, 1);
            }
            // Divides by the cached GCD without changing this instance, e.g. 6/8 yields (3, 4).
            return new Tuple<int, int>(i分子 / i最大公約数, i分母 / i最大公約数);
        }

        internal Fraction Get約分()
        {
            if (i分子 == 0 || i分母 == 0)
            {
                // Returns 0/1 without touching this instance.
                return new Fraction();
            }
            return new Fraction(i分子 / i最大公約数, i分母 / i最大公約数);
        }

        internal Fraction Get逆数()
        {
            // Swaps the terms, and the constructor moves a negative sign back to the numerator,
            // e.g. -2/3 becomes -3/2; 0/n becomes n/0.
            return new Fraction(this.Get分母, this.Get分子);
        }

        /// <summary>
        /// 最大公約数で分母と分子を割った値
        /// </summary>
        /// <param name="p分子"></param>
        /// <param name="p分母"></param>
        /// <returns></returns>
        internal static Fraction Get約分された分数(int p分子, int p分母)
        {
            // Any zero term, including a zero denominator, collapses to 0/1.
            if (p分子 == 0 || p分母 == 0)
            {
                return new Fraction();
            }

            int _i最大公約数 = MyMath.Get最大公約数(p分子, p分母);
            return new Fraction(p分子 / _i最大公約数, p分母 / _i最大公約数);
        }


        #region 集合

        internal static IEnumerable<Fraction> Get通分(Fraction pFraction1, Fraction pFraction2)
        {
            Tuple<int, int, int> _tuple通分係数 = Fraction.Get通分係数(pFraction1, pFraction2);

            // For example, 1/4 and 1/6 yield 3/12 and 2/12, unreduced. Because of deferred
            // execution, nothing is computed until the sequence is enumerated.
            yield return new Fraction(pFraction1.Get分子 * _tuple通分係数.Item1, _tuple通分係数.Item3);
            yield return new Fraction(pFraction2.Get分子 * _tuple通分係数.Item2, _tuple通分係数.Item3);
        }

        internal static Tuple<int, int, int> Get通分係数(Fraction p分数1, Fraction p分数2)
        {
            // The least common multiple becomes the common denominator, and Item1 and Item2 are
            // the factors applied to each original denominator.
            int _i分母の倍数 = MyMath.Get最小公倍数(p分数1.i分母, p分数2.i分母);
            if (_i分母の倍数 == 0)
            {
                // A zero multiple returns (0,0,0) so the divisions below are skipped; callers then
                // produce 0/1 or compare raw terms.
                return new Tuple<int, int, int>(0, 0, 0);
            }
            int _i通分係数1 = _i分母の倍数 / p分数1.i分母;
            int _i通分係数2 = _i分母の倍数 / p分数2.i分母;

            return new Tuple<int, int, int>(_i通分係数1, _i通分係数2, _i分母の倍数);
        }

        /// <summary>
        /// どちらか一方の分母が他方の倍数になっているか
        /// </summary>
        /// <param name="p分数1"></param>
        /// <param name="p分数2"></param>
        /// <returns></returns>
        internal static bool Is分母が1方の倍数(Fraction p分数1, Fraction p分数2)
        {
            // Denominators 2 and 6 pass because 6 % 2 is 0; a zero denominator in the second
            // argument makes int modulo throw DivideByZeroException.
            return p分数1.Get分母 % p分数2.Get分母 == 0 || 0 == p分数2.Get分母 % p分数1.Get分母;
        }

        internal static Fraction Abs(Fraction pFraction)
        {
            // Same result as the Get絶対値 property.
            return new Fraction(Math.Abs(pFraction.Get分子), Math.Abs(pFraction.Get分母));
        }

        internal static IEnumerable<Fraction> Range(Fraction pStart, Fraction pStep, int pCount)
        {
            // Yields pCount items: the start as given, then each sum reduced by operator +. For
            // example, start 1/4, step 1/4 and count 3 give 1/4, 1/2, 3/4; a zero or negative
            // count yields nothing.
            Fraction _fStart = pStart;
            for (int i = 0; i < pCount; i++)
            {
                yield return _fStart;
                _fStart = _fStart + pStep;
            }
        }

        internal static Fraction Get約分(Fraction pFraction)
        {
            if (pFraction.Get分子 == 0 || pFraction.Get分母 == 0)
            {
                // Same result as the instance Get約分, but for any fraction argument.
                return new Fraction(0);
            }
            int _i最大公約数 = MyMath.Get最大公約数(pFraction.Get分子, pFraction.Get分母);
            return new Fraction(pFraction.Get分子 / _i最大公約数, pFraction.Get分母 / _i最大公約数);
        }

        #endregion


        public override string ToString()
        {
            // For example, 6/3 prints 2 and 5/1 prints 5; otherwise the raw, possibly unreduced,
            // terms are shown.
            if (i分母 == 1 || Is整数)
            {
                return string.Format(mCurrentCulture, "{0}", i分子 / i分母);
            }
            return string.Format(mCurrentCulture, "{0}/{1}", i分子, i分母);
        }

        public string ToString(EN分数の表示形式 pEN値の表示形式)
        {
            int i停止文字数 = 0;

            switch (pEN値の表示形式)
            {
                case EN分数の表示形式.分数:
                case EN分数の表示形式.真分数:
                case EN分数の表示形式.仮分数:
                case EN分数の表示形式.仮分数と真分数:
                    // All four fraction styles print the raw terms; a denominator of 1 or 0 prints
                    // the numerator alone.
                    return i分母 > 1 ? string.Format(mCurrentCulture, "{0}/{1}", i分子, i分母) : string.Format(mCurrentCulture, "{0}", i分子);

                case EN分数の表示形式.帯分数:
                    // The mixed form reduces through ConvertTo帯分数, e.g. 14/4 prints 3 1/2.
                    return i分母 > 1 ? string.Format(mCurrentCulture, "{0}", ConvertTo帯分数().ToString()) : string.Format(mCurrentCulture, "{0}", i分子);
                case EN分数の表示形式.循環小数:
                case EN分数の表示形式.概数小数:
                    // Fixed at 8 places here; the overload taking p小数位の桁数 lets callers choose.
                    int i桁数 = 8;
                    return MyMath.Get分数を小数で表示(this, i桁数);
                case EN分数の表示形式.数式:
                    // Shows the raw terms without reduction, e.g. 6÷4.
                    return Get分子.ToString(mCurrentCulture) + "÷" + Get分母.ToString(mCurrentCulture);

                case EN分数の表示形式.整数:
                    // An integral value shows its integer, so unreduced 6/3 prints 2.
                    return i分母 == 1 || Is整数 ? string.Format(mCurrentCulture, "{0}", i分子 / i分母) : string.Format(mCurrentCulture, "{0}/{1}", i分子, i分母);

                case EN分数の表示形式.小数:
                case EN分数の表示形式.比率:
                    double _d比率 = (double)i分子 / (double)i分母;
                    // Double division formatted with the captured culture, e.g. 1/4 gives 0.25
                    // with that culture's decimal separator.
                    return _d比率.ToString(mCurrentCulture);

                case EN分数の表示形式.倍:
                    // Same computation as 小数 and 比率.
                    return (((double)i分子) / ((double)i分母)).ToString(mCurrentCulture);

                case EN分数の表示形式.比:
                    return string.Format(mCurrentCulture, "{0}{1}{2}", i分子, ":", i分母);

                case EN分数の表示形式.歩合:
                    // The pieces come from get歩合の文字列Enumerator and are passed to Assist.Connect.
                    return Assist.Connect(get歩合の文字列Enumerator());

                case EN分数の表示形式.百分率:
                    // Truncated integer percent without a sign, matching As百分率に近似, e.g. 1/3 gives
                    // 33.
                    return string.Format(mCurrentCulture, "{0}", ((i分子 * 100) / i分母).ToString(mCurrentCulture));

                case EN分数の表示形式.鍵括弧と空欄分数用:
                case EN分数の表示形式.Is文字列:
                    // The blank's width comes from Assist.Get文字列の半角スペース数 applied to the plain
                    // fraction text, with a minimum of 5.
                    i停止文字数 = Assist.Get文字列の半角スペース数(ToString(EN分数の表示形式.分数));
                    return get指定文字数の鍵括弧(i停止文字数 < 5 ? 5 : i停止文字数);
                case EN分数の表示形式.鍵括弧と空欄百分率用:
                    // Sized from the percentage text with the same minimum of 5.
                    i停止文字数 = Assist.Get文字列の半角スペース数(ToString(EN分数の表示形式.百分率));
                    return get指定文字数の鍵括弧(i停止文字数 < 5 ? 5 : i停止文字数);

                case EN分数の表示形式.鍵括弧と空欄歩合用:
                case EN分数の表示形式.歩合データ出力用:
                    // Both cases size the blank from the 歩合 text, so 歩合データ出力用 also yields a
                    // bracket.
                    i停止文字数 = Assist.Get文字列の半角スペース数(ToString(EN分数の表示形式.歩合));
                    return get指定文字数の鍵括弧(i停止文字数 < 5 ? 5 : i停止文字数);
                case EN分数の表示形式.鍵括弧と空欄小数用:
                    i停止文字数 = Assist.Get文字列の半角スペース数(ToString(EN分数の表示形式.小数));
                    return get指定文字数の鍵括弧(i停止文字数 < 5 ? 5 : i停止文字数);
                case EN分数の表示形式.整数省略値:
                    // 値を伏せた空欄。幅は ToString() の自然な表し方から決めます。
                    i停止文字数 = Assist.Get文字列の半角スペース数(ToString());
                    return get指定文字数の鍵括弧(i停止文字数 < 5 ? 5 : i停止文字数);

                default:
                    // Any format value not listed above throws.
                    throw new ArgumentOutOfRangeException("pEN値の表示形式");
            }
        }

        static string get指定文字数の鍵括弧(int count)
        {
            // For example, count 5 gives "[     ]", seven characters including the brackets.
            return new string(get指定文字数の鍵括弧Enumerator(count).ToArray());
        }

        static IEnumerable<char> get指定文字数の鍵括弧Enumerator(int count)
        {
            yield return '[';

            // Post-decrement emits exactly count spaces; a zero or negative count gives "[]".
            while (count-- > 0)
            {
                yield return ' ';
            }

            yield return ']';
        }

        public string ToString(EN分数の表示形式 pEN値の表示形式, int p小数位の桁数)
        {
            // Only the two decimal formats use the requested digit count; every other format
            // ignores it.
            return pEN値の表示形式 == EN分数の表示形式.循環小数 || pEN値の表示形式 == EN分数の表示形式.概数小数
                ? MyMath.Get分数を小数で表示(this, p小数位の桁数) : ToString(pEN値の表示形式);
        }

        private IEnumerable<string> get歩合の文字列Enumerator()
        {
            // Scales so the integer part counts tenths (割), e.g. 3/8 = 0.375 gives 3.75.
            decimal _f値 = ((decimal)i分子 * 10) / ((decimal)i分母 * 1); //10によって十分の何割かを表現する分解能を求める。1はdecimalへの型変換
            decimal _d整数部 = Math.Truncate(_f値);
            // Only positive digits are emitted, so zero places are skipped; e.g. 1/2 yields just
            // 5割, and values of 1 or more give 10割 or above.
            if (_d整数部 > 0)
            {
                yield return _d整数部.ToString() + "割";
            }

            // Each later step shifts one more decimal place: continuing 3/8, 0.75 becomes 7.5 for
            // 7分, then 5 for 5厘, and nothing for 毛.
            _f値 = (_f値 - _d整数部) * 10;//_f値を10倍して分/100をとれるようにして
            _d整数部 = Math.Truncate(_f値);

            if (_d整数部 > 0)
            {
                yield return _d整数部.ToString() + "分";
            }

            _f値 = (_f値 - _d整数部) * 10;
            _d整数部 = Math.Truncate(_f値);

            if (_d整数部 > 0)
            {
                yield return _d整数部.ToString() + "厘";
            }

            _f値 = (_f値 - _d整数部) * 10;
            _d整数部 = Math.Truncate(_f値);

            if (_d整数部 > 0)
            {
                yield return _d整数部.ToString() + "毛";
            }

            // A remainder beyond 毛 is marked with an ellipsis rather than rounded, e.g. 1/3 ends
            // 3割3分3厘3毛....
            if ((_f値 - _d整数部) > 0)
            {
                yield return "...";
            }
        }

        #endregion
    }

    /// <summary>
    /// Mixed number as a whole part plus a fraction part, as produced by ConvertTo帯分数. In
    /// default(Tuple帯分数) the fraction part is null, so the members that read it throw
    /// NullReferenceException.
    /// </summary>
    [Serializable]
    struct Tuple帯分数 : IAddTuple
    {
        int mItem1;
        Fraction mItem2;
        static System.Globalization.CultureInfo mCurrentCulture = System.Globalization.CultureInfo.CurrentCulture;

        internal Tuple帯分数(int item1, Fraction item2)
        {
            mItem1 = item1;
            mItem2 = item2;
        }

        #region プロパティ

        public int Get整数部
        {
            get { return mItem1; }
        }
        public Fraction Get分数部
        {
            get { return mItem2; }
        }
        internal int Get分子
        {
            get { return mItem2.Get分子; }
        }
        internal int Get分母
        {
            get { return mItem2.Get分母; }
        }
        internal bool Is整数
        {
            get
            {
                return Get分数部.Is整数;
            }
        }

        #endregion

        public override string ToString()
        {
            int _i整数部 = Get整数部;
            int _i分子 = Get分子;
            int _i分母 = Get分母;

            // When the fraction part is integral, e.g. 3 and 2/2, the sum 4 is printed instead.
            if (mItem2.Is整数)
            {
                return string.Format(mCurrentCulture, "{0}", _i整数部 + (_i分子 / _i分母));
            }
            if (_i整数部 == 0)
            {
                // With no whole part, the fraction prints alone, e.g. 1/2.
                return string.Format(mCurrentCulture, "{0}", Get分数部.ToString());
            }
            // For example, 3 and 1/2 print as 3 1/2.
            return string.Format(mCurrentCulture, "{0} {1}/{2}", _i整数部, _i分子, _i分母);
        }

        #region IAddtuple メンバ

        /// <summary>
        /// Queues drawing items for this mixed number at (rectX, rectY) and returns the horizontal
        /// width used, 16 per digit.
        /// </summary>
        public int AddTuple(int pFontColor, int rectX, int rectY, DrawItems pDrawItems)
        {
            int _i色d = pFontColor;
            int _i色n = _i色d == 22 ? 6 : 0; // 線分の色が黒でなければならないのは、色変更を線分だけでしているから
            int _i幅 = 0;
            int _i横文字間隔 = 32;
            int _i筆算部第1段の開始位置 = 20;
            int _i筆算部2段目への移行文字間隔 = 4;
            int _i筆算部1段目の高さ = 25;
            int _i横文字間隔挿入位置 = 16;

            int _i整数部 = Get整数部;

            int _i分子 = Get分子;
            int _i分母 = Get分母;

            // A denominator of 1 folds the numerator into the whole part so only an integer is
            // drawn, e.g. 2 and 3/1 draws 5.
            if (_i分母 == 1)
            {
                _i整数部 += _i分子;
                _i分子 = 0;
            }

            // Only a positive whole part is drawn, 32 below rectY, and rectX advances by its width
            // so the fraction follows it.
            if (_i整数部 > 0)
            {
                string _s整数 = _i整数部.ToString(Program.AppCurrentCulture);
                pDrawItems.Add文字列(_i色d, _s整数, rectX, rectY + _i横文字間隔);
                _i幅 = _s整数.Length * _i横文字間隔挿入位置;
                rectX += _i幅;
            }

            int _i分数部の長さ = 0;
            // The fraction is drawn only when it is positive and its denominator is above 1; its
            // width is the longer term's digit count times 16.
            if (_i分子 > 0 && _i分母 > 1)
            {
                string _s分子 = _i分子.ToString(Program.AppCurrentCulture);
                string _s分母 = _i分母.ToString(Program.AppCurrentCulture);
                int _i長さ1 = _s分子.Length;
                int _i長さ2 = _s分母.Length;
                _i分数部の長さ = Math.Max(_i長さ1, _i長さ2) * _i横文字間隔挿入位置;

                // The shorter term is shifted right by half the digit difference, e.g. 12/5 shifts
                // the 5 by 8 so both sit over a 32-wide bar.
                int _i左寄せ量 = (_i長さ1 < _i長さ2) ? (_i長さ2 - _i長さ1) * _i横文字間隔挿入位置 / 2 : (_i長さ1 - _i長さ2) * _i横文字間隔挿入位置 / 2;
                // The numerator goes at rectY+20, the bar at rectY+41 and the denominator at
                // rectY+45.
                rectY += _i筆算部第1段の開始位置;
                pDrawItems.Add筆算文字列For分数(_i色d, _i横文字間隔挿入位置, _s分子, rectX + ((_i長さ1 < _i長さ2) ? _i左寄せ量 : 0), rectY);
                rectY += _i筆算部1段目の高さ - _i筆算部2段目への移行文字間隔;
                pDrawItems.Add線分(_i色n, rectX, rectY, rectX + _i分数部の長さ, rectY);
                rectY += _i筆算部2段目への移行文字間隔;
                pDrawItems.Add筆算文字列For分数(_i色d, _i横文字間隔挿入位置, _s分母, rectX + ((_i長さ2 < _i長さ1) ? _i左寄せ量 : 0), rectY);

                // Total width is the whole part plus the fraction part, or 0 when nothing is
                // drawn.
                _i幅 += _i分数部の長さ;
            }
            return _i幅;
        }

        #endregion
    }
}
