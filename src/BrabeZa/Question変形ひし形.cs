/*
 * Represents a question on a quadrilateral with perpendicular diagonals that asks for its area
 * from both diagonals, or for one diagonal from the area and the other diagonal. Question text
 * zips a label list with the stringified given values and appends a condition-specific phrase and,
 * for the answer form, the answer string. Equality and hashing use only the two diagonals.
 * AddTuple図形 draws the shape with its diagonals crossing at a fixed point, shifting each
 * diagonal's ends by a random share, and labels only the given diagonals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    [Serializable()]
    class Question変形ひし形 : ABQuestion図形問題, IEquatable<Question変形ひし形>
    {
        /// <summary>
        /// A separate Random per instance, read on every AddTuple図形 call, so repeated drawings of
        /// the same question can differ in shape.
        /// </summary>
        System.Random _random = new Random();
        private 単位系.I長さ mI対角線横;
        private 単位系.I長さ mI対角線縦;
        private 単位系.I面積 mI面積;
        private EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// 0 makes AddTuple図形 shift the diagonals left and up; any other value shifts them right
        /// and down.
        /// </summary>
        private int mRandomNumber;
        /// <summary>
        /// Cache for Get等号; null until the first read.
        /// </summary>
        private string str等号;

        internal Question変形ひし形(
                    単位系.I長さ pI対角線横,
                    単位系.I長さ pI対角線縦,
                    単位系.I面積 pI面積,
                    EN図形の問題の条件 pEN図形の問題の条件,
                    int pRundomNumber
                )
        {
            mI対角線横 = pI対角線横;
            mI対角線縦 = pI対角線縦;
            mI面積 = pI面積;
            mEN図形の問題の条件 = pEN図形の問題の条件;
            mRandomNumber = pRundomNumber;
        }

        #region プロパティ

        internal 単位系.I長さ GetI対角線横 => mI対角線横;
        internal 単位系.I長さ GetI対角線縦 => mI対角線縦;
        internal 単位系.I面積 GetI面積 => mI面積;
        internal EN図形の問題の条件 GetEN図形の問題の条件 => mEN図形の問題の条件;

        #endregion
        #region 求積対象

        /// <summary>
        /// Built on first read and then reused. Both find-a-diagonal conditions share one phrase;
        /// any other condition gets the full-width equals sign.
        /// </summary>
        internal string Get等号
        {
            get
            {
                if (String.IsNullOrEmpty(str等号))
                {
                    switch (mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.変形ひし形の面積を求める:
                            str等号 = "の変形ひし形の面積 ";
                            break;
                        case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                        case EN図形の問題の条件.変形ひし形の対角線横を求める:
                            str等号 = "変形ひし形のもう1方の対角線 ";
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
        /// Any other condition throws NotImplementedException, as in Answer.
        /// </summary>
        public override string Get求積対象
        {
            get
            {
                switch (this.mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.変形ひし形の面積を求める:
                        return str面積;
                    case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                    case EN図形の問題の条件.変形ひし形の対角線横を求める:
                        return "対の対角線";
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override string Get図形の名前 => str変形ひし形;

        public override 単位系.I単位Decimal Answer
        {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.変形ひし形の面積を求める:
                        return mI面積;
                    case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                        return mI対角線縦;
                    case EN図形の問題の条件.変形ひし形の対角線横を求める:
                        return mI対角線横;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        #endregion

        #region Operator Overload

        /// <summary>
        /// For the area condition with vertical v, horizontal h and area a: "対角線がv とh " +
        /// "の変形ひし形の面積 " + a. The value list there has three items but only two labels, and Zip
        /// stops at two, so the area never appears in the question part.
        /// </summary>
        internal override string Get問題と解AsString => string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) +
                                                         this.Get等号 +
                                                         Str解Enumerator().First();

        internal override string Get問題AsString => string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) +
                                                     this.Get等号;

        /// <summary>
        /// Labels pair by position with Get問題の値Enumerator; the two diagonal conditions give the
        /// known diagonal and the area in opposite orders, and each label list follows its own
        /// value order.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.変形ひし形の面積を求める:
                    yield return "対角線が";
                    yield return "と";
                    break;
                case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                    yield return "1方の対角線が";
                    yield return "面積が";
                    break;
                case EN図形の問題の条件.変形ひし形の対角線横を求める:
                    yield return "面積が";
                    yield return "1方の対角線が";
                    break;
                default:
                    yield return "Str問題の値Enumerator()";
                    break;
            }
        }

        /// <summary>
        /// The vertical-diagonal condition gives the horizontal diagonal and the area; the
        /// horizontal one gives the area and the vertical diagonal. Any other condition yields
        /// nothing, so the question part is empty.
        /// </summary>
        internal override IEnumerable<単位系.I単位Decimal> Get問題の値Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.変形ひし形の面積を求める:
                    yield return mI対角線縦;
                    yield return mI対角線横;
                    yield return mI面積;
                    break;
                case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                    yield return mI対角線横;
                    yield return mI面積;
                    break;
                case EN図形の問題の条件.変形ひし形の対角線横を求める:
                    yield return mI面積;
                    yield return mI対角線縦;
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
        /// One string per known condition and a fixed string otherwise, so First() in
        /// Get問題と解AsString always has an item.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.変形ひし形の面積を求める:
                    yield return mI面積.ToString();
                    break;
                case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                    yield return mI対角線縦.ToString();
                    break;
                case EN図形の問題の条件.変形ひし形の対角線横を求める:
                    yield return mI対角線横.ToString();
                    break;
                default:
                    yield return "Str解Enumerator()";
                    break;
            }
        }

        public override Boolean Equals(Object otherObject)
        {
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            else
            {
                return this.Equals(otherObject as Question変形ひし形);
            }
        }

        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            else
            {
                var _otehrQuestion問題 = otehrQuestion as Question変形ひし形;
                return _otehrQuestion問題 != null && this.Equals(_otehrQuestion問題);
            }
        }

        /// <summary>
        /// Only the two diagonals are compared; area, condition and the random number are ignored.
        /// </summary>
        public Boolean Equals(Question変形ひし形 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            else
            {
                return ((this.mI対角線横.GetValue == otehrQuestion.mI対角線横.GetValue) && (this.mI対角線縦.GetValue == otehrQuestion.mI対角線縦.GetValue));
            }
        }

        /// <summary>
        /// XOR of the compared values keeps equal objects hashing alike; swapped diagonals share a
        /// hash but compare unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.mI対角線横.GetValue.GetHashCode() ^ this.mI対角線縦.GetValue.GetHashCode());
        }

        /// <summary>
        /// The Object casts make these null checks compare references so this operator does not
        /// call itself.
        /// </summary>
        public static Boolean operator ==(Question変形ひし形 pQuestion1, Question変形ひし形 pQuestion2)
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

        public static Boolean operator !=(Question変形ひし形 pQuestion1, Question変形ひし形 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        #endregion

        /// <summary>
        /// _iCX is passed with both diagonal values to get the drawn width and height; _iMargin
        /// insets the crossing point (_iX, _iY) from the margins.
        /// </summary>
        public override void AddTuple図形(Int32 pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {
            Int32 _iCX = 100, _iMargin = 50;
            var _tuple = ABQuestion図形問題.Get図形の幅と高さ(this.mI対角線横.GetValue, this.mI対角線縦.GetValue, _iCX);

            Int32 _i最大幅 = _tuple.Item1;
            Int32 _i最大高 = _tuple.Item2;

            Int32 _iX = ABQuestion図形問題.i図形マージン左 + pRectangle.X + _iMargin;
            Int32 _iY = ABQuestion図形問題.i図形マージン上 + pRectangle.Y + _iMargin;
            // Integer math runs left to right and Next(2, 7) returns 2 to 6: a drawn width of 100
            // with a draw of 4 gives 50 * 4 / 10 = 20 px. The vertical share uses Next(1, 5), so 1
            // to 4.
            Int32 _i半径H = _i最大幅 / 2 * _random.Next(2, 7) / 10;  // 2~6割
            Int32 _i半径V = _i最大高 / 2 * _random.Next(1, 5) / 10;  // 1~4割

            Int32 _iCXLeft = _iX - _i最大幅 / 2;
            Int32 _iCXRight = _iX + _i最大幅 / 2;

            // Both ends of the horizontal diagonal move by the same amount only if the crossing
            // stays more than 3 px inside it: with _iX 200, ends 150 and 250 and shift 20, 203 <
            // 230 holds, so the ends become 130 and 230.
            if (mRandomNumber == 0)
            {
                if (_iX + 3 < _iCXRight - _i半径H)
                {
                    _iCXLeft -= _i半径H;
                    _iCXRight -= _i半径H;
                }
            }
            else
            {
                if (_iCXLeft + _i半径H < _iX - 3)
                {
                    _iCXLeft += _i半径H;
                    _iCXRight += _i半径H;
                }
            }

            Int32 _iCYUp = _iY - _i最大高 / 2;
            Int32 _iCYDown = _iCYUp + _i最大高;

            // Same rule for the vertical diagonal with a 2 px limit; as both read mRandomNumber,
            // the diagonals shift left and up together or right and down together.
            if (mRandomNumber == 0)
            {
                if (_iY + 2 < _iCYDown - _i半径V)
                {
                    _iCYUp -= _i半径V;
                    _iCYDown -= _i半径V;
                }
            }
            else
            {
                if (_iCYUp + _i半径V < _iY - 2)
                {
                    _iCYUp += _i半径V;
                    _iCYDown += _i半径V;
                }
            }

            // Corners are passed in the order top, left, bottom, right around the crossing point.
            pDrawItems.Add四角形(color線色黒用, _iX, _iCYUp, _iCXLeft, _iY, _iX, _iCYDown, _iCXRight, _iY);

            pDrawItems.Add破線(_iX, _iCYUp, _iX, _iCYDown);
            pDrawItems.Add破線(_iCXLeft, _iY, _iCXRight, _iY);

            // Right-angle mark: a 7 px square corner drawn below and left of the crossing point.
            Int32 _i直角の辺 = 7;

            pDrawItems.Add破線(_iX - _i直角の辺, _iY, _iX - _i直角の辺, _iY + _i直角の辺);
            pDrawItems.Add破線(_iX - _i直角の辺, _iY + _i直角の辺, _iX, _iY + _i直角の辺);

            //--------------------
            // 寸法値描画
            //--------------------
            Int32 _i直径寸法値描画Y = 8;

            // Only given diagonals are labeled, so the one being asked stays blank; the vertical
            // value goes at the bottom tip and the horizontal one at the right tip, 8 px above the
            // horizontal diagonal.
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.変形ひし形の面積を求める:
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線縦, _iX, _iCYDown);
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線横, _iCXRight, _iY - _i直径寸法値描画Y);
                    break;
                case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線横, _iCXRight, _iY - _i直径寸法値描画Y);
                    break;
                case EN図形の問題の条件.変形ひし形の対角線横を求める:
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線縦, _iX, _iCYDown);
                    break;
                default:
                    break;
            }
        }
    }
}
