/*
 * Models one circle problem: it holds the radius, diameter, circumference and area, plus a
 * condition that chooses which value is given and which is asked for. Every switch in the class
 * keys on that condition. Str計算記号Enumerator and Get問題の値Enumerator yield the given label and the
 * given value in step, and Get問題AsString zips them and appends the phrase from Get等号.
 * Get問題と解AsString builds the same text and then adds the first string from Str解Enumerator.
 * AddTuple図形 draws the circle and its center dot, plus a dashed measure line whose label depends
 * on the condition. Equality and hashing look only at the diameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Collections;
using 単位系;

namespace BrabeZa {
    [Serializable]
    class Question円 : ABQuestion図形問題, IEquatable<Question円> {
        private I長さ mI半径;
        private I長さ mI直径;
        private I長さ mI円周;
        private I面積 mI面積;
        /// <summary>
        /// The condition decides which stored measure appears in the question text and the figure,
        /// and which one Answer returns; all four measures are kept regardless.
        /// </summary>
        private EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// Cache filled by Get等号 on its first read; it stays null until then.
        /// </summary>
        private string str等号;

        /// <summary>
        /// Stores all four measures exactly as passed and derives none from another. The caller
        /// must therefore supply values that agree (diameter twice the radius, and so on), or the
        /// printed answer will not match the question.
        /// </summary>
        internal Question円(I長さ pI半径, I長さ pI直径, I長さ pI円周, I面積 pI面積, EN図形の問題の条件 pEN図形の問題の条件) {
            this.mI半径 = pI半径;
            this.mI直径 = pI直径;
            this.mI円周 = pI円周;
            this.mI面積 = pI面積;
            this.mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// 初期化子。
        /// pEN図形の問題の条件=円の直径から面積を求める と等価
        /// </summary>
        internal Question円(I長さ pI半径, I長さ pI直径, I長さ pI円周, I面積 pI面積)
            : this(pI半径, pI直径, pI円周, pI面積, EN図形の問題の条件.円の直径から面積を求める) {
        }

        internal I長さ GetI半径 {
            get { return mI半径; }
        }
        internal I長さ GetI直径 {
            get { return mI直径; }
        }
        internal I長さ GetI円周 {
            get { return mI円周; }
        }
        internal I面積 GetI面積 {
            get { return mI面積; }
        }
        internal EN図形の問題の条件 GetEN図形の問題の条件 {
            get { return mEN図形の問題の条件; }
        }
        /// <summary>
        /// PrintPDFで使うので……
        /// </summary>
        internal string Get等号 {
            // Builds the phrase once and keeps it in str等号. Every branch assigns a non-empty
            // string, so later reads skip the switch. For example, 円の半径から面積を求める gives "の円の面積 ",
            // which follows the zipped "半径が…" piece in Get問題AsString.
            get {
                if (String.IsNullOrEmpty(str等号) == true) {
                    switch (mEN図形の問題の条件) {
                        case EN図形の問題の条件.円の直径から円周を求める:
                        case EN図形の問題の条件.円の半径から円周を求める:
                            str等号 = "の円の円周 ";
                            break;
                        case EN図形の問題の条件.円周から直径を求める:
                            str等号 = "の円の直径 ";
                            break;
                        case EN図形の問題の条件.円周から半径を求める:
                            str等号 = "の円の半径 ";
                            break;
                        case EN図形の問題の条件.円の直径から面積を求める:
                        case EN図形の問題の条件.円の半径から面積を求める:
                            str等号 = "の円の面積 ";
                            break;
                        // A condition outside the six circle cases falls back to a full-width
                        // equals sign here, whereas Get求積対象 and Answer throw for it.
                        default:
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
                    case EN図形の問題の条件.円の直径から円周を求める:
                    case EN図形の問題の条件.円の半径から円周を求める:
                        return str円周;
                    case EN図形の問題の条件.円周から直径を求める:
                        return str直径;
                    case EN図形の問題の条件.円周から半径を求める:
                        return str半径;
                    case EN図形の問題の条件.円の直径から面積を求める:
                    case EN図形の問題の条件.円の半径から面積を求める:
                        return str面積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override string Get図形の名前 {
            get { return "円"; }
        }

        /// <summary>
        /// Returns the stored measure that the condition asks for, which is the same one
        /// Str解Enumerator renders as text.
        /// </summary>
        public override I単位Decimal Answer {
            get {
                switch (mEN図形の問題の条件) {
                    case EN図形の問題の条件.円の直径から円周を求める:
                    case EN図形の問題の条件.円の半径から円周を求める:
                        return this.mI円周;
                    case EN図形の問題の条件.円周から直径を求める:
                        return this.mI直径;
                    case EN図形の問題の条件.円周から半径を求める:
                        return this.mI半径;
                    case EN図形の問題の条件.円の直径から面積を求める:
                    case EN図形の問題の条件.円の半径から面積を求める:
                        return this.mI面積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Each handled condition yields exactly one label and one value, so Zip produces a single
        /// "label value " piece. The phrase and the single answer string are then appended to it.
        /// </summary>
        internal override string Get問題と解AsString {
            get {
                return string.Join(
                    String.Empty,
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
        /// The order here must match Get問題の値Enumerator, because Zip pairs the two sequences by
        /// position.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.円の直径から円周を求める:
                case EN図形の問題の条件.円の直径から面積を求める:
                    yield return "直径が";
                    break;
                case EN図形の問題の条件.円の半径から円周を求める:
                case EN図形の問題の条件.円の半径から面積を求める:
                    yield return "半径が";
                    break;
                case EN図形の問題の条件.円周から直径を求める:
                case EN図形の問題の条件.円周から半径を求める:
                    yield return "円周が";
                    break;
                default:
                    throw new NotImplementedException();
            }

        }

        /// <summary>
        /// Yields the given measure through its getter, the counterpart of the label yielded by
        /// Str計算記号Enumerator for the same condition.
        /// </summary>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator() {

            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.円の直径から円周を求める:
                case EN図形の問題の条件.円の直径から面積を求める:
                    yield return this.GetI直径;
                    break;
                case EN図形の問題の条件.円の半径から円周を求める:
                case EN図形の問題の条件.円の半径から面積を求める:
                    yield return this.GetI半径;
                    break;
                case EN図形の問題の条件.円周から直径を求める:
                case EN図形の問題の条件.円周から半径を求める:
                    yield return this.GetI円周;
                    break;
                default:
                    throw new NotImplementedException();
            }

        }

        /// <summary>
        /// Renders each given value with ToString, keeping the order of Get問題の値Enumerator.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator() {
            {
                foreach (I単位Decimal work_I単位 in this.Get問題の値Enumerator()) {
                    yield return work_I単位.ToString();
                }

            }
        }

        internal override IEnumerable<string> Str解Enumerator() {
            switch (mEN図形の問題の条件) {
                case EN図形の問題の条件.円の直径から円周を求める:
                case EN図形の問題の条件.円の半径から円周を求める:
                    yield return this.GetI円周.ToString();
                    break;
                case EN図形の問題の条件.円周から直径を求める:
                    yield return this.GetI直径.ToString();
                    break;
                case EN図形の問題の条件.円周から半径を求める:
                    yield return this.GetI半径.ToString();
                    break;
                case EN図形の問題の条件.円の直径から面積を求める:
                case EN図形の問題の条件.円の半径から面積を求める:
                    yield return this.GetI面積.ToString();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Requires exactly the same runtime type before deferring to the typed overload.
        /// </summary>
        public override bool Equals(object otherObject) {
            if (otherObject == null || this.GetType() != otherObject.GetType()) {
                return false;
            }

            return this.Equals(otherObject as Question円);
        }

        /// <summary>
        /// Accepts any question of the base type, but returns false unless the object is a
        /// Question円.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            Question円 otherQuestionAsPrintPDFQuestion円 = otehrQuestion as Question円;
            if (otherQuestionAsPrintPDFQuestion円 == null) {
                return false;
            }

            return this.Equals(otherQuestionAsPrintPDFQuestion円);
        }
        /// <summary>
        /// Only the diameter's value takes part. Two questions with the same diameter but a
        /// different condition or different radius, circumference or area values therefore compare
        /// equal.
        /// </summary>
        public Boolean Equals(Question円 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }

            //今回は直径だけ一致しているかどうか
            return (this.mI直径.GetValue == otehrQuestion.mI直径.GetValue);
        }

        /// <summary>
        /// Hashes the same diameter value that Equals compares, so equal questions always get equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() {
            return this.mI直径.GetValue.GetHashCode();
        }

        /// <summary>
        /// 等号演算子=の引数型Question円版の実装。
        /// </summary>
        public static bool operator ==(Question円 pQuestion1, Question円 pQuestion2) {
            // 片方が格納されていない場合
            if (ReferenceEquals(pQuestion1, null as Question円)
                || ReferenceEquals(pQuestion2, null as Question円)) {
                // 両方とも格納されていない場合を一致としておこう
                return ReferenceEquals(pQuestion1, null as Question円) && ReferenceEquals(pQuestion2, null as Question円);
            }

            // The ReferenceEquals checks above avoid calling this operator recursively. They give
            // true when both operands are null and false when only one is. Here both are non-null,
            // so the typed Equals decides.
            return pQuestion1.Equals(pQuestion2);
        }

        /// <summary>
        /// 等号演算子!=の引数型Question円版の実装。<see cref="Question円.operator =="/>
        /// </summary>
        public static Boolean operator !=(Question円 pQuestion1, Question円 pQuestion2) {
            // Negates == so that null operands are handled the same way.
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Lays out a circle of radius 50 whose center sits 50 units right of and below the
        /// rectangle origin plus the figure margins.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems) {
            #region だいたいPDFの長さ
            const int i正方形等の辺の長さ = 50;
            // 弧の半径
            const int i弧の半径 = i正方形等の辺の長さ;

            const int i一辺の長さ = i弧の半径;

            #endregion

            // The center is placed one radius in from the margin-adjusted corner, so the circle's
            // left and top edges land exactly on that corner.
            int i辺の開始位置x = i図形マージン左 + pRectangle.X + i一辺の長さ;
            int i辺の開始位置y = i図形マージン上 + pRectangle.Y + i一辺の長さ;

            //左線x
            int i円の開始位置x = i辺の開始位置x - i弧の半径;
            //右線x
            int i円の終了位置x = i辺の開始位置x + i弧の半径;
            //上線y 縦方向は下に{+}で下がるから
            int i円の開始位置Y = i辺の開始位置y - i弧の半径;

            #region 円の描画
            // Add円 is given the left and top edges and the diameter, 2 × 50 = 100.
            pDrawItems.Add円(i円の開始位置x, i円の開始位置Y, i弧の半径 * 2);
            //中心点
            pDrawItems.Add円(i辺の開始位置x - 1, i辺の開始位置y - 1, 2);
            #endregion

            #region 求積対象の描画
            // Dimension labels are placed one text height above the dashed line.
            int i図形下記文字の高さ = font図説12黒用の文字の高さ;

            switch (mEN図形の問題の条件) {
                default:
                    break;
                case EN図形の問題の条件.円の半径から円周を求める:
                case EN図形の問題の条件.円の半径から面積を求める:
                    pDrawItems.Add破線(
                        i辺の開始位置x,
                        i辺の開始位置y,
                        i円の終了位置x,
                        i辺の開始位置y);
                    // Centers the radius label over the segment from the center to the right edge:
                    // the x is center plus half of (50 − label width). For example, a width of 20
                    // gives center + 15.
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.GetI半径,
                        i辺の開始位置x
                        + (i円の終了位置x - i辺の開始位置x - Get寸法の出力幅(this.GetI半径)) / 2,
                        i辺の開始位置y - i図形下記文字の高さ);
                    break;
                case EN図形の問題の条件.円の直径から円周を求める:
                case EN図形の問題の条件.円の直径から面積を求める:
                    pDrawItems.Add破線(
                        i円の開始位置x,
                        i辺の開始位置y,
                        i円の終了位置x,
                        i辺の開始位置y);
                    // Centers the diameter label on the circle's center by subtracting half its
                    // output width.
                    pDrawItems.Add寸法値(
                        font図説12黒用,
                        chr半角文字の幅11,
                        this.GetI直径,
                        i辺の開始位置x - Get寸法の出力幅(this.GetI直径) / 2,
                        i辺の開始位置y - i図形下記文字の高さ);
                    break;
                // Circumference problems draw the dashed line with no value, marking the length
                // that has to be found.
                case EN図形の問題の条件.円周から直径を求める:
                    pDrawItems.Add破線(
                        i円の開始位置x,
                        i辺の開始位置y,
                        i円の終了位置x,
                        i辺の開始位置y);
                    break;
                case EN図形の問題の条件.円周から半径を求める:
                    pDrawItems.Add破線(
                        i辺の開始位置x,
                        i辺の開始位置y,
                        i円の終了位置x,
                        i辺の開始位置y);
                    break;
            }

            #endregion
        }
    }
}
