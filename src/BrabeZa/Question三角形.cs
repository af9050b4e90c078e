/*
 * Holds one triangle question and turns it into worksheet text and a diagram. The question is
 * built from base, height, area, an apex offset and a condition. The condition selects the labels,
 * the given values, the trailing phrase and the stored answer; the answer is one of the stored
 * fields and is not computed here. The question text is the zipped labels and values, followed by
 * Get等号 and, in the answer version, the answer string. Equality and hashing use base and height
 * only, and AddTuple図形 uses the apex offset to slant the drawn triangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using 単位系;

namespace BrabeZa {
    /// <summary>
    /// A triangle problem: two of base, height and area are given and the third is asked for.
    /// m頂点の移動サイズX moves the apex sideways from above the middle of the base.
    /// </summary>
    [Serializable]
    class Question三角形 : ABQuestion図形問題, IEquatable<Question三角形> {
        private I長さ mI底辺;
        private I長さ mI高さ;
        private I面積 mI面積;

        /// <summary>
        /// Pixel offset added to the diagram's centre X to place the apex; a negative value moves
        /// it left. It changes only the drawing, not the text or equality.
        /// </summary>
        private int m頂点の移動サイズX;

        private EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// Cached trailing phrase, null until Get等号 is first read.
        /// </summary>
        private string str等号;

        internal Question三角形(I長さ pI底辺, I長さ pI高さ, I面積 pI面積, int p頂点の移動サイズX, EN図形の問題の条件 pEN図形の問題の条件) {
            this.mI底辺 = pI底辺;
            this.mI高さ = pI高さ;
            this.mI面積 = pI面積;
            this.m頂点の移動サイズX = p頂点の移動サイズX;
            this.mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        internal string Get等号 {
            get {
                // Fills the cache on the first read. The condition is set only in the constructor,
                // so the stored phrase stays valid for the object's life.
                if (String.IsNullOrEmpty(str等号) == true) {
                    switch (mEN図形の問題の条件) {
                        case EN図形の問題の条件.三角形の面積を求める:
                            str等号 = "の三角形の面積 ";
                            break;
                        case EN図形の問題の条件.三角形の高さを求める:
                            str等号 = "の三角形の高さ ";
                            break;
                        case EN図形の問題の条件.三角形の底辺を求める:
                            str等号 = "の三角形の底辺 ";
                            break;
                        default:
                            // Unlisted conditions get a bare equals sign here, while Get求積対象 and
                            // Answer throw for them.
                            str等号 = "＝";
                            break;
                    }
                }

                return str等号;
            }
        }

        public override string Get求積対象 {
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.三角形の面積を求める:
                        return str面積;
                    case EN図形の問題の条件.三角形の高さを求める:
                        return str高さ;
                    case EN図形の問題の条件.三角形の底辺を求める:
                        return str底辺;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override string Get図形の名前 {
            get { return str三角形; }
        }

        /// <summary>
        /// Returns the field the condition names. For 三角形の高さを求める the answer is mI高さ as given, not
        /// area × 2 ÷ base.
        /// </summary>
        public override I単位Decimal Answer {
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.三角形の面積を求める:
                        return this.mI面積;
                    case EN図形の問題の条件.三角形の高さを求める:
                        return this.mI高さ;
                    case EN図形の問題の条件.三角形の底辺を求める:
                        return this.mI底辺;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        internal override string Get問題と解AsString {
            get {
                // For 三角形の高さを求める the text is "底辺が" + base + " " + "面積が" + area + " " + "の三角形の高さ "
                // + height. Zip stops at the shorter sequence. For an unlisted condition both
                // sequences are empty, and First() reaches Answer, which throws
                // NotImplementedException.
                return string.Join(String.Empty,
                    Str計算記号Enumerator().Zip(
                        Str問題の値Enumerator(),
                        (kigou, number) => (kigou + number + " "))
                ) + Get等号 + Str解Enumerator().First();
            }
        }

        internal override string Get問題AsString {
            get {
                return string.Join(String.Empty,
                    Str計算記号Enumerator().Zip(
                        Str問題の値Enumerator(),
                        (kigou, number) => (kigou + number + " "))
                ) + Get等号;
            }
        }

        /// <summary>
        /// Labels and values stay parallel, and the unknown is left out.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.三角形の面積を求める:
                    yield return "底辺が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.三角形の高さを求める:
                    yield return "底辺が";
                    yield return "面積が";
                    break;
                case EN図形の問題の条件.三角形の底辺を求める:
                    yield return "面積が";
                    yield return "高さが";
                    break;
            }
        }

        /// <summary>
        /// Must yield in the same order and count as Str計算記号Enumerator. The base case yields area
        /// before height, and the height case yields base before area.
        /// </summary>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.三角形の面積を求める:
                    yield return this.mI底辺;
                    yield return this.mI高さ;
                    break;
                case EN図形の問題の条件.三角形の高さを求める:
                    yield return this.mI底辺;
                    yield return this.mI面積;
                    break;
                case EN図形の問題の条件.三角形の底辺を求める:
                    yield return this.mI面積;
                    yield return this.mI高さ;
                    break;
            }
        }

        internal override IEnumerable<string> Str問題の値Enumerator() {
            foreach (I単位Decimal work_I単位 in this.Get問題の値Enumerator()) {
                yield return work_I単位.ToString();
            }
        }

        internal override IEnumerable<string> Str解Enumerator() {
            yield return this.Answer.ToString();
        }

        public override bool Equals(object otherObject) {
            if (otherObject == null || this.GetType() != otherObject.GetType()) {
                return false;
            }

            // The exact runtime type was checked above, so this cast does not give null.
            return this.Equals(otherObject as Question三角形);
        }

        public override bool Equals(ABQuestion問題 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            Question三角形 otherQuestion三角形 = otehrQuestion as Question三角形;
            if (otherQuestion三角形 == null) {
                return false;
            }

            return this.Equals(otherQuestion三角形);
        }

        /// <summary>
        /// Duplicates are judged on base and height only, ignoring area, apex and condition.
        /// </summary>
        public Boolean Equals(Question三角形 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            // mI底辺 and mI高さ must be non-null on each side. Base 6 with height 4 is not equal to
            // base 4 with height 6.
            return ((this.mI底辺.GetValue == otehrQuestion.mI底辺.GetValue)
                && (this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue));
        }

        public override int GetHashCode() {
            // XOR of the same two values that Equals compares, so equal questions hash alike. The
            // swapped pair above hashes the same, which is only a collision.
            return (this.mI底辺.GetValue.GetHashCode())
                ^ (this.mI高さ.GetValue.GetHashCode());
        }

        public static bool operator ==(Question三角形 pQuestion1, Question三角形 pQuestion2) {
            // ReferenceEquals keeps these null checks from calling this operator again. If either
            // side is null, the result is true only when both are.
            if (ReferenceEquals(pQuestion1, null) || ReferenceEquals(pQuestion2, null)) {
                return ReferenceEquals(pQuestion1, null) && ReferenceEquals(pQuestion2, null);
            }

            return pQuestion1.Equals(pQuestion2);
        }

        public static Boolean operator !=(Question三角形 pQuestion1, Question三角形 pQuestion2) {
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Sized and centred like the parallelogram. The height is drawn as a dashed line from the
        /// apex down to the base line, which is extended with a dashed line when the apex lies
        /// beyond the base.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems) {
            const int i正方形等の辺の長さ = 100;
            int i定規の位置x = 50;
            int i定規の位置y = 50;

            // Item1 is used as the drawn base width and Item2 as the drawn height, from the base
            // and height values with 100 passed as the size argument.
            Tuple<int, int> _tuple = ABQuestion図形問題.Get図形の幅と高さ(
                this.mI底辺.GetValue,
                this.mI高さ.GetValue,
                i正方形等の辺の長さ);
            int i図形の横の長さ = _tuple.Item1;
            int i図形の縦の長さ = _tuple.Item2;

            int i中心X = i図形マージン左 + pRectangle.X + i定規の位置x;
            int i中心Y = i図形マージン上 + pRectangle.Y + i定規の位置y;

            // The base is centred on i中心X. Integer division gives the spare pixel of an odd width
            // to the right end.
            int i図形の左端X0 = i中心X - (i図形の横の長さ / 2);
            int i図形の右端X1 = i図形の左端X0 + i図形の横の長さ;
            // Example: centre 200 and width 80 give X0 = 160 and X1 = 240. An offset of -50 then
            // puts the apex at 150, left of the base.
            int i頂点X = i中心X + this.m頂点の移動サイズX;

            int i図形の上端Y0 = i中心Y - (i図形の縦の長さ / 2);
            int i図形の下端Y1 = i図形の上端Y0 + i図形の縦の長さ;

            pDrawItems.Add三角形(color線色黒用,
                i図形の左端X0, i図形の下端Y1,
                i図形の右端X1, i図形の下端Y1,
                i頂点X, i図形の上端Y0);

            // The altitude runs straight down from the apex to the base line, even when the apex
            // lies outside the base.
            pDrawItems.Add破線(i頂点X, i図形の上端Y0, i頂点X, i図形の下端Y1);
            // With the example apex at 150, a dashed line from 150 to 160 extends the base to the
            // altitude's foot. An apex between X0 and X1 needs no extension.
            if (i頂点X < i図形の左端X0) {
                pDrawItems.Add破線(i頂点X, i図形の下端Y1, i図形の左端X0, i図形の下端Y1);
            } else if (i図形の右端X1 < i頂点X) {
                pDrawItems.Add破線(i図形の右端X1, i図形の下端Y1, i頂点X, i図形の下端Y1);
            }

            int i直角の辺 = 7;
            // Two solid 7 px strokes make the right-angle mark just right of the altitude's foot.
            pDrawItems.Add線分(i頂点X, i図形の下端Y1 - i直角の辺, i頂点X + i直角の辺, i図形の下端Y1 - i直角の辺);
            pDrawItems.Add線分(i頂点X + i直角の辺, i図形の下端Y1 - i直角の辺, i頂点X + i直角の辺, i図形の下端Y1);

            int i辺と寸法値との余裕隙間余白 = 2;
            // The height label is placed 8 px above the centre line, beside the altitude.
            int i高さ数値mmの生成位置Y = i中心Y - 8;

            // Only the given lengths are labelled, so the figure does not show the answer.
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.三角形の面積を求める:
                    // The base label is centred on i中心X using its output width and placed 2 px
                    // below the base. The height label sits right of the right-angle mark with the
                    // same 2 px gap.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, this.mI底辺,
                        i中心X - Get寸法の出力幅(this.mI底辺) / 2,
                        i図形の下端Y1 + i辺と寸法値との余裕隙間余白);
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, this.mI高さ,
                        i頂点X + i直角の辺 + i辺と寸法値との余裕隙間余白,
                        i高さ数値mmの生成位置Y);
                    break;
                case EN図形の問題の条件.三角形の高さを求める:
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, this.mI底辺,
                        i中心X - Get寸法の出力幅(this.mI底辺) / 2,
                        i図形の下端Y1 + i辺と寸法値との余裕隙間余白);
                    break;
                case EN図形の問題の条件.三角形の底辺を求める:
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, this.mI高さ,
                        i頂点X + i直角の辺 + i辺と寸法値との余裕隙間余白,
                        i高さ数値mmの生成位置Y);
                    break;
            }
        }
    }
}
