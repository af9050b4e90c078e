/*
 * Holds a decimal problem whose numbers, answer, optional remainder and operator symbol are all
 * supplied by the caller rather than computed. Display text trims trailing fractional zeros
 * through to小数の文字列, and a nonzero remainder is appended after "…". Equality uses the two numbers
 * and the operator, not the answer or remainder.
 */
using System;
using System.Collections.Generic;

namespace BrabeZa
{
    [Serializable]
    class Question小数の計算 : ABQuestion問題, IEquatable<Question小数の計算>
    {
        Question小数の計算() { }
        decimal num1st;
        decimal num2nd;
        decimal answer;
        decimal p余;

        string str計算記号;
        string str等号;
        string str余記号;

        static string[] trim小数点 = new string[] { "." };
        static char trimゼロ = '0';

        internal Question小数の計算(decimal pNum1, decimal pNum2, decimal pAnswer, decimal pAmari, string p計算記号)
        {
            num1st = pNum1;
            num2nd = pNum2;
            answer = pAnswer;
            p余 = pAmari;
            str計算記号 = p計算記号;
            str等号 = "＝";
            // str余記号 stays null when the remainder is zero; only the remainder branches read it.
            if (p余 != 0) { str余記号 = "…"; }
        }

        internal Question小数の計算(decimal pNum1, decimal pNum2, decimal pAnswer, string p計算記号)
            : this(pNum1, pNum2, pAnswer, 0, p計算記号) { }

        internal decimal Num1st { get { return num1st; } }
        internal decimal Num2nd { get { return num2nd; } }
        internal decimal Answer { get { return answer; } }
        internal decimal Amari { get { return p余; } }

        static string to小数の文字列(decimal num)
        {
            // Splits on ".": 2.500 becomes "2" and "500", trimmed to "2.5", and 3.00 gives "3"; a
            // string with no "." is returned as it is.
            string[] _strArray = num.ToString().Split(trim小数点, StringSplitOptions.None);

            if (_strArray.Length == 1) { return _strArray[0]; } // もともと小数点がついていない

            string _str小数部分 = _strArray[1].TrimEnd(trimゼロ);
            return _strArray[0] + (string.IsNullOrEmpty(_str小数部分) ? string.Empty : ("." + _str小数部分));
        }

        internal override string Get問題AsString
        {
            get
            {
                return to小数の文字列(Num1st) + " " + str計算記号 + " " + to小数の文字列(Num2nd) + " " + str等号;
            }
        }

        internal override string Get問題と解AsString
        {
            get
            {
                if (p余 != 0)
                {
                    // E.g. (7.5, 2, 3, 1.5) gives "7.5 s 2 ＝ 3…1.5", s being the stored operator.
                    return to小数の文字列(Num1st) + " " + str計算記号 + " " + to小数の文字列(Num2nd) + " " + str等号 + " " + to小数の文字列(Answer) + str余記号 + to小数の文字列(p余);
                }
                else
                {
                    return to小数の文字列(Num1st) + " " + str計算記号 + " " + to小数の文字列(Num2nd) + " " + str等号 + " " + to小数の文字列(Answer);
                }
            }
        }

        public override string ToString()
        {
            if (p余 != 0)
            {
                // Unlike the display text, these decimals are formatted untrimmed with
                // Program.AppCurrentCulture, so 2.500 stays "2.500".
                return string.Format(Program.AppCurrentCulture, "Question小数の計算 : {0} {1} {2} {3} {4}{5}{6}", Num1st, str計算記号, Num2nd, str等号, Answer, str余記号, p余);
            }
            else
            {
                return string.Format(Program.AppCurrentCulture, "Question小数の計算 : {0} {1} {2} {3} {4}", Num1st, str計算記号, Num2nd, str等号, Answer);
            }

        }

        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            yield return str計算記号;
        }

        internal override IEnumerable<string> Str解Enumerator()
        {
            yield return to小数の文字列(Answer);
            // The remainder is yielded only when positive, while the text forms show any nonzero
            // one.
            if (p余 > 0)
            {
                yield return to小数の文字列(p余);
            }
        }
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            yield return to小数の文字列(Num1st);
            yield return to小数の文字列(Num2nd);
        }
        #region // IEquatable Implementation
        public bool Equals(Question小数の計算 other)
        {
            if ((object)other == null) { return false; }
            // Decimal equality ignores scale, so 2.5 and 2.50 match.
            return num1st == other.num1st && num2nd == other.num2nd && str計算記号 == other.str計算記号;
        }

        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if ((object)otehrQuestion == null) { return false; }
            Question小数の計算 _otherQuestion小数の計算 = otehrQuestion as Question小数の計算;
            return ((object)_otherQuestion小数の計算 != null && this.Equals(_otherQuestion小数の計算));
        }

        public override int GetHashCode()
        {
            // The operator is left out of the hash; equal instances still hash alike.
            return num1st.GetHashCode() ^ num2nd.GetHashCode();
        }
        #endregion
    }
}
