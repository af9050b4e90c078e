/*
 * Builds fourth-grade elimination word problems from pairs of related equations and streams such
 * problems in bulk. Each numbered variant asks CreateIE消去算4年_交換_代入する側n倍 or CreateIE消去算4年_交換_式側n倍
 * for equation data. It reads the combined count-and-total values from element [0] and the
 * relation from element [1]. It fills Japanese sentence fragments with those values and returns a
 * Question文章題 whose answer string comes from element [0]. Parameterless overloads pick a variant
 * at random, and the two enumerators lazily yield 10000 questions each, drawn through a
 * RandomTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Drawing.Drawing2D;
using 単位系;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region 応用問題７

        /// <summary>
        /// 必殺の代入法
        /// </summary>
        Question文章題 get消去算4年の基本_代入側n倍(int pNumber)
        {




            // pNumber selects the story; any value other than 0, 1 or 2, negatives included, falls
            // through default into case 3.
            switch ((int)pNumber)
            {
                case 0:
                    {
                        // The list is indexed at [0] and [1], so the generator must yield at least
                        // two items for every argument set used here.
                        var l = CreateIE消去算4年_交換_代入する側n倍(3, 8, 2, 8, 1, 15, 125, 4, 15, 1).ToList();

                        // The fragments only read as a sentence with one value placed between each
                        // adjacent pair, so l単位 must hold exactly one entry fewer than IE文章, in
                        // reading order; here that is 6 fragments and 5 values.
                        var IE文章 = new[] {" ある工場ではＡ,Ｂ2種類の部品を作っています。部品Ａ"
,"と部品Ｂ","を合わせた重さは","です。また、部品Ａ","の重さは部品Ｂ","の重さと同じです。Ａ,Ｂの部品はそれぞれ何gですか。"};
                        // In every case of this file, the item printed with abs係数A is answered
                        // with abs変数X, and the item printed with abs係数B with abs変数Y; cases 2 and 3
                        // list B's count first yet still answer that item with abs変数Y, so keep
                        // this pairing when reordering.
                        var l単位 = new I単位Fraction[] { new 数え方(l[0].abs係数A, EN単位名.個), new 数え方(l[0].abs係数B, EN単位名.個), new 数え方(l[0].iVal, EN単位名.Grams), new 数え方(l[1].abs係数A, EN単位名.個), new 数え方(l[1].abs係数B, EN単位名.個) };


                        return new Question文章題(IE文章, l単位, string.Format("部品Ａ{0}g ,部品Ｂ{1}g", l[0].abs変数X, l[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        var l = CreateIE消去算4年_交換_代入する側n倍(3, 8, 2, 8, 1, 80, 180, 3, 9, 10).ToList();

                        var IE文章 = new[] { " 大小2つの容器で水をくんで水そうに入れます。大きい容器は小さい容器のちょうど", "の水が入ります。大きい容器で", "、小さい容器で", "水を入れると水そうの水は", "mLになりました。大小の容器は1度に何mLの水がそれぞれ入りますか。" };
                        // Only four values are used: the ratio from l[1] and then the counts and
                        // total from l[0]; the total uses EN単位名.None because the next fragment
                        // already ends in "mL".
                        var l単位 = new I単位Fraction[] { new 数え方(l[1].abs係数B, EN単位名.倍), new 数え方(l[0].abs係数A, EN単位名.回), new 数え方(l[0].abs係数B, EN単位名.回), new 数え方(l[0].iVal, EN単位名.None) };

                        return new Question文章題(IE文章, l単位, string.Format("大{0}mL ,小{1}mL", l[0].abs変数X, l[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string お菓子, 飲み物;
                        // The random names go into both the question fragments and the answer
                        // string, so the two stay consistent for each call.
                        setランダムな名前(getRandomお菓子個, out お菓子);
                        setランダムな名前(getRandom飲み物本, out 飲み物);

                        string 名前女;
                        set女子の名前(out 名前女);


                        // The arguments are the same as in case 1, so only the story and units
                        // differ.
                        var l = CreateIE消去算4年_交換_代入する側n倍(3, 8, 2, 8, 1, 80, 180, 3, 9, 10).ToList();

                        var IE文章 = new[] { " " + 名前女 + "さんが" + お菓子 + "を", "と" + 飲み物 + "を", "買うと", "でした。" + お菓子, "と" + 飲み物, "の値段は同じです。" + お菓子 + "1個、" + 飲み物 + "1本の値段はそれぞれいくらでしたか。" };
                        var l単位 = new I単位Fraction[] { new 数え方(l[0].abs係数B, EN単位名.個), new 数え方(l[0].abs係数A, EN単位名.本), new 数え方(l[0].iVal, EN単位名.円), new 数え方(l[1].abs係数B, EN単位名.個), new 数え方(l[1].abs係数A, EN単位名.本), };

                        return new Question文章題(IE文章, l単位, string.Format("{0}{1}円 ,{2}{3}円", お菓子, l[0].abs変数Y, 飲み物, l[0].abs変数X), IE小小小小小小小, mEN文章題の条件);
                    }
                case 3:
                default:
                    {

                        // The arguments differ from cases 1 and 2 only in the sixth one, 50
                        // instead of 80.
                        var l = CreateIE消去算4年_交換_代入する側n倍(3, 8, 2, 8, 1, 50, 180, 3, 9, 10).ToList();

                        var IE文章 = new[] { " □と〇の2種類のおもりがあります。□が", "と〇が", "で", "でした。また、□が", "と〇が", "でつり合いました。□と〇のおもりの重さはそれぞれ何gですか。" };
                        var l単位 = new I単位Fraction[] { new 数え方(l[0].abs係数B, EN単位名.個),
 new 数え方(l[0].abs係数A, EN単位名.個), new 数え方(l[0].iVal, EN単位名.Grams), new 数え方(l[1].abs係数B, EN単位名.個), new 数え方(l[1].abs係数A, EN単位名.個), };


                        return new Question文章題(IE文章, l単位, string.Format("□{0}g ,〇{1}g", l[0].abs変数Y, l[0].abs変数X), IE小小小小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// 必殺の代入法
        /// </summary>
        Question文章題 get消去算4年の基本_代入側n倍()
        {
            // Next(4) returns 0–3, so each of the four stories is reachable and default is not
            // needed for these calls.
            int RandomIndex = _random.Next(4);
            return get消去算4年の基本_代入側n倍(RandomIndex);
        }

        /// <summary>
        /// 必殺の連立方程式
        /// </summary>
        Question文章題 get消去算4年の基本_式側n倍(int pNumber)
        {

            // As in the overload above, any value outside 0–2 selects case 3.
            switch ((int)pNumber)
            {
                case 0:
                    {

                        string li名前;
                        set男子の名前(out li名前);

                        // Element [0] supplies the combined sentence, and element [1] supplies the
                        // "same weight" counts.
                        var l = CreateIE消去算4年_交換_式側n倍(2, 8, 2, 8, 1, 13, 35, 5, 12, 1).ToList();

                        var IE文章 = new[] {" " +li名前 + "君は、2種類のボルトの重さを量りました。長いボルト"
,"と短いボルト","を合わせると","でした。長いボルト","と短いボルト","は同じ重さでした。2種類のボルトの1本の重さはそれぞれ何gですか。"};
                        var l単位 = new I単位Fraction[] { new 数え方(l[0].abs係数A, EN単位名.本), new 数え方(l[0].abs係数B, EN単位名.本), new 数え方(l[0].iVal, EN単位名.Grams), new 数え方(l[1].abs係数A, EN単位名.本), new 数え方(l[1].abs係数B, EN単位名.本) };


                        return new Question文章題(IE文章, l単位, string.Format("長いボルト{0}g ,短いボルト{1}g", l[0].abs変数X, l[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string 名前;
                        set女子の名前(out 名前);

                        string ケーキ;
                        setランダムな名前(getRandomケーキ個, out ケーキ);

                        string ケーキ以外;
                        setランダムな名前(getRandomケーキ以外個, out ケーキ以外);

                        var l = CreateIE消去算4年_交換_式側n倍(2, 8, 2, 8, 1, 280, 450, 10, 32, 10).ToList();

                        var IE文章 = new[] {" " + 名前 + "さんが" + ケーキ,
"と" + ケーキ以外 + "を",
"買うと、合計で","でした。" + ケーキ,"の値段は、" + ケーキ以外,"の値段と同じです。" + ケーキ + "1個と" + ケーキ以外 + "1個の値段をそれぞれ答えましょう。"};
                        var l単位 = new I単位Fraction[] { new 数え方(l[0].abs係数A, EN単位名.個), new 数え方(l[0].abs係数B, EN単位名.個), new 数え方(l[0].iVal, EN単位名.円), new 数え方(l[1].abs係数A, EN単位名.個), new 数え方(l[1].abs係数B, EN単位名.個), };

                        return new Question文章題(IE文章, l単位, string.Format("{0}{1}円 ,{2}{3}円", ケーキ, l[0].abs変数X, ケーキ以外, l[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string お菓子, コンビニ;



                        setランダムな名前(getRandomお菓子個, out お菓子);
                        setランダムな名前(getRandomコンビニ個, out コンビニ);

                        var l = CreateIE消去算4年_交換_式側n倍(2, 12, 2, 12, 1, 80, 250, 4, 13, 10).ToList();

                        var IE文章 = new[] {" " + お菓子
,"と" + コンビニ
,"の値段は同じです。" + お菓子,"と" + コンビニ,"を買うと","でした。" + お菓子 + "1個の値段と" + コンビニ + "1個の値段はそれぞれいくらでしたか。"};
                        // This story states the equality first, so the two l[1] counts come before
                        // the l[0] counts and total; the order matches the fragments above.
                        var l単位 = new I単位Fraction[] { new 数え方(l[1].abs係数B, EN単位名.個), new 数え方(l[1].abs係数A, EN単位名.個), new 数え方(l[0].abs係数B, EN単位名.個), new 数え方(l[0].abs係数A, EN単位名.個), new 数え方(l[0].iVal, EN単位名.円), };

                        return new Question文章題(IE文章, l単位, string.Format("{0}{1}円 ,{2}{3}円", お菓子, l[0].abs変数Y, コンビニ, l[0].abs変数X), IE小小小小小小小, mEN文章題の条件);
                    }
                case 3:
                default:
                    {

                        var l = CreateIE消去算4年_交換_式側n倍(2, 9, 2, 9, 1, 4, 35, 5, 35, 1).ToList();

                        var IE文章 = new[] { " ＡとＢの2つの数があります。Ａを", "した数とＢを", "した数は等しく、Ａを", "した数とＢの和は", "です。ＡとＢをそれぞれ求めましょう。" };
                        // Plain numbers carry EN単位名.倍 for the multipliers and EN単位名.None for the
                        // sum, because no physical unit applies.
                        var l単位 = new I単位Fraction[] { new 数え方(l[1].abs係数B, EN単位名.倍), new 数え方(l[1].abs係数A, EN単位名.倍), new 数え方(l[0].abs係数B, EN単位名.倍), new 数え方(l[0].iVal, EN単位名.None), };


                        return new Question文章題(IE文章, l単位, string.Format("Ａ{0} ,Ｂ{1}", l[0].abs変数Y, l[0].abs変数X), IE小小小小小小小, mEN文章題の条件);
                    }

            }
        }

        Question文章題 get消去算4年の基本_式側n倍()
        {
            // Picks one of the four stories with equal index range 0–3.
            int RandomIndex = _random.Next(4);
            return get消去算4年の基本_式側n倍(RandomIndex);
        }

        IEnumerable<Question文章題> get消去算4年Enumerator()
        {
            // Because _count++ compares before incrementing, the loop runs exactly 10000 times.
            // With yield, each question is built only when the consumer asks for the next one, so
            // stopping early builds no more.
            int _count = 0;
            int _max = 10000;


            // Range(0, 5) gives 0–4, one value for each generator in the switch below.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 5));


            while (_count++ < _max)
            {

                var value = _rndTable.Next();

                switch (value)
                {
                    case 0:
                        yield return get消去算4年の基本_加減揃(); break;
                    case 1:
                        yield return get消去算4年の基本_加減1方n倍(); break;
                    case 2:
                        yield return get消去算4年の基本_交換揃(); break;
                    case 3:
                        yield return get消去算4年の基本_代入側n倍(); break;
                    case 4:
                    default:
                        yield return get消去算4年の基本_式側n倍(); break;
                }

            }
        }

        IEnumerable<Question文章題> get通過算Enumerator()
        {

            // Range(0, 28) gives indices 0–27, which are passed unchanged to get文章題８点.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 28));


            int _count = 0;
            // Same 10000-item bound and lazy yield as get消去算4年Enumerator.
            int _max = 10000;
            while (_count++ < _max)
            {
                yield return get文章題８点 (_rndTable.Next());
            }
        }
        #endregion


    }
}
