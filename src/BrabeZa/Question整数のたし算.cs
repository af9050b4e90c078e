/*
 * Holds a two-number integer addition problem with the answer computed as their sum on
 * construction and on 値の更新, and renders it with full-width ＋ and ＝. The enumerators give the
 * operator, the two numbers and the answer as separate strings, and the symbols are also exposed
 * through m計算記号 and m等号. Equality and hashing use the two numbers only.
 */
using System;
using System.Collections.Generic;


namespace BrabeZa
{
    [Serializable]
    class Question整数のたし算 : ABQuestion問題, IEquatable<Question整数のたし算>, IGetAnswer<int>, IGetNumber
    {
        Question整数のたし算() { }

        int num1st;
        int num2nd;
        int answer;
        string str計算記号 = "＋";
        string str等号 = "＝";

        internal Question整数のたし算(int num1, int num2)
        {
            // Set through the private setters; the answer is derived after both numbers are in
            // place.
            Num1st = num1;
            Num2nd = num2;
            answer = num1st + num2nd;
        }

        public int Num1st { get { return num1st; } private set { num1st = value; } }
        public int Num2nd { get { return num2nd; } private set { num2nd = value; } }
        public int Answer { get { return answer; } }
        public string m計算記号 { get { return str計算記号; } }
        public string m等号 { get { return str等号; } }
        internal override string Get問題AsString
        {
            get
            {
                // E.g. (12, 7) reads "12 ＋ 7 ＝" and, with the answer, "12 ＋ 7 ＝ 19"; a negative
                // second number shows as "＋ -3".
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
        /// would no longer be found under its old hash after this call.
        /// </summary>
        internal void 値の更新(int num1, int num2)
        {
            Num1st = num1;
            Num2nd = num2;
            answer = num1st + num2nd;
        }
        public override string ToString()
        {
            return string.Format(Program.AppCurrentCulture, "Question整数の足し算 : {0} {1} {2} {3} {4} "
                                                , Num1st, str計算記号, Num2nd, str等号, Answer);
        }

        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            yield return str計算記号;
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
            return Equals(otherObject as Question整数のたし算);
        }
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            Question整数のたし算 _otherQuestion整数のたし算 = otehrQuestion as Question整数のたし算;

            return (_otherQuestion整数のたし算 != null && this.Equals(_otherQuestion整数のたし算));
        }

        public bool Equals(Question整数のたし算 otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            // Order matters: (2, 3) and (3, 2) are unequal though their answers match.
            return (num1st == otehrQuestion.num1st && num2nd == otehrQuestion.num2nd);
        } // 非null参照型の精密な等価判定を行う場合

        public override int GetHashCode()
        {
            // XOR gives (2, 3) and (3, 2) the same hash; Equals still separates them.
            return num1st.GetHashCode() ^ num2nd.GetHashCode();
        }
        /// <summary>
        /// Both null gives true and one null false; otherwise the typed Equals decides.
        /// </summary>
        public static bool operator ==(Question整数のたし算 pQuestion1, Question整数のたし算 pQuestion12)
        {
            //nullだったら.Equalsメソッドを実行できないので確認処理
            if (((object)pQuestion1) == null || ((object)pQuestion12) == null)
                return Object.Equals(pQuestion1, pQuestion12);

            return pQuestion1.Equals(pQuestion12);
        }
        public static bool operator !=(Question整数のたし算 c1, Question整数のたし算 c2)
        {
            return !(c1 == c2);
        }
        #endregion
    }
}
