/*
 * Models one average (mean) question. A 平均値用データ value holds the question strings, table labels,
 * rows of readings, averages and the answer pair, and a condition value chooses which text and
 * layout are used. Get問題AsString, Get解AsString and Get問題と解AsString build plain text by switching
 * on that condition. ToString wraps the combined text, and Equals falls back to comparing it.
 * AddTuple問題と解 draws the question into a DrawItems list inside a given rectangle, calling the
 * private draw helpers for borders, labels and values, then adds the answer fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using 単位系;

namespace BrabeZa
{
    /// <summary>
    /// Serializable, so both instance fields, including the struct with its lists and data rows,
    /// travel with the question; equality and the == operator compare content, not references.
    /// </summary>
    [System.Serializable]
    class Question平均 :
        ABQuestion作図付き問題, IEquatable<Question平均>
    {
        /// <summary>
        /// Only an object of exactly this runtime type can be equal; null or a subclass instance
        /// gives false before the typed Equals is reached.
        /// </summary>
        public override bool Equals(Object otherObject)
        {
            if (otherObject == null || GetType() != otherObject.GetType())
                return false;
            else
                return Equals(otherObject as Question平均);
        }

        /// <summary>
        /// Entry for comparisons made through the base question type; any other question subtype is
        /// never equal.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
                return false;
            else
            {
                var other = otehrQuestion as Question平均;
                return other != null && Equals(other);
            }
        }

        public bool Equals(Question平均 otehrQuestion)
        {
            if (otehrQuestion == null)
                return false;
            else
            {
                // Two questions match when this one has a non-empty whole-average name and the
                // other has the same name; otherwise they match only if their ToString text is
                // identical, which depends on the condition and all question and answer strings.
                if (!string.IsNullOrEmpty(mSDF.Get全体の平均名) &&
                    string.Equals(mSDF.Get全体の平均名, otehrQuestion.mSDF.Get全体の平均名))
                    return true;
                else
                    return string.Equals(ToString(), otehrQuestion.ToString());
            }
        }

        /// <summary>
        /// The hash is the same for every question of this type. Equals can join two questions
        /// by name or by text, so no single field is shared by every pair that Equals joins.
        /// </summary>
        public override int GetHashCode()
        {
            return typeof(Question平均).GetHashCode();
        }

        /// <summary>
        /// Null checks use ReferenceEquals so this operator is not re-entered; two nulls are equal,
        /// a single null is not, and otherwise the typed Equals decides.
        /// </summary>
        public static bool operator ==(Question平均 pQuestion1, Question平均 pQuestion2)
        {
            if (object.ReferenceEquals(pQuestion1, null))
                return object.ReferenceEquals(pQuestion2, null);

            if (object.ReferenceEquals(pQuestion2, null))
                return false;

            return pQuestion1.Equals(pQuestion2);
        }

        public static bool operator !=(Question平均 pQuestion1, Question平均 pQuestion2)
        {
            // 等号の反転(!)を演算子'=='の演算結果に対して行う
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Main constructor that the other two forward to; the data and condition are never changed
        /// afterwards. For example, the two-group form given six unit values keeps the four in
        /// between as readings with a data count of four, and the one-row form given 2, 4 and 9
        /// stores a mean of 5 with a data count of 3.
        /// </summary>
        internal Question平均(平均値用データ p平均値用データ, EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            mSDF = p平均値用データ;
            mEN量と測定の問題の条件 = pEN量と測定の問題の条件;
        }

        /// <summary>
        /// Two groups of readings given as one list: pI単位群[0] is a marker, the readings follow, and
        /// the last entry is the larger average. p項目群[1] names the group with that average.
        /// </summary>
        internal Question平均(string[] p問題文群, I単位Fraction[] pI単位群, string[] p項目群, decimal p平均値,
            IEnumerable<EN分数の表示形式> pIE分数の表示形式, EN量と測定の問題の条件 pEN量と測定の問題の条件)
            : this(new 平均値用データ(p問題文群, new string[0], p項目群,
                    new Collection<I単位Decimal[]> { pI単位群.Skip(1).Take(pI単位群.Length - 2).Select(x => (I単位Decimal)new 数え方(x.GetFraction, x.Get単位)).ToArray() },
                    pI単位群.Length - 2,
                    new I単位Decimal[] { new 数え方(p平均値, pI単位群.Last().Get単位) },
                    new Tuple<I単位Decimal, string>(new 数え方(p平均値, pI単位群.Last().Get単位), p項目群[1])),
                  pEN量と測定の問題の条件)
        {
        }

        /// <summary>
        /// One row of data in the first unit of pEN単位名群, with its mean as the answer. No condition is
        /// passed, so the question holds None. The two range values are not read.
        /// </summary>
        internal Question平均(IEnumerable<EN単位名> pEN単位名群, IEnumerable<decimal> pIEデータ群, decimal pデータの最大値, decimal p平均値の最小桁数)
            : this(new 平均値用データ(pIEデータ群.Select(x => (I単位Decimal)new 数え方(x, pEN単位名群.First())), pIEデータ群.Count(), new 数え方(pIEデータ群.Average(), pEN単位名群.First())),
                  EN量と測定の問題の条件.None)
        {
        }

        /// <summary>
        /// Row arrays come in table order, and the text and drawing code pair row i with left label
        /// i.
        /// </summary>
        internal System.Collections.ObjectModel.Collection<I単位Decimal[]> GetDataI単位群 { get { return mSDF.GetDataI単位群; } }
        internal IEnumerable<string> Get表上の項目群 { get { return mSDF.Get表上の項目群; } }
        internal IEnumerable<string> Get表左の項目群 { get { return mSDF.Get表左の項目群; } }
        internal IEnumerable<I単位Decimal> Get平均群 { get { return mSDF.Get平均群; } }
        internal string Get解AsString
        {
            get
            {
                // Plain-mean conditions answer with the first stored average, trailing zeros
                // trimmed. The comparison joins connector, group name and value with spaces and
                // writes the unit string straight after the value; the whole-average case does the
                // same without the connector. Any other condition gets a fixed message.
                switch (mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数:
                    case EN量と測定の問題の条件.練習N572N数量の平均N平均値に小数値を含む:
                    case EN量と測定の問題の条件.基本N573N数量の平均:
                        return string.Format("{0}",
                        Get平均群.First().ToStringTrim0());
                    case EN量と測定の問題の条件.基本N575N平均の比較:
                        return string.Format("{0} {1} {2}{3}",
                        mSDF.Get平均の比較の接続文字,
                        mSDF.GetAnswer.Item2,
                        mSDF.GetAnswer.Item1.GetValue,
                        mSDF.GetAnswer.Item1.Get単位.Get単位文字列());
                    case EN量と測定の問題の条件.徹底N576N部分の平均と全体の平均:
                        return string.Format("{0} {1}{2}",
                        mSDF.GetAnswer.Item2,
                        mSDF.GetAnswer.Item1.GetValue,
                        mSDF.GetAnswer.Item1.Get単位.Get単位文字列());
                    default:
                        return "Question平均:解は作成されていません。";
                }
            }
        }

        internal override string Get問題と解AsString
        {
            get
            {
                // Plain means show the readings followed by the answer, while the comparison and
                // whole-average conditions return only the answer text.
                switch (mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数:
                    case EN量と測定の問題の条件.練習N572N数量の平均N平均値に小数値を含む:
                    case EN量と測定の問題の条件.基本N573N数量の平均:
                        return string.Format("{0} の平均は {1}",
                            Get問題AsString, Get解AsString);
                    case EN量と測定の問題の条件.基本N575N平均の比較:
                    case EN量と測定の問題の条件.徹底N576N部分の平均と全体の平均:
                        return Get解AsString;
                    default: return "Question平均:問題と解は作成されていません。";
                }
            }
        }
        internal override string Get問題AsString
        {
            get
            {
                // Plain means list only the first row, joined inside brackets. Table conditions
                // write each row as its left label, a colon and its values; the label is taken by
                // the row's index, so there must be at least as many left labels as rows.
                switch (mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数:
                    case EN量と測定の問題の条件.練習N572N数量の平均N平均値に小数値を含む:
                    case EN量と測定の問題の条件.基本N573N数量の平均:
                        return string.Format("[{0}]", GetDataI単位群.First()
                            .Select(x => x.ToStringTrim0()).Connect(" ,"));
                    case EN量と測定の問題の条件.基本N575N平均の比較:
                    case EN量と測定の問題の条件.徹底N576N部分の平均と全体の平均:
                        var txt = string.Empty; var index = 0;
                        GetDataI単位群.Foreach(x =>
                        {
                            txt += Get表左の項目群.ElementAt(index) + ":[" + x.Select(y => y.ToStringTrim0()).Connect(",") + "] ";
                            ++index;
                        });
                        return txt;
                    default: return "Question平均:問題は作成されていません。";
                }
            }
        }

        /// <summary>
        /// Equals compares this text whenever the whole-average names do not match, so changing
        /// this format changes which questions count as equal.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[Question平均]：{0} ", Get問題と解AsString);
        }

        /// <summary>
        /// No operator is stored for an average.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            yield break;
        }

        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            // Flattens every row in order into trimmed value strings; the two-group data yields
            // its readings in the order they were passed.
            foreach (var _row in GetDataI単位群)
                foreach (var _i単位 in _row)
                    yield return _i単位.ToStringTrim0();
        }

        internal override IEnumerable<string> Str解Enumerator()
        {
            // Yields exactly one string, the same text Get解AsString returns.
            yield return Get解AsString;
        }

        public override void AddTuple問題と解(int i問題番号,
            System.Drawing.Rectangle pRectangle, DrawItems pDrawItems,
            bool is解答の有無, bool isColor印刷)
        {
            const int chrNumber = 12, font図説12黒 = 18,
    chr半角文字の幅11 = 11, chr全角文字の幅20 = 20, adjust2mm = 8, iますHeight = 30;
            // The answer-field colour code is 22 for colour printing and 12 otherwise; it is
            // passed straight to the DrawItems answer calls.
            int i解答欄Color = isColor印刷 ? 22 : 12;
            // Column sizing counts each label character as 20 wide and adds 16 of padding; the
            // lower table starts 25 below the question text.
            int cntChr数値 = 16, cntChr文字 = chr全角文字の幅20, cntltop下の表開始位置を下げる = 25, cntChr問題全文 = chr全角文字の幅20, cntFont問題文 = font図説12黒;
            int iQ用紙の切取り = 15;
            // 実際問題を上書きする矩形は、一問分の問題矩形から
            // Q用紙の切り取り用余白を除いたものとする。
            var rctX = iQ用紙の切取り + pRectangle.X;
            var rctY = iQ用紙の切取り + pRectangle.Y;
            // For example, a rectangle at X 100 with width 400 gives an inner area from X 115 with
            // width 370, and the height shrinks the same way.
            var rctWidth = pRectangle.Width - (iQ用紙の切取り * 2);
            var rctHight = pRectangle.Height - (iQ用紙の切取り * 2);
            var rct矩形 = new Rectangle(rctX, rctY, rctWidth, rctHight);

            //【番号追加】
            pDrawItems.Addナンバー(i問題番号, rct矩形.X, rct矩形.Top + 4);
            // The first switch draws the question body; 571, 572 and 581 draw only the question
            // text, and conditions not listed draw nothing beyond the number.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数:
                    pDrawItems.Add文字列(chrNumber, Get問題AsString,
                        rct矩形.X + cntChr文字, rct矩形.Top);
                    break;
                case EN量と測定の問題の条件.練習N572N数量の平均N平均値に小数値を含む:
                    pDrawItems.Add文字列(chrNumber, Get問題AsString,
                        rct矩形.X + cntChr文字, rct矩形.Top);
                    break;
                case EN量と測定の問題の条件.基本N573N数量の平均:
                    var iデータ横Count = mSDF.Getデータ数;
                    var i上データ内ます幅Base = 55;
                    // The base width 55 is below 70, so every cell is 70 wide; five readings give
                    // a one-row table 350 wide.
                    var i上データ内ます幅 = i上データ内ます幅Base > 70 ? i上データ内ます幅Base : 70;
                    var rct表 = new Rectangle(rct矩形.Left + 25, rct矩形.Top, i上データ内ます幅 * iデータ横Count, iますHeight);

                    // 表のデータ欄を描く。
                    draw表のデータ欄(pDrawItems, iデータ横Count, 1, i上データ内ます幅, rct表.Left, rct表.Top);
                    // Passing 0 as the label width puts the first value at the table's left edge,
                    // since this table has no label column.
                    draw表の値(pDrawItems, iデータ横Count, 1, 0, i上データ内ます幅, rct表.Left, rct表.Top);

                    var strunit = mSDF.GetAnswer.Item1.Get単位.Get単位文字列();
                    // The unit in parentheses under the table is drawn only when the unit string
                    // has visible text; each Add call returns a value added to the x of the next
                    // piece, and the 4 pulls the unit back toward the opening parenthesis.
                    if (!string.IsNullOrWhiteSpace(strunit))
                    {
                        var pos = pDrawItems.Add記号文字列(cntFont問題文, " ( ", rct表.Left,
                            rct表.Bottom + adjust2mm);
                        var pos_1 = pDrawItems.Add後置単位(cntFont問題文, chr半角文字の幅11,
                            strunit,
                            rct表.Left + pos - 4, rct表.Bottom + adjust2mm);
                        pDrawItems.Add記号文字列(cntFont問題文, " ) ", rct表.Left + pos + pos_1,
                            rct表.Bottom + adjust2mm);
                    }
                    break;
                case EN量と測定の問題の条件.基本N575N平均の比較:
                    // 表の項目左ｔ項目上の描く。
                    pDrawItems.Add文字列(chrNumber + 1, mSDF.Get平均の比較の問題文,
                        rct矩形.X + cntChr文字, rct矩形.Top);

                    // This flag is true when there are top labels; it adds a 30-high header row
                    // and the diagonal corner cell.
                    var is表左項目 = Get表上の項目群.Any();
                    var iデータ横Count_1 = mSDF.Getデータ数;
                    var iデータ縦Count_1 = Get表左の項目群.Count();
                    // The label column is the longest left label's length times 20 plus 16, so a
                    // three-character label gives 76. Cells are sized the same way from the
                    // longest top label, or without top labels from the longest value text in the
                    // first row, and are never narrower than 70.
                    var i表左項目幅_1 = Get表左の項目群.Max(x => x.Length) * cntChr問題全文 + cntChr数値;
                    var i表項目ます幅Base = is表左項目 ?
                        Get表上の項目群.Max(x => x.Length) * cntChr問題全文 + cntChr数値 : GetDataI単位群.First().Max(x => x.GetValue.ToString().Length) * cntChr問題全文 + cntChr数値;
                    var i表項目ます幅_1 = i表項目ます幅Base > 70 ? i表項目ます幅Base : 70;
                    // Height is the header row when present plus 30 for each left label, which the
                    // drawing treats as the row count.
                    var rct表_1 = new Rectangle(rct矩形.Left + 25, rct矩形.Top + cntltop下の表開始位置を下げる, i表左項目幅_1 + i表項目ます幅_1 * iデータ横Count_1,
                        (is表左項目 ? iますHeight : 0) + (iますHeight * iデータ縦Count_1));
                    if (is表左項目)
                    {
                        // The corner cell and top labels are drawn only when there are top labels;
                        // the label column and grid then start one row lower.
                        draw表のDataTop(pDrawItems, i表左項目幅_1, rct表_1);
                        draw表の項目上(pDrawItems, iデータ横Count_1, i表項目ます幅_1, rct表_1.Left + i表左項目幅_1, rct表_1.Top);
                    }
                    draw表の項目左(pDrawItems, iデータ縦Count_1, i表左項目幅_1, rct表_1.Left,
                        rct表_1.Top + (is表左項目 ? iますHeight : 0));
                    // 表のデータ欄を描く。
                    draw表のデータ欄(pDrawItems, iデータ横Count_1, iデータ縦Count_1, i表項目ます幅_1,
                        rct表_1.Left + i表左項目幅_1, rct表_1.Top + (is表左項目 ? iますHeight : 0));
                    draw表の値(pDrawItems, iデータ横Count_1, iデータ縦Count_1, i表左項目幅_1,
                        i表項目ます幅_1, rct表_1.Left, rct表_1.Top + (is表左項目 ? iますHeight : 0));

                    // Unlike the single-row case, the parentheses and unit are drawn even when the
                    // unit string is empty.
                    var pos2 = pDrawItems.Add記号文字列(cntFont問題文, " ( ", rct表_1.Left,
                        rct表_1.Bottom + adjust2mm);
                    var pos_12 = pDrawItems.Add後置単位(cntFont問題文, chr半角文字の幅11,
                        mSDF.GetAnswer.Item1.Get単位.Get単位文字列(),
                        rct表_1.Left + pos2 - 4, rct表_1.Bottom + adjust2mm);
                    pDrawItems.Add記号文字列(cntFont問題文, " ) ", rct表_1.Left + pos2 + pos_12,
                        rct表_1.Bottom + adjust2mm);
                    break;
                // Sizing matches the comparison case, but each value is drawn with its own unit
                // and no unit line goes under the table.
                case EN量と測定の問題の条件.徹底N576N部分の平均と全体の平均:
                    // 表の項目左ｔ項目上の描く。
                    pDrawItems.Add文字列(chrNumber + 1, mSDF.Get全体の平均の問題文,
                        rct矩形.X + cntChr文字, rct矩形.Top);
                    var is表左項目_2 = Get表上の項目群.Any();
                    var iデータ横Count_2 = mSDF.Getデータ数;
                    var iデータ縦Count_2 = Get表左の項目群.Count();
                    var i表左項目幅_2 = Get表左の項目群.Max(x => x.Length) * cntChr問題全文 + cntChr数値;
                    var i表項目ます幅Base_1 = is表左項目_2 ?
                        Get表上の項目群.Max(x => x.Length) * cntChr問題全文 + cntChr数値 : GetDataI単位群.First().Max(x => x.GetValue.ToString().Length) * cntChr問題全文 + cntChr数値;
                    var i表項目ます幅_2 = i表項目ます幅Base_1 > 70 ? i表項目ます幅Base_1 : 70;
                    var rct表_2 = new Rectangle(rct矩形.Left + 25, rct矩形.Top + cntltop下の表開始位置を下げる,
                        i表左項目幅_2 + i表項目ます幅_2 * iデータ横Count_2,
                        (is表左項目_2 ? iますHeight : 0) + (iますHeight * iデータ縦Count_2));
                    if (is表左項目_2)
                    {
                        draw表のDataTop(pDrawItems, i表左項目幅_2, rct表_2);
                        draw表の項目上(pDrawItems, iデータ横Count_2, i表項目ます幅_2, rct表_2.Left + i表左項目幅_2, rct表_2.Top);
                    }
                    draw表の項目左(pDrawItems, iデータ縦Count_2, i表左項目幅_2, rct表_2.Left,
                        rct表_2.Top + (is表左項目_2 ? iますHeight : 0));
                    // 表のデータ欄を描く。
                    draw表のデータ欄(pDrawItems, iデータ横Count_2, iデータ縦Count_2, i表項目ます幅_2,
                        rct表_2.Left + i表左項目幅_2, rct表_2.Top + (is表左項目_2 ? iますHeight : 0));
                    draw表の値単位付き(pDrawItems, iデータ横Count_2, iデータ縦Count_2,
                        i表左項目幅_2, i表項目ます幅_2, rct表_2.Left, rct表_2.Top + (is表左項目_2 ? iますHeight : 0));
                    break;

                // Only the question text is drawn, and the answer switch adds no field for this
                // condition.
                case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
                    pDrawItems.Add文字列(chrNumber, Get問題AsString,
                        rct矩形.X + cntChr文字, rct矩形.Top);
                    break;
                default: break;
            }

            // 解答を描く。
            int i解答欄X左位置 = rct矩形.Width / 3;
            // Answer fields start one third across the inner width, so a width of 370 gives 123.
            // Plain means add one field from there to the right edge; the comparison adds a name
            // field between one third and two thirds and the average from two thirds; the
            // whole-average case adds one field from two thirds.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数:
                case EN量と測定の問題の条件.練習N572N数量の平均N平均値に小数値を含む:
                case EN量と測定の問題の条件.基本N573N数量の平均:
                    pDrawItems.Add解答欄と答えトリム無し(i解答欄Color, "平均値",
                                mSDF.GetAnswer.Item1, rct矩形.Left + i解答欄X左位置, rct矩形.Right,
                                rct矩形.Bottom - cntChr文字, is解答の有無);
                    break;
                case EN量と測定の問題の条件.基本N575N平均の比較:
                    pDrawItems.Add解答欄と答え(i解答欄Color, mSDF.GetAnswer.Item2,
                        rct矩形.Left + i解答欄X左位置, rct矩形.Right - i解答欄X左位置, rct矩形.Bottom - cntChr文字, is解答の有無);
                    pDrawItems.Add解答欄と答えトリム無し(i解答欄Color, "平均値",
                        mSDF.GetAnswer.Item1, rct矩形.Left + i解答欄X左位置 * 2, rct矩形.Right, rct矩形.Bottom - cntChr文字, is解答の有無);
                    break;
                case EN量と測定の問題の条件.徹底N576N部分の平均と全体の平均:
                    pDrawItems.Add解答欄と答えトリム無し(i解答欄Color, "全体の平均",
                            mSDF.GetAnswer.Item1, rct矩形.Left + i解答欄X左位置 * 2, rct矩形.Right, rct矩形.Bottom - cntChr文字, is解答の有無);
                    break;
                case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
                    break;
                default: break;
            }
        } // end of AddTuple問題と解

        #region AddTuple問題と解 表示パーツ作成

        /// <summary>
        /// Draws the corner cell above the left labels: its left edge, its top edge and a diagonal
        /// from top-left to bottom-right. Its bottom edge is the label column's first horizontal
        /// line, and its right edge is the top-label helper's first vertical line.
        /// </summary>
        private static void draw表のDataTop(DrawItems pDrawItems, int _i表左項目幅, Rectangle _rct表)
        {
            const int iますHeight = 30;
            const int i線色DarkGray = 1112;
            int rct表X = _rct表.Left;
            int rct表Y = _rct表.Top;
            // data左縦線を引く。
            pDrawItems.Add線分(i線色DarkGray, rct表X, rct表Y, rct表X, rct表Y + iますHeight);

            // 斜線を引く。
            pDrawItems.Add線分(i線色DarkGray, rct表X, rct表Y, rct表X + _i表左項目幅, rct表Y + iますHeight);

            // data上横線を引く。
            pDrawItems.Add線分(i線色DarkGray, rct表X, rct表Y, rct表X + _i表左項目幅, rct表Y);
        }

        /// <summary>
        /// Draws count plus one vertical lines with a centred top label in each of the first count
        /// cells; three cells of 70 from x 100 put lines at 100, 170, 240 and 310. The loop leaves
        /// x at 380, so subtracting one width ends the top line at 310. The header's bottom line is
        /// the data grid's first horizontal line.
        /// </summary>
        private void draw表の項目上(DrawItems pDrawItems, int _iます横Count, int pますWidth, int p縦線X, int p項目Top)
        {
            const int i線色DarkGray = 1112, cntTopLeft = 8, font問題文 = font図説12黒, cntChr = 20, chr半角文字の幅11 = 11;
            // data縦線を引く。
            var now縦線X = p縦線X;
            for (int i = 0; i <= _iます横Count; i++)
            {
                pDrawItems.Add線分(i線色DarkGray, now縦線X, p項目Top, now縦線X, p項目Top + iますHeight);
                if (i < _iます横Count)
                    pDrawItems.Add文字列の中央配置(font問題文, chr半角文字の幅11, cntChr,
                        Get表上の項目群.ElementAt(i), now縦線X, p項目Top + cntTopLeft, pますWidth);

                now縦線X += pますWidth;
            }

            // data上横線を引く。
            pDrawItems.Add線分(i線色DarkGray, p縦線X, p項目Top, now縦線X - pますWidth, p項目Top);
        }


        /// <summary>
        /// Draws the whole data grid: columns plus one vertical lines spanning all rows, then rows
        /// plus one horizontal lines spanning all columns. Four columns and two rows of 70 by 30
        /// give five 60-high verticals and three 280-wide horizontals.
        /// </summary>
        private static void draw表のデータ欄(DrawItems pDrawItems, int pます横Count, int pます縦Count, int pますWidth, int p表データ部X, int p表データ部Y)
        {
            const int i線色DarkGray = 1112, iますHeight = 30;
            // data縦線を引く。
            var ride = p表データ部X;
            var dide = iますHeight * pます縦Count;
            for (var i = 0; i <= pます横Count; i++)
            {
                pDrawItems.Add線分(i線色DarkGray, ride, p表データ部Y, ride, p表データ部Y + dide);

                ride += pますWidth;
            }

            // data横線を引く。
            ride = p表データ部X; var hoge = p表データ部Y; var fuga = pますWidth * pます横Count;
            for (var i = 0; i <= pます縦Count; i++)
            {
                pDrawItems.Add線分(i線色DarkGray, ride, hoge, ride + fuga, hoge);

                hoge += iますHeight;
            }
        }

        /// <summary>
        /// Draws the label column: one left edge over all rows, rows plus one horizontal lines
        /// across the label width, and each label 8 in from its row's top-left. The column's right
        /// edge is the data grid's first vertical line, and there must be at least as many left
        /// labels as rows.
        /// </summary>
        private void draw表の項目左(DrawItems pDrawItems, int _iデータ縦Count, int
            p表左項目幅, int p縦線X, int p横線Y)
        {
            const int i線色DarkGray = 1112, iますHeight = 30, cntTopLeft = 8;
            // data左縦線を引く。
            pDrawItems.Add線分(i線色DarkGray, p縦線X, p横線Y, p縦線X, p横線Y + iますHeight * _iデータ縦Count);

            // data左・横線を引く。
            var now縦線X = p縦線X; var now横線Y = p横線Y; var 横線終X = p縦線X + p表左項目幅;
            for (var i = 0; i <= _iデータ縦Count; i++)
            {
                pDrawItems.Add線分(i線色DarkGray, now縦線X, now横線Y, 横線終X, now横線Y);
                if (i < _iデータ縦Count)
                    pDrawItems.Add文字列(font図説12黒, Get表左の項目群.ElementAt(i), now縦線X + cntTopLeft, now横線Y + cntTopLeft);
                now横線Y += iますHeight;
            }
        }

        /// <summary>
        /// Each row draws as many centred cells as its own array holds, starting after the label
        /// column, with text 8 below the row top. Row i is read from the data by index, so the row
        /// count must not exceed the number of stored rows.
        /// </summary>
        private void draw表の値(DrawItems pDrawItems, int _iデータ横Count, int _iデータ縦Count, int _i表左項目幅, int _iますWidth, int _left, int _top)
        {
            const int iますHeight = 30, chr半角文字の幅11 = 11;
            int i数値X = 0; int i数値Y = 0; int i単位Count = 0;
            for (int i = 0; i < _iデータ縦Count; i++)
            {
                i数値X = _left + _i表左項目幅;
                i数値Y = _top + iますHeight * i + 8;
                i単位Count = GetDataI単位群[i].Count();

                for (int j = 0; j < i単位Count; j++)
                {
                    pDrawItems.Add数値の中央配置(font図説12黒, chr半角文字の幅11,
                        GetDataI単位群[i].ElementAt(j).GetValue, i数値X, i数値Y, _iますWidth);
                    i数値X += _iますWidth;
                }
            }
        }

        /// <summary>
        /// Each value is drawn with its unit, offset by half the space left after the unit's
        /// half-width length and the value's digit count, each times 11; a 70-wide cell, a
        /// two-character unit and value 12 give (70 - 22 - 22) / 2 = 13.
        /// </summary>
        private void draw表の値単位付き(DrawItems pDrawItems, int pデータ横Count, int pデータ縦Count, int p表左項目幅, int pますWidth, int pX, int pY)
        {
            const int chr半角文字の幅11 = 11, iますHeight = 30;
            int now_i数値X = 0; int now_i数値Y = 0; int i単位Count = 0;
            var i中央X = pますWidth; var i中央X微調整 = 0;
            for (int i = 0; i < pデータ縦Count; i++)
            {
                now_i数値X = pX + p表左項目幅;
                now_i数値Y = pY + iますHeight * i + 8;
                i単位Count = GetDataI単位群[i].Count();

                for (int j = 0; j < i単位Count; j++)
                {
                    // 単位記号幅中央正
                    i中央X微調整 = (i中央X - Assist.Get文字列の半角文字長(GetDataI単位群[i].ElementAt(j).Get単位.Get単位文字列()) * chr半角文字の幅11 - GetDataI単位群[i].ElementAt(j).GetValue.ToString().Length * chr半角文字の幅11) / 2;

                    pDrawItems.Add単位の表示Trim無し(font図説12黒, chr半角文字の幅11,
                        GetDataI単位群[i].ElementAt(j), now_i数値X + i中央X微調整, now_i数値Y);
                    now_i数値X += i中央X;
                }
            }
        }

        #endregion

        #region フィールド
        /// <summary>
        /// Class-level constants. The draw helpers read font図説12黒 from here, and the top-label
        /// helper also reads iますHeight; inside methods that declare a local constant of the same
        /// name, the local one applies.
        /// </summary>
        const int i線色DarkGray = 1112, font図説12黒 = 18,
            chr半角文字の幅11 = 11, chr全角文字の幅20 = 20, adjust2mm = 8, iますHeight = 30;
        /// <summary>
        /// Both fields are set only by the constructor; the condition drives every switch, and
        /// values a switch does not list fall to its default.
        /// </summary>
        平均値用データ mSDF; EN量と測定の問題の条件 mEN量と測定の問題の条件;
        #endregion
    } // class

    #region 平均値用データ

    /// <summary>
    /// 平均値問題だけで使えるコンストラクター。
    /// Question平均 コンストラクターの引数にのみ使用でき
    /// その生成者は、Question作成担当クラスに限る。
    /// </summary>
    [System.Serializable]
    internal struct 平均値用データ
    {
        internal 平均値用データ(IEnumerable<string> p問題中の文字列
                , IEnumerable<string> p表左の項目群
                , IEnumerable<string> p表上の項目群
                , Collection<I単位Decimal[]> pDataI単位群, int pデータ数
                , IEnumerable<I単位Decimal> p平均群
                , Tuple<I単位Decimal, string> pAnswer)
        {
            // The string lists and averages are copied into new lists, while the row collection
            // stays the same object the caller passed in. Question strings are read by fixed
            // position, from 0 to 5, through the accessors below, so callers must keep that order.
            m問題中の文字列 = new List<string>(p問題中の文字列);
            m表左の項目群 = new List<string>(p表左の項目群);
            m表上の項目群 = new List<string>(p表上の項目群);
            mDataI単位群 = pDataI単位群;
            mデータ数 = pデータ数;
            m平均群 = new List<I単位Decimal>(p平均群);
            mAnswer = pAnswer;
        }

        internal 平均値用データ(IEnumerable<I単位Decimal> pData1I単位群, int pデータ数, I単位Decimal pAverage1)
        {
            // The single-row form has no strings or labels, one average and an answer with an
            // empty name, so Get全体の平均名 is empty and Equals compares the text.
            m問題中の文字列 = new List<string>(0);
            m表左の項目群 = new List<string>(0);
            m表上の項目群 = new List<string>(0);
            mDataI単位群 = new Collection<I単位Decimal[]> { pData1I単位群.ToArray() };
            mデータ数 = pデータ数;
            m平均群 = new List<I単位Decimal> { pAverage1 };
            mAnswer = new Tuple<I単位Decimal, string>(pAverage1, string.Empty);
        }

        internal IEnumerable<string> Get問題中の文字列 { get { return m問題中の文字列; } }
        internal string GetDataTitle { get { return m問題中の文字列.ElementAt(0); } }
        internal string Get平均の比較の問題文 { get { return m問題中の文字列.ElementAt(1); } }
        internal string Get平均の比較の接続文字 { get { return m問題中の文字列.ElementAt(2); } }
        internal string Get全体の平均の問題文 { get { return m問題中の文字列.ElementAt(3); } }
        internal string Get全体の数え方 { get { return m問題中の文字列.ElementAt(4); } }
        /// <summary>
        /// Returns empty when there are no strings; otherwise it reads the sixth entry, so a
        /// non-empty list needs at least six.
        /// </summary>
        internal string Get全体の平均名 { get { return m問題中の文字列.Any() ? m問題中の文字列.ElementAt(5) : string.Empty; } }
        internal IEnumerable<string> Get表左の項目群 { get { return m表左の項目群; } }
        internal IEnumerable<string> Get表上の項目群 { get { return m表上の項目群; } }
        internal Collection<I単位Decimal[]> GetDataI単位群 { get { return mDataI単位群; } }
        internal int Getデータ数 { get { return mデータ数; } }
        internal IEnumerable<I単位Decimal> Get平均群 { get { return m平均群; } }
        internal Tuple<I単位Decimal, string> GetAnswer { get { return mAnswer; } }

        internal static Tuple<I単位Decimal, string> getLarger(IEnumerable<I単位Decimal> pAverage, IEnumerable<string> pIE項目群)
        {
            // Starts from an int.MinValue sentinel so any real average replaces it. The strict
            // comparison keeps the first of equal maxima: averages 4, 7, 7 give 7 with the label
            // at index 1. With no averages, the sentinel and the first label are returned.
            var larger = (I単位Decimal)new 数え方(new Fraction(int.MinValue, 1), EN単位名.個);
            int index = 0, i位置を記憶する = 0;
            foreach (var item in pAverage)
            {
                if (item.GetValue > larger.GetValue)
                {
                    i位置を記憶する = index;
                    larger = item;
                }
                ++index;
            }
            return new Tuple<I単位Decimal, string>(larger, pIE項目群.ElementAt(i位置を記憶する));
        }
        internal static Tuple<I単位Decimal, string> getSmaller(IEnumerable<I単位Decimal> pAverage, IEnumerable<string> pIE項目群)
        {
            // Mirrors getLarger from an int.MaxValue sentinel, and ties keep the first: averages
            // 5, 3, 3 give 3 with the label at index 1. Labels are paired with averages by
            // position.
            var smaller = (I単位Decimal)new 数え方(new Fraction(int.MaxValue, 1), EN単位名.個);
            int index = 0, i位置を記憶する = int.MaxValue;
            foreach (var item in pAverage)
            {
                if (item.GetValue < smaller.GetValue)
                {
                    i位置を記憶する = index;
                    smaller = item;
                }
                ++index;
            }
            return new Tuple<I単位Decimal, string>(smaller, pIE項目群.ElementAt(i位置を記憶する));
        }

        private List<string> m問題中の文字列;
        private List<string> m表左の項目群;
        private List<string> m表上の項目群;
        /// <summary>
        /// One array per table row, held by reference as given to the first constructor.
        /// </summary>
        private Collection<I単位Decimal[]> mDataI単位群;
        private int mデータ数;
        private List<I単位Decimal> m平均群;
        private Tuple<I単位Decimal, string> mAnswer;
    }

    #endregion

} // namespace
