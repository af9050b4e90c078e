/*
 * Turns one arithmetic problem, held as an ordered list of expression elements plus an answer
 * element, into text and into drawing calls. Each value-bearing element takes the next entry of a
 * shared list of display formats, and the last entry is always read for the answer, so every
 * renderer walks the list with the same counter. The problem kind decides which elements are
 * shown, the text placed before the answer, and how the answer text is built. The problem text,
 * the answer text and the combined text are each cached after their first build. Equality and
 * hashing both compare the combined text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

namespace BrabeZa
{
    /// <summary>
    /// Serializable covers every field, including the cached strings. A deserialized copy therefore
    /// returns the cached text without rebuilding it.
    /// </summary>
    [Serializable]
    internal class Question多項式 : ABQuestion作図付き問題, IEquatable<Question多項式>
    {
        /// <summary>
        /// Font size passed for problem elements. Only the answer drawing in AddTuple問題と解 raises it
        /// by 10 for colour printing.
        /// </summary>
        private const int font問題14用 = 12;
        /// <summary>
        /// Full-width character width, passed to the mixed-width text drawer for elements with an
        /// unknown symbol.
        /// </summary>
        private const int chr全角数字の幅 = 20;
        /// <summary>
        /// Half-width character width: it sizes the answer boxes and sets the horizontal offsets
        /// inside them.
        /// </summary>
        private const int chr半角数字の幅 = 11;
        /// <summary>
        /// Line height. Boxes and fraction brackets are drawn twice this tall.
        /// </summary>
        private const int chr半角文字の高さ = 25;
        /// <summary>
        /// Horizontal gap added after the problem number, and on both sides of a drawn answer.
        /// </summary>
        private const int adjust記号 = 4;
        private const int adjust整数の高さ = 12;

        /// <summary>
        /// Problem kind. It selects the element range that is rendered, the text returned by Get等号,
        /// and the way the answer string is assembled.
        /// </summary>
        [SerializableAttribute]
        [System.Reflection.ObfuscationAttribute(Exclude = false, ApplyToMembers = false)]
        internal enum EN問題の種類
        {
            /// <summary>
            /// None has no case in Get等号, so any path that needs the equals text throws for it.
            /// </summary>
            None,
            数式,
            式の変換,
            四角を使った式,
            ｘに代入する,
            ａを求める,
            ｂを求める,
            ｘを求める,
            ｙを求める,
            ａに代入ｂを求める,
            ｘに代入ｙを求める,
        }

        /// <summary>
        /// Elements in written order, which can include "＝". The 数式 kind renders only what comes
        /// before the first "＝".
        /// </summary>
        List<Exp式の要素> mExp問題の要素群;
        /// <summary>
        /// Answer element. Most members read only its fraction, but Str解Enumerator uses its
        /// ToString.
        /// </summary>
        Exp式の要素 mExp解;
        /// <summary>
        /// Cache for Get問題AsString. An empty string means "not built yet", so an empty result would
        /// be rebuilt on every call.
        /// </summary>
        string mStr問題 = string.Empty;
        /// <summary>
        /// Cache for Get問題と解AsString, under the same empty-means-unbuilt rule.
        /// </summary>
        string mStr問題と解 = string.Empty;
        /// <summary>
        /// One format per value-bearing element, read in order. The renderers index it with
        /// ElementAt, so a list that is too short makes them throw ArgumentOutOfRangeException. An
        /// empty list makes the Last() used for the answer format throw InvalidOperationException.
        /// </summary>
        IEnumerable<EN分数の表示形式> mEN各値の表示形式群;
        EN問題の種類 mEN問題の種類;
        /// <summary>
        /// Lazily filled by Get等号.
        /// </summary>
        string str等号;
        /// <summary>
        /// Cache for Get解AsString.
        /// </summary>
        string m解AsString;

        Question多項式() { }
        /// <summary>
        /// ToList and ToArray copy the incoming sequences into new collections. Later changes to
        /// the caller's sequences therefore do not reach this question, although the element
        /// objects themselves are shared.
        /// </summary>
        internal Question多項式(IEnumerable<Exp式の要素> pIEInputExpression, Exp式の要素 pAnswer, IEnumerable<EN分数の表示形式> pEN値の表示形式群, EN問題の種類 pEN問題の種類)
        {
            mExp問題の要素群 = pIEInputExpression.ToList();
            mExp解 = pAnswer;
            mEN各値の表示形式群 = pEN値の表示形式群.ToArray();
            mEN問題の種類 = pEN問題の種類;
        }
        /// <summary>
        /// Shorthand for a plain expression problem of kind 数式.
        /// </summary>
        internal Question多項式(IEnumerable<Exp式の要素> pIEInputExpression, Exp式の要素 pAnswer, IEnumerable<EN分数の表示形式> pEN値の表示形式群)
            : this(pIEInputExpression, pAnswer, pEN値の表示形式群, EN問題の種類.数式)
        { }

        /// <summary>
        /// Text written between the problem and its answer. Example: for ａに代入ｂを求める it is " のとき ｂ＝",
        /// while 数式 and 式の変換 use a bare "＝".
        /// </summary>
        internal string Get等号
        {
            get
            {
                // The text is computed once per instance and then returned from the field.
                if (string.IsNullOrEmpty(str等号))
                {
                    switch (mEN問題の種類)
                    {
                        case EN問題の種類.ａを求める:
                            str等号 = " のとき ａ＝";
                            break;
                        case EN問題の種類.ｘを求める:
                            str等号 = " のとき ｘ＝";
                            break;
                        case EN問題の種類.ｂを求める:
                        case EN問題の種類.ａに代入ｂを求める:
                            str等号 = " のとき ｂ＝";
                            break;
                        case EN問題の種類.ｙを求める:
                        case EN問題の種類.ｘに代入ｙを求める:
                            str等号 = " のとき ｙ＝";
                            break;

                        case EN問題の種類.四角を使った式:
                            str等号 = " のとき □＝";
                            break;
                        case EN問題の種類.式の変換:
                        case EN問題の種類.数式:
                            str等号 = "＝";
                            break;

                        default:
                            // None and any kind without a case land here, and so do all callers
                            // that concatenate or draw the equals text.
                            throw new NotImplementedException(string.Format("Question多項式.Get等号：未登録のEN問題の種類:{0}が使用されました。", mEN問題の種類));
                    }
                }

                return str等号;
            }
        }
        /// <summary>
        /// The answer value as a fraction. Text and drawing both read it.
        /// </summary>
        internal Fraction Get解AsFraction { get { return mExp解.GetFraction; } }

        /// <summary>
        /// Builds the answer text once and caches it. The answer format is always the last entry of
        /// the format list, whatever the problem kind.
        /// </summary>
        internal string Get解AsString
        {
            get
            {
                if (!string.IsNullOrEmpty(m解AsString))
                {
                    return m解AsString;
                }

                EN分数の表示形式 each解の分数形式 = mEN各値の表示形式群.Last();
                int i_repeat = 0;
                switch (mEN問題の種類)
                {                    
                    case EN問題の種類.数式:
                        m解AsString = mExp解.GetFraction.ToString(each解の分数形式);
                        // For 数式 only: when the answer has a mixed-number form and is shown as a
                        // plain fraction, the mixed number is appended in parentheses, giving the
                        // shape value(＝mixed).
                        if (Get解AsFraction.Has帯分数 && each解の分数形式 == EN分数の表示形式.分数)
                        {
                            this.m解AsString += "(" + this.Get等号 + Get解AsFraction.ConvertTo帯分数() + ")";
                        }
                        break;
                    case EN問題の種類.四角を使った式:
                    case EN問題の種類.ａを求める:
                    case EN問題の種類.ｂを求める:
                    case EN問題の種類.ｘを求める:
                    case EN問題の種類.ｙを求める:
                    case EN問題の種類.ａに代入ｂを求める:
                    case EN問題の種類.ｘに代入ｙを求める:
                        m解AsString = mExp解.GetFraction.ToString(each解の分数形式);
                        break;
                    case EN問題の種類.式の変換:
                        // For 式の変換 the answer text repeats the right-hand side of the first "＝",
                        // followed by the equals text and the answer value.
                        IEnumerable<Exp式の要素> iESkiped = mExp問題の要素群.SkipWhile(exp => exp.Get記号 != "＝").Skip(1);
                        StringBuilder sb = new StringBuilder();
                        // The format counter starts at the number of value-bearing symbols left of
                        // "＝", so the right side keeps consuming formats where the left side
                        // stopped. Example: with "Ａ＋Ｂ＝…", the first fraction after "＝" uses format
                        // index 2.
                        i_repeat = mExp問題の要素群.TakeWhile(exp => exp.Get記号 != "＝")
                            .Count(exp => new[] { "分数", "鍵括弧分数", "Ａ", "Ｂ", "Ｃ", "Ｄ", "□", "ａ", "ｂ", "ｘ", "ｙ" }.Contains(exp.Get記号));
                        foreach (Exp式の要素 each in iESkiped)
                        {
                            switch (each.Get記号)
                            {
                                case "分数":
                                    // Only "分数" and "鍵括弧分数" consume a format here; letters on the
                                    // right side are appended as bare symbols without advancing
                                    // the counter.
                                    sb.Append(each.GetFraction.ToString(mEN各値の表示形式群.ElementAt(i_repeat)));
                                    i_repeat++;
                                    break;
                                case "鍵括弧分数":
                                    // Bracketed fractions show their value between "[ " and " ]",
                                    // because this string is the answer and the hidden value is
                                    // revealed.
                                    sb.Append("[ ");
                                    sb.Append(each.GetFraction.ToString(mEN各値の表示形式群.ElementAt(i_repeat)));
                                    i_repeat++;
                                    sb.Append(" ]");
                                    break;
                                case "Ａ":
                                case "Ｂ":
                                case "Ｃ":
                                case "Ｄ":
                                case "ｘ":
                                case "ｙ":
                                case "ａ":
                                case "ｂ":
                                case "□":
                                case "[＋]":
                                case "[－]":
                                case "[×]":
                                case "[÷]":
                                case "＋":
                                case "－":
                                case "×":
                                case "÷":
                                case "(":
                                case ")":
                                case "＝":
                                    sb.Append(each.Get記号);
                                    break;
                                default:
                                    sb.Append(each.Get記号);
                                    break;
                            }
                        }
                        // Result shape for 式の変換: right side, then "＝", then the answer in the last
                        // format.
                        m解AsString = sb.ToString() + this.Get等号 + mExp解.GetFraction.ToString(each解の分数形式);
                        break;
                    default:
                        // Reached only by None, which formats the answer with no prefix.
                        m解AsString = mExp解.GetFraction.ToString(each解の分数形式);
                        break;
                }

                return m解AsString;
            }
        }
        /// <summary>
        /// Builds the problem text once and caches it, ending with the equals text and leaving the
        /// answer out.
        /// </summary>
        internal override string Get問題AsString
        {
            get
            {
                if (!string.IsNullOrEmpty(mStr問題))
                { return mStr問題; }

                // The sequence stays empty for None, which then reaches Get等号 and throws.
                IEnumerable<Exp式の要素> iE計算記号とその値群 = Enumerable.Empty<Exp式の要素>();
                switch (this.mEN問題の種類)
                {
                    case EN問題の種類.数式:
                        // 数式 stops at the first "＝", so anything written after it in the element
                        // list is not shown.
                        iE計算記号とその値群 = mExp問題の要素群.TakeWhile(exp => exp.Get記号 != "＝");
                        break;
                    case EN問題の種類.式の変換:
                    case EN問題の種類.四角を使った式:
                    case EN問題の種類.ａを求める:
                    case EN問題の種類.ｂを求める:
                    case EN問題の種類.ｘを求める:
                    case EN問題の種類.ｙを求める:
                    case EN問題の種類.ａに代入ｂを求める:
                    case EN問題の種類.ｘに代入ｙを求める:
                        iE計算記号とその値群 = mExp問題の要素群;
                        break;
                }

                StringBuilder sb = new StringBuilder();
                int i_repeat = 0;
                // The counter advances on fractions, letters and bracketed fractions alike, so
                // that it stays aligned with the format list even when the letter itself is
                // printed as a symbol.
                foreach (Exp式の要素 each in iE計算記号とその値群)
                {
                    switch (each.Get記号)
                    {
                        case "分数":
                            sb.Append(each.GetFraction.ToString(mEN各値の表示形式群.ElementAt(i_repeat)));
                            i_repeat++;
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
                            sb.Append(each.Get記号);
                            i_repeat++;
                            break;
                        case "鍵括弧分数":
                            // A bracketed fraction is hidden as a fixed-width blank box, but it
                            // still uses up its format slot.
                            sb.Append("[     ]");
                            i_repeat++;
                            break;
                        case "[＋]":
                        case "[－]":
                        case "[×]":
                        case "[÷]":
                            // Operator boxes are blanked the same way but take no format slot.
                            sb.Append("[     ]");
                            break;
                        case "＋":
                        case "－":
                        case "×":
                        case "÷":
                        case "(":
                        case ")":
                        case "＝":
                            sb.Append(each.Get記号);
                            break;
                        default:
                            sb.Append(each.Get記号);
                            break;
                    }
                }
                // Appended after the loop, so for the non-数式 kinds, whose full list includes "＝",
                // the text can contain two equals signs.
                sb.Append(Get等号);

                mStr問題 = sb.ToString();
                return mStr問題;
            }
        }
        /// <summary>
        /// Combined problem-and-answer text. Equals, GetHashCode and ToString all rely on it.
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                if (!string.IsNullOrEmpty(mStr問題と解))
                {
                    return mStr問題と解;
                }

                switch (mEN問題の種類)
                {
                    case EN問題の種類.式の変換:
                        // 式の変換 rebuilds the left side instead of reusing Get問題AsString. Here
                        // letters are printed as their fraction values, while boxes stay blank.
                        IEnumerable<Exp式の要素> iE記号群 = mExp問題の要素群.TakeWhile(exp => exp.Get記号 != "＝");
                        StringBuilder sb = new StringBuilder();
                        int i_repeat = 0;
                        foreach (Exp式の要素 each in iE記号群)
                        {
                            switch (each.Get記号)
                            {
                                case "分数":
                                case "Ａ":
                                case "Ｂ":
                                case "Ｃ":
                                case "Ｄ":
                                case "□":
                                case "ａ":
                                case "ｂ":
                                case "ｘ":
                                case "ｙ":
                                    // Letters go through GetFraction and a format here, unlike in
                                    // Get問題AsString, where they print as symbols.
                                    sb.Append(each.GetFraction.ToString(mEN各値の表示形式群.ElementAt(i_repeat)));
                                    i_repeat++;
                                    break;
                                case "鍵括弧分数":
                                    sb.Append("[     ]");
                                    i_repeat++;
                                    break;
                                case "[＋]":
                                case "[－]":
                                case "[×]":
                                case "[÷]":
                                    sb.Append("[     ]");
                                    break;
                                case "＋":
                                case "－":
                                case "×":
                                case "÷":
                                case "(":
                                case ")":
                                    sb.Append(each.Get記号);
                                    break;
                                default:
                                    sb.Append(each.Get記号);
                                    break;
                            }
                            // This is reassigned on every pass, so the final value holds the whole
                            // left side. If nothing comes before "＝", the field stays empty. Since
                            // Get解AsString already starts with the right side, the result reads
                            // left＝right＝answer.
                            mStr問題と解 = sb.ToString() + this.Get等号 + Get解AsString;
                        }
                        break;
                    case EN問題の種類.数式:
                    case EN問題の種類.四角を使った式:
                    case EN問題の種類.ａを求める:
                    case EN問題の種類.ｂを求める:
                    case EN問題の種類.ｘを求める:
                    case EN問題の種類.ｙを求める:
                    case EN問題の種類.ａに代入ｂを求める:
                    case EN問題の種類.ｘに代入ｙを求める:
                        // For the other kinds the cached problem text, which already ends with the
                        // equals text, is followed by the answer text.
                        mStr問題と解 = Get問題AsString + Get解AsString;
                        break;
                    default:
                        mStr問題と解 = Get問題AsString + Get解AsString;
                        break;
                }
                return mStr問題と解;
            }
        }

        /// <summary>
        /// Concatenates the symbols of the elements returned by the reverse-Polish conversion of
        /// the element list. The result is not cached.
        /// </summary>
        internal string Get問題As逆ポーランド形式
        {
            get
            {
                string str = string.Empty;
                Assist.Foreach(BrabeZa.FractionCalcurator.
                    ConvertTo逆ポーランド形式(mExp問題の要素群), x => str += x.Get記号);

                return string.Format("{0}", str);
            }
        }

        /// <summary>
        /// Uses the combined text, so two equal questions print the same.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Question多項式 : {0} ", Get問題と解AsString);
        }

        /// <summary>
        /// Yields the elements one at a time rather than handing out the list itself.
        /// </summary>
        internal IEnumerable<Exp式の要素> GetExp式の要素群Enumerator()
        {
            foreach (Exp式の要素 item in this.mExp問題の要素群)
            {
                yield return item;
            }
        }
        /// <summary>
        /// Yields the fraction of each value-bearing element, numerator and denominator alike.
        /// Operators, brackets and other letters are skipped.
        /// </summary>
        internal IEnumerable<Fraction> Get分数群Enumerator()
        {
            foreach (Exp式の要素 item in this.mExp問題の要素群)
            {
                // This set leaves out ｂ and ｙ, so those elements yield nothing here, even though
                // the string builders count them.
                switch (item.Get記号)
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
                        yield return item.GetFraction;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Uses the same symbol set as Get分数群Enumerator, so its numerators line up one-to-one with
        /// that method's fractions and with Get分母群Enumerator's denominators.
        /// </summary>
        internal IEnumerable<int> Get分子群Enumerator()
        {
            foreach (Exp式の要素 item in this.mExp問題の要素群)
            {
                switch (item.Get記号)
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
                        yield return item.GetFraction.Get分子;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Denominators, in the same order and over the same symbol set as the numerator
        /// enumerator.
        /// </summary>
        internal IEnumerable<int> Get分母群Enumerator()
        {
            foreach (Exp式の要素 item in this.mExp問題の要素群)
            {
                switch (item.Get記号)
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
                        yield return item.GetFraction.Get分母;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Yields the operators in order, "＝" included. A boxed operator is reported as its plain
        /// sign, so "[×]" yields "×".
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            foreach (Exp式の要素 item in this.mExp問題の要素群)
            {
                switch (item.Get記号)
                {
                    case "＝":
                	case "＋":
                	case "－":
                	case "×":
                	case "÷":
                        yield return item.Get記号;
                        break;
                    case "[＋]":
                        yield return "＋";
                        break;
                    case "[－]":
                        yield return "－";
                        break;
                    case "[×]":
                        yield return "×";
                        break;
                    case "[÷]":
                        yield return "÷";
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Always exactly one string: the answer element's own text.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            yield return this.mExp解.ToString();
        }
        /// <summary>
        /// Yields nothing for this question type.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            yield break;
        }

        /// <summary>
        /// Requires the exact same runtime type, then defers to the typed overload.
        /// </summary>
        public override Boolean Equals(Object otherObject)
        {
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }
            return this.Equals(otherObject as Question多項式);
        }
        /// <summary>
        /// Accepts any question. Anything that is null or not a Question多項式 compares unequal.
        /// </summary>
        public override Boolean Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == default(ABQuestion問題))
            {
                return false;
            }
            Question多項式 typedQuestion = otehrQuestion as Question多項式;
            if (typedQuestion != default(Question多項式))
            {
                return this.Equals(typedQuestion);
            }
            return false;
        }
        /// <summary>
        /// Two questions are equal when their combined problem-and-answer text matches. Different
        /// element lists or formats that render the same text count as equal.
        /// </summary>
        public Boolean Equals(Question多項式 otehrQuestion)
        {
            if (object.ReferenceEquals(otehrQuestion, null))
            {
                return false;
            }

            return (this.Get問題と解AsString == otehrQuestion.Get問題と解AsString);
        }
        /// <summary>
        /// Hashes the same text that Equals compares, so equal questions always hash alike. The
        /// first call builds and caches that text.
        /// </summary>
        public override Int32 GetHashCode()
        {
            return this.Get問題と解AsString.GetHashCode();
        }
        /// <summary>
        /// Two nulls are equal, and exactly one null is unequal. Otherwise text equality decides.
        /// </summary>
        public static Boolean operator ==(Question多項式 pQuestion1, Question多項式 pQuestion12)
        {
            if (object.ReferenceEquals(pQuestion1, null))
            {
                return object.ReferenceEquals(pQuestion12, null);
            }
            if (object.ReferenceEquals(pQuestion12, null))
            {
                return false;
            }
            return pQuestion1.Equals(pQuestion12);
        }
        public static bool operator !=(Question多項式 c1, Question多項式 c2)
        {
            return !(c1 == c2);
        }
        /// <summary>
        /// Lays out the question left to right from the rectangle's top-left corner. Each element
        /// adds its drawn width to the running x. Fractions and boxes are drawn at y, and symbols
        /// one line lower at numAnswer. Answers are drawn only when is解答付き is set.
        /// </summary>
        public override void AddTuple問題と解(Int32 i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷)
        {
            // Colour printing gives 22 instead of 12, and this size is used only for answer
            // drawing; problem elements keep the 12 constant.
            int i_fontSize問題14用 = isColor印刷 ? Question多項式.font問題14用 + 10 : Question多項式.font問題14用;

            int args書き開始のx座標 = 0, args書き開始のy座標 = 0;
            int args全角文字の幅 = chr全角数字の幅; //文字列(数字)
            int args半角文字の幅 = chr半角数字の幅; //文字列(数字・記号)
            int args文字列の高さ = chr半角文字の高さ;

            // numInital lifts the tall brackets above the symbol baseline; numEach is the width
            // reserved for each bracket.
            int numInital = 16, numEach = 10, adjust = 5;

            // With adjust 5, the number is placed at Y+20, fractions at Y+5 and symbols at Y+17.
            args書き開始のy座標 = pRectangle.Y + 15 + adjust;
            int y = pRectangle.Y + adjust; int numAnswer = y + 12;
            // The value returned for the problem number is added to the start x, so that the
            // expression begins after it.
            args書き開始のx座標 = pRectangle.X + (pDrawItems.Addナンバー(i問題番号, pRectangle.X, args書き開始のy座標));
            args書き開始のx座標 += Question多項式.adjust記号; //演算子などは記号として同径の体裁をとる

            // True when every format is 整数, and also when the format list is empty. In that case
            // parentheses are drawn as plain text rather than tall brackets.
            bool is整数問題 = !(this.mEN各値の表示形式群.Any(s => s != EN分数の表示形式.整数));

            EN分数の表示形式 args分数の表示形式;
            EN分数の表示形式 each解の分数形式;
            int i_repeat = 0;
            int varlen鍵括弧分数;

            IEnumerable<Exp式の要素> iE計算記号とその値群 = Enumerable.Empty<Exp式の要素>();
            // The element range matches Get問題AsString: 数式 stops before "＝", other kinds draw the
            // full list, and None draws nothing.
            switch (this.mEN問題の種類)
            {
                case Question多項式.EN問題の種類.数式:
                    iE計算記号とその値群 = mExp問題の要素群.TakeWhile(exp => exp.Get記号 != "＝");
                    break;
                case Question多項式.EN問題の種類.式の変換:
                case Question多項式.EN問題の種類.四角を使った式:
                case Question多項式.EN問題の種類.ａを求める:
                case Question多項式.EN問題の種類.ｂを求める:
                case Question多項式.EN問題の種類.ｘを求める:
                case Question多項式.EN問題の種類.ｙを求める:
                case Question多項式.EN問題の種類.ａに代入ｂを求める:
                case Question多項式.EN問題の種類.ｘに代入ｙを求める:
                    iE計算記号とその値群 = mExp問題の要素群;
                    break;
            }
            foreach (Exp式の要素 each in iE計算記号とその値群)
            {
                switch (each.Get記号)
                {
                    case "分数":
                        // The same format entry serves as both the problem format and the answer
                        // format for this element.
                        args分数の表示形式 = this.mEN各値の表示形式群.ElementAt(i_repeat);
                        each解の分数形式 = this.mEN各値の表示形式群.ElementAt(i_repeat);

                        switch (args分数の表示形式)
                        {
                            case EN分数の表示形式.帯分数:
                                // Fraction drawers start 2 pixels right of x, and the following +=
                                // 2 balances the gap on the right.
                                args書き開始のx座標 += pDrawItems.Add帯分数(Question多項式.font問題14用, each.GetFraction.ConvertTo帯分数(), args書き開始のx座標 + 2, y);
                                break;
                            case EN分数の表示形式.整数:
                                // Integers use a drawer overload that takes no font size.
                                args書き開始のx座標 += pDrawItems.Add指定形式で分数を描画(each.GetFraction, args書き開始のx座標, y, each解の分数形式);
                                break;
                            case EN分数の表示形式.分数:
                            case EN分数の表示形式.真分数:
                            case EN分数の表示形式.仮分数:
                            case EN分数の表示形式.仮分数と真分数:
                                args書き開始のx座標 += pDrawItems.Add分数(Question多項式.font問題14用, each.GetFraction, args書き開始のx座標 + 2, y);
                                break;
                            case EN分数の表示形式.小数:
                                args書き開始のx座標 += pDrawItems.AddTuple分数小数(Question多項式.font問題14用, each.GetFraction, args書き開始のx座標 + 2, y);
                                break;
                            default:
                                // An unlisted format stops the whole drawing with an exception.
                                throw new NotImplementedException("AddTuple問題と解：分数を表示できません。");
                        }
                        args書き開始のx座標 += 2;
                        i_repeat++;
                        break;
                    case "鍵括弧分数":
                        args分数の表示形式 = this.mEN各値の表示形式群.ElementAt(i_repeat);
                        each解の分数形式 = this.mEN各値の表示形式群.ElementAt(i_repeat);

                        // The box width follows the length of the formatted value. Example: a
                        // 3-character value gives (3+3)*11 = 66 pixels, and the box spans y-4 to
                        // y+46.
                        varlen鍵括弧分数 = (each.GetFraction.ToString(args分数の表示形式).Length + 3) * args半角文字の幅;
                        pDrawItems.Add四角形(0, args書き開始のx座標, y - 4, args書き開始のx座標, y + args文字列の高さ * 2 - 4, args書き開始のx座標 + varlen鍵括弧分数, y + args文字列の高さ * 2 - 4, args書き開始のx座標 + varlen鍵括弧分数, y - 4);
                        // x steps inside the box by 13 before any answer is drawn. The later step
                        // of width-13 makes the net advance equal the box width, so following
                        // elements begin just past the right edge.
                        args書き開始のx座標 += args半角文字の幅 + 2;

                        if (is解答付き)
                        {
                            switch (each解の分数形式)
                            {
                                case EN分数の表示形式.帯分数:
                                    pDrawItems.Add帯分数(i_fontSize問題14用, each.GetFraction.ConvertTo帯分数(), args書き開始のx座標 + 2, y);
                                    break;
                                case EN分数の表示形式.整数:
                                    pDrawItems.Add指定形式で分数を描画(i_fontSize問題14用, args半角文字の幅, each.GetFraction, args書き開始のx座標, y, each解の分数形式);
                                    break;
                                case EN分数の表示形式.分数:
                                case EN分数の表示形式.真分数:
                                case EN分数の表示形式.仮分数:
                                case EN分数の表示形式.仮分数と真分数:
                                    pDrawItems.Add分数(i_fontSize問題14用, each.GetFraction, args書き開始のx座標 + 2, y);
                                    break;
                                case EN分数の表示形式.小数:
                                    pDrawItems.AddTuple分数小数(i_fontSize問題14用, each.GetFraction, args書き開始のx座標 + 2, y);
                                    break;
                                default:
                                    throw new NotImplementedException("AddTuple問題と解：解答を表示できません。");
                            }
                        }
                        args書き開始のx座標 += varlen鍵括弧分数 - args半角文字の幅 - 2;
                        i_repeat++;
                        break;
                    case "[＋]":
                    case "[－]":
                    case "[×]":
                    case "[÷]":
                        // Operator boxes are a fixed 44 pixels wide. They step 5+2 = 7 inward
                        // (half of 11 is 5 in integer division) and later 44-7 = 37 more, for a
                        // net advance of 44.
                        varlen鍵括弧分数 = 4 * args半角文字の幅;
                        pDrawItems.Add四角形(0, args書き開始のx座標, y - 4, args書き開始のx座標, y + args文字列の高さ * 2 - 4, args書き開始のx座標 + varlen鍵括弧分数, y + args文字列の高さ * 2 - 4, args書き開始のx座標 + varlen鍵括弧分数, y - 4);
                        args書き開始のx座標 += args半角文字の幅 / 2 + 2;

                        if (is解答付き)
                        {
                            switch (each.Get記号)
                            {
                                case "[＋]":
                                    // The answer operator is placed on the symbol line, not at the
                                    // fraction line.
                                    pDrawItems.Add記号文字列(i_fontSize問題14用, "＋", args書き開始のx座標, numAnswer);
                                    break;
                                case "[－]":
                                    pDrawItems.Add記号文字列(i_fontSize問題14用, "－", args書き開始のx座標, numAnswer);
                                    break;
                                case "[×]":
                                    pDrawItems.Add記号文字列(i_fontSize問題14用, "×", args書き開始のx座標, numAnswer);
                                    break;
                                case "[÷]":
                                    pDrawItems.Add記号文字列(i_fontSize問題14用, "÷", args書き開始のx座標, numAnswer);
                                    break;
                            }
                        }
                        args書き開始のx座標 += varlen鍵括弧分数 - args半角文字の幅 / 2 - 2;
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
                        // Letters advance the format counter without reading their format, which
                        // keeps later fractions on the right entry.
                        args書き開始のx座標 += pDrawItems.Add記号文字列(Question多項式.font問題14用, each.Get記号, args書き開始のx座標, numAnswer);
                        i_repeat++;
                        break;
                    case "＋":
                    case "－":
                    case "×":
                    case "÷":
                    case "＝":
                    case " において ":
                        // These symbols, " において " among them, never touch the format counter.
                        args書き開始のx座標 += pDrawItems.Add記号文字列(Question多項式.font問題14用, each.Get記号, args書き開始のx座標, numAnswer);
                        break;
                    case "(":
                        // When fractions are present, a drawn bracket framed by 4 pixels before it
                        // and numEach after it replaces the text parenthesis.
                        if (!is整数問題)
                        {
                            args書き開始のx座標 += 4;
                            pDrawItems.Add分数の開き括弧(args書き開始のx座標, numAnswer - numInital, args文字列の高さ);
                            args書き開始のx座標 += numEach;
                        }
                        else
                        {
                            args書き開始のx座標 += pDrawItems.Add記号文字列(Question多項式.font問題14用, " ( ", args書き開始のx座標 - 2, numAnswer);
                            // Text parentheses are drawn with surrounding spaces from x-2 and then
                            // pulled back 8 pixels, which tightens the spacing.
                            args書き開始のx座標 -= 8;
                            break;
                        }
                        break;
                    case ")":
                        if (!is整数問題)
                        {
                            args書き開始のx座標 += 2;
                            pDrawItems.Add分数の閉じ括弧(args書き開始のx座標, numAnswer - numInital, numEach, args文字列の高さ);
                            args書き開始のx座標 += numEach;
                            args書き開始のx座標 += 4;
                        }
                        else
                        {
                            args書き開始のx座標 += pDrawItems.Add記号文字列(Question多項式.font問題14用, " ) ", args書き開始のx座標 - 2, numAnswer);
                            args書き開始のx座標 -= 8;
                            break;
                        }
                        break;
                    default:
                        // Any other symbol goes through the mixed-width text drawer, which
                        // receives both character widths and starts 4 pixels to the left.
                        args書き開始のx座標 += pDrawItems.Add文字列Get半角と全角の文字の出力幅(args文字列の高さ, args半角文字の幅, args全角文字の幅, each.Get記号, args書き開始のx座標 - 4, numAnswer);
                        break;
                }
            }

            // The equals text is drawn after the expression. For 式の変換 the full list already
            // includes "＝" and the right side, and this adds the second "＝".
            switch (this.mEN問題の種類)
            {
                case EN問題の種類.数式:
                case EN問題の種類.式の変換:
                    args書き開始のx座標 += pDrawItems.Add記号文字列(Question多項式.font問題14用, this.Get等号, args書き開始のx座標, numAnswer);
                    if (is解答付き)
                    {
                        // The answer format is the last list entry, as in Get解AsString.
                        each解の分数形式 = this.mEN各値の表示形式群.Last();
                        args書き開始のx座標 += Question多項式.adjust記号 * 1;
                        switch (each解の分数形式)
                        {
                            case EN分数の表示形式.小数:
                                // The decimal case and the default case make the same call; only
                                // the default case continues to the mixed-number check below.
                                args書き開始のx座標 += pDrawItems.Add指定形式で分数を描画(i_fontSize問題14用, args半角文字の幅, this.Get解AsFraction, args書き開始のx座標, y, each解の分数形式);
                                break;
                            default:
                                args書き開始のx座標 += pDrawItems.Add指定形式で分数を描画(i_fontSize問題14用, args半角文字の幅, this.Get解AsFraction, args書き開始のx座標, y, each解の分数形式);
                                // Mirrors the string form: when the answer has a mixed-number
                                // form, a bracketed "＝ mixed number" is drawn after it. This
                                // happens whatever the chosen format except decimal.
                                if (Get解AsFraction.Has帯分数)
                                {
                                    pDrawItems.Add分数の開き括弧(args書き開始のx座標, numAnswer - numInital, args文字列の高さ);
                                    args書き開始のx座標 += numEach;
                                    args書き開始のx座標 += pDrawItems.Add記号文字列(Question多項式.font問題14用, this.Get等号, args書き開始のx座標, numAnswer);
                                    args書き開始のx座標 += pDrawItems.Add帯分数(i_fontSize問題14用, Get解AsFraction.ConvertTo帯分数(), args書き開始のx座標 + 2, y);
                                    args書き開始のx座標 += 2;
                                    pDrawItems.Add分数の閉じ括弧(args書き開始のx座標, numAnswer - numInital, numEach, args文字列の高さ);
                                }
                                break;
                        }
                        args書き開始のx座標 += Question多項式.adjust記号 * 1;
                    }
                    break;
                case EN問題の種類.ａを求める:
                case EN問題の種類.ｂを求める:
                case EN問題の種類.ｘを求める:
                case EN問題の種類.ｙを求める:
                case EN問題の種類.ａに代入ｂを求める:
                case EN問題の種類.ｘに代入ｙを求める:
                case EN問題の種類.四角を使った式:
                    // These kinds draw their " のとき …＝" text and then, if requested, only the
                    // answer in the last format.
                    args書き開始のx座標 += pDrawItems.Add記号文字列(Question多項式.font問題14用, this.Get等号, args書き開始のx座標, numAnswer);

                    if (is解答付き)
                    {
                        each解の分数形式 = this.mEN各値の表示形式群.Last();
                        args書き開始のx座標 += Question多項式.adjust記号 * 1;
                        // The answer is padded by the symbol gap on both sides, as in the 数式
                        // branch.
                        args書き開始のx座標 += pDrawItems.Add指定形式で分数を描画(i_fontSize問題14用, args半角文字の幅, this.Get解AsFraction, args書き開始のx座標, y, each解の分数形式);
                        args書き開始のx座標 += Question多項式.adjust記号 * 1;
                    }
                    break;
                default:
                    break;
            }

        }
    }
}
