/*
 * Holds one unit-quantity word problem and turns it into text or into draw items for a printed
 * sheet. The problem consists of text phrases with a unit value between each consecutive pair, an
 * expected answer as a unit value, and one display format per value. The problem kind stored in
 * mEN量と測定の問題の条件 decides the answer layout. Four kinds show a single answer value, while
 * 徹底N588N単位量の比較 also shows three answer strings. AddTuple問題と解 lays phrases and values out left to
 * right, wrapping to a new 25-pixel row when the free width runs out, then places the answer block
 * near the lower right. Two questions are equal when their answer fractions match or their last
 * phrases match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace BrabeZa
{
    [Serializable]
    class Question単位量 : ABQuestion作図付き問題, IEquatable<Question単位量>
    {
        /// <summary>
        /// For the four single-answer kinds, the text is the answer value shown in the last display
        /// format of the list. For the comparison kind, it is the three answer strings followed by
        /// that same value. Any other kind returns a fixed message instead of throwing.
        /// </summary>
        internal string Get解AsString
        {
            get
            {
                switch (mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
                    case EN量と測定の問題の条件.練習N582N単位量N単位量から全体の量:
                    case EN量と測定の問題の条件.練習N583N単位量N全体の量からいくつ分:
                    case EN量と測定の問題の条件.基本N564N単位量当たりの大きさ:
                        return string.Format("{0}", 単位系.単位拡張.ToString単位の分解表示(mI単位Answer, mEN分数の表示形式群.Last()));
                    case EN量と測定の問題の条件.徹底N588N単位量の比較:
                        // Requires mStrAnswer群 to hold at least three strings, so this kind must
                        // be built with the constructor that takes an answer list.
                        return string.Format("{0} {1} ,{2} {3}", mStrAnswer群[0], mStrAnswer群[1], mStrAnswer群[2], 単位系.単位拡張.ToString単位の分解表示(mI単位Answer, mEN分数の表示形式群.Last()));                        
                    default:
                        return "Question単位量:解は作成されていません。";
                }
            }
        }

        internal override string Get問題AsString
        {
            get
            {
                switch (mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
                    case EN量と測定の問題の条件.練習N582N単位量N単位量から全体の量:
                    case EN量と測定の問題の条件.練習N583N単位量N全体の量からいくつ分:
                    case EN量と測定の問題の条件.基本N564N単位量当たりの大きさ:
                    case EN量と測定の問題の条件.徹底N588N単位量の比較:
                        // Phrases and values interleave: phrases [p0,p1,p2] with values [v0,v1]
                        // give p0 v0 p1 v1 p2. The value list and the format list therefore each
                        // need at least Count-1 entries. An empty phrase list makes Last throw
                        // InvalidOperationException.
                        int n1 = mIE問題文群.Count - 1;
                        string str問題 = string.Empty;
                        for (int i = 0; i < n1; i++)
                        {
                            str問題 += mIE問題文群[i];
                            str問題 += 単位系.単位拡張.ToString単位の分解表示(mIE単位Fraction群[i], mEN分数の表示形式群[i]);
                        }
                        return str問題 + mIE問題文群.Last();
                    default:
                        return "Question単位量:問題は作成されていません。";
                }
            }
        }
        internal override string Get問題と解AsString
        {
            get
            {
                switch (mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
                    case EN量と測定の問題の条件.練習N582N単位量N単位量から全体の量:
                    case EN量と測定の問題の条件.練習N583N単位量N全体の量からいくつ分:
                    case EN量と測定の問題の条件.基本N564N単位量当たりの大きさ:
                        // Single-answer kinds put the label 答え and an ideographic space before the
                        // answer, while the comparison kind joins with a plain space only.
                        return string.Format("{0} 答え\u3000{1}", Get問題AsString, Get解AsString);
                    case EN量と測定の問題の条件.徹底N588N単位量の比較:
                        return string.Format("{0} {1}", Get問題AsString, Get解AsString);
                    default:
                        return "Question単位量:問題と解は作成されていません。";
                }
            }
        }

        public override string ToString()
        {
            return string.Format("[Question単位量]：{0} ", Get問題と解AsString);
        }

        /// <summary>
        /// The phrases of the question. Get問題AsString puts a value between each two of them.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            return mIE問題文群;
        }

        /// <summary>
        /// The values between the phrases, one fewer than the phrases, as Get問題AsString shows them.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            for (int i = 0; i < mIE問題文群.Count - 1; i++)
            {
                yield return 単位系.単位拡張.ToString単位の分解表示(mIE単位Fraction群[i], mEN分数の表示形式群[i]);
            }
        }

        internal override IEnumerable<string> Str解Enumerator()
        {
            // Yields exactly one item, the same text as Get解AsString.
            yield return Get解AsString;
        }

        #region フィールド
        /// <summary>
        /// Text fragments of the question, where the last one comes after the final value.
        /// </summary>
        List<string> mIE問題文群;
        /// <summary>
        /// Values placed between the phrases, where entry i follows phrase i.
        /// </summary>
        List<単位系.I単位Fraction> mIE単位Fraction群;
        /// <summary>
        /// Three answer strings read only by the comparison kind, left null by the first two
        /// constructors.
        /// </summary>
        List<string> mStrAnswer群;
        /// <summary>
        /// Expected answer, compared by fraction in Equals and drawn in the answer block.
        /// </summary>
        単位系.I単位Fraction mI単位Answer;
        /// <summary>
        /// Display format for each value by index, with the last entry also used for the answer.
        /// </summary>
        List<EN分数の表示形式> mEN分数の表示形式群;
        /// <summary>
        /// Problem kind that selects the layout in every string property and in drawing.
        /// </summary>
        EN量と測定の問題の条件 mEN量と測定の問題の条件;
        #endregion
        #region IQuestionIntra
        /// <summary>
        /// Takes exactly three values and leaves mStrAnswer群 null, so it suits only the
        /// single-answer kinds. The input sequences are copied with ToList, so later changes to the
        /// caller's sequences do not show here.
        /// </summary>
        public Question単位量(IEnumerable<string> pIE問題文群, 単位系.I単位Fraction pI単位1, 単位系.I単位Fraction pI単位2, 単位系.I単位Fraction pI単位3, 単位系.I単位Fraction p数え方Answer, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {            
            mIE問題文群 = pIE問題文群.ToList();
            mIE単位Fraction群 = new List<単位系.I単位Fraction>() { pI単位1, pI単位2, pI単位3 };
            mI単位Answer = p数え方Answer;
            mEN分数の表示形式群 = pEN分数の表示形式群.ToList();
            mEN量と測定の問題の条件 = pEN量と測定の問題の条件;
        }
        /// <summary>
        /// Same as the three-value form but with two values.
        /// </summary>
        public Question単位量(IEnumerable<string> pIE問題文群, 単位系.I単位Fraction pI単位1, 単位系.I単位Fraction pI単位2, 単位系.I単位Fraction p数え方Answer, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            mIE問題文群 = pIE問題文群.ToList();
            mIE単位Fraction群 = new List<単位系.I単位Fraction>() { pI単位1, pI単位2 };
            mI単位Answer = p数え方Answer;
            mEN分数の表示形式群 = pEN分数の表示形式群.ToList();
            mEN量と測定の問題の条件 = pEN量と測定の問題の条件;
        }
        /// <summary>
        /// General form taking any number of values plus the answer strings the comparison kind
        /// needs.
        /// </summary>
        public Question単位量(IEnumerable<string> pIE問題文群, IEnumerable<単位系.I単位Fraction> pIE単位群, IEnumerable<string> pAnswer群, 単位系.I単位Fraction p数え方Answer, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            mIE問題文群 = pIE問題文群.ToList();
            mIE単位Fraction群 = pIE単位群.ToList();
            mStrAnswer群 = pAnswer群.ToList();
            mI単位Answer = p数え方Answer;
            mEN分数の表示形式群 = pEN分数の表示形式群.ToList();
            mEN量と測定の問題の条件 = pEN量と測定の問題の条件;
        }
        /// <summary>
        /// Delegates with an empty answer list, so mStrAnswer群 is non-null but empty.
        /// </summary>
        public Question単位量(IEnumerable<string> pIE問題文群, IEnumerable<単位系.I単位Fraction> pIE単位群, 単位系.I単位Fraction p数え方Answer, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN量と測定の問題の条件 pEN量と測定の問題の条件)
            : this(pIE問題文群, pIE単位群, Enumerable.Empty<string>(), p数え方Answer, pEN分数の表示形式群, pEN量と測定の問題の条件)
        { }
        #endregion

        #region IEquatable実装
        /// <summary>
        /// Requires the exact runtime types to match before delegating to the typed overload.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            return Equals(otherObject as Question単位量);
        }

        /// <summary>
        /// Accepts any base-class question and returns false unless it is a Question単位量.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == (ABQuestion問題)null)
            {
                return false;
            }

            Question単位量 tmp問題 = otehrQuestion as Question単位量;
            return (tmp問題 != (Question単位量)null && Equals(tmp問題));
        }

        /// <summary>
        /// Equal when both answers are set and their fractions compare equal with ==, or otherwise
        /// when the final phrases are the same ordinal string. For example, answers 3 and 4 with
        /// the same final phrase still count as equal.
        /// </summary>
        public bool Equals(Question単位量 otehrQuestion)
        {
            if (otehrQuestion == (Question単位量)null)
            {
                return false;
            }

            if (mI単位Answer != null && otehrQuestion.mI単位Answer != null && mI単位Answer.GetFraction == otehrQuestion.mI単位Answer.GetFraction)
                return true;
            return string.Equals(mIE問題文群.Last(), otehrQuestion.mIE問題文群.Last());
        }

        public override int GetHashCode()
        {
            // Every instance shares one hash, which stays consistent with Equals because equality
            // can hold across differing answers and phrases.
            return GetType().GetHashCode();
        }

        /// <summary>
        /// Casts to object so the null checks use reference comparison instead of calling this
        /// operator again.
        /// </summary>
        public static bool operator ==(Question単位量 pQuestion1, Question単位量 pQuestion2)
        {
            if (((object)pQuestion1) == null)
            {
                return ((object)pQuestion2) == null;
            }
            if (((object)pQuestion2) == null)
            {
                return false;
            }
            return pQuestion1.Equals(pQuestion2);
        }

        public static bool operator !=(Question単位量 pQuestion1, Question単位量 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        #endregion //IEquatable実装
        #region IQuestionExtra
        /// <summary>
        /// Pixel metrics for layout: a row is 25 pixels high, a half-width character 11 wide and a
        /// full-width character 20 wide.
        /// </summary>
        const int chr半角文字の高さ25 = 25;
        const int chr半角文字の幅11 = 11;
        const int chr全角文字の幅20 = 20;
        /// <summary>
        /// Font size for all question text; colour printing enlarges only the answer block.
        /// </summary>
        const int font問題文14黒 = 12;
        /// <summary>
        /// Draws the question number first, then the phrases and values from the resulting X
        /// origin, then the answer block. text is the current X, tParamWidth the width still free
        /// on the row, and tmpText_OffsetY the text row Y. tmpBottom is the Y passed to fraction
        /// drawing. Every wrap resets text and tParamWidth and moves both Y values down by 25.
        /// </summary>
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, bool isColor印刷)
        {
            int font文章題 = isColor印刷 ? 22 : font問題文14黒;

            const int tmp文章題の解答を行頭から見た時の文字位置を調整 = 16;

            const int tmp文章題全角文字の幅 = chr全角文字の幅20;

            const int tParamRightに対する文字制限位置 = 40;

            const int tmpMargin = 15;

            // Inner area inset 15 pixels on every side, whose right and bottom edges bound
            // wrapping and the answer block.
            var tmpMarginRect = new Rectangle(tmpMargin + pRectangle.X, tmpMargin + pRectangle.Y, pRectangle.Width - tmpMargin * 2, pRectangle.Height - tmpMargin * 2);
            int tRectangleTop = pRectangle.Y;

            int texy = tRectangleTop + font問題文14黒;

            const int tmparamOffsetY = 15;

            // The value Addナンバー returns, plus pRectangle.X and 16, is the X where every row of
            // text starts.
            int tmpOriginX = pRectangle.X + pDrawItems.Addナンバー(i問題番号, tmpMarginRect.X, tRectangleTop + tmparamOffsetY) + tmp文章題の解答を行頭から見た時の文字位置を調整;


            int text = tmpOriginX; //文章題文字のX位置
            int tCount = mIE問題文群.Count;
            int tmpText_OffsetY = texy;
            int tmpBottom = tRectangleTop;
            // Full row width, which tParamWidth is reset to on each wrap.
            int tmpParamWidth = tmpMarginRect.Right - tmpOriginX;
            int tParamWidth = tmpParamWidth;

            string tmp問題 = string.Empty;
            string tmpStr = string.Empty;
            int tWidth = 0;
            int tGetMojiCount;
            Tuple<int, int> tmpTp;
            int tmpWidth;
            int i;

            for (int iCircle = 0; iCircle < tCount; iCircle++)
            {
                i = iCircle; //コードメトリクスのエラー対応                    

                tmpStr = mIE問題文群[i];


                // Before each phrase, a row with 20 pixels or less left (one full-width character)
                // is abandoned for a new row.
                if (tParamWidth <= chr全角文字の幅20)
                {
                    tParamWidth = tmpParamWidth;
                    tmpText_OffsetY += chr半角文字の高さ25;
                    tmpBottom += chr半角文字の高さ25;
                    text = tmpOriginX;
                }

                // A blank or whitespace phrase draws nothing, but the value after it is still
                // drawn.
                if (!string.IsNullOrWhiteSpace(tmpStr))
                {
                    do
                    {
                        // Get指定文字長内に分割する位置 gives how many characters fit in the free width. The
                        // piece's width is then measured as 11 per half-width and 20 per
                        // full-width character, so 2 half-width and 3 full-width characters take
                        // 2*11+3*20 = 82 pixels.
                        tGetMojiCount = Assist.Get指定文字長内に分割する位置(tParamWidth, chr半角文字の幅11, chr全角文字の幅20, tmpStr);
                        tmp問題 = tmpStr.Substring(0, tGetMojiCount);
                        tmpTp = Assist.Get文字列の半角と全角の文字長(tmp問題);
                        tmpWidth = tmpTp.Item1 * chr半角文字の幅11 + tmpTp.Item2 * chr全角文字の幅20;

                        pDrawItems.Add文字列(font問題文14黒, tmp問題, text, tmpText_OffsetY);
                        text += tmpWidth;
                        tParamWidth -= tmpWidth;

                        // If the whole remainder fitted, the value stays on this row; otherwise
                        // the text wraps and continues with the rest.
                        if (tGetMojiCount == tmpStr.Length)
                        {
                            tmpStr = string.Empty;
                            break;
                        }

                        tParamWidth = tmpParamWidth;
                        tmpText_OffsetY += chr半角文字の高さ25;
                        tmpBottom += chr半角文字の高さ25;
                        text = tmpOriginX;//tmp問題文X位置の初期化  


                        tmpStr = tmpStr.Substring(tGetMojiCount);
                    } while (!string.IsNullOrWhiteSpace(tmpStr));
                }
                //単位を出力
                if (i < tCount - 1)
                {
                    // Only the first Count-1 phrases are followed by a value, separated from it by
                    // a 3-pixel gap.
                    text += 3;
                    tParamWidth -= 3;

                    var tmpEnum = mEN分数の表示形式群[i];

                    // A speed value first draws its prefix unit text in a fixed 40-pixel slot,
                    // wrapping if it does not fit.
                    if ((mIE単位Fraction群[i]) is 単位系.I速さ)
                    {
                        tmpWidth = 40;
                        if (tParamWidth < tmpWidth)
                        {
                            tParamWidth = tmpParamWidth;
                            tmpText_OffsetY += chr半角文字の高さ25;
                            tmpBottom += chr半角文字の高さ25;
                            text = tmpOriginX;
                        }
                        pDrawItems.Add文字列(font問題文14黒, ((mIE単位Fraction群[i]) as 単位系.I速さ).Get冠速さの単位, text, tmpText_OffsetY);
                        text += tmpWidth;
                        tParamWidth -= tmpWidth;
                    }


                    // The integer format draws each part of the unit decomposition with its own
                    // unit. Fraction and decimal formats draw the value once with its single unit.
                    // Any other format throws ArgumentException.
                    switch (tmpEnum)
                    {
                        case EN分数の表示形式.整数:
                            foreach (var item in 単位系.単位拡張.GetI単位の分解Enumerator(mIE単位Fraction群[i]))
                            {
                                tWidth = DrawItems.Get分数の表示幅(chr半角文字の幅11, item.GetFraction, tmpEnum);

                                // Tests the whole value's denominator, not the part's: when it is
                                // 1 each part prints as plain numerator text, otherwise each part
                                // is drawn as a fraction.
                                if (mIE単位Fraction群[i].GetFraction.Get分母 == 1)
                                {
                                    if (tParamWidth < tWidth)
                                    {
                                        tParamWidth = tmpParamWidth;
                                        tmpText_OffsetY += chr半角文字の高さ25;
                                        tmpBottom += chr半角文字の高さ25;
                                        text = tmpOriginX;
                                    }

                                    tmpWidth = pDrawItems.Add文字列Get半角文字の出力幅(font問題文14黒, chr半角文字の幅11, item.GetFraction.Get分子.ToString(), text, tmpText_OffsetY);
                                    text += tmpWidth;
                                    tParamWidth -= tmpWidth;
                                }
                                else
                                {
                                    if (tParamWidth < tWidth)
                                    {
                                        tParamWidth = tmpParamWidth;
                                        tmpText_OffsetY += chr半角文字の高さ25;
                                        tmpBottom += chr半角文字の高さ25;
                                        text = tmpOriginX;
                                    }
                                    // Fraction drawing is positioned by tmpBottom rather than by
                                    // the text Y.
                                    tmpWidth = pDrawItems.Add指定形式で分数を描画(font問題文14黒, chr半角文字の幅11, item.GetFraction, text, tmpBottom, tmpEnum);
                                    text += tmpWidth;
                                    tParamWidth -= tmpWidth;
                                }
                                // The unit label is measured before drawing so it moves to the
                                // next row whole instead of overflowing.
                                tWidth = DrawItems.Get後置単位の表示幅for文章題(chr半角文字の幅11, chr全角文字の幅20, 単位系.単位拡張.Get単位文字列(item.Get単位));
                                if (tParamWidth < tWidth)
                                {
                                    tParamWidth = tmpParamWidth;
                                    tmpText_OffsetY += chr半角文字の高さ25;
                                    tmpBottom += chr半角文字の高さ25;
                                    text = tmpOriginX;
                                }
                                tmpWidth = pDrawItems.Add後置単位for文章題(font問題文14黒, chr半角文字の幅11, chr全角文字の幅20, item.Get単位, text, tmpText_OffsetY);
                                text += tmpWidth;
                                tParamWidth -= tmpWidth;
                            }
                            break;
                        case EN分数の表示形式.分数:
                        case EN分数の表示形式.小数:
                            tWidth = DrawItems.Get分数の表示幅(chr半角文字の幅11, (mIE単位Fraction群[i]).GetFraction, tmpEnum);
                            if (tParamWidth < tWidth)
                            {
                                tParamWidth = tmpParamWidth;
                                tmpText_OffsetY += chr半角文字の高さ25;
                                tmpBottom += chr半角文字の高さ25;
                                text = tmpOriginX;
                            }
                            tmpWidth = pDrawItems.Add指定形式で分数を描画(font問題文14黒, chr半角文字の幅11, (mIE単位Fraction群[i]).GetFraction, text, tmpBottom, tmpEnum);
                            text += tmpWidth;
                            tParamWidth -= tmpWidth;
                            tWidth = DrawItems.Get後置単位の表示幅for文章題(chr半角文字の幅11, chr全角文字の幅20, 単位系.単位拡張.Get単位文字列((mIE単位Fraction群[i]).Get単位));
                            if (tParamWidth < tWidth)
                            {
                                tParamWidth = tmpParamWidth;
                                tmpText_OffsetY += chr半角文字の高さ25;
                                tmpBottom += chr半角文字の高さ25;
                                text = tmpOriginX;
                            }
                            tmpWidth = pDrawItems.Add後置単位for文章題(font問題文14黒, chr半角文字の幅11, chr全角文字の幅20, (mIE単位Fraction群[i]).Get単位, text, tmpText_OffsetY);
                            text += tmpWidth;
                            tParamWidth -= tmpWidth;
                            break;
                        default:
                            throw new ArgumentException("pEN分数の表示形式", string.Format("Question単位量.AddTuple問題と解(*):{0}に対する、表示処理が存在しません。", tmpEnum));
                    }

                    // One more pixel of space after each value before the next phrase.
                    text += 1;
                    tParamWidth -= 1;
                }
            }

            // The answer block is placed from the margin area, not from the text flow. It starts
            // 2/5 of the inner width left of the right edge (5/9 for the comparison kind), is
            // limited 40 pixels from the right, and sits 20 pixels above the bottom. For example,
            // a 450-pixel inner width starts a single answer 180 pixels from the right edge, or
            // 250 for the comparison kind.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
                case EN量と測定の問題の条件.練習N582N単位量N単位量から全体の量:
                case EN量と測定の問題の条件.練習N583N単位量N全体の量からいくつ分:
                case EN量と測定の問題の条件.基本N564N単位量当たりの大きさ:
                    int tmpGap = tmpMarginRect.Width * 2 / 5;
                    pDrawItems.Add文章題の答えと単位(font文章題, chr半角文字の幅11, "答え", mI単位Answer, mEN分数の表示形式群.Last(), tmpMarginRect.Right - tmpGap, tmpMarginRect.Right - tParamRightに対する文字制限位置, tmpMarginRect.Bottom - tmp文章題全角文字の幅, is解答の有無);
                    break;
                case EN量と測定の問題の条件.徹底N588N単位量の比較:
                    tmpGap = tmpMarginRect.Width * 5 / 9;
                    pDrawItems.Add文章題の答えと単位(font文章題, chr半角文字の幅11, mStrAnswer群[0], mStrAnswer群[1], mStrAnswer群[2], mI単位Answer, mEN分数の表示形式群.Last(), tmpMarginRect.Right - tmpGap, tmpMarginRect.Right - tParamRightに対する文字制限位置, tmpMarginRect.Bottom - tmp文章題全角文字の幅, is解答の有無);
                    break;
                default:
                    // Other kinds draw no answer block.
                    return;
            }
        }
        #endregion //IQuestion Extra
    }
}
