/*
 * Builds the drawing commands for blank printable sheets: ます計算 drill grids, graph paper, 算数
 * squared paper, four-line English ruling, picture-diary and kanji grids, and A4 landscape
 * manuscript paper. The constructor fixes a paper type from EN数と計算の条件 and, for drill grids, row
 * and column counts. Get問題AsString turns the type into a display label, and ToString, Equals and
 * GetHashCode all rest on that label. A caller passes a rectangle and a DrawItems to AddTuple問題と解,
 * which shifts the rectangle for some families and hands it to one private drawing method per
 * family. Each of those methods reads the paper type again to choose cell sizes and integer line
 * codes, then appends lines, dashed lines, rectangles and labels to pDrawItems, truncating double
 * positions to int as it goes.
 */
namespace BrabeZa
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// The instance state is the three fields below, which are set only in the constructors, so a
    /// sheet's drawing and its equality do not change after it is built.
    /// </summary>
    [Serializable]
    internal class Paper各種用紙出力 : ABQuestion作図付き問題, IEquatable<Paper各種用紙出力>
    {
        /// <summary>
        /// Passed in the code slot of Add線分 like the other constants; only the drill grid uses it,
        /// for its header lines and its closing borders.
        /// </summary>
        private const int i線幅2 = 200;

        /// <summary>
        /// Solid line codes for the grey sheets. The drawing methods only choose among these
        /// integers; turning a code into a pen is left to DrawItems.
        /// </summary>
        private const int i線色DimGray = 1111;

        private const int i線色DarkGray = 1112;

        private const int i線色Silver = 1113;

        private const int i線色Gainsboro = 1114;

        /// <summary>
        /// Dash codes. i破線Silver is the second line of every English set; i破線Gainsboro draws the
        /// centre dashes of the diary grid and is the dash code of the grey manuscript sheets.
        /// </summary>
        private const int i破線Silver = 3333;

        private const int i破線Gainsboro = 3334;

        /// <summary>
        /// Shared 15-unit offset: it moves the drill grid and the Add絵日記用紙 band down, indents the
        /// English ruling and moves the manuscript grid right.
        /// </summary>
        private const int i図形マージン15 = 15;

        /// <summary>
        /// Used only in Add絵日記用紙, where i図形マージン9 + 3 sets the gap under the picture box.
        /// </summary>
        private const int i図形マージン9 = 9;

        /// <summary>
        /// Blue family codes: 濃 for frames and outer lines, the plain code for fifth lines, grid
        /// lines and mark lines, 淡 for the finest graph lines, and i破線Aqua as the dash code of blue
        /// manuscript paper.
        /// </summary>
        private const int i線色Aqua濃 = 1121;

        private const int i線色Aqua = 1122;

        private const int i線色Aqua淡 = 1123;

        private const int i破線Aqua = 1124;

        /// <summary>
        /// Red family codes, used in the same roles as the blue ones by red graph and manuscript
        /// paper; i線色Pink is also the third line of every English set.
        /// </summary>
        private const int i線色Pink濃 = 1131;

        private const int i線色Pink = 1132;

        private const int i線色Pink淡 = 1133;

        private const int i破線Pink = 1134;

        /// <summary>
        /// Green family codes, used in the same roles as the blue ones by green graph and
        /// manuscript paper.
        /// </summary>
        private const int i線色Green濃 = 1141;

        private const int i線色Green = 1142;

        private const int i線色Green淡 = 1143;

        private const int i破線Green = 1144;

        /// <summary>
        /// Drill grid row count. Only AddTupleます計算用紙 and Getマス縦Count read it; the grid draws this
        /// many rows plus one header row.
        /// </summary>
        private int mマス縦Count;

        /// <summary>
        /// Drill grid column count, used the same way; each column is 48 units wide, plus one
        /// header column.
        /// </summary>
        private int mマス横Count;

        /// <summary>
        /// The paper type. It selects the label, the family method, the cell size and the line
        /// codes, which is why every drawing method switches on it again.
        /// </summary>
        private EN数と計算の条件 mEN数と計算の条件;

        /// <summary>
        /// 問題 作図付きとそうでないもの
        /// </summary>
        /// <param name="pマス縦Count"></param>
        /// <param name="pマス横Count"></param>
        /// <param name="pEN図形の問題の条件"></param>
        internal Paper各種用紙出力(int pマス縦Count, int pマス横Count, EN数と計算の条件 pEN図形の問題の条件)
        {
            // The counts are stored as given, with no range checks; they affect only the drill
            // grid.
            mマス縦Count = pマス縦Count;
            mマス横Count = pマス横Count;

            mEN数と計算の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// 問題
        /// </summary>
        /// <param name="pEN図形の問題の条件"></param>
        internal Paper各種用紙出力(EN数と計算の条件 pEN図形の問題の条件)
        {
            mマス縦Count = 0;
            mマス横Count = 0;

            mEN数と計算の条件 = pEN図形の問題の条件;
        }

        /// <summary>
        /// Read-only view of the row count; there is no setter, so it stays as constructed.
        /// </summary>
        internal int Getマス縦Count
        {
            get
            {
                return mマス縦Count;
            }
        }

        internal int Getマス横Count
        {
            get
            {
                return mマス横Count;
            }
        }

        /// <summary>
        /// A blank sheet has no problem-and-answer text, so this is always empty.
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the label for the paper type. ToString wraps it, and Equals and GetHashCode
        /// compare that text, so two types with the same label count as the same sheet. Several
        /// labels end in a space, and that space is part of the comparison.
        /// </summary>
        internal override string Get問題AsString
        {
            get
            {
                switch (mEN数と計算の条件)
                {
                    // The drill labels give rows × columns in the same order as the enum names,
                    // but the grid drawn takes its size from the stored counts, not from this
                    // label.
                    case EN数と計算の条件.用紙N701Nます計算用紙N縦10横10NLavenderBlush:
                        return "ます計算用紙 10×10";
                    case EN数と計算の条件.用紙N702Nます計算用紙N縦9横9NLavenderBlush:
                        return "ます計算用紙 9×9";
                    case EN数と計算の条件.用紙N703Nます計算用紙N縦7横9:
                        return "ます計算用紙 7×9";
                    case EN数と計算の条件.用紙N704Nます計算用紙N縦7横7:
                        return "ます計算用紙 7×7";
                    case EN数と計算の条件.用紙N705Nます計算用紙N縦5横9:
                        return "ます計算用紙 5×9";
                    case EN数と計算の条件.用紙N707Nます計算用紙N縦5横5:
                        return "ます計算用紙 5×5";
                    case EN数と計算の条件.用紙N706Nます計算用紙N縦3横9:
                        return "ます計算用紙 3×9";

                    // Labelled graph labels keep a trailing space; the coloured ones name grey,
                    // blue, red or green, matching the codes that AddTuple方眼紙 picks for them.
                    case EN数と計算の条件.用紙N711N方眼紙Nラベル付きN10mmNマスNV線:
                        return "方眼紙 ラベル付き 10mm罫 ";
                    case EN数と計算の条件.用紙N712N方眼紙Nラベル付きN7mmNマスNV線:
                        return "方眼紙 ラベル付き 7mm罫 ";
                    case EN数と計算の条件.用紙N713N方眼紙Nラベル付きN5mmNマスNV線:
                        return "方眼紙 ラベル付き 5mm罫 ";
                    case EN数と計算の条件.用紙N714N方眼紙N10mmNマスNV線灰:
                        return "方眼紙 10mm罫 灰";
                    case EN数と計算の条件.用紙N715N方眼紙N10mmNマスNV線青:
                        return "方眼紙 10mm罫 青";
                    case EN数と計算の条件.用紙N716N方眼紙N10mmNマスNV線赤:
                        return "方眼紙 10mm罫 赤";
                    case EN数と計算の条件.用紙N717N方眼紙N10mmNマスNV線緑:
                        return "方眼紙 10mm罫 緑";
                    case EN数と計算の条件.用紙N718N方眼紙N7mmNマスNV線灰:
                        return "方眼紙 7mm罫 灰";
                    case EN数と計算の条件.用紙N719N方眼紙N7mmNマスNV線青:
                        return "方眼紙 7mm罫 青";
                    case EN数と計算の条件.用紙N720N方眼紙N7mmNマスNV線赤:
                        return "方眼紙 7mm罫 赤";
                    case EN数と計算の条件.用紙N721N方眼紙N7mmNマスNV線緑:
                        return "方眼紙 7mm罫 緑";
                    case EN数と計算の条件.用紙N722N方眼紙N5mmNマスNV線灰:
                        return "方眼紙 5mm罫 灰";
                    case EN数と計算の条件.用紙N723N方眼紙N5mmNマスNV線青:
                        return "方眼紙 5mm罫 青";
                    case EN数と計算の条件.用紙N724N方眼紙N5mmNマスNV線赤:
                        return "方眼紙 5mm罫 赤";
                    case EN数と計算の条件.用紙N725N方眼紙N5mmNマスNV線緑:
                        return "方眼紙 5mm罫 緑";

                    case EN数と計算の条件.用紙N731Nラベル付きN18mmNマスNV線:
                        return "算数用紙 ラベル付き 18mm罫 ";
                    case EN数と計算の条件.用紙N732Nラベル付きN15mmNマスNV線:
                        return "算数用紙 ラベル付き 15mm罫 ";
                    case EN数と計算の条件.用紙N733Nラベル付きN12mmNマスNV線:
                        return "算数用紙 ラベル付き 12mm罫 ";
                    case EN数と計算の条件.用紙N734N算数用紙N18mmNマスNV線灰:
                        return "算数用紙 18mm罫 灰";
                    case EN数と計算の条件.用紙N735N算数用紙N18mmNマスNV線青:
                        return "算数用紙 18mm罫 青";
                    case EN数と計算の条件.用紙N736N算数用紙N15mmNマスNV線灰:
                        return "算数用紙 15mm罫 灰";
                    case EN数と計算の条件.用紙N737N算数用紙N15mmNマスNV線青:
                        return "算数用紙 15mm罫 青";
                    case EN数と計算の条件.用紙N738N算数用紙N12mmNマスNV線灰:
                        return "算数用紙 12mm罫 灰";
                    case EN数と計算の条件.用紙N739N算数用紙N12mmNマスNV線青:
                        return "算数用紙 12mm罫 青";
                    // The sizes in these English labels are text only; AddTuple英語用紙 takes its
                    // spacing from the enum value, not from this string.
                    case EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段:
                        return "英語罫ラベル付き 4mm ";
                    case EN数と計算の条件.用紙N742N英罫11mmラベル付きN11段:
                        return "英語罫ラベル付き 3.5mm ";
                    case EN数と計算の条件.用紙N743N英罫9mmラベル付きN12段:
                        return "英語罫ラベル付き 2mm ";
                    case EN数と計算の条件.用紙N744N英罫12mmN11段NSilver:
                        return "英語罫 4mm 11段";
                    case EN数と計算の条件.用紙N745N英罫11mmN12段NSilver:
                        return "英語罫 3.5mm 12段";
                    case EN数と計算の条件.用紙N746N英罫9mmN13段NSilver:
                        return "英語罫 3mm 13段";
                    case EN数と計算の条件.用紙N751N絵日記１マスなし:
                        return "絵日記１マスなし";
                    case EN数と計算の条件.用紙N752N絵日記２:
                        return "絵日記２";
                    case EN数と計算の条件.用紙N753N漢字練習14mm罫N１段組:
                        return "漢字 14mm罫 １段組・A4縦";
                    case EN数と計算の条件.用紙N754N漢字練習14mm罫N２段組:
                        return "漢字 14mm罫 ２段組・A4縦";
                    case EN数と計算の条件.用紙N755N漢字練習14mm罫N３段組:
                        return "漢字 14mm罫 ３段組・A4縦";

                    case EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い:
                        return "国語 21mm 9×10・A4横 120字詰 灰";
                    case EN数と計算の条件.用紙N762N国語原稿用紙N21mmN９Ｘ１０N青NA4横使い:
                        return "国語 21mm 9×10・A4横 120字詰 青";
                    case EN数と計算の条件.用紙N763N国語原稿用紙N21mmN９Ｘ１０N赤NA4横使い:
                        return "国語 21mm 9×10・A4横 120字詰 赤";
                    case EN数と計算の条件.用紙N764N国語原稿用紙N21mmN９Ｘ１０N緑NA4横使い:
                        return "国語 21mm 9×10・A4横 120字詰 緑";

                    case EN数と計算の条件.用紙N765N国語原稿用紙N18mmN１０Ｘ１２N灰NA4横使い:
                        return "国語 18mm 10×12・A4横 120字詰 灰";
                    case EN数と計算の条件.用紙N766N国語原稿用紙N18mmN１０Ｘ１２N青NA4横使い:
                        return "国語 18mm 10×12・A4横 120字詰 青";
                    case EN数と計算の条件.用紙N767N国語原稿用紙N18mmN１０Ｘ１２N赤NA4横使い:
                        return "国語 18mm 10×12・A4横 120字詰 赤";
                    case EN数と計算の条件.用紙N768N国語原稿用紙N18mmN１０Ｘ１２N緑NA4横使い:
                        return "国語 18mm 10×12・A4横 120字詰 緑";

                    case EN数と計算の条件.用紙N769N国語原稿用紙N14mmN１３ｘ１５N灰NA4横使い:
                        return "国語 14mm 13×15・A4横 195字詰 灰";
                    case EN数と計算の条件.用紙N770N国語原稿用紙N14mmN１３ｘ１５N青NA4横使い:
                        return "国語 14mm 13×15・A4横 195字詰 青";
                    case EN数と計算の条件.用紙N771N国語原稿用紙N14mmN１３ｘ１５N赤NA4横使い:
                        return "国語 14mm 13×15・A4横 195字詰 赤";
                    case EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い:
                        return "国語 14mm 13×15・A4横 195字詰 緑";

                    // All four colours return one label, unlike the 21, 18 and 14mm groups above,
                    // so grey and blue 20 × 20 sheets give the same ToString and are equal under
                    // Equals.
                    case EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い:
                    case EN数と計算の条件.用紙N782N国語原稿用紙N12mmN２０ｘ２０N青NA4横使い:
                    case EN数と計算の条件.用紙N783N国語原稿用紙N12mmN２０Ｘ２０N赤NA4横使い:
                    case EN数と計算の条件.用紙N784N国語原稿用紙N12mmN２０ｘ２０N緑NA4横使い:
                        return "原稿用紙 12mm 20×20・A4横 400字詰";

                    // The four 15 × 16 colours likewise share a label and compare equal.
                    case EN数と計算の条件.用紙N785N国語原稿用紙N9mmN１５Ｘ１６N灰NA4横使い:
                    case EN数と計算の条件.用紙N786N国語原稿用紙N9mmN１５Ｘ１６N青NA4横使い:
                    case EN数と計算の条件.用紙N787N国語原稿用紙N9mmN１５Ｘ１６N赤NA4横使い:
                    case EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い:
                        return "原稿用紙 9mm 15×16・A4横 240字詰";

                    // Any type not named above lands here; AddTuple問題と解 draws such types as drill
                    // grids.
                    default:
                        return "Paper各種用紙";
                }
            }
        }

        /// <summary>
        /// The format here is part of the equality key: changing it changes Equals and GetHashCode
        /// for every instance.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[Paper各種用紙]：{0}", this.Get問題AsString);
        }

        /// <summary>
        /// A sheet has no operators, so enumerating them throws NotSupportedException instead of
        /// yielding an empty sequence.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// There are no problem values either; this throws, while Str解Enumerator yields nothing.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 用紙には解答がないので何も返さない。
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            // The yield break makes this an iterator, so callers get an empty sequence rather than
            // null.
            yield break;
        }

        /// <summary>
        /// The runtime types must match exactly, so an instance of a derived type is never equal to
        /// a plain Paper各種用紙出力 here.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            else
            {
                // The type check above means the cast succeeds, so the typed overload receives a
                // non-null argument.
                return this.Equals(otherObject as Paper各種用紙出力);
            }
        }

        /// <summary>
        /// Overrides the base question comparison; a question of any other kind is never equal to a
        /// sheet.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrPaper)
        {
            if (otehrPaper == null)
            {
                return false;
            }
            else
            {
                // The as cast yields null for other question classes, and that case returns false
                // just below.
                Paper各種用紙出力 p = otehrPaper as Paper各種用紙出力;
                if (p == null)
                {
                    return false;
                }
                else
                {
                    return this.Equals(p);
                }
            }
        }

        /// <summary>
        /// Strongly typed comparison that the other two Equals overloads and operator == all end up
        /// calling.
        /// </summary>
        public bool Equals(Paper各種用紙出力 otehrPaper)
        {
            if (otehrPaper == null)
            {
                return false;
            }
            else
            {
                // Equality compares the ToString text, which holds only the display name. Two
                // instances with different cell counts but the same paper type are equal, and
                // types that reach the default name are all equal to each other.
                return string.Equals(this.ToString(), otehrPaper.ToString());
            }
        }

        public override int GetHashCode()
        {
            // The hash uses the same string as Equals so that equal instances hash alike; change
            // both together.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// The object casts make the null checks reference comparisons, so they do not call this
        /// operator again and recurse.
        /// </summary>
        public static bool operator ==(Paper各種用紙出力 pQuestion1, Paper各種用紙出力 pQuestion2)
        {
            if (!((object)pQuestion1 == null))
            {
                if ((object)pQuestion2 == null)
                {
                    return false;
                }
                else
                {
                    return pQuestion1.Equals(pQuestion2);
                }
            }
            else
            {
                // Two nulls are equal; null against a non-null is not.
                return (object)pQuestion2 == null;
            }
        }

        /// <summary>
        /// Defined through ==, so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(Paper各種用紙出力 pQuestion1, Paper各種用紙出力 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        /// <summary>
        /// Entry point for drawing a sheet into pRectangle. It builds two variants of the rectangle
        /// and passes one of them, or pRectangle itself, to the method for the current paper
        /// family. For Y = 119 and Height = 600, 位置調整せず starts at 159 and 位置調整 starts at 79 with
        /// height 680; for any other Y they start at Y and Y − 80.
        /// </summary>
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, bool isColor印刷)
        {
            // A band starting at Y 119 is pushed down 40 units; every other band keeps its
            // position.
            int i図形調整 = pRectangle.Y == 119 ? 40 : 0;
            // Same size as pRectangle, with only the Y shift applied. The labelled graph and math
            // sheets and the picture diaries use it.
            Rectangle pRectangle位置調整せず = new Rectangle(pRectangle.X, pRectangle.Y + i図形調整, pRectangle.Width, pRectangle.Height);
            // This variant starts 80 units higher and is 80 units taller, so the same bottom edge
            // gets room for extra rows above it.
            Rectangle pRectangle位置調整 = new Rectangle(pRectangle.X, pRectangle.Y - 80 + i図形調整, pRectangle.Width, pRectangle.Height + 80);


            // Every type reaches exactly one drawing call; unlisted values fall through to the
            // drill grid at the end.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N714N方眼紙N10mmNマスNV線灰:
                case EN数と計算の条件.用紙N715N方眼紙N10mmNマスNV線青:
                case EN数と計算の条件.用紙N716N方眼紙N10mmNマスNV線赤:
                case EN数と計算の条件.用紙N717N方眼紙N10mmNマスNV線緑:
                case EN数と計算の条件.用紙N718N方眼紙N7mmNマスNV線灰:
                case EN数と計算の条件.用紙N719N方眼紙N7mmNマスNV線青:
                case EN数と計算の条件.用紙N720N方眼紙N7mmNマスNV線赤:
                case EN数と計算の条件.用紙N721N方眼紙N7mmNマスNV線緑:
                case EN数と計算の条件.用紙N722N方眼紙N5mmNマスNV線灰:
                case EN数と計算の条件.用紙N723N方眼紙N5mmNマスNV線青:
                case EN数と計算の条件.用紙N724N方眼紙N5mmNマスNV線赤:
                case EN数と計算の条件.用紙N725N方眼紙N5mmNマスNV線緑:
                    // Unlabelled graph paper in all three sizes and four colours gets the taller
                    // rectangle that starts 80 higher.
                    this.AddTuple方眼紙(pRectangle位置調整, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N734N算数用紙N18mmNマスNV線灰:
                case EN数と計算の条件.用紙N735N算数用紙N18mmNマスNV線青:
                case EN数と計算の条件.用紙N736N算数用紙N15mmNマスNV線灰:
                case EN数と計算の条件.用紙N737N算数用紙N15mmNマスNV線青:
                case EN数と計算の条件.用紙N738N算数用紙N12mmNマスNV線灰:
                case EN数と計算の条件.用紙N739N算数用紙N12mmNマスNV線青:
                    // Unlabelled math paper uses the same taller rectangle.
                    this.Add算数用紙(pRectangle位置調整, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い:
                case EN数と計算の条件.用紙N762N国語原稿用紙N21mmN９Ｘ１０N青NA4横使い:
                case EN数と計算の条件.用紙N763N国語原稿用紙N21mmN９Ｘ１０N赤NA4横使い:
                case EN数と計算の条件.用紙N764N国語原稿用紙N21mmN９Ｘ１０N緑NA4横使い:
                case EN数と計算の条件.用紙N765N国語原稿用紙N18mmN１０Ｘ１２N灰NA4横使い:
                case EN数と計算の条件.用紙N766N国語原稿用紙N18mmN１０Ｘ１２N青NA4横使い:
                case EN数と計算の条件.用紙N767N国語原稿用紙N18mmN１０Ｘ１２N赤NA4横使い:
                case EN数と計算の条件.用紙N768N国語原稿用紙N18mmN１０Ｘ１２N緑NA4横使い:
                case EN数と計算の条件.用紙N769N国語原稿用紙N14mmN１３ｘ１５N灰NA4横使い:
                case EN数と計算の条件.用紙N770N国語原稿用紙N14mmN１３ｘ１５N青NA4横使い:
                case EN数と計算の条件.用紙N771N国語原稿用紙N14mmN１３ｘ１５N赤NA4横使い:
                case EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い:
                case EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い:
                case EN数と計算の条件.用紙N782N国語原稿用紙N12mmN２０ｘ２０N青NA4横使い:
                case EN数と計算の条件.用紙N783N国語原稿用紙N12mmN２０Ｘ２０N赤NA4横使い:
                case EN数と計算の条件.用紙N784N国語原稿用紙N12mmN２０ｘ２０N緑NA4横使い:
                case EN数と計算の条件.用紙N785N国語原稿用紙N9mmN１５Ｘ１６N灰NA4横使い:
                case EN数と計算の条件.用紙N786N国語原稿用紙N9mmN１５Ｘ１６N青NA4横使い:
                case EN数と計算の条件.用紙N787N国語原稿用紙N9mmN１５Ｘ１６N赤NA4横使い:
                case EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い:
                    // All twenty manuscript types share one method, which centres its grid inside
                    // the taller rectangle.
                    this.AddTuple原稿用紙A4横使い(pRectangle位置調整, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N744N英罫12mmN11段NSilver:
                case EN数と計算の条件.用紙N745N英罫11mmN12段NSilver:
                case EN数と計算の条件.用紙N746N英罫9mmN13段NSilver:
                    // Unlabelled English ruling, which draws 11 to 13 sets, also uses the taller
                    // rectangle.
                    this.AddTuple英語用紙(pRectangle位置調整, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N711N方眼紙Nラベル付きN10mmNマスNV線:
                case EN数と計算の条件.用紙N712N方眼紙Nラベル付きN7mmNマスNV線:
                case EN数と計算の条件.用紙N713N方眼紙Nラベル付きN5mmNマスNV線:
                    // The labelled graph sheets keep their height and take only the Y shift.
                    this.AddTuple方眼紙(pRectangle位置調整せず, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N731Nラベル付きN18mmNマスNV線:
                case EN数と計算の条件.用紙N732Nラベル付きN15mmNマスNV線:
                case EN数と計算の条件.用紙N733Nラベル付きN12mmNマスNV線:
                    // The labelled math sheets are handled the same way as the labelled graph
                    // sheets.
                    this.Add算数用紙(pRectangle位置調整せず, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N751N絵日記１マスなし:
                case EN数と計算の条件.用紙N752N絵日記２:
                    // The picture diaries take the shifted rectangle; Add絵日記用紙 then splits it into
                    // a picture half and a writing half.
                    this.Add絵日記用紙(pRectangle位置調整せず, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N753N漢字練習14mm罫N１段組:
                case EN数と計算の条件.用紙N754N漢字練習14mm罫N２段組:
                case EN数と計算の条件.用紙N755N漢字練習14mm罫N３段組:
                    // The kanji types use the unmoved rectangle. In Add絵日記用紙 they skip the
                    // lower-half split, so the ruling fills the whole band.
                    this.Add絵日記用紙(pRectangle, ref pDrawItems);
                    break;

                case EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段:
                case EN数と計算の条件.用紙N742N英罫11mmラベル付きN11段:
                case EN数と計算の条件.用紙N743N英罫9mmラベル付きN12段:
                    // The labelled English types use the unmoved rectangle, and AddTuple英語用紙 draws
                    // only one four-line set for them.
                    this.AddTuple英語用紙(pRectangle, ref pDrawItems);
                    break;

                default:
                    // Any type not listed above, including the ます計算 types, is drawn as a drill
                    // grid moved down by i図形マージン15.
                    this.AddTupleます計算用紙(new Rectangle(pRectangle.X, (pRectangle.Y + i図形マージン15), pRectangle.Width, pRectangle.Height), ref pDrawItems);
                    break;
            }
        }




        /// <summary>
        /// 英語用紙
        /// </summary>
        /// <param name="pRectangle"></param>
        /// <param name="pDrawItems"></param>
        private void AddTuple英語用紙(Rectangle pRectangle, ref DrawItems pDrawItems)
        {
            // The width is reduced by 25 while the left edge moves in 15, leaving a 10-unit margin
            // on the right.
            Rectangle pRectangle1 = new Rectangle(pRectangle.Left + i図形マージン15, pRectangle.Y, pRectangle.Width - 25, pRectangle.Height);

            // 罫と罫の間隔を指定。
            double dh罫と罫の間隔 = 0;

            // 繰り返す個数。
            int i罫数 = 0;

            // 繰り返し毎にずらす量。
            int i横毎にずらす量 = 0;

            // Each size sets a count of four-line sets, the step between sets and the line
            // spacing. The fourth line of a set sits at 4 × spacing, so the gap to the next set's
            // first line is step − 3 × spacing: about 47 units at 12mm, 45 at 11mm and 43 at 9mm.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段:
                case EN数と計算の条件.用紙N744N英罫12mmN11段NSilver:
                    // Eleven sets at 12mm reach about 10 × 94 + 63 = 1003 units below the top of
                    // pRectangle1. Called with any other type, the values stay 0 and no sets are
                    // drawn.
                    i罫数 = 11;
                    i横毎にずらす量 = 94;
                    dh罫と罫の間隔 = 15.74;
                    break;
                case EN数と計算の条件.用紙N742N英罫11mmラベル付きN11段:
                case EN数と計算の条件.用紙N745N英罫11mmN12段NSilver:
                    i罫数 = 12;
                    i横毎にずらす量 = 86;
                    dh罫と罫の間隔 = 13.79;
                    break;
                case EN数と計算の条件.用紙N743N英罫9mmラベル付きN12段:
                case EN数と計算の条件.用紙N746N英罫9mmN13段NSilver:
                    i罫数 = 13;
                    i横毎にずらす量 = 78;
                    dh罫と罫の間隔 = 11.82;
                    break;
            }

            // Both branches below store the same four codes; they differ only in the set count and
            // in whether the mark line is drawn.
            int i線色濃 = 0;
            int i破線 = 0;
            int i線色淡 = 0;
            int i線色ピンク = 0;

            if ((this.mEN数と計算の条件 == EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段) ||
                (this.mEN数と計算の条件 == EN数と計算の条件.用紙N742N英罫11mmラベル付きN11段) ||
                (this.mEN数と計算の条件 == EN数と計算の条件.用紙N743N英罫9mmラベル付きN12段))
            {
                // The labelled types draw a single set, so the counts set in the switch above are
                // overridden here.
                i罫数 = 1; // もんだい
                i線色濃 = i線色Silver;
                i破線 = i破線Silver; // 平仮名用の横の線
                i線色ピンク = i線色Pink;
                i線色淡 = i線色Silver;
            }
            else
            {
                // 節目の線
                pDrawItems.Add線分(i線色Silver, pRectangle1.Right - 375, pRectangle1.Top - 15, pRectangle1.Right, pRectangle1.Top - 15);

                i線色濃 = i線色Silver;
                i破線 = i破線Silver; // 平仮名用の横の線
                i線色ピンク = i線色Pink;
                i線色淡 = i線色Silver;
            }

            // テーブルを作る。
            int i線幅調整 = 0;

            // Each line position is truncated separately, so the gaps within a set are uneven, 16,
            // 16 and 15 at 12mm, rather than a steady 15.74.
            for (int i = 0; i < i罫数; i++)
            {
                // Each set is four lines at 1, 2, 3 and 4 spacings from the top. For the 12mm
                // case, with spacing 15.74, they fall at about 15, 31, 47 and 62 units, and the
                // next set starts 94 units lower.
                pDrawItems.Add線分(i線色濃, pRectangle1.Left, (int)(pRectangle1.Top + dh罫と罫の間隔 * 1) + i線幅調整, pRectangle1.Right, (int)(pRectangle1.Top + dh罫と罫の間隔 * 1) + i線幅調整);
                // The second line passes the dash code through Add線分, rather than calling Add破線 as
                // the diary and manuscript sheets do.
                pDrawItems.Add線分(i破線, pRectangle1.Left, (int)(pRectangle1.Top + dh罫と罫の間隔 * 2) + i線幅調整, pRectangle1.Right, (int)(pRectangle1.Top + dh罫と罫の間隔 * 2) + i線幅調整);
                // The third line uses the pink code in both branches.
                pDrawItems.Add線分(i線色ピンク, pRectangle1.Left, (int)(pRectangle1.Top + dh罫と罫の間隔 * 3) + i線幅調整, pRectangle1.Right, (int)(pRectangle1.Top + dh罫と罫の間隔 * 3) + i線幅調整);
                // The fourth line closes the set in the light grey code.
                pDrawItems.Add線分(i線色淡, pRectangle1.Left, (int)(pRectangle1.Top + dh罫と罫の間隔 * 4) + i線幅調整, pRectangle1.Right, (int)(pRectangle1.Top + dh罫と罫の間隔 * 4) + i線幅調整);

                // The shift per set is added after drawing, so set k starts k × i横毎にずらす量 below the
                // first.
                i線幅調整 = i線幅調整 + i横毎にずらす量;
            }
        }

        /// <summary>
        /// 絵日記用紙
        /// </summary>
        /// <param name="pRectangle"></param>
        /// <param name="pDrawItems"></param>
        private void Add絵日記用紙(Rectangle pRectangle, ref DrawItems pDrawItems)
        {
            // Starts 15 units below the given top. The two diary types overwrite Y and Height just
            // below, so the 15-unit shift remains only for the kanji types.
            Rectangle pRectangle1 = new Rectangle(pRectangle.X, pRectangle.Y + i図形マージン15, pRectangle.Width, pRectangle.Height);

            if ((this.mEN数と計算の条件 == EN数と計算の条件.用紙N751N絵日記１マスなし) || (this.mEN数と計算の条件 == EN数と計算の条件.用紙N752N絵日記２))
            {
                // The picture-diary types put the writing grid in the lower half; the upper half
                // gets the picture box drawn below.
                pRectangle1.Y = pRectangle.Top + (pRectangle.Height / 2); // 下半分
                // Height / 2 is integer division: a 601-high band gives a writing half 300 high
                // that starts 300 below the top.
                pRectangle1.Height = (pRectangle.Height / 2); // 下半分
            }


            double d横幅 = 0;
            double d縦幅 = 0;

            // These match the 14mm manuscript sizes: a 55.118 cell with its centre dash at 27.559,
            // and an 11.811 blank after each column.
            double d罫と罫の間隔 = 55.118;
            double d破線位置 = 27.559;
            double d節目ブランク = 11.811;

            // Each cell column is one cell plus a blank gap, so columns repeat every 55.118 +
            // 11.811 = 66.929 units.
            d横幅 = d罫と罫の間隔 + d節目ブランク;
            // Rows have no blank between them, so they repeat every 55.118 units.
            d縦幅 = d罫と罫の間隔;

            if (this.mEN数と計算の条件 == EN数と計算の条件.用紙N751N絵日記１マスなし) // 上下の線だけ
            {
                // The no-gap diary type uses plain 55.118 columns with no blank between them.
                d横幅 = d罫と罫の間隔;
            }

            // Whole columns that fit. For example, a width of 700 gives (int)(700 / 66.929) = 10
            // columns, 669 units wide, centred with about 15 units spare on each side.
            int i罫と罫の数 = (int)(pRectangle1.Width / d横幅);
            int i横幅 = (int)(d横幅 * i罫と罫の数);

            // Rows that fit, truncated. A 300-high writing half gives (int)(300 / 55.118) = 5
            // rows, 275 units.
            int i縦の罫の数 = (int)(pRectangle1.Height / d縦幅);
            int i縦幅 = (int)(d縦幅 * i縦の罫の数);

            // Centred across the width but aligned to the top of pRectangle1, so any spare height
            // stays below the grid.
            Rectangle pRectangleInnner罫 = new Rectangle(pRectangle1.Left + (pRectangle1.Width - i横幅) / 2, pRectangle1.Top, i横幅, i縦幅);

            // ブランクに灰色四角を追加。
            if ((this.mEN数と計算の条件 == EN数と計算の条件.用紙N751N絵日記１マスなし) || (this.mEN数と計算の条件 == EN数と計算の条件.用紙N752N絵日記２))
            {
                // The picture box fills the upper half above the grid, less 12 units, so it does
                // not touch the grid.
                pDrawItems.Add四角形(pRectangleInnner罫.Left, pRectangle.Top, pRectangleInnner罫.Width, (pRectangle.Height / 2) - (i図形マージン9 + 3));
            }

            // 原稿用紙上下の罫表示
            // 縦線ブランク追加。
            pDrawItems.Add線分(i線色DarkGray, (int)(pRectangleInnner罫.Left + (d横幅 * i罫と罫の数)), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d横幅 * i罫と罫の数)), pRectangleInnner罫.Bottom);

            // 横線の追加。
            pDrawItems.Add線分(i線色DarkGray, pRectangleInnner罫.Left, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦の罫の数)), pRectangleInnner罫.Right, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦の罫の数)));




            // The grid's right and bottom edges are already drawn at this point; the two cases add
            // the top edge and the inner lines.
            switch (this.mEN数と計算の条件)
            {
                // The no-gap diary gets only the top and bottom edges and vertical lines, with no
                // centre dashes and no inner horizontal lines.
                case EN数と計算の条件.用紙N751N絵日記１マスなし:
                    {
                        // 上下の横線の追加。                
                        pDrawItems.Add線分(i線色DarkGray, pRectangleInnner罫.Left, pRectangleInnner罫.Top, pRectangleInnner罫.Right, pRectangleInnner罫.Top);

                        // Lines fall at 0, 55.118, 110.236 and so on for each column, and the
                        // right edge drawn earlier closes the last cell.
                        for (int i = 0; i < i罫と罫の数; i++)
                        {
                            // 縦に、罫線の追加。
                            pDrawItems.Add線分(i線色DarkGray, (int)(pRectangleInnner罫.Left + (d罫と罫の間隔 * i)), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d罫と罫の間隔 * i)), pRectangleInnner罫.Bottom);
                        }
                    }
                    break;

                // Reached by 絵日記２ and the three kanji types: each cell gets its own edges and a
                // dashed cross through its centre.
                default:
                    {
                        // 上下の横線の追加。                
                        pDrawItems.Add線分(i線色DarkGray, pRectangleInnner罫.Left, pRectangleInnner罫.Top, pRectangleInnner罫.Right, pRectangleInnner罫.Top);

                        // For every row and column this draws a light top line for rows after the
                        // first, only as wide as the cell, and a horizontal dash through the
                        // cell's middle. The blank between columns stays open because both lines
                        // stop at the cell's right edge.
                        for (int i縦 = 0; i縦 < i縦の罫の数; i縦++)
                        {
                            for (int i横 = 0; i横 < i罫と罫の数; i横++)
                            {
                                // グレー表示
                                if (0 < i縦)
                                {
                                    // 最初の罫以外、節目の線を横に引く。
                                    pDrawItems.Add線分(i線色Silver, (pRectangleInnner罫.Left + (int)(d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), (int)(pRectangleInnner罫.Left + d罫と罫の間隔 + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
                                }

                                // 破線の追加 節目側。
                                pDrawItems.Add破線(i破線Gainsboro, (pRectangleInnner罫.Left + (int)(d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦) + d破線位置), (int)(pRectangleInnner罫.Left + d罫と罫の間隔 + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦) + d破線位置));
                            }
                        }

                        // 縦線 グレー
                        for (int i横 = 0; i横 < i罫と罫の数; i横++)
                        {
                            // Each column gets three vertical lines: the cell's left edge, its
                            // centre dash and its right edge. With Left at 0, column 1 gets 66, 94
                            // and 122, and column 2 starts at 133, leaving an 11-unit blank.
                            pDrawItems.Add線分(i線色DarkGray, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Bottom);

                            // 縦線 破線
                            pDrawItems.Add破線(i破線Gainsboro, (int)(pRectangleInnner罫.Left + (d横幅 * i横) + d破線位置), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d横幅 * i横) + d破線位置), pRectangleInnner罫.Bottom);

                            // 縦線 節目側
                            pDrawItems.Add線分(i線色DarkGray, (int)(pRectangleInnner罫.Left + (d横幅 * i横) + d罫と罫の間隔), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d横幅 * i横) + d罫と罫の間隔), pRectangleInnner罫.Bottom);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// ます計算
        /// </summary>
        /// <param name="pRectangle"></param>
        /// <param name="pDrawItems"></param>
        private void AddTupleます計算用紙(Rectangle pRectangle, ref DrawItems pDrawItems)
        {
            // The cell size is fixed at 48 wide by 36 high and does not depend on pRectangle.
            int i横Size = 48;
            int i縦size = 36;
            int nextIndexX = mマス横Count;
            int nextIndexY = mマス縦Count;

            // One extra row and column are added for the header cells. For example, 10 × 10 gives
            // 48 × 11 = 528 wide by 36 × 11 = 396 high.
            int i横マスCount = 48 * (mマス横Count + 1);
            int i縦マスCount = 36 * (mマス縦Count + 1);

            // Only the origin comes from pRectangle, moved 25 units right. The grid's size follows
            // from the counts, and pRectangle is used again only for the answer boxes.
            Rectangle pRectangle1 = new Rectangle(pRectangle.Left + 25, pRectangle.Top, i横マスCount, i縦マスCount);

            // The loop runs to count + 2, but the early break at count + 1 draws the closing
            // border and ends it, so count + 2 lines are drawn in all.
            for (int i縦Nextindex = 0; i縦Nextindex < (nextIndexY + 2); i縦Nextindex++)
            {
                // Line index i lies i × 36 below the top, so a 10-row grid has its closing border
                // at index 11, 396 units down.
                if ((mマス縦Count + 1) == i縦Nextindex)
                {
                    pDrawItems.Add線分(i線幅2, (pRectangle1.Left), (pRectangle1.Top + (i縦size * i縦Nextindex)), (pRectangle1.Right), (pRectangle1.Top + (i縦size * i縦Nextindex)));
                    break;
                }

                switch (i縦Nextindex)
                {
                    // Lines 0 and 1 bound the header row and are drawn at line width 2; line 4, 7
                    // and 10 get the darker grey.
                    case 0:
                    case 1:
                        pDrawItems.Add線分(i線幅2, (pRectangle1.Left), (pRectangle1.Top + (i縦size * i縦Nextindex)), (pRectangle1.Right), (pRectangle1.Top + (i縦size * i縦Nextindex)));
                        break;

                    case 2:
                    case 3:
                        pDrawItems.Add線分(i線色DarkGray, (pRectangle1.Left), (pRectangle1.Top + (i縦size * i縦Nextindex)), (pRectangle1.Right), (pRectangle1.Top + (i縦size * i縦Nextindex)));
                        break;

                    case 4:
                    case 7:
                    case 10:
                        pDrawItems.Add線分(i線色DimGray, (pRectangle1.Left), (pRectangle1.Top + (i縦size * i縦Nextindex)), (pRectangle1.Right), (pRectangle1.Top + (i縦size * i縦Nextindex)));
                        break;

                    default:
                        pDrawItems.Add線分(i線色DarkGray, (pRectangle1.Left), (pRectangle1.Top + (i縦size * i縦Nextindex)), (pRectangle1.Right), (pRectangle1.Top + (i縦size * i縦Nextindex)));
                        break;
                }
            }

            // Columns follow the same scheme at 48-unit steps. A 9-column grid closes at index 10,
            // x = 480, so that line gets the border code and not DimGray, because the count + 1
            // check runs before the switch.
            for (int i横Nextindex = 0; i横Nextindex < (nextIndexX + 2); i横Nextindex++)
            {
                if ((mマス横Count + 1) == i横Nextindex)
                {
                    pDrawItems.Add線分(i線幅2, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Top, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Bottom);
                    break;
                }

                switch (i横Nextindex)
                {
                    case 0:
                    case 1:
                        pDrawItems.Add線分(i線幅2, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Top, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Bottom);
                        break;

                    case 2:
                    case 3:
                        pDrawItems.Add線分(i線色DarkGray, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Top, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Bottom);
                        break;

                    case 4:
                    case 7:
                    case 10:
                        pDrawItems.Add線分(i線色DimGray, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Top, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Bottom);
                        break;

                    default:
                        pDrawItems.Add線分(i線色DarkGray, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Top, (pRectangle1.Left + (i横Size * i横Nextindex)), pRectangle1.Bottom);
                        break;
                }
            }

            // Only the two LavenderBlush drill types add answer boxes; the other sizes end with
            // the bare grid.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N701Nます計算用紙N縦10横10NLavenderBlush:
                case EN数と計算の条件.用紙N702Nます計算用紙N縦9横9NLavenderBlush:
                    {
                        // Answer boxes sit 20 units to the right of the grid and fill the space up
                        // to the outer rectangle's right edge. They are aligned to the last two
                        // rows, and only the 10×10 and 9×9 sheets have them.
                        int dx = 20;
                        // For 10 × 10 the grid is 396 high, so the boxes line up at 324 and 360
                        // below its top and start 25 + 528 + 20 = 573 units right of
                        // pRectangle.Left.
                        pDrawItems.Add解答欄("せいかい", pRectangle1.Right + dx, pRectangle.Right, pRectangle1.Bottom - i縦size * 2);
                        pDrawItems.Add解答欄(" じかん", pRectangle1.Right + dx, pRectangle.Right, pRectangle1.Bottom - i縦size * 1);
                        break;
                    }
            }
        }

        /// <summary>
        /// 算数用紙
        /// </summary>
        /// <param name="pRectangle"></param>
        /// <param name="pDrawItems"></param>
        private void Add算数用紙(Rectangle pRectangle, ref DrawItems pDrawItems)
        {
            double d横幅 = 0;
            double d縦幅 = 0;
            // Each size is the millimetre figure times 3.937, that is millimetres in hundredths of
            // an inch: 18 gives 70.866, 15 gives 59.055 and 12 gives 47.244. The cells are square.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N731Nラベル付きN18mmNマスNV線:
                case EN数と計算の条件.用紙N734N算数用紙N18mmNマスNV線灰:
                case EN数と計算の条件.用紙N735N算数用紙N18mmNマスNV線青:
                    d横幅 = 70.866;
                    d縦幅 = d横幅;
                    break;

                case EN数と計算の条件.用紙N732Nラベル付きN15mmNマスNV線:
                case EN数と計算の条件.用紙N736N算数用紙N15mmNマスNV線灰:
                case EN数と計算の条件.用紙N737N算数用紙N15mmNマスNV線青:
                    d横幅 = 59.055;
                    d縦幅 = d横幅;
                    break;

                case EN数と計算の条件.用紙N733Nラベル付きN12mmNマスNV線:
                case EN数と計算の条件.用紙N738N算数用紙N12mmNマスNV線灰:
                case EN数と計算の条件.用紙N739N算数用紙N12mmNマスNV線青:
                    d横幅 = 47.244;
                    d縦幅 = d横幅;
                    break;
            }

            // The number of whole cells that fit, truncated. An unlisted type leaves d横幅 at 0, and
            // the division then gives infinity, which does not become a usable count.
            int i罫と罫の数 = (int)(pRectangle.Width / d横幅);
            // The width actually ruled; a 700-wide band at 18mm fits 9 cells, 637 units wide.
            int i横幅 = (int)(d横幅 * i罫と罫の数);

            // Rows are fitted the same way: a 680-high band at 18mm gives 9 rows, 637 units.
            int i縦の罫の数 = (int)(pRectangle.Height / d縦幅);
            int i縦幅 = (int)(d縦幅 * i縦の罫の数);

            // The grid is centred horizontally but keeps the top edge of the rectangle.
            Rectangle pRectangleInnner罫 = new Rectangle(pRectangle.Left + (pRectangle.Width - i横幅) / 2, pRectangle.Top, i横幅, i縦幅);

            // The dark code draws the frame rectangle and the light code draws every grid line.
            int i線色濃 = 0;
            int i線色淡 = 0;

            // The labelled sheets draw no mark line; the blue and grey unlabelled sheets draw one
            // 19 units above the grid.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N731Nラベル付きN18mmNマスNV線:
                case EN数と計算の条件.用紙N732Nラベル付きN15mmNマスNV線:
                case EN数と計算の条件.用紙N733Nラベル付きN12mmNマスNV線:
                    i線色濃 = i線色DimGray;
                    i線色淡 = i線色Silver;
                    break;

                case EN数と計算の条件.用紙N735N算数用紙N18mmNマスNV線青:
                case EN数と計算の条件.用紙N737N算数用紙N15mmNマスNV線青:
                case EN数と計算の条件.用紙N739N算数用紙N12mmNマスNV線青:
                    i線色濃 = i線色Aqua濃;
                    i線色淡 = i線色Aqua;
                    // 節目の線の長さ
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Right - 375, pRectangleInnner罫.Top - 19, pRectangleInnner罫.Right - 25, pRectangleInnner罫.Top - 19);
                    break;

                // The grey unlabelled math sheets come here and get the same grey codes as the
                // labelled sheets, plus the mark line.
                default:
                    i線色濃 = i線色DimGray;
                    i線色淡 = i線色Silver;
                    // 節目の線の長さ
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Right - 375, pRectangleInnner罫.Top - 19, pRectangleInnner罫.Right - 25, pRectangleInnner罫.Top - 19);
                    break;
            }

            // 原稿用紙四角を表示
            pDrawItems.Add四角形(i線色濃, new Rectangle(pRectangleInnner罫.Left - 4, pRectangleInnner罫.Top - 4, i横幅 + 8, i縦幅 + 8));

            // 原稿用紙 罫を表示
            for (int i縦 = 0; i縦 <= i縦の罫の数; i縦++)
            {
                // The loop runs count + 1 times so that both outer edges are drawn. All three
                // branches use the light code, so the dark code appears only on the frame 4 units
                // outside the grid.
                if ((i縦 == 0) || (i縦 == i縦の罫の数))
                {
                    // 原稿用紙外の四角を表示。上下。
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left - 0, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), (int)(pRectangleInnner罫.Right), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
                    continue;
                }

                // Every fifth line is handled separately so its colour can differ, but here it
                // uses the same light colour as the others.
                if (i縦 % 5 == 0)
                {
                    // 原稿用紙 Ｘパーセント目の罫を表示。
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left - 0, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), (int)(pRectangleInnner罫.Right), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
                    continue;
                }

                pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left - 0, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), (int)(pRectangleInnner罫.Right), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
            }

            // Vertical lines repeat the same pattern at d横幅 steps, from the left edge across
            // i罫と罫の数 cells.
            for (int i横 = 0; i横 <= i罫と罫の数; i横++)
            {
                if ((i横 == 0) || (i横 == i罫と罫の数))
                {
                    // 原稿用紙外の四角を表示。上下。
                    pDrawItems.Add線分(i線色淡, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Bottom);
                    continue;
                }

                if (i横 % 5 == 0)
                {
                    // 原稿用紙 Ｘパーセント目の罫を表示。
                    pDrawItems.Add線分(i線色淡, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Bottom);
                    continue;
                }

                pDrawItems.Add線分(i線色淡, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Top, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Bottom);
            }
        }

        /// <summary>
        /// 方眼紙
        /// </summary>
        /// <param name="pRectangle"></param>
        /// <param name="pDrawItems"></param>
        private void AddTuple方眼紙(Rectangle pRectangle, ref DrawItems pDrawItems)
        {
            double d横幅 = 0;
            double d縦幅 = 0;
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N711N方眼紙Nラベル付きN10mmNマスNV線:
                case EN数と計算の条件.用紙N714N方眼紙N10mmNマスNV線灰:
                case EN数と計算の条件.用紙N715N方眼紙N10mmNマスNV線青:
                case EN数と計算の条件.用紙N716N方眼紙N10mmNマスNV線赤:
                case EN数と計算の条件.用紙N717N方眼紙N10mmNマスNV線緑:
                    // 10mm cells. The other sizes scale the same way: 7mm is 27.559 and 5mm is
                    // 19.685.
                    d横幅 = 39.37;
                    d縦幅 = d横幅;
                    break;

                case EN数と計算の条件.用紙N712N方眼紙Nラベル付きN7mmNマスNV線:
                case EN数と計算の条件.用紙N718N方眼紙N7mmNマスNV線灰:
                case EN数と計算の条件.用紙N719N方眼紙N7mmNマスNV線青:
                case EN数と計算の条件.用紙N720N方眼紙N7mmNマスNV線赤:
                case EN数と計算の条件.用紙N721N方眼紙N7mmNマスNV線緑:
                    d横幅 = 27.559;
                    d縦幅 = d横幅;
                    break;

                case EN数と計算の条件.用紙N713N方眼紙Nラベル付きN5mmNマスNV線:
                case EN数と計算の条件.用紙N722N方眼紙N5mmNマスNV線灰:
                case EN数と計算の条件.用紙N723N方眼紙N5mmNマスNV線青:
                case EN数と計算の条件.用紙N724N方眼紙N5mmNマスNV線赤:
                case EN数と計算の条件.用紙N725N方眼紙N5mmNマスNV線緑:
                    d横幅 = 19.685;
                    d縦幅 = d横幅;
                    break;
            }

            // For example, a width of 700 at 10mm gives 17 cells, 669 units wide, centred.
            int i罫と罫の数 = (int)(pRectangle.Width / d横幅);
            int i横幅 = (int)(d横幅 * i罫と罫の数);

            // Rows are fitted the same way: at 10mm a 680-high band gives 17 rows, 669 units.
            int i縦の罫の数 = (int)(pRectangle.Height / d縦幅);
            int i縦幅 = (int)(d縦幅 * i縦の罫の数);

            // Centred across the width and aligned to the rectangle's top.
            Rectangle pRectangleInnner罫 = new Rectangle(pRectangle.Left + (pRectangle.Width - i横幅) / 2, pRectangle.Top, i横幅, i縦幅);

            // Three codes per sheet: dark for the outer border, medium for every fifth line and
            // the mark line, and light for all other lines.
            int i線色濃 = 0;
            int i線色淡 = 0;
            int i線色点線 = 0;

            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N711N方眼紙Nラベル付きN10mmNマスNV線:
                case EN数と計算の条件.用紙N712N方眼紙Nラベル付きN7mmNマスNV線:
                case EN数と計算の条件.用紙N713N方眼紙Nラベル付きN5mmNマスNV線:
                    i線色濃 = i線色DimGray;
                    i線色淡 = i線色Silver;
                    i線色点線 = i線色Gainsboro;
                    break;

                case EN数と計算の条件.用紙N715N方眼紙N10mmNマスNV線青:
                case EN数と計算の条件.用紙N719N方眼紙N7mmNマスNV線青:
                case EN数と計算の条件.用紙N723N方眼紙N5mmNマスNV線青:
                    i線色濃 = i線色Aqua濃;
                    i線色淡 = i線色Aqua;
                    i線色点線 = i線色Aqua淡;
                    // 節目の線の長さ
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Right - 375, pRectangleInnner罫.Top - 15, pRectangleInnner罫.Right - 25, pRectangleInnner罫.Top - 15);
                    break;

                case EN数と計算の条件.用紙N716N方眼紙N10mmNマスNV線赤:
                case EN数と計算の条件.用紙N720N方眼紙N7mmNマスNV線赤:
                case EN数と計算の条件.用紙N724N方眼紙N5mmNマスNV線赤:
                    i線色濃 = i線色Pink濃;
                    i線色淡 = i線色Pink;
                    i線色点線 = i線色Pink淡;
                    // 節目の線の長さ
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Right - 375, pRectangleInnner罫.Top - 15, pRectangleInnner罫.Right - 25, pRectangleInnner罫.Top - 15);
                    break;

                case EN数と計算の条件.用紙N717N方眼紙N10mmNマスNV線緑:
                case EN数と計算の条件.用紙N721N方眼紙N7mmNマスNV線緑:
                case EN数と計算の条件.用紙N725N方眼紙N5mmNマスNV線緑:
                    i線色濃 = i線色Green濃;
                    i線色淡 = i線色Green;
                    i線色点線 = i線色Green淡;
                    // 節目の線の長さ
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Right - 375, pRectangleInnner罫.Top - 15, pRectangleInnner罫.Right - 25, pRectangleInnner罫.Top - 15);
                    break;

                // The grey unlabelled graph sheets come here and get grey codes with the mark
                // line.
                default:
                    i線色濃 = i線色DimGray;
                    i線色淡 = i線色Silver;
                    i線色点線 = i線色Gainsboro;
                    // 節目の線の長さ
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Right - 375, pRectangleInnner罫.Top - 15, pRectangleInnner罫.Right - 25, pRectangleInnner罫.Top - 15);
                    break;
            }

            // 原稿用紙 罫を表示
            for (int i縦 = 0; i縦 <= i縦の罫の数; i縦++)
            {
                // The outer border uses the dark colour, every fifth line the medium colour, and
                // the rest the lightest colour.
                if ((i縦 == 0) || (i縦 == i縦の罫の数))
                {
                    // 原稿用紙外の四角を表示。上下。
                    pDrawItems.Add線分(i線色濃, pRectangleInnner罫.Left - 0, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), (int)(pRectangleInnner罫.Right + 0), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
                    continue;
                }

                // Rows are counted from the top edge: in a 17-row grid, rows 5, 10 and 15 get the
                // medium code.
                if (i縦 % 5 == 0)
                {
                    // 原稿用紙 Ｘパーセント目の罫を表示。
                    pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left - 0, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), (int)(pRectangleInnner罫.Right + 0), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
                    continue;
                }

                pDrawItems.Add線分(i線色点線, pRectangleInnner罫.Left - 0, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), (int)(pRectangleInnner罫.Right + 0), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
            }

            // Columns repeat the row pattern from the left edge: at 17 columns, 0 and 17 are the
            // border and 5, 10 and 15 are the medium lines.
            for (int i横 = 0; i横 <= i罫と罫の数; i横++)
            {
                if ((i横 == 0) || (i横 == i罫と罫の数))
                {
                    // 原稿用紙外の四角を表示。上下。
                    pDrawItems.Add線分(i線色濃, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Top - 0, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Bottom + 0);
                    continue;
                }

                if (i横 % 5 == 0)
                {
                    // 原稿用紙 Ｘパーセント目の罫を表示。
                    pDrawItems.Add線分(i線色淡, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Top - 0, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Bottom + 0);
                    continue;
                }

                pDrawItems.Add線分(i線色点線, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Top - 0, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), pRectangleInnner罫.Bottom + 0);
            }
        }

        /// <summary>
        /// 原稿用紙
        /// </summary>
        /// <param name="pRectangle"></param>
        /// <param name="pDrawItems"></param>
        private void AddTuple原稿用紙A4横使い(Rectangle pRectangle, ref DrawItems pDrawItems)
        {
            // A value copy of the argument, read but not modified below.
            Rectangle pRectangle1 = pRectangle;

            double d横幅 = 0;
            double d縦幅 = 0;

            double d罫と罫の間隔 = 0;
            double d破線位置 = 0;
            double d節目ブランク = 0;

            double d罫の原稿用紙横の幅の計 = 0;
            // Sizes per type, each the millimetre figure times 3.937: 82.677 for 21mm, 70.866 for
            // 18mm, 55.118 for 14mm, 47.244 for 12mm and 35.433 for 9mm. The 21, 18 and 14mm
            // sheets also set a centre-dash offset of half a cell; the 12 and 9mm sheets leave it
            // at 0, and their layout does not read it.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い:
                case EN数と計算の条件.用紙N762N国語原稿用紙N21mmN９Ｘ１０N青NA4横使い:
                case EN数と計算の条件.用紙N763N国語原稿用紙N21mmN９Ｘ１０N赤NA4横使い:
                case EN数と計算の条件.用紙N764N国語原稿用紙N21mmN９Ｘ１０N緑NA4横使い:
                    d罫と罫の間隔 = 82.677;
                    d破線位置 = 41.3385;
                    d節目ブランク = 19.685;
                    break;

                case EN数と計算の条件.用紙N765N国語原稿用紙N18mmN１０Ｘ１２N灰NA4横使い:
                case EN数と計算の条件.用紙N766N国語原稿用紙N18mmN１０Ｘ１２N青NA4横使い:
                case EN数と計算の条件.用紙N767N国語原稿用紙N18mmN１０Ｘ１２N赤NA4横使い:
                case EN数と計算の条件.用紙N768N国語原稿用紙N18mmN１０Ｘ１２N緑NA4横使い:
                    d罫と罫の間隔 = 70.866;
                    d破線位置 = 35.433;
                    d節目ブランク = 11.811;
                    break;

                case EN数と計算の条件.用紙N769N国語原稿用紙N14mmN１３ｘ１５N灰NA4横使い:
                case EN数と計算の条件.用紙N770N国語原稿用紙N14mmN１３ｘ１５N青NA4横使い:
                case EN数と計算の条件.用紙N771N国語原稿用紙N14mmN１３ｘ１５N赤NA4横使い:
                case EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い:
                    d罫と罫の間隔 = 55.118;
                    d破線位置 = 27.559;
                    d節目ブランク = 11.811;
                    break;

                case EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い:
                case EN数と計算の条件.用紙N782N国語原稿用紙N12mmN２０ｘ２０N青NA4横使い:
                case EN数と計算の条件.用紙N783N国語原稿用紙N12mmN２０Ｘ２０N赤NA4横使い:
                case EN数と計算の条件.用紙N784N国語原稿用紙N12mmN２０ｘ２０N緑NA4横使い:
                    d罫と罫の間隔 = 47.244;
                    d節目ブランク = 11.011;
                    // This holds back the width of 15 cells, so the count below comes out at 15
                    // whatever the rectangle width. The same holds for 20 cells in the 9mm case.
                    d罫の原稿用紙横の幅の計 = pRectangle1.Width - (d罫と罫の間隔 * (20 - 5));
                    break;

                case EN数と計算の条件.用紙N785N国語原稿用紙N9mmN１５Ｘ１６N灰NA4横使い:
                case EN数と計算の条件.用紙N786N国語原稿用紙N9mmN１５Ｘ１６N青NA4横使い:
                case EN数と計算の条件.用紙N787N国語原稿用紙N9mmN１５Ｘ１６N赤NA4横使い:
                case EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い:
                    d罫と罫の間隔 = 35.433;
                    d節目ブランク = 11.811;
                    d罫の原稿用紙横の幅の計 = pRectangle1.Width - (d罫と罫の間隔 * 20);
                    break;
            }

            // Columns are exactly one cell wide with no horizontal blank; the blank lies
            // vertically, between rows.
            d横幅 = d罫と罫の間隔;

            // For the other sizes d罫の原稿用紙横の幅の計 stays 0, so the count is the number of whole cells
            // across the width.
            int i罫と罫の数 = (int)((pRectangle1.Width - d罫の原稿用紙横の幅の計) / d横幅);

            // The 21mm and 14mm sheets drop one column from the fitted count. For example, 1000
            // units wide at 21mm fits 12 cells, which is cut to 11, giving 909 units.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い:
                case EN数と計算の条件.用紙N762N国語原稿用紙N21mmN９Ｘ１０N青NA4横使い:
                case EN数と計算の条件.用紙N763N国語原稿用紙N21mmN９Ｘ１０N赤NA4横使い:
                case EN数と計算の条件.用紙N764N国語原稿用紙N21mmN９Ｘ１０N緑NA4横使い:
                case EN数と計算の条件.用紙N769N国語原稿用紙N14mmN１３ｘ１５N灰NA4横使い:
                case EN数と計算の条件.用紙N770N国語原稿用紙N14mmN１３ｘ１５N青NA4横使い:
                case EN数と計算の条件.用紙N771N国語原稿用紙N14mmN１３ｘ１５N赤NA4横使い:
                case EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い:
                    // 少し寄せる
                    i罫と罫の数 -= 1;
                    break;

                default:
                    break;
            }

            int i横幅 = (int)(d横幅 * i罫と罫の数);

            // Each row pitch is one cell plus a blank band above it for the separator.
            d縦幅 = d罫と罫の間隔 + d節目ブランク;

            // For example, 14mm in a 700-high rectangle has a pitch of 66.929 and fits 10 rows,
            // 669 high, so the grid starts (700 − 669) / 2 = 15 units below the top.
            int i罫の数 = (int)(pRectangle1.Height / d縦幅);
            int i縦幅 = (int)(d縦幅 * i罫の数);

            // The grid is centred in both directions and then pushed right by i図形マージン15.
            Rectangle pRectangleInnner罫 = new Rectangle(i図形マージン15 + pRectangle1.Left + (pRectangle1.Width - i横幅 - (int)(d横幅 * 0)) / 2, pRectangle1.Top + (pRectangle1.Height - i縦幅) / 2, i横幅, i縦幅);

            // These hold the frame code, the line code and the dash code for the sheet's colour.
            int i線色濃 = 0;
            int i線色淡 = 0;
            int i線色点線 = 0;

            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い:
                case EN数と計算の条件.用紙N765N国語原稿用紙N18mmN１０Ｘ１２N灰NA4横使い:
                case EN数と計算の条件.用紙N769N国語原稿用紙N14mmN１３ｘ１５N灰NA4横使い:
                case EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い:
                case EN数と計算の条件.用紙N785N国語原稿用紙N9mmN１５Ｘ１６N灰NA4横使い:
                    i線色濃 = i線色DimGray;
                    i線色淡 = i線色Silver;
                    i線色点線 = i破線Gainsboro;
                    break;

                case EN数と計算の条件.用紙N762N国語原稿用紙N21mmN９Ｘ１０N青NA4横使い:
                case EN数と計算の条件.用紙N766N国語原稿用紙N18mmN１０Ｘ１２N青NA4横使い:
                case EN数と計算の条件.用紙N770N国語原稿用紙N14mmN１３ｘ１５N青NA4横使い:
                case EN数と計算の条件.用紙N782N国語原稿用紙N12mmN２０ｘ２０N青NA4横使い:
                case EN数と計算の条件.用紙N786N国語原稿用紙N9mmN１５Ｘ１６N青NA4横使い:
                    i線色濃 = i線色Aqua濃;
                    i線色淡 = i線色Aqua;
                    i線色点線 = i破線Aqua;
                    break;

                case EN数と計算の条件.用紙N763N国語原稿用紙N21mmN９Ｘ１０N赤NA4横使い:
                case EN数と計算の条件.用紙N767N国語原稿用紙N18mmN１０Ｘ１２N赤NA4横使い:
                case EN数と計算の条件.用紙N771N国語原稿用紙N14mmN１３ｘ１５N赤NA4横使い:
                case EN数と計算の条件.用紙N783N国語原稿用紙N12mmN２０Ｘ２０N赤NA4横使い:
                case EN数と計算の条件.用紙N787N国語原稿用紙N9mmN１５Ｘ１６N赤NA4横使い:
                    i線色濃 = i線色Pink濃;
                    i線色淡 = i線色Pink;
                    i線色点線 = i破線Pink;
                    break;

                case EN数と計算の条件.用紙N764N国語原稿用紙N21mmN９Ｘ１０N緑NA4横使い:
                case EN数と計算の条件.用紙N768N国語原稿用紙N18mmN１０Ｘ１２N緑NA4横使い:
                case EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い:
                case EN数と計算の条件.用紙N784N国語原稿用紙N12mmN２０ｘ２０N緑NA4横使い:
                case EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い:
                    i線色濃 = i線色Green濃;
                    i線色淡 = i線色Green;
                    i線色点線 = i破線Green;
                    break;

                // Only types outside the twenty listed reach here; they get grey codes with
                // DarkGray for the frame.
                default:
                    i線色濃 = i線色DarkGray;
                    i線色淡 = i線色Silver;
                    i線色点線 = i破線Gainsboro;
                    break;
            }

            // 原稿用紙四角を表示
            pDrawItems.Add四角形(i線色濃, pRectangleInnner罫);

            // 原稿用紙右下の丸括弧を表示
            pDrawItems.Add線分(i線色濃, pRectangleInnner罫.Left - 12, pRectangleInnner罫.Bottom - 12, pRectangleInnner罫.Left - 12, pRectangleInnner罫.Bottom - 112);

            // This bracket sits 325 units left of the grid's right edge and 42 units above its
            // top; the remaining numbers are passed on to DrawItems unchanged.
            pDrawItems.Add丸括弧とスペース横(i線色淡, pRectangleInnner罫.Right - 325, pRectangleInnner罫.Top - 42, 9, 36, 275, false);
            // A vertical bracket 30 units left of the grid, near its top. The line just above it
            // is drawn lower in the same margin, from 12 to 112 units above the grid's bottom.
            pDrawItems.Add丸括弧とスペース縦(i線色淡, pRectangleInnner罫.Left - 30, pRectangleInnner罫.Top + 12, 24, 9, 66, false);

            // Two layouts. The 21, 18 and 14mm rows get full cell lines with centre dashes; the 12
            // and 9mm rows get dividers in the dash code and one special row.
            switch (this.mEN数と計算の条件)
            {
                case EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い:
                case EN数と計算の条件.用紙N762N国語原稿用紙N21mmN９Ｘ１０N青NA4横使い:
                case EN数と計算の条件.用紙N763N国語原稿用紙N21mmN９Ｘ１０N赤NA4横使い:
                case EN数と計算の条件.用紙N764N国語原稿用紙N21mmN９Ｘ１０N緑NA4横使い:
                case EN数と計算の条件.用紙N765N国語原稿用紙N18mmN１０Ｘ１２N灰NA4横使い:
                case EN数と計算の条件.用紙N766N国語原稿用紙N18mmN１０Ｘ１２N青NA4横使い:
                case EN数と計算の条件.用紙N767N国語原稿用紙N18mmN１０Ｘ１２N赤NA4横使い:
                case EN数と計算の条件.用紙N768N国語原稿用紙N18mmN１０Ｘ１２N緑NA4横使い:
                case EN数と計算の条件.用紙N769N国語原稿用紙N14mmN１３ｘ１５N灰NA4横使い:
                case EN数と計算の条件.用紙N770N国語原稿用紙N14mmN１３ｘ１５N青NA4横使い:
                case EN数と計算の条件.用紙N771N国語原稿用紙N14mmN１３ｘ１５N赤NA4横使い:
                case EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い:

                    // Each row is a blank band d節目ブランク high followed by one row of cells. The line
                    // that closes the blank sits at (i + 1) × pitch − cell, which equals i × pitch
                    // + blank. For 14mm row 0 that is 11 units down, and the horizontal centre
                    // dash is at 11.811 + 27.559 = 39.
                    for (int i縦 = 0; i縦 < i罫の数; i縦++)
                    {
                        // Row 0's top edge comes from the frame, so only the later rows draw their
                        // top line.
                        if (0 < i縦)
                        {
                            // 最初の罫以外、節目の線を横に引く。
                            pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)), pRectangleInnner罫.Right, (int)(pRectangleInnner罫.Top + (d縦幅 * i縦)));
                        }
                        // Column 0's left edge is the frame. Every column, including 0, still gets
                        // its vertical centre dash, which also starts below the blank band.
                        for (int i横 = 0; i横 < i罫と罫の数; i横++)
                        {
                            // 最初の罫以外、罫の線を縦に引く。
                            if (0 < i横)
                            {
                                // The inner vertical lines start below the blank band so that the
                                // band stays open.
                                pDrawItems.Add線分(i線色淡, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦) + d節目ブランク), (int)(pRectangleInnner罫.Left + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * (i縦 + 1))));
                            }

                            // 罫の縦線破線を追加。
                            pDrawItems.Add破線(i線色点線, (int)(pRectangleInnner罫.Left + (d横幅 * i横) + d破線位置), (int)(pRectangleInnner罫.Top + (d縦幅 * i縦) + d節目ブランク), (int)(pRectangleInnner罫.Left + (d横幅 * i横) + d破線位置), (int)(pRectangleInnner罫.Top + (d縦幅 * (i縦 + 1))));
                        }

                        // 節目の線 下側に追加。
                        pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left, (int)((pRectangleInnner罫.Top + (d縦幅 * (i縦 + 1))) - d罫と罫の間隔), pRectangleInnner罫.Right, (int)((pRectangleInnner罫.Top + (d縦幅 * (i縦 + 1))) - d罫と罫の間隔));

                        // 破線の追加 節目の下側。
                        pDrawItems.Add破線(i線色点線, pRectangleInnner罫.Left, (int)((pRectangleInnner罫.Top + (d縦幅 * (i縦 + 1))) - d罫と罫の間隔 + d破線位置), pRectangleInnner罫.Right, (int)((pRectangleInnner罫.Top + (d縦幅 * (i縦 + 1))) - d罫と罫の間隔 + d破線位置));
                    }
                    break;

                case EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い:
                case EN数と計算の条件.用紙N782N国語原稿用紙N12mmN２０ｘ２０N青NA4横使い:
                case EN数と計算の条件.用紙N783N国語原稿用紙N12mmN２０Ｘ２０N赤NA4横使い:
                case EN数と計算の条件.用紙N784N国語原稿用紙N12mmN２０ｘ２０N緑NA4横使い:
                case EN数と計算の条件.用紙N785N国語原稿用紙N9mmN１５Ｘ１６N灰NA4横使い:
                case EN数と計算の条件.用紙N786N国語原稿用紙N9mmN１５Ｘ１６N青NA4横使い:
                case EN数と計算の条件.用紙N787N国語原稿用紙N9mmN１５Ｘ１６N赤NA4横使い:
                case EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い:
                    // Each row has the same structure but no centre dashes: only the two edges of
                    // the blank band and the cell dividers.
                    for (int i罫の数行 = 0; i罫の数行 < i罫の数; i罫の数行++)
                    {
                        // 節目の線表示
                        if (0 < i罫の数行)
                        {
                            // 節目の線を横に引く。
                            pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行)), pRectangleInnner罫.Right, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行)));
                        }

                        // 節目の線 下側に追加。
                        pDrawItems.Add線分(i線色淡, pRectangleInnner罫.Left, ((int)((pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1))) - d罫と罫の間隔)), pRectangleInnner罫.Right, (int)((pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1))) - d罫と罫の間隔));

                        // On 12mm paper, row 8 gets only two dark vertical marks 189 units in from
                        // each side. The continue skips the cell lines for that row.
                        if (i罫の数行 == 8)
                        {
                            // Only the 12mm types take this branch at row 8; the 9mm types go on
                            // to the row 10 check and then draw normal dividers.
                            switch (this.mEN数と計算の条件)
                            {
                                case EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い:
                                case EN数と計算の条件.用紙N782N国語原稿用紙N12mmN２０ｘ２０N青NA4横使い:
                                case EN数と計算の条件.用紙N783N国語原稿用紙N12mmN２０Ｘ２０N赤NA4横使い:
                                case EN数と計算の条件.用紙N784N国語原稿用紙N12mmN２０ｘ２０N緑NA4横使い:
                                    // Both marks run from the end of the blank band to the bottom
                                    // of the row, like the normal dividers.
                                    pDrawItems.Add線分(i線色濃, pRectangleInnner罫.Left + 189, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行) + d節目ブランク), pRectangleInnner罫.Left + 189, ((int)(pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1)))));
                                    pDrawItems.Add線分(i線色濃, pRectangleInnner罫.Right - 189, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行) + d節目ブランク), pRectangleInnner罫.Right - 189, ((int)(pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1)))));
                                    continue;

                                default:
                                    break;
                            }
                        }

                        // On 9mm paper, row 10 is the special row and gets the same treatment.
                        if (i罫の数行 == 10)
                        {
                            // Only the 9mm types react at row 10; on 12mm paper, row 10 draws
                            // normal dividers.
                            switch (this.mEN数と計算の条件)
                            {
                                case EN数と計算の条件.用紙N785N国語原稿用紙N9mmN１５Ｘ１６N灰NA4横使い:
                                case EN数と計算の条件.用紙N786N国語原稿用紙N9mmN１５Ｘ１６N青NA4横使い:
                                case EN数と計算の条件.用紙N787N国語原稿用紙N9mmN１５Ｘ１６N赤NA4横使い:
                                case EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い:
                                    pDrawItems.Add線分(i線色濃, pRectangleInnner罫.Left + 189, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行) + d節目ブランク), pRectangleInnner罫.Left + 189, ((int)(pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1)))));
                                    pDrawItems.Add線分(i線色濃, pRectangleInnner罫.Right - 189, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行) + d節目ブランク), pRectangleInnner罫.Right - 189, ((int)(pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1)))));
                                    continue;

                                default:
                                    break;
                            }
                        }

                        // The loop starts at 1 because the left and right edges come from the
                        // frame.
                        for (int i横 = 1; i横 < i罫と罫の数; i横++)
                        {
                            // The dividers go through Add線分 with the dash code, whereas the 21, 18
                            // and 14mm layout uses Add破線 for its dashes. At 12mm they fall at 47,
                            // 94, 141 and so on from the left edge.
                            pDrawItems.Add線分(i線色点線, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行) + d節目ブランク), (int)(pRectangleInnner罫.Left + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1))));
                        }
                    }
                    break;

                // Only types outside both lists reach here, and AddTuple問題と解 never passes one.
                // Every line in this layout goes through Add破線.
                default:
                    for (int i罫の数行 = 0; i罫の数行 < i罫の数; i罫の数行++)
                    {
                        // Rows after the first draw their top line dashed.
                        if (0 < i罫の数行)
                        {
                            // 節目の線 下側複数行。
                            pDrawItems.Add破線(i線色点線, pRectangleInnner罫.Left, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行)), pRectangleInnner罫.Right, (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行)));
                        }

                        // 節目の線 下側に追加。罫の最初の行が出ない。
                        pDrawItems.Add破線(i線色点線, pRectangleInnner罫.Left, (int)((pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1))) - d罫と罫の間隔), pRectangleInnner罫.Right, (int)((pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1))) - d罫と罫の間隔));

                        // The dividers start at column 1 and below the blank band, as in the
                        // layout above.
                        for (int i横 = 1; i横 < i罫と罫の数; i横++)
                        {
                            // 罫の縦線を追加。
                            pDrawItems.Add破線(i線色点線, (int)(pRectangleInnner罫.Left + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * i罫の数行) + d節目ブランク), (int)(pRectangleInnner罫.Left + (d横幅 * i横)), (int)(pRectangleInnner罫.Top + (d縦幅 * (i罫の数行 + 1))));
                        }
                    }
                    break;
            }
        }
    }
}
