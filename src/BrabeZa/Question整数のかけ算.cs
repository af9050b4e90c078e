using System.Collections.Generic;
namespace BrabeZa {
    /// <summary>
    /// 整数のかけ算
    /// </summary>
    [System.Serializable]
    class Question整数のかけ算 : ABQuestion問題, System.IEquatable<Question整数のかけ算>, IGetAnswer<int>, IGetNumber {

        private int num1st;
        private int num2nd;
        private int answer;
        private string str計算記号 = "×";
        private string str等号 = "＝";

        /// <summary>
        /// Parameterless constructor kept private so every instance built in code goes through the
        /// one that sets the answer.
        /// </summary>
        private Question整数のかけ算() { }
        /// <summary>
        /// The product is fixed here from the two operands and is not checked for overflow; large
        /// operands wrap silently in unchecked int arithmetic.
        /// </summary>
        internal Question整数のかけ算(int num1, int num2) {
            this.num1st = num1;
            num2nd = num2;
            answer = num1st * num2nd;
        }

        public int Num1st { get { return num1st; } }
        public int Num2nd { get { return num2nd; } }
        public int Answer { get { return answer; } }
        public string m計算記号 { get { return str計算記号; } }
        public string m等号 { get { return str等号; } }
        internal override string Get問題AsString {
            get {
                return Num1st + " × " + Num2nd + " ＝ ";
            }
        }

        internal override string Get問題と解AsString {
            get {
                return Num1st + " × " + Num2nd + " ＝ " + Answer;
            }
        }

        /// <summary>
        /// Recomputes the answer along with the operands so the three fields never disagree after
        /// an update.
        /// </summary>
        internal void 値の更新(int num1, int num2) {
            num1st = num1;
            num2nd = num2;
            answer = num1st * num2nd;
        }
        public override string ToString() {
            return string.Format(Program.AppCurrentCulture, "Questionかけ算九九 : {0} {1} {2} {3} {4} ", Num1st, str計算記号, Num2nd, str等号, Answer);
        }

        internal override IEnumerable<string> Str計算記号Enumerator() {
            yield return "×";
        }

        internal override IEnumerable<string> Str解Enumerator() {
            yield return Answer.ToString();
        }

        internal override IEnumerable<string> Str問題の値Enumerator() {
            yield return Num1st.ToString();
            yield return Num2nd.ToString();
        }

        #region Equals, GetHashCode (System.IEquatable<T> 型の実装)

        /// <summary>
        /// Determines whether the specified object is an instance of the current
        /// Object
        /// </summary>
        /// <param name="otherObject"></param>
        /// <returns></returns>
        public override bool Equals(object otherObject) {
            // Requires the exact runtime type, so a derived type never equals this one through
            // object.Equals.
            if (otherObject == null || this.GetType() != otherObject.GetType()) {
                return false;
            }

            return this.Equals(otherObject as Question整数のかけ算);
        }

        /// <summary>
        /// Determines whether the specified Question as Formatting is equal to
        /// the current Question as Formatting.
        /// </summary>
        /// <param name="otehrQuestion"></param>
        /// <returns></returns>
        public override bool Equals(ABQuestion問題 otehrQuestion) {
            if (otehrQuestion == null) { return false; }
            Question整数のかけ算 other = otehrQuestion as Question整数のかけ算;
            if (other == null) { return false; }
            return this.Equals(other);
        }
        #endregion

        /// <summary>
        /// Determines whether the specified Question as Formatting is equal to
        /// the current Question as Formatting.
        /// </summary>
        /// <param name="otehrQuestion"></param>
        /// <returns></returns>
        public bool Equals(Question整数のかけ算 otehrQuestion) {
            if (otehrQuestion == null) { return false; }

            // Only the operands are compared, in order, so 3 × 4 and 4 × 3 count as different
            // questions; the answer follows from them and needs no check.
            return (this.num1st == otehrQuestion.num1st) && (this.num2nd == otehrQuestion.num2nd);
        }

        public override int GetHashCode() {
            // XOR is symmetric, so 3 × 4 and 4 × 3 share a hash while staying unequal, and any a ×
            // a hashes to 0; this only costs bucket spread, never correctness.
            return (this.num1st.GetHashCode() ^ this.num2nd.GetHashCode());
        }

        public static bool operator ==(Question整数のかけ算 pQuestion1, Question整数のかけ算 pQuestion12) {
            // If both are null, or both are same instance, return true.
            if (object.ReferenceEquals(pQuestion1, pQuestion12)) {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)pQuestion1 == null) || ((object)pQuestion12 == null)) {
                return false;
            }

            // Return true if the fields match:
            return pQuestion1.Equals(pQuestion12);
        }
        public static bool operator !=(Question整数のかけ算 c1, Question整数のかけ算 c2) {
            return !(c1 == c2);
        }
    }
}
