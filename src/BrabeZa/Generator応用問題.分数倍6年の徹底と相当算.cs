/*
 * Builds randomized Japanese word problems about fractional parts of a quantity for the
 * Generator応用問題 partial class. Each problem family has a numbered method that switches on a
 * variant number and draws a list of tuples from GetGenX2020. It then fills four sentence pieces
 * and three unit-tagged values and returns a Question文章題 with the answer string. A parameterless
 * overload picks variant 0–3 with the shared _random. get分数倍6年の相当算Enumerator yields up to 10,000
 * problems, routing each number drawn from a RandomTable over 0–22 to a family and variant through
 * 分数倍6年の相当算の問題. Some variants loop, regenerating tuples until a derived amount is whole or its
 * numerator is a multiple of ten.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Forward problems: a total, a share removed, then a share of what remains. The question
        /// states 1 − list[0].abs変数X as the part removed, so the share left is list[0].abs変数X. For
        /// example, if that is 2/5, the text says 3/5 went away. The answer is read from
        /// list[1].absVal, not computed here.
        /// </summary>
        private Question文章題 get分数倍6年の徹底_倍減少の倍(int pNumber)
        {
            switch (pNumber)
            {
                // Sharing a label with case 0 means any pNumber other than 1–3, negatives
                // included, yields the cookie problem.
                default:
                case 0:
                    {
                        string name;
                        set女子の名前(out name);
                        var list = GetGenX2020(45, 130, 1, 5, 15, 1, 20, 60, 10, 45).ToList();
                        // The four pieces are worded so the three values in array read between
                        // them in order: total, share removed, share of the rest.
                        var IEString = new[] { " " + name + "さんはお母さんと一緒に", "のクッキーを焼きました。できたクッキーの", "をおばあちゃんの家に持っていき、残ったクッキーの", "を" + name + "さんが食べました。" + name + "はクッキーを何枚 食べましたか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list[0].abs係数A, 単位系.EN単位名.枚);
                        // The remainder of the total is list[0].abs変数X, and this complement is the
                        // share shown as taken to the grandmother's house.
                        array[1] = new 単位系.数え方((Fraction)1 - list[0].abs変数X, 単位系.EN単位名.None);
                        array[2] = new 単位系.数え方(list[1].abs変数X, 単位系.EN単位名.None);
                        return new Question文章題(IEString, array, string.Format("{0}枚 ", list[1].absVal), IE分分分分分分, mEN文章題の条件);
                    }
                case 1:
                    {
                        string name;
                        set男子の名前(out name);
                        var list = GetGenX2020(16, 44, 50, 11, 60, 10, 10, 60, 25, 65).ToList();
                        var IEString = new[] { " " + name + "君の家から公園まで", "あります。全体の", "の地点まで歩き、そこから残りの", "を走ったところで友達に会いました。" + name + "君は友達と会うまでに何m走りましたか。 " };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list[0].abs係数A, 単位系.EN単位名.Meter);
                        array[1] = new 単位系.数え方((Fraction)1 - list[0].abs変数X, 単位系.EN単位名.None);
                        array[2] = new 単位系.数え方(list[1].abs変数X, 単位系.EN単位名.None);
                        return new Question文章題(IEString, array, string.Format("{0}m ", list[1].absVal), IE分分分分分分, mEN文章題の条件);
                    }
                case 2:
                    {
                        var list = GetGenX2020(50, 200, 10, 11, 60, 10, 10, 60, 25, 65).ToList();
                        var IEString = new[] { " ", "入荷した商品があり、昨日までに全体の", "が売れました。今日、残っていた商品のうち", "が売れました。今日売れた商品は何個でしたか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list[0].abs係数A, 単位系.EN単位名.個);
                        array[1] = new 単位系.数え方((Fraction)1 - list[0].abs変数X, 単位系.EN単位名.None);
                        array[2] = new 単位系.数え方(list[1].abs変数X, 単位系.EN単位名.None);
                        return new Question文章題(IEString, array, string.Format("{0}個 ", list[1].absVal), IE分分分分分分, mEN文章題の条件);
                    }
                case 3:
                    {
                        var list = GetGenX2020(50, 200, 1, 5, 25, 1, 20, 70, 10, 45).ToList();
                        var IEString = new[] { " ある本の", "題のクイズのうち", "を昨日までに解きました。今日、残っていたクイズの", "を解きました。今日はクイズを何問解きましたか。" };
                        // Built inline here. The count has no unit because the next sentence piece
                        // starts with 題.
                        var array = new 単位系.I単位Fraction[]{new 単位系.数え方( list[0].abs係数A, 単位系.EN単位名.None), new 単位系.数え方((Fraction)1 - list[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(list[1].abs変数X, 単位系.EN単位名.None)};
                        return new Question文章題(IEString, array, string.Format("{0}問 ", list[1].absVal), IE分分分分分分, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// _random.Next(4) returns 0–3 because the upper bound is exclusive, so only the four
        /// written variants are chosen.
        /// </summary>
        private Question文章題 get分数倍6年の徹底_倍減少の倍()
        {
            return get分数倍6年の徹底_倍減少の倍(_random.Next(4));
        }

        /// <summary>
        /// Increase problems: a base amount, an increase, then a share of the increased total.
        /// Cases 0 and 1 state the increase as a percentage. Cases 2 and 3 state the second
        /// quantity as a fraction of the first.
        /// </summary>
        private Question文章題 get分数倍6年の徹底_倍増加の倍(int pNumber)
        {
            switch (pNumber)
            {
                default:
                case 0:
                    {
                        Generator応用問題.Tuple3元1次方程式 list;
                        List<Generator応用問題.Tuple3元1次方程式> tmp;
                        Fraction fraction;
                        // Redraws until base × (1 + increase) is whole, so the increased total is
                        // an integer. For example, base 40 with 1/4 gives 50 and is kept, while
                        // base 30 with 1/4 gives 75/2 and is redrawn.
                        do
                        {
                            tmp = GetGenX2020(24, 64, 1, 5, 40, 1, 25, 65, 2, 8, 5).ToList();
                            list = tmp[0];
                            fraction = list.abs係数A * ((Fraction)1 + tmp[1].abs変数X);
                        } while (!fraction.Is整数);
                        var IEString = new[] { " 家庭菜園で去年はジャガイモが", "kgとれました。今年は収かく量が去年より", "増えたので、全体の", "を家に残してみんなに分けてあげました。家に残したジャガイモは何kgありましたか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list.abs係数A, 単位系.EN単位名.None);
                        // Only the displayed increase goes through As百分率に近似; the whole-number
                        // check above uses the exact fraction tmp[1].abs変数X.
                        array[1] = new 単位系.数え方(tmp[1].abs変数X.As百分率に近似, 単位系.EN単位名.百分率);
                        // list is tmp[0], so the final share shown is tmp[0].abs変数X, while the
                        // answer comes from tmp[3].absVal.
                        array[2] = new 単位系.数え方(list.abs変数X, 単位系.EN単位名.None);
                        return new Question文章題(IEString, array, string.Format("{0}kg ", tmp[3].absVal), IE分分分分分分, mEN文章題の条件);
                    }
                case 1:
                    {
                        Generator応用問題.Tuple3元1次方程式 list;
                        List<Generator応用問題.Tuple3元1次方程式> tmp;
                        Fraction fraction;
                        do
                        {
                            tmp = GetGenX2020(24, 64, 50, 10, 45, 50, 35, 75, 2, 8, 5).ToList();
                            list = tmp[0];
                            fraction = list.abs係数A * ((Fraction)1 + tmp[1].abs変数X);
                        } while (!fraction.Is整数);
                        var IEString = new[] { " 土曜日の動物園を訪れた人の数は", "で、日曜日には来園者が", "増えました。日曜日の来園者の", "は子供でした。子供の数を答えましょう。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list.abs係数A, 単位系.EN単位名.人);
                        array[1] = new 単位系.数え方(tmp[1].abs変数X.As百分率に近似, 単位系.EN単位名.百分率);
                        array[2] = new 単位系.数え方(list.abs変数X, 単位系.EN単位名.None);
                        return new Question文章題(IEString, array, string.Format("{0}人 ", tmp[3].absVal), IE分分分分分分, mEN文章題の条件);
                    }
                case 2:
                    {
                        // No retry loop here. The first quantity is tmp[0].abs係数A, the second is
                        // tmp[1].abs変数X of it, and the share moved is tmp[0].abs変数X of both
                        // combined. The answer is tmp[3].absVal.
                        var tmp = GetGenX2020(8, 18, 5, 6, 45, 5, 35, 85, 45, 95).ToList();
                        var IEString = new[] { " 赤い金魚が", "と その", "の数の黒い金魚が水そうに入っています。金魚全体の", "を別の水そうに移したいのですが、何匹移せばよいですか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(tmp[0].abs係数A, 単位系.EN単位名.匹);
                        array[1] = new 単位系.数え方(tmp[1].abs変数X, 単位系.EN単位名.None);
                        array[2] = new 単位系.数え方(tmp[0].abs変数X, 単位系.EN単位名.None);
                        return new Question文章題(IEString, array, string.Format("{0}匹 ", tmp[3].absVal), IE分分分分分分, mEN文章題の条件);
                    }
                case 3:
                    {
                        string 名前;
                        setランダムな名前(getRandomパン個, out 名前);
                        // Same pattern as case 2 with different generator arguments, worded for
                        // paint in mL.
                        var tmp = GetGenX2020(8, 18, 50, 6, 45, 50, 35, 85, 45, 95).ToList();
                        var IEString = new[] { " 赤色のペンキが", "と その", "の量の青色のペンキがあります。この2色のペンキを混ぜ合わせ、その", "を使いました。何mLのペンキを使いましたか。" };
                        var array = new []{new 単位系.数え方(tmp[0].abs係数A, 単位系.EN単位名.MilliLiters), new 単位系.数え方(tmp[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tmp[0].abs変数X, 単位系.EN単位名.None)};
                        return new Question文章題(IEString, array, string.Format("{0}mL ", tmp[3].absVal), IE分分分分分分, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Uses the same exclusive bound as the decrease overload, so variants 0–3.
        /// </summary>
        private Question文章題 get分数倍6年の徹底_倍増加の倍()
        {
            return get分数倍6年の徹底_倍増加の倍(_random.Next(4));
        }

        /// <summary>
        /// Lazy sequence: each MoveNext builds one problem. Post-incrementing _count against _max
        /// stops it after exactly 10,000 yields.
        /// </summary>
        private IEnumerable<Question文章題> get分数倍6年の相当算Enumerator()
        {
            int _count = 0;
            const int _max = 100 * 100;
            // Enumerable.Range(0, 23) supplies 0–22, which is exactly the range 分数倍6年の相当算の問題
            // dispatches explicitly.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 23));
            while (_count++ < _max)
            {
                yield return 分数倍6年の相当算の問題(_rndTable.Next());
            }
        }

        /// <summary>
        /// Maps blocks of numbers to families and subtracts each block's start to get the variant.
        /// For example, 14 → 倍の倍減少(2) and 21 → 倍の倍増加(1). The 20–22 block has three numbers, so
        /// 倍の倍増加 receives only variants 0–2.
        /// </summary>
        private Question文章題 分数倍6年の相当算の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 4:
                case 5:
                case 6:
                case 7:
                    return get分数倍6年の相当算_倍の和(pNumber - 4);
                case 8:
                case 9:
                case 10:
                case 11:
                    return get分数倍6年の相当算_倍倍(pNumber - 8);
                case 12:
                case 13:
                case 14:
                case 15:
                    return get分数倍6年の相当算_倍の倍減少(pNumber - 12);
                case 16:
                case 17:
                case 18:
                case 19:
                    return get分数倍6年の相当算_倍減少の倍(pNumber - 16);
                case 20:
                case 21:
                case 22:
                    return get分数倍6年の相当算_倍の倍増加(pNumber - 20);
            }
            // Numbers 0–3 reach 倍の差 unchanged. Any other number not listed above lands in its
            // default branch, which is case 0.
            return get分数倍6年の相当算_倍の差(pNumber);
        }

        /// <summary>
        /// Reverse problems: two shares of an unknown total and the gap between the two parts, with
        /// the total list[0].abs係数A as the answer. The reader divides the gap by the difference of
        /// the shares. For example, shares 1/3 and 1/5 with a gap of 8 give 8 ÷ 2/15 = 60.
        /// </summary>
        private Question文章題 get分数倍6年の相当算_倍の差(int pNumber)
        {
            switch (pNumber)
            {
                default:
                case 0:
                    {
                        var list = GetGenX2020(40, 120, 1, 40, 90).ToList();
                        var IEString = new[] { " 何個かのビー玉があります。そのうち兄が全体の", "取り、弟が全体の", "を取ると兄の取り分が", "多くなりました。ビー玉はいくつありましたか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list[0].abs変数X, 単位系.EN単位名.None);
                        array[1] = new 単位系.数え方(list[0].abs変数Y, 単位系.EN単位名.None);
                        // The gap is taken from the second tuple, list[1].absVal, and tagged with
                        // 個 because the sentence piece after it gives no unit.
                        array[2] = new 単位系.数え方(list[1].absVal, 単位系.EN単位名.個);
                        return new Question文章題(IEString, array, string.Format("{0}個 ", list[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
                case 1:
                    {
                        string name1, name2;
                        set女子の名前(out name1, out name2);
                        var list = GetGenX2020(35, 120, 1, 20, 80).ToList();
                        var IEString = new[] { " いくつかのおはじきがあります。" + name1 + "さんが全体の", "を取り、" + name2 + "さんが全体の", "を取ると、" + name1 + "さんの取り分が", "少なくなりました。おはじきは全部でいくつありましたか。" };
                        var array = new 単位系.I単位Fraction[3];
                        // Case 0 shows abs変数X first; here abs変数Y comes first, and the text says
                        // name1's part is the smaller one.
                        array[0] = new 単位系.数え方(list[0].abs変数Y, 単位系.EN単位名.None);
                        array[1] = new 単位系.数え方(list[0].abs変数X, 単位系.EN単位名.None);
                        array[2] = new 単位系.数え方(list[1].absVal, 単位系.EN単位名.個);
                        return new Question文章題(IEString, array, string.Format("{0}個 ", list[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
                case 2:
                    {
                        var list = GetGenX2020(40, 250, 1, 20, 80).ToList();
                        var IEString = new[] { " 箱の中に赤色,青色,白色の3種類の玉が何個ずつか入っています。全体の", "は赤い玉で、", "は白い玉です。赤い玉は白い玉より", "多く入っています。箱の中に入っている玉は全部で何個ですか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list[0].abs変数X, 単位系.EN単位名.None);
                        array[1] = new 単位系.数え方(list[0].abs変数Y, 単位系.EN単位名.None);
                        array[2] = new 単位系.数え方(list[1].absVal, 単位系.EN単位名.個);
                        return new Question文章題(IEString, array, string.Format("{0}個 ", list[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
                case 3:
                    {
                        string name1, name2;
                        set女子の名前(out name1, out name2);
                        Generator応用問題.Tuple3元1次方程式 list;
                        List<Generator応用問題.Tuple3元1次方程式> tmp;
                        // Redraws until the numerator of tmp[1].absVal is a multiple of ten, so
                        // the yen gap shown ends in zero. For example, 30 is kept and 25 is
                        // redrawn.
                        do
                        {
                            tmp = GetGenX2020(11, 32, 100, 20, 60).ToList();
                            list = tmp[1];
                        } while (list.absVal.Get分子 % 10 != 0);
                        var IEString = new[] { " " + name1 + "さんと" + name2 + "さんは、毎月 同じ額のこづかいをもらっています。" + name1 + "さんがこづかいの", "を使い、" + name2 + "さんが", "を使いました。2人の使った金額の差は", "です。2人の毎月のこづかいはいくらですか。" };
                        var array = new []{new 単位系.数え方(tmp[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tmp[0].abs変数Y, 単位系.EN単位名.None), new 単位系.数え方(list.absVal, 単位系.EN単位名.円)};
                        return new Question文章題(IEString, array, string.Format("{0}円 ", tmp[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
            }
        }

        private Question文章題 get分数倍6年の相当算_倍の差()
        {
            return get分数倍6年の相当算_倍の差(_random.Next(4));
        }

        /// <summary>
        /// Reverse problems: two shares of an unknown total plus either the amount left over or the
        /// combined amount used. The answer is always the total tmp[0]/list[0].abs係数A.
        /// </summary>
        private Question文章題 get分数倍6年の相当算_倍の和(int pNumber)
        {
            switch (pNumber)
            {
                default:
                case 0:
                    {
                        string name;
                        set男子の名前(out name);
                        var list = GetGenX2020(70, 270, 1, 45, 95).ToList();
                        var IEString = new[] { "  図書館で借りた本を読んでいます。先週の間に全体の", "を、今週に入って全体の", "を読み終えると残りは", "ページになりました。この本のページ数を答えましょう。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list[0].abs変数X, 単位系.EN単位名.None);
                        array[1] = new 単位系.数え方(list[0].abs変数Y, 単位系.EN単位名.None);
                        // The pages left are computed as the total minus list[2].absVal. For
                        // example, a total of 120 and 70 gives 50 shown. The unit is None because
                        // the sentence piece after it begins with ページ.
                        array[2] = new 単位系.数え方(list[0].abs係数A - list[2].absVal, 単位系.EN単位名.None);
                        return new Question文章題(IEString, array, string.Format("{0}ページ ", list[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
                case 1:
                    {
                        string name;
                        set男子の名前(out name);
                        Generator応用問題.Tuple3元1次方程式 list;
                        List<Generator応用問題.Tuple3元1次方程式> tmp;
                        // The redraw condition checks the numerator of tmp[1].absVal, not the
                        // remainder shown below.
                        do
                        {
                            tmp =
                                GetGenX2020(
                                    11, 32, 100, 40, 80).ToList();
                            list = tmp[1];
                        } while (list.absVal.Get分子%10 != 0);
                        var IEString = new[] { " " + name + "君は、今月のおこづかいの", "を本代に使い、", "を雑貨代に使いました。あと", "おこづかいが残っています。" + name + "君の今月のおこづかいはいくらでしたか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(tmp[0].abs変数X, 単位系.EN単位名.None);
                        array[1] = new 単位系.数え方(tmp[0].abs変数Y, 単位系.EN単位名.None);
                        // The yen left is the total minus tmp[2].absVal, tagged 円 because the
                        // piece after it has no unit.
                        array[2] = new 単位系.数え方(tmp[0].abs係数A - tmp[2].absVal, 単位系.EN単位名.円);
                        return new Question文章題(IEString, array, string.Format("{0}円 ", tmp[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
                case 2:
                    {
                        string name1, name2;
                        set男子の名前(out name1, out name2);
                        var list = GetGenX2020(80, 280, 1, 40, 90).ToList();
                        var IEString = new[] { " 工作をするために ひもを用意しました。" + name1 + "君は全体の", "、" + name2 + "君は全体の", "を切り取って使いました。2人が切り取ったひもの長さを合わせると", "になります。初めに用意したひもの長さは何cmでしたか。" };
                        var array = new 単位系.I単位Fraction[3];
                        array[0] = new 単位系.数え方(list[0].abs変数X, 単位系.EN単位名.None);
                        array[1] = new 単位系.数え方(list[0].abs変数Y, 単位系.EN単位名.None);
                        // Unlike case 0, the given is the combined amount list[2].absVal itself,
                        // shown in cm.
                        array[2] = new 単位系.数え方(list[2].absVal, 単位系.EN単位名.CentiMeter);
                        return new Question文章題(IEString, array, string.Format("{0}cm ", list[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
                case 3:
                    {
                        string name;
                        set女子の名前(out name);
                        Generator応用問題.Tuple3元1次方程式 list;
                        List<Generator応用問題.Tuple3元1次方程式> tmp;
                        do
                        {
                            // Same redraw on tmp[1].absVal as case 1. The given here is the
                            // combined spending tmp[2].absVal in yen.
                            tmp = GetGenX2020(11, 32, 100, 20, 60).ToList();
                            list = tmp[1];
                        } while (list.absVal.Get分子%10 != 0);
                        var IEString = new[] { " " + name + "さんは、持っていたお金の", "で本を買い、", "で雑貨を買いました。使ったお金の合計は", "です。はじめに" + name + "さんが持っていたお金はいくらでしたか。" };
                        var array = new []{new 単位系.数え方(tmp[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tmp[0].abs変数Y, 単位系.EN単位名.None), new 単位系.数え方(tmp[2].absVal, 単位系.EN単位名.円)};
                        return new Question文章題(IEString, array, string.Format("{0}円 ", tmp[0].abs係数A), IE分分分分分, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Variants 0–3 via the exclusive upper bound of _random.Next(4).
        /// </summary>
        private Question文章題 get分数倍6年の相当算_倍の和()
        {
            return get分数倍6年の相当算_倍の和(_random.Next(4));
        }
    }
}
