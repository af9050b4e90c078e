using System.Collections.Generic;
namespace BrabeZa {

    /// <summary>
    /// 整数のわり算
    /// </summary>
    /// <remarks> Questionわり算</remarks>
    [System.Serializable]
    class Question整数のわり算 : ABQuestion問題, System.IEquatable<Question整数のわり算> {

        private int p割られる数;
        private int p割る数;
        private int p商;
        private int p余;

        private Question整数のわり算() { }

        /// <summary>
        /// The dividend is built from divisor, quotient and remainder, so the question always
        /// divides out exactly; for example 7, 3, 2 gives 7 × 3 + 2 = 23, shown as 23 ÷ 7.
        /// </summary>
        public Question整数のわり算(int i割る数, int i商, int i余) {
            p割る数 = i割る数;
            // A zero divisor cannot be multiplied back, so the quotient argument is stored as the
            // dividend instead and quotient and remainder are zeroed.
            if (i割る数 == 0) {
                p商 = 0;
                p余 = 0;
                p割られる数 = i商;
                return;
            }
            p商 = i商;
            p余 = i余;
            // The remainder is not checked against the divisor, so a remainder of divisor or more
            // gives a dividend whose true quotient differs from the stored one.
            p割られる数 = (p割る数 * p商) + i余;
        }

        public Question整数のわり算(int i割る数, int i商) :
            this(i割る数, i商, 0) { }

        internal int Get割られる数 { get { return p割られる数; } }
        internal int Get割る数 { get { return p割る数; } }
        internal int Get商 { get { return p商; } }
        internal int Get余 { get { return p余; } }

        internal override string Get問題AsString {
            get {
                return Get割られる数 + " ÷ " + Get割る数 + " ＝ ";
            }
        }

        internal override string Get問題と解AsString {
            get {
                // The remainder part "…r" is appended only when it is positive; a zero remainder
                // prints just the quotient.
                if (Get余 > 0) {
                    return Get割られる数 + " ÷ " + Get割る数 + " ＝ " + Get商 + "…" + Get余;
                }
                return Get割られる数 + " ÷ " + Get割る数 + " ＝ " + Get商;
            }
        }

        /// <summary>
        /// 商と余の値を更新する。
        /// </summary>
        /// <param name="割る数"></param>
        /// <param name="商"></param>
        /// <param name="余"></param>
        internal void 値の更新(int 割る数, int 商, int 余) {
            // Unlike the constructor this path has no zero-divisor branch: a zero divisor gives a
            // dividend equal to the remainder.
            p割る数 = 割る数;
            p商 = 商;
            p余 = 余;
            p割られる数 = (p割る数 * p商) + 余;
        }

        public override string ToString() {
            return string.Format(Program.AppCurrentCulture,
                "Question整数のわり算 : {0} {1} {2} {3} {4}{5}{6}",
                p割られる数, "÷", p割る数, "＝", p商, "…", p余);
        }

        internal override IEnumerable<string> Str計算記号Enumerator() {
            yield return "÷";
        }

        /// <summary>
        /// Yields one string for an exact division and two when there is a remainder, so callers
        /// must not assume a fixed count.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator() {
            yield return Get商.ToString();
            if (Get余 > 0) {
                yield return Get余.ToString();
            }
        }

        internal override IEnumerable<string> Str問題の値Enumerator() {
            yield return Get割られる数.ToString();
            yield return Get割る数.ToString();
        }

        #region Equals, GetHashCode (System.IEquatable<T> 型の実装)

        /// <summary>
        /// Determines whether the specified object is an instance of the current
        /// Object
        /// </summary>
        /// <param name="otherObject"></param>
        /// <returns></returns>
        public override bool Equals(object otherObject) {
            if (otherObject == null || this.GetType() != otherObject.GetType()) {
                return false;
            }

            return this.Equals(otherObject as Question整数のわり算);
        }

        /// <summary>
        /// Determines whether the specified Question as Formatting is equal to
        /// the current Question as Formatting.
        /// </summary>
        /// <param name="otehrQuestion"></param>
        /// <returns></returns>
        public override bool Equals(ABQuestion問題 otehrQuestion) {
            if (otehrQuestion == null) { return false; }
            Question整数のわり算 other = otehrQuestion as Question整数のわり算;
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
        public bool Equals(Question整数のわり算 otehrQuestion) {
            if (otehrQuestion == null) { return false; }

            // The quotient is left out because dividend, divisor and remainder already determine
            // it whenever the divisor is non-zero.
            return (this.p割られる数 == otehrQuestion.p割られる数) &&
                (this.p割る数 == otehrQuestion.p割る数) &&
                (this.p余 == otehrQuestion.p余);
        }

        public override int GetHashCode() {
            // Hashes the same three fields that Equals compares, so equal questions always share a
            // hash.
            return (this.p割られる数.GetHashCode() ^ this.p割る数.GetHashCode() ^ this.p余.GetHashCode());
        }

        public static bool operator ==(Question整数のわり算 pQuestion1, Question整数のわり算 pQuestion12) {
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
        public static bool operator !=(Question整数のわり算 c1, Question整数のわり算 c2) {
            return !(c1 == c2);
        }
    }
}
