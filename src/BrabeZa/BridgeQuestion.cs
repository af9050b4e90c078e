/*
 * Turns lists of worksheet questions, each paired with a layout rectangle, into DrawItems lists
 * for printing: column addition and subtraction, multiplication and long division of decimals and
 * integers, fraction blanks, fraction rewrites, unit conversion, comparisons, the すだれ算 layout,
 * figure questions, expressions and counting tiles. Each public Convert method zips the questions
 * with the rectangles, so the shorter sequence sets how many items are drawn, and numbers the
 * items from 1. Answer marks are added only when the answer flag is set. Most methods take their
 * answer font from isColor印刷. Private helpers place decimals by their point or right edge and draw
 * struck-out digits. The nested struct splits decimal operands into integer and fractional strings
 * and precomputes the lengths used for layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;



namespace BrabeZa
{
    /// <summary>
    /// 出題と印刷と採点等をインターフェイスでつなぐクラス
    /// </summary>
    internal static class BridgeQuestion
    {
        /// <summary>
        /// Font ids passed through to DrawItems: one for problem text and one for answers. They are
        /// chosen between by isColor印刷. Some methods also reuse the problem id's value as a pixel
        /// offset or size.
        /// </summary>
        internal const int font問題文14黒 = 12;
        internal const int font解答14赤 = 22;
        /// <summary>
        /// Line color ids passed to Add線分. Black is used for problem rules, and the red id is used
        /// for answer working lines and strike-outs.
        /// </summary>
        internal const int color線色黒 = 0;
        internal const int color線色赤 = 6;

        /// <summary>
        /// Box sizes used in the layout arithmetic. The value named as a height also serves as the
        /// vertical step between rows of a column calculation.
        /// </summary>
        internal const int chr半角文字の幅11 = 11;
        internal const int chr全角文字の幅20 = 20;
        internal const int chr半角文字の高さ25 = 25;


        /// <summary>
        /// Pixels by which a horizontal rule is raised above the start of the next row. The next
        /// row then adds it back, so rows below the rule stay on the 25-pixel grid.
        /// </summary>
        private const int adjust筆算の横線4 = 4;
        internal const int adjust分数の横線4 = 4;
        internal const int adjust括弧の高さ = -4;
        /// <summary>
        /// Vertical offset from a text row's top edge to the 3×3 dot drawn as a decimal point.
        /// </summary>
        internal const int i小数点の上端からの高さ = 14;



        /// <summary>
        /// Lays out decimal addition or subtraction in columns, with operands and answer aligned on
        /// a shared decimal-point x position. The operator comes from the first question and is
        /// used for all of them. An empty question sequence makes First() throw before anything is
        /// drawn.
        /// </summary>
        public static DrawItems Convert小数の筆算ToDrawItems(IEnumerable<Question小数の計算> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            // Answers use the red font id only for colour printing. Otherwise they share the
            // problem font.
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;

            int locX, locY;
            int margin = 10;
            int margin_top = 15 * 1;
            int margin_bottom = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            // Despite its name, this holds the 25-pixel row height, and each operand row moves
            // down by it.
            int chrBoxWidthHalf = BridgeQuestion.chr半角文字の高さ25;
            int tasascn = adjust筆算の横線4;
            int x = 0;
            int y = 0;
            int p上端 = 0;
            int pFigureWidth = 0;
            string str記号 = IEQuestion.First().Str計算記号Enumerator().First();

            Struct筆算用の文字列群For小数 wordList;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<Question小数の計算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question小数の計算>(question, rct)))
            {
                wordList = new Struct筆算用の文字列群For小数(tuple.m問題.Num1st, tuple.m問題.Num2nd, tuple.m問題.Answer);
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;

                // Width of the rule and operator column: the widest integer part plus the widest
                // fractional part plus two spare boxes. For 1.25 + 3.4 that is (2 + 1 + 2) × 20 =
                // 100.
                pFigureWidth = (2 + wordList.Get加減算の整数部の文字長 + wordList.Get加減算の小数部の文字長) * chrBoxWidth;
                // x is the right edge of the working, 15 pixels inside the rectangle. y is the
                // decimal-point position, set back by the widest fractional part. With X = 0 and
                // Width = 200 this gives x = 185 and y = 145 for the example above.
                x = locX + tuple.rct表示領域.Width - margin_bottom;
                y = x - wordList.Get加減算の小数部の文字長 * chrBoxWidth;
                p上端 = locY + margin_top;

                drawItems.Addナンバー(number, locX + margin, locY + 10);
                // Both operands are anchored at the same point position y, so their integer and
                // fractional digits line up by place value whatever their lengths.
                Add小数を小数点から表示(BridgeQuestion.font問題文14黒, y, p上端, drawItems, wordList.strNum1st整数部, wordList.strNum1st小数部);
                p上端 += chrBoxWidthHalf;
                Add小数を小数点から表示(BridgeQuestion.font問題文14黒, y, p上端, drawItems, wordList.strNum2nd整数部, wordList.strNum2nd小数部);
                // The operator sits half a box in from the left end of the rule, on the second
                // operand's row.
                drawItems.Add文字列(BridgeQuestion.font問題文14黒, str記号, x - pFigureWidth + chrBoxWidth / 2, p上端);
                // The row steps down by less than a full row, so the rule sits just under the
                // second operand. The answer branch adds the difference back.
                p上端 += chrBoxWidthHalf - tasascn;
                drawItems.Add線分(color線色黒, x - pFigureWidth, p上端, x, p上端);

                if (bl解答付きで出力)
                {
                    p上端 += tasascn;
                    Add小数を小数点から表示(fontAnswer, y, p上端, drawItems, wordList.str解の整数部, wordList.str解の小数部);
                    // The answer string has its trailing zeros stripped. When it has fewer
                    // fractional digits than the widest operand, the dropped zeros are redrawn at
                    // the right edge with strike-out lines. Their count is Get解の末尾の0の数, which is
                    // taken from the answer's unstripped decimal string.
                    if (wordList.Get解の小数部の文字長 < wordList.Get加減算の小数部の文字長)
                    {
                        AddTrimZEroを右端から表示(fontAnswer, x, p上端, drawItems, wordList.Get解の末尾の0の数);
                    }
                }
                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Lays out decimal multiplication with both factors right-aligned at x, as the digits are
        /// multiplied ignoring the points. With answers on, it adds the partial-product rows and
        /// then the product with its point placed by the total count of fractional digits.
        /// </summary>
        public static DrawItems Convert小数のかけ算ToDrawItems(IEnumerable<Question小数の計算> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int locX, locY;
            int margin = 10;
            int margin_top = 15 * 1;
            int margin_bottom = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            int chrBoxWidthHalf = BridgeQuestion.chr半角文字の高さ25;
            int tasascn = adjust筆算の横線4;
            int x = 0;
            int p上端 = 0;
            int pFigureWidth = 0;

            Struct筆算用の文字列群For小数 wordList;


            DrawItems drawItems = new DrawItems();
            int number = 1;
            int[] arrayAnswer;
            int decAnser, decNum2nd;
            foreach (Tuple問題と表示領域<Question小数の計算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question小数の計算>(question, rct)))
            {
                wordList = new Struct筆算用の文字列群For小数(tuple.m問題.Num1st, tuple.m問題.Num2nd, tuple.m問題.Answer);
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;

                // Rule width: the longer factor's digit count, counting the integer and fractional
                // digits but not the point, plus two boxes.
                pFigureWidth = (2 + wordList.Getかけ算の問題の文字長) * chrBoxWidth;
                x = locX + tuple.rct表示領域.Width - margin_bottom;
                p上端 = locY + margin_top;

                drawItems.Addナンバー(number, locX + margin, locY + 10);
                // Factors are drawn right-aligned rather than point-aligned, unlike the addition
                // layout.
                Add小数を右端から表示(BridgeQuestion.font問題文14黒, x, p上端, drawItems, wordList.strNum1st整数部, wordList.strNum1st小数部);
                p上端 += chrBoxWidthHalf;
                Add小数を右端から表示(BridgeQuestion.font問題文14黒, x, p上端, drawItems, wordList.strNum2nd整数部, wordList.strNum2nd小数部);
                // The operator sign is fixed here, not taken from the question.
                drawItems.Add文字列(BridgeQuestion.font問題文14黒, "×", x - pFigureWidth + chrBoxWidth / 2, p上端);
                p上端 += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                drawItems.Add線分(color線色黒, x - pFigureWidth, p上端, x, p上端);


                if (bl解答付きで出力)
                {
                    p上端 += tasascn;

                    // Both factors are turned into whole numbers by shifting out their decimal
                    // places, e.g. 2.35 becomes 235 and 1.2 becomes 12. The partial products are
                    // then whole-number products.
                    decAnser = getDecimalの整数化(tuple.m問題.Num1st);
                    decNum2nd = getDecimalの整数化(tuple.m問題.Num2nd);
                    // The reversed digit list is indexed so that entry i's partial product is
                    // drawn i boxes left of x.
                    arrayAnswer = MyMath.IE桁ごとの数字forInt(decNum2nd).Reverse().ToArray();

                    int cntNum2nd = arrayAnswer.Length;
                    // Partial-product rows appear only when the multiplier has more than one digit
                    // after subtracting the trailing-zero count MyMath.Count末尾からのゼロの数 returns. For
                    // a single-digit multiplier, only the final product is drawn.
                    if (1 < cntNum2nd - MyMath.Count末尾からのゼロの数(decNum2nd))
                    {
                        for (int i = 0; i < cntNum2nd; i++)
                        {
                            // Each row is the whole first factor times one digit. For 235 × 12 the
                            // rows are 235 times each digit of 12, each placed one box further
                            // left.
                            drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, (decAnser * arrayAnswer[i]).ToString(), x - chrBoxWidth * i, p上端 + 2);
                            // A zero digit does not advance the row, so the next partial product
                            // is drawn on the same line.
                            if (0 < arrayAnswer[i])
                            {
                                p上端 += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                            }
                        }
                        // The red rule under the partial products spans the answer's integer
                        // digits plus the product's fractional digit count, measured from x.
                        drawItems.Add線分(color線色赤, x - (wordList.Get解の整数部の文字長 + wordList.Get積の小数部の文字長) * chrBoxWidth, p上端 + 2, x, p上端 + 2);
                    }

                    p上端 += tasascn;
                    // The product's decimal point is placed as many boxes left of x as the two
                    // factors have fractional digits together. This keeps it in line with the
                    // partial products above.
                    Add小数を小数点から表示(fontAnswer, x - wordList.Get積の小数部の文字長 * chrBoxWidth, p上端, drawItems, wordList.str解の整数部, wordList.str解の小数部);
                    // Fractional zeros stripped from the answer are redrawn struck out. For 2.5 ×
                    // 1.2 = 3.00 the answer string is "3", with 0 fractional digits against 2
                    // expected, so two struck zeros are drawn at the right.
                    AddTrimZEroを右端から表示(fontAnswer, x, p上端, drawItems, wordList.Get積の小数部の文字長 - wordList.Get解の小数部の文字長);
                }

                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Lays out decimal long division with the divisor left of the bracket and the dividend
        /// inside. With answers on, it draws the quotient above, the product and subtraction rows
        /// below, and finally the remainder or a 0. Columns here are 18 pixels wide.
        /// </summary>
        public static DrawItems Convert筆算小数のわり算ToDrawItems(IEnumerable<Question小数の計算> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer = isColor印刷 ? font解答14赤 : font問題文14黒;
            // Despite its name, this is the 25-pixel row height used for vertical steps in this
            // method.
            int chrBoxWidth = BridgeQuestion.chr半角文字の高さ25;
            // Column width in pixels for every horizontal position in this layout.
            int chrBoxWidth1 = 18;
            int locX, locY;
            int margin = 5;
            int margin_top = 15 * 1;
            int tuusuuLength = margin;
            int tasascn = adjust筆算の横線4;
            int p左 = 0;
            int p計算位置 = 0;
            int p桁のsetの左 = 0;
            int p子供の出力位置 = 0;
            int posX = 0;
            int posY = 0;
            int pMargin = 0;
            int p余ったら = 0;
            int kazu余り = 0;
            int idx割られる数 = 0;
            int p解の右端 = 0;
            int pZero幅 = 0;

            List<int> listDivided, listAnswer;

            DrawItems drawItems = new DrawItems();
            int number = 1;

            int d, cntDiv, cntDin, cntzero;
            foreach (Tuple問題と表示領域<Question小数の計算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question小数の計算>(question, rct)))
            {
                var wordList = new Struct筆算用の文字列群For小数(tuple.m問題.Num1st, tuple.m問題.Num2nd, tuple.m問題.Answer,tuple.m問題.Amari);
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;

                p子供の出力位置 = locY + margin_top;
                // Decimal-point x of the divisor, after a 5-pixel inset and room for its integer
                // digits.
                p桁のsetの左 = locX + tuusuuLength + wordList.strNum2nd整数部.Length * chrBoxWidth1;
                p左 = p桁のsetの左 + wordList.strNum2nd小数部.Length * chrBoxWidth1;
                // Decimal-point x of the dividend, leaving one box for the bracket plus room for
                // the dividend's integer digits.
                p計算位置 = p左 + (1 + wordList.strNum1st整数部.Length) * chrBoxWidth1;
                p左 = p計算位置 - (wordList.strNum1st整数部.Length + 1) * chrBoxWidth1;
                // Right end of the bracket: the dividend's point plus its fractional digits.
                p余ったら = p計算位置 + wordList.strNum1st小数部.Length * chrBoxWidth1;

                drawItems.Addナンバー(number, locX + margin, locY + 10);
                p子供の出力位置 += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                // The bracket is drawn before the numbers, on the row boundary above them.
                drawItems.Addわり算記号(p左, p子供の出力位置, p余ったら);
                p子供の出力位置 += tasascn;
                Add小数を小数点から表示(BridgeQuestion.font問題文14黒, p桁のsetの左, p子供の出力位置, drawItems, wordList.strNum2nd整数部, wordList.strNum2nd小数部);
                Add小数を小数点から表示(BridgeQuestion.font問題文14黒, p計算位置, p子供の出力位置, drawItems, wordList.strNum1st整数部, wordList.strNum1st小数部);

                if (bl解答付きで出力)
                {
                    // The quotient goes one row above the dividend.
                    p子供の出力位置 -= chrBoxWidth;
                    // The quotient's point is moved right by the divisor's fractional digit count.
                    // This matches scaling both numbers until the divisor is whole. For 7.5 ÷ 2.5
                    // it sits one column right of the dividend's point.
                    pMargin = p計算位置 + wordList.strNum2nd小数部.Length * chrBoxWidth1;
                    Add小数を小数点から表示(fontAnswer, pMargin, p子供の出力位置, drawItems, wordList.str解の整数部, wordList.str解の小数部);

                    // Digit lists of the dividend and the quotient. They drive the bring-down
                    // steps below.
                    listDivided = MyMath.IE桁ごとの数字forDecimal(tuple.m問題.Num1st).ToArray().ToList();
                    cntDiv = listDivided.Count;

                    listAnswer = MyMath.IE桁ごとの数字forDecimal(tuple.m問題.Answer).ToArray().ToList();
                    cntDin = listAnswer.Count;

                    // The divisor scaled to a whole number: 2.5 with one fractional digit becomes
                    // 25. Every product row is this value times one quotient digit.
                    d = (int)(tuple.m問題.Num2nd * (decimal)MyMath.Get10のn乗(wordList.strNum2nd小数部.Length));

                    // The rules extend to whichever reaches furthest right: the dividend's
                    // fractional digits, the remainder's fractional digits or the quotient's last
                    // digit.
                    p余ったら = p計算位置 + Math.Max(wordList.strNum1st小数部.Length, wordList.str余の小数部.Length) * chrBoxWidth1;
                    p解の右端 = pMargin + wordList.Get解の小数部の文字長 * chrBoxWidth1;
                    p余ったら = p余ったら < p解の右端 ? p解の右端 : p余ったら;

                    //主な出力
                    idx割られる数 = 0;
                    var i = 0;
                    // Leading zero digits of the quotient have no product row. They are skipped by
                    // starting the digit index and the column after them.
                    cntzero = listAnswer.TakeWhile(x => x == 0).Count();
                    var pos商の位置 = 0;
                    if (0 < cntzero)
                    {
                        pos商の位置 += cntzero;
                        i += cntzero;
                    }
                    else
                    {
                        // Without leading zeros, the first quotient digit sits left of the point
                        // by the integer-part length minus one. This puts the column on the
                        // quotient's first digit.
                        pos商の位置 -= wordList.str解の整数部.Length - 1;
                    }
                    posX = pMargin + pos商の位置 * chrBoxWidth1;

                    // Although named as a remainder, this holds the product of the scaled divisor
                    // and the current quotient digit.
                    kazu余り = d * listAnswer[cntzero];
                    posY = listDivided[0];
                    // Digits of the dividend are brought down one at a time until the partial
                    // dividend reaches the first product. When the digits run out, zeros are
                    // appended by multiplying by 10. With d = 25 and a first quotient digit of 3,
                    // a leading digit 7 grows to 75 and stops.
                    while (posY < kazu余り)
                    {
                        if ((idx割られる数 + 1) < cntDiv)
                        {
                            posY = posY * 10 + listDivided[idx割られる数 + 1];
                        }
                        else
                        {
                            posY *= 10;
                        }
                        idx割られる数++;
                    }

                    // These two steps move from the quotient row past the dividend row to the
                    // first product row.
                    p子供の出力位置 += chrBoxWidth - tasascn;
                    p子供の出力位置 += chrBoxWidth - 2;
                    drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth1, kazu余り.ToString(), posX, p子供の出力位置);
                    p子供の出力位置 += chrBoxWidth - tasascn;
                    // The first rule runs from the bracket's left end to the widest right edge
                    // computed above.
                    drawItems.Add線分(color線色赤, p左, p子供の出力位置, p余ったら, p子供の出力位置);
                    // What is left after the first subtraction becomes the start of the next
                    // partial dividend.
                    posY -= kazu余り;
                    // The loop ends only through the break, once the digit index reaches the
                    // quotient's digit count.
                    while (0 < cntDin)
                    {
                        posX += chrBoxWidth1;
                        // After the dividend's digits are used up, a zero is brought down instead.
                        // This is the step that continues the division past the dividend's last
                        // decimal place.
                        if (cntDiv <= (idx割られる数 + 1))
                        {
                            posY *= 10;
                        }
                        else
                        {
                            posY = posY * 10 + listDivided[idx割られる数 + 1];
                        }
                        idx割られる数++;
                        i++;
                        // The last quotient digit has already been subtracted, so no further row
                        // is drawn.
                        if (i == cntDin)
                        {
                            break;
                        }

                        kazu余り = d * listAnswer[i];
                        // Rows are drawn only when both the partial dividend and the product are
                        // positive. A zero quotient digit just brings down another digit on the
                        // same column line.
                        if ((0 < posY) && (0 < kazu余り))
                        {
                            drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth1, posY.ToString(), posX, p子供の出力位置);
                            p子供の出力位置 += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                            drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth1, kazu余り.ToString(), posX, p子供の出力位置);
                            p子供の出力位置 += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                            // Each later rule starts under the partial dividend's first digit and
                            // runs to the shared right edge.
                            drawItems.Add線分(color線色赤, posX - chrBoxWidth1 * posY.ToString().Length, p子供の出力位置, p余ったら, p子供の出力位置);
                        }
                        posY -= kazu余り;
                    }

                    // Both remainder strings are blanked by the struct when the remainder is
                    // exactly zero, so this draws a single 0 at the right edge.
                    if (string.IsNullOrEmpty(wordList.str余の整数部) && string.IsNullOrEmpty(wordList.str余の小数部))
                    {
                        drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth1, "0", p余ったら, p子供の出力位置);
                    }
                    else
                    {
                        Add小数を小数点から表示(fontAnswer, p計算位置, p子供の出力位置, drawItems, wordList.str余の整数部, wordList.str余の小数部);
                        // Gap in pixels between the quotient's right end and the remainder's right
                        // end. When the quotient reaches further right, the difference is filled
                        // with struck zeros. For one fractional digit each in divisor, quotient
                        // and remainder, the gap is 18, giving one zero.
                        pZero幅 = pMargin + wordList.str解の小数部.Length * chrBoxWidth1 - (p計算位置 + wordList.str余の小数部.Length * chrBoxWidth1);
                        if (0 < pZero幅)
                        {
                            // The helper spaces its zeros 20 pixels apart. The count is taken in
                            // 18-pixel columns.
                            AddTrimZEroを右端から表示(fontAnswer, p余ったら + 2, p子供の出力位置, drawItems, pZero幅 / chrBoxWidth1);
                        }
                    }

                }

                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Draws pCount zeros leftwards from a right edge, each crossed by a red diagonal from its
        /// top-left to near its bottom-right. The diagonal is red whatever font id is passed. A
        /// count of zero or less draws nothing.
        /// </summary>
        private static void AddTrimZEroを右端から表示(int fontColor, int p文字の右端, int _p文字の上端, DrawItems _drawItems, int pCount)
        {
            int cnt = pCount;
            int fontwidth = BridgeQuestion.chr全角文字の幅20;
            int range = 19;
            for (int i = 0; i < cnt; i++)
            {
                _drawItems.AddRiverse筆算文字列(fontColor, BridgeQuestion.chr全角文字の幅20, "0", p文字の右端, _p文字の上端);
                // The diagonal runs 19 pixels down, from the left edge of the 20-pixel box to 3
                // pixels short of its right edge.
                _drawItems.Add線分(color線色赤, p文字の右端 - fontwidth, _p文字の上端, p文字の右端 - 3, _p文字の上端 + range);
                p文字の右端 -= fontwidth;
            }
        }

        /// <summary>
        /// Draws a decimal with its integer part anchored at the given point position and the
        /// fractional part after it. Callers align several numbers by passing the same point x.
        /// </summary>
        private static void Add小数を小数点から表示(int fontColor, int _p小数点の位置, int _p文字の上端, DrawItems _drawItems, string pStr整数部, string pStr小数部)
        {
            _drawItems.AddRiverse筆算文字列(fontColor, BridgeQuestion.chr全角文字の幅20, pStr整数部, _p小数点の位置, _p文字の上端);
            // Whole numbers stop here, so neither a dot nor fractional digits are drawn.
            if (String.IsNullOrEmpty(pStr小数部))
            {
                return;
            }
            // The point is a 3×3 dot just left of the point x and 14 pixels below the row top.
            _drawItems.Add点(fontColor, _p小数点の位置 - 3, _p文字の上端 + i小数点の上端からの高さ, 3, 3);
            _drawItems.Add筆算文字列(fontColor, BridgeQuestion.chr全角文字の幅20, pStr小数部, _p小数点の位置 - chr全角文字の幅20, _p文字の上端);
        }

        /// <summary>
        /// Draws a decimal right-aligned at the given edge. For "2" and "35" with an edge at 200,
        /// the fraction ends at 200, the dot is drawn at 157, and the integer part ends at 160.
        /// </summary>
        private static void Add小数を右端から表示(int fontColor, int p文字の右端, int _p文字の上端, DrawItems _drawItems, string pStr整数部, string pStr小数部)
        {
            int cntchr = 0;
            int point = p文字の右端;
            if (!String.IsNullOrEmpty(pStr小数部))
            {
                _drawItems.AddRiverse筆算文字列(fontColor, BridgeQuestion.chr全角文字の幅20, pStr小数部, p文字の右端, _p文字の上端);
                cntchr = pStr小数部.Length;
                // The integer part's anchor moves left by one 20-pixel box per fractional digit.
                // Without a fraction, it stays at the right edge.
                point = p文字の右端 - BridgeQuestion.chr全角文字の幅20 * cntchr;
                _drawItems.Add点(fontColor, point - 3, _p文字の上端 + i小数点の上端からの高さ, 3, 3);
            }
            _drawItems.AddRiverse筆算文字列(fontColor, BridgeQuestion.chr全角文字の幅20, pStr整数部, point, _p文字の上端);
        }

        /// <summary>
        /// Scales a decimal by powers of ten until it has no fractional part, then casts to int:
        /// 2.35 goes to 23.5 and then to 235, while 12 is returned unchanged. The cast throws
        /// OverflowException when the scaled value exceeds the int range.
        /// </summary>
        private static int getDecimalの整数化(decimal pTareget)
        {
            decimal result = pTareget;
            // The loop variable stays 1, so the test is whether any fractional part remains. The
            // multiply by ten runs only while it does.
            for (decimal i = 1; new decimal(0) < result % i; result *= 10) ;
            return (int)result;
        }



        /// <summary>
        /// Lays out mixed-number expressions where one operand is a blank. pList虫食いのIndex群 gives,
        /// per question in order, 0 or 1 for which operand is blanked. The list must have an entry
        /// for each drawn question, and each entry must be 0 or 1, or the indexing throws.
        /// </summary>
        public static DrawItems ConvertTo分数の穴埋め算DrawItems(IList<int> pList虫食いのIndex群,
            IEnumerable<Question分数の計算> IEQuestion, IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int margin = 10;
            int 文字フォント = BridgeQuestion.font問題文14黒;
            int margin_top = 15 * 1;

            int locX = 0;
            int locY = 0;
            int p上端 = 0;
            string str記号 = IEQuestion.First().Get計算記号;

            bool[] arr = new bool[2];
            DrawItems drawItems = new DrawItems();
            int number = 1;
            int calcNumer_mozi = 0;
            foreach (Tuple問題と表示領域<Question分数の計算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question分数の計算>(question, rct)))
            {
                arr[0] = false;
                arr[1] = false;
                // Both flags are cleared each item so that only this question's blank is marked.
                arr[pList虫食いのIndex群[calcNumer_mozi]] = true;

                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y + margin;
                // The value of the problem font id is reused as a vertical offset for the operator
                // and equals sign.
                p上端 = locY + 文字フォント;

                locX += drawItems.Addナンバー(number, locX, locY + margin_top);

                if (arr[0])
                {
                    // Add空欄と帯分数 returns the new absolute x and is assigned. The other Add calls
                    // return a width and are added, so swapping the two forms misplaces everything
                    // after.
                    locX = drawItems.Add空欄と帯分数(fontAnswer, tuple.m問題.Tuple帯分数1, locX, locY, bl解答付きで出力);
                }
                else
                {
                    locX += drawItems.Add帯分数(BridgeQuestion.font問題文14黒, tuple.m問題.Tuple帯分数1, locX, locY);
                }
                locX += drawItems.Add記号文字列(BridgeQuestion.font問題文14黒, str記号, locX, p上端);
                if (arr[1])
                {
                    locX = drawItems.Add空欄と帯分数(fontAnswer, tuple.m問題.Tuple帯分数2, locX, locY, bl解答付きで出力);
                }
                else
                {
                    locX += drawItems.Add帯分数(BridgeQuestion.font問題文14黒, tuple.m問題.Tuple帯分数2, locX, locY);
                }
                locX += drawItems.Add記号文字列(BridgeQuestion.font問題文14黒, " ＝ ", locX, p上端);
                locX += drawItems.Add帯分数(BridgeQuestion.font問題文14黒, tuple.m問題.Answer帯分数, locX, locY);

                number++;
                calcNumer_mozi++;
            }
            return drawItems;
        }


        /// <summary>
        /// Lays out a list of fractions joined by the first question's operator, then its equals
        /// sign and, with answers on, the converted fractions in the same form. This suits
        /// expressions that rewrite fractions, such as reducing or bringing to a common
        /// denominator. Each question must have at least one target fraction, and at least one
        /// converted fraction when answers are shown.
        /// </summary>
        public static DrawItems ConvertTo通分約分の式DrawItems(
            IEnumerable<Question数と計算<Fraction>> IEQuestion, IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int margin = 10;
            int 文字フォント = BridgeQuestion.font問題文14黒;
            int margin_top = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            int locX = 0;
            int locY = 0;
            int p文字の上端 = 0;
            int p項目の軸 = 0;
            string str記号 = IEQuestion.First().str計算記号;
            string str等号 = IEQuestion.First().Get等号;
            int mszDivide = 4;

            IEnumerable<Fraction> arrayTarget;
            IEnumerable<Fraction> arrayConvert;
            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<Question数と計算<Fraction>> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question数と計算<Fraction>>(question, rct)))
            {
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y + margin;
                p文字の上端 = locY + 文字フォント;
                p項目の軸 = p文字の上端 + margin_top;

                arrayTarget = tuple.m問題.GetTarget;

                locX += drawItems.Addナンバー(number, locX, locY + 15);

                locX += drawItems.Add分数(BridgeQuestion.font問題文14黒, arrayTarget.ElementAt(0), locX, locY);
                // Each further fraction gets a 4-pixel gap, its operator drawn 3 pixels back on
                // the row's axis, then a full box before the fraction itself.
                foreach (Fraction x in arrayTarget.Skip(1))
                {
                    locX += mszDivide;
                    drawItems.Add文字列(BridgeQuestion.font問題文14黒, str記号, locX - 3, p項目の軸);
                    locX += chrBoxWidth;
                    locX += drawItems.Add分数(BridgeQuestion.font問題文14黒, x, locX, locY);
                }
                p文字の上端 = locY + 文字フォント;
                locX += drawItems.Add記号文字列(BridgeQuestion.font問題文14黒, str等号, locX, p文字の上端);
                locX += mszDivide;
                if (bl解答付きで出力)
                {
                    // Converted fractions use the same spacing as the targets, so both sides line
                    // up in rhythm.
                    arrayConvert = tuple.m問題.GetConverted;
                    locX += drawItems.Add分数(fontAnswer, arrayConvert.ElementAt(0), locX, locY);
                    foreach (Fraction y in arrayConvert.Skip(1))
                    {
                        locX += mszDivide;
                        drawItems.Add文字列(fontAnswer, str記号, locX - 3, p項目の軸);
                        locX += chrBoxWidth;
                        locX += drawItems.Add分数(fontAnswer, y, locX, locY);
                    }
                }
                number++;

            }
            return drawItems;
        }

        /// <summary>
        /// Draws one quantity, an equals sign and, with answers on, the converted quantity. T draws
        /// itself through AddTuple, which returns its width. Only the first element of GetTarget
        /// and of GetConverted is drawn.
        /// </summary>
        public static DrawItems ConvertTo単位の変換DrawItems<T>(IEnumerable<Question数と計算<T>> IEQuestion, IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷)
            where T : IAddTuple
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int margin = 4;
            int locX = 0;
            int locY = 0;
            int p文字の上端 = 0;
            int p項目の軸 = 0;
            string str等号 = IEQuestion.First().Get等号;
            int mszDivide = 4;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<Question数と計算<T>> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question数と計算<T>>(question, rct)))
            {
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;
                // The item number sits 36 pixels below the rectangle top, and the equals sign 32
                // below.
                p項目の軸 = locY + margin + 32;

                locX += drawItems.Addナンバー(number, locX, p項目の軸);

                locX += tuple.m問題.GetTarget.ElementAt(0).AddTuple(BridgeQuestion.font問題文14黒, locX, locY, drawItems);
                p文字の上端 = locY + 32;
                locX += drawItems.Add記号文字列(BridgeQuestion.font問題文14黒, str等号, locX, p文字の上端);
                locX += mszDivide;
                if (bl解答付きで出力)
                {
                    locX += tuple.m問題.GetConverted.ElementAt(0).AddTuple(fontAnswer, locX, locY, drawItems);
                }
                number++;

            }
            return drawItems;
        }

        /// <summary>
        /// Draws two quantities with a 40-pixel blank between them. The question's own Get等号 is the
        /// blank's content, shown only when answers are on. Unlike the other methods, both
        /// quantities use the problem font.
        /// </summary>
        public static DrawItems ConvertTo数の大小DrawItems<T>(
            IEnumerable<Question数と計算<T>> IEQuestion, IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷)
            where T : IAddTuple
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int margin = 4;
            int locX = 0;
            int locY = 0;
            int p文字の上端 = 0;
            int p項目の軸 = 0;
            string str等号 = IEQuestion.First().Get等号;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<Question数と計算<T>> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question数と計算<T>>(question, rct)))
            {
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;
                p項目の軸 = locY + margin + 32;

                locX += drawItems.Addナンバー(number, locX, p項目の軸);

                locX += margin;
                locX += tuple.m問題.GetTarget.ElementAt(0).AddTuple(BridgeQuestion.font問題文14黒, locX, locY, drawItems);
                locX += margin;
                p文字の上端 = locY + 32;

                // Add空欄と文字 returns the absolute x after the blank, so it is assigned, not added.
                locX = drawItems.Add空欄と文字(fontAnswer, tuple.m問題.Get等号, locX, p文字の上端, 40, bl解答付きで出力);
                locX += margin;
                locX += tuple.m問題.GetConverted.ElementAt(0).AddTuple(BridgeQuestion.font問題文14黒, locX, locY, drawItems);

                number++;

            }
            return drawItems;
        }

        /// <summary>
        /// Lays out integer addition or subtraction in columns from the question's value strings,
        /// right-aligned at a shared edge. The operator is taken from the first question.
        /// </summary>
        public static DrawItems Convert整数の筆算ToDrawItems(IEnumerable<ABQuestion問題> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int locX, locY;
            int margin = 10;
            int margin_top = 15 * 1;
            int margin_bottom = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            int tasascn = adjust筆算の横線4;
            int width = 0;
            int x = 0;
            string str記号 = IEQuestion.First().Str計算記号Enumerator().First();

            IEnumerable<string> arrayQuestions;
            Rectangle arrayDraw;



            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<ABQuestion問題> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<ABQuestion問題>(question, rct)))
            {
                arrayDraw = tuple.rct表示領域;
                arrayQuestions = tuple.m問題.Str問題の値Enumerator();

                locX = arrayDraw.X;
                locY = arrayDraw.Y;
                // The rule spans the longer operand plus two boxes.
                width = (Math.Max(arrayQuestions.ElementAt(0).Length, arrayQuestions.ElementAt(1).Length) + 2) * chrBoxWidth;
                // Right edge of the digits, 15 pixels inside the rectangle.
                x = locX + arrayDraw.Width - margin_bottom;

                locY = locY + margin_top;

                drawItems.Addナンバー(number, locX + margin, arrayDraw.Y + 10);
                drawItems.AddRiverse筆算文字列(chrBoxWidth, arrayQuestions.ElementAt(0), x, locY);
                locY += BridgeQuestion.chr半角文字の高さ25;
                drawItems.AddRiverse筆算文字列(chrBoxWidth, arrayQuestions.ElementAt(1), x, locY);
                // The operator is placed half a box in from the rule's left end, on the second
                // operand's row.
                drawItems.Add文字列(BridgeQuestion.font問題文14黒, str記号, x - width + chrBoxWidth / 2, locY);

                locY += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                drawItems.Add線分(color線色黒, x - width, locY, x, locY);
                if (bl解答付きで出力)
                {
                    locY += tasascn;
                    drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, tuple.m問題.Str解Enumerator().First(), x, locY + 2);
                }

                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Lays out integer multiplication. With answers on, it draws one partial-product row per
        /// multiplier digit when the multiplier has more than one digit, then a red rule and the
        /// product.
        /// </summary>
        public static DrawItems Convert筆算整数のかけ算ToDrawItems(IEnumerable<Question整数のかけ算> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int locX, locY;
            int margin罫線の再初期位置の補正 = 7;
            int margin = 10;
            int margin_top = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            int tasascn = adjust筆算の横線4;
            int width = 0;
            int x = 0;
            int y = 0;

            int keta1 = 0;
            int keta2 = 0;

            int num, num2, answer;       //計算に変更するやつ

            string str1 = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;

            int[] arrayAnswer;

            Rectangle arrayDraw;


            // Num1の部分の罫線の一番左の長さ = Num1の一桁の文字フォント × Num1の桁数の　二倍の文字フォント
            int figureの再初期化 = MyMath.Count桁数(IEQuestion.First().Num1st) * 2 * chrBoxWidth;

            // The right edge below comes from the first question's multiplicand digit count, so
            // every item in the call shares the same offset within its rectangle.
            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<Question整数のかけ算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question整数のかけ算>(question, rct)))
            {
                arrayDraw = tuple.rct表示領域;
                locX = arrayDraw.X;
                locY = arrayDraw.Y;

                num = tuple.m問題.Num1st;
                str1 = num.ToString();
                num2 = tuple.m問題.Num2nd;
                str2 = num2.ToString();
                answer = tuple.m問題.Answer;

                str3 = answer.ToString();
                keta1 = Math.Max(str1.Length, str2.Length);
                keta2 = str3.Length;


                width = (keta1 + 1) * chrBoxWidth + margin罫線の再初期位置の補正;
                // The digits' right edge sits a third of the leftover width in from the
                // rectangle's right side. With Width 300 and a 3-digit first multiplicand (120), x
                // = X + 300 − 60.
                x = locX + arrayDraw.Width - (arrayDraw.Width - figureの再初期化) / 3;
                y = locY + margin_top;

                drawItems.Addナンバー(number, locX + margin, locY + 10);

                drawItems.AddRiverse筆算文字列(chrBoxWidth, str1, x, y);
                y = y + BridgeQuestion.chr半角文字の高さ25;
                drawItems.AddRiverse筆算文字列(chrBoxWidth, str2, x, y);
                drawItems.Add文字列(BridgeQuestion.font問題文14黒, "×", x - (keta1 + 1) * chrBoxWidth - margin罫線の再初期位置の補正, y);
                y = y + BridgeQuestion.chr半角文字の高さ25 - tasascn;
                drawItems.Add線分(color線色黒, x - width, y, x, y);

                if (bl解答付きで出力)
                {
                    y = y + tasascn;

                    // The reversed digit list is indexed so that entry i's row is shifted i boxes
                    // left of x.
                    arrayAnswer = MyMath.IE桁ごとの数字forInt(num2).Reverse().ToArray();

                    keta1 = arrayAnswer.Length;
                    // Partial-product rows appear only for multipliers with two or more digits.
                    // Here every digit, zeros included, gets its own row.
                    if (1 < keta1)
                    {
                        for (int i = 0; i < keta1; i++)
                        {
                            drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, (num * arrayAnswer[i]).ToString(), x - chrBoxWidth * i, y + 2);
                            y = y + BridgeQuestion.chr半角文字の高さ25 - tasascn;
                        }
                        // The red rule is as long as the product's digits plus the 7-pixel
                        // correction.
                        drawItems.Add線分(color線色赤, x - keta2 * chrBoxWidth - margin罫線の再初期位置の補正, y + 2, x, y + 2);
                    }
                    // The product is drawn 4 pixels lower than the rule's row, below the red rule
                    // or directly below the black one.
                    drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, str3, x, y + 4);
                }

                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Same layout as the plain integer multiplication, but trailing zeros of the multiplier do
        /// not count towards needing partial rows, and zero digits do not start a new row.
        /// </summary>
        public static DrawItems Convert筆算整数のかけ算４年生ToDrawItems(IEnumerable<Question整数のかけ算> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int locX, locY;
            int margin罫線の再初期位置の補正 = 7;
            int margin = 10;
            int margin_top = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            int tasascn = adjust筆算の横線4;
            int width = 0;
            int x = 0;
            int y = 0;

            int keta1 = 0;
            int keta2 = 0;

            int num, num2, answer;       //計算に変更するやつ

            string str1 = "";       //表示
            string str2 = "";
            string str3 = "";

            int[] arrayAnswer;

            Rectangle arrayDraw;


            // Num1の部分の罫線の一番左の長さ = Num1の一桁の文字フォント × Num1の桁数の　二倍の文字フォント
            int figureの再初期化 = MyMath.Count桁数(IEQuestion.First().Num1st) * 2 * chrBoxWidth;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<Question整数のかけ算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question整数のかけ算>(question, rct)))
            {
                arrayDraw = tuple.rct表示領域;
                locX = arrayDraw.X;
                locY = arrayDraw.Y;

                num = tuple.m問題.Num1st;
                str1 = num.ToString();
                num2 = tuple.m問題.Num2nd;
                str2 = num2.ToString();
                answer = tuple.m問題.Answer;

                str3 = answer.ToString();
                keta1 = Math.Max(str1.Length, str2.Length);
                keta2 = str3.Length;


                width = (keta1 + 1) * chrBoxWidth + margin罫線の再初期位置の補正;
                x = locX + arrayDraw.Width - (arrayDraw.Width - figureの再初期化) / 3;
                y = locY + margin_top;

                drawItems.Addナンバー(number, locX + margin, locY + 10);

                drawItems.AddRiverse筆算文字列(chrBoxWidth, str1, x, y);
                y = y + BridgeQuestion.chr半角文字の高さ25;
                drawItems.AddRiverse筆算文字列(chrBoxWidth, str2, x, y);
                drawItems.Add文字列(BridgeQuestion.font問題文14黒, "×", x - (keta1 + 1) * chrBoxWidth - margin罫線の再初期位置の補正, y);
                y = y + BridgeQuestion.chr半角文字の高さ25 - tasascn;
                drawItems.Add線分(color線色黒, x - width, y, x, y);

                if (bl解答付きで出力)
                {
                    y = y + tasascn;

                    arrayAnswer = MyMath.IE桁ごとの数字forInt(num2).Reverse().ToArray();

                    keta1 = arrayAnswer.Length;
                    // For 123 × 20, the two digits minus one trailing zero leave 1, so only the
                    // product 2460 is drawn. For 123 × 203, partial rows are drawn.
                    if (1 < keta1 - MyMath.Count末尾からのゼロの数(num2))
                    {
                        for (int i = 0; i < keta1; i++)
                        {
                            drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, (num * arrayAnswer[i]).ToString(), x - chrBoxWidth * i, y + 2);
                            // A zero digit's partial product stays on the current line, so the
                            // next digit's product is drawn on that same line.
                            if (0 < arrayAnswer[i])
                            {
                                y = y + BridgeQuestion.chr半角文字の高さ25 - tasascn;
                            }
                        }
                        drawItems.Add線分(color線色赤, x - keta2 * chrBoxWidth - margin罫線の再初期位置の補正, y + 2, x, y + 2);
                    }
                    drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, str3, x, y + 4);
                }

                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Lays out multiplication of numbers with trailing zeros by splitting the zeros off. The
        /// nonzero parts are multiplied left of a baseline, and the zeros are written to its right
        /// and carried down into the product.
        /// </summary>
        public static DrawItems Convert筆算大きな数のかけ算ToDrawItems(IEnumerable<Question整数のかけ算> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer12 = isColor印刷 ? font解答14赤 : font問題文14黒;

            int locX, locY;
            int margin回答欄の補正 = 7;
            int margin = 10;
            int margin_top = 15 * 1;
            int margin_bottom = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            int tasascn = adjust筆算の横線4;
            int width = 0;
            int num1 = 0;
            int num1のto0 = 0;  //Num1の０みたいなやつは端折る
            int p計算の基準 = 0; //p計算の基準を決める
            int p問題の上端 = 0;   //p問題の上端
            int num2 = 0;
            int num2のto0 = 0;  //Num2の０みたいなやつは端折る
            int answer = 0;
            int answerの桁数 = 0;
            int cntゼロ合計 = 0;
            int cntゼロ最大 = 0;

            List<int> arrayDivided, arrayDivisor, arrayAnswer;
            int cntDevided;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<Question整数のかけ算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question整数のかけ算>(question, rct)))
            {
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;
                num1 = tuple.m問題.Num1st;
                num2 = tuple.m問題.Num2nd;
                answer = tuple.m問題.Answer;

                arrayDivided = MyMath.IE桁ごとの数字forInt(num1).Reverse().ToList();
                // The counted zeros are later removed by dividing by that power of ten. When they
                // are the trailing zeros, as that division needs, 1200 × 30 splits into 12 and 3
                // with two and one zeros.
                num1のto0 = arrayDivided.TakeWhile(x => x == 0).Count(); //先頭ゼロ消し
                arrayDivided = arrayDivided.Skip(num1のto0).ToList();

                arrayDivisor = MyMath.IE桁ごとの数字forInt(num2).Reverse().ToList();
                num2のto0 = arrayDivisor.TakeWhile(x => x == 0).Count(); //先頭ゼロ消し
                arrayDivisor = arrayDivisor.Skip(num2のto0).ToList();
                cntDevided = arrayDivisor.Count;

                arrayAnswer = MyMath.IE桁ごとの数字forInt(answer).Reverse().ToList();
                answerの桁数 = arrayAnswer.Count;
                // The product's digit list drops as many entries as both factors' zeros together.
                // Those zeros are redrawn right of the baseline.
                cntゼロ合計 = num1のto0 + num2のto0;
                arrayAnswer = arrayAnswer.Skip(cntゼロ合計).ToList();
                cntゼロ最大 = Math.Max(num1のto0, num2のto0);

                // Rule width covers the longer nonzero part plus a box and the 7-pixel correction.
                width = (Math.Max(cntDevided, arrayDivided.Count) + 1) * chrBoxWidth + margin回答欄の補正;
                p計算の基準 = locX + tuple.rct表示領域.Width - margin_bottom;
                // The baseline is moved three boxes left of the right edge, leaving room to write
                // the split-off zeros to its right.
                p計算の基準 = p計算の基準 - 6 * chrBoxWidth / 2;
                p問題の上端 = locY + margin_top;

                drawItems.Addナンバー(number, locX + margin, locY + 10);

                if (0 < cntゼロ合計)
                {
                    // When zeros are split off, a vertical line with its own color id marks the
                    // baseline over the working. It is cntDevided + 3 rows tall.
                    drawItems.Add線分(3333, p計算の基準, locY + margin_top, p計算の基準, p問題の上端 + chr半角文字の高さ25 * (cntDevided + 3));
                }

                int count = 0;
                arrayDivided.ForEach(x =>
                {
                    drawItems.AddRiverse筆算文字列(chrBoxWidth, x.ToString(), p計算の基準 - chrBoxWidth * count, p問題の上端);
                    count++;
                });
                // Split-off zeros are written one box apart, starting one box right of the
                // baseline.
                for (int i = 0; i < num1のto0; i++)
                {
                    drawItems.AddRiverse筆算文字列(chrBoxWidth, "0", p計算の基準 + chrBoxWidth * (i + 1), p問題の上端);
                }
                p問題の上端 = p問題の上端 + BridgeQuestion.chr半角文字の高さ25;

                count = 0;
                arrayDivisor.ForEach(x =>
                {
                    drawItems.AddRiverse筆算文字列(chrBoxWidth, x.ToString(), p計算の基準 - chrBoxWidth * count, p問題の上端);
                    count++;
                });
                for (int i = 0; i < num2のto0; i++)
                {
                    drawItems.AddRiverse筆算文字列(chrBoxWidth, "0", p計算の基準 + chrBoxWidth * (i + 1), p問題の上端);
                }

                drawItems.Add文字列(BridgeQuestion.font問題文14黒, "×", p計算の基準 - width, p問題の上端);

                p問題の上端 = p問題の上端 + BridgeQuestion.chr半角文字の高さ25 - tasascn;
                // The black rule extends right past the baseline over the larger of the two zero
                // counts.
                drawItems.Add線分(color線色黒, p計算の基準 - width, p問題の上端, p計算の基準 + chrBoxWidth * cntゼロ最大, p問題の上端);

                if (bl解答付きで出力)
                {
                    p問題の上端 += tasascn;
                    // Partial products use the factors without their zeros, matching the digits
                    // drawn left of the baseline.
                    num1 = (int)(num1 / MyMath.Get10のn乗(num1のto0));
                    num2 = (int)(num2 / MyMath.Get10のn乗(num2のto0));

                    // As in the grade-4 layout, partial rows need more than one multiplier digit
                    // after trailing zeros, and zero digits share the line of the next row.
                    if (1 < cntDevided - MyMath.Count末尾からのゼロの数(num2))
                    {
                        for (int i = 0; i < cntDevided; i++)
                        {

                            drawItems.AddRiverse筆算文字列(fontAnswer12, chrBoxWidth, (num1 * arrayDivisor[i]).ToString(), p計算の基準 - chrBoxWidth * i, p問題の上端 + 2);
                            if (0 < arrayDivisor[i])
                            {
                                p問題の上端 = p問題の上端 + BridgeQuestion.chr半角文字の高さ25 - tasascn;
                            }
                        }
                        // The red rule runs from the product's nonzero digits on the left to past
                        // the baseline by the total zero count.
                        drawItems.Add線分(color線色赤, p計算の基準 - (answerの桁数 - cntゼロ合計) * chrBoxWidth - margin回答欄の補正, p問題の上端 + 2, p計算の基準 + cntゼロ合計 * chrBoxWidth, p問題の上端 + 2);
                    }


                    count = 0;
                    arrayAnswer.ForEach(x =>
                    {
                        drawItems.AddRiverse筆算文字列(fontAnswer12, chrBoxWidth, x.ToString(), p計算の基準 - chrBoxWidth * count, p問題の上端 + 4);
                        count++;
                    });
                    // All split-off zeros are carried into the product right of the baseline, e.g.
                    // three zeros for 1200 × 30.
                    for (int i = 0; i < cntゼロ合計; i++)
                    {
                        drawItems.AddRiverse筆算文字列(fontAnswer12, chrBoxWidth, "0", p計算の基準 + chrBoxWidth * (i + 1), p問題の上端 + 4);
                    }
                }

                number++;
            }
            return drawItems;
        }




        /// <summary>
        /// Lays out integer long division with the divisor left of the bracket and the dividend
        /// inside. Trailing zeros shared by both are struck out and dropped. With answers on, it
        /// draws the quotient above, product and subtraction rows below, and the final remainder.
        /// </summary>
        public static DrawItems Convert筆算整数のわり算ToDrawItems(IEnumerable<Question整数のわり算> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int margin = 5;
            int margin_top = 15 * 1;
            int chrBoxWidth = BridgeQuestion.chr全角文字の幅20;
            int LineDegit0 = margin + chrBoxWidth / 2;
            int tasascn = adjust筆算の横線4;
            int locX = 0;
            int locY = 0;
            int mWid = 0;
            int p左 = 0;
            int p右 = 0;
            int a, b, c;
            List<int> arrayOuter, arrayInner, arrayAnswer;
            IEnumerable<string> arrayQuestions;

            DrawItems drawItems = new DrawItems();
            int number = 1;

            IEnumerable<bool> ie;
            int d, cntDiv, cntzero;
            foreach (Tuple問題と表示領域<Question整数のわり算> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question整数のわり算>(question, rct)))
            {
                arrayQuestions = tuple.m問題.Str問題の値Enumerator();
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;

                // p左 is the bracket's left end, after room for the divisor. p右 is its right end,
                // one box beyond the dividend.
                p左 = locX + LineDegit0 + arrayQuestions.ElementAt(1).Length * chrBoxWidth;
                p右 = locX + LineDegit0 + (arrayQuestions.ElementAt(0).Length + 1 + arrayQuestions.ElementAt(1).Length) * chrBoxWidth;
                a = tuple.m問題.Get割られる数;
                b = tuple.m問題.Get割る数;
                c = tuple.m問題.Get商;
                mWid = locY + margin_top;

                arrayOuter = MyMath.IE桁ごとの数字forInt(a).Reverse().ToList();
                arrayInner = MyMath.IE桁ごとの数字forInt(b).Reverse().ToList();
                arrayAnswer = MyMath.IE桁ごとの数字forInt(c).ToList();


                // Pairs the zero runs at the start of the two reversed digit lists. Zip stops at
                // the shorter run, so the count is the number of zeros both share. For 1200 ÷ 300
                // that is 2.
                ie = arrayOuter.TakeWhile(x => x == 0).Zip(arrayInner.TakeWhile(x => x == 0), (x, y) =>
                {
                    if ((x == 0) && (y == 0))
                    {
                        return true;
                    }
                    return false;
                });
                var cntdelHead = ie.Where(x => x).Count();

                // The shared zeros are dropped and the lists turned back around for the
                // digit-by-digit working.
                arrayOuter = arrayOuter.Skip(cntdelHead).Reverse().ToList();
                arrayInner = arrayInner.Skip(cntdelHead).Reverse().ToList();

                drawItems.Addナンバー(number, locX + margin, locY + 10);

                if (bl解答付きで出力)
                {
                    // The quotient's right end is set back one box per struck zero, so it stays
                    // over the dividend's remaining digits.
                    drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, c.ToString(), p右 - cntdelHead * chrBoxWidth, mWid);
                }
                mWid += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                drawItems.Addわり算記号(p左, mWid, p右);
                mWid += tasascn;
                drawItems.AddRiverse筆算文字列(chrBoxWidth, arrayQuestions.ElementAt(0), p右, mWid);
                drawItems.AddRiverse筆算文字列(chrBoxWidth, arrayQuestions.ElementAt(1), p左, mWid);

                if (bl解答付きで出力)
                {
                    // Despite its name, this is the dividend's remaining digit count, which bounds
                    // the first bring-down loop.
                    cntzero = arrayOuter.Count;

                    // The divisor without its shared zeros, e.g. 300 becomes 3 after two are
                    // struck. Product rows use this value.
                    d = tuple.m問題.Get割る数 / MyMath.Get10のn乗(cntdelHead);
                    // Boxes left of p右 where the first product's right end goes: the quotient
                    // digits after the first, plus the struck zeros.
                    cntDiv = arrayAnswer.Count - 1 + cntdelHead;

                    // The struck zeros are the rightmost boxes of both numbers, so slashes run
                    // leftwards from each right end.
                    Add数字の赤斜線消去(chrBoxWidth, p左, mWid, drawItems, cntdelHead);
                    Add数字の赤斜線消去(chrBoxWidth, p右, mWid, drawItems, cntdelHead);


                    int i = 0, j = 0;

                    // Although named as a remainder, this holds the product of the divisor and the
                    // current quotient digit. The other variable holds the partial dividend.
                    int kazu余り = d * arrayAnswer[i];
                    int kazu割られ = arrayOuter[j];
                    // Dividend digits are brought down until the partial dividend reaches the
                    // first product or the digits run out. For 156 ÷ 12 = 13, 1 grows to 15
                    // against the product 12.
                    for (int k = 1; k < cntzero; k++)
                    {
                        if (kazu余り <= kazu割られ)
                        {
                            break;
                        }
                        j++;
                        kazu割られ = kazu割られ * 10 + arrayOuter[j];
                    }

                    mWid += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                    // The first product is drawn with its right end cntDiv boxes left of p右. For
                    // the example, 12 is drawn one box in.
                    drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, kazu余り.ToString(), p右 - chrBoxWidth * cntDiv, mWid);
                    mWid += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                    drawItems.Add線分(BridgeQuestion.color線色赤, p左, mWid, p右, mWid);
                    kazu割られ = kazu割られ - kazu余り;

                    // Each pass brings down the next digit, moves to the next quotient digit and
                    // one column right. In the example this gives 3 then 36, with 36 subtracted to
                    // leave 0. The loop stops once the last dividend digit is used.
                    while (0 < cntDiv)
                    {
                        if (arrayOuter.Count == j + 1)
                        {
                            break;
                        }
                        j++;
                        kazu割られ = kazu割られ * 10 + arrayOuter[j];
                        i++;
                        kazu余り = d * arrayAnswer[i];
                        cntDiv--;

                        // A zero partial dividend or zero product draws no rows, so a zero
                        // quotient digit only advances the column.
                        if ((0 < kazu割られ) && (0 < kazu余り))
                        {
                            drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, kazu割られ.ToString(), p右 - chrBoxWidth * cntDiv, mWid);
                            mWid += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                            drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, kazu余り.ToString(), p右 - chrBoxWidth * cntDiv, mWid);
                            mWid += BridgeQuestion.chr半角文字の高さ25 - tasascn;
                            drawItems.Add線分(color線色赤, p右 - chrBoxWidth * (cntDiv + kazu割られ.ToString().Length), mWid, p右, mWid);
                        }

                        kazu割られ = kazu割られ - kazu余り;
                    }

                    // An exact division shows 0 under the last column. Otherwise the question's
                    // own remainder is drawn right-aligned at the bracket's right end, not the
                    // value left by the subtraction steps.
                    if (kazu割られ == 0)
                    {
                        drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, kazu割られ.ToString(), p右 - chrBoxWidth * cntDiv, mWid);
                    }
                    else
                    {
                        drawItems.AddRiverse筆算文字列(fontAnswer, chrBoxWidth, tuple.m問題.Get余.ToString(), p右, mWid);
                    }
                }
                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Draws pCount red diagonals leftwards from a right edge, one per box of fontwidth pixels.
        /// Each runs 19 pixels down. Zero or less draws nothing.
        /// </summary>
        private static void Add数字の赤斜線消去(int fontwidth, int p文字の右端, int _p文字の上端, DrawItems pDrawItems, int pCount)
        {
            int cnt = pCount;
            int fontwidth2 = fontwidth;
            int range = 19;
            for (int i = 0; i < cnt; i++)
            {
                pDrawItems.Add線分(color線色赤, p文字の右端 - fontwidth2, _p文字の上端, p文字の右端 - 3, _p文字の上端 + range);
                p文字の右端 -= fontwidth2;
            }
        }

        /// <summary>
        /// Lays out a すだれ算 question. The numbers are joined by spaces and right-aligned after a
        /// 60-pixel indent, with the すだれ算 symbol drawn under them. An answer field runs along the
        /// rectangle's bottom, and answers joined by commas are written into it.
        /// </summary>
        public static DrawItems ConvertToすだれ算DrawItems(IEnumerable<Question数と計算<int>> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int 数の幅 = 17;
            int locX = 0, locY = 0;
            int margin = 5;
            int margin_top = 21;
            int width背骨左端から = 60;
            int p位置の上端 = 0;
            int left1 = 0;
            int left2 = 0;
            int margin解答欄 = 31;
            IEnumerable<string> arrayOuter;
            DrawItems drawItems = new DrawItems();

            int number = 1;
            int 転送先;
            int p解答欄の上端;
            foreach (Tuple問題と表示領域<Question数と計算<int>> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<Question数と計算<int>>(question, rct)))
            {
                arrayOuter = tuple.m問題.Str問題の値Enumerator();

                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;
                p位置の上端 = locY + margin_top;
                left1 = locX + width背骨左端から;
                // The symbol's right end sits after 15 pixels plus one 17-pixel box per character,
                // counting one space between numbers. For "12" and "18" that is 5 boxes, 85
                // pixels.
                left2 = left1 + 15 + (arrayOuter.Sum(s => s.Length) + (arrayOuter.Count() - 1)) * 数の幅;

                drawItems.Addナンバー(number, locX + margin, locY + 10);
                drawItems.AddRiverse筆算文字列(数の幅, Assist.Connect<string>(arrayOuter, " "), left2, p位置の上端);
                p位置の上端 = p位置の上端 + BridgeQuestion.chr半角文字の高さ25;

                drawItems.Addすだれ算記号(left1, p位置の上端, left2);
                転送先 = 0;
                // The answer field is placed 31 pixels above the rectangle's bottom, starting a
                // fifth of the width in.
                p解答欄の上端 = tuple.rct表示領域.Bottom - margin解答欄;

                // Add解答欄 returns the x where the answer text should start.
                転送先 = drawItems.Add解答欄("答え", tuple.rct表示領域.Left + tuple.rct表示領域.Width / 5,
                    tuple.rct表示領域.Right, p解答欄の上端);

                if (bl解答付きで出力)
                {
                    drawItems.Add文字列(fontAnswer, Assist.Connect<string>(tuple.m問題.Str解Enumerator(), ","),
                           転送先, p解答欄の上端);
                }
                number++;

            }
            return drawItems;
        }

        /// <summary>
        /// Delegates each item wholly to the question's AddTuple問題と解, passing its number, rectangle
        /// and the two flags.
        /// </summary>
        public static DrawItems ConvertTo作図付き問題DrawItems(IEnumerable<ABQuestion作図付き問題> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool is解答の有無, bool isColor印刷)
        {
            DrawItems drawItems = new DrawItems();

            int number = 1;
            foreach (Tuple問題と表示領域<ABQuestion作図付き問題> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<ABQuestion作図付き問題>(question, rct)))
            {
                tuple.m問題.AddTuple問題と解(number, tuple.rct表示領域, drawItems, is解答の有無, isColor印刷);
                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Lays out area questions: the figure in the left two fifths, its label text, a black rule
        /// near the bottom and, with answers on, the value with its unit. Sizes come from the first
        /// rectangle, so all rectangles are treated as the same size as the first.
        /// </summary>
        public static DrawItems ConvertTo図形の求積DrawItems(IEnumerable<ABQuestion図形問題> IEQuestion,
            IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷)
        {
            int margin = 4;
            int Wid12 = BridgeQuestion.chr全角文字の幅20;
            int Height12 = BridgeQuestion.chr半角文字の高さ25;

            int locX = 0;
            int locY = 0;
            int rctWidth = IERectangle.First().Width;
            int rctHeight = IERectangle.First().Height;
            int 図形の描画Height = rctHeight - Height12 - margin;
            // The figure area takes two fifths of the width. The answer is set three fifths
            // across.
            int 図形の描画Width = rctWidth * 2 / 5;
            int 回答Widht = rctWidth * 3 / 5;
            int p問題の表示位置 = 0;
            string questionWord = string.Empty;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            foreach (Tuple問題と表示領域<ABQuestion図形問題> tuple in IEQuestion.Zip(IERectangle, (question, rct) => new Tuple問題と表示領域<ABQuestion図形問題>(question, rct)))
            {
                locX = tuple.rct表示領域.X;
                locY = tuple.rct表示領域.Y;
                locY += 8;
                // The figure is drawn one row below the number line, 20 pixels wider than its
                // two-fifths share.
                tuple.m問題.AddTuple図形(font問題文14黒, new Rectangle(locX, locY + Height12, 図形の描画Width + Wid12, 図形の描画Height), drawItems);

                locX += drawItems.Addナンバー(number, locX, locY + margin);

                tuple.m問題.AddTuple図形の説明(locX, locY, drawItems);
                // The text naming what is measured uses font id 10 and sits at the figure area's
                // height.
                drawItems.Add文字列(10, tuple.m問題.Get求積対象, locX + 図形の描画Width, tuple.rct表示領域.Y + 図形の描画Height);
                p問題の表示位置 = tuple.rct表示領域.Y + rctHeight - margin - margin;
                drawItems.Add線分(color線色黒, locX + 図形の描画Width, p問題の表示位置, tuple.rct表示領域.X + rctWidth, p問題の表示位置);

                if (bl解答付きで出力)
                {
                    // The answer uses the red answer font id directly, not the isColor印刷 choice.
                    drawItems.Add値と単位(font解答14赤, ABQuestion図形問題.chr半角文字の幅11, tuple.m問題.Answer, locX + 回答Widht,
                        tuple.rct表示領域.Y + 図形の描画Height - margin);
                }
                number++;
            }
            return drawItems;
        }

        /// <summary>
        /// Lays out a one-line expression: values interleaved with the question's operators, then "
        /// ＝ " and, with answers on, the answer. With two or more answers, the first two are joined
        /// by "…".
        /// </summary>
        public static DrawItems ConvertTo式DrawItems<T>(IEnumerable<T> IEQuestion, IEnumerable<Rectangle> IERectangle,
            bool bl解答付きで出力, bool isColor印刷) where T : ABQuestion問題
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int recingle = BridgeQuestion.chr全角文字の幅20;
            int font問題用 = BridgeQuestion.font問題文14黒;
            int chrBoxWidth = BridgeQuestion.chr半角文字の幅11;
            string 計算式余白 = " ＝ ";
            int rctX = 0;
            int rctY = 0;
            int rctY基準 = 0;
            string str演算記号 = String.Empty;
            // Only the operator count is kept from the first question. Each question's own
            // operators are read again in the loop.
            string[] str演算記号配列 = IEQuestion.First().Str計算記号Enumerator().ToArray();
            int max記号配列 = str演算記号配列.Length;
            string strEmpty = string.Empty;
            int index項目 = 0;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            int calcNumer = 0;
            foreach (Tuple問題と表示領域<ABQuestion問題> tuple in IEQuestion.Zip(IERectangle, (_question, rct) => new Tuple問題と表示領域<ABQuestion問題>(_question, rct)))
            {
                index項目 = 0;
                rctX = tuple.rct表示領域.X;
                rctY = tuple.rct表示領域.Y + recingle;
                rctY基準 = rctY;

                rctX += drawItems.Addナンバー(number, rctX, rctY基準 + 3);

                str演算記号配列 = tuple.m問題.Str計算記号Enumerator().ToArray();
                Assist.Foreach<string>(tuple.m問題.Str問題の値Enumerator(), _str項目 =>
                {
                    // Value i is followed by operator i while i is below the operator count. Later
                    // values have no operator after them.
                    str演算記号 = (index項目 < max記号配列) ? str演算記号配列[index項目] : strEmpty;
                    rctX += drawItems.Add文字列Get半角文字の出力幅(font問題用, chrBoxWidth, _str項目, rctX, rctY);
                    rctX += (index項目 < max記号配列) ? drawItems.Add記号文字列(font問題用, str演算記号, rctX, rctY基準) : 0;
                    // The index counts up to one past the operator count and then restarts at 0,
                    // so a value list longer than that begins a new run of operators.
                    index項目 = (index項目 < (max記号配列 + 1)) ? index項目 + 1 : 0;
                });

                rctX += drawItems.Add記号文字列(font問題用, 計算式余白, rctX, rctY基準);

                if (bl解答付きで出力)
                {
                    var list = tuple.m問題.Str解Enumerator();
                    // Answer lists with more than two entries show only the first two. An empty
                    // list makes ElementAt(0) throw.
                    if (list.Count() == 1)
                    {
                        rctX += drawItems.Add文字列Get半角文字の出力幅(fontAnswer, chrBoxWidth, list.ElementAt(0), rctX, rctY);
                    }
                    else
                    {
                        rctX += drawItems.Add文字列Get半角文字の出力幅(fontAnswer, chrBoxWidth, list.ElementAt(0), rctX, rctY);
                        rctX += drawItems.Add文字列Get半角文字の出力幅(fontAnswer, chrBoxWidth, "…", rctX, rctY);
                        rctX += drawItems.Add文字列Get半角文字の出力幅(fontAnswer, chrBoxWidth, list.ElementAt(1), rctX, rctY);
                    }
                }

                number++;
                calcNumer++;

            }
            return drawItems;
        }

        /// <summary>
        /// Draws a two-operand expression with its answer on one line, then counting tiles 30
        /// pixels below it. The operator is taken from the first question.
        /// </summary>
        public static DrawItems ConvertTo式とタイルDrawItems<T>(IEnumerable<T> IEQuestion, IEnumerable<Rectangle> IERectangle,
            bool bl解答付きで出力, bool isColor印刷) where T : ABQuestion問題, IGetNumber
        {
            int fontAnswer = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;
            int font問題用 = BridgeQuestion.font問題文14黒;
            int chrBoxWidth = BridgeQuestion.chr半角文字の幅11;
            int rctX = 0;
            int rctY = 0;
            string str演算記号 = IEQuestion.First().m計算記号;
            string 計算式余白 = " ＝ ";
            DrawItems drawItems = new DrawItems();
            int number = 1;
            int calcNumer = 0;
            foreach (Tuple問題と表示領域<T> tuple in IEQuestion.Zip(IERectangle, (_question, rct) => new Tuple問題と表示領域<T>(_question, rct)))
            {
                rctX = tuple.rct表示領域.X;
                rctY = tuple.rct表示領域.Y;
                rctX += drawItems.Addナンバー(number, rctX, rctY);

                rctX += drawItems.Add文字列Get半角文字の出力幅(font問題用, chrBoxWidth, tuple.m問題.Num1st.ToString(), rctX, rctY);
                rctX += drawItems.Add記号文字列(font問題用, str演算記号, rctX, rctY);

                rctX += drawItems.Add文字列Get半角文字の出力幅(font問題用, chrBoxWidth, tuple.m問題.Num2nd.ToString(), rctX, rctY);
                rctX += drawItems.Add記号文字列(font問題用, 計算式余白, rctX, rctY);

                if (bl解答付きで出力)
                {
                    rctX += drawItems.Add文字列Get半角文字の出力幅(fontAnswer, chrBoxWidth, tuple.m問題.Str解Enumerator().First(), rctX, rctY);
                }
                // The tiles start 30 pixels below the expression row, at the rectangle's left
                // edge.
                rctY = rctY + 30;
                drawタイルの描画(tuple.m問題, tuple.rct表示領域.X, rctY, drawItems);
                number++;
                calcNumer++;

            }
            return drawItems;
        }

        /// <summary>
        /// Draws square tiles for the operands. The first row holds up to ten for Num1st, with an
        /// extra gap after the fifth. When the operator is "＋", the second operand's tiles follow
        /// on the same row after a 25-pixel gap. A Num1st over ten spills into a second row.
        /// </summary>
        private static void drawタイルの描画<T>(T tQuestion, int pRectX, int pRectY, DrawItems pDrawItems) where T : ABQuestion問題, IGetNumber
        {

            int rctX = pRectX;
            int rctY = pRectY;
            int wid = BridgeQuestion.font問題文14黒;
            int mNum1 = tQuestion.Num1st;
            int mNumber2 = tQuestion.Num2nd;
            // At most two rows are drawn, so only up to 20 tiles of the first operand appear. For
            // 13 + 4, the first row gets 10 and 4 and the second row gets 3.
            int i = (mNum1 > 10) ? 2 : 1;
            int j = 1;
            while (0 < i)
            {
                // Tile size reuses the problem font id's value, 12 pixels, with 3 pixels between
                // tiles.
                for (int k = 0; k < mNum1 && k < 10; k++)
                {
                    pDrawItems.Add四角形(rctX, rctY, wid, wid);
                    rctX += wid + 3;
                    if (k == 4)
                    {
                        rctX += 5;
                    }
                }
                // The second operand is drawn only on the first row, and only for addition. Its
                // loop has no ten-tile cap.
                if ((j == 1) && (tQuestion.m計算記号 == "＋"))
                {
                    rctX += BridgeQuestion.chr半角文字の高さ25;
                    for (int k = 0; k < mNumber2; k++)
                    {
                        pDrawItems.Add四角形(rctX, rctY, wid, wid);
                        rctX += wid + 3;
                        if (k == 4)
                        {
                            rctX += 5;
                        }
                    }
                    j++;
                }
                i--;
                if (i == 0)
                {
                    return;
                }
                // The second row takes what is left over ten.
                mNum1 -= 10;
                rctX = pRectX;
                rctY = rctY + wid + 3;
            }
        }

        /// <summary>
        /// Lays out an expression where one value is a blank chosen by pList穴埋めのIndex群 per
        /// question. The blank is filled only when answers are on, while the answer after " ＝ " is
        /// always shown in the problem font. The index list needs an entry for each drawn question.
        /// </summary>
        public static DrawItems ConvertTo穴埋め算ToDrawItems(IList<int> pList穴埋めのIndex群,
            IEnumerable<ABQuestion問題> IEQuestion, IEnumerable<Rectangle> IERectangle, bool bl解答付きで出力, bool isColor印刷 = false)
        {
            int 文字フォント = BridgeQuestion.font問題文14黒;
            int fontAnswer12 = isColor印刷 ? BridgeQuestion.font解答14赤 : BridgeQuestion.font問題文14黒;

            int margin = BridgeQuestion.chr全角文字の幅20;
            int chrBoxWidth = BridgeQuestion.chr半角文字の幅11;
            int rctX = 0;
            int rctY = 0;
            int rctY基準 = 0;
            string str演算記号 = String.Empty;
            string 計算式余白 = " ＝ ";
            string[] str演算記号配列 = IEQuestion.First().Str計算記号Enumerator().ToArray();
            int max記号配列 = str演算記号配列.Length;
            string strEmpty = string.Empty;
            int index穴埋め = 0;
            int index項目 = 0;

            IEnumerable<string> arrayAnswer;

            DrawItems drawItems = new DrawItems();
            int number = 1;
            int calcNumer = 0;
            foreach (Tuple問題と表示領域<ABQuestion問題> tuple in IEQuestion.Zip(IERectangle, (_question, rct) => new Tuple問題と表示領域<ABQuestion問題>(_question, rct)))
            {
                index項目 = 0;
                // Matched against the running value index. An index past the last value leaves no
                // blank in that question.
                index穴埋め = pList穴埋めのIndex群[calcNumer];
                rctX = tuple.rct表示領域.X;
                rctY = tuple.rct表示領域.Y + margin;
                rctY基準 = rctY;

                rctX += drawItems.Addナンバー(number, rctX, rctY基準 + 3);

                str演算記号配列 = tuple.m問題.Str計算記号Enumerator().ToArray();
                Assist.Foreach<string>(tuple.m問題.Str問題の値Enumerator(), _str項目 =>
                {
                    if (index項目 < max記号配列)
                    {
                        str演算記号 = str演算記号配列[index項目];
                    }
                    else
                    {
                        str演算記号 = strEmpty;
                    }

                    // Add空欄と文字 returns the absolute x after the blank, so it is assigned. The
                    // normal path adds a width.
                    if (index穴埋め == index項目)
                    {
                        rctX = drawItems.Add空欄と文字(fontAnswer12, _str項目, rctX, rctY, bl解答付きで出力);
                    }
                    else
                    {
                        rctX += drawItems.Add文字列Get半角文字の出力幅(文字フォント, chrBoxWidth, _str項目, rctX, rctY);
                    }
                    if (index項目 < max記号配列)
                    {
                        rctX += drawItems.Add記号文字列(文字フォント, str演算記号, rctX, rctY基準);
                    }

                    index項目++;
                    // Resets the index one past the operator count, keeping the operator pairing
                    // in step with the expression.
                    if (index項目 == (max記号配列 + 1))
                    {
                        index項目 = 0;
                    }
                });

                rctX += drawItems.Add記号文字列(文字フォント, 計算式余白, rctX, rctY基準);

                // This answer is always drawn, as the blank carries what the pupil fills in. More
                // than two entries are cut to the first two joined by "…".
                arrayAnswer = tuple.m問題.Str解Enumerator();
                if (arrayAnswer.Count() == 1)
                {
                    rctX += drawItems.Add文字列Get半角文字の出力幅(文字フォント, chrBoxWidth, arrayAnswer.ElementAt(0), rctX, rctY);
                }
                else
                {

                    rctX += drawItems.Add文字列Get半角文字の出力幅(文字フォント, chrBoxWidth, arrayAnswer.ElementAt(0), rctX, rctY);
                    rctX += drawItems.Add文字列Get半角文字の出力幅(文字フォント, chrBoxWidth, "…", rctX, rctY);
                    rctX += drawItems.Add文字列Get半角文字の出力幅(文字フォント, chrBoxWidth, arrayAnswer.ElementAt(1), rctX, rctY);
                }

                number++;
                calcNumer++;
            }
            return drawItems;
        }

        /// <summary>
        /// Separator array passed to string.Split for the decimal point.
        /// </summary>
        private static string[] trim小数点 = new string[] { "." };

        /// <summary>
        /// Holds a decimal question's operands, answer and remainder as integer-part and
        /// fractional-part strings, with trailing fractional zeros removed. It also holds the
        /// lengths the column layouts need. The lengths are fixed when it is constructed.
        /// </summary>
        private struct Struct筆算用の文字列群For小数
        {
            internal string strNum1st;
            internal string strNum1st整数部;
            internal string strNum1st小数部;
            internal string strNum2nd;
            internal string strNum2nd整数部;
            internal string strNum2nd小数部;
            internal string str解の整数部;
            internal string str解の小数部;
            internal string str余の整数部;
            internal string str余の小数部;
            private decimal mNum1st;
            private decimal mNum2nd;
            private decimal mAnswer;
            private int i加減算の整数部の文字長;
            private int i加減算の小数部の文字長;
            private int iかけ算の問題の文字長;
            private int i積の小数部の文字長;
            private int i解の整数部の文字長;
            private int i解の小数部の文字長;
            private int i解の末尾の0の数;

            /// <summary>
            /// Builds the strings and lengths for addition, subtraction and multiplication. The
            /// remainder strings are left empty.
            /// </summary>
            internal Struct筆算用の文字列群For小数(decimal pNum1st, decimal pNum2nd, decimal pAnswer)
            {
                mNum1st = pNum1st;
                mNum2nd = pNum2nd;
                mAnswer = pAnswer;
                strNum1st = set小数の文字列(pNum1st);
                strNum2nd = set小数の文字列(pNum2nd);

                string[] parts = set小数の文字列(pNum1st).Split(BridgeQuestion.trim小数点, StringSplitOptions.None);
                strNum1st整数部 = parts[0];
                strNum1st小数部 = parts.Length == 2 ? parts[1] : string.Empty;

                parts = set小数の文字列(pNum2nd).Split(BridgeQuestion.trim小数点, StringSplitOptions.None);
                strNum2nd整数部 = parts[0];
                strNum2nd小数部 = parts.Length == 2 ? parts[1] : string.Empty;

                parts = set小数の文字列(pAnswer).Split(BridgeQuestion.trim小数点, StringSplitOptions.None);
                str解の整数部 = parts[0];
                str解の小数部 = parts.Length == 2 ? parts[1] : string.Empty;

                str余の整数部 = string.Empty;
                str余の小数部 = string.Empty;

                // Widest integer part and widest fractional part of the two operands. These set
                // the shared point position in the addition layout.
                i加減算の整数部の文字長 = Math.Max(strNum1st整数部.Length, strNum2nd整数部.Length);
                i加減算の小数部の文字長 = Math.Max(strNum1st小数部.Length, strNum2nd小数部.Length);
                // Longer digit count of the two factors, ignoring the point, for the
                // multiplication rule width.
                iかけ算の問題の文字長 = Math.Max(strNum1st整数部.Length + strNum1st小数部.Length, strNum2nd整数部.Length + strNum2nd小数部.Length);
                // Fractional digits of the product: the two factors' counts added, e.g. 2 for 2.5
                // × 1.2.
                i積の小数部の文字長 = strNum1st小数部.Length + strNum2nd小数部.Length;
                i解の整数部の文字長 = str解の整数部.Length;
                i解の小数部の文字長 = str解の小数部 == "" ? 0 : str解の小数部.Length;
                i解の末尾の0の数 = check末尾の０の数(pAnswer);
            }

            /// <summary>
            /// Same as the three-argument form, plus the division remainder. A remainder that
            /// reduces to "0" leaves both remainder strings empty, which the division layout reads
            /// as an exact result.
            /// </summary>
            internal Struct筆算用の文字列群For小数(decimal pNum1st, decimal pNum2nd, decimal pAnswer, decimal p余)
            {
                mNum1st = pNum1st;
                mNum2nd = pNum2nd;
                mAnswer = pAnswer;
                strNum1st = set小数の文字列(pNum1st);
                strNum2nd = set小数の文字列(pNum2nd);

                string[] parts = set小数の文字列(pNum1st).Split(BridgeQuestion.trim小数点, StringSplitOptions.None);
                strNum1st整数部 = parts[0];
                strNum1st小数部 = parts.Length == 2 ? parts[1] : string.Empty;

                parts = set小数の文字列(pNum2nd).Split(BridgeQuestion.trim小数点, StringSplitOptions.None);
                strNum2nd整数部 = parts[0];
                strNum2nd小数部 = parts.Length == 2 ? parts[1] : string.Empty;

                parts = set小数の文字列(pAnswer).Split(BridgeQuestion.trim小数点, StringSplitOptions.None);
                str解の整数部 = parts[0];
                str解の小数部 = parts.Length == 2 ? parts[1] : string.Empty;

                parts = set小数の文字列(p余).Split(BridgeQuestion.trim小数点, StringSplitOptions.None);
                str余の整数部 = parts[0];
                str余の小数部 = parts.Length == 2 ? parts[1] : string.Empty;
                // 0.00 also lands here, as set小数の文字列 strips its fractional zeros to "0".
                if (str余の整数部 == "0" && string.IsNullOrEmpty(str余の小数部))
                {
                    str余の整数部 = string.Empty;
                    str余の小数部 = string.Empty;
                }

                i加減算の整数部の文字長 = Math.Max(strNum1st整数部.Length, strNum2nd整数部.Length);
                i加減算の小数部の文字長 = Math.Max(strNum1st小数部.Length, strNum2nd小数部.Length);
                iかけ算の問題の文字長 = Math.Max(strNum1st整数部.Length + strNum1st小数部.Length, strNum2nd整数部.Length + strNum2nd小数部.Length);
                i積の小数部の文字長 = strNum1st小数部.Length + strNum2nd小数部.Length;
                i解の整数部の文字長 = str解の整数部.Length;
                i解の小数部の文字長 = string.IsNullOrEmpty(str解の小数部) ? 0 : str解の小数部.Length;
                i解の末尾の0の数 = check末尾の０の数(pAnswer);
            }

            internal decimal GetNum1st
            {
                get { return mNum1st; }
            }

            internal decimal GetNum2nd
            {
                get { return mNum2nd; }
            }

            internal decimal GetAnswer
            {
                get { return mAnswer; }
            }

            internal int Get加減算の整数部の文字長
            {
                get { return i加減算の整数部の文字長; }
            }

            internal int Get加減算の小数部の文字長
            {
                get { return i加減算の小数部の文字長; }
            }

            internal int Getかけ算の問題の文字長
            {
                get { return iかけ算の問題の文字長; }
            }

            internal int Get積の小数部の文字長
            {
                get { return i積の小数部の文字長; }
            }

            internal int Get解の整数部の文字長
            {
                get { return i解の整数部の文字長; }
            }

            internal int Get解の小数部の文字長
            {
                get { return i解の小数部の文字長; }
            }

            internal int Get解の末尾の0の数
            {
                get { return i解の末尾の0の数; }
            }

            internal int i余の整数部の文字長
            {
                get { return str余の整数部.Length; }
            }

            /// <summary>
            /// Turns a decimal into its shortest display form by splitting its default string at
            /// "." and trimming trailing zeros from the fraction. 2.500 gives "2.5" and 3.00 gives
            /// "3". Whole values are returned as they are.
            /// </summary>
            private static string set小数の文字列(decimal num)
            {
                string[] parts = num.ToString().Split(trim小数点, StringSplitOptions.None);
                if (parts.Length == 1)
                {
                    return parts[0];
                }
                // When the fraction trims to nothing, the point is dropped as well.
                string str小数部 = parts[1].TrimEnd(new char[] { trimゼロ });
                return parts[0] + (string.IsNullOrEmpty(str小数部) ? string.Empty : "." + str小数部);
            }

            /// <summary>
            /// Counts trailing '0' characters in the decimal's default string, which keeps the
            /// stored scale. 2.50 gives 1, 120 gives 1, and 7 gives 0. For whole numbers, zeros in
            /// the integer part count too.
            /// </summary>
            private static int check末尾の０の数(decimal pAnswer)
            {
                string str = pAnswer.ToString();
                // Strings with no '0' at all return 0 without scanning.
                if (!str.Contains(trimゼロ))
                {
                    return 0;
                }
                int count = 0;
                foreach (char chr in str.Reverse())
                {
                    if (trimゼロ != chr)
                    {
                        break;
                    }
                    count++;
                }
                return count;
            }

            private static string[] trim小数点 = new string[] { "." };
            private static char trimゼロ = '0';
        }

        /// <summary>
        /// Pairs one question with the rectangle it is drawn into. Each Convert method builds one
        /// per item by zipping its two input sequences.
        /// </summary>
        internal struct Tuple問題と表示領域<T> where T : ABQuestion問題
        {
            internal T m問題;
            internal Rectangle rct表示領域;

            internal Tuple問題と表示領域(T pQuestion, Rectangle pRectangle)
            {
                m問題 = pQuestion;
                rct表示領域 = pRectangle;
            }
        }
    }
}
