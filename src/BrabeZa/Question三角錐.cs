/*
 * Models a triangular-pyramid volume question and renders it as text and as a drawing. The
 * constructor stores depth, width, height, base area, volume, a pyramid kind and a question
 * condition; the condition then decides which values are listed and which answer is returned. Text
 * output pairs label strings from Str計算記号Enumerator with value strings from Str問題の値Enumerator,
 * then appends the phrase from str等号 and, for the answer form, the first solution string.
 * AddTuple図形 scales depth, width and height to pixel sizes and appends edges, dashed lines,
 * hatching and dimension labels to a DrawItems collection. Equality and hashing read only the
 * depth, width and height values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    /// <summary>
    /// 三角錐
    /// </summary>
    [Serializable()]
    internal class Question三角錐 : ABQuestion図形問題, IEquatable<Question三角錐>
    {
        #region メンバ変数
        /// <summary>
        /// 奥行
        /// </summary>
        private I長さ mI奥行 = null;

        /// <summary>
        /// 幅
        /// </summary>
        private I長さ mI幅 = null;

        /// <summary>
        /// 高さ
        /// </summary>
        private I長さ mI高さ = null;

        /// <summary>
        /// 底面積
        /// </summary>
        private I面積 mI底面積 = null;

        /// <summary>
        /// 体積
        /// </summary>
        private I体積 mI体積 = null;

        /// <summary>
        /// 三角錐の種類
        /// </summary>
        private EN三角錐の種類 mEN三角錐の種類 = EN三角錐の種類.None;

        /// <summary>
        /// 問題の条件
        /// </summary>
        private EN図形の問題の条件 mEN図形の問題の条件 = EN図形の問題の条件.None;

        #endregion

        #region メンバ定義

        /// <summary>
        /// 三角錐の種類列挙型
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
        [Serializable()]
        internal enum EN三角錐の種類
        {
            None,
            X軸に直行かつ後が欠ける,
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="pI奥行"></param>
        /// <param name="pI幅"></param>
        /// <param name="pI高さ"></param>
        /// <param name="pI底面積"></param>
        /// <param name="p体積"></param>
        /// <param name="pEN三角錐の種類"></param>
        /// <param name="pEN図形の問題の条件"></param>
        internal Question三角錐(
            I長さ pI奥行,
            I長さ pI幅,
            I長さ pI高さ,
            I面積 pI底面積,
            I体積 p体積,
            EN三角錐の種類 pEN三角錐の種類,
            EN図形の問題の条件 pEN図形の問題の条件)
        {
            // Only references are stored and nothing is checked, so a null depth, width or height
            // fails later when Equals, GetHashCode or AddTuple図形 reads GetValue.
            mI奥行 = pI奥行;
            mI幅 = pI幅;
            mI高さ = pI高さ;
            mI底面積 = pI底面積;
            mI体積 = p体積;
            mEN三角錐の種類 = pEN三角錐の種類;
            mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        #endregion

        #region プロパティ
        /// <summary>
        /// 仮装図形の名前などの等号
        /// </summary>
        private string str等号
        {
            get
            {
                // The two pyramid-volume conditions get a phrase that follows the listed values;
                // every other condition falls back to a full-width equals sign.
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.三角錐の体積を求める底面積から:
                    case EN図形の問題の条件.三角錐の体積を求める３辺から:
                        /// たて×横÷2×高さ=
                        return $"の三角錐の体積 ";
                    default:
                        return $"＝";
                }
            }
        }


        /// <summary>
        /// たて
        /// </summary>
        internal I長さ GetIたて
        {
            get
            {
                // The たて accessor hands back the depth field, which the three-side question also
                // lists first under the label たてが.
                return mI奥行;
            }
        }

        /// <summary>
        /// 横
        /// </summary>
        internal I長さ GetI横
        {
            get
            {
                return mI幅;
            }
        }

        /// <summary>
        /// 高さ
        /// </summary>
        internal I長さ GetI高さ
        {
            get
            {
                return mI高さ;
            }
        }


        /// <summary>
        /// 体積
        /// </summary>
        internal I体積 Get体積
        {
            get
            {
                return mI体積;
            }
        }

        /// <summary>
        /// 三角錐の種類列挙型
        /// </summary>
        internal EN三角錐の種類 GetEN三角錐の種類
        {
            get
            {
                return mEN三角錐の種類;
            }
        }

        /// <summary>
        /// 図形の問題の条件
        /// </summary>
        internal EN図形の問題の条件 GetEN図形の問題の条件
        {
            get
            {
                return mEN図形の問題の条件;
            }
        }

        /// <summary>
        /// 求積を求める対象 *
        /// </summary>
        public override string Get求積対象
        {
            get
            {
                // Any condition other than the two pyramid-volume ones throws
                // NotImplementedException, so instances must be built with one of those
                // conditions.
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.三角錐の体積を求める底面積から:
                    case EN図形の問題の条件.三角錐の体積を求める３辺から:
                        return str体積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }


        /// <summary>
        /// 求積の対象となる図形の名前 *
        /// </summary>
        public override string Get図形の名前
        {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.三角錐の体積を求める底面積から:
                    case EN図形の問題の条件.三角錐の体積を求める３辺から:
                        return str三角錐;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// 求積の解を求める *
        /// </summary>
        public override I単位Decimal Answer
        {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.三角錐の体積を求める底面積から:
                    case EN図形の問題の条件.三角錐の体積を求める３辺から:
                        // The answer is the volume passed to the constructor; nothing here derives
                        // it from the sides or the base area.
                        return mI体積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// 例題の式と値と解を文字列にして返す
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                // Zip pairs labels and values by position and stops at the shorter list. For the
                // three-side condition the result is "たてが{depth} 横が{width} 高さが{height} ", then
                // "の三角錐の体積 ", then the volume string. First() is safe here because every branch of
                // Str解Enumerator yields exactly one string.
                return string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(),
                    (kigou, number) => kigou + number + " "))
                    + ( str等号 ) + ( Str解Enumerator().First() );
            }
        }

        /// <summary>
        /// 例題の式と値を文字列にして返す
        /// </summary>
        internal override string Get問題AsString
        {
            get
            {
                // Builds the same prefix as Get問題と解AsString but stops at the phrase, leaving the
                // answer blank.
                return string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(),
                    (kigou, number) => kigou + number + " "))
                    + str等号;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 求積の公式の数値を列挙する
        /// </summary>
        /// <returns></returns>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            // The labels must be yielded in the same order as Get問題の値Enumerator, because Zip
            // matches them by position. For an unknown condition the single placeholder string has
            // no value to pair with, so Zip produces nothing.
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.三角錐の体積を求める３辺から:
                    yield return "たてが";
                    yield return "横が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.三角錐の体積を求める底面積から:
                    yield return "底面積が";
                    yield return "高さが";
                    break;
                default:
                    yield return @"Str問題の値Enumerator()";
                    break;
            }
        }

        /// <summary>
        /// 問題の値を列挙する
        /// </summary>
        /// <returns></returns>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator()
        {
            // The three-side condition yields depth, width, height, and the base-area condition
            // yields base area then height. Any other condition yields an empty sequence.
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.三角錐の体積を求める３辺から:
                    yield return mI奥行;
                    yield return mI幅;
                    yield return mI高さ;
                    break;
                case EN図形の問題の条件.三角錐の体積を求める底面積から:
                    yield return mI底面積;
                    yield return mI高さ;
                    break;
            }
        }

        /// <summary>
        /// 求積の数値を文字列にして列挙する
        /// </summary>
        /// <returns></returns>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            // The values are formatted lazily through each value's own ToString, so the order
            // follows Get問題の値Enumerator exactly.
            foreach (I単位Decimal i単位Decimal in Get問題の値Enumerator())
            {
                yield return i単位Decimal.ToString();
            }
        }

        /// <summary>
        /// 求積の解を文字列にして列挙する
        /// </summary>
        /// <returns></returns>
        internal override IEnumerable<string> Str解Enumerator()
        {
            // Each branch yields exactly one string, which Get問題と解AsString depends on when it
            // calls First().
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.三角錐の体積を求める底面積から:
                case EN図形の問題の条件.三角錐の体積を求める３辺から:
                    yield return mI体積.ToString();
                    break;
                default:
                    yield return @"Str解Enumerator()";
                    break;
            }
        }

        /// <summary>
        /// オブジェクトが等しかったらtrueを返す
        /// </summary>
        /// <param name="otherObject"></param>
        /// <returns></returns>
        public override bool Equals(object otherObject)
        {
            // Because of the exact GetType comparison, an instance of a derived type is never
            // equal to this type, even with identical sides.
            if (( otherObject == null ) || ( this.GetType() != otherObject.GetType() ))
            {
                return false;
            }
            return Equals(otherObject as Question三角錐);
        }

        /// <summary>
        /// オブジェクトが等しかったらtrueを返す
        /// </summary>
        /// <param name="otehrQuestion"></param>
        /// <returns></returns>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            // This base-class overload rejects null and any other shape, since the as-cast yields
            // null for them, before delegating to the typed Equals.
            if (otehrQuestion == (ABQuestion問題)null)
            {
                return false;
            }

            Question三角錐 otherQuestion = otehrQuestion as Question三角錐;

            if (otherQuestion == (Question三角錐)null)
            {
                return false;
            }
            else
            {
                return Equals(otherQuestion);

            }
        }

        /// <summary>
        /// 三角錐のクラスが等しく成ったらtrueを返す
        /// </summary>
        /// <param name="otehrQuestion"></param>
        /// <returns></returns>
        public bool Equals(Question三角錐 otehrQuestion)
        {
            if (otehrQuestion == (Question三角錐)null)
            {
                return false;
            }
            else
            {
                // Only the three side values decide equality. Base area, volume, pyramid kind and
                // condition are not compared, so two questions with the same sides but different
                // conditions count as equal.
                return ( mI奥行.GetValue == otehrQuestion.mI奥行.GetValue ) &&
                       ( mI幅.GetValue == otehrQuestion.mI幅.GetValue ) &&
                       ( mI高さ.GetValue == otehrQuestion.mI高さ.GetValue );
            }
        }

        /// <summary>
        /// ハッシュコード
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash XORs the same three values that Equals compares, so equal instances hash
            // alike. XOR ignores order, so depth 3, width 4 and depth 4, width 3 share a hash
            // without being equal.
            return this.mI奥行.GetValue.GetHashCode() ^
                   mI幅.GetValue.GetHashCode() ^
                   mI高さ.GetValue.GetHashCode();
        }

        /// <summary>
        /// 三角錐のクラスが等しかったらtrueを返す
        /// </summary>
        /// <param name="pQuestion1"></param>
        /// <param name="pQuestion2"></param>
        /// <returns></returns>
        public static bool operator ==(Question三角錐 pQuestion1, Question三角錐 pQuestion2)
        {
            // Casting to object makes these checks reference comparisons rather than recursive
            // calls into this operator.
            if ((object)pQuestion1 == null)
                return ( (object)pQuestion2 == null );

            if ((object)pQuestion2 == null)
                return false;

            return pQuestion1.Equals(pQuestion2);
        }

        /// <summary>
        /// 三角錐のクラスが等しくなかったらtrueを返す
        /// </summary>
        /// <param name="pQuestion1"></param>
        /// <param name="pQuestion2"></param>
        /// <returns></returns>
        public static bool operator !=(Question三角錐 pQuestion1, Question三角錐 pQuestion2)
        {
            // Defined as the exact negation of ==, so both operators share the same null and value
            // rules.
            return !( pQuestion1 == pQuestion2 );
        }

        /// <summary>
        /// 図形の図形を作成して追加する
        /// </summary>
        /// <param name="pFontColor">一部の図形の文字の色</param>
        /// <param name="pRectangle">図形を描く領域</param>
        /// <param name="pDrawItems">描画項目</param>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {
            Rectangle _rct点A;
            Rectangle _rct点C;
            Rectangle _rct重心 = new Rectangle();
            // 50 is the pixel offset from the margins to the front base rectangle, and 65 is the
            // target size handed to the scaling helper.
            int _i頂点の高 = 50;
            int _i縮小対象 = 65;

            IEnumerable<int> _int図形サイズ = Get図形のサイズの標準化(
                new Collection<decimal> { mI奥行.GetValue, mI幅.GetValue, mI高さ.GetValue }, _i縮小対象);

            // The scaled sizes are read back by position, in the order passed: A from depth, B
            // from width, C from height.
            int _i図形サイズA = _int図形サイズ.ElementAt(0);
            int _i図形サイズB = _int図形サイズ.ElementAt(1);
            int _i図形サイズC = _int図形サイズ.ElementAt(2);

            // Rectangle A spans the front base edge horizontally, with width B, and the height C
            // vertically; its Bottom is the base line and its Top is apex level.
            _rct点A = new Rectangle(i図形マージン左 + pRectangle.X + _i頂点の高,
                                    i図形マージン上 + pRectangle.Y + _i頂点の高,
                                    _i図形サイズB, _i図形サイズC);
            _rct点C = new Rectangle();
            Point _p原点 = new Point();
            int _int反射面長さAC = 0;
            int _int頂点Cの移動右移動分 = 0;
            // The projected point obtained from A's corner with depth size A gives the back
            // vertex; C is then a zero-width rectangle half of B to the right of that point, with
            // height C.
            _p原点 = get投影座標(_rct点A.X, _rct点A.Y, _i図形サイズA, 55);
            _rct点C = new Rectangle(_p原点.X + (_i図形サイズB / 2), _p原点.Y, 0, _i図形サイズC);
            // The horizontal distance of the projection is kept so the right-hand depth dimension
            // can be drawn slanted by the same amount.
            _int反射面長さAC = _p原点.X - _rct点A.Left;
            // Both rectangles are shifted left by half the distance from A.Left to the midpoint of
            // C.X and A.Right; C.Right equals C.X because its width is 0. For example, A.Left 100,
            // A.Right 160 and C.X 180 give ((180+160)/2−100)/2 = 35.
            _int頂点Cの移動右移動分 = ((_rct点C.Right + _rct点A.Right) / 2 - _rct点A.Left) / 2;
            _rct点C.X -= _int頂点Cの移動右移動分;
            _rct点A.X -= _int頂点Cの移動右移動分;

            // The X is the mean of the three base vertices (A left, A right, C). The Y is the mean
            // base height raised by the pyramid height, so Top is the apex and Bottom is the base
            // centroid. For example, bottoms 200, 160, 200 and height 60 give Top 126 and Bottom
            // 186.
            _rct重心 = new Rectangle(
                    (_rct点A.Left + _rct点C.X + _rct点A.Right) / 3,
                    (_rct点A.Bottom + _rct点C.Bottom + _rct点A.Bottom) / 3 - _i図形サイズC,
                    0,
                    _i図形サイズC);

            // Dashed vertical line from the apex down to the base centroid, marking the height.
            pDrawItems.Add破線(_rct重心.X, _rct重心.Top, _rct重心.X, _rct重心.Bottom);

            // Tests whether the back vertex C lies outside the triangle formed by the apex and the
            // front base edge; the result feeds the three conditional edges below.
            bool _is点Cが三角形ABGtopの外部 =
        !MyMath.Is三角形ABC内包点P(
            _rct重心.X, _rct重心.Top,
            _rct点A.X, _rct点A.Bottom,
            _rct点A.Right, _rct点A.Bottom,
            _rct点C.X, _rct点C.Bottom);

            // The edge from the apex to C is handed to DrawItems together with the outside test as
            // a delegate.
            pDrawItems.
        Add線分By衝突判定(
            _rct重心.X, _rct重心.Top,
            _rct点C.X, _rct点C.Bottom,
            () => _is点Cが三角形ABGtopの外部);

            // The two front slanted edges and the front base edge are always solid.
            pDrawItems.Add線分(_rct重心.X, _rct重心.Top, _rct点A.Left, _rct点A.Bottom);
            pDrawItems.Add線分(_rct重心.X, _rct重心.Top, _rct点A.Right, _rct点A.Bottom);
            pDrawItems.Add線分(_rct点A.X, _rct点A.Bottom, _rct点A.Right, _rct点A.Bottom);

            // The left base edge to C also requires C to lie left of the centroid X; Left equals X
            // here because the width is 0.
            pDrawItems.
        Add線分By衝突判定(
            _rct点A.X, _rct点A.Bottom,
            _rct点C.X, _rct点C.Bottom,
            () => _is点Cが三角形ABGtopの外部 && _rct点C.X < _rct重心.Left);

            // The right base edge to C also requires C to lie right of the centroid X.
            pDrawItems.
        Add線分By衝突判定(
            _rct点A.Right, _rct点A.Bottom,
            _rct点C.X, _rct点C.Bottom,
            () => _is点Cが三角形ABGtopの外部 && _rct重心.Right < _rct点C.X);

            //寸法値位置の移動数
            int _i寸法線描の移動数 = 2;
            // 10 px is added after the right-most point when placing the depth dimension line.
            int _i寸法線X移動数 = 10;

            int _i寸法値Xb = 0;
            Point _p寸法値X = new Point();
            int _i寸法値y = 10;
            // Dimension labels are drawn only for the X軸に直行かつ後が欠ける kind; None leaves the figure
            // unlabelled.
            switch (mEN三角錐の種類)
            {
                case EN三角錐の種類.X軸に直行かつ後が欠ける:
                    /// たてを点線右
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                        mI高さ, _rct点C.X < _rct点A.Left ?
                        _rct点C.X - Get寸法の出力幅(mI高さ) :
                        _rct点A.Left - Get寸法の出力幅(mI高さ),
                       _rct点A.Top + _rct点A.Height / 2 - _i寸法値y);

                    /// 横を右に
                    switch (mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.三角錐の体積を求める３辺から:
                            // The depth dimension starts past whichever of A.Right and C.X lies
                            // further right, then adds 10, the projection offset and 8 more
                            // pixels.
                            _i寸法値Xb = _rct点C.X < _rct点A.Right ?
                              _rct点A.Right + _i寸法線X移動数 + _int反射面長さAC + 8 :
                              _rct点C.X + _i寸法線X移動数 + _int反射面長さAC + 8;

                            // The depth label sits beside the slanted line, a third of the way up
                            // from the front base to the back base, raised by 10.
                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                             mI奥行, _i寸法値Xb - _int反射面長さAC + chr半角文字の幅11,
                                _rct点A.Bottom - ( _rct点A.Bottom - _rct点C.Bottom ) / 3 - _i寸法値y);

                            // Two horizontal extension lines run from C and from A's right end,
                            // and a slanted dashed line joins their outer ends as the depth
                            // dimension line.
                            pDrawItems.Add破線(_rct点C.X + _i寸法線描の移動数, _rct点C.Bottom, _i寸法値Xb, _rct点C.Bottom);
                            pDrawItems.Add破線(_rct点A.Right + _i寸法線描の移動数, _rct点A.Bottom, _i寸法値Xb - _int反射面長さAC, _rct点A.Bottom);
                            pDrawItems.Add破線(_i寸法値Xb, _rct点C.Bottom, _i寸法値Xb - _int反射面長さAC, _rct点A.Bottom);


                            // Short strokes at each end of the slanted line are placed using
                            // points from get投影座標, one call with lengths 9 and 228 and one with
                            // 11.
                            _p寸法値X = get投影座標(_i寸法値Xb - 8, _rct点C.Bottom, 9, 228);
                            pDrawItems.Add破線(_p寸法値X.X, _p寸法値X.Y, _p寸法値X.X + 8, _p寸法値X.Y);
                            pDrawItems.Add破線(_i寸法値Xb - 8, _rct点C.Bottom, _p寸法値X.X, _p寸法値X.Y);

                            _p寸法値X = get投影座標(_i寸法値Xb - _int反射面長さAC - 8, _rct点A.Bottom, 11);
                            pDrawItems.Add破線(_p寸法値X.X, _p寸法値X.Y, _p寸法値X.X + 8, _p寸法値X.Y);
                            pDrawItems.Add破線(_p寸法値X.X, _p寸法値X.Y, _i寸法値Xb - _int反射面長さAC - 8, _rct点A.Bottom);
                            /// 縦を下げる
                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                                mI幅, _rct点A.Left + ( _rct点A.Width - Get寸法の出力幅(mI幅) ) / 2,
                               _rct点A.Bottom + _i寸法線描の移動数);
                            break;
                        case EN図形の問題の条件.三角錐の体積を求める底面積から:
                            // For the base-area condition the base triangle (A left, C, A right)
                            // is hatched, and the base-area label goes below the base line at the
                            // centroid X, offset twice by 2 px.
                            pDrawItems.Addハッチング
                        (new Collection<Point>{
                     new Point(_rct点A.Left,_rct点A.Bottom),
                     new Point(_rct点C.X,_rct点C.Bottom),
                     new Point(_rct点A.Right,_rct点A.Bottom),
                        });
                            //底面積
                            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                                mI底面積, _rct重心.X,
                            _rct点A.Bottom + _i寸法線描の移動数 + _i寸法線描の移動数);
                            break;
                        // Conditions other than the two pyramid-volume ones add no labels for this
                        // kind.
                        default:
                            break;
                    }

                    break;
                default:
                    break;
            }

        }

        #endregion
    }
}
