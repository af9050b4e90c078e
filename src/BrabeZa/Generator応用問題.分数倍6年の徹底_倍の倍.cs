/*
 * Builds Japanese sixth-grade word problems on a fraction of a quantity and on a fraction of a
 * fraction, each as a Question文章題 made from sentence fragments, displayed values with units, an
 * answer string and shared format settings. Each builder calls GetGenX2020 for a list of
 * Tuple3元1次方程式 and reads the total, the fractions and the answer from its entries, and some
 * builders call it again until a divisibility check on the numbers passes. A variant index picks
 * the story: the parameterless overloads draw it with _random.Next(4), while the enumerator draws
 * 0 to 19 from a RandomTable and routes each block of four indexes to one builder. An index
 * outside a builder's cases falls to the default label, which shares the body of case 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Every variant shows a total and two fractions of that whole. Cases 0 and 1 answer with
        /// the amount used, f[2].absVal, while cases 2 and 3 answer with what remains, f[0].abs変数Z.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍の和_分数(int pNumber)
        {
            //2016/06/20 小テスト6年分数倍の基本に類似した応用問題を作成する

            IEnumerable<string> 文章;
            switch (pNumber)
            {
                case 0:
                default:
                    string n女;
                    // f and n女 are declared in the first switch section, but the whole switch
                    // block is one scope, so later sections reuse f; each section assigns it
                    // before reading it.
                    List<Tuple3元1次方程式> f;
                    set女子の名前(out n女);
                    // Retries until the total's numerator is a multiple of 100 and the answer's
                    // numerator a multiple of 10 (each check passes when the remainder is not
                    // positive); there is no attempt limit, so the loop ends only when a generated
                    // set passes.
                    while (true)
                    {
                        f = GetGenX2020(110, 360, 10, 20, 80).ToList();
                        if (f[0].abs係数A.Get分子 % 100 <= 0 && f[2].absVal.Get分子 % 10 <= 0)
                            break;
                    }
                    文章 = new[] {$" {n女}さんは", "持って本屋さんに行きました。持っていたお金の",
                                "で本を買い、", "で雑貨を買いました。" + n女 + "さんが使った金額を答えましょう。" };
                    // The values follow the gaps between the four fragments in order: the yen
                    // total, then the first fraction, then the second.
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.円), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[0].abs変数Y, EN単位名.None),   }, $"{f[2].absVal}円 ", IE分分分分分,mEN文章題の条件);
                case 1:
                    // Repeats until the total's numerator is a multiple of 10, so the item count
                    // is a round number.
                    do
                    {
                        f = GetGenX2020(60, 300, 1, 20, 80).ToList();
                    } while (f[0].abs係数A.Get分子 % 10 > 0);
                    文章 = new[] {" ある品物を",
                                "仕入れました。1日目に全体の",
                                "が売れ、2日目全体の", "が売れました。いくつ売れましたか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.個), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[0].abs変数Y, EN単位名.None),   }, $"{f[2].absVal}個 ", IE分分分分分, mEN文章題の条件);
                case 2:
                    // Unlike cases 0 and 1, this takes the first generated set without any check.
                    f = GetGenX2020(50, 280, 1, 20, 60).ToList();

                    文章 = new[] {" 長さが",
                                "のはり金があります。1回目に全体の", "、2回目に全体の",
                                "切り取って使いました。残りのはり金は何cmですか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.CentiMeter), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[0].abs変数Y, EN単位名.None),   }, $"{f[0].abs変数Z}cm ", IE分分分分分, mEN文章題の条件);
                case 3:
                    f = GetGenX2020(60, 300, 1, 20, 60).ToList();
                    文章 = new[] {" 図書館で",
                                "ページある本を借りました。1日目に全体の", "を読み、2日目全体の",
                                "を読みました。あと何ページ残っていますか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.None), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[0].abs変数Y, EN単位名.None),   }, $"{f[0].abs変数Z}ページ ", IE分分分分分, mEN文章題の条件);

            }
        }
        private Question文章題 get分数倍6年の基本_倍の和_分数()
        {
            // Next(4) yields 0 to 3, so each of the four cases can be drawn.
            return get分数倍6年の基本_倍の和_分数(this._random.Next(4));
        }
        /// <summary>
        /// Lazily yields up to 10000 questions, building one per step; with the post-increment
        /// check, _count takes 0 through 9999 before the loop stops.
        /// </summary>
        private IEnumerable<Question文章題> get分数倍6年の徹底2Enumerator()
        {
            int _count = 0;
            int _max = 10000;
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 20));
            while (_count++ < _max)
            {
                yield return get分数倍6年の徹底2の問題(_rndTable.Next());
            }
        }
        /// <summary>
        /// Maps 20 indexes onto five builders with four stories each; for example 9 goes to 倍の倍増加
        /// with 9 - 8 = 1, and the subtraction keeps each builder's local index in 0 to 3. Indexes
        /// below 0 or above 19 reach default and are passed unchanged to 倍倍, where they fall to its
        /// own default, variant 0.
        /// </summary>
        private Question文章題 get分数倍6年の徹底2の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0: case 1: case 2: case 3: //倍倍
                default:
                    return get分数倍6年の徹底_倍倍(pNumber);
                case 4: case 5: case 6: case 7: //倍の倍減少
                    return get分数倍6年の徹底_倍の倍減少(pNumber - 4);
                case 8: case 9: case 10: case 11: //倍の倍増加
                    return get分数倍6年の徹底_倍の倍増加(pNumber - 8);
                case 12: case 13: case 14: case 15: //倍減少の倍
                    return get分数倍6年の徹底_倍減少の倍(pNumber - 12);
                    
                case 16: case 17: case 18: case 19: //倍増加の倍
                    return get分数倍6年の徹底_倍増加の倍(pNumber - 16);

            }
        }
        /// <summary>
        /// Each story takes a fraction of a total and then a fraction of that part; the second
        /// fraction shown is f[1].abs変数X and the answer is f[1].absVal.
        /// </summary>
        private Question文章題 get分数倍6年の徹底_倍倍(int pNumber)
        {
            IEnumerable<string> 文章;
            List<Tuple3元1次方程式> f;
            switch (pNumber)
            {
                case 0:
                default:
                    string n女;
                    set女子の名前(out n女);
                    f = GetGenX2020(50, 200, 1, 15, 100, 1, 30, 80, 35, 75).ToList();
                    文章 = new[] {$" {n女}さんの学年の人数は",
                                "です。全体の",
                                "の人が25m以上泳ぐことができ、そのうちの", "の人は50m以上泳げます。50m以上泳げる人は何人いますか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[1].absVal}人 ", IE分分分分分分, mEN文章題の条件);
                case 1:
                    f = GetGenX2020(50, 200, 1, 8, 33, 1, 25, 75, 15, 65).ToList();
                    文章 = new[] {" 生徒",
                                "にアンケートを取りました。ペットを飼ってる人は全体の", "で、そのうち",
                                "の人が犬を飼っていました。犬を飼っている人は何人いましたか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[1].absVal}人 ", IE分分分分分分, mEN文章題の条件);
                case 2:
                    // n女 holds a boy's name in this section; the variable is shared across the
                    // switch.
                    set男子の名前(out n女);
                    // Retries until the total's numerator is not a multiple of 10, the reverse of
                    // the check used elsewhere.
                    do
                    {
                        f = GetGenX2020(60, 150, 1, 10, 35, 1, 55, 95, 5, 35).ToList();
                    } while (f[0].abs係数A.Get分子 % 10 == 0);

                    文章 = new[] {$" {n女}君の学年の生徒数は",
                                "です。漢字テストで全体の",
                                "の生徒が80点以上で合格し、合格者の", "は満点でした。満点で合格した生徒は何人いましたか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[1].absVal}人 ", IE分分分分分分, mEN文章題の条件);
                case 3:
                    string nランダム;
                    // nランダム is filled through getRandomパン個 and spliced into the middle fragment as
                    // the item the customers bought.
                    setランダムな名前(getRandomパン個,out nランダム);
                    f = GetGenX2020(50, 200, 1, 6, 33, 1, 12, 50, 35, 75).ToList();
                    文章 = new[] {" 水曜日にパン屋さんに来店したお客さんは",
                                "でした。全体の", "にあたる人が" + nランダム + "を買い、そのうちの",
                                "は飲み物も一緒に買いました。両方買った人は何人でしたか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[1].absVal}人 ", IE分分分分分分, mEN文章題の条件);
            }
        }
        private Question文章題 get分数倍6年の徹底_倍倍()
        {
            return get分数倍6年の徹底_倍倍(this._random.Next(4));
        }
        /// <summary>
        /// Stories where a share is taken away and then a share of that share is split off; the
        /// values are the total, f[0].abs変数X and f[1].abs変数X, and the answer is f[2].absVal except
        /// in case 1.
        /// </summary>
        private Question文章題 get分数倍6年の徹底_倍の倍減少(int pNumber)
        {
            IEnumerable<string> 文章;
            List<Tuple3元1次方程式> f;
            string n女;
            switch (pNumber)
            {
                case 0:
                default:
                    // Repeats until the answer's numerator is a multiple of 10, so the yen amount
                    // is round.
                    do
                    {
                        f = GetGenX2020(100, 300, 10, 60, 1500, 10, 12, 50, 35, 75).ToList();
                    } while (f[2].absVal.Get分子 % 10 > 0);

                    文章 = new[] {$" 本屋さんへ",
                                "持って出かけ、所持金の", "を使って本と文具を買いました。払ったお金の",
                                "は本の代金です。文具の代金はいくらでしたか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.円), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[2].absVal}円 ", IE分分分分分分, mEN文章題の条件);
                case 1:
                    f = GetGenX2020(30, 80, 1, 8, 33, 1, 10, 50, 35, 75).ToList();
                    文章 = new[] {" 兄と弟が",
                                "ずつカードを持っています。このカードを取り合うゲームをしたところ、1回目に兄はカードの", "を弟に取られ、2回目にとられたカードの",
                                "を取り返しました。兄のカードは何枚になりましたか。" };
                    // The answer takes f[2].absVal from the starting count: the older brother's cards
                    // after losing a share and winning back a share of the lost cards.
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.枚), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[0].abs係数A - f[2].absVal}枚 ", IE分分分分分分, mEN文章題の条件);
                case 2:
                    f = GetGenX2020(100, 300, 1, 15, 55, 1, 25, 75, 30, 70).ToList();
                    文章 = new[] {" 長さが",
                                "のロープの", "を切ってもらいました。もらったロープの",
                                "を切って使うとロープの残りは何cmですか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.CentiMeter), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $" {f[2].absVal}cm ", IE分分分分分分, mEN文章題の条件);
                case 3:
                    set男子の名前(out n女);
                    f = GetGenX2020(25, 65, 1, 6, 33, 1, 35, 75, 45, 85).ToList();
                    文章 = new[] {$" {n女}君の通う水泳教室の生徒数は",
                                "です。全体の", "が男の子で、男の子の", "は背泳ぎができます。背泳ぎができない男の子は何人ですか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[2].absVal}人 ", IE分分分分分分, mEN文章題の条件);

            }
        }
        private Question文章題 get分数倍6年の徹底_倍の倍減少()
        {
            return get分数倍6年の徹底_倍の倍減少(this._random.Next(4));
        }
        /// <summary>
        /// Stories where the second step adds to the amount; every variant answers with
        /// f[3].absVal, and cases 0 and 1 show the second rate as a percentage through As百分率に近似
        /// instead of as a fraction.
        /// </summary>
        private Question文章題 get分数倍6年の徹底_倍の倍増加(int pNumber)
        {
            IEnumerable<string> 文章;
            int n100分くらい;
            List<Tuple3元1次方程式> f;
            string nランダム;
            switch (pNumber)
            {
                case 0:
                default:
                    // The unit price n100分くらい is drawn with Assist.Next and also passed into
                    // GetGenX2020; the pair is redrawn until n100分くらい times f[1].abs変数X divided by
                    // 10 is a whole number.
                    do
                    {
                        n100分くらい = Assist.Next(this._random, 15, 35, 10);
                        f = GetGenX2020(50, 200, n100分くらい, 6, 33, n100分くらい, 40, 90, 4, 11, 5).ToList();
                    } while ((n100分くらい * f[1].abs変数X / 10).Is整数 == false);

                    文章 = new[] {" 1個",
                                "の商品を",
                                "仕入れ", "の利益を見込んで定価をつけて売ると、今日までに全体の",
                                "の商品が売れました。今日までの売り上げはいくらですか。" };
                    // The count shown is the total divided by the unit price, so a total of 1500
                    // at a price of 25 shows 60 個; this variant has four values and five
                    // fragments.
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(n100分くらい, EN単位名.円), new 数え方(f[0].abs係数A / n100分くらい, EN単位名.個), new 数え方(f[1].abs変数X.As百分率に近似, EN単位名.百分率), new 数え方(f[0].abs変数X, EN単位名.None),  }, $"{f[3].absVal}円 ", IE分分分分分分, mEN文章題の条件);
                case 1:
                    f = GetGenX2020(30, 80, 1, 3, 25, 1, 25, 75, 2, 8, 5).ToList();
                    文章 = new[] {" ダンスの参加者を募集すると",
                                "の希望者があり、全体の",
                                "は女の子でした。追加で参加者を募集をしたところ女の子の希望者が", "増えました。ダンスに参加する女の子は何人ですか。" };
                    // The third value is the rise in girl applicants, shown as a percentage.
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X.As百分率に近似, EN単位名.百分率),   }, $"{f[3].absVal}人 ", IE分分分分分分, mEN文章題の条件);
                case 2:
                    f = GetGenX2020(50, 200, 1, 6, 33, 1, 25, 65, 10, 25).ToList();
                    文章 = new[] {" スーパーに来たお客さん",
                                "うち", "にあたる人が卵を買っていきました。卵を買った人のうち",
                                "の人は2パック、残りの人は1パックの卵を買いました。卵は何パック売れましたか。" };
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方(f[1].abs変数X, EN単位名.None),   }, $"{f[3].absVal}パック ", IE分分分分分分, mEN文章題の条件);
                case 3:
                    setランダムな名前(getRandomパン個,out nランダム);
                    f = GetGenX2020(8, 20, 10, 6, 25, 1, 5, 30, 5, 35).ToList();
                    文章 = new[] {" ",
                                "にアンケートしたところ、全体の", "にあたる人がネコをかっていました。このうち",
                                "の人は1匹、残りの人は2匹のネコをかっていました。かわれているネコは全部で何匹になりますか。" };
                    // The third value is 1 minus f[1].abs変数X, the share owning one cat, so the
                    // two-cat share is f[1].abs変数X itself.
                    return new Question文章題(文章, new I単位Fraction[] { new 数え方(f[0].abs係数A, EN単位名.人), new 数え方(f[0].abs変数X, EN単位名.None), new 数え方((Fraction)1 - f[1].abs変数X, EN単位名.None),   }, $"{f[3].absVal}匹 ", IE分分分分分分, mEN文章題の条件);

            }
        }
        private Question文章題 get分数倍6年の徹底_倍の倍増加()
        {
            // Next(4) picks one of the four stories.
            return get分数倍6年の徹底_倍の倍増加(this._random.Next(4));
        }
    }
}
