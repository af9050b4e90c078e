/*
 * Holds one fraction-arithmetic question built from two fractions, an operator symbol and a list
 * of display forms; it computes its answers once at construction and renders them as text or as
 * drawing items. The constructor must call setField before do計算処理の実行, because the calculation
 * reads the mixed-number tuples that setField builds. The answer is kept three ways: an unreduced
 * mixed form worked by hand-style carrying and borrowing, a fraction from Fraction's own
 * operators, and that fraction converted to mixed form. The output members and Filter分数の計算 choose
 * among these, while equality and hashing look only at the two displayed operands.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    class Question分数の計算 : ABQuestion作図付き問題, IEquatable<Question分数の計算>
    {
        const string str等号 = "＝";

        Fraction mFraction分数1;
        Fraction mFraction分数2;
        /// <summary>
        /// Replaced in the constructor; do計算処理の実行 accepts each operator both bare and padded with
        /// spaces.
        /// </summary>
        private string str計算記号 = "＋";

        // 以下は、上記２つから得られるフィールド
        Tuple帯分数 mTuple帯分数1;
        Tuple帯分数 mTuple帯分数2;
        /// <summary>
        /// Addition and subtraction leave this unreduced, with carries and borrows done by hand;
        /// multiplication and division store it already divided by the gcd, with integer part 0.
        /// </summary>
        Tuple帯分数 mAnswer約分前;
        /// <summary>
        /// Comes from Fraction's arithmetic operators, not from the hand-worked steps.
        /// </summary>
        Fraction mAnswer真分数;
        /// <summary>
        /// Always derived from mAnswer真分数 at the end of the calculation.
        /// </summary>
        Tuple帯分数 mAnswer帯分数;

        /// <summary>
        /// One entry per position: operand 1, operand 2, and the answer last. The public
        /// constructor replaces this default list with the caller's own list, so only the private
        /// constructor keeps it.
        /// </summary>
        private Collection<EN分数の表示形式> mCollection分数の表示形式 = new Collection<EN分数の表示形式> { EN分数の表示形式.帯分数, EN分数の表示形式.帯分数, EN分数の表示形式.帯分数 };

        ////////////////////////////////////////////
        // コンストラクタ
        ////////////////////////////////////////////
        private Question分数の計算() { }
        /// <summary>
        /// Stores the caller's collection itself rather than a copy, and setField reads indexes 0
        /// and 1, so the list needs at least two entries.
        /// </summary>
        internal Question分数の計算(Fraction pFraction分数1, Fraction pFraction分数2, string i計算記号, Collection<EN分数の表示形式> pIListEN分数の表示形式群)
        {
            str計算記号 = i計算記号;
            mCollection分数の表示形式 = pIListEN分数の表示形式群;
            setField(pFraction分数1, pFraction分数2);
            do計算処理の実行(pFraction分数1, pFraction分数2);
        }

        ////////////////////////////////////////////
        // プロパティ
        ////////////////////////////////////////////
        internal Fraction Fraction分数1 { get { return mFraction分数1; } }
        internal Fraction Fraction分数2 { get { return mFraction分数2; } }
        internal Tuple帯分数 Tuple帯分数1 { get { return mTuple帯分数1; } }
        internal Tuple帯分数 Tuple帯分数2 { get { return mTuple帯分数2; } }
        internal Tuple帯分数 Answer約分前 { get { return mAnswer約分前; } }
        internal Fraction Answer真分数 { get { return mAnswer真分数; } }
        internal Tuple帯分数 Answer帯分数 { get { return mAnswer帯分数; } }
        internal string Get計算記号 { get { return str計算記号; } }// == " ＋ " || == " － " || == " × " || == " ÷ "
        internal string Get等号 { get { return str等号; } }
        internal bool Is真分数と帯分数解の出力が必要か
        {
            get
            {
                int i末尾の添字 = mCollection分数の表示形式.Count - 1;
                // Take(Count - 1) drops the answer entry, so only the operand formats decide which
                // branch runs.
                if (!mCollection分数の表示形式.Take(i末尾の添字).Contains(EN分数の表示形式.帯分数))
                {
                    // With no operand in mixed form, both answer forms are printed for × and ÷, or
                    // whenever the improper answer differs from the mixed answer's fraction part.
                    if (Get計算記号 == "×" || Get計算記号 == "÷" || Answer真分数.Equals(mAnswer帯分数.Get分数部) == false)
                    {
                        return true;
                    }
                }
                else if (Get計算記号 == "×" || Get計算記号 == "÷")
                {
                    // With a mixed operand, both forms are printed only for × or ÷ when the forms
                    // differ; these comparisons match only the unpadded symbols.
                    if (Answer真分数.Equals(mAnswer帯分数.Get分数部) == false)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        override internal string Get問題AsString
        {
            get
            {
                return string.Format(Program.AppCurrentCulture, "{0} {1} {2} {3}", Tuple帯分数1.ToString(), str計算記号, Tuple帯分数2.ToString(), str等号);
            }
        }
        override internal string Get問題と解AsString
        {
            get
            {
                // まず、問題を文字列にする。
                string str計算 = string.Format(Program.AppCurrentCulture, "{0} {1} {2} {3}", Tuple帯分数1.ToString(), str計算記号, Tuple帯分数2.ToString(), Get等号);
                string str解_真分数 = Answer真分数.ToString();
                string str解_帯分数 = mAnswer帯分数.ToString();

                if (Is真分数と帯分数解の出力が必要か)
                {
                    // Prints the value once when both forms render the same; otherwise it gives,
                    // for example, "7/4 (= 1 3/4 )".
                    string strカッコの中=  str解_真分数 == str解_帯分数 ? str解_真分数 : str解_真分数 + " (= " + str解_帯分数 + " )"; 
     
                    return string.Format(Program.AppCurrentCulture, "{0} {1}", str計算, strカッコの中);
                }
                else
                {
                    return string.Format(Program.AppCurrentCulture, "{0} {1}", str計算, str解_帯分数);
                }
            }
        }

        ////////////////////////////////////////////
        // メソッド
        ////////////////////////////////////////////
        private void setField(Fraction pFraction分数1, Fraction pFraction分数2)
        {
            // Stores copies; an operand not marked as mixed becomes a tuple with integer part 0
            // holding the whole fraction, so 7/4 is shown as 7/4 rather than 1 3/4.
            mFraction分数1 = new Fraction(pFraction分数1);
            if (mCollection分数の表示形式[0] == EN分数の表示形式.帯分数)
            {
                mTuple帯分数1 = pFraction分数1.ConvertTo帯分数();
            }
            else
            {
                mTuple帯分数1 = new Tuple帯分数(0, new Fraction(pFraction分数1));
            }

            mFraction分数2 = new Fraction(pFraction分数2);
            if (mCollection分数の表示形式[1] == EN分数の表示形式.帯分数)
            {
                mTuple帯分数2 = pFraction分数2.ConvertTo帯分数();
            }
            else
            {
                mTuple帯分数2 = new Tuple帯分数(0, new Fraction(pFraction分数2));
            }
        }
        private void do計算処理の実行(Fraction pFractionA, Fraction pFractionB)
        {
            int i整数部1 = mTuple帯分数1.Get整数部;
            int i算分子1 = mTuple帯分数1.Get分子;
            int i算分母1 = mTuple帯分数1.Get分母;
            int i整数部2 = mTuple帯分数2.Get整数部;
            int i算分子2 = mTuple帯分数2.Get分子;
            int i算分母2 = mTuple帯分数2.Get分母;
            int i算分子 = 0;
            int i最大公約数 = 0;

            switch (str計算記号)
            {
                case "＋":	// 加算
                case " ＋ ":	// 加算
                    // Same denominators: for 1 2/5 + 2 4/5, the sum 6 exceeds 5, so the first
                    // integer part becomes 2 and the numerator 1, giving 4 1/5.
                    if (i算分母1 == i算分母2)
                    {
                        i算分子 = i算分子1 + i算分子2;
                        // Uses > rather than >=, so 3/5 + 2/5 stays 5/5 with no carry; Has解に約分がある
                        // relies on this unreduced form.
                        while (i算分子 > i算分母1)
                        {
                            i整数部1++;
                            i算分子 -= i算分母1;
                        }
                        mAnswer約分前 = new Tuple帯分数(i整数部1 + i整数部2, new Fraction(i算分子, i算分母1));
                    }
                    else
                    {
                        Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pFractionA, pFractionB);
                        // Scales numerators only when a multiplier exceeds 1; for 1/6 + 1/3 with
                        // multipliers (1, 2) and common denominator 6, this gives 1/6 + 2/6 = 3/6,
                        // unreduced.
                        if (t通分係数.Item1 > 1 || t通分係数.Item2 > 1)
                        {
                            i算分母1 = i算分母2 = t通分係数.Item3;
                            i算分子1 *= t通分係数.Item1;
                            i算分子2 *= t通分係数.Item2;
                        }
                        i算分子 = i算分子1 + i算分子2;
                        while (i算分子 > i算分母1)
                        {
                            i整数部1++;
                            // Carries in steps of the common denominator Item3, which i算分母1 also
                            // holds once scaling has run.
                            i算分子 -= t通分係数.Item3;
                        }
                        mAnswer約分前 = new Tuple帯分数(i整数部1 + i整数部2, new Fraction(i算分子, t通分係数.Item3));
                    }
                    mAnswer真分数 = pFractionA + pFractionB;
                    break;
                case "－":	// 減算
                case " － ":
                    if (i算分母1 == i算分母2)
                    {
                        // Borrows before subtracting: for 3 1/4 − 1 3/4, 1 < 3, so the integer
                        // part drops to 2 and the numerator rises to 5; 5 − 3 gives 2/4, so the
                        // result is 1 2/4.
                        while (i算分子1 < i算分子2)
                        {
                            i整数部1--;
                            i算分子1 += i算分母1;
                        }
                    }
                    else
                    {
                        Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pFractionA, pFractionB);
                        if (t通分係数.Item1 > 1 || t通分係数.Item2 > 1)
                        {
                            i算分母1 = i算分母2 = t通分係数.Item3;
                            i算分子1 *= t通分係数.Item1;
                            i算分子2 *= t通分係数.Item2;
                        }
                        while (i算分子1 < i算分子2)
                        {
                            i整数部1--;
                            i算分子1 += t通分係数.Item3;
                        }
                    }
                    i算分子 = i算分子1 - i算分子2;
                    // Normalises any numerator still above the denominator after the subtraction,
                    // in the same way as addition.
                    while (i算分子 > i算分母1)
                    {
                        i整数部1++;
                        i算分子 -= i算分母1;
                    }
                    mAnswer約分前 = new Tuple帯分数(i整数部1 - i整数部2, new Fraction(i算分子, i算分母1));
                    mAnswer真分数 = pFractionA - pFractionB;
                    break;
                case "×":	// 乗算
                case " × ":
                    // Works from the original fractions, not the mixed tuples: 2/3 × 9/4 gives
                    // 18/12, and the gcd of 6 reduces it to 3/2.
                    i算分子 = pFractionA.Get分子 * pFractionB.Get分子;
                    i算分母1 = pFractionA.Get分母 * pFractionB.Get分母;
                    i最大公約数 = MyMath.Get最大公約数(i算分子, i算分母1);
                    mAnswer約分前 = new Tuple帯分数(0, new Fraction(i算分子 / i最大公約数, i算分母1 / i最大公約数));
                    mAnswer真分数 = pFractionA * pFractionB;
                    break;
                case "÷":	// 除算
                case " ÷ ":
                    // Multiplies by the reciprocal: 4/9 ÷ 2/3 gives 12/18, and the gcd of 6
                    // reduces it to 2/3.
                    i算分子 = pFractionA.Get分子 * pFractionB.Get分母;
                    i算分母1 = pFractionA.Get分母 * pFractionB.Get分子;
                    i最大公約数 = MyMath.Get最大公約数(i算分子, i算分母1);
                    mAnswer約分前 = new Tuple帯分数(0, new Fraction(i算分子 / i最大公約数, i算分母1 / i最大公約数));
                    mAnswer真分数 = pFractionA / pFractionB;
                    break;
                default:
                    break;
            }
            // The mixed answer follows the operator result, not the hand-worked one.
            mAnswer帯分数 = mAnswer真分数.ConvertTo帯分数();

        }
        public override string ToString()
        {
            return string.Format(Program.AppCurrentCulture, "Question分数の計算 : {0} {1} {2} {3} {4} ",
            Tuple帯分数1.ToString(), str計算記号, Tuple帯分数2.ToString(), str等号, mAnswer帯分数.ToString());
        }
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            yield return str計算記号;
        }
        internal override IEnumerable<string> Str解Enumerator()
        {
            yield return mAnswer帯分数.ToString();
        }
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            yield return Tuple帯分数1.ToString();
            yield return Tuple帯分数2.ToString();
        }
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            // Any other type, including a different question subclass, is unequal before the typed
            // comparison runs.
            return this.Equals(otherObject as Question分数の計算);
        }
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            Question分数の計算 otherFraction = otehrQuestion as Question分数の計算;
            return otherFraction != null && this.Equals(otherFraction);
        }
        /// <summary>
        /// Compares only the two operands' integer and fraction parts and ignores the operator, so
        /// 1/2 + 1/3 equals 1/2 × 1/3.
        /// </summary>
        public bool Equals(Question分数の計算 otherFraction)
        {
            if (otherFraction == null)
            {
                return false;
            }
            return (this.Tuple帯分数1.Get整数部 == otherFraction.Tuple帯分数1.Get整数部
                && this.Tuple帯分数1.Get分数部 == otherFraction.Tuple帯分数1.Get分数部
                && this.Tuple帯分数2.Get整数部 == otherFraction.Tuple帯分数2.Get整数部
                && this.Tuple帯分数2.Get分数部 == otherFraction.Tuple帯分数2.Get分数部);
        }
        public override int GetHashCode()
        {
            // XORs exactly the four values Equals compares, so equal questions get equal hashes.
            return (this.Tuple帯分数1.Get整数部.GetHashCode()
                ^ this.Tuple帯分数1.Get分数部.GetHashCode()
                ^ this.Tuple帯分数2.Get整数部.GetHashCode()
                ^ this.Tuple帯分数2.Get分数部.GetHashCode());
        }
        public static bool operator ==(Question分数の計算 pFraction1, Question分数の計算 pFraction2)
        {
            // The casts to object keep these null checks from calling this operator again.
            if (((object)pFraction1) == null)
            {
                return ((object)pFraction2) == null;
            }
            if (((object)pFraction2) == null)
            {
                return false;
            }
            return pFraction1.Equals(pFraction2);
        }
        public static bool operator !=(Question分数の計算 c1, Question分数の計算 c2)
        {
            return !(c1 == c2);
        }
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷)
        {
            // The answer is drawn at a larger size when printing in colour.
            int iLength分母 = isColor印刷 ? 22 : 12;
            int iLength通常 = 12;
            int iDrawTop括弧 = -4;
            int iLength外枠 = 25;
            int iMargin分数 = 4;
            int iLength外枠幅 = 10;
            int iMarginTop = 10;
            int iDrawTop月日 = 15 + iMarginTop;
            int iDrawTop全体 = pRectangle.Y + iMarginTop;
            int iDrawTop計算記号 = iDrawTop全体 + 12;
            // Each Add call's return value is added to iX, so every drawn part starts where the
            // previous one ended.
            int iX = pRectangle.X + pDrawItems.Addナンバー(i問題番号, pRectangle.X, pRectangle.Y + iDrawTop月日);

            iX += pDrawItems.Add帯分数(iLength通常, mTuple帯分数1, iX, iDrawTop全体); // 左辺
            iX += pDrawItems.Add記号文字列(iLength通常, str計算記号, iX, iDrawTop計算記号); // 計算記号
            iX += pDrawItems.Add帯分数(iLength通常, mTuple帯分数2, iX, iDrawTop全体); // 右辺
            iX += pDrawItems.Add記号文字列(iLength通常, str等号, iX, iDrawTop計算記号);	// 等文字

            if (is解答付き)
            {
                // Both forms are drawn only when needed and when the mixed answer's fraction part
                // differs from the improper answer; otherwise only the mixed form is drawn.
                if (Is真分数と帯分数解の出力が必要か && mAnswer帯分数.Get分数部 != mAnswer真分数)
                {
                    // A zero numerator skips the improper form, but the margin is still added.
                    if (mAnswer真分数.Get分子 > 0)
                    {
                        iX += pDrawItems.Add分数(iLength分母, mAnswer真分数, iX, iDrawTop全体);
                    }

                    iX += iMargin分数;

                    System.Diagnostics.Debug.Assert(mAnswer帯分数.Get分子 >= 0);
                    if (mAnswer帯分数.Get分子 > 0)
                    {
                        // The bracket calls' return values are not used, so the bracket width is
                        // advanced by the fixed iLength外枠幅.
                        pDrawItems.Add分数の開き括弧(iX, iDrawTop全体 + iDrawTop括弧, iLength外枠);
                        iX += iLength外枠幅;
                        iX += pDrawItems.Add記号文字列(iLength通常, str等号, iX, iDrawTop計算記号);

                        iX += pDrawItems.Add帯分数(iLength分母, mAnswer帯分数, iX, iDrawTop全体); // 帯分数部
                        // Closes the bracket after the mixed answer, so the output reads improper
                        // (= mixed).
                        pDrawItems.Add分数の閉じ括弧(iX, iDrawTop全体 + iDrawTop括弧, iLength外枠幅, iLength外枠);
                    }
                }
                else
                {
                    iX += pDrawItems.Add帯分数(iLength分母, mAnswer帯分数, iX, iDrawTop全体);
                }
            }
        }
    }
}
