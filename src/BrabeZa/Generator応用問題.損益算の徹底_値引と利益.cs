/*
 * Builds random profit-and-loss word problems on markups, discounts and consumption tax for
 * Generator応用問題. Each generator method draws a cost, a markup rate and a discount or tax rate from
 * _random, directly or through Assist.Next. It redraws until every derived amount passes its
 * remainder and sign checks. It then uses pNumber to choose a question type and a coin flip to
 * choose one of that type's wordings. Each question is returned as a Question文章題 built from text
 * segments, the given values, the answer value, an IE field and mEN文章題の条件. get損益算の応用Enumerator
 * feeds random numbers from 0 to 18 through get損益算の応用の問題, which hands each one to the generator
 * for its group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region 値引と利益

        #region xx0_7

        /// <summary>
        /// Builds a markup-then-discount question that ends in a profit. A is the cost, B is A with
        /// rate1 percent added, D is B less rate2 percent, C = D - A is the profit, and rangerate
        /// is C as a percent of A. pNumber 0 to 6 choose which value is asked, and any other number
        /// falls to the default type.
        /// </summary>
        private Question文章題 get値引と利益0_7(int pNumber)
        {
            System.Collections.Generic.IEnumerable<string> se;
            単位系.数え方 A, B, C, D;
            単位系.Percent rate1, rate2;
            // rangerate starts at a fraction that is not a whole percent and is only replaced when
            // the profit is positive. The D > A test at the break makes sure the accepted
            // rangerate was recomputed in the same pass, not left over from an earlier one.
            var rangerate = new 単位系.Percent(new Fraction(1, 10));
            // i is 10 or 100 with equal chance. It is passed to Assist.Next when drawing A, and it
            // is the divisor that B, D and C must leave no remainder against.
            var i = (_random.Next(2) == 0 ? 10 : 100);

            // Redraws every value until all checks pass, with no limit on attempts. Example with i
            // = 10: A = 500 and rate1 = 40 give B = 700; rate2 = 10 gives D = 630; then C = 130
            // and rangerate = 26, a whole percent, so the loop ends.
            while (true)
            {
                A = new 単位系.数え方(Assist.Next(_random, 50, 100, i), 単位系.EN単位名.円);
                // _random.Next(10, 60) yields 10 to 59 inclusive, so the markup runs from 10% to
                // 59%.
                rate1 = new 単位系.Percent(_random.Next(10, 60));
                // Percent values are divided by 100 here, so rate1 = 25 turns A = 80 into B = 100.
                B = new 単位系.数え方(A.GetFraction * (1 + rate1.GetFraction / 100), 単位系.EN単位名.円);

                // A remainder of zero or less means a non-negative B is a whole multiple of i. Any
                // other remainder sends the loop back to draw a new A as well.
                if (B.GetValue % i <= 0)
                {
                    rate2 = new 単位系.Percent(Assist.Next(_random, 2, 10, 5));
                    D = new 単位系.数え方(B.GetFraction * (1 - rate2.GetFraction / 100), 単位系.EN単位名.円);

                    if (D.GetValue % i <= 0)
                    {
                        // C is zero or negative when the discount eats the whole markup; the
                        // checks below reject that case.
                        C = new 単位系.数え方(D.GetFraction - A.GetFraction, 単位系.EN単位名.円);

                        if (C.GetFraction > 0)
                        {
                            rangerate = new 単位系.Percent(C.GetFraction / A.GetFraction * 100);
                        }
                        // Accepts only when the profit is a multiple of i, the sale price is above
                        // cost, and the profit rate is a whole percent. For example, A = 80, rate1
                        // = 25 and rate2 = 10 give B = 100, D = 90, C = 10 and 12.5%, which is
                        // rejected.
                        if (C.GetValue % i <= 0 && D.GetFraction > A.GetFraction && rangerate.GetValue % 1 <= 0) break;
                    }
                }
            }

            // In every branch, se holds exactly one more string than the array of given values.
            // The answer value is passed after that array.
            switch (pNumber)
            {
                //☆原価が＿＿＿＿円の商品に＿割の利益を乗せて定価をつけましたが、売れ残ったので定価から＿割安くして売りました。この商品の売値はいくらになりましたか。
                case 0:
                    // A coin flip picks the wording. The second wording casts rates to 単位系.割 and
                    // passes a different IE field.
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価が", "の商品に", "の利益を乗せて定価をつけましたが、売れ残ったので定価から", "安くして売りました。この商品の売値はいくらになりましたか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, rate1, rate2 }, D, IE小小小小, mEN文章題の条件);
                    }
                    //＿円で仕入れた品物に＿割の利益を見込んで定価をつけましたが、セールで定価から＿割安くしました。この品物の売値はいくらですか。
                    else
                    {
                        se = new[] { " ", "で仕入れた品物に", "の利益を見込んで定価をつけましたが、セールで定価から", "安くしました。この品物の売値はいくらですか。" };
                        // In most variants, the 整 letters in the IE field name sit at the
                        // positions of the values cast to 単位系.割.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, (単位系.割)rate1, (単位系.割)rate2 }, D, IE小整整小, mEN文章題の条件);
                    }

                //☆ある商品を＿＿＿円で仕入れ＿割の利益を加えた定価をつけました。この商品を定価より＿割安くして売ったときの利益率は何％ですか。
                case 1:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " ある商品を", "で仕入れ", "の利益を加えた定価をつけました。この商品を定価より", "安くして売ったときの利益率は何％ですか。" };
                        // Asks for the profit rate, so rangerate, already checked to be a whole
                        // percent, is the answer.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, rate1, rate2 }, rangerate, IE小小小小, mEN文章題の条件);
                    }
                    //☆原価の＿＿＿割に＿割の利益を加えて定価をつけた商品を、定価より＿割安くして売りました。この時の利益はいくらですか。
                    else
                    {
                        se = new[] { " 原価の", "に", "の利益を加えて定価をつけた商品を、定価より", "安くして売りました。この時の利益はいくらですか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, rate1, rate2 }, C, IE小小小小, mEN文章題の条件);
                    }

                //☆定価より＿割安く売りましたが、原価の＿＿＿割に対し＿割の利益がありました。この商品の定価はいくらでしたか。
                case 2:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 定価より", "安く売りましたが、原価の", "に対し", "の利益がありました。この商品の定価はいくらでしたか。" };
                        // Reverses the problem: the discount, the cost and the profit rate are
                        // given, and the list price B is asked.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate2, A, rangerate }, B, IE小小小小, mEN文章題の条件);
                    }
                    //☆仕入れ値が＿＿＿円の品物を定価の＿割引で売ったところ＿＿＿円の利益がでました。このとき定価は何割の利益を見込んでいましたか。
                    else
                    {
                        se = new[] { " 仕入れ値が", "の品物を定価の", "引きで売ったところ", "の利益がでました。このとき定価は何割の利益を見込んでいましたか。" };
                        // Gives the cost, the discount and the profit in yen, and asks for the
                        // markup rate, expressed in 割.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, (単位系.割)rate2, C }, (単位系.割)rate1, IE小整小整, mEN文章題の条件);
                    }

                //☆原価に＿割の利益を乗せて定価をつけた商品を、特売で定価から＿割安くし＿円で売りました。この品物の原価はいくらですか。
                case 3:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価に", "の利益を乗せて定価をつけた商品を、特売で定価から", "安くし", "で売りました。この品物の原価はいくらですか。" };
                        // Only the two rates and the sale price D are given; the cost A is the
                        // answer.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, rate2, D }, A, IE小小小小, mEN文章題の条件);
                    }
                    //☆仕入れ値に＿＿＿割の利益を乗せて定価をつけた品物を、定価から＿割安くし＿円で売りました。この品物の仕入れ値はいくらでしたか。
                    else
                    {
                        se = new[] { " 仕入れ値に", "の利益を乗せて定価をつけた品物を、定価から", "安くし", "で売りました。この品物の仕入れ値はいくらでしたか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, (単位系.割)rate2, D }, A, IE整整小小, mEN文章題の条件);
                    }

                //☆原価に＿＿＿割の利益を見込んで＿＿＿＿円の定価をつけた商品を＿割安くして売ります。いくらの利益がでますか。
                case 4:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価に", "の利益を見込んで", "の定価をつけた商品を", "安くして売ります。いくらの利益がでますか。" };
                        // Gives the list price B directly, together with both rates, and asks for
                        // the profit C.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, B, rate2 }, C, IE小小小小, mEN文章題の条件);
                    }
                    //☆仕入れ値に＿＿＿割の利益を見込んで＿＿＿＿円の定価をつけた品物を＿割引で売ります。いくらの利益がでますか。
                    else
                    {
                        se = new[] { " 仕入れ値に", "の利益を見込んで", "の定価をつけた品物を", "引きで売ります。いくらの利益がでますか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, B, (単位系.割)rate2 }, C, IE整小整小, mEN文章題の条件);
                    }

                //☆ある商品を定価の＿割より＿割安くして売ったところ、原価の＿＿＿割の利益がありました。この商品の原価はいくらでしたか。
                case 5:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " ある商品を定価の", "より", "安くして売ったところ、原価の", "の利益がありました。この商品の原価はいくらでしたか。" };
                        // The list price, the discount and the profit rate are given; the cost A
                        // is the answer.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { B, rate2, rangerate }, A, IE小小小小, mEN文章題の条件);
                    }
                    //☆ある品物を定価の＿割より＿割安くして売ったところ、仕入れ値に対し＿割の利益がありました。この品物の仕入れ値はいくらでしたか。
                    else
                    {
                        se = new[] { " ある品物を定価の", "より", "安くして売ったところ、仕入れ値に対し", "の利益がありました。この品物の仕入れ値はいくらでしたか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { B, (単位系.割)rate2, (単位系.割)rangerate }, A, IE小整整小, mEN文章題の条件);
                    }

                //☆定価の＿割引で売ったところ、原価の＿＿＿割の利益がありました。定価は原価の何％の利益を見込んでいましたか。
                case 6:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 定価の", "引きで売ったところ、原価の", "の利益がありました。定価は原価の何％の利益を見込んでいましたか。" };
                        // Only rates appear: the discount and the profit rate are given, and the
                        // markup rate1 is asked, so se has three segments for two values.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate2, rangerate }, rate1, IE小小小小, mEN文章題の条件);
                    }
                    //☆店頭で売値を定価の＿割引まで下げても、仕入れ値の＿割の利益を確保したいと思います。仕入れ値の何割増しに定価を設定する必要がありますか。
                    else
                    {
                        se = new[] { " 店頭で売値を定価の", "引きまで下げても、仕入れ値の", "の利益を確保したいと思います。仕入れ値の何割増しに定価を設定する必要がありますか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate2, (単位系.割)rangerate }, (単位系.割)rate1, IE整整整, mEN文章題の条件);
                    }

                //☆商品に＿割の利益を見込んで定価をつけ、定価より＿割安く売りました。このとき利益は仕入れ値の何％になりますか。
                default:
                    // Covers pNumber 7 and any number not matched above. The markup and the
                    // discount are given, and the profit rate is asked.
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 商品に", "の利益を見込んで定価をつけ、定価より", "安く売りました。このとき利益は仕入れ値の何％になりますか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, rate2 }, rangerate, IE小小小, mEN文章題の条件);
                    }
                    //☆品物に仕入れ値の＿＿＿割増しの定価をつけましたが、売れないので定価の＿割引で売りました。利益は仕入れ値の何％になりますか。
                    else
                    {
                        se = new[] { " 品物に仕入れ値の", "増しの定価をつけましたが、売れないので定価の", "引きで売りました。利益は仕入れ値の何％になりますか。" };
                        // The answer rangerate stays a Percent here, although both given rates are
                        // cast to 単位系.割.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, (単位系.割)rate2 }, rangerate, IE整整整, mEN文章題の条件);
                    }
            }
        }

        #endregion

        #region xx8_11

        /// <summary>
        /// Uses the same draw as get値引と利益0_7, but the discount must push the sale price D below the
        /// cost A. C = A - D is the loss, and rangerate is that loss as a percent of A. pNumber 8
        /// to 10 choose the type, and any other number takes the default.
        /// </summary>
        private Question文章題 get値引と損失8_11(int pNumber)
        {
            System.Collections.Generic.IEnumerable<string> se;
            単位系.数え方 A, B, C, D;
            単位系.Percent rate1, rate2;
            var rangerate = new 単位系.Percent(new Fraction(1, 10));
            var i = (_random.Next(2) == 0 ? 10 : 100);

            // Example with i = 10: A = 500 and rate1 = 20 give B = 600; rate2 = 20 gives D = 480,
            // so C = 20 and rangerate = 4, which is accepted. With i = 100 the same D is rejected,
            // because 480 leaves a remainder of 80.
            while (true)
            {
                A = new 単位系.数え方(Assist.Next(_random, 50, 100, i), 単位系.EN単位名.円);
                rate1 = new 単位系.Percent(_random.Next(10, 60));
                B = new 単位系.数え方(A.GetFraction * (1 + rate1.GetFraction / 100), 単位系.EN単位名.円);

                if (B.GetValue % i <= 0)
                {
                    rate2 = new 単位系.Percent(Assist.Next(_random, 2, 10, 5));
                    D = new 単位系.数え方(B.GetFraction * (1 - rate2.GetFraction / 100), 単位系.EN単位名.円);

                    if (D.GetValue % i <= 0)
                    {
                        // The subtraction runs the other way from the profit case, so C is
                        // positive only when the sale ends in a loss.
                        C = new 単位系.数え方(A.GetFraction - D.GetFraction, 単位系.EN単位名.円);
                        if (C.GetFraction > 0)
                        {
                            rangerate = new 単位系.Percent(C.GetFraction / A.GetFraction * 100);
                        }
                        // D < A makes sure that rangerate was recomputed in this pass rather than
                        // carried over from an earlier one.
                        if (C.GetValue % i <= 0 && D.GetFraction < A.GetFraction && rangerate.GetValue % 1 <= 0) break;
                    }
                }
            }

            switch (pNumber)
            {
                //☆原価の＿＿＿割に＿割の利益を加えて定価をつけた商品を、定価より＿割安くして売りました。この時の損失はいくらですか。
                case 8:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価の", "に", "の利益を加えて定価をつけた商品を、定価より", "安くして売りました。この時の損失はいくらですか。" };
                        // Asks for the loss C in yen; the other wording asks for the loss rate.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, rate1, rate2 }, C, IE小小小小, mEN文章題の条件);
                    }
                    //☆原価の＿＿＿割に＿割の利益を加えた定価をつけた商品を、定価より＿割安くして売りました。この時の損失率は何％ですか。
                    else
                    {
                        se = new[] { " 原価の", "に", "の利益を加えた定価をつけた商品を、定価より", "安くして売りました。この時の損失率は何％ですか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, rate1, rate2 }, rangerate, IE小小小小, mEN文章題の条件);
                    }

                //☆定価より＿割安く売ると、原価の＿＿＿割に対し＿割の損失がでました。この商品の定価はいくらでしたか。
                case 9:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 定価より", "安く売ると、原価の", "に対し", "の損失がでました。この商品の定価はいくらでしたか。" };
                        // The discount, the cost and the loss rate are given, and the list price B
                        // is asked.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate2, A, rangerate }, B, IE小小小小, mEN文章題の条件);
                    }
                    //☆＿＿＿円で仕入れた品物を定価の＿割引で売ったところ＿＿＿円の損失がでました。このとき定価は何割の利益を見込んでいましたか。
                    else
                    {
                        se = new[] { " ", "で仕入れた品物を定価の", "引きで売ったところ", "の損失がでました。このとき定価は何割の利益を見込んでいましたか。" };
                        // Gives the cost, the discount in 割 and the loss in yen, and asks for the
                        // markup rate in 割.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, (単位系.割)rate2, C }, (単位系.割)rate1, IE小整小整, mEN文章題の条件);
                    }

                //☆原価に＿＿＿割の利益を見込んで＿＿＿＿円の定価を付けた商品があります。この商品を定価より＿割安く売るといくらの損失がでますか。
                case 10:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価に", "の利益を見込んで", "の定価を付けた商品があります。この商品を定価より", "安く売るといくらの損失がでますか。" };
                        // Gives the list price B with both rates and asks for the loss C.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, B, rate2 }, C, IE小小小小, mEN文章題の条件);
                    }
                    //☆仕入れ値に＿＿＿割の利益を見込んで＿＿＿＿円の定価を付けた品物があります。この品物を定価の＿割引で売るといくらの損失がでますか。
                    else
                    {
                        se = new[] { " 仕入れ値に", "の利益を見込んで", "の定価を付けた品物があります。この品物を定価の", "引きで売るといくらの損失がでますか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, B, (単位系.割)rate2 }, C, IE整小整小, mEN文章題の条件);
                    }

                //☆ある商品を定価が＿＿＿＿円の商品の売れ残りを処分することにしました。。定価より＿割安く売ったところ原価の＿＿＿割の損失がでました。この商品の原価はいくらでしたか。
                default:
                    if (_random.Next(2) == 0)
                    {
                        // Covers pNumber 11 and any unmatched number. The list price, the discount
                        // and the loss rate are given, and the cost is asked.
                        se = new[] { " 定価が", "の商品の売れ残りを処分することにしました。。定価より", "安く売ったところ原価の", "の損失がでました。この商品の原価はいくらでしたか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { B, rate2, rangerate }, A, IE小小小小, mEN文章題の条件);
                    }
                    //☆ある品物を定価の＿割より＿割安くして売ったところ、仕入れ値に対し＿割の損失がでました。この品物の仕入れ値はいくらでしたか。
                    else
                    {
                        se = new[] { " ある品物を定価の", "より", "安くして売ったところ、仕入れ値に対し", "の損失がでました。この品物の仕入れ値はいくらでしたか。" };
                        // Unlike the matching profit wording, rangerate is passed here without the
                        // 単位系.割 cast.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { B, (単位系.割)rate2, rangerate }, A, IE小整小小, mEN文章題の条件);
                    }
            }
        }

        #endregion

        #region 12_13 vs消費税

        /// <summary>
        /// Builds consumption-tax questions. A is the cost, B is A marked up by rate1 percent, C is
        /// rate2 percent of B, and D = B + C. pNumber 12 gives two wordings that ask for D. Any
        /// other number gives a single wording that asks for A from rate2, D and rate1.
        /// </summary>
        private Question文章題 vs(int pNumber)
        {
            System.Collections.Generic.IEnumerable<string> se;
            単位系.数え方 A, B, C;
            単位系.Percent rate1, rate2;
            var i = (_random.Next(2) == 0 ? 10 : 100);

            while (true)
            {
                A = new 単位系.数え方(Assist.Next(_random, 50, 100, i), 単位系.EN単位名.円);
                rate1 = new 単位系.Percent(_random.Next(10, 60));
                B = new 単位系.数え方(A.GetFraction * (1 + rate1.GetFraction / 100), 単位系.EN単位名.円);

                if (B.GetValue % i <= 0)
                {
                    // _random.Next(3, 15) gives a tax rate from 3% to 14%.
                    rate2 = new 単位系.Percent(_random.Next(3, 15));
                    C = new 単位系.数え方(B.GetFraction * rate2.GetFraction / 100, 単位系.EN単位名.円);

                    // Only B and C are checked. D needs no test of its own, because a sum of two
                    // multiples of i is again a multiple of i. Example: A = 500, rate1 = 20 and
                    // rate2 = 10 give B = 600, C = 60 and D = 660.
                    if (C.GetValue % i <= 0) break;
                }
            }

            // D is built after the loop because it depends only on B and C, which are fixed once
            // the loop ends.
            var D = new 単位系.数え方(B.GetFraction + C.GetFraction, 単位系.EN単位名.円);

            switch (pNumber)
            {
                //☆原価＿＿＿＿円の商品に＿＿＿割の利益を見込んで本体価格を決めました。さらに税金として＿＿＿＿円を加算すると定価はいくらになりますか。
                case 12:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価", "の商品に", "の利益を見込んで本体価格を決めました。さらに税金として", "を加算すると定価はいくらになりますか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, rate1, rate2 }, D, IE小小小小, mEN文章題の条件);
                    }
                    //☆ある品物の仕入れ値の＿割に＿割の利益を見込んで定価をつけました。消費税が＿％かかるとするとこの品物はいくらになりますか。
                    else
                    {
                        se = new[] { " ある品物の仕入れ値の", "に", "の利益を見込んで定価をつけました。消費税が", "かかるとするとこの品物はいくらになりますか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { A, (単位系.割)rate1, rate2 }, D, IE小整小小, mEN文章題の条件);
                    }

                //☆ある商品の本体価格に消費税＿＿＿％を加えた定価は＿＿＿＿円でした。本体価格の中に原価の＿＿＿割の利益が含まれているとすると、この商品の原価はいくらですか。
                default:
                    // This branch has no coin flip, so this one wording is used for every number
                    // other than 12.
                    se = new[] { " ある商品の本体価格に消費税", "を加えた定価は", "でした。本体価格の中に原価の", "の利益が含まれているとすると、この商品の原価はいくらですか。" };
                    return new Question文章題(se, new 単位系.I単位Fraction[] { rate2, D, rate1 }, A, IE小小小小, mEN文章題の条件);
            }
        }

        #endregion

        #endregion

        #region 損益算の応用

        /// <summary>
        /// Yields 10000 questions and then ends. _count++ compares before incrementing, so yields
        /// happen for counts 0 through 9999. Each number comes from _rndTable.Next(), and the table
        /// is built from Enumerable.Range(0, 19), which is 0 to 18.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Question文章題> get損益算の応用Enumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 19));
            int _count = 0;
            var _max = 10000;
            while (_count++ < _max)
            {
                yield return get損益算の応用の問題(_rndTable.Next());
            }
        }

        /// <summary>
        /// Passes each number on to its group's generator, so that generator can pick its own
        /// variant. 17 has no case label; like 18 and any number outside 0 to 18, it reaches
        /// get損益と比17_18 through default.
        /// </summary>
        private Question文章題 get損益算の応用の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                    return get利益の差分算0_1(pNumber);

                case 2:
                case 3:
                    return get損失の差分算2_3(pNumber);

                case 4:
                case 5:
                case 6:
                    return get利益と損失の差分算4_6(pNumber);

                case 7:
                case 8:
                    return get見込み利益率の差分算7_8(pNumber);

                case 9:
                case 10:
                    return get値上げの差分算9_10(pNumber);

                case 11:
                case 12:
                    return get値下げの差分算11_12(pNumber);

                case 13:
                case 14:
                    return get売れ残る13_14(pNumber);

                case 15:
                case 16:
                    return get損益の鶴亀算15_16(pNumber);

                case 18:
                default:
                    return get損益と比17_18(pNumber);
            }
        }

        #region 差分算

        #region xx0_1

        /// <summary>
        /// Builds difference problems that end in a profit. Here C is the discounted sale price, E
        /// = B - C is the discount in yen, and D = C - A is the profit; C and D play the opposite
        /// roles from get値引と利益0_7. pNumber 0 picks the type built on E, and any other number picks
        /// the type built on rate2.
        /// </summary>
        private Question文章題 get利益の差分算0_1(int pNumber)
        {
            System.Collections.Generic.IEnumerable<string> se;
            単位系.数え方 A, B, C, D, E;
            単位系.Percent rate1, rate2;
            var rangerate = new 単位系.Percent(new Fraction(1, 10));

            var i = (_random.Next(2) == 0 ? 10 : 100);

            while (true)
            {
                A = new 単位系.数え方(Assist.Next(_random, 50, 100, i), 単位系.EN単位名.円);
                rate1 = new 単位系.Percent(_random.Next(10, 60));
                B = new 単位系.数え方(A.GetFraction * (1 + rate1.GetFraction / 100), 単位系.EN単位名.円);

                if (B.GetValue % i <= 0)
                {
                    rate2 = new 単位系.Percent(Assist.Next(_random, 2, 10, 5));
                    C = new 単位系.数え方(B.GetFraction * (1 - rate2.GetFraction / 100), 単位系.EN単位名.円);

                    if (C.GetValue % i <= 0)
                    {
                        // E gets no remainder check: B and C both passed theirs, so their
                        // difference is also a multiple of i.
                        E = new 単位系.数え方(B.GetFraction - C.GetFraction, 単位系.EN単位名.円);
                        D = new 単位系.数え方(C.GetFraction - A.GetFraction, 単位系.EN単位名.円);

                        if (D.GetFraction > 0)
                        {
                            rangerate = new 単位系.Percent(D.GetFraction / A.GetFraction * 100);
                        }

                        // Example with i = 10: A = 500, rate1 = 40 and rate2 = 10 give B = 700, C
                        // = 630, E = 70, D = 130 and rangerate = 26, all of which pass.
                        if (D.GetValue % i <= 0 && C.GetFraction > A.GetFraction && rangerate.GetValue % 1 <= 0) break;
                    }
                }
            }

            switch (pNumber)
            {
                //☆原価の＿割増しにして定価をつけた商品があります。この商品を定価から＿＿＿＿円値下げして売ると＿割の利益が出ました。原価はいくらですか。
                case 0:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価の", "増しにして定価をつけた商品があります。この商品を定価から", "値下げして売ると", "の利益が出ました。原価はいくらですか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, E, rangerate }, A, IE小小小小, mEN文章題の条件);
                    }
                    //☆仕入れ値の＿割増しの定価のつけた品物を定価から＿割安くして売りました。利益が＿＿＿＿円だったとすると仕入れ値はいくらでしたか。
                    else
                    {
                        se = new[] { " 仕入れ値の", "増しの定価のつけた品物を定価から", "安くして売りました。利益が", "だったとすると仕入れ値はいくらでしたか。" };
                        // The second wording gives the profit D in yen instead of the profit rate,
                        // with the markup cast to 単位系.割.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, E, D }, A, IE整小小小, mEN文章題の条件);
                    }

                //☆ある商品に原価の＿割増しの定価をつけました。この商品を定価から＿割値下げして売ったところ利益は＿＿＿＿円でした。この商品の原価はいくらですか。
                default:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " ある商品に原価の", "増しの定価をつけました。この商品を定価から", "値下げして売ったところ利益は", "でした。この商品の原価はいくらですか。" };
                        // The markup, the discount rate and the profit D are given; the cost A is
                        // the answer.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, rate2, D }, A, IE小小小小, mEN文章題の条件);
                    }
                    //☆ある品物に仕入れ値の＿＿＿＿割の利益を見込んで定価をつけました。セールでこの商品を定価の＿割引で売ると利益は＿＿＿＿円でした。この商品の原価はいくらですか。
                    else
                    {
                        se = new[] { " ある品物に仕入れ値の", "の利益を見込んで定価をつけました。セールでこの商品を定価の", "引きで売ると利益は", "でした。この商品の原価はいくらですか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, (単位系.割)rate2, D }, A, IE整整小小, mEN文章題の条件);
                    }
            }
        }

        #endregion

        #region xx2_3

        /// <summary>
        /// Loss counterpart of get利益の差分算0_1. The discounted price C must fall below the cost A, D =
        /// A - C is the loss, and rangerate is D as a percent of A. pNumber 2 picks the type built
        /// on the yen discount E, and other numbers use rate2.
        /// </summary>
        private Question文章題 get損失の差分算2_3(int pNumber)
        {
            System.Collections.Generic.IEnumerable<string> se;
            単位系.数え方 A, B, C, D, E;
            単位系.Percent rate1, rate2;
            var rangerate = new 単位系.Percent(new Fraction(1, 10));

            var i = (_random.Next(2) == 0 ? 10 : 100);

            while (true)
            {
                A = new 単位系.数え方(Assist.Next(_random, 50, 100, i), 単位系.EN単位名.円);
                rate1 = new 単位系.Percent(_random.Next(10, 60));
                B = new 単位系.数え方(A.GetFraction * (1 + rate1.GetFraction / 100), 単位系.EN単位名.円);

                if (B.GetValue % i <= 0)
                {
                    rate2 = new 単位系.Percent(Assist.Next(_random, 2, 10, 5));
                    C = new 単位系.数え方(B.GetFraction * (1 - rate2.GetFraction / 100), 単位系.EN単位名.円);

                    if (C.GetValue % i <= 0)
                    {
                        E = new 単位系.数え方(B.GetFraction - C.GetFraction, 単位系.EN単位名.円);
                        D = new 単位系.数え方(A.GetFraction - C.GetFraction, 単位系.EN単位名.円);

                        if (D.GetFraction > 0)
                        {
                            rangerate = new 単位系.Percent(D.GetFraction / A.GetFraction * 100);
                        }

                        // Example with i = 10: A = 500, rate1 = 20 and rate2 = 20 give B = 600, C
                        // = 480, E = 120, D = 20 and rangerate = 4.
                        if (D.GetValue % i <= 0 && C.GetFraction < A.GetFraction && rangerate.GetValue % 1 <= 0) break;
                    }
                }
            }

            switch (pNumber)
            {
                //☆原価の＿＿＿割増しの定価をつけた商品を、定価から＿＿＿＿円値下げして売ると＿割の損失が出ました。この商品の原価はいくらですか。
                case 2:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " 原価の", "増しの定価をつけた商品を、定価から", "値下げして売ると", "の損失が出ました。この商品の原価はいくらですか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, E, rangerate }, A, IE小小小小, mEN文章題の条件);
                    }
                    //☆仕入れ値の＿割増しの定価をつけた品物を定価から＿＿＿＿円安くして売ると＿＿＿＿円の損失が出ました。仕入れ値はいくらでしたか。
                    else
                    {
                        se = new[] { " 仕入れ値の", "増しの定価をつけた品物を定価から", "安くして売ると", "の損失が出ました。仕入れ値はいくらでしたか。" };
                        // Gives the markup in 割, the discount E in yen and the loss D in yen, and
                        // asks for the cost.
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, E, D }, A, IE整小小小, mEN文章題の条件);
                    }

                // Covers pNumber 3 and any unmatched number. Both wordings give the markup, the
                // discount rate and the loss D, and ask for the cost.
                default:
                    if (_random.Next(2) == 0)
                    {
                        se = new[] { " ある商品に原価の", "増しの定価をつけました。この商品を定価から", "値下げして売ったところ", "の損失が出ました。この商品の原価はいくらですか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { rate1, rate2, D }, A, IE小小小小, mEN文章題の条件);
                    }
                    //☆ある品物に仕入れ値の＿＿＿割の利益を見込んで定価をつけました。セールでこの商品を定価の＿割引で売ると＿＿＿＿円の損をしました。この商品の原価はいくらですか。
                    else
                    {
                        se = new[] { " ある品物に仕入れ値の", "の利益を見込んで定価をつけました。セールでこの商品を定価の", "引きで売ると", "の損をしました。この商品の原価はいくらですか。" };
                        return new Question文章題(se, new 単位系.I単位Fraction[] { (単位系.割)rate1, (単位系.割)rate2, D }, A, IE小整整小, mEN文章題の条件);
                    }
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
