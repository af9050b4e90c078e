/*
 * Holds a three-number addition problem whose second and third terms may be negative, with the
 * answer fixed as their sum at construction or on 値の更新. The text forms render each later term's
 * sign as a full-width operator followed by its absolute value, and the enumerators split the same
 * problem into operators, absolute values and answer. Equality covers the three numbers only,
 * since the answer follows from them.
 */
using System;
using System.Collections.Generic;

namespace BrabeZa
{
    [Serializable]
    class Questionr3つの数の計算 : ABQuestion問題, IEquatable<Questionr3つの数の計算>, IGetAnswer<int>
    {
        Questionr3つの数の計算() { }

        int num1st;
        int num2nd;
        int num3rd;
        int answer;

        internal Questionr3つの数の計算(int num1, int num2, int num3)
        {
            num1st = num1;
            num2nd = num2;
            num3rd = num3;
            // E.g. (5, -3, 2) gives 4.
            answer = num1st + num2nd + num3rd;
        }
        internal int Num1st { get { return num1st; } }
        internal int Num2nd { get { return num2nd; } }
        internal int Num3rd { get { return num3rd; } }
        public int Answer { get { return answer; } }

        internal override string Get問題AsString
        {
            get
            {
                // With (5, -3, 2) this reads "5 － 3 ＋ 2 ＝ "; the first number keeps its own minus
                // sign.
                return (Num1st)
                    + (Num2nd < 0 ? " － " : " ＋ ") + System.Math.Abs(Num2nd)
                    + (Num3rd < 0 ? " － " : " ＋ ") + System.Math.Abs(num3rd)
                    + " ＝ ";
            }
        }
        internal override string Get問題と解AsString
        {
            get
            {
                return (Num1st)
                    + (Num2nd < 0 ? " － " : " ＋ ") + System.Math.Abs(Num2nd)
                    + (Num3rd < 0 ? " － " : " ＋ ") + System.Math.Abs(num3rd)
                    + " ＝ "
                    + Answer;
            }
        }

        /// <summary>
        /// Partial sum of the first two terms, e.g. 2 for (5, -3, 2).
        /// </summary>
        internal int getNum1stPlusNum2nd { get { return Num1st + Num2nd; } }

        /// <summary>
        /// Changes the fields that Equals and GetHashCode read, so an instance held as a Dictionary
        /// key or in a set is no longer found under its old hash after this call.
        /// </summary>
        internal void 値の更新(int num1, int num2, int num3)
        {
            num1st = num1;
            num2nd = num2;
            num3rd = num3;
            answer = num1st + num2nd + num3rd;
        }
        public override string ToString()
        {
            return string.Format(Program.AppCurrentCulture, "Questionr3つの数の計算 : {0} {1} {2} {3} {4} {5} {6}"
                                            , Num1st
                                            , Num2nd < 0 ? " － " : " ＋ "
                                            , System.Math.Abs(Num2nd)
                                            , Num3rd < 0 ? " － " : " ＋ "
                                            , System.Math.Abs(num3rd)
                                            , " ＝ "
                                            , Answer);
        }

        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            yield return Num2nd < 0 ? "－" : "＋";
            yield return Num3rd < 0 ? "－" : "＋";
        }
        internal override IEnumerable<string> Str解Enumerator()
        {
            yield return Answer.ToString();
        }
        /// <summary>
        /// Second and third values are absolute and pair with the operators from Str計算記号Enumerator:
        /// for (5, -3, 2) the values are 5, 3, 2 and the operators －, ＋.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            yield return Num1st.ToString();
            yield return System.Math.Abs(Num2nd).ToString();
            yield return System.Math.Abs(Num3rd).ToString();
        }

        #region // IEquatable Implementation
        public override bool Equals(object otherObject)
        {
            // == 等しい場合 trueを返す
            // overrideは、Dictinaryクラスで使用

            if ((otherObject == null) || (GetType() != otherObject.GetType())) { return false; }
            return Equals(otherObject as Questionr3つの数の計算);
        }
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            Questionr3つの数の計算 _otherQuestion3つの数の整数の足し算 = otehrQuestion as Questionr3つの数の計算;
            return (_otherQuestion3つの数の整数の足し算 != null && this.Equals(_otherQuestion3つの数の整数の足し算));
        }

        public bool Equals(Questionr3つの数の計算 otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            return (num1st == otehrQuestion.num1st && num2nd == otehrQuestion.num2nd && num3rd == otehrQuestion.num3rd);
        } // 非null参照型の精密な等価判定を行う場合

        public override int GetHashCode()
        {
            // XOR ignores order, so (1, 2, 3) and (3, 2, 1) share a hash while Equals still tells
            // them apart.
            return num1st.GetHashCode() ^ num2nd.GetHashCode() ^ num3rd.GetHashCode();
        }
        /// <summary>
        /// Casting to object skips this overload when checking for null; Object.Equals then gives
        /// true only when both are null.
        /// </summary>
        public static bool operator ==(Questionr3つの数の計算 pQuestion1, Questionr3つの数の計算 pQuestion12)
        {
            //nullだったら.Equalsメソッドを実行できないので確認処理
            if (((object)pQuestion1) == null || ((object)pQuestion12) == null)
                return Object.Equals(pQuestion1, pQuestion12);

            return pQuestion1.Equals(pQuestion12);
        }
        public static bool operator !=(Questionr3つの数の計算 c1, Questionr3つの数の計算 c2)
        {
            return !(c1 == c2);
        }
        #endregion
    }
}
