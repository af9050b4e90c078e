/*
 * Models a square pyramid volume question and renders it as text and as a drawing, following the
 * same pattern as the prism question. The constructor takes one width for both base sides,
 * together with height, base area, volume and a condition enum. The text getters zip
 * condition-specific labels with values, then append an ending phrase that is computed lazily and
 * cached, and optionally the stored volume as the answer. Equality and hashing use depth, width
 * and height. AddTuple図形 draws the base, an apex above its centre and the edges to it, then adds
 * labels that depend on the condition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    /// <summary>
    /// Only two conditions are handled. The name, target and answer getters throw for any other
    /// condition.
    /// </summary>
    [Serializable]
    internal class Question四角錐 : ABQuestion図形問題, IEquatable<Question四角錐>
    {
        I長さ mI奥行;
        I長さ mI幅;
        I長さ mI高さ;
        I面積 mI底面積;
        I体積 mI体積;
        EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// Cache for Get等号. It stays null until first read and is never reset, so a value set once
        /// persists for this object.
        /// </summary>
        string str等号;
        /// <summary>
        /// Depth and width both take pI幅, so the base is always square. No separate depth can be
        /// supplied.
        /// </summary>
        internal Question四角錐(I長さ pI幅, I長さ pI高さ,
            I面積 pI底面積, I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
        {
            this.mI幅 = pI幅;
            this.mI奥行 = pI幅;
            this.mI高さ = pI高さ;
            this.mI底面積 = pI底面積;
            this.mI体積 = p体積;
            this.mEN図形の問題の条件 = pEN図形の問題の条件;
        }
        /// <summary>
        /// On first use, the phrase is chosen by condition: the pyramid phrase for the two handled
        /// conditions, and "＝" otherwise. Later reads return the cached string, even if it was set
        /// earlier.
        /// </summary>
        internal string Get等号
        {
            get
            {
                if (string.IsNullOrEmpty(str等号) == true)
                {
                    switch (this.mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.四角錐の体積を求める底面積から:
                        case EN図形の問題の条件.四角錐の体積を求める３辺から:
                            str等号 = "の四角錐の体積 ";
                            break;
                        default:
                            str等号 = "＝";
                            break;
                    }
                }

                return str等号;
            }
        }
        public override string Get求積対象
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.四角錐の体積を求める底面積から:
                    case EN図形の問題の条件.四角錐の体積を求める３辺から:
                        return str体積;
                    default: throw new NotImplementedException();
                }
            }
        }
        public override string Get図形の名前
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.四角錐の体積を求める底面積から:
                    case EN図形の問題の条件.四角錐の体積を求める３辺から:
                        return str四角錐;
                    default: throw new NotImplementedException();
                }
            }
        }
        public override I単位Decimal Answer
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.四角錐の体積を求める底面積から:
                    case EN図形の問題の条件.四角錐の体積を求める３辺から:
                        return mI体積;
                    default: throw new NotImplementedException();
                }
            }
        }
        /// <summary>
        /// Same zip-and-join scheme as the prism question, with the ending phrase from Get等号.
        /// Labels and values must match in count and order, because Zip stops at the shorter
        /// sequence.
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                return string.Join(string.Empty, this.Str計算記号Enumerator().Zip(this.Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) + this.Get等号 +
                    this.Str解Enumerator().First();
            }
        }

        internal override string Get問題AsString
        {
            get
            {
                return string.Join(string.Empty, this.Str計算記号Enumerator().Zip(this.Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) + this.Get等号;
            }
        }

        /// <summary>
        /// Three-sides gives three labels and base-area gives two. These must line up with
        /// Get問題の値Enumerator.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角錐の体積を求める３辺から:
                    yield return "たてが";
                    yield return "横が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.四角錐の体積を求める底面積から:
                    yield return "底面積が";
                    yield return "高さが";
                    break;
                default: yield return "Str問題の値Enumerator()"; break;
            }
        }
        /// <summary>
        /// In the three-sides case depth and width are yielded separately, but the constructor
        /// always makes them equal.
        /// </summary>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator()
        {
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角錐の体積を求める３辺から:
                    yield return this.mI奥行;
                    yield return this.mI幅;
                    yield return this.mI高さ;
                    break;
                case EN図形の問題の条件.四角錐の体積を求める底面積から:
                    yield return this.mI底面積;
                    yield return this.mI高さ;
                    break;
            }
        }
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            foreach (I単位Decimal _value in this.Get問題の値Enumerator())
                yield return _value.ToString();
        }

        /// <summary>
        /// One string, the stored volume. The answer text uses only its first element.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角錐の体積を求める底面積から:
                case EN図形の問題の条件.四角錐の体積を求める３辺から:
                    yield return mI体積.ToString();
                    break;
                default: yield return "Str解Enumerator()"; break;
            }
        }
        /// <summary>
        /// The exact runtime type must match before the typed Equals is called.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            //otherObjectのnullチェックと型チェック
            if (otherObject == null || this.GetType() != otherObject.GetType())
                return false;
            return this.Equals(otherObject as Question四角錐);
        }
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == (ABQuestion問題)null)
                return false;
            Question四角錐 _q = otehrQuestion as Question四角錐;

            return (_q != (Question四角錐)null && this.Equals(_q));
        }
        /// <summary>
        /// Compares depth, width and height values only. Base area, volume and condition are
        /// ignored.
        /// </summary>
        public bool Equals(Question四角錐 otehrQuestion)
        {
            if (otehrQuestion == (Question四角錐)null)
                return false;
            return (this.mI奥行.GetValue == otehrQuestion.mI奥行.GetValue
                && this.mI幅.GetValue == otehrQuestion.mI幅.GetValue
                && this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue);
        }
        /// <summary>
        /// XOR over the fields Equals compares, so equal objects hash equally. The assignments to
        /// value have no effect.
        /// </summary>
        public override int GetHashCode()
        {
            decimal value;
            return (this.mI奥行).GetValue.GetHashCode() ^
                (value = this.mI幅.GetValue).GetHashCode() ^
                (value = this.mI高さ.GetValue).GetHashCode();
        }
        /// <summary>
        /// Reference checks via object casts avoid recursion into this operator. Two nulls are
        /// equal.
        /// </summary>
        public static bool operator ==(Question四角錐 pQuestion1, Question四角錐 pQuestion2)
        {
            if ((object)pQuestion1 == null)
                return (object)pQuestion2 == null;
            if ((object)pQuestion2 == null)
                return false;
            return pQuestion1.Equals(pQuestion2);
        }
        public static bool operator !=(Question四角錐 pQuestion1, Question四角錐 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }
        /// <summary>
        /// Draws the pyramid's base as a projected parallelogram, with the apex above the midpoint
        /// between the front-left and back-right corners. The hidden back and left base edges and
        /// the hidden slant edge are dashed.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {
            const int i正面と底面の幅 = 50;
            const int i図形の最大サイズ = 60;
            // Normalised together and read back by index. The first value, from mI幅, becomes the
            // base's front width, and the second, from mI奥行, is the projection distance.
            IEnumerable<int> _resultSourceList = Get図形のサイズの標準化(new List<decimal> { mI幅.GetValue, mI奥行.GetValue, mI高さ.GetValue }, i図形の最大サイズ);
            int i奥行 = _resultSourceList.ElementAt(0);
            int i上の幅 = _resultSourceList.ElementAt(1);
            int i高さ = _resultSourceList.ElementAt(2);

            // The front rectangle is only a frame: its bottom edge is the front base edge, and its
            // top sits one height above.
            Rectangle _rct正面 = new Rectangle(i図形マージン左 + pRectangle.X, i図形マージン上 + pRectangle.Y + i正面と底面の幅, i奥行, i高さ);
            Point _point;
            _point = get投影座標(_rct正面.X, _rct正面.Y, i上の幅, 48);
            Rectangle _rct背面 = new Rectangle(_point.X, _point.Y, i奥行, i高さ);
            // Zero-width rectangle marking the apex and the height line. For example, a front left
            // of 10 and a back right of 90 give an apex x of 50, with the same midpoint rule on y
            // for the tops.
            Rectangle _rct高さ = new Rectangle((_rct正面.Left + _rct背面.Right) / 2, (_rct正面.Top + _rct背面.Top) / 2, 0, i高さ);


            // Front and right base edges are solid, while the back and left base edges are dashed
            // as hidden.
            pDrawItems.Add線分(_rct正面.Left, _rct正面.Bottom, _rct正面.Right, _rct正面.Bottom);
            pDrawItems.Add線分(_rct正面.Right, _rct正面.Bottom, _rct背面.Right, _rct背面.Bottom);
            pDrawItems.Add破線(_rct背面.Left, _rct背面.Bottom, _rct背面.Right, _rct背面.Bottom);
            pDrawItems.Add破線(_rct正面.Left, _rct正面.Bottom, _rct背面.Left, _rct背面.Bottom);
            // Slant edges run from the apex down to each base corner. Only the one to the
            // back-left corner is dashed.
            pDrawItems.Add線分(_rct高さ.X, _rct高さ.Y, _rct正面.Right, _rct正面.Bottom);
            pDrawItems.Add線分(_rct高さ.X, _rct高さ.Y, _rct正面.Left, _rct正面.Bottom);
            pDrawItems.Add線分(_rct高さ.X, _rct高さ.Y, _rct背面.Right, _rct背面.Bottom);
            pDrawItems.Add破線(_rct高さ.X, _rct高さ.Y, _rct背面.Left, _rct背面.Bottom);
            // Dashed height line from the apex straight down by the normalised height.
            pDrawItems.Add破線(_rct高さ.X, _rct高さ.Top, _rct高さ.X, _rct高さ.Bottom);

            const int i行間 = 2;
            const int i値値表記用 = 10;
            // The height label goes right of the furthest right face edge, vertically at the
            // middle of the height line minus the offset.
            int i出力右origin = _rct正面.Right < _rct背面.Right ? _rct背面.Right : _rct正面.Right;
            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, i出力右origin + i行間, (_rct高さ.Top + _rct高さ.Bottom) / 2 - i値値表記用);
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.四角錐の体積を求める３辺から:
                    // Width label centred under the front base edge using Get寸法の出力幅, in the same
                    // way as the prism's bottom width.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI幅,
                        ((_rct正面.Width - Get寸法の出力幅(mI幅)) / 2) + _rct正面.Left, _rct正面.Bottom + i行間);
                    break;
                // Hatches the base quadrilateral and puts the base area label between the two
                // right corners.
                case EN図形の問題の条件.四角錐の体積を求める底面積から:
                    //ハッチング部
                    pDrawItems.Addハッチング(new List<Point>() {
                        new Point(_rct背面.Left , _rct背面.Bottom), new Point(_rct背面.Right, _rct背面.Bottom),
                        new Point(_rct正面.Right, _rct正面.Bottom) ,new Point(_rct正面.Left, _rct正面.Bottom) });
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI底面積,
                        _rct背面.Right - (_rct背面.Right - _rct正面.Right) / 2 + i行間, _rct正面.Bottom - i値値表記用);
                    break;
            }
        }

    }
}
