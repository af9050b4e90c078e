/*
 * Builds a cuboid question from width, depth and height plus a surface area and volume computed
 * elsewhere, and renders its text and figure. The condition, fixed at construction, chooses the
 * wording, the returned answer and which dimensions are labeled. Only the volume and surface-area
 * conditions are handled; the naming and answer properties throw for the side-area condition. The
 * question text zips labels with dimension values and appends Get等号, which fills and caches str等号
 * on first read. Equality and hashing use the three dimensions only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    [Serializable()]
    class Question直方体 : ABQuestion図形問題 , IEquatable<Question直方体>
    {
        /// <summary>
        /// mI幅 is shown with the label 横 and mI奥行 with たて. The getters and the value enumerator
        /// keep this pairing.
        /// </summary>
        単位系.I長さ mI幅;
        単位系.I長さ mI奥行;
        単位系.I長さ mI高さ;
        単位系.I面積 mI表面積;
        単位系.I体積 mI体積;
        EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// Cache that Get等号 fills lazily. It stays null until that getter runs.
        /// </summary>
        string str等号;

        internal Question直方体(
            単位系.I長さ pI幅,
            単位系.I長さ pI奥行,
            単位系.I長さ pI高さ,
            単位系.I面積 pI表面積,
            単位系.I体積 p体積,
            EN図形の問題の条件 pEN図形の問題の条件)
        {
            mI幅 = pI幅;
            mI奥行 = pI奥行;
            mI高さ = pI高さ;
            mI表面積 = pI表面積;
            mI体積 = p体積;
            mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// Exposes the depth under the name たて, matching its label in the question text.
        /// </summary>
        internal 単位系.I長さ GetIたて
        {
            get { return mI奥行; }
        }
        internal 単位系.I長さ GetI横
        { get { return mI幅; }
        }
        internal 単位系.I長さ GetI高さ
        { get { return mI高さ; }
        }
        internal 単位系.I面積 GetI表面積
        { get { return mI表面積; }
        }
        internal 単位系.I体積 Get体積
        { get { return mI体積; }
        }
        internal EN図形の問題の条件 GetEN図形の問題の条件
        { get { return mEN図形の問題の条件; }
        }
        /// <summary>
        /// Builds the text on first read and stores it. Every branch stores a non-empty string, so
        /// later reads return the cached value.
        /// </summary>
        internal string  Get等号
        {get { 
                if(string.IsNullOrEmpty(str等号))
                { switch(mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.直方体の体積を求める:
                            str等号 = "の直方体の体積 ";
                            break;
                        case EN図形の問題の条件.直方体の表面積を求める:
                            str等号 = "の直方体の表面積 ";
                            break;
                        default:
                            str等号 = "＝";
                            break;
                    }
                }
                return str等号; }
        }


        /// <summary>
        /// The side-area condition and any other condition throw NotImplementedException.
        /// </summary>
        public override string Get求積対象
        {
            get {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.直方体の表面積を求める:
                        return str表面積;
                    case EN図形の問題の条件.直方体の体積を求める:
                        return str体積;
                    case EN図形の問題の条件.直方体の側面積を求める:
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override string Get図形の名前 {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.直方体の体積を求める:
                    case EN図形の問題の条件.直方体の表面積を求める:
                        return str直方体;
                    case EN図形の問題の条件.直方体の側面積を求める:
                    default:
                        throw new NotImplementedException();
                }
            }}

        /// <summary>
        /// Returns stored values. This class never derives area or volume from the dimensions.
        /// </summary>
        public override 単位系.I単位Decimal Answer
        {
            get {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.直方体の表面積を求める:
                        return mI表面積;
                    case EN図形の問題の条件.直方体の体積を求める:
                        return mI体積;
                    case EN図形の問題の条件.直方体の側面積を求める:
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        internal override string Get問題と解AsString
        {
            // With depth d, width w and height h the text is "たてがd 横がw 高さがh ", then Get等号, then
            // the answer. Labels and values are paired by position, so their order must match.
            get { return string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => (kigou + number + " "))) + Get等号 + Str解Enumerator().First(); }
        }

        internal override string Get問題AsString
        {
            get { return string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => (kigou + number + " "))) + Get等号; }
        }

        /// <summary>
        /// Three labels for volume and surface area. Other conditions yield a single fixed string,
        /// but the value enumerator yields nothing for them, so Zip drops it and the prefix is
        /// empty.
        /// </summary>
        internal override IEnumerable<string>   Str計算記号Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.直方体の体積を求める:
                case EN図形の問題の条件.直方体の表面積を求める:
                    yield return "たてが";
                    yield return "横が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.直方体の側面積を求める:
                default:
                    yield return "Str問題の値Enumerator()"; 
                    break;
            }
        }

        /// <summary>
        /// Yields depth, width and height in label order. Other conditions yield nothing.
        /// </summary>
        internal override IEnumerable<単位系.I単位Decimal> Get問題の値Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.直方体の体積を求める:
                case EN図形の問題の条件.直方体の表面積を求める:
                    yield return mI奥行;
                    yield return mI幅;
                    yield return mI高さ;
                    break;
            }
        }

        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            foreach (var item in Get問題の値Enumerator()) { yield return item.ToString(); }
        }

        /// <summary>
        /// Yields exactly one string for every condition, so First in Get問題と解AsString always finds
        /// an element.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.直方体の体積を求める:
                    yield return mI体積.ToString();
                    break;
                case EN図形の問題の条件.直方体の表面積を求める:
                    yield return mI表面積.ToString();
                    break;
                case EN図形の問題の条件.直方体の側面積を求める:
                default:
                    yield return "Str解Enumerator()"; ;
                    break;
            }
        }

        override public bool Equals(object otherObject)
        {
            //  null か型が異なるか判定します
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            //  フィールドの値を比較します
            return Equals(otherObject as Question直方体);
        }

        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            //  引数が null か判定します
            if ((object)otehrQuestion == null)
            {
                return false;
            }

            //  同じクラスか判定します
            Question直方体 other = otehrQuestion as Question直方体;
            if ((object)other == null)
            {
                return false;
            }
            //  フィールドの値を比較します
            return this.Equals(other);
        }

        /// <summary>
        /// Compares depth, width and height by value. Condition, area and volume are not compared.
        /// </summary>
        public bool Equals(Question直方体 otehrQuestion)
        {
            //  引数が null か判定します
            if ((object)otehrQuestion == null)
            {
                return false;
            }

            //  フィールドの値を比較します
            return (this.mI奥行.GetValue == otehrQuestion.mI奥行.GetValue) && 
                   (this.mI幅.GetValue == otehrQuestion.mI幅.GetValue) &&
                   (this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue);
        }

        /// <summary>
        /// XOR of the three compared values keeps equal objects on equal hashes. Any permutation of
        /// the same three values hashes alike.
        /// </summary>
        public override int GetHashCode() { return this.mI奥行.GetValue.GetHashCode() ^ 
            this.mI幅.GetValue.GetHashCode() ^
            this.mI高さ.GetValue.GetHashCode(); }

        /// <summary>
        /// The object casts make the null checks reference comparisons instead of calling this
        /// operator again.
        /// </summary>
        public static bool operator ==(Question直方体 pQuestion1, Question直方体 pQuestion2)
        {
            // いずれかがnullかチェック
            if ((object)pQuestion1 == null)
            {
                return (object)pQuestion2 == null;
            }
            if ((object)pQuestion2 == null)
            {
                return false;
            }

            return pQuestion1.Equals(pQuestion2);
        }

        public static bool operator !=(Question直方体 pQuestion1, Question直方体 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Draws the box as a front rectangle and a same-size back rectangle offset through
        /// get投影座標, joined at three corners. It labels the height, and for volume and surface area
        /// also the width and depth.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {
            int i図形Margin縦 = 50;
            int i目標になる長さ = 70; //単位はpx.
            // Depth, width and height are normalized to a 70 px target. Below, element 0 is passed
            // as the projection distance, element 1 is the front face width and element 2 its
            // height.
            var iHWD =  ABQuestion図形問題.Get図形のサイズの標準化(mI奥行.GetValue, mI幅.GetValue, GetI高さ.GetValue, i目標になる長さ);
            var iWidthF500 = iHWD.ElementAt(0);
            var iHeightH500 = iHWD.ElementAt(1);
            var iWidthDx = iHWD.ElementAt(2);

            //図に必要座標
            Rectangle 座標正面 = new Rectangle(
                    ABQuestion図形問題.i図形マージン左 + pRectangle.X,
                    ABQuestion図形問題.i図形マージン上 + pRectangle.Y  + i図形Margin縦,
                    iHeightH500, iWidthDx);
            // Top-left corner of the back face, obtained from the front face's top-left and
            // element 0.
            Point 座標left斜め上 = ABQuestion図形問題.get投影座標(座標正面.X, 座標正面.Y,iWidthF500 );
            Rectangle 座標上部平行四角形 = new Rectangle(座標left斜め上.X, 座標left斜め上.Y, iHeightH500, iWidthDx);

            // Only visible edges are drawn: the front rectangle, the back face's top and right
            // edges, and the connectors at top-left, top-right and bottom-right.
            pDrawItems.Add四角形(座標正面);
            pDrawItems.Add線分(座標上部平行四角形.Left, 座標上部平行四角形.Top, 座標上部平行四角形.Right, 座標上部平行四角形.Top);
            pDrawItems.Add線分(座標上部平行四角形.Right, 座標上部平行四角形.Top, 座標上部平行四角形.Right, 座標上部平行四角形.Bottom);
            pDrawItems.Add線分(座標正面.Left, 座標正面.Top, 座標上部平行四角形.Left, 座標上部平行四角形.Top);
            pDrawItems.Add線分(座標正面.Right, 座標正面.Top, 座標上部平行四角形.Right, 座標上部平行四角形.Top);
            pDrawItems.Add線分(座標正面.Right, 座標正面.Bottom, 座標上部平行四角形.Right, 座標上部平行四角形.Bottom);
                       
            int il寸法線の長さ = 2;
            int il寸法線の長さ縦 = 10; 
            // Height label right of the back face, at its mid-height lifted by 10 px.
            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, 座標上部平行四角形.Right + il寸法線の長さ, 座標上部平行四角形.Top + 座標上部平行四角形.Height / 2 - il寸法線の長さ縦);

            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.直方体の体積を求める:
                case EN図形の問題の条件.直方体の表面積を求める:
                    // Width label centered under the front face at Left + (Width - label width) /
                    // 2.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI幅, 座標正面.Left + (座標正面.Width - Get寸法の出力幅(mI幅)) / 2, 座標正面.Bottom + il寸法線の長さ);

                    // Depth label at the midpoint between the front and back right edges, e.g. 200
                    // and 240 give 220 plus the 2 px gap. Vertically it sits between their
                    // bottoms, lifted by 8 px.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI奥行,
                        座標上部平行四角形.Right - (座標上部平行四角形.Right - 座標正面.Right) / 2 + il寸法線の長さ,
                        座標正面.Bottom - (座標正面.Bottom - 座標上部平行四角形.Bottom) / 2 - il寸法線の長さ縦 + il寸法線の長さ);
                    break;
                // The side-area condition gets no width or depth label.
                case EN図形の問題の条件.直方体の側面積を求める:
                    break;
            }
        }
    }
}
