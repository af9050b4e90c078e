/*
 * Models one trapezoid problem: it holds the upper base, lower base, height and area, plus a
 * condition naming the quantity to find. The other three quantities are the givens, and the two
 * enumerators list their labels and values in the same rotated order so that Get問題AsString can zip
 * them. The str等号 phrase, and for the full text the first string from Str解Enumerator, are appended
 * after the zipped pieces. AddTuple図形 scales the shape through Get図形の幅と高さ and shifts the top edge
 * by a stored offset. It draws a dashed height guide with corner marks, then labels only the given
 * lengths. Equality and hashing use upper base, lower base and height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Collections;
using 単位系;

namespace BrabeZa {
    [Serializable]
    class Question台形 : ABQuestion図形問題, IEquatable<Question台形> {
        private I長さ mI上底;
        private I長さ mI下底;
        private I長さ mI高さ;
        private I面積 mI面積;

        /// <summary>
        /// Horizontal shift of the top-left vertex from the bottom-left vertex, in drawing units.
        /// Only AddTuple図形 reads it, and it is ignored by equality.
        /// </summary>
        private int m頂点の移動サイズX;

        /// <summary>
        /// The condition selects the sought quantity, and with it the labels, values, answer and
        /// dimension labels.
        /// </summary>
        private EN図形の問題の条件 mEN図形の問題の条件;

        /// <summary>
        /// Stores the values as passed without computing the area or any side, so consistency is up
        /// to the caller.
        /// </summary>
        internal Question台形(I長さ pI上底, I長さ pI下底, I長さ pI高さ, I面積 pI面積,
            int p頂点の移動サイズX, EN図形の問題の条件 pEN図形の問題の条件) {
            this.mI上底 = pI上底;
            this.mI下底 = pI下底;
            this.mI高さ = pI高さ;
            this.mI面積 = pI面積;
            this.m頂点の移動サイズX = p頂点の移動サイズX;
            this.mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// pEN図形の問題の条件 = EN図形の問題の条件.台形の面積を求める でつくる
        /// </summary>
        internal Question台形(I長さ pI上底, I長さ pI下底, I長さ pI高さ, I面積 pI面積,
            int p頂点の移動サイズX)
            : this(pI上底, pI下底, pI高さ, pI面積, p頂点の移動サイズX,
             EN図形の問題の条件.台形の面積を求める) {
        }



        /// <summary>
        /// PDF用。
        /// </summary>
        private string str等号 {
            // Unlike the circle's phrase, this one is recomputed on every read instead of being
            // cached. An unknown condition yields a full-width equals sign.
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.台形の面積を求める:
                        return "の台形 ";
                    case EN図形の問題の条件.台形の上底を求める:
                        return "の台形の上底 ";
                    case EN図形の問題の条件.台形の下底を求める:
                        return "の台形の下底 ";
                    case EN図形の問題の条件.台形の高さを求める:
                        return "の台形の高さ ";
                    default:
                        return "＝";
                }
            }
        }


        /// <summary>
        /// Names the sought quantity; a condition outside the four trapezoid cases throws
        /// NotImplementedException.
        /// </summary>
        public override string Get求積対象 {
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.台形の面積を求める:
                        return str面積;
                    case EN図形の問題の条件.台形の上底を求める:
                        return str上底;
                    case EN図形の問題の条件.台形の下底を求める:
                        return str下底;
                    case EN図形の問題の条件.台形の高さを求める:
                        return str高さ;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override string Get図形の名前 {
            get { return str台形; }
        }

        /// <summary>
        /// Returns the stored value of the sought quantity, matching what Str解Enumerator renders.
        /// </summary>
        public override I単位Decimal Answer {
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.台形の面積を求める:
                        return this.mI面積;
                    case EN図形の問題の条件.台形の上底を求める:
                        return this.mI上底;
                    case EN図形の問題の条件.台形の下底を求める:
                        return this.mI下底;
                    case EN図形の問題の条件.台形の高さを求める:
                        return this.mI高さ;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// とりあえずPDF用。
        /// </summary>
        internal override string Get問題と解AsString {
            // Three label-value pairs are concatenated, each followed by a space, then the phrase
            // and the answer text. For the area condition this reads 上底が… 下底が… 高さが… の台形 followed
            // by the area.
            get {
                return string.Join(String.Empty,
                    Str計算記号Enumerator().Zip(
                        Str問題の値Enumerator(),
                        (kigou, number) => (kigou + number + " "))
                ) + this.str等号 + Str解Enumerator().First();
            }
        }

        internal override string Get問題AsString {
            get {
                return string.Join(String.Empty,
                    Str計算記号Enumerator().Zip(
                        Str問題の値Enumerator(),
                        (kigou, number) => (kigou + number + " "))
                ) + this.str等号;
            }
        }

        /// <summary>
        /// The three givens rotate through the cycle 上底, 下底, 高さ, 面積, starting just after the sought
        /// one. For example, 台形の下底を求める yields 高さが, 面積が, 上底が. Any other condition yields nothing, so
        /// the zipped text is empty.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.台形の面積を求める:
                    yield return "上底が";
                    yield return "下底が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.台形の上底を求める:
                    yield return "下底が";
                    yield return "高さが";
                    yield return "面積が";
                    break;
                case EN図形の問題の条件.台形の下底を求める:
                    yield return "高さが";
                    yield return "面積が";
                    yield return "上底が";
                    break;
                case EN図形の問題の条件.台形の高さを求める:
                    yield return "面積が";
                    yield return "上底が";
                    yield return "下底が";
                    break;
            }

        }

        /// <summary>
        /// Values must come in the same order as the labels in Str計算記号Enumerator, because Zip pairs
        /// the two by position.
        /// </summary>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator() {

            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.台形の面積を求める:
                    yield return this.mI上底;
                    yield return this.mI下底;
                    yield return this.mI高さ;
                    break;
                case EN図形の問題の条件.台形の上底を求める:
                    yield return this.mI下底;
                    yield return this.mI高さ;
                    yield return this.mI面積;
                    break;
                case EN図形の問題の条件.台形の下底を求める:
                    yield return this.mI高さ;
                    yield return this.mI面積;
                    yield return this.mI上底;
                    break;
                case EN図形の問題の条件.台形の高さを求める:
                    yield return this.mI面積;
                    yield return this.mI上底;
                    yield return this.mI下底;
                    break;
            }

        }

        /// <summary>
        /// Renders each given value with ToString, keeping the rotated order.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator() {
            {
                foreach (I単位Decimal work_I単位 in this.Get問題の値Enumerator()) {
                    yield return work_I単位.ToString();
                }
            }
        }

        /// <summary>
        /// For a condition outside these four cases nothing is yielded, and the First call in
        /// Get問題と解AsString then throws InvalidOperationException.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.台形の面積を求める:
                    yield return this.mI面積.ToString();
                    break;
                case EN図形の問題の条件.台形の高さを求める:
                    yield return this.mI高さ.ToString();
                    break;
                case EN図形の問題の条件.台形の上底を求める:
                    yield return this.mI上底.ToString();
                    break;
                case EN図形の問題の条件.台形の下底を求める:
                    yield return this.mI下底.ToString();
                    break;
            }
        }

        /// <summary>
        /// Requires exactly the same runtime type before deferring to the typed overload.
        /// </summary>
        public override bool Equals(object otherObject) {
            if (otherObject == null || this.GetType() != otherObject.GetType()) {
                return false;
            }

            return this.Equals(otherObject as Question台形);
        }

        /// <summary>
        /// Returns false for null and for any question that is not a Question台形.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            // 親クラスから継承したオブジェクトを型変換し、
            // 見つからなかったら一致しないことにする
            Question台形 otherQuestionAsPrintPDFQuestion台形 = otehrQuestion as Question台形;
            if (otherQuestionAsPrintPDFQuestion台形 == null) {
                return false;
            }

            return this.Equals(otherQuestionAsPrintPDFQuestion台形);
        }
        /// <summary>
        /// Compares only upper base, lower base and height. Area, condition and vertex offset do
        /// not affect equality.
        /// </summary>
        public Boolean Equals(Question台形 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            return ((this.mI上底.GetValue == otehrQuestion.mI上底.GetValue)
                && (this.mI下底.GetValue == otehrQuestion.mI下底.GetValue)
                && (this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue));
        }

        /// <summary>
        /// XOR of the three hashes that Equals compares, so equal questions hash alike. Swapping
        /// two of the values, such as the upper and lower base, yields the same hash without the
        /// questions being equal.
        /// </summary>
        public override int GetHashCode() {
            return (this.mI上底.GetValue.GetHashCode())
                ^ (this.mI下底.GetValue.GetHashCode())
                ^ (this.mI高さ.GetValue.GetHashCode());
        }

        /// <summary>
        /// 等号演算子=の引数型Question台形版の実装。
        /// </summary>
        public static bool operator ==(Question台形 pQuestion1, Question台形 pQuestion2) {
            // 片方が格納されていない場合
            if (ReferenceEquals(pQuestion1, null as Question台形)
                || ReferenceEquals(pQuestion2, null as Question台形)) {
                // 両方とも格納されていない場合を一致としておこう
                return ReferenceEquals(pQuestion1, null as Question台形) && ReferenceEquals(pQuestion2, null as Question台形);
            }

            // Reached only when both operands are non-null; the ReferenceEquals checks handle null
            // without recursing into this operator.
            return pQuestion1.Equals(pQuestion2);
        }

        /// <summary>
        /// 等号演算子!=の引数型Question台形版の実装。<see cref="Question台形.operator =="/>
        /// </summary>
        public static Boolean operator !=(Question台形 pQuestion1, Question台形 pQuestion2) {
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Computes a centered bounding size, places the four vertices, draws the outline and a
        /// dashed height guide with corner marks, and then labels the given lengths.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems) {
            // The 100-unit reference length is passed to Get図形の幅と高さ together with the lower base
            // and the height.
            const int i正方形等の辺の長さ = 100;
            int i定規の位置x = 50;//正方形のところで描いていた寸法と合わせる
            int i定規の位置y = 50;

            int i図形の横の長さ, i図形の縦の長さ;
            {
                // Item1 becomes the drawn width of the lower base and Item2 the drawn height.
                Tuple<int, int> get当該図形の平方メートル相当長さ0と1 = ABQuestion図形問題.Get図形の幅と高さ(
                this.mI下底.GetValue,
                this.mI高さ.GetValue,
                i正方形等の辺の長さ);
                i図形の横の長さ = get当該図形の平方メートル相当長さ0と1.Item1;
                i図形の縦の長さ = get当該図形の平方メートル相当長さ0と1.Item2;
            }

                // The center point of the figure is offset 50 units from the margin-adjusted
                // rectangle corner, the same offset used for squares.
                int i左端での定規のmmの0位置 = i図形マージン左 + pRectangle.X + i定規の位置x;//正方形のときに合わせる

                int i上端での定規のmmの0位置 = i図形マージン上 + pRectangle.Y + i定規の位置y;

            // The bottom edge is centered horizontally on the center x.
            int i図形の左端X0 = i左端での定規のmmの0位置 - (i図形の横の長さ / 2);//左下
            int i図形の右端X1 = i左端での定規のmmの0位置 + (i図形の横の長さ / 2);//右下

            // The top-left vertex is the bottom-left vertex moved by the stored offset.
            int i図形の左端基準となる線Y1左上X0 = i図形の左端X0 + this.m頂点の移動サイズX;
            // The top edge is scaled in proportion to the lower base. For example, upper base 3,
            // lower base 6 and a drawn width of 100 give 3 × 100 / 6 = 50, and the int cast drops
            // any fraction.
            int i図形の右端の線Y1右上X1 = i図形の左端基準となる線Y1左上X0
                                        + (int)(this.mI上底.GetValue * i図形の横の長さ / this.mI下底.GetValue);

            // The top edge sits half the drawn height above the center y, and the bottom edge one
            // full height below the top.
            int i図形のy距離0左側上 = i上端での定規のmmの0位置 - (i図形の縦の長さ / 2);//左上y0
            int i図形のy距離1左側下 = i図形のy距離0左側上 + i図形の縦の長さ;//左下y1

            // Vertices go top-left, top-right, bottom-right, bottom-left.
            pDrawItems.Add四角形(color線色黒用,
                i図形の左端基準となる線Y1左上X0, i図形のy距離0左側上,
                i図形の右端の線Y1右上X1, i図形のy距離0左側上,
                i図形の右端X1, i図形のy距離1左側下,
                i図形の左端X0, i図形のy距離1左側下);

            #region 求積対象の描画
            int i右端の図形の余剰部分の文字の高さ = 7;
            // The height guide goes 15 units right of whichever right vertex lies further out. For
            // example, top-right 160 and bottom-right 150 give x = 175.
            int i右端の点線の位置x = (i図形の右端の線Y1右上X1 > i図形の右端X1
                ? i図形の右端の線Y1右上X1
                : i図形の右端X1)
                + 15;

            // The vertical dashed line shares this x, and two horizontal dashed lines join it to
            // the top-right and bottom-right vertices.
            pDrawItems.Add破線(i右端の点線の位置x, i図形のy距離0左側上, i右端の点線の位置x, i図形のy距離1左側下);//x座標を右線も共通にする
            pDrawItems.Add破線(i図形の右端の線Y1右上X1, i図形のy距離0左側上, i右端の点線の位置x, i図形のy距離0左側上);
            pDrawItems.Add破線(i図形の右端X1, i図形のy距離1左側下, i右端の点線の位置x, i図形のy距離1左側下);

            // Each pair of 7-unit segments draws a small square right-angle mark just inside the
            // guide, where a horizontal extension meets it: bottom corner first, then top corner.
            pDrawItems.Add線分(
                i右端の点線の位置x - i右端の図形の余剰部分の文字の高さ,
                i図形のy距離1左側下,
                i右端の点線の位置x - i右端の図形の余剰部分の文字の高さ,
                i図形のy距離1左側下 - i右端の図形の余剰部分の文字の高さ);
            pDrawItems.Add線分(
                i右端の点線の位置x - i右端の図形の余剰部分の文字の高さ,
                i図形のy距離1左側下 - i右端の図形の余剰部分の文字の高さ,
                i右端の点線の位置x,
                i図形のy距離1左側下 - i右端の図形の余剰部分の文字の高さ);

            pDrawItems.Add線分(
                i右端の点線の位置x - i右端の図形の余剰部分の文字の高さ,
                i図形のy距離0左側上,
                i右端の点線の位置x - i右端の図形の余剰部分の文字の高さ,
                i図形のy距離0左側上 + i右端の図形の余剰部分の文字の高さ);
            pDrawItems.Add線分(
                i右端の点線の位置x - i右端の図形の余剰部分の文字の高さ,
                i図形のy距離0左側上 + i右端の図形の余剰部分の文字の高さ,
                i右端の点線の位置x,
                i図形のy距離0左側上 + i右端の図形の余剰部分の文字の高さ);

            int i辺と寸法値との余裕隙間余白 = 2;
            int i四角左端の定規mmからの余裕距離 = 0;
            int i左端の定規mmからの余裕距離 = 8;
            // The top-base label goes 25 − 3 = 22 units above the top edge.
            int i高さ数値mmの生成位置Y = i図形のy距離0左側上 - 25 + 3;//ほかと統一のため+3

            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.台形の面積を求める:
                    // Centers the upper-base value over the drawn top edge, using the same formula
                    // as the circle's radius label.
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI上底,
                        i図形の左端基準となる線Y1左上X0
                        + (i図形の右端の線Y1右上X1 - i図形の左端基準となる線Y1左上X0 - Get寸法の出力幅(this.mI上底)) / 2,
                        i高さ数値mmの生成位置Y);
                    // Centers the lower-base value on the center x, 2 units below the bottom edge.
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI下底,
                        i左端での定規のmmの0位置 - Get寸法の出力幅(this.mI下底) / 2,
                        i図形のy距離1左側下 + i辺と寸法値との余裕隙間余白);

                    // Places the height value 0 + 2 units right of the dashed guide and 8 units
                    // above the center y.
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI高さ,
                        i右端の点線の位置x + i四角左端の定規mmからの余裕距離 + i辺と寸法値との余裕隙間余白,
                        i上端での定規のmmの0位置 - i左端の定規mmからの余裕距離);
                    break;
                // When the upper base is sought, only the lower base and the height are labeled;
                // the area appears only in the text.
                case EN図形の問題の条件.台形の上底を求める:
                    int i台形の面積を求めるの文字列数の長さの文字 = Get寸法の出力幅(this.mI下底);
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI下底,
                        i左端での定規のmmの0位置 - i台形の面積を求めるの文字列数の長さの文字 / 2,
                        i図形のy距離1左側下 + i辺と寸法値との余裕隙間余白);

                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI高さ,
                        i右端の点線の位置x + i四角左端の定規mmからの余裕距離 + i辺と寸法値との余裕隙間余白,
                        i上端での定規のmmの0位置 - i左端の定規mmからの余裕距離);

                    break;
                // When the lower base is sought, the upper base and the height are labeled.
                case EN図形の問題の条件.台形の下底を求める:
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI上底,
                        i図形の左端基準となる線Y1左上X0
                        + (i図形の右端の線Y1右上X1 - i図形の左端基準となる線Y1左上X0 - Get寸法の出力幅(this.mI上底)) / 2,
                        i高さ数値mmの生成位置Y);

                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI高さ,
                        i右端の点線の位置x + i四角左端の定規mmからの余裕距離 + i辺と寸法値との余裕隙間余白,
                        i上端での定規のmmの0位置 - i左端の定規mmからの余裕距離);
                    break;
                // When the height is sought, only the two bases are labeled, while the dashed
                // guide and its marks still show where the height lies.
                case EN図形の問題の条件.台形の高さを求める:
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI上底,
                        i図形の左端基準となる線Y1左上X0
                        + (i図形の右端の線Y1右上X1 - i図形の左端基準となる線Y1左上X0 - Get寸法の出力幅(this.mI上底)) / 2,
                        i高さ数値mmの生成位置Y);

                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI下底,
                        i左端での定規のmmの0位置 - Get寸法の出力幅(this.mI下底) / 2,
                        i図形のy距離1左側下 + i辺と寸法値との余裕隙間余白);
                    break;
            }

            #endregion
        }
    }
}
