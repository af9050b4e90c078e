/*
 * Represents a counting question laid out as a number-line row and renders it three ways: as
 * problem text, as answer text and as drawing commands. The question holds a list of expression
 * elements, a separate answer element and a list of display formats. Every text and drawing walk
 * goes through the elements in order with one counter, which moves to the next format on value and
 * placeholder elements. Rendered strings are built on first request and cached, and equality and
 * hashing compare the combined problem-and-answer string. The drawing routine keeps a running x
 * position and adds the width of each piece as it goes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BrabeZa
{
    /// <summary>
    /// Number-line question whose elements are values, bracketed answer slots, operator slots,
    /// placeholder letters and plain symbols; only the 数直線 kind produces any text or drawing here.
    /// </summary>
    [Serializable]
    internal class Question数え方 : ABQuestion作図付き問題, IEquatable<Question数え方>
    {
        #region 定数

        /// <summary>
        /// Font size for problem text, also used as the vertical offset from the row top to the
        /// baseline of symbol text.
        /// </summary>
        private const int font問題14用 = 12;
        /// <summary>
        /// Width given for a full-width character when measuring mixed text in the default drawing
        /// branch.
        /// </summary>
        private const int chr全角数字の幅 = 20;
        /// <summary>
        /// Width unit for a half-width character; answer and operator box widths are whole
        /// multiples of it.
        /// </summary>
        private const int chr半角数字の幅 = 11;
        /// <summary>
        /// Row height unit; answer and operator boxes are drawn twice this tall (50).
        /// </summary>
        private const int chr半角文字の高さ = 25;
        private const int adjust記号 = 4;
        private const int adjust整数の高さ = 12;

        #endregion
        #region フィールド

        /// <summary>
        /// Elements in display order; the string, enumerator and drawing members all walk this
        /// list.
        /// </summary>
        private List<Exp式の要素> mExp問題の要素群;
        private Exp式の要素 mExp解;
        /// <summary>
        /// Display formats read by position: one entry for each value, bracketed value and
        /// placeholder letter, in element order.
        /// </summary>
        private IEnumerable<EN分数の表示形式> mEN各値の表示形式群;
        /// <summary>
        /// Cache for the problem text; an empty result is never treated as cached, so it is rebuilt
        /// on every call.
        /// </summary>
        private string mStr問題 = string.Empty;
        private string mStr問題と解 = string.Empty;
        private EN問題の種類 mEN問題の種類;
        private EN括弧の位置 mEN括弧の位置;

        /// <summary>
        /// Cache for the answer text; it starts null and is filled on the first call to
        /// Get解AsString.
        /// </summary>
        private string m解AsString;

        /// <summary>
        /// Shared so that its Random keeps running from one question to the next.
        /// </summary>
        private static readonly Generator数と計算 m数え方の生成 = new Generator数と計算();

        #endregion
        #region コンストラクタ
        private Question数え方()
        {
            //Do nothing.
        }

        /// <summary>
        /// The inputs are copied into a new list and array, so later changes to the caller's
        /// sequences do not reach the question.
        /// </summary>
        internal Question数え方(IEnumerable<Exp式の要素> pIEInputExpression, Exp式の要素 pAnswer, EN括弧の位置 pEN括弧の位置, IEnumerable<EN分数の表示形式> pEN値の表示形式群, EN問題の種類 pEN問題の種類)
        {
            this.mExp問題の要素群 = pIEInputExpression.ToList<Exp式の要素>();
            this.mExp解 = pAnswer;
            this.mEN括弧の位置 = pEN括弧の位置;
            this.mEN各値の表示形式群 = pEN値の表示形式群.ToArray();
            this.mEN問題の種類 = pEN問題の種類;
        }

        /// <summary>
        /// Chains to the full constructor with a default answer, no brackets and the 数直線 kind; the
        /// kind argument given here is not forwarded.
        /// </summary>
        internal Question数え方(IEnumerable<Exp式の要素> pIEInputExpression, IEnumerable<EN分数の表示形式> pEN値の表示形式群, EN問題の種類 pEN問題の種類)
            : this(pIEInputExpression, default(Exp式の要素), EN括弧の位置.括弧なし, pEN値の表示形式群, EN問題の種類.数直線)
        {
        }

        /// <summary>
        /// Builds one number-line question for the condition with Generator数と計算.Create数え方問題,
        /// which holds the start, step and length for every counting condition.
        /// </summary>
        internal Question数え方(EN数と計算の条件 pEN数と計算の条件)
        {
            // First throws if the generator yields no question; the cache strings are not copied
            // and are rebuilt lazily on this instance.
            Question数え方 _question = m数え方の生成.Create数え方問題(pEN数と計算の条件).First();
            this.mExp問題の要素群 = _question.mExp問題の要素群;
            this.mExp解 = _question.mExp解;
            this.mEN括弧の位置 = _question.mEN括弧の位置;
            this.mEN各値の表示形式群 = _question.mEN各値の表示形式群;
            this.mEN問題の種類 = _question.mEN問題の種類;
        }

        #endregion
        #region メソッド

        #region 公開 プロパティ

        /// <summary>
        /// Reads the fraction of the stored answer element, which is the default value when the
        /// three-argument constructor was used.
        /// </summary>
        internal Fraction Get解AsFraction { get { return this.mExp解.GetFraction; } }

        internal EN括弧の位置 GetEN括弧の位置 { get { return this.mEN括弧の位置; } }

        /// <summary>
        /// For 数直線 the answer text is the whole row with the bracketed fractions filled in; for
        /// other kinds it is the answer fraction in the last display format.
        /// </summary>
        internal string Get解AsString
        {
            get
            {
                if (!string.IsNullOrEmpty(m解AsString))
                {
                    return m解AsString;
                }
                // Last throws on an empty format list; the value read here is used only in the
                // non-number-line branch.
                EN分数の表示形式 enA = this.mEN各値の表示形式群.Last<EN分数の表示形式>();
                Int32 i = 0;
                StringBuilder sb;
                switch (this.mEN問題の種類)
                {
                    // Value elements print with their own format, so two 分数 elements followed by a
                    // 鍵括弧分数 read formats 0, 1 and 2.
                    case EN問題の種類.数直線:
                        sb = new StringBuilder();
                        i = 0;
                        foreach (Exp式の要素 element in this.mExp問題の要素群)
                        {
                            switch (element.Get記号)
                            {
                                case "分数":
                                    // The index i advances on fraction elements here and, as in
                                    // Get問題AsString, on placeholder letters, so both walks read
                                    // the format list alike.
                                    sb.Append(element.GetFraction.ToString(this.mEN各値の表示形式群.ElementAt<EN分数の表示形式>(i)));
                                    i++;
                                    break;
                                case "鍵括弧分数":
                                    // Bracketed answers appear inside "[ " and " ]", unlike the
                                    // blank "[     ]" that Get問題AsString prints in the same slot.
                                    sb.Append("[ ");
                                    sb.Append(element.GetFraction.ToString(this.mEN各値の表示形式群.ElementAt<EN分数の表示形式>(i)));
                                    i++;
                                    sb.Append(" ]");
                                    break;
                                case "Ａ":
                                case "Ｂ":
                                case "Ｃ":
                                case "Ｄ":
                                case "□":
                                case "ａ":
                                case "ｂ":
                                case "ｘ":
                                case "ｙ":
                                    sb.Append(element.Get記号);
                                    i++;
                                    break;
                                default:
                                    // Operators, parentheses, equals signs and operator slots such
                                    // as "[＋]" are written as their symbol unchanged.
                                    sb.Append(element.Get記号);
                                    break;
                            }
                        }
                        this.m解AsString = sb.ToString();
                        break;
                    default:
                        this.m解AsString = this.mExp解.GetFraction.ToString(enA);
                        break;
                }
                return m解AsString;
            }
        }

        internal override string Get問題AsString
        {
            get
            {
                if (!string.IsNullOrEmpty(mStr問題))
                {
                    return mStr問題;
                }
                // Kinds other than 数直線 leave this sequence empty, so the result is an empty string
                // and the cache stays unset.
                IEnumerable<Exp式の要素> exps = Enumerable.Empty<Exp式の要素>();
                switch (mEN問題の種類)
                {
                    case EN問題の種類.数直線:
                        exps = mExp問題の要素群;
                        break;
                    default:
                        break;
                }
                // For a row of 分数 1/2, ＋, 鍵括弧分数, the text is the first fraction in format 0, then
                // "＋", then the blank "[     ]", which leaves i at 2.
                var sb = new StringBuilder();
                Int32 i = 0;
                foreach (Exp式の要素 element in exps)
                {
                    switch (element.Get記号)
                    {
                        case "分数":
                            sb.Append(element.GetFraction.ToString(mEN各値の表示形式群.ElementAt<EN分数の表示形式>(i)));
                            i++;
                            break;
                        case "Ａ":
                        case "Ｂ":
                        case "Ｃ":
                        case "Ｄ":
                        case "□":
                        case "ａ":
                        case "ｂ":
                        case "ｘ":
                        case "ｙ":
                            sb.Append(element.Get記号); i++;
                            break;
                        case "鍵括弧分数":
                            sb.Append("[     ]"); i++; //A: [     ] 5文字。解答用に空きスペースを設けています。
                            break;
                        case "[＋]":
                        case "[－]":
                        case "[×]":
                        case "[÷]":
                            // Operator slots take no format entry, so i is not advanced here,
                            // as in the drawing code.
                            sb.Append("[     ]"); //5文字
                            break;
                        case "＋":
                        case "－":
                        case "×":
                        case "÷":
                        case "(":
                        case ")":
                        case "＝":
                            sb.Append(element.Get記号);
                            break;
                        default:
                            sb.Append(element.Get記号);
                            break;
                    }
                }
                this.mStr問題 = sb.ToString();
                return this.mStr問題;
            }
        }

        internal override string Get問題と解AsString
        {
            get
            {
                if (!string.IsNullOrEmpty(mStr問題と解))
                {
                    return mStr問題と解;
                }
                switch (this.mEN問題の種類)
                {
                    case EN問題の種類.数直線:
                        // The number-line answer text already contains every element, so the
                        // problem text is not added in front of it.
                        this.mStr問題と解 = string.Format("{0}", this.Get解AsString);
                        break;
                    default:
                        // Other kinds join the problem text and the answer text with no separator.
                        this.mStr問題と解 = string.Format("{0}{1}", this.Get問題AsString, this.Get解AsString);
                        break;
                }
                return this.mStr問題と解;
            }
        }

        /// <summary>
        /// Debug text built from the same string that equality uses.
        /// </summary>
        public override String ToString() { return string.Format("Question数え方 : {0} ", this.Get問題と解AsString); }


        #endregion
        #region 公開 Exp式の要素

        /// <summary>
        /// Yields the live list element by element; List&lt;T&gt; throws if the list is changed
        /// while the sequence is being enumerated.
        /// </summary>
        internal IEnumerable<Exp式の要素> GetExp式の要素群Enumerator()
        {
            foreach (Exp式の要素 element in this.mExp問題の要素群)
            {
                yield return element;
            }
        }

        /// <summary>
        /// Yields the whole fraction of each value, bracket and placeholder element listed in the
        /// switch, skipping operators and other symbols.
        /// </summary>
        internal IEnumerable<Fraction> Get分数群Enumerator()
        {
            foreach (Exp式の要素 element in this.mExp問題の要素群)
            {
                switch (element.Get記号)
                {
                    case "分数":
                    case "鍵括弧分数":
                    case "Ａ":
                    case "Ｂ":
                    case "Ｃ":
                    case "Ｄ":
                    case "□":
                    case "ｘ":
                    case "ａ":
                        // The whole fraction is yielded, numerator and denominator alike.
                        yield return element.GetFraction;
                        break;
                    default:
                        continue;
                }
            }
            yield break;
        }

        //_*3.2 (int)の数
        internal IEnumerable<Int32> Get分子群Enumerator()
        {
            foreach (Exp式の要素 element in this.mExp問題の要素群)
            {
                switch (element.Get記号)
                {
                    case "分数":
                    case "鍵括弧分数":
                    case "Ａ":
                    case "Ｂ":
                    case "Ｃ":
                    case "Ｄ":
                    case "□":
                    case "ｘ":
                    case "ａ":
                        yield return element.GetFraction.Get分子;
                        break;
                    default:
                        continue;
                }
            }
            yield break;
        }

        //_*3.2 (int)の数
        internal IEnumerable<Int32> Get分母群Enumerator()
        {
            foreach (Exp式の要素 element in this.mExp問題の要素群)
            {
                switch (element.Get記号)
                {
                    case "分数":
                    case "鍵括弧分数":
                    case "Ａ":
                    case "Ｂ":
                    case "Ｃ":
                    case "Ｄ":
                    case "□":
                    case "ｘ":
                    case "ａ":
                        yield return element.GetFraction.Get分母;
                        break;
                    default:
                        continue;
                }
            }
            yield break;
        }

        /// <summary>
        /// Yields the equals sign and the arithmetic operators in order; boxed operators are
        /// yielded as their plain symbol, so "[×]" gives "×", and parentheses are skipped.
        /// </summary>
        internal override IEnumerable<String> Str計算記号Enumerator()
        {
            foreach (Exp式の要素 element in this.mExp問題の要素群)
            {
                switch (element.Get記号)
                {
                    case "＝":
                    case "＋":
                    case "－":
                    case "×":
                    case "÷":
                        yield return element.Get記号;
                        break;
                    case "[＋]":
                    case "[－]":
                    case "[×]":
                    case "[÷]":
                        switch (element.Get記号)
                        {
                            case "[＋]":
                                yield return "＋"; break;
                            case "[－]":
                                yield return "－"; break;
                            case "[×]":
                                yield return "×"; break;
                            case "[÷]":
                                yield return "÷"; break;
                            default: continue;
                        }
                        break;
                    default:
                        continue;
                }
            }
            yield break;
        }
        #endregion
        #region 公開 印刷用

        /// <summary>
        /// A single answer string, the same text as Get解AsString.
        /// </summary>
        internal override IEnumerable<String> Str解Enumerator() { yield return this.Get解AsString; yield break; }

        internal override IEnumerable<String> Str問題の値Enumerator() { throw new NotImplementedException(); }

        #endregion
        #region 公開 同値判定

        /// <summary>
        /// The exact-type check makes an instance of a derived type compare unequal even when its
        /// strings match.
        /// </summary>
        public override Boolean Equals(Object otherObject)
        {
            if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
            return Equals(otherObject as Question数え方);
        }

        /// <summary>
        /// Routes the base-type comparison to the typed overload when the other question is a
        /// Question数え方, and returns false for any other kind.
        /// </summary>
        public override Boolean Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == (ABQuestion問題)null) { return false; }
            var oQuestion = otehrQuestion as Question数え方;
            return oQuestion != (Question数え方)null && Equals(oQuestion);
        }

        public Boolean Equals(Question数え方 otehrQuestion)
        {
            // This null test goes through the overloaded ==, which handles null without recursion.
            if (otehrQuestion == (Question数え方)null) { return false; }
            // Two questions are equal when their combined strings match, so identical rows with
            // different stored answers can compare equal for 数直線.
            return this.Get問題と解AsString == otehrQuestion.Get問題と解AsString;
        }

        /// <summary>
        /// Hashes the same string that Equals compares, so equal questions give equal hash codes.
        /// </summary>
        public override Int32 GetHashCode() { return Get問題と解AsString.GetHashCode(); }

        //Question1 == null、null == Question12または2つがnullの場合、Equals(this, obj);は実行時エラー。
        //→Question1 == null、null == Question12 がnullではない場合は、(Question1).Equels(Question12);を実行。
        public static Boolean operator ==(Question数え方 pQuestion1, Question数え方 pQuestion12)
        {
            // The casts to object keep these null tests from calling this operator again.
            if ((object)pQuestion1 == null) { return (object)pQuestion12 == null; }
            if ((object)pQuestion12 == null) { return false; }
            return pQuestion1.Equals(pQuestion12);
        }

        //_return (Boolean)!c1.Equals(c2);より同値判定メソッドの呼び出し回数が少ない。
        public static Boolean operator !=(Question数え方 c1, Question数え方 c2) { return !(c1 == c2); }
        #endregion

        #region 公開 作図（専用）
        /// <summary>
        /// Draws the question number and then the row left to right, adding each piece's width to
        /// x; only the 数直線 kind draws the row.
        /// </summary>
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷)
        {
            // Colour printing uses a larger font for filled answers, 22 instead of 12.
            int f9pt = isColor印刷 ? font問題14用 + 10 : font問題14用;
            int x初 = 0;
            int y初 = chr半角文字の高さ;
            int w半 = chr半角数字の幅;

            //マーカー
            int w符 = 16;
            int h括 = 10;

            int m行開始し分だけ後ろへ = 5;
            // The question number is drawn 20 units below the rectangle top (15 plus the 5-unit
            // row shift).
            int wオフセット = 15 + m行開始し分だけ後ろへ;

            int y行開始し分だけ後ろへ = pRectangle.Y + m行開始し分だけ後ろへ;
            // Symbol text sits 12 below the shifted row top, while fractions are drawn from the
            // shifted top itself.
            int y = y行開始し分だけ後ろへ + font問題14用;
            // The row starts at the rectangle's left edge plus the value returned by Addナンバー.
            int x行開始 = pRectangle.X + pDrawItems.Addナンバー(i問題番号, pRectangle.X, pRectangle.Y + wオフセット);
            // True when every format is 整数, and also when the list is empty; it makes parentheses
            // drawn as plain text instead of tall fraction brackets.
            bool is分数に小数がない = !mEN各値の表示形式群.Any(s => s != EN分数の表示形式.整数);
            int x = x行開始 + 4;
            int f3 = 0;
            switch (this.mEN問題の種類)
            {
                case EN問題の種類.数直線:
                    foreach (Exp式の要素 c in this.mExp問題の要素群)
                    {
                        switch (c.Get記号)
                        {
                            case "分数":
                                {
                                    // The format at f3 picks the drawing routine, and its returned
                                    // width plus a 2-unit gap moves x forward.
                                    EN分数の表示形式 fShiki = this.mEN各値の表示形式群.ElementAt<EN分数の表示形式>(f3);
                                    EN分数の表示形式 aShiki = this.mEN各値の表示形式群.ElementAt<EN分数の表示形式>(f3);
                                    switch (fShiki)
                                    {
                                        case EN分数の表示形式.分数:
                                        case EN分数の表示形式.真分数:
                                        case EN分数の表示形式.仮分数:
                                        case EN分数の表示形式.仮分数と真分数:
                                            x += pDrawItems.Add分数(font問題14用, c.GetFraction, x + 2, y行開始し分だけ後ろへ);
                                            break;
                                        case EN分数の表示形式.帯分数:
                                            x += pDrawItems.Add帯分数(font問題14用, c.GetFraction.ConvertTo帯分数(), x + 2, y行開始し分だけ後ろへ);
                                            break;
                                        case EN分数の表示形式.整数:
                                            // Unlike the other cases, the integer case draws at x
                                            // itself, without the 2-unit offset.
                                            x += pDrawItems.Add指定形式で分数を描画(c.GetFraction, x, y行開始し分だけ後ろへ, aShiki);
                                            break;
                                        case EN分数の表示形式.小数:
                                            x += pDrawItems.AddTuple分数小数(font問題14用, c.GetFraction, x + 2, y行開始し分だけ後ろへ);
                                            break;
                                        default:
                                            {
                                                // A format not listed above stops drawing with an
                                                // exception.
                                                throw new NotImplementedException(@"AddTuple問題と解：分数を表示できません。");
                                            }
                                    }
                                    x = x + 2;
                                    f3++;
                                    break;
                                }
                            case "鍵括弧分数":
                                {
                                    EN分数の表示形式 fShiki = this.mEN各値の表示形式群.ElementAt<EN分数の表示形式>(f3);
                                    EN分数の表示形式 aShiki = this.mEN各値の表示形式群.ElementAt<EN分数の表示形式>(f3);
                                    // Box width is the formatted answer length plus three
                                    // half-width units; for a 3-character answer this is (3+3)*11
                                    // = 66.
                                    int k = (c.GetFraction.ToString(fShiki).Length + 3) * w半;

                                    // Corners are given top-left, bottom-left, bottom-right and
                                    // top-right, spanning from 4 above the row top to 50 below
                                    // that point.
                                    pDrawItems.Add四角形(x初, x, y行開始し分だけ後ろへ - 4, x, y行開始し分だけ後ろへ + y初 * 2 - 4, x + k, y行開始し分だけ後ろへ + y初 * 2 - 4, x + k, y行開始し分だけ後ろへ - 4); //x>y>x>yの四角形を作成。
                                    // The answer is drawn 13 units inside the box; together with
                                    // the later step of k-13, x moves exactly the box width k.
                                    x += w半 + 2;

                                    // The box is always drawn; its answer is drawn only for answer
                                    // sheets, and the width it returns is ignored because the box
                                    // width is fixed.
                                    if (is解答付き)
                                    {
                                        switch (aShiki)
                                        {
                                            case EN分数の表示形式.分数:
                                            case EN分数の表示形式.真分数:
                                            case EN分数の表示形式.仮分数:
                                            case EN分数の表示形式.仮分数と真分数:
                                                pDrawItems.Add分数(f9pt, c.GetFraction, x + 2, y行開始し分だけ後ろへ);
                                                break;
                                            case EN分数の表示形式.帯分数:
                                                pDrawItems.Add帯分数(f9pt, c.GetFraction.ConvertTo帯分数(), x + 2, y行開始し分だけ後ろへ);
                                                break;
                                            case EN分数の表示形式.整数:
                                                pDrawItems.Add指定形式で分数を描画(f9pt, w半, c.GetFraction, x, y行開始し分だけ後ろへ, aShiki);
                                                break;
                                            case EN分数の表示形式.小数:
                                                pDrawItems.AddTuple分数小数(f9pt, c.GetFraction, x + 2, y行開始し分だけ後ろへ);
                                                break;
                                            default:
                                                {
                                                    throw new NotImplementedException(@"AddTuple問題と解：解答を表示できません。");
                                                }
                                        }
                                    }
                                    x += k - w半 - 2;
                                    f3++;
                                    break;
                                }
                            case "[＋]":
                            case "[－]":
                            case "[×]":
                            case "[÷]":
                                {
                                    // Operator boxes are a fixed four half-width units wide (44).
                                    int k = 4 * w半;
                                    pDrawItems.Add四角形(x初, x, y行開始し分だけ後ろへ - 4, x, y行開始し分だけ後ろへ + y初 * 2 - 4, x + k, y行開始し分だけ後ろへ + y初 * 2 - 4, x + k, y行開始し分だけ後ろへ - 4);//x>y>x>yの四角形を作成。
                                    // With integer division, 11/2+2 gives 7; the later step of
                                    // 44-5-2 = 37 brings the total move to 44.
                                    x += w半 / 2 + 2;

                                    if (is解答付き && c.Get記号 != null)
                                    {
                                        switch (c.Get記号)
                                        {
                                            case @"[＋]":
                                                pDrawItems.Add記号文字列(f9pt, @"＋", x, y);
                                                break;
                                            case @"[－]":
                                                pDrawItems.Add記号文字列(f9pt, @"－", x, y);
                                                break;
                                            case @"[×]":
                                                pDrawItems.Add記号文字列(f9pt, @"×", x, y);
                                                break;
                                            case @"[÷]":
                                                pDrawItems.Add記号文字列(f9pt, @"÷", x, y);
                                                break;
                                            default: break;
                                        }
                                    }
                                    x += k - w半 / 2 - 2;
                                    // Operator boxes have no display-format entry, so f3 is not
                                    // advanced here, matching Get問題AsString.
                                    break;
                                }
                            case "Ａ":
                            case "Ｂ":
                            case "Ｃ":
                            case "Ｄ":
                            case "□":
                            case "ａ":
                            case "ｂ":
                            case "ｘ":
                            case "ｙ":
                                {
                                    // Placeholder letters are drawn as text but still take a
                                    // format entry, which keeps f3 in line with the text walks.
                                    x += pDrawItems.Add記号文字列(font問題14用, c.Get記号, x, y);
                                    f3++;
                                    break;
                                }
                            case "＋":
                            case "－":
                            case "×":
                            case "÷":
                            case "＝":
                            case " において ":
                                {
                                    // Plain operators, the equals sign and the joining phrase take
                                    // no format entry.
                                    x += pDrawItems.Add記号文字列(font問題14用, c.Get記号, x, y);
                                    break;
                                }
                            case "(":
                                {
                                    // When some value is not an integer, the tall bracket is drawn
                                    // with 4 units of space before it and the bracket width after
                                    // it.
                                    if (!is分数に小数がない)
                                    {
                                        x = x + 4;
                                        pDrawItems.Add分数の開き括弧(x, y - w符, y初);
                                        x += h括;
                                    }
                                    else
                                    {
                                        // The text form is drawn 2 units to the left, and x is
                                        // then pulled back 8 to tighten the spacing that the
                                        // padded " ( " adds.
                                        x += pDrawItems.Add記号文字列(font問題14用, @" ( ", x - 2, y);
                                        x -= 8;
                                    }

                                    break;
                                }
                            case ")":
                                {
                                    if (!is分数に小数がない)
                                    {
                                        x = x + 2;
                                        // The closing bracket gets 2 units before it and 4 after
                                        // it, mirroring the opening side.
                                        pDrawItems.Add分数の閉じ括弧(x, y - w符, h括, y初);
                                        x = x + h括;
                                        x += 4;
                                    }
                                    else
                                    {
                                        x += pDrawItems.Add記号文字列(font問題14用, @" ) ", x - 2, y);
                                        x -= 8;
                                    }
                                    break;
                                }
                            default:
                                {
                                    // Any other symbol is measured with the half-width and
                                    // full-width character widths and drawn 4 units to the left.
                                    x += pDrawItems.Add文字列Get半角と全角の文字の出力幅(y初, w半, chr全角数字の幅, c.Get記号, x -4, y);
                                    break;
                                }
                        }
                    } //foreach
                    break;

                // Other kinds draw only the question number.
                default:
                    break;
            }
        }

        #endregion


        #endregion

        /// <summary>
        /// Only 数直線 has its own branch in the switches above; None falls to their default branches.
        /// </summary>
        [Serializable]
        [Obfuscation(Exclude = false, ApplyToMembers = false)]
        internal enum EN問題の種類 : int
        {
            None = 0,
            数直線 = 1,
        }
    }
}
