/*
 * Holds one rhombus question and turns it into worksheet text and a diagram. The question is built
 * from two diagonals, an area and a condition. The condition alone selects the labels, the given
 * values, the trailing phrase and the stored value returned as the answer. Nothing is computed
 * here, so the constructor's three values are taken as already consistent. The question text zips
 * Str計算記号Enumerator with Str問題の値Enumerator, then appends Get等号 and, in the answer version, the
 * answer. Equality and hashing use only the two diagonals, and AddTuple図形 draws the shape near the
 * top-left of the given rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    /// <summary>
    /// A rhombus problem: two of the two diagonals and the area are given and the third is asked
    /// for. The diagonals cross at their midpoints.
    /// </summary>
    [Serializable()]
    class Questionひし形 : ABQuestion図形問題, IEquatable<Questionひし形>
    {
        private 単位系.I長さ mI対角線横;
        private 単位系.I長さ mI対角線縦;
        private 単位系.I面積 mI面積;
        private EN図形の問題の条件 mEN図形の問題の条件;
        /// <summary>
        /// Cached trailing phrase; it starts null and Get等号 fills it on first read. The condition
        /// is set only in the constructor, so the cached text stays valid for the object's life.
        /// </summary>
        private string str等号;

        internal Questionひし形(
                    単位系.I長さ pI対角線横,
                    単位系.I長さ pI対角線縦,
                    単位系.I面積 pI面積,
                    EN図形の問題の条件 pEN図形の問題の条件
                )
        {
            mI対角線横 = pI対角線横;
            mI対角線縦 = pI対角線縦;
            mI面積 = pI面積;
            mEN図形の問題の条件 = pEN図形の問題の条件;
        }

        #region 求積対象

        internal string Get等号
        {
            get
            {
                // The switch runs only while the cache is null or empty. Every branch stores a
                // non-empty string, so later reads return the cached value.
                if (String.IsNullOrEmpty(str等号))
                {
                    switch (mEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.ひし形の面積を求める:
                            str等号 = "のひし形の面積 ";
                            break;
                        case EN図形の問題の条件.ひし形の対角線縦を求める:
                        case EN図形の問題の条件.ひし形の対角線横を求める:
                            str等号 = "ひし形のもう1方の対角線 ";
                            break;
                        default:
                            // Unlisted conditions get a bare equals sign here, while Get求積対象 and
                            // Answer throw for the same conditions.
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
                    case EN図形の問題の条件.ひし形の面積を求める:
                        return str面積;
                    case EN図形の問題の条件.ひし形の対角線縦を求める:
                    case EN図形の問題の条件.ひし形の対角線横を求める:
                        return str対角線;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override string Get図形の名前 => strひし形;

        /// <summary>
        /// Returns the stored field the condition names. For ひし形の対角線縦を求める it is mI対角線縦 as given,
        /// not a value derived from the area and the other diagonal.
        /// </summary>
        public override 単位系.I単位Decimal Answer
        {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.ひし形の面積を求める:
                        return mI面積;
                    case EN図形の問題の条件.ひし形の対角線縦を求める:
                        return mI対角線縦;
                    case EN図形の問題の条件.ひし形の対角線横を求める:
                        return mI対角線横;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        #endregion

        #region Operator Overload

        /// <summary>
        /// Zip stops at the shorter sequence. For the area condition the text is "対角線が" + 縦 + " " +
        /// "と" + 横 + " " + "のひし形の面積 " + answer. For an unlisted condition both sequences are empty,
        /// so the text starts with "＝", and First() reads Answer, which throws
        /// NotImplementedException.
        /// </summary>
        internal override string Get問題と解AsString => string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) +
                                                         this.Get等号 +
                                                         Str解Enumerator().First();

        internal override string Get問題AsString => string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => kigou + number + " ")) +
                                                     this.Get等号;

        /// <summary>
        /// Labels pair one-to-one and in order with Get問題の値Enumerator.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.ひし形の面積を求める:
                    yield return "対角線が";
                    yield return "と";
                    break;
                case EN図形の問題の条件.ひし形の対角線縦を求める:
                    yield return "1方の対角線が";
                    yield return "面積が";
                    break;
                case EN図形の問題の条件.ひし形の対角線横を求める:
                    yield return "面積が";
                    yield return "1方の対角線が";
                    break;
            }
        }

        /// <summary>
        /// The area case yields 縦 before 横. Each diagonal case yields the other diagonal and the
        /// area in the same order as its labels.
        /// </summary>
        internal override IEnumerable<単位系.I単位Decimal> Get問題の値Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.ひし形の面積を求める:
                    yield return mI対角線縦;
                    yield return mI対角線横;
                    break;
                case EN図形の問題の条件.ひし形の対角線縦を求める:
                    yield return mI対角線横;
                    yield return mI面積;
                    break;
                case EN図形の問題の条件.ひし形の対角線横を求める:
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

        internal override IEnumerable<string> Str解Enumerator()
        {
            yield return this.Answer.ToString();
        }

        public override Boolean Equals(Object otherObject)
        {
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            else
            {
                // Equals(object) has already checked the exact runtime type, so this cast does not
                // give null.
                return this.Equals(otherObject as Questionひし形);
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
                var _otehrQuestion問題 = otehrQuestion as Questionひし形;
                // An ABQuestion問題 of any other type gives a null cast and so false.
                return _otehrQuestion問題 != null && this.Equals(_otehrQuestion問題);
            }
        }

        /// <summary>
        /// Compares the two diagonals only; the condition and the area are ignored.
        /// </summary>
        public Boolean Equals(Questionひし形 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            else
            {
                // Both diagonals must be non-null on each side. Swapped diagonals make a different
                // question: 横 4 with 縦 6 is not equal to 横 6 with 縦 4.
                return ((this.mI対角線横.GetValue == otehrQuestion.mI対角線横.GetValue) && (this.mI対角線縦.GetValue == otehrQuestion.mI対角線縦.GetValue));
            }
        }

        public override int GetHashCode()
        {
            // Built from the same two values as Equals, so equal questions hash alike. XOR makes
            // the swapped pair above hash the same, which is only a collision.
            return (this.mI対角線横.GetValue.GetHashCode() ^ this.mI対角線縦.GetValue.GetHashCode());
        }

        public static Boolean operator ==(Questionひし形 pQuestion1, Questionひし形 pQuestion2)
        {
            // The casts to Object make these null tests reference comparisons. Without them, ==
            // would call this operator again and recurse.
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

        public static Boolean operator !=(Questionひし形 pQuestion1, Questionひし形 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        #endregion

        public override void AddTuple図形(Int32 pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {
            Int32 _iCX = 100, _iMargin = 50;
            // Item1 is used as the full drawn length of the horizontal diagonal and Item2 as that
            // of the vertical one, with 100 passed as the size argument.
            var _tuple = ABQuestion図形問題.Get図形の幅と高さ(this.mI対角線横.GetValue, this.mI対角線縦.GetValue, _iCX);

            Int32 _i最大幅 = _tuple.Item1;
            Int32 _i最大高 = _tuple.Item2;

            Int32 _iX = ABQuestion図形問題.i図形マージン左 + pRectangle.X + _iMargin;
            Int32 _iY = ABQuestion図形問題.i図形マージン上 + pRectangle.Y + _iMargin;

            // The centre sits a fixed 50 px in from the margins, and the shape spans half its size
            // on each side. With integer division an odd width such as 81 gives left = X - 40 and
            // right = X + 41, so the spare pixel goes to the right.
            Int32 _iCXLeft = _iX - _i最大幅 / 2;
            Int32 _iCXRight = _iCXLeft + _i最大幅;
            Int32 _iCYUp = _iY - _i最大高 / 2;
            Int32 _iCYDown = _iCYUp + _i最大高;

            // The four corners go top, left, bottom, right.
            pDrawItems.Add四角形(color線色黒用, _iX, _iCYUp, _iCXLeft, _iY, _iX, _iCYDown, _iCXRight, _iY);

            // Both diagonals are dashed and cross at the centre (_iX, _iY).
            pDrawItems.Add破線(_iX, _iCYUp, _iX, _iCYDown);
            pDrawItems.Add破線(_iCXLeft, _iY, _iCXRight, _iY);

            Int32 _i直角の辺 = 7;

            // These two dashed strokes form a 7 px corner in the lower-left quarter at the centre,
            // marking that the diagonals meet at right angles.
            pDrawItems.Add破線(_iX - _i直角の辺, _iY, _iX - _i直角の辺, _iY + _i直角の辺);
            pDrawItems.Add破線(_iX - _i直角の辺, _iY + _i直角の辺, _iX, _iY + _i直角の辺);

            Int32 _i直径寸法値描画Y = 8;

            // Only the given diagonals are labelled, so the figure does not show the answer.
            switch (this.mEN図形の問題の条件)
            {
                case EN図形の問題の条件.ひし形の面積を求める:
                    // The vertical diagonal's label is placed at its bottom tip. The horizontal
                    // diagonal's label is placed at its right tip, 8 px above the line.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線縦, _iX, _iCYDown);
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線横, _iCXRight, _iY - _i直径寸法値描画Y);
                    break;
                case EN図形の問題の条件.ひし形の対角線縦を求める:
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線横, _iCXRight, _iY - _i直径寸法値描画Y);
                    break;
                case EN図形の問題の条件.ひし形の対角線横を求める:
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI対角線縦, _iX, _iCYDown);
                    break;
                default:
                    break;
            }
        }
    }
}
