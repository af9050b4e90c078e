/*
 * Builds a parallelogram exercise from a base, a height, an area and a condition that picks which
 * of the three is unknown, then serves its text, answer and picture. The condition drives every
 * branch: the label and value enumerators yield the two given measures in matching order, Get等号
 * and Str解Enumerator add the tail and the answer, and AddTuple図形 chooses which dimensions to
 * print. Equality and the hash look at base and height alone, so collections can use them to spot
 * repeated figures. The drawing is scaled through ABQuestion図形問題.Get図形の幅と高さ and pushed into the
 * caller's DrawItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Collections;
using 単位系;

namespace BrabeZa {
    /// <summary>
    /// A parallelogram problem: two of base, height and area are given and the third is asked for.
    /// m頂点の移動サイズX slants the figure by shifting the top edge.
    /// </summary>
    [Serializable]
    class Question平行四辺形 : ABQuestion図形問題, IEquatable<Question平行四辺形> {
        /// <summary>
        /// Set only by the constructor; the area is passed in as given and is never derived from or
        /// checked against base and height here.
        /// </summary>
        private I長さ mI底辺;
        private I長さ mI高さ;
        private I面積 mI面積;

        /// <summary>
        /// Horizontal offset added to both top corners; a positive value moves the top edge right
        /// because x grows rightward.
        /// </summary>
        private int m頂点の移動サイズX;

        private EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// Stays null until Get等号 is first read, which fills it from the condition.
        /// </summary>
        private string str等号;

        /// <summary>
        /// Stores the arguments as they are, with no computation and no null checks, so later reads
        /// use these exact objects.
        /// </summary>
        internal Question平行四辺形(I長さ pI底辺, I長さ pI高さ, I面積 pI面積, int p頂点の移動サイズX, EN図形の問題の条件 pEN図形の問題の条件) {
            this.mI底辺 = pI底辺;
            this.mI高さ = pI高さ;
            this.mI面積 = pI面積;
            this.m頂点の移動サイズX = p頂点の移動サイズX;
            this.mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// 初期化子。
        /// pEN図形の問題の条件 = EN図形の問題の条件.平行四辺形の面積を求める でつくる
        /// </summary>
        internal Question平行四辺形(I長さ pI底辺, I長さ pI高さ, I面積 pI面積, int p頂点の移動サイズX)
            : this(pI底辺, pI高さ, pI面積, p頂点の移動サイズX, EN図形の問題の条件.平行四辺形の面積を求める) {
        }

        /// <summary>
        /// Read-only views of the stored values; nothing in this class assigns the fields after
        /// construction.
        /// </summary>
        internal I長さ GetI底辺 {
            get { return mI底辺; }
        }
        internal I長さ GetI高さ {
            get { return mI高さ; }
        }
        internal I面積 GetI面積 {
            get { return mI面積; }
        }
        internal int Get頂点の移動サイズX {
            get { return m頂点の移動サイズX; }
        }
        internal EN図形の問題の条件 GetEN図形の問題の条件 {
            get { return mEN図形の問題の条件; }
        }
        /// <summary>
        /// PrintPDFで使うので……
        /// </summary>
        internal string Get等号 {
            get {
                // Cached the same way as in Question円: an empty value triggers the switch again,
                // and any other condition becomes "＝".
                if (String.IsNullOrEmpty(str等号) == true) {
                    switch (mEN図形の問題の条件) {
                        case EN図形の問題の条件.平行四辺形の面積を求める:
                            str等号 = "の平行四辺形の面積 ";
                            break;
                        case EN図形の問題の条件.平行四辺形の高さを求める:
                            str等号 = "の平行四辺形の高さ ";
                            break;
                        case EN図形の問題の条件.平行四辺形の底辺を求める:
                            str等号 = "の平行四辺形の底辺 ";
                            break;
                        default:
                            str等号 = "＝";
                            break;
                    }
                }

                return str等号;
            }
        }


        /// <summary>
        /// Returns the base-class name of the unknown measure for the chosen condition.
        /// </summary>
        public override string Get求積対象 {
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.平行四辺形の面積を求める:
                        return str面積;
                    case EN図形の問題の条件.平行四辺形の高さを求める:
                        return str高さ;
                    case EN図形の問題の条件.平行四辺形の底辺を求める:
                        return str底辺;
                    // Unlike the other figures, an unknown condition returns an empty string here
                    // instead of throwing.
                    default:
                        return String.Empty;
                }
            }
        }

        public override string Get図形の名前 {
            get { return str平行四辺形; }
        }

        /// <summary>
        /// Returns the stored object for the unknown rather than a copy or a new calculation; a
        /// non-parallelogram condition throws.
        /// </summary>
        public override I単位Decimal Answer {
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.平行四辺形の面積を求める:
                        return this.mI面積;
                    case EN図形の問題の条件.平行四辺形の高さを求める:
                        return this.mI高さ;
                    case EN図形の問題の条件.平行四辺形の底辺を求める:
                        return this.mI底辺;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// For the area condition with height 4 and base 6, this gives "高さが4 底辺が6 の平行四辺形の面積 " plus
        /// the area text, using each value's ToString. For any other condition the enumerators are
        /// empty, the join is empty, Get等号 gives "＝" and First() throws on the empty answer
        /// sequence.
        /// </summary>
        internal override string Get問題と解AsString {
            get {
                return string.Join(String.Empty,
                    Str計算記号Enumerator().Zip(
                        Str問題の値Enumerator(),
                        (kigou, number) => (kigou + number + " "))
                ) + Get等号 + Str解Enumerator().First();
            }
        }

        /// <summary>
        /// Same text as Get問題と解AsString without the answer, so an unknown condition yields just "＝"
        /// here instead of throwing.
        /// </summary>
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
        /// Labels and values must stay parallel. The area condition lists height before base, and
        /// each other condition rotates so that the unknown is left out.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.平行四辺形の面積を求める:
                    yield return "高さが";
                    yield return "底辺が";
                    break;
                case EN図形の問題の条件.平行四辺形の高さを求める:
                    yield return "底辺が";
                    yield return "面積が";
                    break;
                case EN図形の問題の条件.平行四辺形の底辺を求める:
                    yield return "面積が";
                    yield return "高さが";
                    break;
            }
        }

        /// <summary>
        /// Must yield the same count and order as Str計算記号Enumerator; an unknown condition yields
        /// nothing.
        /// </summary>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator() {

            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.平行四辺形の面積を求める:
                    yield return this.mI高さ;
                    yield return this.mI底辺;
                    break;
                case EN図形の問題の条件.平行四辺形の高さを求める:
                    yield return this.mI底辺;
                    yield return this.mI面積;
                    break;
                case EN図形の問題の条件.平行四辺形の底辺を求める:
                    yield return this.mI面積;
                    yield return this.mI高さ;
                    break;
            }
        }

        /// <summary>
        /// Lazily turns each given value into text through its own ToString, keeping the order of
        /// Get問題の値Enumerator.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator() {
            {
                foreach (I単位Decimal work_I単位 in this.Get問題の値Enumerator()) {
                    yield return work_I単位.ToString();
                }
            }
        }

        /// <summary>
        /// Yields exactly one item for each parallelogram condition and none otherwise.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.平行四辺形の面積を求める:
                    yield return this.mI面積.ToString();
                    break;
                case EN図形の問題の条件.平行四辺形の高さを求める:
                    yield return this.mI高さ.ToString();
                    break;
                case EN図形の問題の条件.平行四辺形の底辺を求める:
                    yield return this.mI底辺.ToString();
                    break;
            }
        }

        /// <summary>
        /// Needs the exact runtime type, then defers to the typed Equals.
        /// </summary>
        public override bool Equals(object otherObject) {
            if (otherObject == null || this.GetType() != otherObject.GetType()) {
                return false;
            }

            return this.Equals(otherObject as Question平行四辺形);
        }

        /// <summary>
        /// Any question of another figure type fails the cast and is never equal.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            // 親クラスから継承したオブジェクトを型変換し、
            // 見つからなかったら一致しないことにする
            Question平行四辺形 otherQuestionAsPrintPDFQuestion平行四辺形 = otehrQuestion as Question平行四辺形;
            if (otherQuestionAsPrintPDFQuestion平行四辺形 == null) {
                return false;
            }

            return this.Equals(otherQuestionAsPrintPDFQuestion平行四辺形);
        }
        /// <summary>
        /// Duplicates are judged on base and height only, ignoring area and condition.
        /// </summary>
        public Boolean Equals(Question平行四辺形 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            return ((this.mI底辺.GetValue == otehrQuestion.mI底辺.GetValue)
                && (this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue));
        }

        /// <summary>
        /// XOR of the two value hashes, matching the fields Equals compares. Base 3 with height 5
        /// and base 5 with height 3 hash alike yet differ in Equals, and equal base and height hash
        /// to 0.
        /// </summary>
        public override int GetHashCode() {
            return (this.mI底辺.GetValue.GetHashCode())
                ^ (this.mI高さ.GetValue.GetHashCode());
        }

        /// <summary>
        /// 等号演算子=の引数型Question平行四辺形版の実装。
        /// </summary>
        public static bool operator ==(Question平行四辺形 pQuestion1, Question平行四辺形 pQuestion2) {
            // 片方が格納されていない場合
            if (ReferenceEquals(pQuestion1, null as Question平行四辺形)
                || ReferenceEquals(pQuestion2, null as Question平行四辺形)) {
                // 両方とも格納されていない場合を一致としておこう
                return ReferenceEquals(pQuestion1, null as Question平行四辺形) && ReferenceEquals(pQuestion2, null as Question平行四辺形);
            }

            // Both operands are non-null here, so this compares base and height values.
            return pQuestion1.Equals(pQuestion2);
        }

        /// <summary>
        /// 等号演算子!=の引数型Question平行四辺形版の実装。<see cref="Question平行四辺形.operator =="/>
        /// </summary>
        public static Boolean operator !=(Question平行四辺形 pQuestion1, Question平行四辺形 pQuestion2) {
            // Negates == so null handling and value comparison stay in one place.
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Sized and centred like the trapezoid; base and height set the drawn width and height
        /// within a 100-unit square.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems) {
            #region だいたいPDFの長さ
            // Side of the square the scaled figure is fitted into.
            const int i正方形等の辺の長さ = 100;
            int i定規の位置x = 50;//正方形のところで描いていた寸法と合わせる
            int i定規の位置y = 50;
            
            int i図形の横の長さ, i図形の縦の長さ;
            {
                // Base and height go in as width and height, so the figure keeps their proportion
                // inside the 100-unit square.
                Tuple<int, int> get当該図形の平方メートル相当長さ0と1 = ABQuestion図形問題.Get図形の幅と高さ(
                this.mI底辺.GetValue,
                this.mI高さ.GetValue,
                i正方形等の辺の長さ);
                i図形の横の長さ = get当該図形の平方メートル相当長さ0と1.Item1;
                i図形の縦の長さ = get当該図形の平方メートル相当長さ0と1.Item2;
            }
            #endregion

                // The ruler zero point is the figure's centre: margin plus rectangle origin plus
                // 50 on each axis.
                int i左端での定規のmmの0位置 = i図形マージン左 + pRectangle.X + i定規の位置x;//正方形のときに合わせる

                int i上端での定規のmmの0位置 = i図形マージン上 + pRectangle.Y + i定規の位置y;

            // Integer halves lose one unit on odd widths; width 75 puts each bottom corner 37 from
            // the centre, so the bottom edge spans 74.
            int i図形の左端X0 = i左端での定規のmmの0位置 - (i図形の横の長さ / 2);
            int i図形の右端X1 = i左端での定規のmmの0位置 + (i図形の横の長さ / 2);

            // Only the top corners move; the bottom edge stays centred.
            int i図形の左端基準となる線Y1左上X0 = i図形の左端X0 + this.m頂点の移動サイズX;
            // The top edge is the bottom edge shifted by the offset, so both edges keep the same
            // length and the sides stay parallel.
            int i図形の右端の線Y1右上X1 = i図形の右端X1 + this.m頂点の移動サイズX;


            // Screen y grows downward, so the top is the centre minus half the height and the
            // bottom adds the full height.
            int i図形のy距離0左側上 = i上端での定規のmmの0位置 - (i図形の縦の長さ / 2);
            int i図形のy距離1左側下 = i図形のy距離0左側上 + i図形の縦の長さ;



            // The top-right corner is taken as top-left plus the full width, listed in order
            // top-left, top-right, bottom-right, bottom-left.
            pDrawItems.Add四角形(color線色黒用,
                i図形の左端基準となる線Y1左上X0, i図形のy距離0左側上,
                i図形の左端基準となる線Y1左上X0 + i図形の横の長さ, i図形のy距離0左側上,
                i図形の右端X1, i図形のy距離1左側下,
                i図形の左端X0, i図形のy距離1左側下);

            #region 求積対象の描画
            // Size of the right-angle marks drawn against the guide line.
            int i右端の図形の余剰部分の文字の高さ = 7;
            // The guide is chosen by the sign of the offset, which matches picking the right-most
            // corner because the top and bottom edges are the same length.
            int i右端の点線の位置x = (m頂点の移動サイズX > 0
                ? i図形の右端の線Y1右上X1
                : i図形の右端X1)
                + 15;

            // A vertical dashed guide spans the full height, with dashed extensions from the
            // top-right and bottom-right corners reaching it.
            pDrawItems.Add破線(i右端の点線の位置x, i図形のy距離0左側上, i右端の点線の位置x, i図形のy距離1左側下);//x座標を右線も共通にする
            pDrawItems.Add破線(i図形の右端の線Y1右上X1, i図形のy距離0左側上, i右端の点線の位置x, i図形のy距離0左側上);
            pDrawItems.Add破線(i図形の右端X1, i図形のy距離1左側下, i右端の点線の位置x, i図形のy距離1左側下);



            // Two segments form a 7-by-7 right-angle mark above the bottom end of the guide.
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

            // The matching mark hangs below the top end of the guide.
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

            // Gap kept between a drawn edge or guide and its label.
            int i辺と寸法値との余裕隙間余白 = 2;
            // The height label sits 8 units above the vertical centre, the same as in the area
            // case.
            int i高さ数値mmの生成位置Y = i上端での定規のmmの0位置 - 8;

            // Other conditions fall through without labels, leaving only the outline and guides.
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.平行四辺形の面積を求める:

                    // The base label is centred under the ruler zero point: with zero at 60 and a
                    // text width of 20 it starts at x 50, 2 units below the bottom edge.
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.GetI底辺,
                        i左端での定規のmmの0位置 - Get寸法の出力幅(this.mI底辺) / 2,
                        i図形のy距離1左側下 + i辺と寸法値との余裕隙間余白);

                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI高さ,
                        i右端の点線の位置x + i辺と寸法値との余裕隙間余白,
                        i上端での定規のmmの0位置 - 8);
                    break;
                // When the height is unknown, only the base is labelled; the guide line and
                // right-angle marks are still drawn.
                case EN図形の問題の条件.平行四辺形の高さを求める:

                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.GetI底辺,
                        i左端での定規のmmの0位置 - Get寸法の出力幅(this.mI底辺) / 2,
                        i図形のy距離1左側下 + i辺と寸法値との余裕隙間余白);
                    break;
                // With the base unknown, only the height is printed, 2 units right of the guide.
                case EN図形の問題の条件.平行四辺形の底辺を求める:

                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.mI高さ,
                        i右端の点線の位置x + i辺と寸法値との余裕隙間余白,
                        i高さ数値mmの生成位置Y);
                    break;
            }
            #endregion
        }
    }
}
