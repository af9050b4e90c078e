/*
 * Models a word problem as pieces of sentence text with unit-bearing values between them, plus one
 * or more answers, and turns it into a string or into positioned draw items for printing. The
 * constructors fill parallel lists: text pieces, the values that sit between them, answer labels,
 * answer values and display formats. The formats list holds the values' formats first and the
 * answers' formats after them. Get問題AsString, Get解AsString and AddTuple問題と解 all walk these lists
 * by index. AddTuple問題と解 lays the text and values out left to right with wrapping, then places the
 * answer box at the lower right.
 */
namespace BrabeZa
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using 単位系;

    [Serializable]
    class Question文章題 : ABQuestion作図付き問題, IEquatable<Question文章題>
    {
        /// <summary>
        /// These are pixel metrics for the layout, and the code uses the values, not the names. A
        /// half-width character counts as 11 wide and a full-width one as 20. Wraps between
        /// elements advance 25, and continuation lines inside a long text piece advance 30.
        /// </summary>
        const int chr半角文字の高さ25 = 25;
        const int chr半角文字の幅11 = 11;
        const int chr全角文字の幅20 = 20;
        /// <summary>
        /// This value is 12. It is passed as the font size to every question-text drawing call, and
        /// it is also the vertical offset between the two Y trackers in AddTuple問題と解.
        /// </summary>
        const int font問題文14黒 = 12;
        const int chr1行ごとの高さ28 = 30;
        //
        private List<string> mIE問題文群;
        /// <summary>
        /// Value i is printed between text piece i and text piece i+1, so this list normally holds
        /// one entry fewer than the text list.
        /// </summary>
        private List<I単位Fraction> mIE単位Fraction群;
        /// <summary>
        /// These are labels printed before each answer value in the multi-answer layout, or the
        /// whole answer text when the answer is a plain string.
        /// </summary>
        private List<string> mStr文字列群;
        private List<I単位Fraction> mI単位Answer群;
        /// <summary>
        /// Every constructor sets this to true except the multi-row one. When true, Get解AsString
        /// and AddTuple問題と解 print a single answer.
        /// </summary>
        private bool mIs交互解;
        private int mAnswerCount;
        /// <summary>
        /// Entries from index 0 up to mIE単位Fraction群.Count line up with the values. The entries
        /// from there on belong to the answers, in order.
        /// </summary>
        private List<EN分数の表示形式> mEN分数の表示形式群;
        private EN文章題の条件 mEN文章題の条件;
        //
        public Question文章題(IEnumerable<string> 文章, IEnumerable<I単位Fraction> IE情報群, I単位Fraction 答え, IEnumerable<EN分数の表示形式> IEFractionの表示形式, EN文章題の条件 EN文章題の条件)
        {
            // ToList copies the sequence into a new list, so later changes to the caller's
            // sequences do not reach this question.
            mIE問題文群 = 文章.ToList();
            mIE単位Fraction群 = IE情報群.ToList();

            mStr文字列群 = new List<string>();
            // The answer is stored as a value and the label list stays empty. The single-answer
            // paths read its format at index mIE単位Fraction群.Count, so the format list needs at
            // least one more entry than the value list.
            mI単位Answer群 = new List<I単位Fraction> { 答え };
            mEN分数の表示形式群 = IEFractionの表示形式.ToList();
            //
            mEN文章題の条件 = EN文章題の条件;
            mIs交互解 = true;
            mAnswerCount = 1;
        }
        /// <summary>
        /// ふつうの文章題右の単位をもったAnswer生成
        /// </summary>
        /// <param name="pIE問題文群">数字と数字を + - × ÷ = の記号で結んだリスト</param>
        /// <param name="pIE単位群">数字の右の単位と、その表示方法</param>
        /// <param name="strAnswer">答えと答えの単位</param>
        public Question文章題(IEnumerable<string> pIE問題文群, IEnumerable<I単位Fraction> pIE単位群, string strAnswer, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN文章題の条件 pEN文章題の条件)
        {
            mIE問題文群 = pIE問題文群.ToList();
            mIE単位Fraction群 = pIE単位群.ToList();

            // There are no answer values here, so both single-answer paths fall back to printing
            // mStr文字列群.First() as the answer.
            mStr文字列群 = new List<string> { strAnswer };
            mI単位Answer群 = new List<I単位Fraction>();
            mEN分数の表示形式群 = pEN分数の表示形式群.ToList();
            //
            mEN文章題の条件 = pEN文章題の条件;
            mIs交互解 = true;
            mAnswerCount = 1;
        }
        /// <summary>
        /// 数え方の配列は I単位Fraction の列へ変換できないため、ここで変換する
        /// </summary>
        public Question文章題(IEnumerable<string> pIE問題文群, IEnumerable<数え方> pIE単位群, I単位Fraction p数え方Answer, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN文章題の条件 pEN文章題の条件)
            : this(pIE問題文群, pIE単位群.Cast<I単位Fraction>(), p数え方Answer, pEN分数の表示形式群, pEN文章題の条件)
        {
        }
        /// <summary>
        /// Both 数え方 overloads pass through Cast. It converts element by element when the target
        /// constructor's ToList runs, and throws InvalidCastException for any element that is not
        /// an I単位Fraction.
        /// </summary>
        public Question文章題(IEnumerable<string> pIE問題文群, IEnumerable<数え方> pIE単位群, string strAnswer, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN文章題の条件 pEN文章題の条件)
            : this(pIE問題文群, pIE単位群.Cast<I単位Fraction>(), strAnswer, pEN分数の表示形式群, pEN文章題の条件)
        {
        }
        /// <summary>
        /// 単位なしのもの
        /// </summary>
        public Question文章題(string p問題文, string strAnswer, EN文章題の条件 pEN文章題の条件)
        {
            // With one text piece and no values, Get問題AsString's loop runs zero times and returns
            // the sentence unchanged, and AddTuple問題と解 draws only text.
            mIE問題文群 = new List<string> { p問題文 };
            mIE単位Fraction群 = new List<I単位Fraction>();

            mStr文字列群 = new List<string> { strAnswer };
            mI単位Answer群 = new List<I単位Fraction>();
            mEN分数の表示形式群 = new List<EN分数の表示形式> { EN分数の表示形式.小数, EN分数の表示形式.小数 };
            //
            mEN文章題の条件 = pEN文章題の条件;
            mIs交互解 = true;
            mAnswerCount = 1;
        }
        /// <summary>
        /// 問題文群(Size=1個以上、通常数字と数字を+-×÷=でつないだリストである) , 単位群(Size=0個以上である), 文字列群(Size=0個以上である), 単位Answer群,分数の表示形式群(Size=1個以上) がセットで1行に入って、何行かを表現する。
        /// </summary>
        public Question文章題(IEnumerable<string> pIE問題文群, IEnumerable<I単位Fraction> pIE単位群, IEnumerable<string> p文字列群, IEnumerable<I単位Fraction> p数え方Answer群, IEnumerable<EN分数の表示形式> pEN分数の表示形式群, EN文章題の条件 pEN文章題の条件)
        {
            // This constructor supports several answers. mStr文字列群 needs at least as many labels as
            // there are answer values, and the format list needs one format per value followed by
            // one per answer.
            mIE問題文群 = pIE問題文群.ToList();
            mIE単位Fraction群 = pIE単位群.ToList();

            mStr文字列群 = p文字列群.ToList();
            mI単位Answer群 = p数え方Answer群.ToList();
            mEN分数の表示形式群 = pEN分数の表示形式群.ToList();
            //
            mEN文章題の条件 = pEN文章題の条件;
            // A false value sends Get解AsString to its answer-count switch and sends AddTuple問題と解
            // to the multi-answer box. The answer count is the number of answer values.
            mIs交互解 = false;
            //
            mAnswerCount = mI単位Answer群.Count();
        }
        #region implementation
        #region Get<元..>
        internal string Get解AsString   //mI問題群が無名の分だけ必要になる解を連結して返す。
        {
            get
            {
                // In the multi-answer branch, answer formats are counted back from the end of the
                // list, so the last N formats belong to the N answers.
                var count分数の表示形式 = mEN分数の表示形式群.Count();

                if (mIs交互解)
                {
                    if (mI単位Answer群.Any())
                    {
                        // With three values and one value answer, Skip(3).First() selects the
                        // fourth format for the answer.
                        return string.Format("{0}", 単位拡張.ToString単位の分解表示(mI単位Answer群.First(), mEN分数の表示形式群.Skip(mIE単位Fraction群.Count).First()));
                    }
                    return string.Format("{0}", mStr文字列群.First());
                }
                // Example: five formats (three values, two answers) and two answers give label0,
                // answer0 in format 3, label1, answer1 in format 4, joined by spaces.
                switch (mAnswerCount)
                {
                    case 1:
                        return string.Format("{0} {1}", mStr文字列群[0], 単位拡張.ToString単位の分解表示(mI単位Answer群.First(), mEN分数の表示形式群.Last()));
                    case 2:
                        return string.Format("{0} {1} {2} {3}", mStr文字列群[0], 単位拡張.ToString単位の分解表示(mI単位Answer群[0], mEN分数の表示形式群[count分数の表示形式 - 2]), mStr文字列群[1], 単位拡張.ToString単位の分解表示(mI単位Answer群[1], mEN分数の表示形式群[count分数の表示形式 - 1]));
                    case 3:
                    // Any count other than 1 or 2 takes the three-answer layout. It reads the
                    // first three labels and answers and the last three formats.
                    default:
                        return string.Format("{0} {1} {2} {3} {4} {5}", mStr文字列群[0], 単位拡張.ToString単位の分解表示(mI単位Answer群[0], mEN分数の表示形式群[count分数の表示形式 - 3]), mStr文字列群[1], 単位拡張.ToString単位の分解表示(mI単位Answer群[1], mEN分数の表示形式群[count分数の表示形式 - 2]), mStr文字列群[2], 単位拡張.ToString単位の分解表示(mI単位Answer群[2], mEN分数の表示形式群[count分数の表示形式 - 1]));
                }
            }
        }
        /// <summary>
        /// Only the conditions listed below produce text. Any other condition returns the fixed
        /// notice at the end.
        /// </summary>
        internal override string Get問題AsString   //mI問題群が無名の分だけ必要になる問題を連結して返す。
        {
            get
            {
                switch (mEN文章題の条件)
                {
                    case EN文章題の条件.基本N401N和差算4年1差の２数:
                    case EN文章題の条件.基本N402N和差算4年1差の３数:
                    case EN文章題の条件.応用N403N和差算4年1割合の２数:
                    case EN文章題の条件.基本N404N和差算4年1差と割合の２数:
                    case EN文章題の条件.徹底N405N和差算4年1差と割合の２数:
                    case EN文章題の条件.徹底N406N和差算4年1差と割合の３数:
                    case EN文章題の条件.応用N407N和差算4年1差と割合の３数:
                    case EN文章題の条件.基本N411N過不足算4年:
                    case EN文章題の条件.基本N413Nツルカメ算:
                    case EN文章題の条件.徹底N414N面積図を用いた時間の文章題2:
                    case EN文章題の条件.基本N421N消去算1N加減:
                    case EN文章題の条件.基本N422N消去算2N交換:
                    case EN文章題の条件.まとめN423N消去算N消去算1と消去算2の混合:
                    case EN文章題の条件.基本N501N和差算1差の２数:
                    case EN文章題の条件.基本N511N過不足算:
                    case EN文章題の条件.基本N521Nツルカメ算1:
                    case EN文章題の条件.基本N522Nツルカメ算2:
                    case EN文章題の条件.練習N541N消去算1:
                    case EN文章題の条件.基本N542N消去算2N差を含む:
                    case EN文章題の条件.基本N561N損益の文章題1:
                    case EN文章題の条件.徹底N562N損益の文章題2:
                    case EN文章題の条件.応用N563N損益の文章題3:
                    case EN文章題の条件.基本N565N濃度の文章題1:
                    case EN文章題の条件.徹底N566N濃度の文章題2:
                    case EN文章題の条件.応用N567N濃度の文章題3:
                    case EN文章題の条件.練習N601N分数の文章題1N和差:
                    case EN文章題の条件.基本N602N分数の文章題2N積:
                    case EN文章題の条件.基本N603N分数の文章題3N商:
                    case EN文章題の条件.まとめN604N分数のまとめN1から3の混合:
                    case EN文章題の条件.基本N605N分数と割合1:
                    case EN文章題の条件.徹底N606N分数と割合2:
                    case EN文章題の条件.徹底N607N分数と割合3N相当算のみ:
                    case EN文章題の条件.まとめN608N分数と割合のまとめN1から3の混合:
                    case EN文章題の条件.応用N609N分数と割合4:
                    case EN文章題の条件.練習N611N比の文章題1:
                    case EN文章題の条件.基本N612N比の文章題2:
                    case EN文章題の条件.徹底N613N比の文章題3:
                    case EN文章題の条件.まとめN614N比のまとめ:
                    case EN文章題の条件.基本N631N速さの文章題1:
                    case EN文章題の条件.徹底N632N速さの文章題2N旅人算:
                    case EN文章題の条件.徹底N633N速さの文章題3N通過算:
                    case EN文章題の条件.応用N634N速さの文章題4N流水算:
                    case EN文章題の条件.応用N635N速さの文章題5Netc:
                    case EN文章題の条件.まとめN636N速さの文章題のまとめ:
                        {
                            // The text list has one more piece than there are values. For pieces
                            // ["A has ", " and B has ", ". Sum?"] and two values, the loop appends
                            // piece 0, value 0, piece 1 and value 1, then the last piece is added.
                            // Values and formats need at least Count - 1 entries.
                            int count単位 = mIE問題文群.Count - 1;
                            string str問題 = string.Empty;
                            for (var i = 0 ; i < count単位 ; i++)
                            {
                                str問題 += mIE問題文群[i];
                                str問題 += 単位拡張.ToString単位の分解表示(mIE単位Fraction群[i], mEN分数の表示形式群[i]);
                            }
                            return str問題 + mIE問題文群.Last();
                        }
                }
                return "Question文章題:問題は作成されていません。";
            }
        }
        internal override string Get問題と解AsString
        {
            get
            {
                // Used by ToString, so the same list rules apply there.
                return string.Format("{0} 答え {1}", Get問題AsString, Get解AsString);
            }
        }
        #endregion

        #region Get
        public override string ToString()
        {
            return string.Format("[Question文章題]：{0} ", Get問題と解AsString);
        }
        /// <summary>
        /// Question文章題では、使用していない
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            // This method and the two below throw on every call. This type exposes its content
            // through the string properties and AddTuple問題と解 instead.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Question文章題では、使用していない
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Question文章題では、使用していない
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            throw new NotSupportedException();
        }
        #endregion
        //
                #region オーバーライド――オブジェクト比較

        public override bool Equals(object otherObject)
        {
            // The exact runtime types must match, so an instance of a derived type never equals a
            // Question文章題.
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            return Equals(otherObject as Question文章題);
        }
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            Question文章題 q1 = otehrQuestion as Question文章題;
            return q1 != null && Equals(q1);
        }
        public bool Equals(Question文章題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            // Two questions whose first answer values have equal GetFraction under == are equal
            // regardless of their text. Otherwise, including when those answers differ, the result
            // rests only on an ordinal comparison of the last text pieces. Last throws if either
            // text list is empty.
            if (mI単位Answer群 != null && otehrQuestion.mI単位Answer群 != null && mI単位Answer群.Any() && otehrQuestion.mI単位Answer群.Any() && mI単位Answer群.First().GetFraction == otehrQuestion.mI単位Answer群.First().GetFraction)
            {
                return true;
            }
            return string.Equals(mIE問題文群.Last(), otehrQuestion.mIE問題文群.Last());
        }

        public override int GetHashCode()
        {
            // Equals can match on either the first answer or the final text piece, so no field
            // hash agrees with it. All instances share one hash code and Equals decides.
            return typeof(Question文章題).GetHashCode();
        }

        public static bool operator ==(Question文章題 pQuestion1, Question文章題 pQuestion2)
        {
            // The cast to object keeps these null checks from calling this operator again.
            if ((object)pQuestion1 == null)
            {
                // This returns true only when both operands are null.
                return object.Equals(pQuestion2, null);
            }
            if ((object)pQuestion2 == null)
            {
                return false;
            }
            return pQuestion1.Equals(pQuestion2);
        }
        public static bool operator !=(Question文章題 pQuestion1, Question文章題 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }
        #endregion
        #region AddTuple
        /// <summary>
        /// Question文章題の印刷を行う
        /// </summary>
        public override void AddTuple問題と解
            (int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, bool isColor印刷)
        {

            // Colour printing enlarges the answer and its unit to 22. Monochrome printing reuses
            // the question-text size of 12.
            int font答えと単位 = isColor印刷 ? 22 : font問題文14黒;


            //
            int chr単位文字の高さ = 16;
            // The answer box's baseline sits 20 above the inner bottom, and its right end stops 40
            // short of the inner right edge.
            int chr答え欄下アキ = chr全角文字の幅20;
            int chr余白 = 40;    //答えの単位を入れるため――

            int chr枠太さ2 = 15;
            //
            Rectangle clientPenRectangle = new Rectangle(chr枠太さ2 + pRectangle.X, chr枠太さ2 + pRectangle.Y, pRectangle.Width - chr枠太さ2 * 2, pRectangle.Height - chr枠太さ2 * 2);
            int posY1行目上寄Y = pRectangle.Y;
            // Two Y trackers run in step. posY上寄りY (text and units) starts 12 below the top, and
            // posY上寄りY増加分 starts at the top. Every wrap below adds the same amount to both, so the
            // second always stays 12 above the first, and fractions are drawn from that higher
            // origin.
            int posY2行目上寄Y = posY1行目上寄Y + font問題文14黒;
            int chr太線付近文字Xアキ = 15;
            //
            int pos文章開始X = pRectangle.X + pDrawItems.Addナンバー(i問題番号, clientPenRectangle.X, posY1行目上寄Y + chr太線付近文字Xアキ) + chr単位文字の高さ;
            int posX一行目左寄X = pos文章開始X;
            int count式の列 = mIE問題文群.Count;
            int posY上寄りY = posY2行目上寄Y;
            int posY上寄りY増加分 = posY1行目上寄Y;
            int wid残り行右幅 = clientPenRectangle.Right - pos文章開始X;
            // The full line width is kept here so each wrap can restore it.
            int wid残り行右幅一行記録 = wid残り行右幅;
            Tuple<int, int> tuple半角全角;
            int wid;
            int pos設定幅文字数;
            string strSub = string.Empty;
            string str残り = string.Empty;
            //
            int wid表示幅 = 0;
            int wid単位 = 0;
            int i = 0;
            int wid解答欄 = 0;
            Tuple<int, int> tuple解答欄;
            //
            for (int iq = 0; iq < count式の列; iq++)
            {
                i = iq;
                //
                str残り = mIE問題文群[i];
                //
                if (wid残り行右幅 <= chr全角文字の幅20)
                {
                    // Before each text piece, one full-width character or less of room forces a
                    // new line.
                    wid残り行右幅 = wid残り行右幅一行記録;
                    posY上寄りY += chr半角文字の高さ25;
                    posY上寄りY増加分 += chr半角文字の高さ25;
                    posX一行目左寄X = pos文章開始X;
                }
                // Empty or whitespace-only pieces draw nothing, but the value after them is still
                // placed.
                if (!string.IsNullOrWhiteSpace(str残り))
                {
                    do
                    {
                        // Get指定文字長内に分割する位置 returns how many characters fit in the remaining width
                        // at 11 per half-width and 20 per full-width character. The drawn width is
                        // then recomputed from the substring's counts. For example, four
                        // full-width characters and one half-width character give 4×20 + 11 = 91.
                        pos設定幅文字数 = Assist.Get指定文字長内に分割する位置(wid残り行右幅, chr半角文字の幅11, chr全角文字の幅20, str残り);
                        strSub = str残り.Substring(0, pos設定幅文字数);
                        tuple半角全角 = Assist.Get文字列の半角と全角の文字長(strSub);
                        wid = tuple半角全角.Item1 * chr半角文字の幅11 + tuple半角全角.Item2 * chr全角文字の幅20;
                        //
                        pDrawItems.Add文字列(font問題文14黒, strSub, posX一行目左寄X, posY上寄りY);
                        posX一行目左寄X += wid;
                        wid残り行右幅 -= wid;
                        //
                        if (pos設定幅文字数 == str残り.Length)
                        {
                            // The rest of the piece fit on this line, so X stays just after it and
                            // the next value continues on the same line.
                            str残り = string.Empty;
                            break;
                        }
                        wid残り行右幅 = wid残り行右幅一行記録;
                        posY上寄りY += chr1行ごとの高さ28;
                        posY上寄りY増加分 += chr1行ごとの高さ28;
                        posX一行目左寄X = pos文章開始X;
                        str残り = str残り.Substring(pos設定幅文字数);
                    } while (!string.IsNullOrWhiteSpace(str残り));
                }
                //
                if (i < count式の列 - 1)
                {
                    // A 3-pixel gap comes before each value, and a 1-pixel gap comes after it. The
                    // last text piece has no value after it.
                    posX一行目左寄X += 3;
                    wid残り行右幅 -= 3;
                    //
                    EN分数の表示形式 eN分数の表示形式 = mEN分数の表示形式群[i];
                    //
                    if (mIE単位Fraction群[i] is I速さ)
                    {
                        // The speed prefix takes a fixed 40-pixel slot and wraps first if fewer
                        // than 40 pixels remain.
                        wid = 40;
                        if (wid残り行右幅 < wid)
                        {
                            wid残り行右幅 = wid残り行右幅一行記録;
                            posY上寄りY += chr半角文字の高さ25;
                            posY上寄りY増加分 += chr半角文字の高さ25;
                            posX一行目左寄X = pos文章開始X;
                        }
                        pDrawItems.Add文字列(font問題文14黒, (mIE単位Fraction群[i] as I速さ).Get冠速さの単位, posX一行目左寄X, posY上寄りY);
                        posX一行目左寄X += wid;

                        wid残り行右幅 -= wid;
                    }
                    //表示形式に応じて処理。
                    switch (eN分数の表示形式)
                    {
                        case EN分数の表示形式.整数:
                        case EN分数の表示形式.歩合:
                        case EN分数の表示形式.百分率:
                            // The value is split into parts by GetI単位の分解Enumerator. Each part gets
                            // its own number and trailing unit, and each piece wraps on its own.
                            foreach (I単位Fraction iI単位Fraction in 単位系.単位拡張.GetI単位の分解Enumerator(mIE単位Fraction群[i]))
                            {
                                wid表示幅 = DrawItems.Get分数の表示幅(chr半角文字の幅11, iI単位Fraction.GetFraction, eN分数の表示形式);
                                if (mIE単位Fraction群[i].GetFraction.Get分母 == 1)
                                {
                                    if (wid残り行右幅 < wid表示幅)
                                    {
                                        wid残り行右幅 = wid残り行右幅一行記録;
                                        posY上寄りY += chr半角文字の高さ25;
                                        posY上寄りY増加分 += chr半角文字の高さ25;
                                        posX一行目左寄X = pos文章開始X;
                                    }
                                    // A whole number is drawn as plain numerator text at the text
                                    // line's Y. Fractions use the higher Y tracker.
                                    wid = pDrawItems.Add文字列Get半角文字の出力幅(font問題文14黒, chr半角文字の幅11, iI単位Fraction.GetFraction.Get分子.ToString(), posX一行目左寄X, posY上寄りY);
                                    posX一行目左寄X += wid;
                                    wid残り行右幅 -= wid;

                                }
                                else
                                {
                                    if (wid残り行右幅 < wid表示幅)
                                    {
                                        wid残り行右幅 = wid残り行右幅一行記録;
                                        posY上寄りY += chr半角文字の高さ25;
                                        posY上寄りY増加分 += chr半角文字の高さ25;
                                        posX一行目左寄X = pos文章開始X;
                                    }
                                    wid = pDrawItems.Add指定形式で分数を描画(font問題文14黒, chr半角文字の幅11, iI単位Fraction.GetFraction, posX一行目左寄X, posY上寄りY増加分, eN分数の表示形式);
                                    posX一行目左寄X += wid;

                                    wid残り行右幅 -= wid;
                                }
                                // The unit is measured separately from its number, so a unit can
                                // wrap onto the next line when only the number fits.
                                wid単位 = DrawItems.Get後置単位の表示幅for文章題(chr半角文字の幅11, chr全角文字の幅20, 単位拡張.Get単位文字列(iI単位Fraction.Get単位));
                                if (wid残り行右幅 < wid単位)
                                {
                                    wid残り行右幅 = wid残り行右幅一行記録;
                                    posY上寄りY += chr半角文字の高さ25;
                                    posY上寄りY増加分 += chr半角文字の高さ25;
                                    posX一行目左寄X = pos文章開始X;
                                }
                                wid = pDrawItems.Add後置単位for文章題(font問題文14黒, chr半角文字の幅11, chr全角文字の幅20, iI単位Fraction.Get単位, posX一行目左寄X, posY上寄りY);
                                posX一行目左寄X += wid;

                                wid残り行右幅 -= wid;
                            }
                            break;
                        case EN分数の表示形式.小数:
                        case EN分数の表示形式.比:
                            // The 3 extra pixels in the measurement match the leading gap, so the
                            // wrap decision accounts for it.
                            wid表示幅 = 3 + DrawItems.Get分数の表示幅(chr半角文字の幅11, mIE単位Fraction群[i].GetFraction, eN分数の表示形式);
                            if (wid残り行右幅 < wid表示幅)
                            {
                                wid残り行右幅 = wid残り行右幅一行記録;
                                posY上寄りY += chr半角文字の高さ25;
                                posY上寄りY増加分 += chr半角文字の高さ25;
                                posX一行目左寄X = pos文章開始X;
                            }
                            wid = pDrawItems.Add指定形式で分数を描画(font問題文14黒, chr半角文字の幅11, mIE単位Fraction群[i].GetFraction, posX一行目左寄X, posY上寄りY増加分, eN分数の表示形式);
                            posX一行目左寄X += wid;

                            wid残り行右幅 -= wid;

                            wid単位 = DrawItems.Get後置単位の表示幅for文章題(chr半角文字の幅11, chr全角文字の幅20, 単位拡張.Get単位文字列(mIE単位Fraction群[i].Get単位));
                            if (wid残り行右幅 < wid単位)
                            {
                                wid残り行右幅 = wid残り行右幅一行記録;
                                posY上寄りY += chr半角文字の高さ25;
                                posY上寄りY増加分 += chr半角文字の高さ25;
                                posX一行目左寄X = pos文章開始X;
                            }
                            wid = pDrawItems.Add後置単位for文章題(font問題文14黒, chr半角文字の幅11, chr全角文字の幅20, mIE単位Fraction群[i].Get単位, posX一行目左寄X, posY上寄りY);
                            posX一行目左寄X += wid;

                            wid残り行右幅 -= wid;
                            break;

                        case EN分数の表示形式.分数:
                        case EN分数の表示形式.帯分数:
                            Tuple帯分数 tupleI帯分数;
                            int int整数部;
                            switch (eN分数の表示形式)
                            {
                                case EN分数の表示形式.分数:
                                    wid表示幅 = 3 + DrawItems.Get分数の表示幅(chr半角文字の幅11, mIE単位Fraction群[i].GetFraction, eN分数の表示形式);
                                    if (wid残り行右幅 < wid表示幅)
                                    {
                                        wid残り行右幅 = wid残り行右幅一行記録;
                                        posY上寄りY += chr半角文字の高さ25;
                                        posY上寄りY増加分 += chr半角文字の高さ25;
                                        posX一行目左寄X = pos文章開始X;
                                    }
                                    wid = pDrawItems.Add分数for文章題(font問題文14黒, mIE単位Fraction群[i].GetFraction, posX一行目左寄X, posY上寄りY増加分);
                                    posX一行目左寄X += wid;

                                    wid残り行右幅 -= wid;

                                    break;
                                case EN分数の表示形式.帯分数:
                                    // Example: 7/3 becomes integer part 2 and fraction 1/3, and
                                    // both are drawn. 1/3 has integer part 0 with a non-zero
                                    // numerator, so only the fraction is drawn. 0 has both parts
                                    // zero, so "0" is drawn.
                                    tupleI帯分数 = mIE単位Fraction群[i].GetFraction.ConvertTo帯分数();
                                    int整数部 = tupleI帯分数.Get整数部;
                                    if (0 < int整数部 || int整数部 == 0 && tupleI帯分数.Get分数部.Get分子 == 0)
                                    {
                                        if (wid残り行右幅 < int整数部)
                                        {
                                            wid残り行右幅 = wid残り行右幅一行記録;
                                            posY上寄りY += chr半角文字の高さ25;
                                            posY上寄りY増加分 += chr半角文字の高さ25;
                                            posX一行目左寄X = pos文章開始X;
                                        }
                                        // This holds the integer part's width plus its gap, so the
                                        // fraction part's wrap check below covers the whole mixed
                                        // number. For 7/3 it is 3 + 1×11 = 14, before the
                                        // fraction's width is added.
                                        wid表示幅 = 3 + int整数部.ToString().Length * chr半角文字の幅11;
                                        wid = pDrawItems.Add分数for文章題(font問題文14黒, (Fraction)int整数部, posX一行目左寄X, posY上寄りY増加分);
                                        posX一行目左寄X += wid;

                                        wid残り行右幅 -= wid;

                                    }
                                    else
                                    {
                                        wid表示幅 = 0;
                                    }
                                    // A fraction part is drawn only when its numerator is
                                    // positive.
                                    if (0 < tupleI帯分数.Get分数部.Get分子)
                                    {
                                        wid表示幅 += 3 + DrawItems.Get分数の表示幅(chr半角文字の幅11, tupleI帯分数.Get分数部, eN分数の表示形式);
                                        if (wid残り行右幅 < wid表示幅)
                                        {
                                            wid残り行右幅 = wid残り行右幅一行記録;
                                            posY上寄りY += chr半角文字の高さ25;
                                            posY上寄りY増加分 += chr半角文字の高さ25;
                                            posX一行目左寄X = pos文章開始X;
                                        }
                                        wid = pDrawItems.Add分数for文章題(font問題文14黒, tupleI帯分数.Get分数部, posX一行目左寄X, posY上寄りY増加分);
                                        posX一行目左寄X += wid;

                                        wid残り行右幅 -= wid;
                                    }
                                    break;
                            }
                            wid単位 = DrawItems.Get後置単位の表示幅for文章題(chr半角文字の幅11, chr全角文字の幅20, 単位拡張.Get単位文字列(mIE単位Fraction群[i].Get単位));
                            if (wid残り行右幅 < wid単位)
                            {
                                wid残り行右幅 = wid残り行右幅一行記録;
                                posY上寄りY += chr半角文字の高さ25;
                                posY上寄りY増加分 += chr半角文字の高さ25;
                                posX一行目左寄X = pos文章開始X;
                            }
                            wid = pDrawItems.Add後置単位for文章題(font問題文14黒, chr半角文字の幅11, chr全角文字の幅20, mIE単位Fraction群[i].Get単位, posX一行目左寄X, posY上寄りY);
                            posX一行目左寄X += wid;

                            wid残り行右幅 -= wid;

                            break;
                        default:
                            // Every format not handled above throws. A new display format needs
                            // its own branch here before it can be printed.
                            throw new ArgumentException("pEN分数の表示形式", $"Question文章題.AddTuple問題と解(*):{eN分数の表示形式}に対する、表示処理が存在しません。");
                    }
                    posX一行目左寄X += 1;
                    wid残り行右幅 -= 1;
                }
            }
            int posX解答欄左X = 0;
            if (mIs交互解)
            {
                if (mI単位Answer群.Any())
                {
                    // The single value answer is drawn in a box starting 2/5 of the inner width
                    // back from the inner right edge. With an inner width of 370, the box starts
                    // 148 back. It uses the format that follows the value formats.
                    posX解答欄左X = clientPenRectangle.Width * 2 / 5;
                    pDrawItems.Add文章題の答えと単位(font答えと単位, chr半角文字の幅11, "答え"
                       , mI単位Answer群.First(), mEN分数の表示形式群.Skip(mIE単位Fraction群.Count).First()
                   , clientPenRectangle.Right - posX解答欄左X, clientPenRectangle.Right - (chr余白), clientPenRectangle.Bottom - (chr答え欄下アキ), is解答の有無);
                    return;

                }
                tuple解答欄 = Assist.Get文字列の半角と全角の文字長(mStr文字列群.First());
                // A plain-string answer needs room for its own characters plus five extra
                // full-width characters. For "12個", that is 2×11 + (1+5)×20 = 142.
                wid解答欄 = chr半角文字の幅11 * tuple解答欄.Item1 + chr全角文字の幅20 * (tuple解答欄.Item2 + 5);
                posX解答欄左X = clientPenRectangle.Width * 2 / 5;
                // The box is never narrower than the answer needs. With an inner width of 300, 2/5
                // is 120, so the answer's width of 142 is used instead.
                if (posX解答欄左X < wid解答欄)
                {
                    posX解答欄左X = wid解答欄;
                }
                pDrawItems.Add解答欄と答え(font答えと単位, "答え"
                    , mStr文字列群.First()
                    , clientPenRectangle.Right - posX解答欄左X, clientPenRectangle.Right - (chr余白), clientPenRectangle.Bottom - (chr答え欄下アキ), is解答の有無);
                return;
            }

            //多条件の答え
            posX解答欄左X = clientPenRectangle.Width * 4 / 7;
            // Several answers share one wider box starting 4/7 of the inner width back. All
            // labels, all answer values and every format after the value formats are passed
            // together.
            pDrawItems.Add文章題の答えと単位(font答えと単位, chr半角文字の幅11, "答え"
              , mStr文字列群, mI単位Answer群, mEN分数の表示形式群.Skip(mIE単位Fraction群.Count).ToList()
              , clientPenRectangle.Right - posX解答欄左X, clientPenRectangle.Right - (chr余白), clientPenRectangle.Bottom - (chr答え欄下アキ), is解答の有無);
        }
        #endregion
        #endregion 
    }
}
