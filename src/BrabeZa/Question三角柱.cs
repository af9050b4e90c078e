/*
 * Represents a triangular-prism volume question, found either from three lengths or from base area
 * and height, and turns it into question text, an answer and a drawing. The text getters zip a
 * list of labels with the stringified given values, then append the shared phrase from Get等号 and,
 * for the answer form, the first answer string. Equality and hashing use only depth, width and
 * height. AddTuple図形 scales the lengths to drawing size, places a front face rectangle and a
 * zero-width apex line according to the prism kind, then adds edges, hatching and dimension labels
 * to the DrawItems it is given.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    [Serializable()]
    class Question三角柱 : ABQuestion図形問題, IEquatable<Question三角柱>
    {
        /// <summary>
        /// Selects which of the two layouts AddTuple図形 draws; None matches no case in any of its
        /// switches, so nothing is added for it.
        /// </summary>
        [Serializable()]
        [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
        internal enum EN三角柱の種類
        {
            None = 0,
            X軸に直行かつ後が欠ける = 1,
            X軸に直行かつ前がかける = 2
        }

        private 単位系.I長さ mI奥行;
        private 単位系.I長さ mI幅;
        private 単位系.I長さ mI高さ;
        private 単位系.I面積 mI底面積;
        private 単位系.I体積 mI体積;
        /// <summary>
        /// Horizontal offset of the apex line; it goes through the same size normalization as the
        /// three lengths and is added when placing the apex in AddTuple図形.
        /// </summary>
        private Int32 m頂点の移動距離X;
        private EN三角柱の種類 mEN三角柱の種類;
        private EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// Cache for Get等号; null until the first read.
        /// </summary>
        private string str等号;

        /// <summary>
        /// Stores the given values as they are; nothing here derives volume or base area from the
        /// lengths, and Answer returns the passed volume unchanged.
        /// </summary>
        internal Question三角柱(
                    単位系.I長さ pI奥行,
                    単位系.I長さ pI幅,
                    単位系.I長さ pI高さ,
                    Int32 p頂点の移動距離X,
                    単位系.I面積 pI底面積,
                    単位系.I体積 p体積,
                    EN三角柱の種類 pEN三角柱の種類,
                    EN図形の問題の条件 pEN図形の問題の条件
                )
        {
            mI奥行 = pI奥行;
            mI幅 = pI幅;
            mI高さ = pI高さ;
            mI底面積 = pI底面積;
            mI体積 = p体積;
            m頂点の移動距離X = p頂点の移動距離X;
            mEN三角柱の種類 = pEN三角柱の種類;
            mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        #region 求積対象

        /// <summary>
        /// Built on first read and then reused, so it reflects the condition at that moment. Both
        /// volume conditions give the phrase that closes the question sentence; any other condition
        /// gives the full-width equals sign.
        /// </summary>
        internal string Get等号
        {
            get
            {
                if (String.IsNullOrEmpty(str等号))
                {
                    switch (mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.三角柱の体積を求める底面積から:
                        case EN図形の問題の条件.三角柱の体積を求める３辺から:
                            str等号 = "の三角柱の体積 ";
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
        /// Only the two volume conditions are supported; any other throws NotImplementedException,
        /// as Get図形の名前 and Answer also do.
        /// </summary>
        public override string Get求積対象
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.三角柱の体積を求める底面積から:
                    case EN図形の問題の条件.三角柱の体積を求める３辺から:
                        return str体積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override string Get図形の名前
        {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.三角柱の体積を求める底面積から:
                    case EN図形の問題の条件.三角柱の体積を求める３辺から:
                        return "三角柱";
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// The answer is the volume passed to the constructor for both conditions.
        /// </summary>
        public override 単位系.I単位Decimal Answer
        {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.三角柱の体積を求める底面積から:
                    case EN図形の問題の条件.三角柱の体積を求める３辺から:
                        return mI体積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        #endregion

        #region Operator Overload

        /// <summary>
        /// For the three-length condition with values a, b, c and volume v this yields "たてがa 横がb
        /// 高さがc " + "の三角柱の体積 " + v. Zip stops at the shorter sequence, so a label without a value,
        /// or a value without a label, is dropped.
        /// </summary>
        internal override string Get問題と解AsString => string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) +
                                                         this.Get等号 +
                                                         Str解Enumerator().First();

        /// <summary>
        /// Same text as Get問題と解AsString without the answer, so the two strings share their prefix
        /// exactly.
        /// </summary>
        internal override string Get問題AsString => string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) +
                                                     this.Get等号;

        /// <summary>
        /// Labels pair by position with Get問題の値Enumerator and must follow its order. The default
        /// label has no partner there, so Zip drops it and the question part comes out empty.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.三角柱の体積を求める３辺から:
                    yield return "たてが";
                    yield return "横が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.三角柱の体積を求める底面積から:
                    yield return "底面積が";
                    yield return "高さが";
                    break;
                default:
                    yield return "Str問題の値Enumerator()";
                    break;
            }
        }

        /// <summary>
        /// The three-length condition gives depth under the たて label, width under 横 and height
        /// last; the base-area condition gives base area then height. Any other condition yields
        /// nothing.
        /// </summary>
        internal override IEnumerable<単位系.I単位Decimal> Get問題の値Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.三角柱の体積を求める３辺から:
                    yield return mI奥行;
                    yield return mI幅;
                    yield return mI高さ;
                    break;
                case EN図形の問題の条件.三角柱の体積を求める底面積から:
                    yield return mI底面積;
                    yield return mI高さ;
                    break;
            }
        }

        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            foreach (var item in this.Get問題の値Enumerator())
            {
                yield return item.ToString();
            }
        }

        /// <summary>
        /// Yields exactly one string in every case, so the First() call in Get問題と解AsString always
        /// finds an item.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.三角柱の体積を求める底面積から:
                case EN図形の問題の条件.三角柱の体積を求める３辺から:
                    yield return mI体積.ToString();
                    break;
                default:
                    yield return "Str解Enumerator()";
                    break;
            }
        }

        /// <summary>
        /// Requires the exact same runtime type before the typed comparison.
        /// </summary>
        public override Boolean Equals(Object otherObject)
        {
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            else
            {
                return this.Equals(otherObject as Question三角柱);
            }
        }

        /// <summary>
        /// A question of any other derived type makes the as-cast return null and so compares
        /// unequal.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            else
            {
                var _otehrQuestion問題 = otehrQuestion as Question三角柱;
                return _otehrQuestion問題 != null && this.Equals(_otehrQuestion問題);
            }
        }

        /// <summary>
        /// Compares only the values of depth, width and height; base area, volume, apex offset,
        /// kind and condition are ignored, so a base-area question and a three-length question with
        /// the same lengths count as equal.
        /// </summary>
        public Boolean Equals(Question三角柱 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            else
            {
                return ((this.mI奥行.GetValue == otehrQuestion.mI奥行.GetValue) && (this.mI幅.GetValue == otehrQuestion.mI幅.GetValue) && (this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue));
            }
        }

        /// <summary>
        /// XOR of the same three values Equals compares, so equal questions hash alike; since XOR
        /// ignores order, questions with permuted lengths share a hash while being unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.mI奥行.GetValue.GetHashCode() ^ this.mI幅.GetValue.GetHashCode() ^ this.mI高さ.GetValue.GetHashCode());
        }

        /// <summary>
        /// The Object casts make these null checks compare references instead of calling this
        /// operator again.
        /// </summary>
        public static Boolean operator ==(Question三角柱 pQuestion1, Question三角柱 pQuestion2)
        {
            if ((Object)pQuestion1 == null)
            {
                return (Object)pQuestion2 == null;
            }
            else if ((Object)pQuestion2 == null)
            {
                return false;
            }
            else
            {
                return pQuestion1.Equals(pQuestion2);
            }
        }

        public static Boolean operator !=(Question三角柱 pQuestion1, Question三角柱 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        #endregion

        /// <summary>
        /// _iCX insets the figure from the margins, and _iSY is passed to the size normalization
        /// together with depth, width, height and apex offset; the scaled results are read back by
        /// position in that same order.
        /// </summary>
        public override void AddTuple図形(Int32 pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {
            Int32 _iCX = 50, _iSY = 75;

            IEnumerable<Int32> _i奥行幅高 = Get図形のサイズの標準化(new Collection<decimal>() {
                                                                                        mI奥行.GetValue, mI幅.GetValue, mI高さ.GetValue,
                                                                                        m頂点の移動距離X }, _iSY);

            var _i奥行 = _i奥行幅高.ElementAt(0);
            var _i幅 = _i奥行幅高.ElementAt(1);
            var _i高さ = _i奥行幅高.ElementAt(2);
            var _i移動 = _i奥行幅高.ElementAt(3);


            Rectangle _rct立面 = new Rectangle();
            Point _point始点 = new Point();
            Rectangle _rct頂点 = new Rectangle();
            Int32 _iCX立面 = 0;

            Int32 _iCX頂点 = 0;

            switch (mEN三角柱の種類)
            {
                case EN三角柱の種類.X軸に直行かつ後が欠ける:
                    // Kind 1 places the front face first at the inset corner; the apex line starts
                    // at the projected point of the face's top-left corner, moved right by the
                    // scaled offset plus half the width, and has the face's height.
                    _rct立面 = new Rectangle(i図形マージン左 + pRectangle.X + _iCX, i図形マージン上 + pRectangle.Y + _iCX, _i幅, _i高さ);
                    _point始点 = get投影座標(_rct立面.X, _rct立面.Y, _i奥行, 55);
                    _rct頂点 = new Rectangle(_point始点.X + _i移動 + _i幅 / 2, _point始点.Y, 0, _i高さ);

                    _iCX立面 = _point始点.X - _rct立面.Left;
                    // The shift is half the distance from the face's left edge to the midpoint of
                    // the apex and the face's right edge: with face Left 100, Right 160 and apex
                    // at 200 the midpoint is 180, so (180 - 100) / 2 = 40 and both face and apex
                    // move 40 px left.
                    _iCX頂点 = (_rct頂点.Right + _rct立面.Right) / 2 - _rct立面.Left;
                    _iCX頂点 /= 2;

                    _rct頂点.X -= _iCX頂点;
                    _rct立面.X -= _iCX頂点;
                    break;
                case EN三角柱の種類.X軸に直行かつ前がかける:
                    // Kind 2 reverses the order: the apex line is placed first at the inset corner
                    // and the face follows at the projected point, further right by the offset and
                    // half the width.
                    _rct頂点 = new Rectangle(i図形マージン左 + pRectangle.X + _iCX, i図形マージン上 + pRectangle.Y + _iCX, 0, _i高さ);
                    _point始点 = get投影座標(_rct頂点.X, _rct頂点.Y, _i奥行, 55);
                    _rct立面 = new Rectangle(_point始点.X + _i移動 + _i幅 / 2, _point始点.Y, _i幅, _i高さ);

                    _iCX立面 = _point始点.X - _rct頂点.Left;
                    // The shift equals the distance from the apex to the face's center: with apex
                    // at 100 and face Left 150, Width 60 (center 180) it is 80, so after both move
                    // left the face center sits at x 100, where the apex started.
                    _iCX頂点 = (_rct立面.Right + _rct立面.Left) / 2 - _rct頂点.X;

                    _rct頂点.X -= _iCX頂点;
                    _rct立面.X -= _iCX頂点;
                    break;
                default:
                    break;
            }



            switch (mEN三角柱の種類)
            {
                case EN三角柱の種類.X軸に直行かつ後が欠ける:
                    // Kind 1: the face rectangle plus two slanted edges from its top corners to
                    // the apex top.
                    pDrawItems.Add四角形(_rct立面);

                    pDrawItems.Add線分(_rct立面.X, _rct立面.Y, _rct頂点.X, _rct頂点.Y);
                    pDrawItems.Add線分(_rct立面.Right, _rct立面.Y, _rct頂点.X, _rct頂点.Y);

                    // Each predicate tests where the apex lies horizontally against the face: the
                    // apex edge's predicate is true when the apex is outside the face span, and
                    // each bottom edge's predicate checks only the face side it starts from.
                    pDrawItems.Add線分By衝突判定(_rct頂点.X, _rct頂点.Y, _rct頂点.X, _rct頂点.Bottom, () => _rct立面.X > _rct頂点.X || _rct立面.Right < _rct頂点.X);
                    pDrawItems.Add線分By衝突判定(_rct立面.X, _rct立面.Bottom, _rct頂点.X, _rct頂点.Bottom, () => _rct立面.X > _rct頂点.X);
                    pDrawItems.Add線分By衝突判定(_rct立面.Right, _rct立面.Bottom, _rct頂点.X, _rct頂点.Bottom, () => _rct立面.Right < _rct頂点.X);
                    break;
                case EN三角柱の種類.X軸に直行かつ前がかける:
                    // Kind 2: the top triangle joins the face's two top corners through the apex
                    // top, and the vertical apex edge is drawn unconditionally.
                    pDrawItems.Add三角形(_rct立面.Left, _rct立面.Top, _rct頂点.X, _rct頂点.Top, _rct立面.Right, _rct立面.Top);
                    pDrawItems.Add線分(_rct頂点.X, _rct頂点.Top, _rct頂点.X, _rct頂点.Bottom);

                    pDrawItems.Add線分By衝突判定(_rct立面.Left, _rct立面.Top, _rct立面.Left, _rct立面.Bottom, () => _rct立面.Left < _rct頂点.X);
                    pDrawItems.Add線分By衝突判定(_rct立面.Right, _rct立面.Top, _rct立面.Right, _rct立面.Bottom, () => _rct立面.Right > _rct頂点.X);

                    // In this layout the face bottom edge is always drawn dashed.
                    pDrawItems.Add破線(_rct立面.Left, _rct立面.Bottom, _rct立面.Right, _rct立面.Bottom);

                    pDrawItems.Add線分By衝突判定(_rct立面.X, _rct立面.Bottom, _rct頂点.X, _rct頂点.Bottom, () => _rct立面.X < _rct頂点.X);
                    pDrawItems.Add線分By衝突判定(_rct立面.Right, _rct立面.Bottom, _rct頂点.X, _rct頂点.Bottom, () => _rct立面.Right > _rct頂点.X);
                    break;
                default:
                    break;
            }

            //--------------------
            // 寸法値描画
            //--------------------
            Int32 _寸法値CY = 2;
            // _寸法値CY is the gap between an edge and its label, _i立面から奥行アロー the gap before the
            // depth dimension line, and _i寸法値CY lifts labels so they sit around the measured
            // point.
            Int32 _i立面から奥行アロー = 10;
            Int32 _i底面から幅アロー = 0;
            Point _pointTemp = new Point();
            // Raises the kind 2 width label above the face top.
            var _i高さの寸法値補正x = 25;
            var _i寸法値CY = 10;

            switch (mEN三角柱の種類)
            {
                // The height label goes right of the face when the apex is left of the face's
                // right edge, otherwise left of the face, moved back by its own printed width so
                // its right end stays clear of the face.
                case EN三角柱の種類.X軸に直行かつ後が欠ける:
                    //高さ
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, _rct頂点.X < _rct立面.Right ? _rct立面.Right + _寸法値CY : _rct立面.Left - _寸法値CY - Get寸法の出力幅(mI高さ), _rct立面.Top + _rct立面.Height / 2 - _i寸法値CY);

                    switch (mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.三角柱の体積を求める３辺から:

                            // x of the depth dimension line: past the face's right edge or the
                            // apex, as the test picks, plus the gap, the face shift _iCX頂点 and 8
                            // more; the lines below subtract _iCX頂点 to reach that line's front
                            // end.
                            _i底面から幅アロー = _rct頂点.X < _rct立面.Right ? _rct立面.Right + _i立面から奥行アロー + _iCX頂点 + 8 : _rct頂点.X + _i立面から奥行アロー + _iCX頂点 + 8;

                            // The depth label sits one third of the way from the face top up
                            // toward the apex top.
                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI奥行, _i底面から幅アロー - _iCX頂点 + chr半角文字の幅11, _rct立面.Top - (_rct立面.Top - _rct頂点.Top) / 3 - _i寸法値CY);

                            // Dashed extension lines from the apex top and the face top, then the
                            // slanted dimension line joining their outer ends.
                            pDrawItems.Add破線(_rct頂点.X, _rct頂点.Top, _i底面から幅アロー, _rct頂点.Top);
                            pDrawItems.Add破線(_rct立面.Right, _rct立面.Top, _i底面から幅アロー - _iCX頂点, _rct立面.Top);
                            pDrawItems.Add破線(_i底面から幅アロー, _rct頂点.Top, _i底面から幅アロー - _iCX頂点, _rct立面.Top);

                            // Two short dashed strokes at each end of the dimension line, built
                            // from projected points off those ends.
                            _pointTemp = get投影座標(_i底面から幅アロー - 8, _rct頂点.Top, 9, 228);
                            pDrawItems.Add破線(_pointTemp.X, _pointTemp.Y, _pointTemp.X + 8, _pointTemp.Y);
                            pDrawItems.Add破線(_i底面から幅アロー - 8, _rct頂点.Top, _pointTemp.X, _pointTemp.Y);

                            _pointTemp = get投影座標(_i底面から幅アロー - _iCX頂点 - 8, _rct立面.Top, 11);
                            pDrawItems.Add破線(_pointTemp.X, _pointTemp.Y, _pointTemp.X + 8, _pointTemp.Y);
                            pDrawItems.Add破線(_pointTemp.X, _pointTemp.Y, _i底面から幅アロー - _iCX頂点 - 8, _rct立面.Top);

                            //幅
                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI幅, _rct立面.Left + (_rct立面.Width - Get寸法の出力幅(mI幅)) / 2, _rct立面.Bottom + _寸法値CY);
                            break;
                        case EN図形の問題の条件.三角柱の体積を求める底面積から:
                            // Base-area condition: hatches the bottom triangle through the two
                            // bottom face corners and the apex bottom, and puts the area label two
                            // gaps below the face.
                            pDrawItems.Addハッチング(new Collection<Point>() { new Point(_rct立面.Left, _rct立面.Bottom), new Point(_rct頂点.X, _rct頂点.Bottom), new Point(_rct立面.Right, _rct立面.Bottom) });

                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI底面積, _rct立面.Left + (_rct立面.Width - Get寸法の出力幅(mI底面積)) / 2, _rct立面.Bottom + _寸法値CY + _寸法値CY);
                            break;
                        default:
                            break;
                    }

                    break;
                case EN三角柱の種類.X軸に直行かつ前がかける:
                    //高さ
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, _rct頂点.X < _rct立面.Right ? _rct立面.Right + _寸法値CY : _rct立面.Left - _寸法値CY - Get寸法の出力幅(mI高さ), _rct立面.Top + _rct立面.Height / 2 - _i寸法値CY);

                    switch (mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.三角柱の体積を求める３辺から:
                            // Same rule as kind 1 without the extra 8; here the dimension line
                            // runs along the bottom, from the apex bottom to the face bottom.
                            _i底面から幅アロー = _rct頂点.X < _rct立面.Right ? _rct立面.Right + _i立面から奥行アロー + _iCX頂点 : _rct頂点.X + _i立面から奥行アロー + _iCX頂点;

                            // The depth label sits halfway between the apex bottom and the face
                            // bottom.
                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI奥行, _i底面から幅アロー + _寸法値CY, _rct頂点.Bottom - (_rct頂点.Bottom - _rct立面.Bottom) / 2 - _i寸法値CY);

                            pDrawItems.Add破線(_rct頂点.X, _rct頂点.Bottom, _i底面から幅アロー - _iCX頂点, _rct頂点.Bottom);
                            pDrawItems.Add破線(_rct立面.Right, _rct立面.Bottom, _i底面から幅アロー, _rct立面.Bottom);
                            pDrawItems.Add破線(_i底面から幅アロー - _iCX頂点, _rct頂点.Bottom, _i底面から幅アロー, _rct立面.Bottom);

                            _pointTemp = get投影座標(_i底面から幅アロー - 10, _rct立面.Bottom + 10, 11);
                            pDrawItems.Add破線(_pointTemp.X - 6, _pointTemp.Y, _i底面から幅アロー - 6, _pointTemp.Y);
                            pDrawItems.Add破線(_pointTemp.X, _rct立面.Bottom, _pointTemp.X - 6, _pointTemp.Y);

                            _pointTemp = get投影座標(_i底面から幅アロー - _iCX頂点 - 8, _rct頂点.Bottom, 11);
                            pDrawItems.Add破線(_pointTemp.X, _pointTemp.Y, _pointTemp.X + 8, _pointTemp.Y);
                            pDrawItems.Add破線(_pointTemp.X, _pointTemp.Y, _i底面から幅アロー - _iCX頂点 - 8, _rct頂点.Bottom);

                            //幅
                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI幅, _rct立面.X + (_rct立面.Width - Get寸法の出力幅(mI幅)) / 2, _rct立面.Top - _i高さの寸法値補正x + _寸法値CY);
                            break;
                        case EN図形の問題の条件.三角柱の体積を求める底面積から:
                            // Hatches the same bottom triangle as kind 1, with the area label two
                            // gaps below the apex bottom instead of the face bottom.
                            pDrawItems.Addハッチング(new Collection<Point>() { new Point(_rct立面.Left, _rct立面.Bottom), new Point(_rct頂点.X, _rct頂点.Bottom), new Point(_rct立面.Right, _rct立面.Bottom) });

                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI底面積, _rct立面.X + (_rct立面.Width - Get寸法の出力幅(mI底面積)) / 2, _rct頂点.Bottom + _寸法値CY + _寸法値CY);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
