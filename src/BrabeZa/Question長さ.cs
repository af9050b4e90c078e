/*
 * Models a length-measurement question whose values are stored as integer millimetres, and turns
 * it into text and into drawing instructions for a printed worksheet. The condition enum picks the
 * variant: reading a ruler, drawing segments on a grid, or adding and subtracting lengths. Every
 * switch in the class branches on that enum. The text members wrap each stored value in MilliMeter
 * to get a string with units. AddTuple問題と解 appends a ruler, bars, labels and optional answers to a
 * DrawItems collection, and passes the segment-drawing conditions to a separate grid routine.
 * Equality and hashing look only at the length list, not at the condition or the sign.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    /// <summary>
    /// Values in m長さ群 are millimetres: each one is passed to new MilliMeter(...) and multiplied by
    /// 3.937 drawing units per millimetre.
    /// </summary>
    [Serializable]
    internal class Question長さ : ABQuestion作図付き問題, IEquatable<Question長さ>
    {
        #region const

        /// <summary>
        /// Style, colour, line-type and font codes passed as the first argument of DrawItems calls;
        /// their meaning lives in DrawItems.
        /// </summary>
        private const int font図説12黒 = 18;
        private const int color線色赤 = 6;
        private const int i線幅2 = 200;
        private const int lineType破線 = 333;
        private const int i線色DimGray = 1111;
        private const int i線色DarkGray = 1112;
        private const int i線色Gainsboro = 1114;
        /// <summary>
        /// Text height and half-width character width, used as drawing-unit offsets when placing
        /// labels and answer text.
        /// </summary>
        private const int chr半角文字の高さ25 = 25;
        private const int chr半角文字の幅11 = 11;

        /// <summary>
        /// Also used as adjust5mm inside AddTuple問題と解, so changing it moves the ruler's 5 mm ticks
        /// and the bar heights too.
        /// </summary>
        private const int chr全角数字の幅20 = 20;
        #endregion
        #region member

        /// <summary>
        /// Shared label list indexed by position: the first length gets ア, the second イ, the third
        /// ウ. An index of 3 or more throws ArgumentOutOfRangeException.
        /// </summary>
        private static List<string> mIEstrアイウ = new List<string> { "ア", "イ", "ウ" };

        /// <summary>
        /// Inset applied on all four sides of the incoming rectangle to get the drawing area; it is
        /// static, so one value serves every instance.
        /// </summary>
        private static int i図形マージン15 = 15;
        /// <summary>
        /// Ordered lengths in millimetres; the position of each entry decides its label, its bar
        /// row and its answer slot.
        /// </summary>
        private List<int> m長さ群;
        /// <summary>
        /// Selects the title, the answer format and the drawing layout.
        /// </summary>
        private EN量と測定の問題の条件 mEN量と測定の問題の条件;
        internal const string strあわせて = "あわせて";
        internal const string strちがい = "ちがい";

        /// <summary>
        /// Operator or equals text shown between イ and the result in sum and difference questions;
        /// it stays null when the two-argument constructor is used.
        /// </summary>
        private string str等号;

        #endregion
        #region コンストラクタ

        /// <summary>
        /// さらっと使ってしまえるように。
        /// </summary>
        internal Question長さ(IEnumerable<int> pIE長さ群, EN量と測定の問題の条件 pEN図形の問題の条件)
        {
            // ToList enumerates the source once into a new list, so later changes to the source
            // sequence do not reach this question; a null source throws ArgumentNullException.
            this.m長さ群 = pIE長さ群.ToList();
            this.mEN量と測定の問題の条件 = pEN図形の問題の条件;
        }

        //計算記号指定版コンストラクタ==
        internal Question長さ(IEnumerable<int> pIE長さ群, string p等号,
            EN量と測定の問題の条件 pEN図形の問題の条件)
        {
            // Same as the short constructor, but also stores the sign, which switches
            // Str問題の値Enumerator to yield only two values.
            this.m長さ群 = pIE長さ群.ToList();
            this.str等号 = p等号;
            this.mEN量と測定の問題の条件 = pEN図形の問題の条件;
        }

        #endregion
        #region gettter&setter

        /// <summary>
        /// Hands out the stored list itself typed as IEnumerable&lt;int&gt;, not a copy.
        /// </summary>
        internal IEnumerable<int> Get長さ群
        {
            get { return this.m長さ群; }
        }

        /// <summary>
        /// This question itself. Lengths are kept in millimetres, so the unit changes nothing.
        /// </summary>
        internal Question長さ Self2(EN単位名 pEN単位名)
        {
            return this;
        }

        #endregion
        #region override string

        /// <summary>
        /// Uses the single line from Str解Enumerator; for a condition that enumerator does not list,
        /// it yields nothing, and First() throws InvalidOperationException.
        /// </summary>
        internal override string Get問題と解AsString
        {
            get { return this.Str解Enumerator().First(); }
        }

        internal override string Get問題AsString
        {
            get
            {
                // Maps each condition to a title; 209 and 210 reuse the wording of 207 and 208,
                // and 211 and 212 share one title.
                switch (this.mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                        return "長さのよみ方 cm";
                    case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                        return "長さのよみ方 mmとcm";
                    case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                        return "線分の作図 cm";
                    case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                        return "線分の作図 mmとcm";
                    case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                        return "長さの合成 和cm";
                    case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                        return "長さの合成 差cm";
                    case EN量と測定の問題の条件.基本N207N長さの和Ncmとmm:
                        return "長さの合成 和cmとmm";
                    case EN量と測定の問題の条件.基本N208N長さの差Ncmとmm:
                        return "長さの合成 差cmとmm";
                    case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                        return "長さの合成 和cmとmm";
                    case EN量と測定の問題の条件.基本N210N長さの差Nくり下がりあり:
                        return "長さの合成 差cmとmm";
                    case EN量と測定の問題の条件.基本N211N長さの計算Ncmとmm:
                        return "長さの合成 和と差cmとmm";
                    case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                        return "長さの合成 和と差cmとmm";
                    // Any other condition falls back to the class name as a title.
                    default:
                        return "Question長さ";
                }
            }
        }

        /// <summary>
        /// Goes through Get問題と解AsString, so it throws in the same cases that property does.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[Question長さ]：{0}", this.Get問題と解AsString);
        }
        #endregion
        #region override IEnumerable

        /// <summary>
        /// Yields exactly one line for each listed condition and nothing otherwise; each listed
        /// branch reads indexes 0 to 2, so it needs at least three lengths.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (this.mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                    // Ruler reading: the answer is the three readings labelled ア, イ and ウ.
                    yield return string.Format("ア={0} ,イ={1} ,ウ={2}",
                        new MilliMeter(this.m長さ群[0]).GetI単位付き文字列(),
                        new MilliMeter(this.m長さ群[1]).GetI単位付き文字列(),
                        new MilliMeter(this.m長さ群[2]).GetI単位付き文字列());
                    break;
                case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                    // Segment drawing: the same three values, followed by the instruction to draw
                    // them.
                    yield return string.Format("ア={0} ,イ={1} ,ウ={2} の線分を作図",
                        new MilliMeter(this.m長さ群[0]).GetI単位付き文字列(),
                        new MilliMeter(this.m長さ群[1]).GetI単位付き文字列(),
                        new MilliMeter(this.m長さ群[2]).GetI単位付き文字列());
                    break;
                case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                case EN量と測定の問題の条件.基本N207N長さの和Ncmとmm:
                case EN量と測定の問題の条件.基本N208N長さの差Ncmとmm:
                case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                case EN量と測定の問題の条件.基本N210N長さの差Nくり下がりあり:
                case EN量と測定の問題の条件.基本N211N長さの計算Ncmとmm:
                case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                    // Sum and difference: ア and イ are the operands and index 2 is the result,
                    // written after str等号; for example, lengths 30, 45, 75 give ア, イ, then the
                    // sign, then 75 mm in MilliMeter's unit format.
                    yield return string.Format("ア={0} ,イ={1} ,{2}={3} ",
                        new MilliMeter(this.m長さ群[0]).GetI単位付き文字列(),
                        new MilliMeter(this.m長さ群[1]).GetI単位付き文字列(),
                        this.str等号,
                        new MilliMeter(this.m長さ群[2]).GetI単位付き文字列());
                    break;
            }
        }

        /// <summary>
        /// Yields one element, which is null when the question was built without a sign.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            yield return this.str等号;
        }

        /// <summary>
        /// Reading and drawing problems give ア, イ and ウ. Sum and difference problems give ア and イ,
        /// because [2] is their result.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            // The count depends on which constructor was used, not on the condition: a null sign
            // takes 3 values, a non-null sign takes 2.
            foreach (int _i長さ in this.m長さ群.Take(this.str等号 == null ? 3 : 2))
            {
                yield return new MilliMeter(_i長さ).GetI単位付き文字列();
            }
        }
        #endregion
        #region override Object等

        public override bool Equals(object otherObject)
        {
            // Requires exactly the same runtime type, so an instance of a derived type never
            // equals a Question長さ here.
            if (otherObject == null
                || GetType() != otherObject.GetType())
            {
                return false; // null より後で
            }
            // The cast result is statically typed Question長さ, so overload resolution calls the
            // IEquatable overload below.
            return Equals(otherObject as Question長さ);
        }

        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == default(ABQuestion問題))
            {
                return false;
            }
            // A question of another ABQuestion問題 type gives null here and compares unequal.
            var other = otehrQuestion as Question長さ;
            if (other == default(Question長さ))
            {
                return false;
            }
            // else
            return this.Equals(other);
        }

        public bool Equals(Question長さ otehrQuestion)
        {
            // This == goes through the overloaded operator with a null right side, which returns
            // false before calling Equals again, so there is no recursion. Beyond that check,
            // lists are equal only when they have the same lengths in the same order.
            if (otehrQuestion == default(Question長さ))
            {
                return false;
            }
            // else
            return this.m長さ群.SequenceEqual(otehrQuestion.m長さ群);
        }

        /// <summary>
        /// Built from the same list that Equals compares, so two questions with equal sequences get
        /// equal hash codes whatever their condition or sign.
        /// </summary>
        public override int GetHashCode()
        {
            return (Assist.Connect(this.m長さ群, ",")).GetHashCode();
        }

        public static bool operator ==(Question長さ pQuestion1, Question長さ pQuestion2)
        {
            // Equals(Question長さ) itself uses ==, so testing null with the overloaded operator here
            // would call back into this operator without end; the object casts use reference
            // comparison instead.
            if ((object)pQuestion1 == null) // 注意：この比較にはoperator==()を使ってはいけない。
            {
                return (object)pQuestion2 == null;
            }
            if ((object)pQuestion2 == null) // 後半の比較では.Equalsを呼び出せないので、ここで判定する。
            {
                return false;
            }
            // else
            return pQuestion1.Equals(pQuestion2);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators always agree, including on
        /// nulls.
        /// </summary>
        public static bool operator !=(Question長さ pQuestion1, Question長さ pQuestion2)
        {
            return ! (pQuestion1 == pQuestion2);
        }

        #endregion
        #region methods

        /// <summary>
        /// 問題用タプルを作成。
        /// </summary>
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle,
            DrawItems pDrawItems, bool is解答の有無,
            bool isColor印刷)
        {
            // Colour code for the answer text only: 22 for colour printing, 12 otherwise.
            int iColor = isColor印刷 ? 22 : 12;
            // Segment-drawing conditions use a grid instead of a ruler and return early, so none
            // of the ruler, answer-line or answer code below runs for them.
            if (EN量と測定の問題の条件.基本N203N線分の作図Ncm == this.mEN量と測定の問題の条件
            || EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm == this.mEN量と測定の問題の条件)
            {
                this.AddTuple線分の作図の問題(i問題番号, pRectangle, pDrawItems, is解答の有無);
                return;
            }

            //以下は線分の作図問題以外の、定規を使った問題の場合。
            //定規の長さ
            int i定規の長さ590 = 590;
            //定規の高さ
            int i定規の高さ79 = 79;
            //yの原点を3mm下にずらす。
            int i図形下に = 12;
            //以下共通部分==
            int adjust2mm = 8;
            // Drawing-unit offsets that are close to the named millimetre distance at 3.937 units
            // per mm; for example, 51 is about 13 × 3.937.
            int adjust5mm = chr全角数字の幅20;
            int adjust8mm = 31;
            int adjust4mm = 16;
            int adjust10mm = 39;
            int adjust11mm = 43;
            int adjust13mm = 51;
            int adjust15mm = 60;
            int adjust17mm = 68;
            // Drawing units per millimetre; the ruler and grid geometry, and the lengths of the
            // answer lines, all scale with it.
            double i目盛Width = 3.937;
            // Ruler length in millimetres; 150 × 3.937 = 590.55, which matches the 590-wide ruler
            // rectangle.
            int i定規の長さcm = 150;

            //各問題で共通の障害領域
            Rectangle rct作図領域 = new Rectangle(Question長さ.i図形マージン15 + pRectangle.X, Question長さ.i図形マージン15 + pRectangle.Y,
                pRectangle.Width - Question長さ.i図形マージン15 * 2, pRectangle.Height - Question長さ.i図形マージン15 * 2);
            //定規の領域
            Rectangle rct定規 = new Rectangle(pRectangle.Left + (pRectangle.Width - i定規の長さ590) / 2,
                pRectangle.Bottom - (pRectangle.Bottom - pRectangle.Top) / 2 - i定規の高さ79 / 2 + i図形下に,
                i定規の長さ590, i定規の高さ79);
            // The drawing area is the input rectangle shrunk by the margin on each side. The ruler
            // is centred horizontally and sits 12 units below vertical centre. For Y=0 and
            // Height=300, its top is 300 − 150 − 39 + 12 = 123.
            pDrawItems.Addナンバー(i問題番号, rct作図領域.X, rct作図領域.Top + 4);
            pDrawItems.Add四角形(rct定規);

            //座標等
            int i目盛原点 = rct定規.Left;
            // Right end of the scale lines, truncated to int: Left + 590.
            int i定規端 = (int)(rct定規.Left + i目盛Width * i定規の長さcm);
            // Draws ticks for millimetres 1 to 149; the edges at 0 and 150 come from the rectangle
            // itself.
            for (int i = 1; i < i定規の長さcm; i++)
            {
                // Only i = 100 meets this test in the 1–149 range, so the 10 cm mark gets the
                // longest tick (51 units). Other centimetres get 31, half-centimetres 20, and
                // single millimetres 16.
                if (i % 100 == 0)
                {
                    pDrawItems.Add線分(i線色DimGray,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top + adjust13mm);
                }
                else if (i % 10 == 0)
                {
                    pDrawItems.Add線分(i線色DimGray,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top + adjust8mm);
                }
                else if (i % 5 == 0)
                {
                    pDrawItems.Add線分(i線色DarkGray,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top + adjust5mm);
                }
                else
                {
                    pDrawItems.Add線分(i線色DarkGray,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top,
                        (int)(i目盛原点 + i目盛Width * i),
                        rct定規.Top + adjust4mm);
                }
            }
            // Horizontal guide lines across the scale, at the same depths where the tick lengths
            // stop.
            pDrawItems.Add線分(i線色DimGray,
                i目盛原点, rct定規.Top + adjust4mm,
                i定規端, rct定規.Top + adjust4mm);
            pDrawItems.Add線分(i線色DimGray,
                i目盛原点, rct定規.Top + adjust5mm,
                i定規端, rct定規.Top + adjust5mm);
            pDrawItems.Add線分(i線色DimGray,
                i目盛原点, rct定規.Top + adjust8mm,
                i定規端, rct定規.Top + adjust8mm);
            pDrawItems.Add線分(i線色DarkGray,
                i目盛原点, rct定規.Top + adjust13mm,
                i定規端, rct定規.Top + adjust13mm);

            // Red 4×4 dots centred on the 31-unit line; the −2 shifts each dot's box so its centre
            // falls on the mark, here at 50 mm.
            pDrawItems.Add点(color線色赤,
                (int)(i目盛原点 + i目盛Width * 50.0 - 2),
                rct定規.Top + adjust8mm - 2, 4, 4);

            // The 100 mm position is the anchor for the next dots and arcs: 95, 100 and 105 mm on
            // one line, plus 100 mm on the 43- and 51-unit lines.
            int i現在地 = (int)(i目盛原点 + i目盛Width * 100);
            pDrawItems.Add点(color線色赤, (int)(i目盛原点 + i目盛Width * 95.0 - 2),
                rct定規.Top + adjust8mm - 2, 4, 4);
            pDrawItems.Add点(color線色赤, i現在地 - 2,
                rct定規.Top + adjust8mm - 2, 4, 4);
            pDrawItems.Add点(color線色赤, (int)(i目盛原点 + i目盛Width * 105.0 - 2),
                rct定規.Top + adjust8mm - 2, 4, 4);
            pDrawItems.Add点(color線色赤, i現在地 - 2,
                rct定規.Top + adjust11mm - 2, 4, 4);
            pDrawItems.Add点(color線色赤, i現在地 - 2,
                rct定規.Top + adjust13mm - 2, 4, 4);

            //円弧
            pDrawItems.Add円弧(
                i現在地 - adjust2mm, rct定規.Top + adjust8mm - adjust2mm,
                16, 16,
                0, 180);
            // Upper half-arcs around the 100 mm mark, drawn from 0 to 180 degrees; the first two
            // bounding boxes are centred on (100 mm, Top+31), with radii 8 and 12.
            pDrawItems.Add円弧(
                i現在地 - i図形下に, rct定規.Top + adjust8mm - i図形下に,
                24, 24,
                0, 180);
            pDrawItems.Add円弧(
                i現在地 - adjust5mm, rct定規.Top + adjust8mm - adjust5mm,
                adjust10mm, adjust10mm,
                0, 180);

            //長さをあらわす線
            int index = 0;
            // Vertical shift added to each successive bar row. It grows after each row, so later
            // rows sit closer to the ruler.
            int down = 0;
            // Draws the question figure above the ruler. Every branch first marks the zero point
            // with a dashed line and a small two-stroke arrowhead ending at the ruler top.
            switch (this.mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                    pDrawItems.Add線分(lineType破線, i目盛原点,
                        rct定規.Top - adjust15mm + down, i目盛原点,
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, i目盛原点 - 4,
                        rct定規.Top - adjust2mm, i目盛原点,
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, i目盛原点 + 4,
                        rct定規.Top - adjust2mm, i目盛原点,
                        rct定規.Top);
                    // One row per stored length, labelled ア, イ, ウ in order; with more than three
                    // lengths, mIEstrアイウ[index] throws.
                    this.m長さ群.ForEach(x =>
                    {
                        pDrawItems.Add記号文字列(font図説12黒,
                            mIEstrアイウ[index],
                            rct定規.Left - adjust5mm,
                            rct定規.Top - adjust11mm + down - chr半角文字の高さ25);

                        // The bar runs from the zero point to the length's position. For 35 mm,
                        // its end is Left + (int)(3.937 × 35) = Left + 137.
                        pDrawItems.Add線分(i線幅2,
                            rct定規.Left,
                            rct定規.Top - adjust15mm + down,
                            rct定規.Left + (int)(i目盛Width * this.m長さ群[index]),
                            rct定規.Top - adjust15mm + down);
                        // A dashed drop line with an arrowhead from the bar's end down to the
                        // ruler shows where to read the value.
                        pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top - adjust15mm + down, (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top);
                        pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * x) - 4,
                            rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top);
                        pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * x) + 4,
                            rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top);
                        // index must advance together with the lambda's element x, because the
                        // label and the bar width read m長さ群[index] while the marker uses x.
                        index++;
                        //下にずらしていく=====猫=====
                        down += adjust5mm;
                    });
                    break;
                // Sum and difference questions draw only the two operands, as filled boxes; the
                // result at index 2 is left for the answer.
                case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                case EN量と測定の問題の条件.基本N207N長さの和Ncmとmm:
                case EN量と測定の問題の条件.基本N208N長さの差Ncmとmm:
                case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                case EN量と測定の問題の条件.基本N210N長さの差Nくり下がりあり:
                case EN量と測定の問題の条件.基本N211N長さの計算Ncmとmm:
                    pDrawItems.Add線分(lineType破線, i目盛原点,
                        rct定規.Top - adjust15mm + down, i目盛原点,
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, i目盛原点 - 4,
                        rct定規.Top - adjust2mm, i目盛原点,
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, i目盛原点 + 4,
                        rct定規.Top - adjust2mm, i目盛原点,
                        rct定規.Top);
                    //二つ目まではそのまま。
                    this.m長さ群.Take(2).Foreach(x =>
                    {
                        pDrawItems.Add記号文字列(font図説12黒,
                            mIEstrアイウ[index],
                            rct定規.Left - adjust8mm,
                            rct定規.Top - adjust11mm + down - chr半角文字の高さ25);

                        // Outline box 20 units high starting at the zero point; the next call
                        // fills the same rectangle with style 999.
                        pDrawItems.Add四角形(rct定規.Left,
                            rct定規.Top - adjust17mm + down,
                            (int)(i目盛Width * this.m長さ群[index]),
                            adjust5mm);
                        pDrawItems.Addポリゴン(999,
                            new Rectangle(rct定規.Left,
                            rct定規.Top - adjust17mm + down,
                            (int)(i目盛Width * this.m長さ群[index]),
                            adjust5mm));
                        pDrawItems.Add線分(lineType破線,
                            (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top - adjust15mm + down,
                            (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top);
                        pDrawItems.Add線分(lineType破線, 
                            (int)(i目盛原点 + i目盛Width * x) - 4,
                            rct定規.Top - adjust2mm,
                            (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top);
                        pDrawItems.Add線分(lineType破線,
                            (int)(i目盛原点 + i目盛Width * x) + 4,
                            rct定規.Top - adjust2mm,
                            (int)(i目盛原点 + i目盛Width * x),
                            rct定規.Top);
                        // Rows here are 30 units apart, not 20, to make room for the 20-unit-high
                        // boxes.
                        index++;
                        //下にずらしていく=====猫=====
                        down += 30;
                    });
                    break;
                // The second bar starts at m長さ群[3] instead of zero, so this condition needs at
                // least four stored lengths.
                case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                    pDrawItems.Add線分(lineType破線, i目盛原点,
                        rct定規.Top - adjust15mm + down, i目盛原点,
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, i目盛原点 - 4,
                        rct定規.Top - adjust2mm, i目盛原点,
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, i目盛原点 + 4,
                        rct定規.Top - adjust2mm, i目盛原点,
                        rct定規.Top);
                    //1行目を表示して、次の線を抜く。===ここから===

                    //No1Linear描画
                    int textLength = 0;
                    // The first bar is drawn like the other sum and difference rows, with its end
                    // marker at m長さ群[0].
                    textLength = this.m長さ群[0];
                    //数直線で目盛をつけて、
                    //X座標、Y座標、横幅、縦幅
                    pDrawItems.Add記号文字列(font図説12黒, mIEstrアイウ[0],
                        rct定規.Left - adjust8mm,
                        rct定規.Top - adjust11mm + down - chr半角文字の高さ25);
                    pDrawItems.Add四角形(rct定規.Left,
                        rct定規.Top - adjust17mm + down,
                        (int)(i目盛Width * this.m長さ群[0]),
                        adjust5mm);
                    pDrawItems.Addポリゴン(999,
                        new Rectangle(rct定規.Left,
                        rct定規.Top - adjust17mm + down,
                        (int)(i目盛Width * this.m長さ群[0]),
                        adjust5mm));
                    //目盛
                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top - adjust15mm + down, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * textLength) - 4,
                        rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * textLength) + 4,
                        rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top);
                    index++;
                    down += 30;

                    //No2Linear描画
                    textLength = this.m長さ群[1]
                        + this.m長さ群[3];
                    // For the second row, the label, the box and the start marker are all shifted
                    // right by m長さ群[3] millimetres. The end marker sits at m長さ群[1] + m長さ群[3]; for
                    // example, 20 and 30 give a box from 30 mm to 50 mm.
                    pDrawItems.Add記号文字列(font図説12黒, mIEstrアイウ[1],
                        (int)(rct定規.Left - adjust8mm
                            //ここで桁数の分だけを進める。
                            + i目盛Width * this.m長さ群[3]),
                        rct定規.Top - adjust11mm + down - chr半角文字の高さ25);
                    pDrawItems.Add四角形((int)(rct定規.Left
                            //ここで桁数の分だけを進める。
                            + i目盛Width * this.m長さ群[3]),
                        rct定規.Top - adjust17mm + down,
                        (int)(i目盛Width * this.m長さ群[1]),
                        adjust5mm);
                    pDrawItems.Addポリゴン(999,
                        new Rectangle((int)(rct定規.Left
                            //ここで桁数の分だけを進める。
                            + i目盛Width * this.m長さ群[3]),
                        rct定規.Top - adjust17mm + down,
                        (int)(i目盛Width * this.m長さ群[1]),
                        adjust5mm));
                    // Start marker of the shifted bar; the end marker follows at textLength.
                    pDrawItems.Add線分(lineType破線, 
                        (int)(i目盛原点 + i目盛Width *
                            //桁数合わせ
                            this.m長さ群[3]),
                        rct定規.Top - adjust15mm + down,
                        (int)(i目盛原点 + i目盛Width *
                            this.m長さ群[3]),
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * this.m長さ群[3]) - 4,
                        rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * this.m長さ群[3]),
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * this.m長さ群[3]) + 4,
                        rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * this.m長さ群[3]),
                        rct定規.Top);

                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top - adjust15mm + down, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * textLength) - 4,
                        rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top);
                    pDrawItems.Add線分(lineType破線, (int)(i目盛原点 + i目盛Width * textLength) + 4,
                        rct定規.Top - adjust2mm, (int)(i目盛原点 + i目盛Width * textLength),
                        rct定規.Top);
                    //No2Lineaar描画===ココマデ===
                    break;
            }

            //20150516ここから計算式。
            index = 0;
            // Answer line layout: answer slots are 166 units apart, starting 100 units right of
            // the ruler's left edge, along the bottom of the drawing area.
            int slide = 0;
            int i解答下線left = rct定規.Left + 100;
            int i解答left = 166;

            //20150521==他の課題の解答担当==
            pDrawItems.Add線分(i線色DimGray,
                i解答下線left,
                rct作図領域.Bottom,
                rct定規.Right + i図形下に,
                rct作図領域.Bottom);

            // Places ア and イ in the first two slots. The third slot holds the sign for sum and
            // difference questions, or ウ for ruler reading.
            mIEstrアイウ.Take(2).Foreach(_str =>
            {
                pDrawItems.Add記号文字列(font図説12黒,
                    _str,
                    i解答下線left + adjust5mm + slide - chr半角文字の幅11,
                    rct作図領域.Bottom - chr半角文字の高さ25 + 4);
                slide += i解答left;
            });
            //機関分だけの計算

            switch (this.mEN量と測定の問題の条件)
            {
                // The sign is drawn at the third slot minus 40 units, so it sits before the third
                // value.
                case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                case EN量と測定の問題の条件.基本N206N長さの差Ncm:

                case EN量と測定の問題の条件.基本N207N長さの和Ncmとmm:
                case EN量と測定の問題の条件.基本N208N長さの差Ncmとmm:
                case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                case EN量と測定の問題の条件.基本N210N長さの差Nくり下がりあり:
                case EN量と測定の問題の条件.基本N211N長さの計算Ncmとmm:
                case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                    //=，−，足す＋とかの部分の書き込み

                    //20150618
                    //リファクタリングで連結に変更
                    pDrawItems.Add文字列(font図説12黒,
                        this.str等号,
                        i解答下線left + adjust5mm + i解答left * 2 - 40,
                        rct作図領域.Bottom - chr半角文字の高さ25 + 4);

                    break;

                //次からは同じ処理になります。
                case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                    // Ruler reading puts ウ in the third slot, in line with ア and イ.
                    pDrawItems.Add記号文字列(font図説12黒,
                        mIEstrアイウ[2],
                        i解答下線left + adjust5mm + i解答left * 2 - chr半角文字の幅11,
                        rct作図領域.Bottom - chr半角文字の高さ25 + 4);
                    break;
            }

            //解答
            if (is解答の有無)
            {
                //開始位置
                int offset = i解答下線left + adjust11mm + chr半角文字の幅11;
                // Answer text restarts at 54 units (43 + 11) past the answer-line start, and is
                // reset to that start plus one more 166-unit slot after each length.
                slide = 0;
                // Only the first three lengths are printed, so the fourth entry used as an offset
                // in N212 never appears as an answer.
                this.m長さ群.Take(3).Foreach(n =>
                {
                    // Each length is split into unit parts by MilliMeter. Each part is written as
                    // a number and then its unit suffix, and each call returns its printed width,
                    // which advances offset.
                    foreach (var i単位付き数字 in new MilliMeter(n).GetI単位の分解Enumerator())
                    {
                        offset += pDrawItems.Add文字列Get半角文字の出力幅(iColor, chr半角文字の幅11,
                            //ここに変数を入れる。
                            i単位付き数字.GetValue.GetStringTrimDecimal(), offset,
                            rct作図領域.Bottom - chr半角文字の高さ25 + 4);
                        //添え字
                        offset += pDrawItems.Add後置単位(iColor, chr半角文字の幅11,
                            i単位付き数字.Get単位.Get単位文字列(), offset,
                            rct作図領域.Bottom - chr半角文字の高さ25 + 4);
                    }
                    // Moves to the next slot by resetting offset; text that runs past 166 units is
                    // not clipped.
                    slide += i解答left;
                    offset = i解答下線left + adjust11mm + chr半角文字の幅11 + slide;
                });
            }
        }

        /// <summary>
        /// 2015/05/07方眼に長さだけ書く作図を導入。
        /// 簡易。方眼の線分を元
        /// </summary>
        private void AddTuple線分の作図の問題(int i問題番号, Rectangle pRectangle,
            DrawItems pDrawItems, bool is解答の有無)
        {
            // Uses the same margin and number placement as the ruler layout, so question numbers
            // line up across both kinds of question.
            Rectangle rct作図領域 = new Rectangle(Question長さ.i図形マージン15 + pRectangle.X,
                Question長さ.i図形マージン15 + pRectangle.Y,
                pRectangle.Width - Question長さ.i図形マージン15 * 2, pRectangle.Height - Question長さ.i図形マージン15 * 2);
            pDrawItems.Addナンバー(i問題番号, rct作図領域.X, rct作図領域.Top + 4);

            //マス目を画う準備
            double iますHeight = 39.37;
            // The grid is 17 × 4 squares, each 39.37 units (10 mm at 3.937 per mm). The width is
            // (int)(39.37 × 17) = 669 and the height is (int)(39.37 × 4) = 157.
            int iますWidth = 17;
            int i方眼width = (int)(iますHeight * iますWidth);
            int iマス目count = 4;
            int i方眼height = (int)(iますHeight * iマス目count);
            // Centred horizontally in the input rectangle, 45 units below its top.
            Rectangle rct方眼 = new Rectangle(
                pRectangle.Left + (pRectangle.Width - i方眼width) / 2,
                pRectangle.Top + 45,
                i方眼width, i方眼height);
            for (int i = 0; i <= iマス目count; i++)
            {
                if (i == 0 || i == iマス目count)
                {
                    pDrawItems.Add線分(i線色DimGray,
                        rct方眼.Left,
                        (int)(rct方眼.Top + iますHeight * i),
                        rct方眼.Right,
                        (int)(rct方眼.Top + iますHeight * i));
                }
                else if (i % 5 == 0)
                {
                    pDrawItems.Add線分(i線色DarkGray,
                        rct方眼.Left,
                        (int)(rct方眼.Top + iますHeight * i),
                        rct方眼.Right,
                        (int)(rct方眼.Top + iますHeight * i));
                }
                else
                {
                    pDrawItems.Add線分(i線色Gainsboro,
                        rct方眼.Left,
                        (int)(rct方眼.Top + iますHeight * i),
                        rct方眼.Right,
                        (int)(rct方眼.Top + iますHeight * i));
                }
            }
            for (int i = 0; i <= iますWidth; i++)
            {
                if (i == 0 || i == iますWidth)
                {
                    pDrawItems.Add線分(i線色DimGray,
                        (int)(rct方眼.Left + iますHeight * i),
                        rct方眼.Top,
                        (int)(rct方眼.Left + iますHeight * i),
                        rct方眼.Bottom);
                }
                else if (i % 5 == 0)
                {
                    pDrawItems.Add線分(i線色DarkGray,
                        (int)(rct方眼.Left + iますHeight * i),
                        rct方眼.Top,
                        (int)(rct方眼.Left + iますHeight * i),
                        rct方眼.Bottom);
                }
                else
                {
                    pDrawItems.Add線分(i線色Gainsboro,
                        (int)(rct方眼.Left + iますHeight * i),
                        rct方眼.Top,
                        (int)(rct方眼.Left + iますHeight * i),
                        rct方眼.Bottom);
                }
            }

            //文章問題
            int adjust2mm = 8;
            int adjust6mm = 24;
            // Step between the value slots of ア, イ, ウ. It includes rct方眼.Left, so the spacing
            // changes with where the grid sits on the page.
            int i出題left = rct方眼.Left + 24 + 8;
            int slide = 0;
            // Instruction line, followed by the three labels starting 280 units further right.
            pDrawItems.Add文字列(font図説12黒, "つぎの長さの線をひきましょう。",
                rct作図領域.X + adjust6mm,
                rct作図領域.Top + 2);

            //二問目の座標
            slide = 280;
            mIEstrアイウ.Take(3).Foreach(_str =>
            {
                pDrawItems.Add記号文字列(font図説12黒, _str,
                    rct作図領域.X + 24 * 1 + slide,
                    rct作図領域.Top + 2);
                slide += i出題left;
            });
            // The values start 305 units right of the grid; after each length, the position resets
            // to that start plus the accumulated step, mirroring the label placement.
            int i出力位置 = rct方眼.Left + 305;
            slide = 0;
            foreach (int length in this.m長さ群)
            {
                foreach (var i単位付き数字 in new MilliMeter(length).GetI単位の分解Enumerator())
                {
                    i出力位置 += pDrawItems.Add文字列Get半角文字の出力幅(font図説12黒, chr半角文字の幅11,
                        //ここに変数を入れる。
                        i単位付き数字.GetValue.GetStringTrimDecimal(),
                        i出力位置, rct作図領域.Top + 2);
                    //添え字
                    i出力位置 += pDrawItems.Add後置単位(font図説12黒, chr半角文字の幅11,
                        i単位付き数字.Get単位.Get単位文字列(), i出力位置, rct作図領域.Top + 2);
                }
                slide += i出題left;
                i出力位置 = rct方眼.Left + 305 + slide;
            }

            int down = 1;
            mIEstrアイウ.Foreach(_str =>
            {
                pDrawItems.Add記号文字列(font図説12黒, _str,
                    rct方眼.Left - adjust6mm,
                     (int)(rct方眼.Top + iますHeight * down - adjust2mm));
                down++;
            });

            down = 1;
            double i目盛Width = 3.937;
            if (is解答の有無)
            {
                this.m長さ群.Foreach(length =>
                {
                    // One row per stored length; with more than three lengths, later lines fall on
                    // or below the grid's bottom edge.
                    pDrawItems.Add線分(color線色赤, rct方眼.Left, (int)(rct方眼.Top + iますHeight * down),
                        (int)(rct方眼.Left + i目盛Width * length), (int)(rct方眼.Top + iますHeight * down));
                    down++;
                });
            }
        }

        #endregion
    }

}
