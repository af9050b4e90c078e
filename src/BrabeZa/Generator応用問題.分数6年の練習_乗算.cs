/*
 * Builds sixth-grade fraction word problems as Question文章題 objects. In each numbered case, one
 * Tuple3元1次方程式 is drawn from a CreateIE generator, its abs係数A and abs変数X go into three fixed
 * Japanese text fragments as unit-tagged values, and its absVal becomes the answer. Each
 * parameterless overload picks a case number from _random and forwards it, and each case method
 * treats any unmatched number as case 0. Division problems are produced lazily by an enumerator
 * that draws numbers from a RandomTable and sends them through a dispatcher to four division
 * builders.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Fraction-times-fraction problems. Every case returns, so the method always ends inside
        /// the switch. Only element 0 of the generated list is read. The fragments read as a
        /// sentence with a gap after the first and after the second fragment, and the values array
        /// fills those gaps in order. The answer's unit is the unit the question asks for.
        /// </summary>
        private Question文章題 get分数6年の練習_分乗分2(int pNumber)
        {
            IEnumerable<string> timeConstraint;
            List<Tuple3元1次方程式> tsL_temp;

            switch (pNumber)
            {
                case 0:
                default:
                    // ToList makes the three reads of [0] below index one list.
                    tsL_temp = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 30, 199, 25, 199).ToList();

                    // Worked reading: per 1m the rod weighs A kg, the rod is X m long, and the
                    // question asks its weight. So A (kg) comes before X (m) in the array, and
                    // absVal is given in kg.
                    timeConstraint = new[] { " ある金属でできた棒は1mあたり", "だそうです。この棒の長さが", "のときの重さは何kgですか。" };

                    return new Question文章題(timeConstraint,
                       new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.KiloGrams), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.Meter) },
                       new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.KiloGrams),
                       IE帯帯帯帯, mEN文章題の条件);

                case 1:

                    // Here the length comes first in the text, so X (m) precedes A (g) in the
                    // array and the answer is in grams.
                    tsL_temp = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 80, 350, 30, 399).ToList();

                    timeConstraint = new[] { " 長さが", "の針金があります。この針金の1mあたりの重さを", "として針金全体の重さを答えましょう" };


                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.Meter), new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.Grams) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.Grams),
                        IE帯帯帯帯, mEN文章題の条件);

                case 2:

                    tsL_temp = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 30, 160, 125, 399).ToList();

                    // A is the kg per ㎡ and X is the field area in ㎡; the answer absVal is in kg.
                    timeConstraint = new[] { " 1㎡あたりに", "の肥料を与えることにしました。", "の畑では肥料は何kg必要ですか。" };

                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.KiloGrams), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.平方メートル) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);

                case 3:
                    // Same generator arguments as case 2, but the text names the area before the
                    // rate, so X and A are swapped in the array.
                    tsL_temp = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 30, 160, 125, 399).ToList();

                    timeConstraint = new[] { " 面積が", "の花だんがあります。1㎡あたり", "の肥料を与えるには肥料は何kg必要ですか。" };


                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.平方メートル), new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.KiloGrams) },
                       new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Passes _random.Next(4) as the case number, which matches the four cases 0 to 3 above.
        /// </summary>
        private Question文章題 get分数6年の練習_分乗分2()
        {
            return get分数6年の練習_分乗分2(_random.Next(4));
        }

        /// <summary>
        /// Integer-times-fraction problems built from CreateIE分数倍6年_整乗分, which takes three more
        /// arguments than the fraction-times-fraction generator. X is placed first in every case,
        /// and in some cases it carries a counting unit (人) or no unit.
        /// </summary>
        private Question文章題 get分数6年の練習_整乗分(int pNumber)
        {
            IEnumerable<string> timeConstraint;
            string 名前;
            List<Tuple3元1次方程式> tsL_temp;

            switch (pNumber)
            {
                case 0:
                default:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 60, 399, 3, 9, 1).ToList();

                    // The string is split so that X 人 and A m fill the two gaps; the answer is the
                    // original string length in m.
                    timeConstraint = new[] { " 1本のひもを", "の生徒で分けることにしました。全員に同じ長さで切って分けると1人", "ずつになりました。元のひもの長さは何mでしたか。" };

                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.人), new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.Meter) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.Meter),
                        IE帯帯帯帯, mEN文章題の条件);

                case 1:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 120, 450, 3, 9, 1).ToList();

                    // Both sides are in cm, so the answer is tagged 平方センチメートル rather than a length
                    // unit.
                    timeConstraint = new[] { " たての長さが", "、横の長さが", "の四角形があります。この四角形の面積は何㎠ですか" };

                    return new Question文章題(timeConstraint,

                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.CentiMeter), new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.CentiMeter) }, new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.平方センチメートル),
                       IE帯帯帯帯, mEN文章題の条件);

                case 2:
                    // The drink name returned through 名前 is written into two fragments, so the
                    // same drink is both poured and asked about.
                    setランダムな名前(getRandom飲み物本, out 名前);
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 70, 280, 3, 9, 1).ToList();

                    timeConstraint = new[] { " コップが", "つあります。このコップ1つにき" + 名前 + "を", "ずつ注いでいきます。" + 名前 + "は何dL必要ですか。" };

                    return new Question文章題(timeConstraint,

                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.DeciLiters) }, new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.DeciLiters),
                       IE帯帯帯帯, mEN文章題の条件);

                case 3:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 70, 280, 3, 9, 1).ToList();

                    // The first fragment is just a space, so the sentence opens directly with X 人.
                    timeConstraint = new[] { " ", "の子供にジュースを", "ずつ配ることにしました。全部で何dLのジュースを配ることになりますか。" };

                    return new Question文章題(timeConstraint,

                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.人), new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.DeciLiters) }, new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.DeciLiters),
                       IE帯帯帯帯, mEN文章題の条件);

                case 4:

                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 60, 399, 3, 9, 1).ToList();

                    timeConstraint = new[] { " 長さが", "の針金があります。この針金の1mあたりの重さは", "です。この針金の全体の重さは何gですか。" };

                    return new Question文章題(timeConstraint,

                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.Meter), new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.Grams) }, new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.Grams),
                       IE帯帯帯帯, mEN文章題の条件);

                case 5:
                    // This case passes a different argument set from the other cases.
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 60, 200, 2, 6, 1).ToList();

                    timeConstraint = new[] { " 長さが", "の木の棒があります。この木の棒の1mあたりの重さは", "です。この棒の全体の重さは何kgですか" };

                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.Meter), new 単位系.数え方(tsL_temp[0].abs係数A,単位系.EN単位名.KiloGrams) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.KiloGrams),
                       IE帯帯帯帯, mEN文章題の条件);
            }
        }
        private Question文章題 get分数6年の練習_整乗分()
        {
            // Passes _random.Next(6) as the case number, which matches the six cases 0 to 5.
            return get分数6年の練習_整乗分(_random.Next(6));
        }

        /// <summary>
        /// Fraction-times-integer problems. They use the same 整乗分 generator, but A is placed first
        /// in each case, so the fraction is read before the multiplier.
        /// </summary>
        private Question文章題 get分数6年の練習_分乗整(int pNumber)
        {
            IEnumerable<string> timeConstraint;
            string 名前;
            List<Tuple3元1次方程式> tsL_temp;
            switch (pNumber)
            {
                case 0:
                default:
                    // The girl's name is chosen before generation and placed at the start of the
                    // first fragment.
                    set女子の名前(out 名前);

                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 120, 250, 3, 9, 1).ToList();

                    timeConstraint = new[] { " " + 名前 + "さんの学校の花だんは、たての長さが", "、横の長さが", "あります。この花だんの面積は何㎡ですか。" };
                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.Meter), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.Meter) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.平方メートル),
                        IE帯帯帯帯, mEN文章題の条件);

                case 1:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 40, 130, 3, 9, 1).ToList();

                    // A is the ㎡ of wall painted per dL and X is the paint amount in dL; the
                    // answer absVal is in ㎡.
                    timeConstraint = new[] { " 1dLで", "の壁をぬることができるペンキがあります。このペンキ", "では、何㎡の壁をぬることができますか。" };
                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.平方メートル), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.DeciLiters) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.平方メートル),
                        IE帯帯帯帯, mEN文章題の条件);

                case 2:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 60, 399, 3, 9, 1).ToList();

                    // X is unitless because the text reads it as an ordinal (つ目), and the answer
                    // is in L.
                    timeConstraint = new[] { " いくつかの容器に油を", "ずつ入れていきました。", "つ目の容器に油を入れたところで油がなくなりました。はじめに油は何Lありましたか。" };
                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.Liters), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.None) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.Liters),
                        IE帯帯帯帯, mEN文章題の条件);

                case 3:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 60, 399, 3, 9, 1).ToList();

                    // X is tagged 箱, so the text reads A kg per box times X boxes, with the total
                    // in kg.
                    timeConstraint = new[] { " ある品物を", "ずつ箱詰めすると", "できました。この品物全体の重さは何kgですか。" };
                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.KiloGrams), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.箱) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);

                case 4:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 60, 399, 3, 9, 1).ToList();

                    timeConstraint = new[] { " 1mあたりの重さが", "の針金があります。この針金", "の重さは何gですか。" };
                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.Grams), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.Meter) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.Grams),
                        IE帯帯帯帯, mEN文章題の条件);

                case 5:
                    tsL_temp = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 50, 160, 3, 9, 1).ToList();

                    // A is the kg needed per ㎡ and X is the field area in ㎡; the answer is in kg.
                    timeConstraint = new[] { " ある肥料は畑1㎡あたりに", "必要です。この肥料を", "の畑にまくためには何kg用意すればよいですか" };
                    return new Question文章題(timeConstraint,
                        new 単位系.I単位Fraction[] { new 単位系.数え方(tsL_temp[0].abs係数A, 単位系.EN単位名.KiloGrams), new 単位系.数え方(tsL_temp[0].abs変数X, 単位系.EN単位名.平方メートル) },
                        new 単位系.数え方(tsL_temp[0].absVal, 単位系.EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);
            }
        }
        private Question文章題 get分数6年の練習_分乗整()
        {
            // Passes _random.Next(4) as the case number, so cases 4 and 5 above run only when a
            // caller passes those numbers directly.
            return get分数6年の練習_分乗整(_random.Next(4));
        }

        /// <summary>
        /// Lazy sequence of up to 10000 division problems, built one at a time as the caller
        /// enumerates. Enumerable.Range(0, 19) gives the numbers 0 through 18, which match the
        /// numbered cases of the dispatcher below.
        /// </summary>
        private IEnumerable<Question文章題> get分数6年除算の基本Enumerator()
        {
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 19));
            // The counter only caps the sequence length, so a caller can stop enumerating earlier
            // with no leftover work.
            for (int _count = 0, _max = 10000; _count < _max; _count++)
                yield return get分数6年除算の練習の問題(_rndTable.Next());
        }

        /// <summary>
        /// Maps one number from 0 to 18 to a division family and rebases it to that family's own
        /// case number. For example, 11 goes to get分数6年の練習_分除整(2) and 16 goes to get分数6年の練習_整除分(2).
        /// The family for 5 to 8 gets 0 to 3; the other three families get 0 to 4.
        /// </summary>
        private Question文章題 get分数6年除算の練習の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                // default shares this branch, so a number outside 0 to 18 is passed unchanged to
                // get分数6年の練習_分除分1.
                default: return get分数6年の練習_分除分1(pNumber);
                case 5:
                case 6:
                case 7:
                case 8: return get分数6年の練習_分除分2(pNumber - 5);
                case 9:
                case 10:
                case 11:
                case 12:
                case 13: return get分数6年の練習_分除整(pNumber - 9);
                case 14:
                case 15:
                case 16:
                case 17:
                case 18: return get分数6年の練習_整除分(pNumber - 14);
            }
        }

    }
}
