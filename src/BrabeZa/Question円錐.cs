/*
 * Models cone questions: volume from radius and height, surface area, lateral area, and volume of
 * a cone with its top cut off. Three constructors fill different subsets of fields, and the
 * question condition chosen decides which of those fields the text, answer, equality and drawing
 * read. As with the other shapes, labels and values are paired by Zip, then the condition's phrase
 * and the first answer string are appended. AddTuple図形 scales radius and height, and for the cut
 * condition also the cut radius and cut height, into pixel sizes. It then draws the base ellipse,
 * the slanted sides and the labels each condition needs. Equality requires the same condition.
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
    /// 円錐
    /// </summary>
    [Serializable()]
    internal class Question円錐 : ABQuestion図形問題, IEquatable<Question円錐>
    {
        #region メンバ変数
        /// <summary>
        /// 底面の半径
        /// </summary>
        private I長さ mI底面の半径 = null;

        /// <summary>
        /// 直径
        /// </summary>
        private I長さ mI直径 = null;

        /// <summary>
        /// 高さ
        /// </summary>
        private I長さ mI円錐の高さ = null;

        /// <summary>
        /// 母線
        /// </summary>
        private I長さ mI母線 = null;

        /// <summary>
        /// カット部半径
        /// </summary>
        private I長さ mIカット部半径 = null;

        /// <summary>
        /// カット部高さ
        /// </summary>
        private I長さ mIカット部高さ = null;

        /// <summary>
        /// 側面積
        /// </summary>
        private I面積 mI側面積 = null;

        /// <summary>
        /// 表面積
        /// </summary>
        private I面積 mI表面積 = null;

        /// <summary>
        /// 体積
        /// </summary>
        private I体積 mI体積 = null;


        /// <summary>
        /// 問題の条件
        /// </summary>
        private EN図形の問題の条件 mEN図形の問題の条件 = EN図形の問題の条件.None;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="pI半径"></param>
        /// <param name="pI直径"></param>
        /// <param name="pI高さ"></param>
        /// <param name="p体積"></param>
        /// <param name="pEN図形の問題の条件"></param>
        internal Question円錐(
                I長さ pI半径,
                I長さ pI直径,
                I長さ pI高さ,
                I体積 p体積,
                EN図形の問題の条件 pEN図形の問題の条件)
        {
            // This constructor sets radius, diameter, height and volume only; slant height, cut
            // sizes and the two areas stay null.
            mI底面の半径 = pI半径;
            mI直径 = pI直径;
            mI円錐の高さ = pI高さ;
            mI体積 = p体積;
            mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// This is the only constructor that sets the cut radius and cut height, which Equals,
        /// GetHashCode and AddTuple図形 read for the cut condition. It leaves diameter, slant height
        /// and both areas null.
        /// </summary>
        internal Question円錐(
                I長さ pI底面の半径,
                I長さ pI円錐の高さ,
                I長さ pIカット部半径,
                I長さ pIカット部高さ,
                I体積 p体積,
                EN図形の問題の条件 pEN図形の問題の条件)
        {
            mI底面の半径 = pI底面の半径;
            mI円錐の高さ = pI円錐の高さ;
            mIカット部半径 = pIカット部半径;
            mIカット部高さ = pIカット部高さ;
            mI体積 = p体積;
            mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="pI半径"></param>
        /// <param name="pI直径"></param>
        /// <param name="pI高さ"></param>
        /// <param name="pI母線"></param>
        /// <param name="pI側面積"></param>
        /// <param name="pI表面積"></param>
        /// <param name="pEN図形の問題の条件"></param>
        internal Question円錐(
                I長さ pI半径,
                I長さ pI直径,
                I長さ pI高さ,
                I長さ pI母線,
                I面積 pI側面積,
                I面積 pI表面積,
                EN図形の問題の条件 pEN図形の問題の条件)
        {
            // This constructor sets the slant height and both areas but leaves volume and the cut
            // fields null; it suits the surface- and lateral-area conditions.
            mI底面の半径 = pI半径;
            mI直径 = pI直径;
            mI円錐の高さ = pI高さ;
            mI母線 = pI母線;
            mI側面積 = pI側面積;
            mI表面積 = pI表面積;
            mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        #endregion
        #region プロパティ
        /// <summary>
        /// 図形の問題の条件
        /// </summary>
        internal EN図形の問題の条件 GetEN図形の問題の条件
        {
            get { return mEN図形の問題の条件; }
        }

        /// <summary>
        /// 仮装図形の名前などの等号
        /// </summary>
        private string str等号
        {
            get
            {
                // Each known condition gets its own trailing phrase; the cut-cone phrase refers to
                // the figure because no values are listed before it.
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.円錐の体積を求める半径から:
                        return $"の円錐の体積 ";
                    case EN図形の問題の条件.円錐の表面積を求める:
                        return $"の円錐の表面積 ";
                    case EN図形の問題の条件.円錐の側面積を求める:
                        return $"の円錐の側面積 ";
                    case EN図形の問題の条件.カットされた円錐の体積を求める:
                        return $"図のようにカットされた円錐の体積 ";
                    default:
                        return $"＝";
                }
            }
        }



        /// <summary>
        /// 求積を求める対象 *
        /// </summary>
        public override string Get求積対象
        {
            get
            {

                // Both volume conditions report the volume target. Surface and lateral area report
                // their own targets, and any other condition throws.
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.円錐の体積を求める半径から:
                    case EN図形の問題の条件.カットされた円錐の体積を求める:
                        return str体積;
                    case EN図形の問題の条件.円錐の表面積を求める:
                        return str表面積;
                    case EN図形の問題の条件.円錐の側面積を求める:
                        return str側面積;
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
                // Only the cut condition gets a special name; every other condition, including
                // unknown ones, returns the plain cone name.
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.カットされた円錐の体積を求める:
                        return ($"下の図のようにカットされた円錐の体積");
                    default:
                        return str円錐;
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
                // Each condition returns the matching stored field; a field its constructor never
                // set is returned as null.
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.円錐の体積を求める半径から:
                    case EN図形の問題の条件.カットされた円錐の体積を求める:
                        return mI体積;
                    case EN図形の問題の条件.円錐の表面積を求める:
                        return mI表面積;
                    case EN図形の問題の条件.円錐の側面積を求める:
                        return mI側面積;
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
                // For the cut condition no labels or values are yielded, so the text is just the
                // phrase and the volume. For any condition outside the four known ones
                // Str解Enumerator is empty, so First() throws InvalidOperationException.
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
                // For the cut condition this reduces to the phrase alone, because no label-value
                // pairs are produced.
                return string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(),
                    (kigou, number) => kigou + number + " "))
                    + ( str等号 );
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
            // Surface and lateral area share the labels radius and slant height; their order must
            // match Get問題の値Enumerator for Zip to pair them.
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.円錐の体積を求める半径から:
                    yield return "半径が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.円錐の表面積を求める:
                    yield return "半径が";
                    yield return " 母線の長さが";
                    break;
                case EN図形の問題の条件.円錐の側面積を求める:
                    yield return "半径が";
                    yield return " 母線の長さが";
                    break;
                // The cut question lists no values in text; its numbers appear only as dimension
                // labels on the drawing.
                case EN図形の問題の条件.カットされた円錐の体積を求める:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 問題の値を列挙する
        /// </summary>
        /// <returns></returns>
        internal override IEnumerable<I単位Decimal> Get問題の値Enumerator()
        {
            // Yields radius then height for volume, and radius then slant height for either area;
            // the cut and unknown conditions yield nothing.
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.円錐の体積を求める半径から:
                    yield return mI底面の半径;
                    yield return mI円錐の高さ;
                    break;
                case EN図形の問題の条件.円錐の表面積を求める:
                    yield return mI底面の半径;
                    yield return mI母線;
                    break;
                case EN図形の問題の条件.円錐の側面積を求める:
                    yield return mI底面の半径;
                    yield return mI母線;
                    break;
                case EN図形の問題の条件.カットされた円錐の体積を求める:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 求積の数値を文字列にして列挙する
        /// </summary>
        /// <returns></returns>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            // Formats each yielded value lazily with its own ToString, keeping the order of
            // Get問題の値Enumerator.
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
            // At most one string is yielded, and unknown conditions yield none.
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.円錐の体積を求める半径から:
                case EN図形の問題の条件.カットされた円錐の体積を求める:
                    yield return mI体積.ToString();
                    break;
                case EN図形の問題の条件.円錐の表面積を求める:
                    yield return mI表面積.ToString();
                    break;
                case EN図形の問題の条件.円錐の側面積を求める:
                    yield return mI側面積.ToString();
                    break;
                default:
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
            // The exact GetType comparison keeps derived-type instances from ever equalling this
            // type.
            if (( otherObject == null ) || ( this.GetType() != otherObject.GetType() ))
            {
                return false;
            }

            return Equals(otherObject as Question円錐);
        }

        /// <summary>
        /// オブジェクトが等しかったらtrueを返す
        /// </summary>
        /// <param name="otehrQuestion"></param>
        /// <returns></returns>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            // Null and non-cone questions return false before the typed Equals runs.
            if (otehrQuestion == (ABQuestion問題)null)
            {
                return false;
            }

            Question円錐 otherQuestion = otehrQuestion as Question円錐;

            if (otherQuestion == (Question円錐)null)
            {
                return false;
            }
            else
            {
                return Equals(otherQuestion);

            }
        }

        /// <summary>
        /// 円錐クラスが等しく成ったらtrueを返す
        /// </summary>
        /// <param name="otehrQuestion"></param>
        /// <returns></returns>
        public bool Equals(Question円錐 otehrQuestion)
        {
            // The null test runs first because of the short-circuit OR, so the condition of a null
            // argument is never read.
            if (otehrQuestion == (Question円錐)null || mEN図形の問題の条件 != otehrQuestion.mEN図形の問題の条件)
            {
                return false;
            }
            else
            {
                // Questions of different conditions are never equal. The cut fields take part
                // only for the cut condition, which both questions then share.
                if (mEN図形の問題の条件 == EN図形の問題の条件.カットされた円錐の体積を求める)
                {
                    // For example, radius 5, height 12, cut radius 2, cut height 6 equals another
                    // cut cone only if all four values match.
                    return ( mI底面の半径.GetValue == otehrQuestion.mI底面の半径.GetValue ) &&
                       ( mI円錐の高さ.GetValue == otehrQuestion.mI円錐の高さ.GetValue ) &&
                       ( mIカット部高さ.GetValue == otehrQuestion.mIカット部高さ.GetValue ) &&
                       ( mIカット部半径.GetValue == otehrQuestion.mIカット部半径.GetValue );
                }
                else
                {
                    // Radius and height alone decide equality here.
                    return ( mI底面の半径.GetValue == otehrQuestion.mI底面の半径.GetValue ) &&
                       ( mI円錐の高さ.GetValue == otehrQuestion.mI円錐の高さ.GetValue );
                }
            }
        }

        /// <summary>
        /// ハッシュコード
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashes the same fields Equals compares under each condition, so equal cones always
            // hash alike. Dropping a cut field here would stay consistent, but adding a field that
            // Equals ignores would break that.
            if (mEN図形の問題の条件 == EN図形の問題の条件.カットされた円錐の体積を求める)
            {
                return this.mI底面の半径.GetValue.GetHashCode() ^
                   mI円錐の高さ.GetValue.GetHashCode() ^
                   mIカット部高さ.GetValue.GetHashCode() ^
                   mIカット部半径.GetValue.GetHashCode();
            }
            else
            {
                return this.mI底面の半径.GetValue.GetHashCode() ^
                   mI円錐の高さ.GetValue.GetHashCode();
            }
        }

        /// <summary>
        /// 円錐のクラスが等しかったらtrueを返す
        /// </summary>
        /// <param name="pQuestion1"></param>
        /// <param name="pQuestion2"></param>
        /// <returns></returns>
        public static bool operator ==(Question円錐 pQuestion1, Question円錐 pQuestion2)
        {
            // The object casts make these reference checks instead of recursive calls to this
            // operator.
            if ((object)pQuestion1 == null)
                return ( (object)pQuestion2 == null );

            if ((object)pQuestion2 == null)
                return false;

            return pQuestion1.Equals(pQuestion2);
        }

        /// <summary>
        /// 円錐のクラスが等しくなかったらtrueを返す
        /// </summary>
        /// <param name="pQuestion1"></param>
        /// <param name="pQuestion2"></param>
        /// <returns></returns>
        public static bool operator !=(Question円錐 pQuestion1, Question円錐 pQuestion2)
        {
            // Defined as the negation of ==, so null handling matches.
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
            // 50 px is the offset from the margins to the figure, and 70 is the target size for
            // scaling. 0.3 sets the ellipse's vertical half-size to 30% of its horizontal
            // half-size.
            int _i頂点の高 = 50;
            int _i図形サイズ = 70;
            double _db頂点の割合 = 0.3;
            int _i図形サイズの高 = 0;
            int _int図形サイズの高軸左移動量 = 0;
            int _i図形サイズの幅 = 0;

            int _i図形サイズのカットの高 = 0;
            int _int図形サイズのカットの高軸左移動量 = 0;
            int _i図形サイズのカットの幅 = 0;

            IEnumerable<int> _int図形サイズ;
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.カットされた円錐の体積を求める:
                    // The four raw values are scaled together, so the cut ellipse and the cut
                    // height stay proportional to the base and the full height. The results are
                    // read back by position in the order they were passed.
                    _int図形サイズ = Get図形のサイズの標準化(new Collection<decimal> {mI底面の半径.GetValue,mI円錐の高さ.GetValue,
                        mIカット部半径.GetValue,mIカット部高さ.GetValue }, _i図形サイズ);

                    _i図形サイズの幅 = _int図形サイズ.ElementAt(0);
                    // The truncated product becomes the base ellipse's vertical half-size; for
                    // example, a width of 70 gives (int)21.
                    _int図形サイズの高軸左移動量 = (int)( _i図形サイズの幅 * _db頂点の割合 );
                    _i図形サイズの高 = _int図形サイズ.ElementAt(1);

                    _i図形サイズのカットの幅 = _int図形サイズ.ElementAt(2);
                    _int図形サイズのカットの高軸左移動量 = (int)( _i図形サイズのカットの幅 * _db頂点の割合 );
                    _i図形サイズのカットの高 = _int図形サイズ.ElementAt(3);

                    break;
                default:
                    // Without a cut, only radius and height are scaled, with 0m as the third
                    // value.
                    _int図形サイズ = Get図形のサイズの標準化(mI底面の半径.GetValue, mI円錐の高さ.GetValue, 0m, _i図形サイズ);

                    _i図形サイズの幅 = _int図形サイズ.ElementAt(0);
                    _int図形サイズの高軸左移動量 = (int)( _i図形サイズの幅 * _db頂点の割合 );
                    _i図形サイズの高 = _int図形サイズ.ElementAt(1);
                    break;
            }


            // A zero-width rectangle whose Top is the apex and whose Bottom is the base centre; it
            // is raised by half the height so the figure sits around the offset point.
            Rectangle _rct中央 = new Rectangle(
                    i図形マージン左 + pRectangle.X + _i頂点の高,
                    i図形マージン上 + pRectangle.Y + _i頂点の高 - _i図形サイズの高 / 2,
                    0, _i図形サイズの高);

            // The base ellipse's bounding box is centred on the base centre. For example, width 70
            // and half-height 21 give a 140×42 box.
            Rectangle _rct底面 = new Rectangle(
                _rct中央.X - _i図形サイズの幅,
                _rct中央.Bottom - _int図形サイズの高軸左移動量,
                _i図形サイズの幅 * 2,
                _int図形サイズの高軸左移動量 * 2
                );
            Rectangle _rctカット上 = new Rectangle();

            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.カットされた円錐の体積を求める:
                    // The cut ellipse is centred cut-height pixels below the apex, so the cut
                    // height is measured down from the apex.
                    _rctカット上 = new Rectangle(
                    _rct中央.X - _i図形サイズのカットの幅,
                    _rct中央.Top + _i図形サイズのカットの高 - _int図形サイズのカットの高軸左移動量,
                    _i図形サイズのカットの幅 * 2,
                    _int図形サイズのカットの高軸左移動量 * 2);


                    // The full cut ellipse is drawn, and dashed lines run from the apex to its two
                    // ends to show the removed tip.
                    pDrawItems.Add円弧(_rctカット上, 0, 360);
                    pDrawItems.Add破線(_rct中央.X, _rct中央.Top,
                    _rctカット上.Left, _rctカット上.Top + _int図形サイズのカットの高軸左移動量);

                    pDrawItems.Add破線(_rct中央.X, _rct中央.Top,
                    _rctカット上.Right, _rctカット上.Top + _int図形サイズのカットの高軸左移動量);

                    // Half of the base ellipse, from 180 sweeping 180 degrees, is dashed; the
                    // other half, from 0, is solid.
                    pDrawItems.Add円弧破線(_rct底面, 180, 180);

                    pDrawItems.Add円弧(_rct底面, 0, 180);
                    // The remaining slanted sides run solid from the cut ellipse's ends to the
                    // base ellipse's ends.
                    pDrawItems.Add線分(_rctカット上.Left, _rctカット上.Top + _int図形サイズのカットの高軸左移動量,
                        _rct底面.Left, _rct中央.Bottom);
                    pDrawItems.Add線分(_rctカット上.Right, _rctカット上.Top + _int図形サイズのカットの高軸左移動量,
                        _rct底面.Right, _rct中央.Bottom);
                    break;
                default:
                    // An uncut cone gets the same split base ellipse, with solid sides from the
                    // apex straight to the base ends.
                    pDrawItems.Add円弧破線(_rct底面, 180, 180);
                    pDrawItems.Add円弧(_rct底面, 0, 180);
                    pDrawItems.Add線分(_rct中央.X, _rct中央.Top, _rct底面.Left, _rct中央.Bottom);
                    pDrawItems.Add線分(_rct中央.X, _rct中央.Top, _rct底面.Right, _rct中央.Bottom);
                    break;
            }

            //寸法値位置の移動数
            int _i寸法線Y移動数 = 7;
            int _i寸法線X移動数 = 7;

            //反応補助線用
            int _int底面の半径の寸法値の幅 = 0;
            // 10 px shifts the height labels upward; the 7 px value above is both the label gap
            // and the size of the right-angle mark.
            int _int寸法線X移動数 = 10;

            /// 底面の半径の幅を取得
            _int底面の半径の寸法値の幅 = Get寸法の出力幅(mI底面の半径);

            ///底面の半径
            pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                mI底面の半径, _rct中央.X + ( _i図形サイズの幅 - _int底面の半径の寸法値の幅 ) / 2,
                _rct底面.Bottom + _i寸法線Y移動数);
            // The radius label, placed just before this line, is centred between the base centre
            // and the right end: base centre + (width − label width)/2, so width 70 and label
            // width 30 give +20.
            pDrawItems.Add破線(_rct中央.X, _rct中央.Bottom, _rct底面.Right, _rct中央.Bottom);

            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.カットされた円錐の体積を求める:
                    // Dashed axis from 7 px above the apex down to below the base ellipse.
                    pDrawItems.Add破線(_rct中央.X, _rct中央.Top - _i寸法線Y移動数, _rct中央.X, _rct底面.Bottom);

                    ///半径
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                       mIカット部半径, _rct中央.X - ( _i図形サイズのカットの幅 + Get寸法の出力幅(mIカット部半径) ) / 2,
                            _rct中央.Top -
                          chr半角文字の高さ25 - _i寸法線Y移動数);

                    // Dashed extension from the cut ellipse's left end up to the level of the
                    // cut-radius label above the apex.
                    pDrawItems.Add破線(_rctカット上.Left, _rct中央.Top - _i寸法線Y移動数, _rctカット上.Left,
                     _rctカット上.Top + _int図形サイズのカットの高軸左移動量);

                    ///カット高さ
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                        mIカット部高さ, _rct底面.Right + _i寸法線Y移動数, _rct中央.Top +
                        _i図形サイズのカットの高 / 2 - _int寸法線X移動数);
                    // The lower label shows full height minus cut height, built as a new
                    // CentiMeter value. It is centred on the remaining segment below the cut
                    // plane, while the cut-height label above is centred on the tip.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                        new CentiMeter(mI円錐の高さ.GetValue - mIカット部高さ.GetValue), _rct底面.Right + _i寸法線Y移動数, _rct中央.Bottom -
                        ( _i図形サイズの高 - _i図形サイズのカットの高 ) / 2 - _int寸法線X移動数);


                    // Horizontal dashed extensions at the apex, the cut plane and the base all end
                    // 7 px right of the base ellipse, framing the two height labels.
                    pDrawItems.Add破線(_rct中央.X, _rct中央.Top, _rct底面.Right + _i寸法線Y移動数, _rct中央.Top);
                    pDrawItems.Add破線(_rctカット上.Right, _rctカット上.Top + _int図形サイズのカットの高軸左移動量,
                        _rct底面.Right + _i寸法線Y移動数, _rctカット上.Top + _int図形サイズのカットの高軸左移動量);
                    pDrawItems.Add破線(_rct底面.Right, _rct中央.Bottom, _rct底面.Right + _i寸法線Y移動数, _rct中央.Bottom);
                    // These two 7 px lines form a right-angle mark at the base centre.
                    pDrawItems.Add線分(_rct中央.X + _i寸法線X移動数, _rct中央.Bottom - _i寸法線X移動数, _rct中央.X + _i寸法線X移動数, _rct中央.Bottom);
                    pDrawItems.Add線分(_rct中央.X, _rct中央.Bottom - _i寸法線X移動数, _rct中央.X + _i寸法線X移動数, _rct中央.Bottom - _i寸法線X移動数);
                    // Vertical extensions below the base centre and the base's right end bracket
                    // the radius label.
                    pDrawItems.Add破線(_rct中央.X, _rct中央.Bottom, _rct中央.X, _rct底面.Bottom + _i寸法線Y移動数);
                    pDrawItems.Add破線(_rct底面.Right, _rct中央.Bottom, _rct底面.Right, _rct底面.Bottom + _i寸法線Y移動数);

                    break;
                case EN図形の問題の条件.円錐の体積を求める半径から:
                    // A 2×2 dot marks the base centre, and a dashed line from the apex marks the
                    // height whose label sits beside the base's right end.
                    pDrawItems.Add円弧(_rct中央.X, _rct中央.Bottom, 2, 2, 0, 360);
                    pDrawItems.Add破線(_rct中央.X, _rct中央.Top, _rct中央.X, _rct中央.Bottom);

                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                       mI円錐の高さ, _rct底面.Right,
                      _rct中央.Top +
                    _int図形サイズの高軸左移動量 - 1 +
                    _i図形サイズの高 / 2 - _int寸法線X移動数);

                    pDrawItems.Add線分(_rct中央.X + _i寸法線X移動数, _rct中央.Bottom - _i寸法線X移動数, _rct中央.X + _i寸法線X移動数, _rct中央.Bottom);
                    pDrawItems.Add線分(_rct中央.X, _rct中央.Bottom - _i寸法線X移動数, _rct中央.X + _i寸法線X移動数, _rct中央.Bottom - _i寸法線X移動数);
                    break;
                case EN図形の問題の条件.円錐の表面積を求める:
                case EN図形の問題の条件.円錐の側面積を求める:
                    // The slant-height label sits near the right side, a third of the way down
                    // from the apex. Surface and lateral area share this layout.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11,
                       mI母線, _rct底面.Right - 5, _rct中央.Top + _i図形サイズの高 / 3 - _int寸法線X移動数);
                    // The dashed arc lies on a box centred on the base centre with half-sizes
                    // equal to the scaled width and height, and sweeps 90 degrees from −90.
                    pDrawItems.Add円弧破線(_rct中央.X - _i図形サイズの幅, _rct中央.Top,
                       _i図形サイズの幅 * 2, _i図形サイズの高 * 2, -90, 90);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
