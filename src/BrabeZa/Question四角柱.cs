/*
 * Models a four-sided prism volume question and renders it both as text and as a drawing. Either
 * constructor fixes the dimensions, base area, volume and a condition enum, and every member
 * switches on that enum. The condition picks which labelled values appear in the question text,
 * which outlines and labels the drawing gets, and whether the answer is read from the stored
 * volume. The text getters zip one label sequence with one value sequence, so those two
 * enumerators must stay the same length and in the same order for each condition. Equality and
 * hashing look only at depth, top width and height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    /// <summary>
    /// Only the stored values are used: nothing here computes the base area or volume from the side
    /// lengths, so the caller must pass consistent values.
    /// </summary>
    [Serializable]
    class Question四角柱 : ABQuestion図形問題, IEquatable<Question四角柱>
    {
        I長さ mI奥行;
        I長さ mI上底の幅;
        /// <summary>
        /// Horizontal offset of the top base edge from the bottom one, as a plain int with no unit.
        /// It is normalised with the lengths when drawing and shifts the back face sideways.
        /// </summary>
        int mI上底と下底のずれ;
        I長さ mI下底の幅;
        I長さ mI高さ;
        /// <summary>
        /// Used only by the base-area conditions, in the text and as the hatched-base label.
        /// </summary>
        I面積 mI底面積;
        I体積 mI体積;
        /// <summary>
        /// Selects the text, values and drawing branch in every member below.
        /// </summary>
        EN図形の問題の条件 mEN図形の問題の条件;

        /// <summary>
        /// General constructor for a trapezoid or parallelogram base, where the top and bottom
        /// widths and their offset may differ. Values are stored as given, without validation.
        /// </summary>
        internal Question四角柱(I長さ pI上底の幅, I長さ pI下底の幅, int pI上底と下底のずれ, I長さ pI奥行, I長さ pI高さ,
            I面積 pI底面積, I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
        {
            this.mI上底の幅 = pI上底の幅;
            this.mI下底の幅 = pI下底の幅;
            this.mI上底と下底のずれ = pI上底と下底のずれ;
            this.mI奥行 = pI奥行;
            this.mI高さ = pI高さ;
            this.mI底面積 = pI底面積;
            this.mI体積 = p体積;
            this.mEN図形の問題の条件 = pEN図形の問題の条件;
        }
        /// <summary>
        /// Rectangle-base constructor: one width fills both the top and bottom width and the offset
        /// is set to zero, so the drawing's back face sits straight behind the front face.
        /// </summary>
        internal Question四角柱(I長さ pI幅, I長さ pI奥行, I長さ pI高さ,
            I面積 pI底面積, I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
        {
            this.mI奥行 = pI奥行;
            this.mI上底の幅 = pI幅;
            this.mI下底の幅 = pI幅;
            this.mI上底と下底のずれ = 0;
            this.mI高さ = pI高さ;
            this.mI底面積 = pI底面積;
            this.mI体積 = p体積;
            this.mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// Text placed after the zipped question values. Every branch, including the fall-through,
        /// returns the same phrase.
        /// </summary>
        string str等号
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.四角柱の体積を求める底面積から:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                        return "の四角柱の体積 ";
                }
                return "の四角柱の体積 ";
            }
        }


        public override string Get求積対象
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.四角柱の体積を求める底面積から:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                        return str体積;
                    default: throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// The three-sides trapezoid condition returns an empty name, unlike the other five prism
        /// conditions. Any other condition throws.
        /// </summary>
        public override string Get図形の名前
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.四角柱の体積を求める底面積から:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                        return str四角柱;
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                        return string.Empty;
                    default: throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// The answer is the stored volume for all six prism conditions; it is not recalculated
        /// from the dimensions.
        /// </summary>
        public override I単位Decimal Answer
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.四角柱の体積を求める底面積から:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                    case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                    case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                        return mI体積;
                    default: throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Builds the question text and appends the first answer string. Zip pairs labels and
        /// values by position and stops at the shorter sequence. In the three-sides case it gives
        /// "たてが" + depth + " " + "横が" + top width + " " + "高さが" + height + " ", then the trailing
        /// phrase and the volume.
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                return string.Join(string.Empty, this.Str計算記号Enumerator().Zip(this.Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) + this.str等号 + 
                    this.Str解Enumerator().First();
            }
        }

        /// <summary>
        /// Same text as the question-and-answer getter without the answer, so the two must change
        /// together.
        /// </summary>
        internal override string Get問題AsString
        {
            get
            {
                return string.Join(string.Empty, this.Str計算記号Enumerator().Zip(this.Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) + this.str等号;
            }
        }

        /// <summary>
        /// Labels must match Get問題の値Enumerator one for one, in count and order. Three-sides cases
        /// give three labels, the trapezoid case four, and the base-area cases two.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角柱の体積を求める３辺から:
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                    yield return "たてが";
                    yield return "横が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                    yield return "たてが";
                    yield return "上底が";
                    yield return "下底が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.四角柱の体積を求める底面積から:
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                    yield return "底面積が";
                    yield return "高さが";
                    break;
                default: yield return "Str問題の値Enumerator()"; break;
            }
        }
        /// <summary>
        /// For the rectangle and parallelogram three-sides cases, only the top width is given as
        /// the horizontal side. The trapezoid case gives both the top and bottom widths. A
        /// condition outside these lists yields no values, so the zipped question text is empty.
        /// </summary>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator()
        {
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角柱の体積を求める３辺から:
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                    yield return this.mI奥行;
                    yield return this.mI上底の幅; 
                    yield return this.mI高さ;
                    break;
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                    yield return this.mI奥行;
                    yield return this.mI上底の幅;
                    yield return this.mI下底の幅;
                    yield return this.mI高さ;
                    break;
                case EN図形の問題の条件.四角柱の体積を求める底面積から:
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                    yield return this.mI底面積;
                    yield return this.mI高さ;
                    break;
            }
        }
        /// <summary>
        /// Converts each question value with its own ToString, so any unit text comes from the unit
        /// types.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            foreach (I単位Decimal _value in this.Get問題の値Enumerator())
                yield return _value.ToString();
        }

        /// <summary>
        /// Yields a single string, and the text getters take only its first element.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角柱の体積を求める底面積から:
                case EN図形の問題の条件.四角柱の体積を求める３辺から:
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                    yield return mI体積.ToString();
                    break;
                default: yield return "Str解Enumerator()"; break;
            }
        }

        /// <summary>
        /// Requires the exact runtime type before delegating, so a subclass instance never equals a
        /// base instance here.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            //otherObjectのnullチェックと型チェック
            if (otherObject == null || this.GetType() != otherObject.GetType())
                return false;
            return this.Equals(otherObject as Question四角柱);
        }
        /// <summary>
        /// Reached through the base question type. A question of another shape fails the as-cast
        /// and compares unequal instead of throwing.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == (ABQuestion問題)null)
                return false;
            Question四角柱 _q = otehrQuestion as Question四角柱;

            return (_q != (Question四角柱)null && this.Equals(_q));
        }
        /// <summary>
        /// Compares only depth, top width and height values. Two questions that differ only in
        /// bottom width, offset, base area, volume or condition count as equal, so they are treated
        /// as duplicates wherever this equality is used.
        /// </summary>
        public bool Equals(Question四角柱 otehrQuestion)
        {
            if (otehrQuestion == (Question四角柱)null)
                return false;
            return (this.mI奥行.GetValue == otehrQuestion.mI奥行.GetValue 
                && this.mI上底の幅.GetValue == otehrQuestion.mI上底の幅.GetValue 
                && this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue);
        }
        /// <summary>
        /// XOR of the same three values that Equals compares, which keeps equal objects on equal
        /// hashes. The assignments to value have no effect on the result.
        /// </summary>
        public override int GetHashCode()
        {
            decimal value;
            return (this.mI奥行).GetValue.GetHashCode() ^
                (value = this.mI上底の幅.GetValue).GetHashCode() ^
                (value = this.mI高さ.GetValue).GetHashCode();
        }
        /// <summary>
        /// The casts to object compare references directly, so this operator does not call itself.
        /// Two nulls are equal, and one null is unequal.
        /// </summary>
        public static bool operator ==(Question四角柱 pQuestion1, Question四角柱 pQuestion2)
        {
            if ((object)pQuestion1 == null)
                return (object)pQuestion2 == null;
            if ((object)pQuestion2 == null)
                return false;
            return pQuestion1.Equals(pQuestion2);
        }
        public static bool operator !=(Question四角柱 pQuestion1, Question四角柱 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Adds a prism outline to pDrawItems: a front face rectangle, a back face offset by a
        /// projection, edges joining them, and labels that depend on the condition. All sizes are
        /// first scaled so that the largest fits i図形の最大サイズ.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {
            Rectangle _rct正面, _rct背面;
            const int i正面と底面の幅 = 50;
            const int i図形の最大サイズ = 60;
            // All five measures are normalised together so they keep their proportions. The
            // results are read back by position, so the list order here must match the ElementAt
            // indexes below.
            IEnumerable<int> _resultSourceList = Get図形のサイズの標準化(new List<decimal> { mI奥行.GetValue, mI上底の幅.GetValue, mI下底の幅.GetValue,
                mI上底と下底のずれ, mI高さ.GetValue}, i図形の最大サイズ);
            int i奥行 = _resultSourceList.ElementAt(0);
            int i上の幅 = _resultSourceList.ElementAt(1);
            int i下の幅 = _resultSourceList.ElementAt(2);
            int iずれ = _resultSourceList.ElementAt(3);
            int i高さ = _resultSourceList.ElementAt(4);

            // The front face uses the bottom width and is pushed down by i正面と底面の幅, which leaves
            // room above it for the back face.
            _rct正面 = new Rectangle(i図形マージン左 + pRectangle.X, i図形マージン上 + pRectangle.Y + i正面と底面の幅, i下の幅, i高さ);
            Point _point;
            // The back face's top-left corner is the front face's top-left projected by the depth.
            // The offset then shifts it sideways, and its width is the top width.
            _point = get投影座標(_rct正面.X, _rct正面.Y, i奥行, 60);
            _rct背面 = new Rectangle(_point.X + iずれ, _point.Y, i上の幅, i高さ);
            // Horizontal shift due to projection alone, excluding the offset. It is reused to
            // place the depth label along the receding edge.
            int i書き出しx = _rct背面.Left - iずれ - _rct正面.Left;


            pDrawItems.Add四角形(_rct正面);
            pDrawItems.Add線分(_rct背面.Right, _rct背面.Top, _rct背面.Left, _rct背面.Top);
            // The back face's right vertical is drawn only when it sticks out to the right of the
            // front face. The lambdas capture the local rectangles and are evaluated by DrawItems.
            pDrawItems.Add線分By衝突判定(_rct背面.Right, _rct背面.Y, _rct背面.Right, _rct背面.Bottom, 
                (() => { return _rct正面.Right < _rct背面.Right; }));
            pDrawItems.Add線分By衝突判定(_rct背面.Left, _rct背面.Y, _rct背面.Left, _rct背面.Bottom, 
                (() => { return _rct背面.Left < _rct正面.Left; }));
            // Back bottom edge is dashed as a hidden line.
            pDrawItems.Add破線(_rct背面.Right, _rct背面.Bottom, _rct背面.Left, _rct背面.Bottom);
            // The two top connecting edges are always solid. The two bottom ones below get the
            // same visibility tests as the back verticals.
            pDrawItems.Add線分(_rct正面.Right, _rct正面.Top, _rct背面.Right, _rct背面.Top);
            pDrawItems.Add線分(_rct正面.Left, _rct正面.Top, _rct背面.Left, _rct背面.Top);
            pDrawItems.Add線分By衝突判定(_rct正面.Right, _rct正面.Bottom, _rct背面.Right, _rct背面.Bottom, 
                (() => { return _rct正面.Right < _rct背面.Right; }));
            pDrawItems.Add線分By衝突判定(_rct正面.Left, _rct正面.Bottom, _rct背面.Left, _rct背面.Bottom, 
                (() => { return _rct背面.Left < _rct正面.Left; }));

            int iX寸法の表記位置 = 0;
            Point _寸法値の出力位置 = default;
            const int i行間 = 2;
            const int i右側変更用 = 10;
            const int i下側変更用 = 10;
            // Labels go to the right of whichever face reaches further right. For example, a front
            // right of 100 and a back right of 130 put the height label at x = 132.
            int i出力右origin = _rct正面.Right < _rct背面.Right ? _rct背面.Right : _rct正面.Right;
            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ,
                i出力右origin + i行間, _rct背面.Top + (_rct背面.Height / 2) - i下側変更用 );
            // Three-sides conditions get depth and width labels with dashed guide lines. Base-area
            // conditions instead hatch the base and label its area. Other conditions get only the
            // height label.
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角柱の体積を求める３辺から:
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
                case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
                    // X where the front-edge end of the depth guide line sits. The back-edge end
                    // is shifted further by i書き出しx.
                    iX寸法の表記位置 = i出力右origin + i右側変更用;
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI奥行, (iX寸法の表記位置) + i書き出しx,
                    _rct正面.Bottom - ((_rct正面.Bottom - _rct背面.Bottom) / 2) - i下側変更用);
                    pDrawItems.Add破線(_rct背面.Right, _rct背面.Bottom, iX寸法の表記位置 + i書き出しx, _rct背面.Bottom);
                    pDrawItems.Add破線(_rct正面.Right, _rct正面.Bottom, iX寸法の表記位置, _rct正面.Bottom);
                    //寸法値線の垂直線
                    pDrawItems.Add破線(iX寸法の表記位置 + i書き出しx, _rct背面.Bottom, iX寸法の表記位置, _rct正面.Bottom);
                    //寸法値線の左端線
                    _寸法値の出力位置 = get投影座標(iX寸法の表記位置 + i書き出しx - 7, _rct背面.Bottom, 9, 228);
                    // Short horizontal tick at the back end of the depth guide, from the projected
                    // point 8 units to the right.
                    pDrawItems.Add破線(_寸法値の出力位置.X, _寸法値の出力位置.Y, _寸法値の出力位置.X + 8 , _寸法値の出力位置.Y);
                    //上底奥行線
                    pDrawItems.Add破線((iX寸法の表記位置 + i書き出しx) - 8, _rct背面.Bottom, _寸法値の出力位置.X, _寸法値の出力位置.Y);
                    //寸法値線の右端線
                    _寸法値の出力位置 = get投影座標(iX寸法の表記位置 - 8, _rct正面.Bottom, 10);
                    // Matching tick at the front end, joined by the next dashed line to the guide
                    // line.
                    pDrawItems.Add破線(_寸法値の出力位置.X, _寸法値の出力位置.Y, _寸法値の出力位置.X + 8 , _寸法値の出力位置.Y);
                    //下底奥行線
                    pDrawItems.Add破線(_寸法値の出力位置.X, _寸法値の出力位置.Y, (iX寸法の表記位置) - 8, _rct正面.Bottom);
                    // Only the trapezoid case labels the top width, centred above the back face.
                    // Other three-sides cases show just the bottom width.
                    if (this.mEN図形の問題の条件 == EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形)
                        pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI上底の幅,
                        _rct背面.Left + ((_rct背面.Width - Get寸法の出力幅(mI上底の幅)) / 2), _rct背面.Top - chr半角文字の高さ25);
                    // Centred under the front face: with a width of 60 and a label width of 20
                    // from Get寸法の出力幅, the label starts 20 units from the face's left edge.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI下底の幅,
                        _rct正面.Left + ((_rct正面.Width - Get寸法の出力幅(mI下底の幅)) / 2), _rct正面.Bottom + i行間);
                    break;
                case EN図形の問題の条件.四角柱の体積を求める底面積から:
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
                // Hatches the base quadrilateral between the bottom edges of both faces. The base
                // area label sits halfway between the two right edges, just above the front
                // bottom.
                case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
                    //ハッチング部
                    pDrawItems.Addハッチング(new List<Point>() {
            new Point(_rct背面.Left , _rct背面.Bottom), new Point(_rct背面.Right, _rct背面.Bottom),
            new Point(_rct正面.Right, _rct正面.Bottom) ,new Point(_rct正面.Left, _rct正面.Bottom) });
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI底面積,
                        _rct背面.Right - (_rct背面.Right - _rct正面.Right) / 2 + i行間, _rct正面.Bottom - i下側変更用);
                    break;
            }
        }

    }
}
