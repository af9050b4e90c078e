/*
 * Builds applied profit-and-loss word problems for one part of the question generator. Each get…
 * method loops, drawing a random cost, rates and counts from the shared _random field and deriving
 * the amounts that depend on them. It restarts the loop until those amounts are round numbers and
 * any sign conditions hold, then picks a sentence template. It returns a Question文章題 built from
 * text pieces, the values shown in the sentence, the answer and the current mEN文章題の条件.
 * CreateQuestion sets that condition and the question count before calling set問題を作成, and
 * ReCreateQuestion clears mListQuestions and reseeds _random before rebuilding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using S = System.Int32;

namespace BrabeZa
{
    using 単位系;

    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Built over the fifteen integers 3 through 17 that Enumerable.Range(3, 15) yields.
        /// </summary>
        RandomTable<S> _rndTable3_15 = new RandomTable<int>(Enumerable.Range(3, 15));

        #region 4
        /// <summary>
        /// Builds a two-discount problem. 円1 is the cost and 円2 the list price; two different
        /// discount rates give sale prices 円5 and 円6, and 円7 and 円8 are the profit (positive) or
        /// loss (negative) at each of them. pNumber picks the pattern that is accepted: 4 needs two
        /// profits, 5 needs one profit and one loss, and any other value needs two losses.
        /// </summary>
        Question文章題 get利益と損失の差分算4_6(S pNumber)
        {
            単位系.数え方 円1, 円2, 円3, 円4, 円5, 円6, 円7, 円8;
            単位系.数え方 円差 = new 数え方(0, EN単位名.円);
            Percent 利益, 損率, 原価率;
            String p利益損失1 = String.Empty;
            String p利益損失2 = String.Empty;

            // Set only when the drawn pair matches the pattern for pNumber. The loop breaks right
            // after it becomes true, so it never carries over from an earlier rejected draw.
            bool 最も考え方が難しい = false;
            S 五で割る = 10;

            while (true)
            {
                p利益損失1 = String.Empty;
                p利益損失2 = String.Empty;

                円1 = new 数え方(Assist.Next(_random, 10, 150, 50), EN単位名.円);

                利益 = new Percent(_random.Next(10, 60));
                // The list price is the cost marked up by 利益 percent. Redrawing unless it is a
                // multiple of 100 keeps every later amount close to a whole number.
                円2 = new 数え方(円1.GetFraction * (1 + 利益.GetFraction / 100), EN単位名.円);
                if (円2.GetValue % 100 > 0) continue;

                原価率 = new 単位系.Percent(Assist.Next(_random, 3, 10, 5));

                // Redraws the second rate until it differs from the first and the two are not
                // exactly 10 points apart. Equal rates would make both sale prices the same.
                do
                {
                    損率 = new 単位系.Percent(Assist.Next(_random, 3, 10, 5));
                }
                while (原価率.GetFraction == 損率.GetFraction || (原価率.GetFraction - 損率.GetFraction).Get絶対値 == 10);

                // 円3 and 円4 are the yen taken off at each rate. Both must be multiples of 10 (the
                // value of 五で割る).
                円3 = new 数え方(円2.GetFraction * 原価率.GetFraction / 100, EN単位名.円);
                if (円3.GetValue % 五で割る > 0) continue;
                円4 = new 数え方(円2.GetFraction * 損率.GetFraction / 100, EN単位名.円);
                if (円4.GetValue % 五で割る > 0) continue;

                // 円5 and 円6 are the two sale prices. 円7 and 円8 are each sale price minus the cost,
                // so their sign decides profit or loss.
                円5 = new 数え方(円2.GetFraction - 円3.GetFraction, EN単位名.円);
                円6 = new 数え方(円2.GetFraction - 円4.GetFraction, EN単位名.円);
                円7 = new 数え方(円5.GetFraction - 円1.GetFraction, EN単位名.円);
                円8 = new 数え方(円6.GetFraction - 円1.GetFraction, EN単位名.円);
                // A sale exactly at cost is neither profit nor loss and could not be worded, so it
                // is rejected.
                if (円7.GetValue == 0) continue;
                if (円8.GetValue == 0) continue;

                p利益損失1 = 円7.GetValue > 0 ? str利益 : str損失;
                p利益損失2 = 円8.GetValue > 0 ? str利益 : str損失;

                // In every branch 円差 comes out as the gap between the two sale prices. For
                // example, 円1 1000 with 利益 20 gives 円2 1200. Rates 15 and 30 give 円5 1020 and 円6
                // 840, so 円7 is 20 and 円8 is -160. Case 5 takes the absolute value of the loss,
                // 160, and adds it to 20, giving 180, which is 1020 - 840. After the absolute
                // values, 円7 and 円8 hold plain yen amounts for the text.
                switch (pNumber)
                {
                    case 4:
                        if (p利益損失1 == str利益 && p利益損失2 == str利益)
                        {
                            円差 = new 数え方((円7.GetFraction - 円8.GetFraction).Get絶対値, EN単位名.円);
                            最も考え方が難しい = true;
                        }
                        break;
                    case 5:
                        if (p利益損失1 == str利益 && p利益損失2 == str損失)
                        {
                            円8 = new 数え方(円8.GetFraction.Get絶対値 , EN単位名.円);
                            最も考え方が難しい = true;
                        }
                        if (p利益損失1 == str損失 && p利益損失2 == str利益)
                        {
                            円7 = new 数え方(円7.GetFraction.Get絶対値, EN単位名.円);
                            最も考え方が難しい = true;
                        }
                        円差 = new 数え方(円7.GetFraction + 円8.GetFraction, EN単位名.円);
                        break;
                    default:
                        if (p利益損失1 == str損失 && p利益損失2 == str損失)
                        {
                            円7 = new 数え方(円7.GetFraction.Get絶対値, EN単位名.円);
                            円8 = new 数え方(円8.GetFraction.Get絶対値, EN単位名.円);
                            最も考え方が難しい = true;
                        }
                        円差 = new 数え方((円7.GetFraction - 円8.GetFraction).Get絶対値, EN単位名.円);
                        break;
                }
                if (最も考え方が難しい) break;
            }
            // _random.Next(6) yields 0 to 5. The default label therefore handles only 4, and case
            // 5 is listed after it.
            S 条文 = _random.Next(6);
            switch (条文)
            {
                case 0:
                    //4
                    {
                        // Each text array has one more piece than its value array, and the values
                        // read in order between consecutive pieces. The order of the two arrays
                        // must stay in step.
                        var 条文1 = new String[] { " ある商品を定価の", "引きで売ると", "の" + p利益損失1 + "になります。また同じ商品を", "引きで売ると", "の" + p利益損失2 + "になります。この商品の定価はいくらですか。" };
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 原価率, 円7 , 損率, 円8 }, 円2, IE小小小小小, mEN文章題の条件);
                    }
                case 1:
                    //4
                    {
                        var 条文1 = new String[] { " 定価から", "安くして売ると", "の" + p利益損失1 + "になる品物があります。同じ品物を定価から", "安くして売ると", "の" + p利益損失2 + "になりました。ではこの品物の定価はいくらですか。" };
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] { (割)原価率 , 円7 , (割)損率, 円8 }, 円2, IE整小整小小, mEN文章題の条件);
                    }
                case 2:
                    //4
                    {
                        var 条文1 = new String[] { " 定価の", "引きで売ると", "の" + p利益損失1 + "になり、定価の", "引きで売ると", "の" + p利益損失2 + "になりました。この商品の原価はいくらでしたか。" };
                        // The same givens as case 0, but the answer is the cost 円1 instead of the
                        // list price 円2.
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 原価率, 円7 , 損率, 円8 }, 円1, IE小小小小小, mEN文章題の条件);
                    }
                case 3:
                    //4
                    {
                        var 条文1 = new String[] { " ある品物を定価の", "引きで売ると", "の" + p利益損失1 + "になります。また同じ品物を", "引きで売ると", "の" + p利益損失2 + "になります。この品物の仕入れ値はいくらですか。" };
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] { (割)原価率, 円7 , (割)損率, 円8 }, 円1, IE整小整小小, mEN文章題の条件);
                    }
                default:
                    //5
                    {
                        // The template is chosen by which sale price is higher, so the wording
                        // "下げ" or "増え" matches the real direction of the change 円差.
                        if (円5.GetFraction > 円6.GetFraction)
                        {
                            var 条文1 = new String[] { " いつもは定価の", "引きで売っていた品物を、定価の", "引きで売ることにして売値を", "下げました。いくらで売ることになりましたか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 原価率, 損率, 円差 }, 円6, IE小小小小, mEN文章題の条件);
                        }
                        else
                        {
                            var 条文1 = new String[] { " 今まで定価の", "引きで売っていた品物を、定価の", "引きで売ることにしたところ利益が", "増えました。この品物の定価はいくらですか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { (割)原価率, (割)損率, 円差 }, 円2, IE小小小小, mEN文章題の条件);
                        }
                    }
                case 5:
                    //5
                    {
                        // When 円5 is higher, the 損率 price is the cheaper one and is the answer.
                        // Otherwise the reader expected the 損率 price, paid the cheaper 原価率 price,
                        // and the change left over is 円差. For that reason the two rates are passed
                        // in swapped order.
                        if (円5.GetFraction > 円6.GetFraction)
                        {
                            var 条文1 = new String[] { " 同じ定価の商品を、Ａ店は定価の", "引きで売っていましたが、Ｂ店では定価の", "引きで売っていたので", "安く買うことができました。いくらで買えましたか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 原価率, 損率, 円差 }, 円6, IE小小小小, mEN文章題の条件);
                        }
                        else
                        {
                            var 条文1 = new String[] { " 定価の", "引きで買えると思いお金を用意していったところ、定価の", "引きで売っていたので", "残りました。いくらで買えましたか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { (割)損率, (割)原価率, 円差 }, 円5, IE整整小小, mEN文章題の条件);
                        }
                    }
            }
        }
        #endregion
        #region 7
        /// <summary>
        /// Builds a problem about two markups on the same cost. The difference between the two list
        /// prices is 円1 × (利益2 − 利益1) / 100. The answer is the cost, or the price difference when
        /// the cost is given.
        /// </summary>
        Question文章題 get見込み利益率の差分算7_8(S pNumber)
        {
            数え方 円1, 円2, 円差, 円3;

            Percent 利益1, 利益2;

            S 百で割る = 100;
            while (true)
            {
                円1 = new 数え方(Assist.Next(_random, 50, 100, 百で割る), EN単位名.円);

                // Redraws both markups until 利益1 is strictly lower. This keeps 円差 positive, which
                // the "高くなりました" wording relies on.
                do
                {
                    利益1 = new Percent(_random.Next(10, 50));
                    利益2 = new Percent(_random.Next(20, 60));
                } while (利益1.GetFraction >= 利益2.GetFraction);

                円2 = new 数え方(円1.GetFraction * (1 + 利益1.GetFraction / 100), EN単位名.円);
                円3 = new 数え方(円1.GetFraction * (1 + 利益2.GetFraction / 100), EN単位名.円);

                // For example, a cost of 1000 with markups of 20 and 30 gives 1200 and 1300, both
                // multiples of 100, so 円差 is 100.
                if (円2.GetValue % 百で割る > 0 ||
                    円3.GetValue % 百で割る > 0) continue;

                円差 = new 数え方(円3.GetFraction - 円2.GetFraction, EN単位名.円);
                switch (pNumber)
                {
                    // The default label sits with case 7, so every pNumber other than 8 gets these
                    // templates.
                    case 7:
                    default:
                        {
                            if (_random.Next(2) == 0)
                            {
                                var 条文1 = new String[] { " 原価の", "の利益を見込んだ定価をつけていましたが、値上げして", "の利益を見込んだ定価にしたところ", "高くなりました。原価はいくらですか。" };
                                return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 利益1, 利益2, 円差}, 円1, IE小小小小, mEN文章題の条件);
                            }
                            else
                            {
                                var 条文1 = new String[] { " 仕入れ値の", "の利益を見込んで定価をつけていた品物を、", "の利益を見込んだ定価に値下げすることにし", "安くしました。この品物の仕入れ値はいくらですか。" };
                                // The lowering template states the higher markup first as the old
                                // one, so 利益2 comes before 利益1.
                                return new Question文章題( 条文1, new 単位系.I単位Fraction[] { (割)利益2, (割)利益1, 円差 }, 円1, IE整整小小, mEN文章題の条件);
                            }
                        }
                    case 8:
                        {
                            if (_random.Next(2) == 0)
                            {
                                var 条文1 = new String[] { " Ａ店ではある品物に原価の", "の利益を見込んだ定価を、Ｂ店では", "の利益を見込んだ定価をつけています。Ａ店とＢ店の品物の差額が", "とすると、この品物の仕入れ値はいくらですか。" };
                                return new Question文章題( 条文1, new 単位系.I単位Fraction[] {利益1, 利益2, 円差}, 円1, IE小小小小, mEN文章題の条件);
                            }
                            else
                            {
                                var 条文1 = new String[] { " ", "で仕入れた品物に、Ａ店では仕入れ値の", "増しの、Ｂ店では仕入れ値の", "増しの定価をつけています。Ａ店とＢ店の品物の定価の差額はいくらですか。" };
                                return new Question文章題( 条文1, new 単位系.I単位Fraction[] {円1, (割)利益2, (割)利益1, }, 円差, IE小整整小, mEN文章題の条件);
                            }
                        }
                }
            }
        }
        #endregion
        #region 9 &10
        /// <summary>
        /// Builds a cost-rise problem where the profit per item stays the same. 利益2 is the profit,
        /// 円2 the old list price and 円差 the new list price. The new cost plus the unchanged profit
        /// gives the new price, and 定価の値上げ率 is the resulting rise of the list price in percent.
        /// </summary>
        Question文章題 get値上げの差分算9_10(S pNumber)
        {
            数え方 円1, 円2, 円差, 利益2;

            S 割る数 = 50;
            Percent 値上げ率, 原価利益合計の値上げ率, 定価の値上げ率;

            while (true)
            {
                円1 = new 数え方(Assist.Next(_random, 10, 100, 100), EN単位名.円);
                if (円1.GetFraction == 1000 || 円1.GetFraction == 10000) continue;

                値上げ率 = new Percent(Assist.Next(_random, 2, 12, 5));
                利益2 = new 数え方(円1.GetFraction * 値上げ率.GetFraction / 100, EN単位名.円);
                円2 = new 数え方(円1.GetFraction + 利益2.GetFraction, EN単位名.円);

                // Decimal modulus: rejects a profit with any digit below the tenths place.
                if (利益2.GetValue % 0.1m > 0) continue;
                if (円2.GetValue % 100 > 0) continue;

                原価利益合計の値上げ率 = new Percent(_random.Next(5, 25));

                // For example, a cost of 4000 with rate 25 gives 利益2 1000 and 円2 5000. A cost rise
                // of 20 percent gives 4800 + 1000 = 5800, and 5800 / 5000 × 100 − 100 = 16. Both
                // checks below pass, since 5800 is a multiple of 50 and 16 is whole.
                円差 = new 数え方(円1.GetFraction * (1 + 原価利益合計の値上げ率.GetFraction / 100) + 利益2.GetFraction, EN単位名.円);
                定価の値上げ率 = new Percent((円差.GetFraction / 円2.GetFraction) * 100 - 100);

                if (円差.GetValue % 割る数 > 0) continue;
                // The price rise is shown as a percent in the text, so a fractional result is
                // rejected.
                if (定価の値上げ率.GetValue % 1 > 0) continue;

                break;
            }

            // Both templates give the cost rise, the price rise and the new price. Case 9 asks for
            // the old cost 円1, and any other pNumber asks for the profit 利益2.
            switch (pNumber)
            {
                case 9:
                    {
                        var 条文1 = new String[] { " ある商品の原価が", "値上がりしました。そこで以前と同じ利益を得るために定価を", "値上げして", "にしました。値上げ前の原価はいくらでしたか。" };
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 原価利益合計の値上げ率, 定価の値上げ率, 円差 }, 円1, IE小小小小, mEN文章題の条件);
                    }
                case 10:
                default:
                    {
                        var 条文1 = new String[] { " 商品の原価が", "値上がりしたので、値上がり前と同じ利益を得られるように定価を", "値上げして", "にしました。利益はいくらですか。" };
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] {原価利益合計の値上げ率, 定価の値上げ率, 円差 }, 利益2, IE小小小小, mEN文章題の条件);
                    }
            }
        }
        #endregion
        #region 11 & 12
        /// <summary>
        /// Mirror of the price-rise problem with a falling cost. The new list price 円差 is the
        /// reduced cost plus the same profit 利益2, and 定価の値下げ率 is how many percent it sits below 円2.
        /// </summary>
        Question文章題 get値下げの差分算11_12(S pNumber)
        {
            数え方 円1, 円2, 円差, 利益2;

            S 割る数 = 50;
            Percent 値下げ率, 原価利益合計の値下げ率, 定価の値下げ率;

            while (true)
            {
                円1 = new 数え方(Assist.Next(_random, 10, 100, 100), EN単位名.円);
                if (円1.GetFraction == 1000 || 円1.GetFraction == 10000) continue;

                値下げ率 = new Percent(Assist.Next(_random, 2, 12, 5));
                利益2 = new 数え方(円1.GetFraction * 値下げ率.GetFraction / 100, EN単位名.円);
                円2 = new 数え方(円1.GetFraction + 利益2.GetFraction, EN単位名.円);

                if (利益2.GetValue % 0.1m > 0) continue;
                if (円2.GetValue % 100 > 0) continue;

                原価利益合計の値下げ率 = new Percent(_random.Next(5, 25));

                // For example, a cost of 4000 with rate 25 gives 利益2 1000 and 円2 5000. A cost drop
                // of 20 percent gives 3200 + 1000 = 4200, and 100 − 4200 / 5000 × 100 = 16.
                円差 = new 数え方(円1.GetFraction * (1 - 原価利益合計の値下げ率.GetFraction / 100) + 利益2.GetFraction, EN単位名.円);
                定価の値下げ率 = new Percent(100 - (円差.GetFraction / 円2.GetFraction) * 100);

                if (円差.GetValue % 割る数 > 0) continue;
                if (定価の値下げ率.GetValue % 1 > 0) continue;

                break;
            }

            switch (pNumber)
            {
                case 11:
                    {
                        var 条文1 = new String[] { " ある商品の原価が", "値下がりしました。そこで定価を", "値下げして", "にしたところ利益は以前と同じでした。値下げ前の原価はいくらでしたか。" };
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 原価利益合計の値下げ率, 定価の値下げ率, 円差 }, 円1, IE小小小小, mEN文章題の条件);
                    }
                case 12:
                default:
                    {
                        var 条文1 = new String[] { " 商品の原価が", "値下がりしたので、1個当たりの利益は変えずに売値を下げることにしました。売値を", "値下げして", "にすると利益は原価の値下がり前と同じになりました。利益はいくらですか。" };
                        return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 原価利益合計の値下げ率, 定価の値下げ率, 円差 }, 利益2, IE小小小小, mEN文章題の条件);
                    }
            }
        }
        #endregion
        #region 13 & 14
        /// <summary>
        /// Builds a problem with unsold or broken items. Items are bought at 円1 each, and those
        /// that sell go at 原価, which here holds 円1 plus the markup. The overall profit 円数差2 is the
        /// revenue from the sold items minus what all the purchased items cost.
        /// </summary>
        Question文章題 get売れ残る13_14(S pNumber)
        {
            数え方 円1, 原価, 仕入れ個数, 売れ個数, 売れ個数2, 真の比の利益 , 円数差2;
            Percent 利益;
            比 比;

            S 倍数 = 10;
            S 五 = 50;

            while (true)
            {
                円1 = new 数え方(Assist.Next(_random, 10, 60, 10), EN単位名.円);

                利益 = new Percent(_random.Next(20, 60));

                真の比の利益 = new 数え方(円1.GetFraction * 利益.GetFraction / 100, EN単位名.円);
                // The profit per item must be a multiple of 50, so 原価 stays round.
                if (真の比の利益.GetValue % 五 > 0) continue;

                原価 = new 数え方(円1.GetFraction + 真の比の利益.GetFraction, EN単位名.円);

                // Redraws the ratio and the multiplier 倍数 (2 to 9) until the B-side count 比.GetB ×
                // 倍数 is at most 9. It also requires GetA分のB to be no more than 1 and the total
                // count 倍数 × Get比全体 to be at most 100.
                do
                {
                    比 = Assist.Getランダムな整数比(2, 40, 5);
                    倍数 = _random.Next(2, 10);
                }
                while (比.GetB * 倍数 > 9 || (比.GetA分のB > 1 || 倍数 * 比.Get比全体 > 100));

                // The count for the A part of the ratio is used as the sold items and the count
                // for the B part as the unsold or broken ones. The count scaled from Get比全体 is
                // used as the purchase.
                売れ個数 = new 数え方(比.GetA * 倍数, EN単位名.個);
                売れ個数2 = new 数え方(比.GetB * 倍数, EN単位名.個);
                仕入れ個数 = new 数え方(比.Get比全体 * 倍数, EN単位名.個);

                var 売れた分の収入 = new 数え方(原価.GetFraction * 売れ個数.GetFraction, EN単位名.円);
                var 仕入額 = new 数え方(円1.GetFraction * 仕入れ個数.GetFraction, EN単位名.円);

                // For example, with 円1 400 and 利益 25, 原価 is 500. Selling 6 out of 7 gives 3000 −
                // 2800 = 200, which is accepted. Selling 6 out of 8 gives −200 and is rejected,
                // because the texts all speak of a profit.
                円数差2 = new 数え方(売れた分の収入.GetFraction - 仕入額.GetFraction, EN単位名.円);

                if (円数差2.GetValue % 100 > 0) continue;
                if (円数差2.GetValue <= 0) continue;

                break;
            }

            // Case 13 asks for the purchased count. Any other pNumber asks either for the sold
            // count or for the purchased count when the sold count is given.
            switch (pNumber)
            {
                case 13:
                    {                        
                        if (_random.Next(2) == 0)
                        {
                            var 条文1 = new String[] { " 1個", "で仕入れた商品に", "の利益を見込んだ定価をつけて売りました。", "売れ残りましたが", "の利益がでました。何個の商品を仕入れていましたか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 円1, 利益, 売れ個数2 , 円数差2 }, 仕入れ個数, IE小小小小小小, mEN文章題の条件);
                        }
                        else
                        {
                            var 条文1 = new String[] { " 仕入れた品物のうち", "が不良品で売れませんでしたが、残りの品物を仕入れ値の", "増しの", "で売ったところ", "の利益が出ました。仕入れた品物はいくつありましたか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 売れ個数2, (割)利益, 原価, 円数差2 }, 仕入れ個数, IE小整整小小, mEN文章題の条件);
                        }
                    }
                case 14:
                default:
                    {
                        if (_random.Next(2) == 0)
                        {
                            var 条文1 = new String[] { " 1個", "で仕入れた商品のうち", "をあやまってこわしてしまいました。残りの商品を", "で売ったところ", "の利益がありました。何個の商品が売れましたか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 円1, 売れ個数2, 原価, 円数差2 }, 売れ個数, IE小小小小小小, mEN文章題の条件);
                        }
                        else
                        {
                            var 条文1 = new String[] { " ある品物を1個", "で仕入れ、", "の利益を見込んだ定価をつけて売ったところ、", "が売れ", "の利益がありました。はじめに仕入れた品物は何個ありましたか。" };
                            return new Question文章題( 条文1, new 単位系.I単位Fraction[] { 円1, (割)利益, 売れ個数, 円数差2 }, 仕入れ個数, IE小整整小小, mEN文章題の条件);
                        }
                    }
            }
        }
        #endregion
        #region 損益の鶴亀算 15 & 16
        /// <summary>
        /// Builds a mixed-price problem. 個数1 items sell at list price 売値1 and 個数2 items at the
        /// discounted 売値2. 規定の個数差 is the total profit. 個数差, despite its name, is the total sales in
        /// yen: the total cost of all items plus that profit.
        /// </summary>
        Question文章題 get損益の鶴亀算15_16(S pNumber)
        {
            数え方 原価, 個数差, 仕入れ個数, 原価売値差, 全体の利益 , 売値1, 売値2, 割引定価, 個数1, 個数2, 規定の個数差;
            Percent 利益1, 定価減;
            比 利益記法用比;

            S 倍数 = 50;

            while (true)
            {
                原価 = new 数え方(Assist.Next(_random, 10, 200, 10), EN単位名.円);

                利益1 = new Percent(_random.Next(20, 60));


                // The markup per item must be a multiple of 50.
                原価売値差 = new 数え方(原価.GetFraction * 利益1.GetFraction / 100, EN単位名.円);
                if (原価売値差.GetValue % 50 > 0) continue;

                売値1 = new 数え方(原価.GetFraction + 原価売値差.GetFraction, EN単位名.円);

                定価減 = new Percent(Assist.Next(_random, 3, 10, 5));

                割引定価 = new 数え方(売値1.GetFraction * 定価減.GetFraction / 100, EN単位名.円);
                if (割引定価.GetValue % 倍数 > 0) continue;

                売値2 = new 数え方(売値1.GetFraction - 割引定価.GetFraction, EN単位名.円);
                // This is the profit per discounted item. It must stay positive, so the discount
                // never falls below cost.
                全体の利益 = new 数え方(売値2.GetFraction - 原価.GetFraction, EN単位名.円);

                if (全体の利益.GetValue <= 0) continue;

                // Redraws the ratio and multiplier until GetA分のB is at most 1, the numerator of
                // Get比全体 is a multiple of 5, and the total count is at most 100.
                do
                {
                    利益記法用比 = Assist.Getランダムな整数比(2, 20, 10);
                    倍数 = _random.Next(2, 10);
                }
                while (利益記法用比.GetA分のB > 1 || (利益記法用比.Get比全体.Get分子 % 5 > 0) || (倍数 * 利益記法用比.Get比全体 > 100));

                個数1 = new 数え方(利益記法用比.GetA * 倍数, EN単位名.個);
                個数2 = new 数え方(利益記法用比.GetB * 倍数, EN単位名.個);
                仕入れ個数 = new 数え方(利益記法用比.Get比全体 * 倍数, EN単位名.個);

                // Profit at list price times 個数1, plus profit at the discounted price times 個数2,
                // gives the total profit. For example, cost 1000 with markup 50 and a 10 percent
                // discount gives a list price of 1500 and a discounted price of 1350. Six items at
                // list and four discounted give 3000 + 1400 = 4400 profit, and 10000 + 4400 =
                // 14400 in sales.
                var 売れた分の収入 = new 数え方(原価売値差.GetFraction * 個数1.GetFraction, EN単位名.円);
                var 少子化で叩かれた分の損 = new 数え方(全体の利益.GetFraction * 個数2.GetFraction, EN単位名.円);

                規定の個数差 = new 数え方(売れた分の収入.GetFraction + 少子化で叩かれた分の損.GetFraction, EN単位名.円);
                個数差 = new 数え方(原価.GetFraction * 仕入れ個数.GetFraction + 規定の個数差.GetFraction, EN単位名.円);

                if (個数差.GetValue % 100 > 0) continue;

                break;
            }

            // Case 15 gives the total profit and asks for one of the two counts. Any other pNumber
            // gives the total sales 個数差 instead.
            switch (pNumber)
            {
                case 15:
                    {
                        if (_random.Next(2) == 0)
                        {
                            var 条文0 = new String[] { " 1個", "で仕入れた商品", "に", "の利益を見込んで定価をつけました。はじめは定価で販売し、売れ残った商品を定価の","引きで売ったところ全部で", "の利益になりました。売れ残っていたのは何個ですか。" };
                            return new Question文章題( 条文0, new 単位系.I単位Fraction[] { 原価,仕入れ個数 , 利益1, 定価減 , 規定の個数差 }, 個数2, IE小小小小小小, mEN文章題の条件);
                        }
                        else
                        {
                            var 条文0 = new String[] { " 仕入れ値の", "増しの定価をつけた品物が", "あります。はじめは定価で、残りは定価の", "引きの", "で売ったところ全部で"  , "の利益になりました。定価で売ったのは何個ですか。" };
                            return new Question文章題( 条文0, new 単位系.I単位Fraction[] { (割)利益1, 仕入れ個数, (割)定価減, 売値2, 規定の個数差 }, ( 個数1), IE整小整小小小, mEN文章題の条件);
                        }
                    }
                case 16:
                default:
                    {
                        if (_random.Next(2) == 0)
                        {
                            var 条文0 = new String[] { " " , "の商品を仕入れ、定価を", "にして売りましたが、売れ行きが悪かったので途中から定価の", "引きにして売りました。全ての商品が売れたとき", "の売り上げがありました。定価で売れたのは何個でしたか。" };
                            return new Question文章題( 条文0, new 単位系.I単位Fraction[] { 仕入れ個数, 売値1,定価減, 個数差 ,  }, (個数1), IE小小小小小, mEN文章題の条件);
                        }
                        else
                        {
                            var 条文0 = new String[] { " ある品物をはじめは定価で売っていましたが、途中から定価の", "引きの", "で売りました。", "あった品物が全て売れたとき売り上げは", "でした。値引きして売った品物は何個ですか。" };
                            return new Question文章題( 条文0, new 単位系.I単位Fraction[] { (割)定価減, 売値2 ,仕入れ個数, 個数差 ,  }, (個数2), IE整小小小小, mEN文章題の条件);
                        }
                    }
            }
        }
        #endregion
        #region 損益と比 17 & 18
        /// <summary>
        /// Builds a problem where a lower price sells more items. Normal sales are modelled as 100
        /// items at 定価ベース. The reduced price 値下げ額 sells 100 + 割引 items, and 売り上げ割合偽物 is how many
        /// percent the reduced-price revenue exceeds normal revenue.
        /// </summary>
        Question文章題 get損益と比17_18(S pNumber)
        {
            数え方 定価, 定価ベース, 通常個数, 値下げ個数, 個数差, 売上額, 値下げ額, 通常通りの売り上げは前者の除数;
            Percent 通常通りの売れ行きの比, 割引, 売り上げ割合偽物;
            Percent 定価の偽物差;

            while (true)
            {
                定価 = new 数え方(Assist.Next(_random, 1, 20, 50), EN単位名.円);

                if (定価.GetFraction == 100 || 定価.GetFraction == 1000) continue;

                通常通りの売れ行きの比 = new Percent(Assist.Next(_random, 2, 12, 5));

                // 定価ベース is the normal price stated in the problem, and it must be a multiple of
                // 50.
                定価ベース = new 数え方(定価.GetFraction * (1 + 通常通りの売れ行きの比.GetFraction / 100), EN単位名.円);
                if (定価ベース.GetValue % 50 > 0) continue;

                定価の偽物差 = new Percent(_random.Next(5, 55));

                // The reduced price is taken off 定価, not off 定価ベース. The answers below are computed
                // from this same value.
                値下げ額 = new 数え方(定価.GetFraction * (1 - 定価の偽物差.GetFraction / 100), EN単位名.円);
                通常通りの売り上げは前者の除数 = new 数え方(定価ベース.GetFraction * 100, EN単位名.円);

                if (値下げ額.GetValue % 10 > 0) continue;

                値下げ個数 = new 数え方(定価.GetFraction * 通常通りの売れ行きの比.GetFraction / 100, EN単位名.円);

                割引 = new Percent(Assist.Next(_random, 2, 9, 10));

                個数差 = new 数え方(100 + 割引.GetFraction , EN単位名.個);

                売上額 = new 数え方(値下げ額.GetFraction * 個数差.GetFraction , EN単位名.円);

                // For example, 定価 2000 with 通常 10 gives 定価ベース 2200, and normal revenue is 220000.
                // A 5 percent cut gives 1900, and 130 items give 247000. Then 247000 / 220000 ×
                // 100 − 100 is about 12.27, so the draw is rejected as not a whole percent.
                売り上げ割合偽物 = new Percent( 売上額.GetFraction / 通常通りの売り上げは前者の除数.GetFraction * 100 - 100);

                // Increases under 10 percent are redrawn, which also excludes a drop in revenue.
                if (売り上げ割合偽物.GetValue < 10) continue;

                if (売り上げ割合偽物.GetValue % 1 > 0) continue;
                if (売上額.GetValue % 100 > 0) continue;

                break;
            }

            switch (pNumber)
            {
                case 17:
                    {
                        var 条文0 = new String[] { " 普段は", "で売っている商品を値下げして売ったところ，普段より", "多い数が売れ，売上は", "増えました．いくらで商品を売りましたか。" };
                        return new Question文章題( 条文0, new 単位系.I単位Fraction[] {定価ベース, 割引, 売り上げ割合偽物}, 値下げ額, IE小小小小, mEN文章題の条件);
                    }
                case 18:
                default:
                    {
                        var 条文0 = new String[] { " 週末のセールで定価","の品物を値下げして売ったところ，平日の","増しの数が売れ，売上は", "増しになりました．いくら値下げしましたか。" };
                        // The answer is the amount taken off, 定価ベース minus 値下げ額, not the reduced
                        // price itself.
                        return new Question文章題( 条文0, new 単位系.I単位Fraction[] {定価ベース,(割)割引,(割)売り上げ割合偽物 }, new 数え方(定価ベース.GetFraction - 値下げ額.GetFraction, EN単位名.円), IE小整整小, mEN文章題の条件);
                    }
            }
        }
        #endregion
        /// <summary>
        /// Shared by every generator method, all of which draw from it in turn. ReCreateQuestion
        /// replaces it.
        /// </summary>
        Random _random = new Random();

        public Generator応用問題()
        {
            mListQuestions = new List<ABQuestion問題>();
        }

        public int Get作成する問題数
        {
            get { return i作成する問題数; }
        }

        public string Getタイトル文字列
        {
            get
            {
                // A blank title or "ラベルなし" is returned as is. Any other title is prefixed with the
                // print number for the same condition.
                string pタイトル = AssistEnum<EN文章題の条件>.ToStrタイトル(mEN文章題の条件);
                if (String.IsNullOrWhiteSpace(pタイトル) || pタイトル == "ラベルなし")
                    return pタイトル;
                return AssistEnum<EN文章題の条件>.ToStrプリント番号(mEN文章題の条件) + AssistEnum<EN文章題の条件>.ToStrタイトル(mEN文章題の条件);
            }
        }

        public string Getコメント文字列
        {
            get { return AssistEnum<EN文章題の条件>.ToStrコメント(mEN文章題の条件); }
        }

        public EN演算タイプ Get演算タイプ
        {
            get { return m演算タイプ; }
        }

        /// <summary>
        /// Keeps the current condition and question count but clears the list and starts a new
        /// Random before rebuilding, so the questions are drawn again.
        /// </summary>
        public void ReCreateQuestion()
        {
            mListQuestions.Clear();
            _random = new Random();
            set問題を作成();
        }

        /// <summary>
        /// The condition is parsed and stored first because every Question文章題 built in set問題を作成
        /// takes mEN文章題の条件. The list is cleared so the new questions do not mix with earlier ones.
        /// </summary>
        public bool CreateQuestion(string str問題の作成条件, int p問題数)
        {
            mEN文章題の条件 = AssistEnum<EN文章題の条件>.ToEnum文字列から列挙型名(str問題の作成条件);
            if (mListQuestions.Count > 0)
                mListQuestions.Clear();
            i作成する問題数 = p問題数;
            set問題を作成();
            // Reports false when set問題を作成 added no questions.
            return mListQuestions.Count != 0;
        }
    }
}
