/*
 * Builds applied salt-water concentration word problems. Each generator draws random percentages
 * and gram amounts from _random and loops until every amount shown and the answer come out whole,
 * or to a tenth of a gram in the concentrate and dilute kinds. It then picks a sentence template
 * by pNumber. A Question文章題 gets text fragments, a value list one entry shorter that fills the
 * gaps in the sentence, the answer value, and the class's IE小… and mEN文章題の条件 members.
 * get濃度算の応用Enumerator draws numbers 0–13 from a RandomTable and passes them to get濃度算の応用の問題, which
 * dispatches to the problem kinds; mixtures go through get食塩水And食塩水の濃度.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Mixes solution Ａ (horei数量Ａ grams at p濃度Ａ) with solution Ｂ (horei数量Ｄ grams at p濃度Ｂ). It
        /// retries until the salt, water and concentration of each input and of the mixture have a
        /// denominator of at most 1. pNumber 12–16 chooses which of those values is hidden as the
        /// answer; any other number falls to the case 16 text.
        /// </summary>
        Question文章題 get濃度算On食塩水たす食塩水12_16(int pNumber)
        {
            単位系.Percent p濃度Ａ, p濃度Ｂ, p濃度Ｃ;
            単位系.数え方 horei数量Ａ, horei数量Ｂ, horei数量Ｃ, horei数量Ｄ, horei数量Ｅ, horei数量Ｆ, horei食塩水の合計, horei食塩の合計, horei水の合計;
            // The outer loop restarts from a fresh Ａ whenever Ａ itself or the finished mixture
            // fails the whole-number test.
            while (true)
            {
                p濃度Ａ = new 単位系.Percent(_random.Next(3, 27));
                horei数量Ａ = new 単位系.数え方(Assist.Next(_random, 7, 30, 10), 単位系.EN単位名.Grams);
                // Salt is mass × percent / 100 and water is the remainder, e.g. 200 g at 10% gives
                // 20 g salt and 180 g water.
                horei数量Ｂ = new 単位系.数え方(horei数量Ａ.GetFraction * p濃度Ａ.GetFraction / 100, 単位系.EN単位名.Grams);
                horei数量Ｃ = new 単位系.数え方(horei数量Ａ.GetFraction - horei数量Ｂ.GetFraction, 単位系.EN単位名.Grams);
                if (horei数量Ｂ.GetFraction.Get分母 <= 1 && horei数量Ｃ.GetFraction.Get分母 <= 1 && p濃度Ａ.GetFraction.Get分母 <= 1)
                {
                    // This inner loop runs until a Ｂ is found whose concentration differs from Ａ's
                    // and whose salt and water pass the same denominator test as Ａ.
                    while (true)
                    {
                        p濃度Ｂ = new 単位系.Percent(_random.Next(3, 27));
                        if (p濃度Ａ != p濃度Ｂ)
                        {
                            // Redraws Ｂ's mass until it differs from Ａ's, so the two solutions in
                            // the text never have equal weights.
                            do
                            {
                                horei数量Ｄ = new 単位系.数え方(Assist.Next(_random, 7, 30, 10), 単位系.EN単位名.Grams);
                            }
                            while (horei数量Ａ.GetFraction == horei数量Ｄ.GetFraction);
                            horei数量Ｅ = new 単位系.数え方(horei数量Ｄ.GetFraction * p濃度Ｂ.GetFraction / 100, 単位系.EN単位名.Grams);
                            horei数量Ｆ = new 単位系.数え方(horei数量Ｄ.GetFraction - horei数量Ｅ.GetFraction, 単位系.EN単位名.Grams);
                            if (horei数量Ｅ.GetFraction.Get分母 <= 1 && horei数量Ｆ.GetFraction.Get分母 <= 1 && p濃度Ｂ.GetFraction.Get分母 <= 1)
                            {
                                break;
                            }
                        }
                    }
                    // Totals add solution, salt and water separately, so the mixture's water is Ｃ
                    // + Ｆ and need not be recomputed from a percentage.
                    horei食塩水の合計 = new 単位系.数え方(horei数量Ａ.GetFraction + horei数量Ｄ.GetFraction, 単位系.EN単位名.Grams);
                    horei食塩の合計 = new 単位系.数え方(horei数量Ｂ.GetFraction + horei数量Ｅ.GetFraction, 単位系.EN単位名.Grams);
                    horei水の合計 = new 単位系.数え方(horei数量Ｃ.GetFraction + horei数量Ｆ.GetFraction, 単位系.EN単位名.Grams);
                    // Mixed concentration is total salt over total solution × 100, e.g. 20 g + 60
                    // g salt in 200 g + 300 g gives 80/500 × 100 = 16%.
                    p濃度Ｃ = new 単位系.Percent(horei食塩の合計.GetFraction / horei食塩水の合計.GetFraction * 100);
                    // Only a whole total salt, total water and mixed percentage ends the search;
                    // otherwise both Ａ and Ｂ are drawn again.
                    if (horei食塩の合計.GetFraction.Get分母 <= 1 && horei水の合計.GetFraction.Get分母 <= 1 && p濃度Ｃ.GetFraction.Get分母 <= 1)
                    {
                        break;
                    }
                }
            }
            // Every case shows four of the six quantities and asks for one that is not shown, so
            // the hidden value is always recoverable from the mixture equation.
            switch (pNumber)
            {
                // Forward problem: both concentrations and masses are given and the mixed
                // concentration p濃度Ｃ is the answer.
                case 12:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａ",
                        "と濃度が",
                        "の食塩水Ｂ",
                        "を混ぜ合わせます。できた食塩水の濃度を答えましょう。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        horei数量Ａ,
                        p濃度Ｂ,
                        horei数量Ｄ,
                    },
                    p濃度Ｃ,
                    IE小小小小小, mEN文章題の条件);
                // Inverse: Ａ's mass, all of Ｂ and the result are given, so the solver works back
                // to p濃度Ａ.
                case 13:
                    return new Question文章題(new[]
                    {
                        " 食塩水Ａ",
                        "と濃度が",
                        "の食塩水Ｂ",
                        "を混ぜ合わせると濃度が",
                        "になりました。食塩水Ａの濃度は何％でしたか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        horei数量Ａ,
                        p濃度Ｂ,
                        horei数量Ｄ,
                        p濃度Ｃ,
                    },
                    p濃度Ａ,
                    IE小小小小小, mEN文章題の条件);
                // Ａ's mass is hidden instead, making this a ratio problem solved from the three
                // concentrations and Ｂ's mass.
                case 14:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａと濃度が",
                        "の食塩水Ｂ",
                        "を混ぜ合わせると濃度が",
                        "になりました。食塩水Ａを何g混ぜましたか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        p濃度Ｂ,
                        horei数量Ｄ,
                        p濃度Ｃ,
                    },
                    horei数量Ａ,
                    IE小小小小小, mEN文章題の条件);
                // Ｂ's concentration is the unknown while both masses and the result are given.
                case 15:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａ",
                        "に食塩水Ｂを",
                        "加えると濃度が",
                        "になりました。食塩水Ｂの濃度は何％ですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        horei数量Ａ,
                        horei数量Ｄ,
                        p濃度Ｃ,
                    },
                    p濃度Ｂ,
                    IE小小小小小, mEN文章題の条件);
                // default is stacked on case 16, so any pNumber outside 12–15 builds this variant.
                default:
                case 16:
                    return new Question文章題(new[]
                    {
                        " 食塩水Ａ",
                        "に",
                        "の食塩水Ｂを",
                        "加えると",
                        "食塩水ができました。食塩水Ａの濃度は何％ですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        horei数量Ａ,
                        p濃度Ｂ,
                        horei数量Ｄ,
                        p濃度Ｃ,
                    },
                    p濃度Ａ,
                    IE小小小小小, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Lazily yields at most 10000 questions, each kind chosen by the RandomTable over 0–13.
        /// Every number maps to a kind in get濃度算の応用の問題.
        /// </summary>
        IEnumerable<Question文章題> get濃度算の応用Enumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 14));
            int _count = 0;
            // With the post-increment test, _count runs 0..9999 before the limit stops the loop,
            // so exactly _max items are produced unless the caller stops early.
            int _max = 10000;
            while (_count++ < _max)
            {
                int rnd = _rndTable.Next();
                yield return get濃度算の応用の問題(rnd);
            }
        }
        /// <summary>
        /// Maps a problem number to its generator; paired numbers share one generator, which picks
        /// the wording by the same number. Kind 5 has only one variant and takes no argument.
        /// </summary>
        Question文章題 get濃度算の応用の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                case 2:
                    return get濃度算On交換0_2(pNumber);
                case 3:
                case 4:
                    return get濃度算On移し替え3_4(pNumber);
                case 5:
                    return get濃度算On濃くする5();
                case 6:
                case 7:
                    return get濃度算On薄くする6_7(pNumber);
                case 8:
                case 9:
                    return get濃度算On鶴亀算8_9(pNumber);
                case 10:
                case 11:
                    return get濃度算On差分算10_11(pNumber);
                // default sits with 12 and 13, so an out-of-range number yields an elimination
                // problem rather than an exception.
                default:
                case 12:
                case 13:
                    return get濃度算On消去算12_13(pNumber);
            }
        }
        /// <summary>
        /// Exchange problem: the same mass is taken from Ａ and Ｂ and each portion is poured into
        /// the other solution. Both masses keep their totals, so each new concentration is a mix of
        /// the remaining solution and the portion from the other one. Cases 0–2 hide Ａ's new
        /// concentration, Ｂ's new concentration, or the exchanged mass.
        /// </summary>
        Question文章題 get濃度算On交換0_2(int pNumber)
        {
            単位系.Percent p濃度Ａ, p濃度Ｂ, p交換後の濃度Ａ, p交換後の濃度Ｂ;
            単位系.数え方 horei重さＡ, horei重さＢ, hoei交換する食塩水の重さ;
            while (true)
            {
                p濃度Ａ = new 単位系.Percent(_random.Next(3, 27));
                horei重さＡ = new 単位系.数え方(Assist.Next(_random, 15, 30, 10), 単位系.EN単位名.Grams);
                // Casting to decimal and taking % 1 keeps only the fractional part; a non-positive
                // remainder means Ａ holds a whole number of grams of salt.
                if ((decimal)(horei重さＡ.GetFraction * p濃度Ａ / 100) % new decimal(1) <= 0)
                {
                    // Ｂ is redrawn until its concentration differs from Ａ's, its mass differs from
                    // Ａ's and its salt is whole.
                    while (true)
                    {
                        p濃度Ｂ = new 単位系.Percent(_random.Next(3, 27));
                        if (p濃度Ａ != p濃度Ｂ)
                        {
                            do
                            {
                                horei重さＢ = new 単位系.数え方(Assist.Next(_random, 15, 30, 10), 単位系.EN単位名.Grams);
                            }
                            while (horei重さＡ.GetFraction == horei重さＢ.GetFraction);
                            if ((decimal)(horei重さＢ.GetFraction * p濃度Ｂ / 100) % new decimal(1) <= 0)
                            {
                                break;
                            }
                        }
                    }
                    hoei交換する食塩水の重さ = new 単位系.数え方(Assist.Next(_random, 2, 11, 10), 単位系.EN単位名.Grams);
                    // Ａ after the swap keeps (mass Ａ − exchanged) grams at its own concentration
                    // and gains the exchanged grams at Ｂ's concentration. E.g. 200 g at 10%
                    // swapping 100 g with a 20% solution gives (10 + 20)/200 = 15%.
                    p交換後の濃度Ａ = get食塩水And食塩水の濃度(p濃度Ａ, horei重さＡ.GetFraction - hoei交換する食塩水の重さ.GetFraction, p濃度Ｂ, hoei交換する食塩水の重さ.GetFraction);
                    // Mirror of Ａ's formula: Ｂ keeps its remainder at p濃度Ｂ and receives the
                    // portion from Ａ at p濃度Ａ.
                    p交換後の濃度Ｂ = get食塩水And食塩水の濃度(p濃度Ｂ, horei重さＢ.GetFraction - hoei交換する食塩水の重さ.GetFraction, p濃度Ａ, hoei交換する食塩水の重さ.GetFraction);
                    // Both post-swap concentrations must be whole percentages, or the whole draw,
                    // including Ａ and Ｂ, is repeated.
                    if (p交換後の濃度Ａ.GetValue % new decimal(1) <= 0 && p交換後の濃度Ｂ.GetValue % new decimal(1) <= 0)
                    {
                        break;
                    }
                }
            }
            switch (pNumber)
            {
                // Gives the starting solutions and Ｂ's result and asks for Ａ's result.
                case 0:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａが",
                        "、濃度が",
                        "の食塩水Ｂが",
                        "あります。Ａ,Ｂから同じ量の食塩水を取り出し、それぞれをもう一方の食塩水に加えたところ食塩水Ｂの濃度は",
                        "になりました。食塩水Ａの濃度は何％になりましたか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        horei重さＡ,
                        p濃度Ｂ,
                        horei重さＢ,
                        p交換後の濃度Ｂ,
                    },
                    p交換後の濃度Ａ,
                    IE小小小小小小, mEN文章題の条件);
                // The symmetric form: Ａ's result is given and Ｂ's result is the answer.
                case 1:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａが",
                        "、濃度が",
                        "の食塩水Ｂが",
                        "あります。Ａ,Ｂから同じ量の食塩水を取り出し、それぞれをもう一方の食塩水に加えたところ食塩水Ａの濃度は",
                        "になりました。食塩水Ｂの濃度は何％になりましたか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        horei重さＡ,
                        p濃度Ｂ,
                        horei重さＢ,
                        p交換後の濃度Ａ,
                    },
                    p交換後の濃度Ｂ,
                    IE小小小小小小, mEN文章題の条件);
                // Only Ａ's result is given and the exchanged mass is asked, so the solver must
                // reverse the mixing equation; default also lands here.
                default:
                case 2:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａが",
                        "、濃度が",
                        "の食塩水Ｂが",
                        "あります。Ａ,Ｂから同じ量の食塩水を取り出し、それぞれをもう一方の食塩水に加えたところ食塩水Ａの濃度は",
                        "になりました。交換した食塩水の量を答えましょう。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        horei重さＡ,
                        p濃度Ｂ,
                        horei重さＢ,
                        p交換後の濃度Ａ,
                    },
                    hoei交換する食塩水の重さ,
                    IE小小小小小小, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Transfer-and-return problem: horei重さＣ grams move from Ａ into Ｂ, are mixed, and the same
        /// mass moves back. Ｂ's intermediate concentration feeds the second mix, so both steps must
        /// stay whole-numbered. Case 4 swaps the labels so the same numbers read as Ｂ→Ａ→Ｂ.
        /// </summary>
        Question文章題 get濃度算On移し替え3_4(int pNumber)
        {
            単位系.Percent p濃度Ａ, p濃度Ｂ, p移した後の濃度Ｂ, p戻した後の濃度Ａ;
            単位系.数え方 horei重さＡ, horei重さＢ, horei重さＣ;
            while (true)
            {
                // Ａ and Ｂ are drawn exactly as in the exchange problem: whole salt, different
                // concentrations and different masses.
                p濃度Ａ = new 単位系.Percent(_random.Next(3, 27));
                horei重さＡ = new 単位系.数え方(Assist.Next(_random, 15, 30, 10), 単位系.EN単位名.Grams);
                if ((decimal)(horei重さＡ.GetFraction * p濃度Ａ / 100) % new decimal(1) <= 0)
                {
                    while (true)
                    {
                        p濃度Ｂ = new 単位系.Percent(_random.Next(3, 27));
                        if (p濃度Ａ != p濃度Ｂ)
                        {
                            do
                            {
                                horei重さＢ = new 単位系.数え方(Assist.Next(_random, 15, 30, 10), 単位系.EN単位名.Grams);
                            }
                            while (horei重さＡ.GetFraction == horei重さＢ.GetFraction);
                            if ((decimal)(horei重さＢ.GetFraction * p濃度Ｂ / 100) % new decimal(1) <= 0)
                            {
                                break;
                            }
                        }
                    }
                    horei重さＣ = new 単位系.数え方(Assist.Next(_random, 2, 11, 10), 単位系.EN単位名.Grams);
                    // After the first transfer Ｂ holds its full mass plus Ｃ grams of Ａ's solution,
                    // so no mass is removed from Ｂ here.
                    p移した後の濃度Ｂ = get食塩水And食塩水の濃度(p濃度Ｂ, horei重さＢ.GetFraction, p濃度Ａ, horei重さＣ.GetFraction);
                    // On the return Ａ has lost Ｃ grams and gets Ｃ grams back at Ｂ's mixed
                    // concentration from the previous step, so this call must come after p移した後の濃度Ｂ
                    // is computed.
                    p戻した後の濃度Ａ = get食塩水And食塩水の濃度(p濃度Ａ, horei重さＡ.GetFraction - horei重さＣ.GetFraction, p移した後の濃度Ｂ, horei重さＣ.GetFraction);
                    // Both the intermediate and the final concentration must be whole, since the
                    // solver needs the intermediate value to reach the answer.
                    if (p戻した後の濃度Ａ.GetValue % new decimal(1) <= 0 && p移した後の濃度Ｂ.GetValue % new decimal(1) <= 0)
                    {
                        break;
                    }
                }
            }
            switch (pNumber)
            {
                // Asks for Ａ's concentration after the round trip, listing the moved and returned
                // mass separately although both are horei重さＣ.
                case 3:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａが",
                        "、濃度が",
                        "の食塩水Ｂが",
                        "あります。ＡからＢに",
                        "を移しよくかき混ぜた後 ＢからＡへ",
                        "を戻しました。食塩水Ａの濃度は何％になりましたか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        horei重さＡ,
                        p濃度Ｂ,
                        horei重さＢ,
                        horei重さＣ,
                        horei重さＣ,
                    },
                    p戻した後の濃度Ａ,
                    IE小小小小小小小, mEN文章題の条件);
                // The values are listed with Ｂ's data in the story's Ａ slots and Ａ's in the Ｂ
                // slots. The story's Ｂ is the code's Ａ, so p戻した後の濃度Ａ is the right answer for
                // "食塩水Ｂ".
                default:
                case 4:
                    return new Question文章題(new[]
                    {
                        " 濃度が",
                        "の食塩水Ａが",
                        "、濃度が",
                        "の食塩水Ｂが",
                        "あります。ＢからＡに",
                        "を移しよくかき混ぜた後 ＡからＢへ",
                        "を戻しました。食塩水Ｂの濃度は何％になりましたか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ｂ,
                        horei重さＢ,
                        p濃度Ａ,
                        horei重さＡ,
                        horei重さＣ,
                        horei重さＣ,
                    },
                    p戻した後の濃度Ａ,
                    IE小小小小小小小, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Strengthening problem: the salt for a p濃度Ａ solution of horei重さＡ grams was dissolved in
        /// horei重さＡ grams of water, which leaves the solution too weak. Part is poured out and salt
        /// is added to restore the planned mass and concentration, and the added salt horei重さＤ is
        /// the answer.
        /// </summary>
        Question文章題 get濃度算On濃くする5()
        {
            単位系.Percent p濃度Ａ;
            単位系.数え方 horei重さＡ, horei重さＢ, horei重さＣ, horei重さＤ;
            while (true)
            {
                p濃度Ａ = new 単位系.Percent(_random.Next(3, 27));
                horei重さＡ = new 単位系.数え方(Assist.Next(_random, 11, 40, 10), 単位系.EN単位名.Grams);
                // horei重さＢ is the planned salt; the planned water would be Ａ − Ｂ, so dissolving it
                // in Ａ grams of water adds Ｂ grams of extra water.
                horei重さＢ = new 単位系.数え方((decimal)(horei重さＡ.GetFraction * p濃度Ａ / 100), 単位系.EN単位名.Grams);
                // The salt must be a multiple of 0.1 g for the problem to be accepted.
                if (horei重さＢ.GetValue % 0.1m <= 0)
                {
                    // horei重さＣ is the excess water, equal to the salt because the water used is Ａ
                    // instead of Ａ − Ｂ.
                    horei重さＣ = new 単位系.数え方(horei重さＢ.GetFraction, 単位系.EN単位名.Grams);
                    // Concentration of the mistaken mix, Ｂ grams of salt in Ａ + Ｃ grams in total.
                    単位系.Percent p濃度Ｂ = new 単位系.Percent(horei重さＢ.GetFraction / (horei重さＡ.GetFraction + horei重さＣ.GetFraction) * 100);
                    // If x grams are poured out and y grams of salt added, the mass gives x − y =
                    // Ｃ and the salt gives y = x·p, so y = p·Ｃ/(1 − p) with p = p濃度Ｂ/100. E.g. Ａ =
                    // 200, 10% gives Ｂ = Ｃ = 20, p = 1/11, y = 2 g.
                    horei重さＤ = new 単位系.数え方(p濃度Ｂ.GetFraction / 100 * horei重さＣ.GetFraction / (1 - p濃度Ｂ.GetFraction / 100), 単位系.EN単位名.Grams);
                    // The added salt must also be a multiple of 0.1 g; otherwise new numbers are
                    // drawn.
                    if (horei重さＤ.GetValue % 0.1m <= 0)
                    {
                        break;
                    }
                }
            }
            // horei重さＡ appears twice in the values, once as the planned solution mass and once as
            // the water actually used.
            return new Question文章題(new[]
            {
                " ",
                "の食塩水",
                "を作るつもりで、",
                "の食塩を",
                "の水に溶かしてしまいました。そこで食塩水の一部を捨て、さらに食塩を加えて予定通りの食塩水を作りました。あとから加えた食塩は何gですか。",
            },
            new 単位系.I単位Fraction[]
            {
                p濃度Ａ,
                horei重さＡ,
                horei重さＢ,
                horei重さＡ,
            },
            horei重さＤ,
            IE小小小小小小, mEN文章題の条件);
        }
        /// <summary>
        /// Dilution problem: a stronger solution p濃度Ｂ of horei重さＡ grams has horei重さＤ grams removed
        /// and replaced by the same mass of water, leaving the weaker p濃度Ａ. Case 6 asks how much to
        /// pour out; case 7 gives that mass and asks for the new concentration.
        /// </summary>
        Question文章題 get濃度算On薄くする6_7(int pNumber)
        {
            単位系.Percent p濃度Ａ, p濃度Ｂ;
            単位系.数え方 horei重さＡ, horei重さＢ, horei重さＣ, horei重さＤ, hoei交換する食塩水の重さ;
            while (true)
            {
                // p濃度Ａ is the weaker target, drawn from a lower range than elsewhere so that a
                // stronger starting concentration can still be drawn above it.
                p濃度Ａ = new 単位系.Percent(_random.Next(3, 15));
                horei重さＡ = new 単位系.数え方(Assist.Next(_random, 11, 40, 10), 単位系.EN単位名.Grams);
                // horei重さＢ, the salt in the target solution, must be a multiple of 0.1 g.
                horei重さＢ = new 単位系.数え方((decimal)(horei重さＡ.GetFraction * p濃度Ａ / 100), 単位系.EN単位名.Grams);
                if (horei重さＢ.GetValue % 0.1m <= 0)
                {
                    // The starting concentration begins two above the target's whole value, so it
                    // always exceeds the target and the excess salt below is positive.
                    p濃度Ｂ = new 単位系.Percent(_random.Next((int)p濃度Ａ.GetValue + 2, 27));
                    // Excess salt is mass × (difference of the two percentages), e.g. 200 g at 20%
                    // down to 10% gives 20 g too much.
                    horei重さＣ = new 単位系.数え方(horei重さＡ.GetFraction * (p濃度Ｂ.GetFraction / 100 - p濃度Ａ.GetFraction / 100), 単位系.EN単位名.Grams);
                    // Pouring out Ｄ grams removes Ｄ × p濃度Ｂ/100 grams of salt; setting that equal
                    // to the excess gives Ｄ = Ｃ / (p濃度Ｂ/100), e.g. 20 / 0.2 = 100 g.
                    horei重さＤ = new 単位系.数え方(horei重さＣ.GetFraction / (p濃度Ｂ.GetFraction / 100), 単位系.EN単位名.Grams);
                    hoei交換する食塩水の重さ = new 単位系.数え方(horei重さＤ.GetFraction, 単位系.EN単位名.Grams);
                    // Besides the 0.1 g test, at most half of the solution may be poured out.
                    if (hoei交換する食塩水の重さ.GetValue % 0.1m <= 0 && horei重さＤ.GetFraction * 2 <= horei重さＡ.GetFraction /*すべて捨てる場合を除く*/)
                    {
                        break;
                    }
                }
            }
            switch (pNumber)
            {
                // The target mass equals the starting mass because the removed solution is
                // replaced by the same mass of water.
                case 6:
                    return new Question文章題(new[]
                    {
                        " ",
                        "の食塩水が",
                        "あります。この食塩水の一部を捨て、さらに水を加えて、濃度が",
                        "の食塩水",
                        "を作ろうと思います。何gの食塩水を捨てればよいですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ｂ,
                        horei重さＡ,
                        p濃度Ａ,
                        horei重さＡ,
                    },
                    horei重さＤ,
                    IE小小小小小, mEN文章題の条件);
                // The removed mass is given and the resulting concentration p濃度Ａ is asked; this
                // variant uses four fragments and the matching IE小小小小.
                default:
                case 7:
                    return new Question文章題(new[]
                    {
                        " ",
                        "の食塩水",
                        "が容器に入っています。この食塩水を",
                        "取り出し、取り出した食塩水と同量の水を容器に加えました。できた食塩水の濃度は何％ですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ｂ,
                        horei重さＡ,
                        horei重さＤ,
                    },
                    p濃度Ａ,
                    IE小小小小, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Crane-and-turtle mixing problem: two solutions of known concentration are mixed to a
        /// given total mass and concentration, and one part's mass is asked. It draws like the
        /// plain mixing generator but also requires a total mass divisible by 100. Case 8 hides Ａ's
        /// mass and case 9 hides Ｂ's.
        /// </summary>
        Question文章題 get濃度算On鶴亀算8_9(int pNumber)
        {
            単位系.Percent p濃度Ａ, p濃度Ｂ, hoei濃度Ｃ;
            単位系.数え方 horei重さＡ, horei重さＢ, horei重さＣ, horei重さＤ, horei重さＥ, horei重さＦ, horei食塩水の重さ, hoei食塩の重さ, horei水の重さ;
            while (true)
            {
                p濃度Ａ = new 単位系.Percent(_random.Next(3, 27));
                horei重さＡ = new 単位系.数え方(Assist.Next(_random, 7, 30, 10), 単位系.EN単位名.Grams);
                horei重さＢ = new 単位系.数え方(horei重さＡ.GetFraction * p濃度Ａ.GetFraction / 100, 単位系.EN単位名.Grams);
                horei重さＣ = new 単位系.数え方(horei重さＡ.GetFraction - horei重さＢ.GetFraction, 単位系.EN単位名.Grams);
                // Ａ's salt, water and percentage must each have a denominator of at most 1 before
                // Ｂ is drawn.
                if (horei重さＢ.GetFraction.Get分母 <= 1 && horei重さＣ.GetFraction.Get分母 <= 1 && p濃度Ａ.GetFraction.Get分母 <= 1)
                {
                    while (true)
                    {
                        p濃度Ｂ = new 単位系.Percent(_random.Next(3, 27));
                        if (p濃度Ａ != p濃度Ｂ)
                        {
                            // Unlike the plain mixing generator, Ｂ's mass may equal Ａ's mass here.
                            horei重さＤ = new 単位系.数え方(Assist.Next(_random, 7, 30, 10), 単位系.EN単位名.Grams);
                            horei重さＥ = new 単位系.数え方(horei重さＤ.GetFraction * p濃度Ｂ.GetFraction / 100, 単位系.EN単位名.Grams);
                            horei重さＦ = new 単位系.数え方(horei重さＤ.GetFraction - horei重さＥ.GetFraction, 単位系.EN単位名.Grams);
                            if (horei重さＥ.GetFraction.Get分母 <= 1 && horei重さＦ.GetFraction.Get分母 <= 1 && p濃度Ｂ.GetFraction.Get分母 <= 1)
                            {
                                break;
                            }
                        }
                    }
                    // Totals of solution, salt and water are summed part by part, and the mixed
                    // concentration is total salt over total solution × 100.
                    horei食塩水の重さ = new 単位系.数え方(horei重さＡ.GetFraction + horei重さＤ.GetFraction, 単位系.EN単位名.Grams);
                    hoei食塩の重さ = new 単位系.数え方(horei重さＢ.GetFraction + horei重さＥ.GetFraction, 単位系.EN単位名.Grams);
                    horei水の重さ = new 単位系.数え方(horei重さＣ.GetFraction + horei重さＦ.GetFraction, 単位系.EN単位名.Grams);
                    hoei濃度Ｃ = new 単位系.Percent(hoei食塩の重さ.GetFraction / horei食塩水の重さ.GetFraction * 100);
                    // The total mass must be a multiple of 100 g and the salt, water and mixed
                    // percentage must have a denominator of at most 1; otherwise everything is
                    // redrawn.
                    if (horei食塩水の重さ.GetValue % 100m <= 0 && hoei食塩の重さ.GetFraction.Get分母 <= 1 && horei水の重さ.GetFraction.Get分母 <= 1 && hoei濃度Ｃ.GetFraction.Get分母 <= 1)
                    {
                        break;
                    }
                }
            }
            // Both cases show the same four values, the two concentrations, the mix concentration
            // and the total; only the asked part differs.
            switch (pNumber)
            {
                case 8:
                    return new Question文章題(new[]
                    {
                        " ",
                        "の食塩水Ａと",
                        "の食塩水Ｂを混ぜて、",
                        "の食塩水を",
                        "作ります。食塩水Ａは何g必要ですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        p濃度Ｂ,
                        hoei濃度Ｃ,
                        horei食塩水の重さ,
                    },
                    horei重さＡ,
                    IE小小小小小, mEN文章題の条件);
                default:
                case 9:
                    return new Question文章題(new[]
                    {
                        " ",
                        "の食塩水Ａと",
                        "の食塩水Ｂを混ぜて、",
                        "の食塩水を",
                        "作ります。食塩水Ｂは何g必要ですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        p濃度Ａ,
                        p濃度Ｂ,
                        hoei濃度Ｃ,
                        horei食塩水の重さ,
                    },
                    horei重さＤ,
                    IE小小小小小, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Evaporation difference problem: one solution is split into parts of horei重さＢ and
        /// horei重さＣ grams, and the same water is boiled off each. This leaves p濃度Ａ and p濃度Ｂ. The
        /// concentrations and the split come from the ratio of two fractions built by
        /// get濃度の差分算の分数の比. Case 10 asks the original concentration, case 11 the water evaporated.
        /// </summary>
        Question文章題 get濃度算On差分算10_11(int pNumber)
        {
            単位系.数え方 horei重さＡ, horei重さＢ, horei重さＣ, horei重さＤ, horei重さＥ;
            単位系.Percent p濃度Ａ, p濃度Ｂ, hoei濃度Ａ;
            単位系.比 t濃度の差分算の分数の比, 比Ｂ, 簡単な比Ｂ;
            int 倍率;
            while (true)
            {
                // Each round starts from a new fraction ratio, so a failed whole-number test below
                // redraws the fractions too.
                t濃度の差分算の分数の比 = get濃度の差分算の分数の比();
                // 比Ｂ takes the Get分子 parts of the two fractions and sets the split of the original
                // solution between the two parts.
                比Ｂ = new 単位系.比(t濃度の差分算の分数の比.GetA.Get分子, t濃度の差分算の分数の比.GetB.Get分子);
                簡単な比Ｂ = t濃度の差分算の分数の比.Get簡単な比();
                // Draws a multiplier until the total mass Ａ = 倍率 × whole of 比Ｂ lies between 130
                // and 450 g.
                do
                {
                    倍率 = Assist.Next(_random, 2, 30, 10);
                    horei重さＡ = new 単位系.数え方(倍率 * 比Ｂ.Get比全体, 単位系.EN単位名.Grams);
                }
                while (!(horei重さＡ.GetFraction >= 130 && horei重さＡ.GetFraction <= 450));
                // Ｂ and Ｃ are Ａ's shares of the split by 比Ｂ, and each must be a whole gram.
                horei重さＢ = new 単位系.数え方(horei重さＡ.GetFraction * 比Ｂ.Get全体分のA, 単位系.EN単位名.Grams);
                horei重さＣ = new 単位系.数え方(horei重さＡ.GetFraction * 比Ｂ.Get全体分のB, 単位系.EN単位名.Grams);
                if (horei重さＢ.GetValue % 1m <= 0)
                {
                    if (horei重さＣ.GetValue % 1m <= 0)
                    {
                        // The Get分母 parts of the two fractions become the concentrations after
                        // evaporation.
                        p濃度Ａ = new 単位系.Percent(t濃度の差分算の分数の比.GetA.Get分母);
                        p濃度Ｂ = new 単位系.Percent(t濃度の差分算の分数の比.GetB.Get分母);
                        // Evaporating the same water keeps the mass difference Ｃ − Ｂ between the
                        // parts. Dividing it by the difference of the simplified ratio gives one
                        // share, and × GetA gives part Ａ's mass after evaporation.
                        horei重さＤ = new 単位系.数え方((horei重さＣ.GetFraction - horei重さＢ.GetFraction) / (簡単な比Ｂ.GetB - 簡単な比Ｂ.GetA) * 簡単な比Ｂ.GetA, 単位系.EN単位名.Grams);
                        // Part Ａ's salt is unchanged by evaporation, so the original concentration
                        // is final mass × p濃度Ａ / original mass Ｂ.
                        hoei濃度Ａ = new 単位系.Percent(horei重さＤ.GetFraction * p濃度Ａ.GetFraction / horei重さＢ.GetFraction);
                        // The evaporated water is the mass part Ａ lost, original Ｂ minus its final
                        // mass Ｄ, and the same amount left part Ｂ.
                        horei重さＥ = new 単位系.数え方(horei重さＢ.GetFraction - horei重さＤ.GetFraction, 単位系.EN単位名.Grams);
                        // The final mass and original concentration must be whole, and the
                        // original concentration at most 28%.
                        if (horei重さＤ.GetValue % 1m <= 0 && hoei濃度Ａ.GetValue % 1m <= 0 && !(hoei濃度Ａ.GetValue > 28m))
                        {
                            break;
                        }
                    }
                }
            }
            // Both cases give the two part masses and the two final concentrations; only the
            // requested answer changes.
            switch (pNumber)
            {
                // Asks for the concentration before evaporation, hoei濃度Ａ.
                case 10:
                    return new Question文章題(new[]
                    {
                        " ある濃度の食塩水をＡ",
                        "，Ｂ",
                        "の2つに分け、それぞれの食塩水から同じ量の水を蒸発させました。Ａの食塩水の濃度が",
                        "に，Ｂの食塩水の濃度が",
                        "になったとすると もとの食塩水の濃度は何％ですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        horei重さＢ,
                        horei重さＣ,
                        p濃度Ａ,
                        p濃度Ｂ,
                    },
                    hoei濃度Ａ,
                    IE小小小小小, mEN文章題の条件);
                default:
                // Asks for the evaporated water horei重さＥ; default also lands here.
                case 11:
                    return new Question文章題(new[]
                    {
                        " ある濃度の食塩水をＡ",
                        "，Ｂ",
                        "の2つに分け、それぞれの食塩水から同じ量の水を蒸発させました。Ａの食塩水の濃度が",
                        "に，Ｂの食塩水の濃度が",
                        "になったとすると それぞれの食塩水から蒸発させた水の量は何gですか。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        horei重さＢ,
                        horei重さＣ,
                        p濃度Ａ,
                        p濃度Ｂ,
                    },
                    horei重さＥ,
                    IE小小小小小, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Elimination problem: solutions Ａ and Ｂ are mixed in masses 100·GetA and 100·GetB, then
        /// with the masses swapped, and both mixed concentrations are given. Case 12 asks for Ａ's
        /// concentration, case 13 for Ｂ's. E.g. 10% and 20% in 300 g and 200 g give 14%, swapped
        /// give 16%.
        /// </summary>
        Question文章題 get濃度算On消去算12_13(int pNumber)
        {
            単位系.Percent p濃度Ａ, p濃度Ｂ, p混ぜた濃度１, p混ぜた濃度２;
            単位系.数え方 horei食塩水の重さＡ, horei食塩水の重さＢ;
            単位系.比 t濃度の簡単な系;
            // The whole draw repeats until both mixed concentrations have a denominator of at most
            // 1.
            do
            {
                p濃度Ａ = new 単位系.Percent(_random.Next(2, 27));
                // Both base masses are 100 g here; the scaled display masses are set after the
                // loop.
                horei食塩水の重さＡ = new 単位系.数え方(100, 単位系.EN単位名.Grams);
                do
                {
                    p濃度Ｂ = new 単位系.Percent(_random.Next(2, 27));
                }
                while (p濃度Ａ == p濃度Ｂ);
                horei食塩水の重さＢ = new 単位系.数え方(100, 単位系.EN単位名.Grams);
                // The ratio is redrawn while its GetFraction is 1, so the two mixes use different
                // proportions and the two equations can be told apart.
                do
                {
                    t濃度の簡単な系 = new 単位系.比(_random.Next(2, 8), _random.Next(2, 8));
                }
                while (t濃度の簡単な系.GetFraction == 1);
                // First mix: Ａ weighted by GetA and Ｂ by GetB.
                p混ぜた濃度１ = get食塩水And食塩水の濃度(
                    p濃度Ａ, horei食塩水の重さＡ.GetFraction * t濃度の簡単な系.GetA,
                            p濃度Ｂ, horei食塩水の重さＢ.GetFraction * t濃度の簡単な系.GetB);
                // Second mix swaps the weights; together with the first it gives two equations in
                // the two unknown concentrations.
                p混ぜた濃度２ = get食塩水And食塩水の濃度(
                        p濃度Ａ, horei食塩水の重さＡ.GetFraction * t濃度の簡単な系.GetB,
                                p濃度Ｂ, horei食塩水の重さＢ.GetFraction * t濃度の簡単な系.GetA);
            }
            while (p混ぜた濃度１.GetFraction.Get分母 > 1 || p混ぜた濃度２.GetFraction.Get分母 > 1);
            // The masses shown in the text are the 100 g bases scaled by the ratio, matching the
            // weights used in the two mixes.
            horei食塩水の重さＡ = new 単位系.数え方(100 * t濃度の簡単な系.GetA, 単位系.EN単位名.Grams);
            horei食塩水の重さＢ = new 単位系.数え方(100 * t濃度の簡単な系.GetB, 単位系.EN単位名.Grams);
            // The value lists are identical in both cases: Ａ then Ｂ for the first mix, and the
            // swapped masses for the second.
            switch (pNumber)
            {
                case 12:
                    return new Question文章題(new[]
                    {
                        " 食塩水Aを",
                        "と食塩水Bを",
                        "を混ぜると",
                        "の食塩水ができます。また食塩水Aを",
                        "と食塩水Bを",
                        "を混ぜると",
                        "の食塩水ができます。食塩水Aの濃度を答えましょう。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        horei食塩水の重さＡ,
                        horei食塩水の重さＢ,
                        p混ぜた濃度１,
                        horei食塩水の重さＢ,
                        horei食塩水の重さＡ,
                        p混ぜた濃度２,
                    },
                    p濃度Ａ,
                    IE小小小小小小小, mEN文章題の条件);
                default:
                case 13:
                    return new Question文章題(new[]
                    {
                        " 食塩水Aを",
                        "と食塩水Bを",
                        "を混ぜると",
                        "の食塩水ができます。また食塩水Aを",
                        "と食塩水Bを",
                        "を混ぜると",
                        "の食塩水ができます。食塩水Bの濃度を答えましょう。",
                    },
                    new 単位系.I単位Fraction[]
                    {
                        horei食塩水の重さＡ,
                        horei食塩水の重さＢ,
                        p混ぜた濃度１,
                        horei食塩水の重さＢ,
                        horei食塩水の重さＡ,
                        p混ぜた濃度２,
                    },
                    p濃度Ｂ,
                    IE小小小小小小小, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Concentration of a mix: each part's salt is mass × percent / 100, and their sum over the
        /// combined mass × 100 gives the new percent. E.g. 150 g at 10% plus 50 g at 20% gives (15
        /// + 10) / 200 × 100 = 12.5. The combined mass must not be zero.
        /// </summary>
        static 単位系.Percent get食塩水And食塩水の濃度(単位系.Percent p濃度Ａ, Fraction f食塩水の重さＡ, 単位系.Percent p濃度Ｂ, Fraction f食塩水の重さＢ) => new 単位系.Percent((f食塩水の重さＡ * p濃度Ａ.GetFraction / 100 + f食塩水の重さＢ * p濃度Ｂ.GetFraction / 100) / (f食塩水の重さＡ + f食塩水の重さＢ) * 100);
        /// <summary>
        /// Builds the ratio of two non-whole fractions for the evaporation problem. The first
        /// fraction gets the smaller value of the first argument and the larger value of the
        /// second. Their simplified ratio must be whole-numbered with a total of at most 8, which
        /// keeps the share arithmetic in get濃度算On差分算10_11 small.
        /// </summary>
        単位系.比 get濃度の差分算の分数の比()
        {
            int t分母1, t分母2, t分子1, t分子2;
            Fraction p分数１, p分数２;
            単位系.比 r返却用の比;
            while (true)
            {
                // The two first arguments, later used as the concentrations, must be rising and at
                // most 6 apart, else both are redrawn.
                t分母1 = _random.Next(2, 12);
                t分母2 = _random.Next(2, 12);
                if (t分母1 < t分母2)
                {
                    if (t分母2 - t分母1 <= 6)
                    {
                        // The second arguments are redrawn until the first exceeds the second and
                        // their least common multiple is at most 48.
                        do
                        {
                            t分子1 = _random.Next(4, 28);
                            t分子2 = _random.Next(4, 28);
                        }
                        while (t分子1 <= t分子2 || MyMath.Get最小公倍数(t分子1, t分子2) > 48);
                        // The first-drawn values become the first constructor argument; the caller
                        // reads them back through Get分母 as concentrations.
                        p分数１ = new Fraction(t分母1, t分子1);
                        p分数２ = new Fraction(t分母2, t分子2);
                        // Neither fraction may satisfy Is整数 and the two must differ, so the ratio
                        // is neither degenerate nor 1:1.
                        if (!p分数１.Is整数 && !p分数２.Is整数 && p分数１ != p分数２)
                        {
                            r返却用の比 = new 単位系.比(p分数１, p分数２);
                            var 簡単な比 = new 単位系.比(p分数１, p分数２).Get簡単な比();
                            // Only a simplified ratio that satisfies Is整数の比 with a whole of 8 or
                            // less ends the loop; r返却用の比 holds the unsimplified ratio that is
                            // returned.
                            if (簡単な比.Is整数の比 && !(簡単な比.Get比全体 > 8))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return r返却用の比;
        }
        /// <summary>
        /// Same pattern as get濃度算の応用Enumerator: yields at most 10000 questions, passing numbers
        /// 0–13 from a RandomTable to get速さの基本問題.
        /// </summary>
        IEnumerable<Question文章題> get速さの基本問題Enumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 14));
            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {
                int rnd = _rndTable.Next();
                yield return get速さの基本問題(rnd);
            }
        }
    }
}
