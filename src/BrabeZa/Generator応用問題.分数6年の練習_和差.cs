/*
 * Builds randomized sixth-grade fraction word problems in Japanese: addition and subtraction
 * scenarios, a multiplication dispatcher, and the first group of fraction-times-fraction problems.
 * Each generator switches on a scenario number and may fill in random names through the shared
 * name helpers. It draws operand tuples from a CreateIE method over _rndTable3_15, then passes
 * three sentence fragments, the quantities in text order and an answer quantity to Question文章題.
 * Parameterless overloads pick one of four scenarios with _random. The multiplication enumerator
 * draws scenario numbers from its own RandomTable and routes them through get分数6年乗算の練習の問題 to the
 * per-kind generators.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Returns an addition problem for scenario pNumber 0 to 3. Any other value, including
        /// negatives, falls into the default branch and gives the rope scenario of case 0. In every
        /// case only the first tuple of the materialized list is used: abs変数X and abs変数Y become the
        /// two given amounts and absVal the expected answer, all in one unit.
        /// </summary>
        Question文章題 get分数6年の練習_和2(int pNumber)
        {
            IEnumerable<string> s;

            String sHyouzi;

            List<Generator応用問題.Tuple3元1次方程式> tuple;

            switch (pNumber)
            {
                case 0:
                default:
                    tuple = CreateIE分数6年練習_和(_rndTable3_15, 15, 10, 240, 10, 240).ToList();
                    s = new[] { " ロープが1本あります。このロープから", "切り取ると、残りは", "になりました。元のロープの長さは何mでしたか" };
                    // The two quantities are listed in the order the fragments mention them, so
                    // the cut length comes before the remaining length and the asked-for original
                    // length is absVal.
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.Meter), new 数え方(tuple[0].abs変数Y, EN単位名.Meter) },
                        new 数え方(tuple[0].absVal, EN単位名.Meter),
                        IE帯帯帯帯, mEN文章題の条件);
                case 1:
                    tuple = CreateIE分数6年練習_和(_rndTable3_15, 15, 10, 99, 10, 99).ToList();
                    s = new[] { " さとうが", "容器に入っています。さらにさとうを", "入れると、容器の中のさとうは何kgになりますか" };
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.KiloGrams), new 数え方(tuple[0].abs変数Y, EN単位名.KiloGrams) },
                        new 数え方(tuple[0].absVal, EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);
                case 2:
                    // sHyouzi and 野菜 only change the sentence text; the quantities still come from
                    // the tuple, and 野菜 appears in both the first and last fragments.
                    set女子の名前(out sHyouzi);
                    string 野菜;
                    setランダムな名前(getRandom野菜個, out 野菜);
                    tuple = CreateIE分数6年練習_和(_rndTable3_15, 15, 240, 499, 100, 240).ToList();
                    s = new[] { " " + sHyouzi + "さんの家の家庭菜園で、昨年は" + 野菜 + "が", "とれました。今年は 昨年よりも", "多くとれました。今年とれた" + 野菜 + "は何kgでしたか。" };

                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.KiloGrams), new 数え方(tuple[0].abs変数Y, EN単位名.KiloGrams) },
                        new 数え方(tuple[0].absVal, EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);
                case 3:
                    string 果物1, 果物2;
                    // One call fills both fruit names; the fragments put 果物1 before the first
                    // amount and 果物2 before the second.
                    setランダムな名前(getRandom果物個1, out 果物1, out 果物2);
                    tuple = CreateIE分数6年練習_和(_rndTable3_15, 15, 110, 399, 110, 399).ToList();
                    s = new[] { " " + 果物1 + "が", "と" + 果物2 + "が", "あります。合わせると何kgになりますか。" };

                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.KiloGrams), new 数え方(tuple[0].abs変数Y, EN単位名.KiloGrams) },
                        new 数え方(tuple[0].absVal, EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Picks scenario 0 to 3 via _random.Next(4), so the default branch is reached here only as
        /// case 0.
        /// </summary>
        Question文章題 get分数6年の練習_和2()
        {
            return get分数6年の練習_和2(_random.Next(4));
        }

        /// <summary>
        /// Subtraction problems built like the addition ones, but from CreateIE分数6年練習_差 with 12 as
        /// the second argument instead of 15.
        /// </summary>
        Question文章題 get分数6年の練習_差1(int pNumber)
        {
            // Drawn before the switch, so every call consumes one value from _random even though
            // only case 2 reads it.
            bool 逆の関係 = _random.Next(2) == 0;

            IEnumerable<string> s;

            String sHyouzi;
            List<Generator応用問題.Tuple3元1次方程式> tuple;
            switch (pNumber)
            {
                case 0:
                default:
                    set男子の名前(out sHyouzi);
                    // The boy's name appears only in the middle fragment, between the starting
                    // amount and the amount drunk.
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 50, 200, 10, 50).ToList();
                    s = new[] { " 冷蔵庫にジュースが", "入っていました。" + sHyouzi + "君はこのジュースを", "飲みました。ジュースは残り何Lになりましたか。" };
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.Liters), new 数え方(tuple[0].abs変数Y, EN単位名.Liters) },
                        new 数え方(tuple[0].absVal, EN単位名.Liters),
                        IE帯帯帯帯, mEN文章題の条件);
                case 1:
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 250, 500, 40, 250).ToList();
                    s = new[] { " 缶の中にペンキが", "入っています。このペンキを", "使って壁を塗りました。缶の中に残っているペンキは何Lですか。" };
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.Liters), new 数え方(tuple[0].abs変数Y, EN単位名.Liters) },
                        new 数え方(tuple[0].absVal, EN単位名.Liters),
                        IE帯帯帯帯, mEN文章題の条件);

                case 2:
                    string sHyouzi1, 色1;
                    setランダムな名前(getRandom色, out sHyouzi1, out 色1);
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 150, 399, 80, 299).ToList();
                    s = new[] { " " + sHyouzi1 + "色のペンキが", "、" + 色1 + "色のペンキが", "あります。どちらのペンキが何L多いですか。" };
                    // Answer rule: the label names whichever colour was paired with abs変数X.
                    // Example: with 逆の関係 false, sHyouzi1 gets abs変数Y, 色1 gets abs変数X and the label
                    // is 色1; with true, both the amounts and the label swap to sHyouzi1. This
                    // constructor overload takes the label strings and a one-element answer array
                    // instead of a single answer value.
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(!逆の関係 ? tuple[0].abs変数Y : tuple[0].abs変数X, EN単位名.Liters),
                                            new 数え方(!逆の関係 ? tuple[0].abs変数X : tuple[0].abs変数Y, EN単位名.Liters) },
                        new[] { 逆の関係 ? " " + sHyouzi1 + "色のペンキ ," : " " + 色1 + "色のペンキ ," },
                        new I単位Fraction[] { new 数え方(tuple[0].absVal, EN単位名.Liters) },
                         IE帯帯帯帯, mEN文章題の条件);
                case 3:
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 100, 350, 80, 180).ToList();
                    s = new[] { " 長さが", "のテープがあります。このテープを工作の時間に", "切り取って使いました。テープの残りは何mですか。" };
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.Meter), new 数え方(tuple[0].abs変数Y, EN単位名.Meter) },
                        new 数え方(tuple[0].absVal, EN単位名.Meter),
                        IE帯帯帯帯, mEN文章題の条件);
            }
        }
        Question文章題 get分数6年の練習_差1()
        {
            return get分数6年の練習_差1(_random.Next(4));
        }


        /// <summary>
        /// Cases 0 and 2 are "which is larger and by how much" questions that use 逆の関係 as in 差1
        /// case 2, while cases 1 and 3 keep a fixed operand order.
        /// </summary>
        Question文章題 get分数6年の練習_差2(int pNumber)
        {
            bool 逆の関係 = _random.Next(2) == 0;

            IEnumerable<string> s;

            String sHyouzi, sHyouzi1;
            List<Generator応用問題.Tuple3元1次方程式> tuple;
            switch (pNumber)
            {
                case 0:
                default:
                    // One call fills two boy names; both appear in the text and either may become
                    // the answer label.
                    set男子の名前(out sHyouzi, out sHyouzi1);
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 50, 200, 10, 150).ToList();
                    s = new[] { " " + sHyouzi + "君が持っているロープの長さは", "です。" + sHyouzi1 + "君の持っているロープは", "です。どちらのロープが何m長いですか。" };
                    // When 逆の関係 is true sHyouzi holds abs変数X and is the labelled answer; when
                    // false sHyouzi1 holds abs変数X and is labelled, so the named person always
                    // matches the amount in the X slot.
                    return new Question文章題(s,
                        new I単位Fraction[] { 逆の関係 ? new 数え方(tuple[0].abs変数X, EN単位名.Meter) : new 数え方(tuple[0].abs変数Y, EN単位名.Meter),
                                              逆の関係 ? new 数え方(tuple[0].abs変数Y, EN単位名.Meter) : new 数え方(tuple[0].abs変数X, EN単位名.Meter) },
                        new[] { 逆の関係 ? " " + sHyouzi + "君 ," : " " + sHyouzi1 + "君 ," },
                        new I単位Fraction[] { new 数え方(tuple[0].absVal, EN単位名.Meter) },
                         IE帯帯帯帯, mEN文章題の条件);
                case 1:
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 80, 300, 50, 180).ToList();
                    // The first fragment is only a space, so the sentence opens directly with the
                    // first amount.
                    s = new[] { " ", "のさとうがあります。このうち", "を使ってお菓子を作りました。残ったさとうは何kgですか。" };
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.KiloGrams), new 数え方(tuple[0].abs変数Y, EN単位名.KiloGrams) },
                        new 数え方(tuple[0].absVal, EN単位名.KiloGrams),
                        IE帯帯帯帯, mEN文章題の条件);
                case 2:
                    string 野菜1, 野菜2;
                    setランダムな名前(getRandom野菜個, out 野菜1, out 野菜2);
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 100, 400, 100, 300).ToList();
                    s = new[] { " " + 野菜1 + "が", "と" + 野菜2 + "が", "あります。どちらの野菜が何kg多いですか。" };
                    // Same pairing rule as case 0: the vegetable placed beside abs変数X is the one
                    // written into the answer label.
                    return new Question文章題(s,
                        new I単位Fraction[] { 逆の関係 ? new 数え方(tuple[0].abs変数X, EN単位名.KiloGrams) : new 数え方(tuple[0].abs変数Y, EN単位名.KiloGrams),
                                              逆の関係 ? new 数え方(tuple[0].abs変数Y, EN単位名.KiloGrams) : new 数え方(tuple[0].abs変数X, EN単位名.KiloGrams)},
                        new[] { 逆の関係 ? " " + 野菜1 + " ," :" " + 野菜2 + " ," },
                        new I単位Fraction[] { new 数え方(tuple[0].absVal, EN単位名.KiloGrams) },
                        IE帯帯帯帯, mEN文章題の条件);
                case 3:
                    tuple = CreateIE分数6年練習_差(_rndTable3_15, 12, 350, 599, 280, 499).ToList();
                    s = new[] { " 兄弟で草むしりをしました。兄は", "、弟は", "の草むしりをしたそうです。兄は弟より何㎡多く草をむしりましたか。" };
                    // Both given amounts and the answer use 平方メートル, and the text fixes the older
                    // brother's amount as abs変数X.
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.平方メートル), new 数え方(tuple[0].abs変数Y, EN単位名.平方メートル) },
                        new 数え方(tuple[0].absVal, EN単位名.平方メートル),
                        IE帯帯帯帯, mEN文章題の条件);
            }
        }
        Question文章題 get分数6年の練習_差2()
        {
            return get分数6年の練習_差2(_random.Next(4));
        }

        /// <summary>
        /// Lazily yields multiplication problems. The test _count++ &lt; _max passes for _count 0
        /// through 9999, so exactly 10000 items come out unless the caller stops early.
        /// </summary>
        IEnumerable<Question文章題> get分数6年乗算の基本Enumerator()
        {
            int _count = 0;
            int _max = 10000;

            // Enumerable.Range(0, 18) supplies scenario numbers 0 to 17 to the dispatcher below.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 18));

            while (_count++ < _max)
            {
                yield return get分数6年乗算の練習の問題(_rndTable.Next());
            }
        }
        /// <summary>
        /// Maps a flat scenario number to a generator and a local index by subtracting each group's
        /// start: 0–3 and 4–7 go to the two fraction×fraction sets, 8–13 to 整乗分 as 0–5, and 14–19
        /// to 分乗整 as 0–5. For example, 10 becomes get分数6年の練習_整乗分(2).
        /// </summary>
        Question文章題 get分数6年乗算の練習の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    return get分数6年の練習_分乗分1(pNumber);     // 分数と分数をかける

                case 4:
                case 5:
                case 6:
                case 7:
                    return get分数6年の練習_分乗分2(pNumber - 4);   // 分数と分数をかける


                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                    return get分数6年の練習_整乗分(pNumber - 8);

                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                    return get分数6年の練習_分乗整(pNumber - 14);
            }

            // Numbers outside 0 to 19 reach this fallback, and get分数6年の練習_分乗分1 then sends them
            // through its default branch to scenario 0.
            return get分数6年の練習_分乗分1(pNumber);
        }
        /// <summary>
        /// Fraction×fraction problems. abs係数A and abs変数X are the two given factors and absVal the
        /// answer. The answer unit is always 平方メートル, whether the factors are metres×metres or
        /// ㎡-per-dL×dL.
        /// </summary>
        Question文章題 get分数6年の練習_分乗分1(int pNumber)
        {
            IEnumerable<string> s;
            string sHyouzi;

            List<Generator応用問題.Tuple3元1次方程式> tuple;

            switch (pNumber)
            {
                case 0:
                default:
                    set女子の名前(out sHyouzi);
                    tuple = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 150, 399, 80, 250).ToList();
                    // The flower-bed length is abs係数A and the width abs変数X; the girl's name
                    // appears in the first and last fragments.
                    s = new[] { " " + sHyouzi + "さんの家の花だんは、縦の長さが", "、横の長さが", "あります。" + sHyouzi + "さんの家の花だんの面積は何㎡ですか。" };

                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs係数A, EN単位名.Meter), new 数え方(tuple[0].abs変数X, EN単位名.Meter) },
                        new 数え方(tuple[0].absVal, EN単位名.平方メートル),
                        IE帯帯帯帯, mEN文章題の条件);
                case 1:
                    set男子の名前(out sHyouzi);
                    tuple = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 220, 399, 150, 299).ToList();
                    s = new[] { " " + sHyouzi + "君のクラスの学級菜園は、縦の長さが", "、横の長さが", "あります。学級菜園の面積は何㎡ですか。" };

                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs係数A, EN単位名.Meter), new 数え方(tuple[0].abs変数X, EN単位名.Meter) },
                        new 数え方(tuple[0].absVal, EN単位名.平方メートル),
                        IE帯帯帯帯, mEN文章題の条件);
                case 2:
                    tuple = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 40, 120, 70, 299).ToList();
                    s = new[] { " あるペンキ1dLで", "の面積をぬることができます。このペンキ", "でぬることができる面積は何㎡ですか。" };
                    // abs係数A is the area one decilitre covers, so it carries 平方メートル, while abs変数X
                    // is the paint amount in DeciLiters.
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs係数A, EN単位名.平方メートル), new 数え方(tuple[0].abs変数X, EN単位名.DeciLiters) },
                        new 数え方(tuple[0].absVal, EN単位名.平方メートル),
                        IE帯帯帯帯, mEN文章題の条件);

                case 3:
                    string 色1;
                    setランダムな名前(getRandom色, out 色1);
                    tuple = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 30, 199, 25, 199).ToList();
                    s = new[] { " " + 色1 + "色のペンキが", "あります。このペンキは1dLで", "の壁をぬることができるそうです。全部で何㎡の壁をぬることができますか。" };
                    // Here the text names the paint amount first, so abs変数X in DeciLiters precedes
                    // the per-dL coverage abs係数A, the reverse of case 2.
                    return new Question文章題(s,
                        new I単位Fraction[] { new 数え方(tuple[0].abs変数X, EN単位名.DeciLiters), new 数え方(tuple[0].abs係数A, EN単位名.平方メートル) },
                        new 数え方(tuple[0].absVal, EN単位名.平方メートル),
                        IE帯帯帯帯, mEN文章題の条件);
            }
        }
        /// <summary>
        /// Chooses one of the four fraction×fraction scenarios through _random.Next(4).
        /// </summary>
        Question文章題 get分数6年の練習_分乗分1()
        {
            return get分数6年の練習_分乗分1(_random.Next(4));
        }
    }
}
