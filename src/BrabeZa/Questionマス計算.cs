/*
 * Builds and draws a grid arithmetic question (ます計算). It holds a list of row numbers (縦), a list
 * of column numbers (横) and one operator, and each cell is a row value combined with a column
 * value. The constructors either keep the numbers as given, take them in order, or draw them
 * through a static RandomTable shared by all instances; each random draw first adds that axis's
 * numbers to the shared table. Str解Enumerator writes the answers row by row as text, and
 * AddTuple問題と解 lays the same grid out as lines and numbers in a DrawItems collection. Equality and
 * hashing look only at the two number lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace BrabeZa
{
    /// <summary>
    /// Marked serializable, but the static random table is not part of any instance, so it is not
    /// stored with a question.
    /// </summary>
    [Serializable]
	class Questionマス計算 : ABQuestion作図付き問題, IEquatable<Questionマス計算>
	{
        /// <summary>
        /// Shared by every instance and every constructor, so each AddRandomBase call here works on
        /// the same table that earlier questions used.
        /// </summary>
        private static RandomTable<int> mRandomTable = new RandomTable<int>();

        /// <summary>
        /// Row header values, top to bottom; row y of the answer grid uses element y.
        /// </summary>
        private List<int> mマス縦群;
        private List<int> mマス横群;
        /// <summary>
        /// Counts used for the grid size when drawing; they are set by each constructor and are not
        /// recomputed from the list lengths.
        /// </summary>
        private int mマス縦Count;
        private int mマス横Count;

        /// <summary>
        /// Compared as a string against "＋", "－", "×" and "÷" (full-width forms) in Str解Enumerator.
        /// </summary>
        private string m計算記号;
        private EN数と計算の条件 mEN数と計算の条件;

        #region コンストラクタ

        /// <summary>
        /// Sets the counts directly from the arguments instead of from the sequence lengths, then
        /// draws the row values before the column values from the shared table.
        /// </summary>
        internal Questionマス計算(IEnumerable<int> pIEマス縦, IEnumerable<int> pIEマス横, int iマス縦Count, int iマス横Count, string p計算記号, EN数と計算の条件 pEN図形の問題の条件)
        {
            this.mマス縦Count = iマス縦Count;
            this.mマス横Count = iマス横Count;

            mRandomTable.AddRandomBase(pIEマス縦);
            this.mマス縦群 = mRandomTable.RandomEnumerator().Take(mマス縦Count).ToList();

            mRandomTable.AddRandomBase(pIEマス横);
            this.mマス横群 = mRandomTable.RandomEnumerator().Take(mマス横Count).ToList();

            this.m計算記号 = p計算記号;
            this.mEN数と計算の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// When a flag is true, that axis is drawn through the shared table; when it is false, the
        /// sequence is copied as given, order included. The counts always come from the sequence
        /// lengths.
        /// </summary>
        internal Questionマス計算(IEnumerable<int> pIEマス縦, IEnumerable<int> pIEマス横, Boolean is縦固定, Boolean is横固定, string p計算記号, EN数と計算の条件 pEN図形の問題の条件)
        {
            this.mマス縦Count = pIEマス縦.Count();
            this.mマス横Count = pIEマス横.Count();

            if (is縦固定)
            {
                mRandomTable.AddRandomBase(pIEマス縦);
                this.mマス縦群 = mRandomTable.RandomEnumerator().Take(mマス縦Count).ToList();
            }
            else
            {
                mマス縦群 = pIEマス縦.ToList();
            }

            if (is横固定)
            {
                mRandomTable.AddRandomBase(pIEマス横);
                this.mマス横群 = mRandomTable.RandomEnumerator().Take(mマス横Count).ToList();
            }
            else
            {
                mマス横群 = pIEマス横.ToList();
            }

            this.m計算記号 = p計算記号;
            this.mEN数と計算の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// Same as the constructor with explicit counts, except that each count is the length of
        /// its own sequence.
        /// </summary>
        internal Questionマス計算(IEnumerable<int> pIEマス縦, IEnumerable<int> pIEマス横, string p計算記号, EN数と計算の条件 pEN図形の問題の条件)
        {
            this.mマス縦Count = pIEマス縦.Count();
            this.mマス横Count = pIEマス横.Count();

            mRandomTable.AddRandomBase(pIEマス縦);
            this.mマス縦群 = mRandomTable.RandomEnumerator().Take(mマス縦Count).ToList();

            mRandomTable.AddRandomBase(pIEマス横);
            this.mマス横群 = mRandomTable.RandomEnumerator().Take(mマス横Count).ToList();

            this.m計算記号 = p計算記号;
            this.mEN数と計算の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// The condition name gives the grid: 縦 and 横 counts, the numbers on each axis and the
        /// operator. 上固定 and 九九の表 keep the top row in order 1 to 9.
        /// </summary>
        internal Questionマス計算(EN数と計算の条件 pEN数と計算の条件)
        {
            // Defaults used by any condition the switch does not match: rows and columns from 1 to
            // 9, a 5 by 5 grid and "×".
            IEnumerable<int> _IE縦 = Enumerable.Range(1, 9);
            IEnumerable<int> _IE横 = Enumerable.Range(1, 9);
            int _i縦Count = 5, _i横Count = 5;
            string _str記号 = "×";
            bool is縦の順 = false, is横の順 = false;

            // Each case only overrides what differs from the defaults. For example, 徹底N131 gives
            // rows 10 to 19 and columns 0 to 9 in a 10 by 10 grid with "－", so the smallest cell
            // is 10 - 9 = 1.
            switch (pEN数と計算の条件)
            {
                case EN数と計算の条件.練習N121Nます計算５以下のたし算N縦5横5:
                    _IE縦 = Enumerable.Range(1, 5); _IE横 = Enumerable.Range(1, 5); _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N1221Nます計算５以上のたし算N縦5横5:
                    _IE縦 = Enumerable.Range(5, 5); _IE横 = Enumerable.Range(5, 5); _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N123Nます計算５以下と５以上N縦5横5:
                    _IE縦 = Enumerable.Range(1, 5); _IE横 = Enumerable.Range(5, 5); _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N124Nます計算１桁のたし算N縦5横5:
                    _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N125Nます計算１桁のたし算N縦5横7:
                    _i横Count = 7; _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N126Nます計算１桁のたし算N縦5横8:
                    _i横Count = 8; _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N127Nます計算１桁のたし算N縦5横9:
                    _i横Count = 9; _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N128Nます計算１桁のたし算N縦5横10:
                    _i横Count = 10; _str記号 = "＋";
                    break;
                case EN数と計算の条件.基本N129Nます計算１桁のたし算N縦9横9:
                    _i縦Count = 9; _i横Count = 9; _str記号 = "＋";
                    break;
                case EN数と計算の条件.徹底N130Nます計算０から９のたし算N縦10横10:
                    _IE縦 = Enumerable.Range(0, 10); _IE横 = Enumerable.Range(0, 10); _i縦Count = 10; _i横Count = 10; _str記号 = "＋";
                    break;
                case EN数と計算の条件.徹底N131Nます計算２桁ひく１桁N縦10横10:
                    _IE縦 = Enumerable.Range(10, 10); _IE横 = Enumerable.Range(0, 10); _i縦Count = 10; _i横Count = 10; _str記号 = "－";
                    break;

                case EN数と計算の条件.練習N221Nます計算１から３の段N縦5横7:
                    _IE縦 = Enumerable.Range(1, 3); _i横Count = 7;
                    break;
                case EN数と計算の条件.練習N222Nます計算５の段N縦5横5:
                    // A single row value with the default row count of 5; how many values the draw
                    // returns is left to RandomTable.
                    _IE縦 = new int[] { 5 };
                    break;
                case EN数と計算の条件.練習N223Nます計算１から３の段N縦5横5:
                    _IE縦 = Enumerable.Range(1, 3);
                    break;
                case EN数と計算の条件.基本N224Nます計算１から５の段N縦5横5:
                    _IE縦 = Enumerable.Range(1, 5);
                    break;
                case EN数と計算の条件.基本N225Nます計算１から５の段N縦5横10:
                    _IE縦 = Enumerable.Range(1, 5); _i横Count = 10;
                    break;
                case EN数と計算の条件.基本N226Nます計算１から５の段N縦9横9:
                    _IE縦 = Enumerable.Range(1, 5); _i縦Count = 9; _i横Count = 9;
                    break;
                case EN数と計算の条件.基本N231Nます計算１から９の段N縦5横5:
                    break;
                case EN数と計算の条件.基本N232Nます計算３から９の段N縦7横9:
                    _IE縦 = Enumerable.Range(3, 7); _i縦Count = 7; _i横Count = 9;
                    break;
                case EN数と計算の条件.基本N233Nます計算１から９の段N縦9横9上固定:
                    _i縦Count = 9; _i横Count = 9; is横の順 = true;
                    break;
                case EN数と計算の条件.まとめN234Nます計算１から９の段N縦9横9:
                    _i縦Count = 9; _i横Count = 9;
                    break;
                case EN数と計算の条件.徹底N235Nます計算０から９の段N縦10横10:
                    _IE縦 = Enumerable.Range(0, 10); _IE横 = Enumerable.Range(0, 10); _i縦Count = 10; _i横Count = 10;
                    break;
                case EN数と計算の条件.基本N236Nます計算九九の表N縦9横9:
                    _i縦Count = 9; _i横Count = 9; is縦の順 = true; is横の順 = true;
                    break;

                case EN数と計算の条件.練習N311Nます計算１０たす１桁N縦5横5:
                    _IE縦 = new int[] { 10 }; _str記号 = "＋";
                    break;
                case EN数と計算の条件.練習N312Nます計算I１０たす１桁１桁ひく１０N縦5横5:
                    _IE縦 = Enumerable.Range(11, 9); _IE横 = new int[] { 10 }; _str記号 = "－";
                    break;
                case EN数と計算の条件.練習N313Nます計算１から１９N縦5横5:
                    _IE縦 = Enumerable.Range(1, 19);
                    break;
                case EN数と計算の条件.基本N314Nます計算11から19N縦5横5:
                    _IE縦 = Enumerable.Range(11, 9);
                    break;
                case EN数と計算の条件.基本N315Nます計算11から19N縦9横9上固定:
                    _IE縦 = Enumerable.Range(11, 9); _i縦Count = 9; _i横Count = 9; is横の順 = true;
                    break;
                case EN数と計算の条件.まとめN316Nます計算N縦11から19横1から9:
                    _IE縦 = Enumerable.Range(11, 9); _i縦Count = 9; _i横Count = 9;
                    break;
                case EN数と計算の条件.基本N317Nます計算前半の九九たす２桁N縦5横5:
                    _IE縦 = Enumerable.Range(10, 90); _str記号 = "＋";
                    break;
                case EN数と計算の条件.基本N318Nます計算２桁たす２桁N縦5横5:
                    _IE縦 = Enumerable.Range(10, 90); _IE横 = Enumerable.Range(10, 90); _str記号 = "＋";
                    break;
                case EN数と計算の条件.徹底N319Nます計算２桁ひく２桁N縦5横5:
                    // Rows run from 50 to 99 and columns from 10 to 49, so every difference is at
                    // least 50 - 49 = 1.
                    _IE縦 = Enumerable.Range(50, 50); _IE横 = Enumerable.Range(10, 40); _str記号 = "－";
                    break;
            }

            // The counts come from the switch, not from how many values each range holds.
            this.mマス縦Count = _i縦Count;
            this.mマス横Count = _i横Count;

            // In order, Take keeps the first values of the range. For 九九の表 both axes become 1 to 9
            // because the count is 9 and the range is 1 to 9.
            if (is縦の順)
            {
                this.mマス縦群 = _IE縦.Take(mマス縦Count).ToList();
            }
            else
            {
                // The rows are added and drawn before the columns, so the column draw sees the
                // table after the row step.
                mRandomTable.AddRandomBase(_IE縦);
                this.mマス縦群 = mRandomTable.RandomEnumerator().Take(mマス縦Count).ToList();
            }

            if (is横の順)
            {
                this.mマス横群 = _IE横.Take(mマス横Count).ToList();
            }
            else
            {
                mRandomTable.AddRandomBase(_IE横);
                this.mマス横群 = mRandomTable.RandomEnumerator().Take(mマス横Count).ToList();
            }

            this.m計算記号 = _str記号;
            this.mEN数と計算の条件 = pEN数と計算の条件;
        }

        #endregion

        /// <summary>
        /// Returns the stored list itself as an IEnumerable, not a copy.
        /// </summary>
        internal IEnumerable<int> Getマス縦群
        {
            get { return this.mマス縦群; }
        }

        internal IEnumerable<int> Getマス横群
        {
            get { return this.mマス横群; }
        }

        internal int Getマス縦Count
        {
            get { return this.mマス縦Count; }
        }

        internal int Getマス横Count
        {
            get { return this.mマス横Count; }
        }

        /// <summary>
        /// These static values are passed as the first argument of Add線分 to choose how each grid
        /// line is drawn; i図形マージン15 is the inset on every side of the given rectangle.
        /// </summary>
        static int i線幅2 = 200;
        static int i線色DimGray = 1111;
        static int i線色DarkGray = 1112;
        static int i図形マージン15 = 15;

        internal bool Is単位指定 { get; set; }

        /// <summary>
        /// Joins the question text and the row answers from Str解Enumerator, with ⇒ between them.
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                return string.Format("{0} ⇒ {1}", Get問題AsString, Str解Enumerator().Connect(","));
            }
        }

        internal override string Get問題AsString
        {
            get { return string.Format("ます計算：縦[{0}]{1}横[{2}]", this.mマス縦群.Connect(","), m計算記号, this.mマス横群.Connect(",")); }
        }

        public override string ToString()
        {
            return string.Format("[Questionマス計算]：{0}", Get問題と解AsString);
        }

        /// <summary>
        /// This type does not support this call or the next one; the answers come only from
        /// Str解Enumerator.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            throw new NotSupportedException();
        }

        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Yields one bracketed string per row value, listing that row's results across the column
        /// values. For example, row 2 with columns [1,4] and "＋" gives "[3,6]". The method is an
        /// iterator, so nothing is computed until it is enumerated. Aggregate has no seed, so an
        /// empty column list throws InvalidOperationException.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            foreach (var x in mマス縦群)
            {
                yield return "[" + mマス横群.Select(y =>
                {
                    switch (m計算記号)
                    {
                        case "＋":
                            return (x + y).ToString();
                        case "－":
                            return (x - y).ToString();
                        case "×":
                            return (x * y).ToString();
                        // Integer division truncates, so 7 ÷ 2 gives 3; a column value of 0 throws
                        // DivideByZeroException.
                        case "÷":
                            return (x / y).ToString();
                        // Any other operator string gives an empty string for each cell, so a row
                        // reads "[,,]".
                        default:
                            return string.Empty;
                    }
                }).Aggregate((work, next) => work + "," + next)
                    + "]";
            }
        }

        #region Equals, GetHashCode, op ==, op !=

        /// <summary>
        /// The exact runtime type must match, so an instance of a derived type is never equal to a
        /// base instance through this overload.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            // this が null のことはオブジェクト指向的に無い。たぶん。
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }

            return this.Equals(otherObject as Questionマス計算);
        }

        /// <summary>
        /// Unlike the object overload, this uses an as cast, so a derived instance is accepted
        /// here.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }

            var question = otehrQuestion as Questionマス計算;
            if (question == null)
            {
                return false;
            }

            return this.Equals(question);
        }

        /// <summary>
        /// The operator and the condition are not compared, so grids with the same numbers but
        /// different operators count as equal.
        /// </summary>
        public bool Equals(Questionマス計算 otehrQuestion)
        {
            if (object.ReferenceEquals(otehrQuestion, null))
            {
                return false;
            }

            // The lists are compared value by value, so two questions built separately with the
            // same numbers in the same order are equal here.
            return this.mマス横群.SequenceEqual(otehrQuestion.mマス横群)
                && this.mマス縦群.SequenceEqual(otehrQuestion.mマス縦群);
        }

        /// <summary>
        /// The hash depends on order because each step computes h * 31 + v. For example, columns
        /// [2] give 17 * 31 + 2 = 529, rows [3] give 19 * 31 + 3 = 592, and 529 ^ 592 = 65.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash comes from the list contents, which matches the value comparison in
            // Equals.
            if (mマス横群 != null)
            {
                // unchecked lets long lists wrap around instead of throwing on overflow.
                return unchecked(this.mマス横群.Aggregate(17, (h, v) => h * 31 + v) ^ this.mマス縦群.Aggregate(19, (h, v) => h * 31 + v));
            }
            else
            {
                return this.mマス縦Count.GetHashCode() ^ this.mマス横Count.GetHashCode();
            }
        }

        /// <summary>
        /// Two nulls are equal, and a null never equals an instance; otherwise the call goes to the
        /// typed Equals.
        /// </summary>
        public static bool operator ==(Questionマス計算 pQuestion1, Questionマス計算 pQuestion2)
        {
            if (ReferenceEquals(pQuestion1, null))
            {
                return (ReferenceEquals(pQuestion2, null));
            }
            else
            {
                if (ReferenceEquals(pQuestion2, null))
                {
                    return false;
                }
                else
                {
                    return pQuestion1.Equals(pQuestion2);
                }
            }
        }

        public static bool operator !=(Questionマス計算 pQuestion1, Questionマス計算 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        #endregion

        /// <summary>
        /// Draws the table with one extra row and one extra column for the headers. The operator
        /// sits in the top-left cell, the column values across the top and the row values down the
        /// left side. When is解答の有無 is true, every cell result is added too.
        /// </summary>
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, bool isColor印刷)
        {

            // Shrinks the given rectangle by 15 on each side; the table then starts 25 further to
            // the right.
            Rectangle rct図形 = new Rectangle(i図形マージン15 + pRectangle.X, i図形マージン15 + pRectangle.Y, pRectangle.Width - i図形マージン15 * 2, pRectangle.Height - i図形マージン15 * 2);

            var iますWidth = 54;
            var iますHeight = 36;

            var iMaxマス横 = this.mマス横Count;
            var iMaxマス縦 = this.mマス縦Count;

            // One cell is 54 by 36. Five columns give 54 * 6 = 324 wide, because the header column
            // is included.
            var i表Width = iますWidth * (this.mマス横Count + 1);
            var i表Height = iますHeight * (this.mマス縦Count + 1);

            var rct表 = new Rectangle(rct図形.Left + 25, rct図形.Top, i表Width, i表Height);

            // Loops from 0 to count + 1, drawing one horizontal line per step, including the top
            // and bottom borders.
            for (var y = 0; y < iMaxマス縦 + 2; y++)
            {
                // The bottom border is handled before the switch, so it always gets the i線幅2
                // style, even when its index is 4, 7 or 10.
                if (y == iMaxマス縦 + 1)
                {
                    pDrawItems.Add線分(i線幅2, rct表.Left, rct表.Top + iますHeight * y, rct表.Right, rct表.Top + iますHeight * y);
                    break;
                }
                switch (y)
                {
                    case 0:
                    case 1:
                        pDrawItems.Add線分(i線幅2, rct表.Left, rct表.Top + iますHeight * y, rct表.Right, rct表.Top + iますHeight * y);
                        break;
                    // After the header line at index 1, every third data row boundary (after rows
                    // 3, 6 and 9) gets DimGray. For 5 rows the indexes 0 to 6 give 線幅2, 線幅2,
                    // DarkGray, DarkGray, DimGray, DarkGray and 線幅2.
                    case 4:
                    case 7:
                    case 10:
                        pDrawItems.Add線分(i線色DimGray, rct表.Left, rct表.Top + iますHeight * y, rct表.Right, rct表.Top + iますHeight * y);
                        break;
                    default:
                        pDrawItems.Add線分(i線色DarkGray, rct表.Left, rct表.Top + iますHeight * y, rct表.Right, rct表.Top + iますHeight * y);
                        break;
                }
            }

            // Same pattern as the rows, applied to the vertical lines, with x counting columns.
            for (var x = 0; x < iMaxマス横 + 2; x++)
            {
                if (x == iMaxマス横 + 1)
                {
                    pDrawItems.Add線分(i線幅2, rct表.Left + iますWidth * x, rct表.Top, rct表.Left + iますWidth * x, rct表.Bottom);
                    break;
                }
                switch (x)
                {
                    case 0:
                    case 1:
                        pDrawItems.Add線分(i線幅2, rct表.Left + iますWidth * x, rct表.Top, rct表.Left + iますWidth * x, rct表.Bottom);
                        break;
                    case 4:
                    case 7:
                    case 10:
                        pDrawItems.Add線分(i線色DimGray, rct表.Left + iますWidth * x, rct表.Top, rct表.Left + iますWidth * x, rct表.Bottom);
                        break;
                    default:
                        pDrawItems.Add線分(i線色DarkGray, rct表.Left + iますWidth * x, rct表.Top, rct表.Left + iますWidth * x, rct表.Bottom);
                        break;
                }
            }

            var fontSize = 12;

            // Left offsets centre one or two digits about 11 wide each: (54 - 11) / 2 - 5 = 16 and
            // (54 - 22) / 2 - 5 = 11. Values of 10 or more, three digits included, use the
            // two-digit offset.
            var marjin1桁Left = (iますWidth - 11) / 2 - 5;
            var marjin2桁Left = (iますWidth - 11 * 2) / 2 - 5;
            var slide = iますWidth;
            var marjinTop = 10;
            var down = iますHeight;

            // The operator is placed 2 further left than a one-digit number, at Left + 14.
            pDrawItems.Add記号文字列(fontSize, this.m計算記号, rct表.Left + marjin1桁Left-2, rct表.Top + marjinTop);

            // slide starts one cell in, so the first column value lands in column 1. The lambda
            // changes the captured slide by one cell per value it is called with.
            this.Getマス横群.Foreach(x =>
            {
                if (x < 10)
                {
                    pDrawItems.Add数値(fontSize, x, rct表.Left + marjin1桁Left + slide, rct表.Top + marjinTop);
                }
                else
                {
                    pDrawItems.Add数値(fontSize, x, rct表.Left + marjin2桁Left + slide, rct表.Top + marjinTop);
                }
                slide += iますWidth;
            });

            this.Getマス縦群.Foreach(x =>
            {
                if (x < 10)
                {
                    pDrawItems.Add数値(fontSize, x, rct表.Left + marjin1桁Left, rct表.Top + marjinTop + down);
                }
                else
                {
                    pDrawItems.Add数値(fontSize, x, rct表.Left + marjin2桁Left, rct表.Top + marjinTop + down);
                }
                down += iますHeight;
            });

            // Answers use size 22 in colour printing and the header size 12 otherwise.
            var 回答文字内容Size = isColor印刷 ? 22 : fontSize;

            if (is解答の有無)
            {
                // The header lambdas moved slide and down, so both go back to the first answer
                // cell before the loop.
                slide = iますWidth;
                down = iますHeight;

                var 符号 = this.m計算記号;
                var 計算結果 = 0;

                for (var y = 0; y < iMaxマス縦; y++)
                {
                    for (var x = 0; x < iMaxマス横; x++)
                    {
                        // Indexes the lists up to the stored counts, so each list must hold at
                        // least that many values or the indexing throws.
                        計算結果 = MyMath.Get2項式の解(this.mマス縦群[y], this.mマス横群[x], 符号);

                        // Negative results are also below 10 and take the one-digit offset.
                        if (計算結果 < 10)
                        {
                            pDrawItems.Add数値(回答文字内容Size, 計算結果, rct表.Left + marjin1桁Left + slide, rct表.Top + marjinTop + down);
                        }
                        else
                        {
                            pDrawItems.Add数値(回答文字内容Size, 計算結果, rct表.Left + marjin2桁Left + slide, rct表.Top + marjinTop + down);
                        }

                        slide += iますWidth;
                    }

                    slide = iますWidth;
                    down += iますHeight;
                }
            }
        }
	}
}
