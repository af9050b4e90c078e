/*
 * Builds four families of sixth-grade fraction story problems. Each method switches on pNumber and
 * draws a list of Tuple3元1次方程式 entries, from GetGenX2020 or from CreateIE分数倍6年_倍の交わり_小小. It then
 * fills a Question文章題 with text fragments, the unit-tagged values shown between them, the answer
 * string, and the shared IE分分分分分分 option (one case passes a different one) and mEN文章題の条件 fields.
 * Fragments alternate with values, so every fragment array holds one more entry than its value
 * array. Answers are read straight from drawn entries, some scaled by 100, and the 倍の交わり_小小 cases
 * redraw until the total fits a range.
 */
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Builds a two-step "fraction of the remainder" story problem. Each step applies a
        /// fraction to what is left after the previous step. Returns the question text pieces, the
        /// values to insert between them, and the answer string.
        /// </summary>
        Question文章題 get分数倍6年の応用_倍増減倍増減(int pNumber)
        {
            switch (pNumber)
            {
                // Any pNumber outside 0 to 3 falls through to case 0, so callers never get a null
                // question for an unknown index.
                default: 
                case 0:
                    {
                        // The numeric arguments set the ranges from which the generator draws. The
                        // resulting list is indexed directly, so it must hold at least two
                        // entries.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(50, 200, 10, 8, 100, 10, 15, 55, 25, 73).ToList();
                        // Four fragments wrap three values: the total distance in meters, then two
                        // fractions. Each fraction shown is one minus abs変数X, so an abs変数X of 3/5
                        // appears in the text as 2/5.
                        IEnumerable<string> str =
                            new[] { " 家から公園まで", "あります。全体の", "を走り、残りの", "を歩いたところで友達に会いました。公園まであと何mありますか。", };
                        // The answer is not computed here. It is tmp[1].absVal followed by the
                        // meter sign and a space, so it matches the stated total and fractions
                        // only through the entries GetGenX2020 returns.
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[0].abs係数A, EN単位名.Meter), new 数え方(1 - tmp[0].abs変数X, EN単位名.None), new 数え方(1 - tmp[1].abs変数X, EN単位名.None), },
                            string.Format("{0}m ", tmp[1].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 1:
                    {
                        // Same layout as case 0 but with page counts. tmp[0].abs係数A is the page
                        // total and carries no unit, so "ページ" appears only in the fragment text
                        // and in the answer string.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(12, 36, 10, 45, 260, 1, 25, 75, 35, 75).ToList();
                        IEnumerable<string> str =
                            new[] { " ", "ページある本があり、昨日までに全体の", "を読み終えています。今日残っていたページの", "を読むと、読んでいないのは あと何ページになりましたか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[0].abs係数A, EN単位名.None), new 数え方(1 - tmp[0].abs変数X, EN単位名.None), new 数え方(1 - tmp[1].abs変数X, EN単位名.None), },
                            string.Format("{0}ページ ", tmp[1].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 2:
                    {
                        string name男子;
                        // The one drawn name is inserted into both the first and last fragments,
                        // so both refer to the same boy.
                        set男子の名前(out name男子);
                        // The ranges are exactly those of case 0, but the roles are reversed: the
                        // value case 0 asks for, tmp[1].absVal, is given here in the third blank,
                        // and the total tmp[0].abs係数A becomes the answer.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(50, 200, 10, 8, 100, 10, 15, 55, 25, 73).ToList();
                        IEnumerable<string> str =
                            new[] { " " + name男子 + "君は公園へ遊びに行くことにしました。全体の", "を走り、残りの道の", "を歩いたところでコンビニによりました。コンビニから公園までは", "あります。" + name男子 + "君の家から公園までは何mですか。", };
                        // The value order follows the sentence: the two complement fractions
                        // first, then the remaining distance in meters.
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(1 - tmp[0].abs変数X, EN単位名.None), new 数え方(1 - tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].absVal, EN単位名.Meter), },
                            string.Format("{0}m ", tmp[0].abs係数A),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 3:
                    {
                        // Marbles use the reversed layout of case 2. The count still in the can is
                        // given with the 個 unit, and the starting count tmp[0].abs係数A is the
                        // answer.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(3, 11, 10, 10, 80, 1, 25, 75, 35, 75).ToList();
                        IEnumerable<string> str =
                            new[] { " 缶の中にビー玉が入っています。缶の中のビー玉の", "を取り出し、次に残ったビー玉の", "を取り出しました。まだ缶の中には", "のビー玉が入っています。はじめに缶に入っていたビー玉は何個でしたか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(1 - tmp[0].abs変数X, EN単位名.None), new 数え方(1 - tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].absVal, EN単位名.個), },
                            string.Format("{0}個 ", tmp[0].abs係数A),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
            }
        }
        /// <summary>
        /// Builds a story problem in which one part is a fraction of the whole minus a fixed
        /// amount, and the other part is given as a fixed amount. The answer is the whole.
        /// </summary>
        Question文章題 get分数倍6年の応用_具体量の差(int pNumber)
        {
            switch (pNumber)
            {
                // Unknown pNumber values fall through to case 0.
                default:
                case 0:
                    {
                        // Indices 2 and 3 are used, so the generated list must contain at least
                        // four entries.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(24, 78, 1, 35, 75, 3, 18).ToList();
                        // Fragment order puts the sister's given amount first, then the fraction
                        // of the whole and the shortfall, so the value array starts with
                        // tmp[2].abs係数B.
                        IEnumerable<string> str =
                            new[] { " おはじきがいくつかあり、これを姉妹で分けます。姉が", "取ると妹の分は、全体の", "より", "少なくなりました。おはじきは全部でいくつありましたか。", };
                        // The fraction and shortfall come from tmp[3] while the given amount and
                        // answer come from tmp[2]; tmp[0] and tmp[1] are not read in this method.
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[2].abs係数B, EN単位名.個), new 数え方(tmp[3].abs変数X, EN単位名.None), new 数え方(tmp[3].abs変数Y, EN単位名.個), },
                            string.Format("{0}個 ", tmp[2].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 1:
                    {
                        List<Tuple3元1次方程式> tmp = GetGenX2020(60, 240, 1, 35, 75, 3, 18).ToList();
                        // Unlike case 0, the fraction and its shortfall come before the given
                        // amount. The value array is reordered to follow the sentence rather than
                        // a fixed layout.
                        IEnumerable<string> str =
                            new[] { " 兄弟が池のまわりを同じ地点からそれぞれ逆向きに歩き出しました。2人が出会うまでに兄が歩いたのは全体の", "より", "短く、弟は", "歩きました。池のまわりの長さは何mですか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[3].abs変数X, EN単位名.None), new 数え方(tmp[3].abs変数Y, EN単位名.Meter), new 数え方(tmp[2].abs係数B, EN単位名.Meter), },
                            string.Format("{0}m ", tmp[2].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 2:
                    {
                        // Only the first ranges and the centimeter unit separate this draw from
                        // the others in this method; the value slots are the same as in case 1.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(16, 48, 5, 35, 75, 3, 18).ToList();
                        IEnumerable<string> str =
                            new[] { " ひもが1本あります。このひもを全体の長さの", "より", "短いところで切ると、残りは", "でした。もとのひもの長さは何cmでしたか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[3].abs変数X, EN単位名.None), new 数え方(tmp[3].abs変数Y, EN単位名.CentiMeter), new 数え方(tmp[2].abs係数B, EN単位名.CentiMeter), },
                            string.Format("{0}cm ", tmp[2].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 3:
                    {
                        string name;
                        setランダムな名前(getRandomパン個, out name);
                        // Same ranges as case 0; only the story and the 匹 unit change.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(24, 78, 1, 35, 75, 3, 18).ToList();
                        IEnumerable<string> str =
                            new[] { " 水そうに赤い金魚と黒い金魚が何匹かずつ泳いでいます。赤い金魚は全体の", "より", "少なく、残りは黒い金魚で", "います。金魚は全部で何匹いますか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[3].abs変数X, EN単位名.None), new 数え方(tmp[3].abs変数Y, EN単位名.匹), new 数え方(tmp[2].abs係数B, EN単位名.匹), },
                            string.Format("{0}匹 ", tmp[2].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
            }
        }
        /// <summary>
        /// Builds a story problem about a whole made of a fraction of the whole plus a fixed amount
        /// and another given amount.
        /// </summary>
        Question文章題 get分数倍6年の応用_具体量の和(int pNumber)
        {
            switch (pNumber)
            {
                // Unknown pNumber values fall through to case 0.
                default:
                case 0:
                    {
                        string name男子, name女子;
                        // One call supplies both names, and the fragments use them in alternating
                        // roles across the two sentences.
                        set男子の名前(out name男子, out name女子);
                        // Only indices 0 and 1 are read here, although the same generator is used
                        // as in the difference problems.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(25, 65, 1, 45, 65, 3, 18).ToList();
                        IEnumerable<string> str =
                            new[] { " " + name男子 + "の貯金は、" + name女子 + "君の貯金より", "多いそうです。また、" + name女子 + "君は、" + name男子 + "君の貯金の", "より", "多く貯金しています。" + name男子 + "君の貯金はいくらですか。", };
                        // The given amount, the surplus and the answer are all multiplied by 100
                        // to give round yen amounts. A drawn absVal of 37, for example, prints as
                        // "3700円 ". The fraction slot is not scaled.
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[0].abs係数B * 100, EN単位名.円), new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y * 100, EN単位名.円), },
                            string.Format("{0}円 ", tmp[0].absVal * 100),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 1:
                    {
                        string name女子, name女子2;
                        set女子の名前(out name女子, out name女子2);
                        string nameランダムなもの;
                        // The item noun comes from getRandom木の実個 and is inserted three times, so
                        // every mention names the same item.
                        setランダムな名前(getRandom木の実個, out nameランダムなもの);
                        List<Tuple3元1次方程式> tmp = GetGenX2020(50, 100, 1, 45, 65, 3, 18).ToList();
                        IEnumerable<string> str =
                            new[] { " " + name女子 + "さんと" + name女子2 + "さんは" + nameランダムなもの + "を拾いました。" + name女子 + "さんは" + nameランダムなもの + "全体の", "より", "多く拾い、" + name女子2 + "さんは", "拾ったそうです。2人が拾った" + nameランダムなもの + "は全部でいくつありましたか。", };
                        // The fraction and surplus come from tmp[1] and the second girl's fixed
                        // count from tmp[0].abs係数B; the total tmp[0].absVal is the answer.
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y, EN単位名.個), new 数え方(tmp[0].abs係数B, EN単位名.個), },
                            string.Format("{0}個 ", tmp[0].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 2:
                    {
                        // Only the first range and the 人 unit differ from case 1; the value slots
                        // are taken from the same entries.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(240, 600, 1, 45, 65, 3, 18).ToList();
                        IEnumerable<string> str =
                            new[] { " ある学校の生徒は、男子が全体の", "より", "多く、女子は", "です。この学校の生徒は全部で何人ですか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y, EN単位名.人), new 数え方(tmp[0].abs係数B, EN単位名.人), },
                            string.Format("{0}人 ", tmp[0].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 3:
                    {
                        // As in case 0, the given increase tmp[0].abs係数B fills the first blank and
                        // the fraction with its surplus follows. The answer is tmp[0].absVal
                        // without the yen scaling of case 0.
                        List<Tuple3元1次方程式> tmp = GetGenX2020(110, 330, 10, 75, 90, 3, 18).ToList();
                        IEnumerable<string> str =
                            new[] { " 日曜日の動物園の来園者は、土曜日よりも", "増えました。土曜日の来園者は、日曜日の来園者の", "より", "多かったそうです。日曜日の来園者は何人でしたか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[0].abs係数B, EN単位名.人), new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y, EN単位名.人), },
                            string.Format("{0}人 ", tmp[0].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Builds a story problem in which each of two parts is a fraction of the whole minus a
        /// fixed amount. The whole is recovered from the two fractions and amounts.
        /// </summary>
        Question文章題 get分数倍6年の応用_倍の交わり_小小(int pNumber)
        {
            switch (pNumber)
            {
                // Unknown pNumber values fall through to case 0.
                default:
                case 0:
                    {
                        string name男子, name女子;
                        set男子の名前(out name男子, out name女子);
                        string nameランダムなもの;
                        setランダムな名前(getRandom枚, out nameランダムなもの);
                        // Declared outside the loop so that the last accepted draw is still in
                        // scope after break.
                        List<Tuple3元1次方程式> tmp;
                        while (true)
                        {
                            // The loop keeps drawing new problems until the total in tmp[0].absVal
                            // falls within 50 to 150 inclusive. With a narrow range and an unlucky
                            // draw this can repeat many times, because there is no retry limit.
                            tmp = CreateIE分数倍6年_倍の交わり_小小(35, 65, _random.Next(2, 5), 35, 75).ToList();
                            if (tmp[0].absVal < 50)
                            {
                                continue;
                            }

                            if (150 < tmp[0].absVal)
                            {
                                continue;
                            }

                            // Reached only after both checks pass. A draw with absVal 49 or 151
                            // goes back to the top; 50 and 150 reach this line.
                            break;
                        }
                        // Five fragments hold four values: each child's fraction followed by that
                        // child's shortfall, taken from tmp[1] and tmp[2]. tmp[0] supplies only
                        // the answer.
                        IEnumerable<string> str =
                            new[] { " " + name男子 + "君と" + name女子 + "君の2人で何枚かの" + nameランダムなもの + "を分けました。" + name男子 + "の分は全体の", "より", "少なく、" + name女子 + "の分は全体の", "より", "少なくなりました。初めにコインは何枚ありましたか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y, EN単位名.枚), new 数え方(tmp[2].abs変数X, EN単位名.None), new 数え方(tmp[2].abs変数Y, EN単位名.枚), },
                            string.Format("{0}枚 ", tmp[0].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 1:
                    {
                        List<Tuple3元1次方程式> tmp;
                        // There is no upper bound in this loop, so the retry count depends only on
                        // how often a draw falls below 100.
                        while (true)
                        {
                            // Only a lower bound of 100 is enforced here, so any total of 100 or
                            // more is accepted without an upper limit.
                            tmp = CreateIE分数倍6年_倍の交わり_小小(35, 65, _random.Next(2, 5), 35, 75).ToList();
                            if (tmp[0].absVal < 100)
                            {
                                continue;
                            }

                            break;
                        }
                        IEnumerable<string> str =
                            new[] { " 兄弟がねんど細工をしました。兄が使ったねんどは全体の重さの", "より", "軽く、弟が使ったねんどは全体の", "より", "軽い重さです。ねんどは全部で何gありましたか。", };
                        // This case passes IE分分分分分分分, a different value from the IE分分分分分分 passed
                        // by every other case in this method.
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y, EN単位名.Grams), new 数え方(tmp[2].abs変数X, EN単位名.None), new 数え方(tmp[2].abs変数Y, EN単位名.Grams), },
                            string.Format("{0}g ", tmp[0].absVal),
                            IE分分分分分分分,
                            mEN文章題の条件);
                    }
                case 2:
                    {
                        string name女子, name女子2;
                        set女子の名前(out name女子, out name女子2);
                        List<Tuple3元1次方程式> tmp;
                        while (true)
                        {
                            // The rejection bounds here are 60 to 400 inclusive, wider than the
                            // other cases. The multiplier drawn by _random.Next(2, 6) can be 2 to
                            // 5, because the upper bound of Next is exclusive.
                            tmp = CreateIE分数倍6年_倍の交わり_小小(25, 75, _random.Next(2, 6), 35, 75).ToList();
                            if (tmp[0].absVal < 60)
                            {
                                continue;
                            }

                            if (400 < tmp[0].absVal)
                            {
                                continue;
                            }

                            break;
                        }
                        // Both girls' names are drawn by one call. Each name opens the clause that
                        // carries its own fraction and shortfall pair.
                        IEnumerable<string> str =
                            new[] { " 1本のひもを" + name女子 + "さんと" + name女子2 + "さんの2人で分けました。" + name女子 + "さんの分は全体の", "より", "短く、" + name女子2 + "さんの分は全体の", "より", "短くなりました。もとのひもの長さは何cmでしたか。", };
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y, EN単位名.CentiMeter), new 数え方(tmp[2].abs変数X, EN単位名.None), new 数え方(tmp[2].abs変数Y, EN単位名.CentiMeter), },
                            string.Format("{0}cm ", tmp[0].absVal),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
                case 3:
                    {
                        List<Tuple3元1次方程式> tmp;
                        // The first pair of arguments (20, 80) is the widest in this method, and
                        // the last pair (25, 65) differs from the 35, 75 used by the other cases.
                        while (true)
                        {
                            // Accepts totals from 50 to 200 inclusive. The multiplier argument is
                            // 2, 3 or 4, since Next(2, 5) excludes 5.
                            tmp = CreateIE分数倍6年_倍の交わり_小小(20, 80, _random.Next(2, 5), 25, 65).ToList();
                            if (tmp[0].absVal < 50)
                            {
                                continue;
                            }

                            if (200 < tmp[0].absVal)
                            {
                                continue;
                            }

                            break;
                        }
                        IEnumerable<string> str =
                            new[] { " かごの中に赤い玉と白い玉が何個ずつか入っています。赤い玉は全体の", "より", "少なく、白い玉は全体の", "より", "少ないです。赤い玉はいくつ入っていますか。", };
                        // Unlike the other three cases, the answer is tmp[0].abs係数A rather than
                        // absVal, matching the question, which asks only for the red balls. The
                        // loop above still filters on absVal.
                        return new Question文章題(
                            str,
                            new I単位Fraction[] { new 数え方(tmp[1].abs変数X, EN単位名.None), new 数え方(tmp[1].abs変数Y, EN単位名.個), new 数え方(tmp[2].abs変数X, EN単位名.None), new 数え方(tmp[2].abs変数Y, EN単位名.個), },
                            string.Format("{0}個 ", tmp[0].abs係数A),
                            IE分分分分分分,
                            mEN文章題の条件);
                    }
            }
        }
    }
}
