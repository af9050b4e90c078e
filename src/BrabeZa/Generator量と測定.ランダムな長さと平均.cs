/*
 * Builds random average and length questions as lazy iterator sequences. Each method loops over a
 * bounded number of attempts and draws values from _random. A continue rejects a draw that breaks
 * the question's constraints, and each accepted draw yields a Question平均 or Question長さ.
 * Enumeration stops at the attempt limit whether the attempts were accepted or rejected. The
 * average methods wrap raw decimals in 単位系.数え方 with a chosen unit, and the length method takes its
 * ranges and its carry or borrow rules from the question condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace BrabeZa
{
    internal partial class Generator量と測定:IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Yields table-style average questions in which each row has its own mean and the question
        /// also carries the mean of all values pooled together. Accepted and rejected attempts both
        /// count toward the 10000-attempt limit.
        /// </summary>
        private IEnumerable<Question平均> getRandom全体の平均問題()
        {
            単位系.EN単位名 currentEN単位名;
            int loop = 0;
            int maxLoop = 10000;
            while (loop++ < maxLoop)
            {
                // Parameters are drawn from mRnd全体の平均Table on each attempt, so the unit, row
                // labels and value count can change between yielded questions.
                平均値問題文と指定範囲 paramator = getRandomParamator(mRnd全体の平均Table);
                int データ数 = paramator.Getデータ数;
                currentEN単位名 = paramator.GetEN単位名;
                int 項目数 = paramator.Get表左の項目群.Count();
                Collection<単位系.I単位Decimal> 平均群 = new Collection<単位系.I単位Decimal>();
                Collection<単位系.I単位Decimal[]> データ群 = new Collection<単位系.I単位Decimal[]>();
                // One row, picked at random, gets one or two extra values, because Next(1, 3)
                // returns 1 or 2. Row counts therefore differ, and the pooled mean is weighted
                // rather than a plain mean of the row means.
                int 多い項目 = _random.Next(0, 項目数);
                for (int i = 0; i < 項目数; i++)
                {
                    if (i == 多い項目)
                    {
                        データ群.Add(getRandom表の平均Value(paramator, データ数 + _random.Next(1, 3))
                            .Select<decimal, 単位系.I単位Decimal>(x => new 単位系.数え方(x, currentEN単位名)).ToArray());
                    }
                    else
                    {
                        データ群.Add(getRandom表の平均Value(paramator, データ数)
                            .Select<decimal, 単位系.I単位Decimal>(x => new 単位系.数え方(x, currentEN単位名)).ToArray());
                    }
                    平均群.Add(new 単位系.数え方(データ群[i].Average(x => x.GetValue), currentEN単位名));
                }
                // Rejects the draw when two rows share a mean; for example, row means 5, 6, 5 give
                // two distinct values, fewer than the 3 rows.
                if (平均群.Select(x => x.GetValue).Distinct().Count() < 項目数)
                {
                    continue;
                }

                List<string> 問題中の文字列 = paramator.Get問題中の文字列.ToList();
                int 列数 = 2;
                IEnumerable<string> 表左の項目群 = new List<string>(paramator.Get表左の項目群);
                IEnumerable<string> 表上の項目群 = new List<string>
                {
                    paramator.Get全体の数え方,
                    paramator.Get全体の平均名
                };

                // Pools every value of every row: rows [4, 6] and [2, 4, 6] give 22 / 5 = 4.4, not
                // the mean of the row means, which is 4.5.
                decimal 個数 = 0;
                decimal 合計 = 0;
                foreach (単位系.I単位Decimal[] データ in データ群)
                {
                    foreach (単位系.I単位Decimal value in データ)
                    {
                        合計 += value.GetValue;
                        個数++;
                    }
                }
                decimal 全体の平均値 = 合計 / 個数;
                // The pooled mean must be a whole multiple of Get平均値の最小桁数; with a step of 1, the
                // 4.4 above leaves a remainder of 0.4 and the attempt is retried.
                if (全体の平均値 % paramator.Get平均値の最小桁数 > 0)
                {
                    continue;
                }
                Tuple<単位系.I単位Decimal, string> 全体の平均 = new Tuple<単位系.I単位Decimal, string>(new 単位系.数え方(全体の平均値, currentEN単位名), "全体の平均");

                // Each row becomes a pair: its value count as a Fraction in the counting unit,
                // then its mean in the data unit. 合計 is reused here only after the pooled mean has
                // been computed.
                Collection<単位系.I単位Decimal[]> 項目ごとの値 = new Collection<単位系.I単位Decimal[]>();
                foreach (単位系.I単位Decimal[] データ in データ群)
                {
                    合計 = 0;
                    int 件数 = 0;
                    foreach (単位系.I単位Decimal value in データ)
                    {
                        合計 += value.GetValue;
                        件数++;
                    }
                    項目ごとの値.Add(new 単位系.I単位Decimal[]
                    {
                        new 単位系.数え方(new Fraction(件数, 1), paramator.GetEN単位の数え方),
                        new 単位系.数え方(合計 / 件数, currentEN単位名)
                    });
                }

                // Hands over the left labels, the two column headers, the per-row pairs, the row
                // means and the pooled mean tagged "全体の平均" together; the loop then carries on
                // toward the next question.
                yield return new Question平均(new 平均値用データ(問題中の文字列, 表左の項目群, 表上の項目群, 項目ごとの値, 列数, 平均群, 全体の平均), mEN量と測定の問題の条件);
            }
        }

        /// <summary>
        /// Yields single-list average questions, each with 3 to 5 values from getRandom平均の問題Data,
        /// one unit drawn from pEN単位名群 and the mean of the values. Every attempt either yields or
        /// throws, so the sequence has 10000 items unless an exception stops it.
        /// </summary>
        private IEnumerable<Question平均> getRandom平均の問題(IEnumerable<単位系.EN単位名> pEN単位名群, int pMin増加幅, int pMax増加幅, decimal pデータの最大値, decimal pデータの最小桁数, decimal p平均値の最小桁数)
        {
            単位系.EN単位名 currentEN単位名;
            decimal 最大値 = 0;
            List<単位系.EN単位名> en単位名群 = pEN単位名群.ToList();
            int 単位数 = en単位名群.Count;
            decimal 平均値 = 0;
            IEnumerable<decimal> データ群 = new decimal[0];
            int loop = 0;
            int maxLoop = 10000;
            int データ数 = 0;
            while (loop++ < maxLoop)
            {
                // Next's upper bound is exclusive, so データ数 is 3, 4 or 5.
                データ数 = _random.Next(3, 6);
                // The upper bound for this draw falls between a third of pデータの最大値 and one below
                // it, with the casts truncating; for example, 100 gives a range of 33 to 99.
                最大値 = _random.Next((int)(pデータの最大値 / 3), (int)pデータの最大値);
                if (最大値 <= pデータの最大値)
                {
                    データ群 = getRandom平均の問題Data(pMin増加幅, pMax増加幅, 最大値, pデータの最小桁数, p平均値の最小桁数, データ数).ToArray();
                }
                // An empty unit list makes Next(0, 0) return 0, and indexing the empty list then
                // throws.
                currentEN単位名 = en単位名群[_random.Next(0, 単位数)];
                // データ群 keeps the previous draw's values when the branch above is skipped; an empty
                // set throws before any averaging.
                if (データ群.Any())
                {
                    平均値 = データ群.Average();
                }
                else
                {
                    throw new ArgumentNullException();
                }
                yield return new Question平均(new 平均値用データ(データ群.Select<decimal, 単位系.I単位Decimal>(x => new 単位系.数え方(x, currentEN単位名)), データ数, new 単位系.数え方(平均値, currentEN単位名)), mEN量と測定の問題の条件);
            }
        }

        /// <summary>
        /// Yields length questions for one condition, drawing integer lengths A, B, C, plus D for
        /// the 212 condition. A continue inside the switch rejects the draw and restarts the while
        /// loop, and every attempt, kept or not, counts toward the 1000 limit.
        /// </summary>
        private IEnumerable<Question長さ> getRandom長さの問題(EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            int 長さA = 0;
            int 長さB = 0;
            int 長さC = 0;
            int 長さD = 0;
            int loop = 0;
            int maxLoop = 1000;
            int 計算の種類 = 0;
            while (loop++ < maxLoop)
            {
                switch (pEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                        // Draws C < B < A from 1–5, C+1–10 and B+1–14, then scales them by 10; for
                        // example, 3, 7, 12 become 30, 70, 120.
                        長さC = _random.Next(1, 6);
                        長さB = _random.Next(長さC + 1, 11);
                        長さA = _random.Next(長さB + 1, 15);
                        長さC *= 10;
                        長さB *= 10;
                        長さA *= 10;
                        break;
                    case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                        // Each lower bound is at least 20 above the previous value, which keeps
                        // every Next range non-empty: C at most 59 leaves B from 79, and B at most
                        // 109 leaves A from 129.
                        長さC = _random.Next(3, 60);
                        長さB = _random.Next(長さC + 20, 110);
                        長さA = _random.Next(長さB + 20, 150);
                        break;
                    case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                        長さA = Assist.Next(_random, 3, 16, 10);
                        長さB = Assist.Next(_random, 3, 16, 10);
                        長さC = Assist.Next(_random, 3, 16, 10);
                        // The lengths must total at least 100 and be pairwise distinct.
                        if (長さA + 長さB + 長さC < 100 || 長さA == 長さB || 長さB == 長さC || 長さC == 長さA)
                        {
                            continue;
                        }
                        break;
                    case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                        長さA = _random.Next(31, 161);
                        長さB = _random.Next(31, 161);
                        長さC = _random.Next(31, 161);
                        if (長さA + 長さB + 長さC < 100 || 長さA == 長さB || 長さB == 長さC || 長さC == 長さA)
                        {
                            continue;
                        }
                        break;
                    case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                        // A is at least two steps above B, so after scaling A − B ≥ 20; for
                        // example, B = 4 and A = 9 give 40 + 90 = 130, within the 150 cap.
                        長さB = _random.Next(1, 8);
                        長さA = _random.Next(長さB + 2, 15);
                        長さB *= 10;
                        長さA *= 10;
                        if (長さA + 長さB > 150)
                        {
                            continue;
                        }
                        長さC = 長さA + 長さB;
                        break;
                    case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                        長さB = _random.Next(1, 8);
                        長さA = _random.Next(長さB + 2, 15);
                        長さB *= 10;
                        長さA *= 10;
                        // The difference needs no cap, because A is at most 140.
                        長さC = 長さA - 長さB;
                        break;
                    case EN量と測定の問題の条件.基本N207N長さの和Ncmとmm:
                        長さB = _random.Next(3, 80);
                        長さA = _random.Next(長さB + 20, 150);
                        // No carry: the ones digits must add to at most 9, so 43 + 25 passes (3 +
                        // 5 = 8) while 47 + 25 is rejected (7 + 5 = 12).
                        if (長さA + 長さB > 150 || 長さA % 10 + 長さB % 10 > 9)
                        {
                            continue;
                        }
                        長さC = 長さA + 長さB;
                        break;
                    case EN量と測定の問題の条件.基本N208N長さの差Ncmとmm:
                        長さB = _random.Next(3, 80);
                        長さA = _random.Next(長さB + 20, 150);
                        // No borrow: A's ones digit must be at least B's, so 68 − 25 passes and 62
                        // − 25 is rejected.
                        if (長さA % 10 - 長さB % 10 < 0)
                        {
                            continue;
                        }
                        長さC = 長さA - 長さB;
                        break;
                    case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                        長さB = _random.Next(3, 80);
                        長さA = _random.Next(長さB + 20, 150);
                        // Requires a carry in the ones place and a sum of at most 150.
                        if (長さA + 長さB > 150 || 長さA % 10 + 長さB % 10 < 10)
                        {
                            continue;
                        }
                        長さC = 長さA + 長さB;
                        break;
                    case EN量と測定の問題の条件.基本N210N長さの差Nくり下がりあり:
                        長さB = _random.Next(3, 80);
                        長さA = _random.Next(長さB + 20, 150);
                        // Requires a borrow, with A's ones digit strictly smaller than B's.
                        if (長さA % 10 - 長さB % 10 > -1)
                        {
                            continue;
                        }
                        長さC = 長さA - 長さB;
                        break;
                    case EN量と測定の問題の条件.基本N211N長さの計算Ncmとmm:
                    case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                        // 1000 is a multiple of 4, so each of the four kinds below is equally
                        // likely.
                        計算の種類 = _random.Next(0, 1000);
                        switch (計算の種類 % 4)
                        {
                            case 0:
                                // Seeds of 90 make the while condition true so that the body runs
                                // at least once; it then redraws until a no-carry sum of at most
                                // 150 comes up.
                                長さA = 90;
                                長さB = 90;
                                長さC = 0;
                                while (長さA + 長さB > 150 || 長さA % 10 + 長さB % 10 > 9)
                                {
                                    長さB = _random.Next(3, 80);
                                    長さA = _random.Next(長さB + 20, 150);
                                    長さC = 長さA + 長さB;
                                }
                                break;
                            case 1:
                                長さA = 0;
                                長さB = 0;
                                長さC = 0;
                                // Seeds of 0 enter the loop, which exits only when A's ones digit
                                // is strictly greater than B's, giving a subtraction without
                                // borrowing; unlike the 208 condition, equal digits are redrawn.
                                while (長さB % 10 - 長さA % 10 > -1)
                                {
                                    長さB = _random.Next(3, 80);
                                    長さA = _random.Next(長さB + 20, 150);
                                    長さC = 長さA - 長さB;
                                }
                                break;
                            case 2:
                                長さA = 90;
                                長さB = 90;
                                長さC = 0;
                                // Works like kind 0 but redraws until the ones digits carry.
                                while (長さA + 長さB > 150 || 長さA % 10 + 長さB % 10 < 10)
                                {
                                    長さB = _random.Next(3, 80);
                                    長さA = _random.Next(長さB + 20, 150);
                                    長さC = 長さA + 長さB;
                                }
                                break;
                            case 3:
                                長さA = 0;
                                長さB = 0;
                                長さC = 0;
                                // Exits once A's ones digit is below B's, giving a subtraction
                                // with borrowing.
                                while (長さA % 10 - 長さB % 10 > -1)
                                {
                                    長さB = _random.Next(3, 80);
                                    長さA = _random.Next(長さB + 20, 150);
                                    長さC = 長さA - 長さB;
                                }
                                break;
                        }
                        if (EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm == pEN量と測定の問題の条件)
                        {
                            // The 212 condition adds a fourth value D from Assist.Next, with
                            // bounds 1 and (A − B) / 10 in integer division; A − B ≥ 20 keeps the
                            // second bound at least 2.
                            長さD = Assist.Next(_random, 1, (長さA - 長さB) / 10, 10);
                        }
                        break;
                    default:
                        // Any other condition ends the sequence at once without yielding.
                        yield break;
                }
                // Rejects any draw whose first length is not positive.
                if (長さA <= 0)
                {
                    continue;
                }

                switch (pEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                    case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                    case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                    case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                        // The ruler and drawing conditions carry the three lengths with no
                        // operation label.
                        yield return new Question長さ(new Collection<int> { 長さA, 長さB, 長さC }, pEN量と測定の問題の条件);
                        break;
                    case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                        // The label comes from comparing C with A + B: a sum yields "あわせて", and a
                        // difference, with B positive, can never match and yields "ちがい".
                        if (長さC == 長さA + 長さB)
                        {
                            yield return new Question長さ(new Collection<int> { 長さA, 長さB, 長さC, 長さD }, "あわせて", pEN量と測定の問題の条件);
                        }
                        else
                        {
                            yield return new Question長さ(new Collection<int> { 長さA, 長さB, 長さC, 長さD }, "ちがい", pEN量と測定の問題の条件);
                        }
                        break;
                    default:
                        // Conditions 205 to 211 get the same labelling, with three lengths only.
                        if (長さC == 長さA + 長さB)
                        {
                            yield return new Question長さ(new Collection<int> { 長さA, 長さB, 長さC }, "あわせて", pEN量と測定の問題の条件);
                        }
                        else
                        {
                            yield return new Question長さ(new Collection<int> { 長さA, 長さB, 長さC }, "ちがい", pEN量と測定の問題の条件);
                        }
                        break;
                }
            }
        }
    }
}
