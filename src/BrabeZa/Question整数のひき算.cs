/*
 * Holds a two-number integer subtraction problem with the answer computed as first minus second on
 * construction and on 値の更新, rendered with full-width － and ＝. Its members mirror the addition
 * question, with text forms, enumerators of operator, numbers and answer, and equality on the two
 * numbers only.
 */
using System;
using System.Collections.Generic;

namespace BrabeZa
{
    [Serializable]
    class Question整数のひき算 : ABQuestion問題, IEquatable<Question整数のひき算>, IGetAnswer<int>, IGetNumber
    {
        Question整数のひき算() { }

        int num1st;
        int num2nd;
        int answer;
        string str計算記号 = "－";
        string str等号 = "＝";

        internal Question整数のひき算(int num1, int num2)
        {
            num1st = num1;
            num2nd = num2;
            // The answer may be negative: (3, 5) gives -2, shown as "3 － 5 ＝ -2".
            answer = num1st - num2nd;
        }
        public int Num1st { get { return num1st; } }
        public int Num2nd { get { return num2nd; } }
        public int Answer { get { return answer; } }
        public string m計算記号 { get { return str計算記号; } }
        public string m等号 { get { return str等号; } }

        internal override string Get問題AsString
        {
            get
            {
                return (Num1st) + " " + str計算記号 + " " + Num2nd + " " + str等号;
            }
        }
        internal override string Get問題と解AsString
        {
            get
            {
                return (Num1st) + " " + str計算記号 + " " + Num2nd + " " + str等号 + " " + Answer;
            }

        }
        /// <summary>
        /// Changes the fields Equals and GetHashCode read, so an instance held as a Dictionary key
        /// would no longer be found after this call.
        /// </summary>
        internal void 値の更新(int num1, int num2)
        {
            num1st = num1;
            num2nd = num2;
            answer = num1st - num2nd;
        }
        public override string ToString()
        {
            // Formats with Program.AppCurrentCulture and leaves a trailing space, unlike the
            // display properties.
            return string.Format(Program.AppCurrentCulture, "Question整数の引き算 : {0} {1} {2} {3} {4} "
                                                , Num1st, str計算記号, Num2nd, str等号, Answer);
        }

        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            // The literal matches str計算記号, the same full-width minus used in the text forms.
            yield return "－";
        }
        internal override IEnumerable<string> Str解Enumerator()
        {
            yield return Answer.ToString();
        }
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            yield return Num1st.ToString();
            yield return Num2nd.ToString();
        }
        #region // IEquatable Implementation
        public override bool Equals(object otherObject)
        {
            // == 等しい場合 trueを返す
            // overrideは、Dictinaryクラスで使用

            if ((otherObject == null) || (GetType() != otherObject.GetType())) { return false; }
            return Equals(otherObject as Question整数のひき算);
        }
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            Question整数のひき算 _otherQuestion整数のひき算 = otehrQuestion as Question整数のひき算;

            return (_otherQuestion整数のひき算 != null && this.Equals(_otherQuestion整数のひき算));
        }

        public bool Equals(Question整数のひき算 otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            // Order matters: (5, 3) and (3, 5) are unequal.
            return num1st == otehrQuestion.num1st && num2nd == otehrQuestion.num2nd;
        } // 非null参照型の精密な等価判定を行う場合

        public override int GetHashCode()
        {
            // Equal numbers give hash 0, e.g. (4, 4), and swapped pairs share a hash.
            return num1st.GetHashCode() ^ num2nd.GetHashCode();
        }
        /// <summary>
        /// Casting to object keeps the null check from re-entering this operator; one null gives
        /// false, two give true.
        /// </summary>
        public static bool operator ==(Question整数のひき算 pQuestion1, Question整数のひき算 pQuestion12)
        {
            //nullだったら.Equalsメソッドを実行できないので確認処理
            if (((object)pQuestion1) == null || ((object)pQuestion12) == null)
                return Object.Equals(pQuestion1, pQuestion12);

            return pQuestion1.Equals(pQuestion12);
        }
        public static bool operator !=(Question整数のひき算 c1, Question整数のひき算 c2)
        {
            return !(c1 == c2);
        }
        #endregion
    }
}
