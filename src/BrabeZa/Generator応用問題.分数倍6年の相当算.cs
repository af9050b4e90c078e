/*
 * Builds sixth-grade word problems in which an unknown whole is found from a known amount and one
 * or two fractions of it. There are four families, each with a variant method that takes a variant
 * number and a wrapper that picks a variant at random. Each variant draws a list of Tuple3元1次方程式
 * from GetGenX2020 and writes its story as text pieces that break where a number goes. It then
 * builds three unit-tagged quantities from the list's fields and passes the text, quantities and
 * answer string to Question文章題, along with the shared IE分分分分分分 and mEN文章題の条件. Two enumerators each
 * yield 10000 questions, turning RandomTable indexes into calls to these and other generators.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa {
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題> {

        #region 分数倍6年の相当算 倍倍

        /// <summary>
        /// Builds one of four 倍倍 stories chosen by pNumber, and any value other than 1, 2 or 3 runs
        /// case 0. Every case reads fields from the first two tuples, so the generated list must
        /// hold at least two entries.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍倍(int pNumber) {

            List<Tuple3元1次方程式> tup3List;
            string[] stringarray;

            switch (pNumber) {
                case 0:
                default: {
                        set男子の名前(out var name男子);

                        // The literals here are used only in this call, so changing them affects
                        // only this story's numbers.
                        tup3List = GetGenX2020(50, 120, 1, 10, 35, 1, 60, 95, 55, 95).ToList();

                        // The four text pieces break exactly where a quantity belongs, and the
                        // quantity array lists those quantities in reading order. Reordering
                        // either one puts the numbers in the wrong places in the sentence.
                        stringarray = new[] { " 貯金箱に100円玉,10円玉,1円玉が何枚かずつ入っています。100円玉は",
                                              "入っていますが、これは10円玉の枚数の", 
                                              "です。10円玉の枚数は1円玉の枚数の",
                                              "です。貯金箱に硬貨は何枚入っていますか。" };

                        // The story shows only the 100円 count tup3List[1].absVal and two
                        // fractions. The answer adds tup3List[1].absVal, tup3List[0].absVal and
                        // tup3List[0].abs係数A as the counts of the three coin kinds.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.枚), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None) }, $"{tup3List[1].absVal + tup3List[0].absVal + tup3List[0].abs係数A}枚 ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 1: {
                        setランダムな名前(getRandomパン個, out var name);
                        tup3List = GetGenX2020(50, 120, 1, 10, 50, 1, 20, 70, 15, 65).ToList();

                        stringarray = new[] { " " + name + "が人気のパン屋さんがあります。木曜日のお客さんの",
                                              "が" + name + "を買いました。そのうちの",
                                              "にあたる",
                                              "のお客さんは2個以上メロンパンを買って帰りました。木曜日のお客さんは全部で何人ですか。" };

                        // The answer is the whole, tup3List[0].abs係数A, while the story gives only
                        // the two fractions and tup3List[1].absVal people, the count reached after
                        // taking both fractions in turn.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.人) }, $"{tup3List[0].abs係数A}人 ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 2: {
                        tup3List = GetGenX2020(50, 200, 1, 15, 100, 1, 30, 80, 35, 75).ToList();

                        stringarray = new[] { " ロープが1本あります。これを全体の",
                                              "の長さで切り取り、さらにその",
                                              "の長さで切り取ると",
                                              "になりました。元のロープの長さは何cmですか。" };

                        // The answer is again the whole, tup3List[0].abs係数A, here in cm.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.CentiMeter) }, $"{tup3List[0].abs係数A}cm ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 3: {
                        set女子の名前(out var name女子);

                        tup3List = GetGenX2020(21, 49, 100, 50, 160, 10, 10, 60, 45, 95).ToList();

                        stringarray = new[] { " 貯金箱に入っていたお金の",
                                              "を取り出して買い物に行きました。",
                                              "の買い物をしましたが、これは持って行ったお金の",
                                              "です。貯金箱には はじめにいくら入っていましたか。" };

                        // The yen amount sits second in this quantity array, not last, because in
                        // this sentence it comes between the two fractions.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.円), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None) }, $"{tup3List[0].abs係数A}円 ", IE分分分分分分, mEN文章題の条件 );
                    }
            }

        }

        /// <summary>
        /// Next(4) gives 0 to 3, so each case can be drawn; the default branch is reached only by
        /// callers that pass other numbers.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍倍() => get分数倍6年の相当算_倍倍(_random.Next(4));

        #endregion

        #region 分数倍6年の相当算 倍の倍減少

        /// <summary>
        /// Works like 倍倍, but every case shows tup3List[2].absVal as the amount left over, so the
        /// generated list must hold at least three entries.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍の倍減少(int pNumber) {

            List<Tuple3元1次方程式> tup3List;
            string[] stringarray;

            switch (pNumber) {
                case 0:
                default: {
                        set男子の名前(out var name);

                        tup3List = GetGenX2020(200, 400, 1, 25, 65, 1, 45, 85, 40, 80).ToList();

                        stringarray = new[] { " 容器の",
                                              "まで水が入っています。中に入っている水の",
                                              "を取り出すと、残りの水は",
                                              "になりました。この容器は最大で何mLの水が入りますか。" };

                        // The answer is the full capacity, tup3List[0].abs係数A, even though the
                        // story states only the fill fraction, the fraction removed and the
                        // remainder.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[2].absVal, 単位系.EN単位名.MilliLiters) }, $" {tup3List[0].abs係数A}mL ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 1: {

                        set男子の名前(out var name);
                        tup3List = GetGenX2020(8, 22, 100, 35, 120, 10, 15, 50, 30, 70).ToList();

                        stringarray = new[] { " " + name + "君は公園に行くことにしました。家から公園まで はじめは平らな道を進み、後の",
                                              "は坂道を上ります。坂道の",
                                              "を上ったところで、公園まで残り",
                                              "になりました。" + name + "君の家から公園まで何mありますか。" };

                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[2].absVal, 単位系.EN単位名.Meter) }, $" {tup3List[0].abs係数A}m ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 2: {
                        
                        setランダムな名前(getRandomお菓子個, out var name, out var name1);
                        tup3List = GetGenX2020(35, 85, 1, 5, 30, 1, 25, 75, 30, 70).ToList();

                        stringarray = new[] { " " + name + "と" + name1 + "がいくつかあります。" + name + "の数は" + name1 + "の数の",
                                              "で、" + name + "を全体の",
                                              "食べると" + name + "の残りは",
                                              "になりました。" + name1 + "はいくつありますか。" };

                        // Both names come from one setランダムな名前 call, and the answer counts the
                        // second item, tup3List[0].abs係数A.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[2].absVal, 単位系.EN単位名.個) }, $" {tup3List[0].abs係数A}個 ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 3: {
                        set女子の名前(out var name, out var name1);
                        tup3List = GetGenX2020(11, 33, 100, 55, 150, 10, 45, 95, 30, 70).ToList();

                        stringarray = new[] { " " + name + "さんの所持金は、" + name1 + "さんの",
                                              "です。" + name + "さんが持っていたお金の",
                                              "使うと、残りは",
                                              "になりました。" + name1 + "さんの所持金はいくらですか。" };

                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[2].absVal, 単位系.EN単位名.円) }, $" {tup3List[0].abs係数A}円 ", IE分分分分分分, mEN文章題の条件 );
                    }
            }

        }

        /// <summary>
        /// Draws a variant from 0 to 3 at random.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍の倍減少() => get分数倍6年の相当算_倍の倍減少(_random.Next(4));

        #endregion

        #region 分数倍6年の相当算 倍減少の倍

        /// <summary>
        /// Each case prints 1 - tup3List[0].abs変数X as the first fraction, so that field holds the
        /// share left after the first part is removed, not the part itself. For example, abs変数X =
        /// 2/5 prints 3/5 and leaves 2/5 of the whole.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍減少の倍(int pNumber) {

            List<Tuple3元1次方程式> tup3List;
            string[] stringarray;

            switch (pNumber) {
                case 0:
                default: {

                        set男子の名前(out var name);
                        tup3List = GetGenX2020(4, 12, 10, 8, 30, 1, 15, 45, 25, 65).ToList();

                        stringarray = new[] { " 貯金箱に100円玉,10円玉,1円玉が何枚か入っています。全体の",
                                              "は100円玉で、残りの硬貨のうち",
                                              "は10円玉です。10円玉は",
                                              "あります。貯金箱に100円玉は何枚入っていますか。" };

                        // Case 0 asks for the 100円 coins, not the total, so its answer multiplies
                        // the whole abs係数A by the printed share 1 - abs変数X. A whole of 40 with
                        // abs変数X = 3/4 prints 40 × 1/4 = 10枚.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(1 - tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.枚) }, $"{tup3List[0].abs係数A * (1 - tup3List[0].abs変数X)}枚 ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 1: {
                        tup3List = GetGenX2020(9, 31, 10, 8, 40, 5, 15, 55, 35, 75).ToList();

                        stringarray = new[] { " はり金が1本あります。兄がはり金全体の",
                                              "の長さを切り取ると、弟は残ったはり金の",
                                              "の長さを切り取りました。弟が切り取ったはり金の長さは",
                                              "です。元のはり金の長さは何cmでしたか。" };

                        // From here on the answer is the whole, tup3List[0].abs係数A, and
                        // tup3List[1].absVal is the amount left after both cuts.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(1 - tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.CentiMeter) }, $"{tup3List[0].abs係数A}cm ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 2: {
                        tup3List = GetGenX2020(6, 25, 10, 3, 12, 10, 10, 40, 35, 75).ToList();

                        stringarray = new[] { " 箱に赤色,白色,黄色の玉が入っています。全体の",
                                              "は赤色の玉です。残りの玉のうち",
                                              "が白色の玉で、これは",
                                              "ありました。3色の玉は合わせていくつありますか。" };

                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(1 - tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.個) }, $"{tup3List[0].abs係数A}個 ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 3: {
                        tup3List = GetGenX2020(22, 45, 10, 9, 31, 10, 10, 40, 35, 75).ToList();

                        stringarray = new[] { " Ｌサイズ,Ｍサイズ,Ｓサイズのミカンを仕入れました。全体の",
                                               "はＬサイズです。残りのミカンのうち",
                                              "はＭサイズで、",
                                              "あります。仕入れたミカンは全部で何個ですか。" };
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(1 - tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].absVal, 単位系.EN単位名.個) }, $"{tup3List[0].abs係数A}個 ", IE分分分分分分, mEN文章題の条件 );
                    }
            }

        }

        /// <summary>
        /// Draws a variant from 0 to 3 at random.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍減少の倍() => get分数倍6年の相当算_倍減少の倍(_random.Next(4));

        #endregion

        #region 分数倍6年の相当算 倍の倍増加

        /// <summary>
        /// Has only three variants, 0 to 2; the wrapper below draws from that range.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍の倍増加(int pNumber) {
            List<Tuple3元1次方程式> tup3List;
            string[] stringarray;

            switch (pNumber) {
                case 0:
                default: {
                        tup3List = GetGenX2020(50, 110, 10, 6, 28, 10, 30, 65, 10, 35).ToList();

                        stringarray = new[] { " 公園で乗車券を買うとミニＳＬに1回乗れます。日曜日に公園に訪れた子供全体の",
                                              "がＳＬに乗り、そのうち",
                                              "の子供はＳＬに2回乗りました。乗車券は全部で",
                                              "売れたそうです。公園を訪れた子供は何人でしたか。" };


                        // The increase cases read the fourth entry's value, so GetGenX2020
                        // must yield at least four items for these calls.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[3].absVal, 単位系.EN単位名.枚) }, $"{tup3List[0].abs係数A}人 ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 1: {
                        // This call passes an eleventh argument, as case 2 does, while case 0
                        // passes ten.
                        tup3List = GetGenX2020(36, 86, 50, 50, 320, 10, 45, 95, 2, 5, 5).ToList();

                        stringarray = new[] { " 土曜日の水族館の入館者の",
                                              "がイルカショーを見ました。日曜日にイルカショーを見た人は、土曜日の観客より",
                                              "多い",
                                              "でした。土曜日の水族館の入館者は何人でしたか。" };


                        // The second fraction is printed as an approximate percentage through
                        // As百分率に近似 with unit 百分率, while the first stays a fraction.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None), new 単位系.数え方(tup3List[1].abs変数X.As百分率に近似, 単位系.EN単位名.百分率), new 単位系.数え方(tup3List[3].absVal, 単位系.EN単位名.人) }, $"{tup3List[0].abs係数A}人 ", IE分分分分分分, mEN文章題の条件 );
                    }
                case 2: {
                        // Draws again until both the stated count tup3List[3].absVal and this
                        // year's attendance, abs係数A × (1 + abs変数X), divide evenly by 10. For
                        // example, a whole of 200 with a 1/4 increase gives 250, and 250 / 10 = 25
                        // passes. Only the last list drawn is used.
                        do {
                            tup3List = GetGenX2020(8, 21, 100, 80, 350, 10, 35, 75, 5, 25, 1).ToList();
                        } while (!(tup3List[3].absVal / 10).Is整数 || !(tup3List[0].abs係数A * (1 + tup3List[1].abs変数X) / 10).Is整数);
                        stringarray = new[] { " 毎年行われるコンサートがあります。今年の参加者は去年よりも",
                                              "多くなりました。今年の参加者のうち",
                                              "が女性客で、これは参加者の",
                                              "にあたります。去年のコンサートの参加者は何人でしたか。" };


                        // The percentage increase comes first in this sentence, so it leads the
                        // quantity array, and the answer is last year's attendance, abs係数A.
                        return new Question文章題( stringarray, new 単位系.I単位Fraction[] { new 単位系.数え方(tup3List[1].abs変数X.As百分率に近似, 単位系.EN単位名.百分率), new 単位系.数え方(tup3List[3].absVal, 単位系.EN単位名.人), new 単位系.数え方(tup3List[0].abs変数X, 単位系.EN単位名.None) }, $"{tup3List[0].abs係数A}人 ", IE分分分分分分, mEN文章題の条件 );
                    }
            }

        }

        /// <summary>
        /// Next(3) gives 0 to 2, matching the three cases above.
        /// </summary>
        Question文章題 get分数倍6年の相当算_倍の倍増加() => get分数倍6年の相当算_倍の倍増加(_random.Next(3));

        #endregion


        /// <summary>
        /// Lazily yields exactly 10000 questions, one each time the sequence advances, because
        /// _count goes from 0 to 9999 before the test fails. The RandomTable is built once for each
        /// enumeration and gives an index from 0 to 15 for each question.
        /// </summary>
        IEnumerable<Question文章題> get分数倍6年のまとめEnumerator() {
            var _rndTable = new RandomTable<int>( Enumerable.Range( 0, 16 ) );

            int _count = 0;
            int _max = 10000;

            while (_count++ < _max) {
                yield return get分数倍6年のまとめの問題( _rndTable.Next() );
            }
        }

        /// <summary>
        /// Maps indexes 0 to 15 to sixteen kinds of question: the basic forms at 0 to 4, the 徹底
        /// forms at 5 to 9, and the 相当算 forms at 10 to 15, the last four of which are the families
        /// in this file. Any other index returns the same kind as 0.
        /// </summary>
        Question文章題 get分数倍6年のまとめの問題(int pNumber) {

            switch (pNumber) {
                case 0: return get分数倍6年の基本_倍_分数();
                case 1: return get分数倍6年の基本_倍減少_分数();
                case 2: return get分数倍6年の基本_倍増加_分数();
                case 3: return get分数倍6年の基本_倍の差_分数();
                case 4: return get分数倍6年の基本_倍の和_分数();
                case 5: return get分数倍6年の徹底_倍倍();
                case 6: return get分数倍6年の徹底_倍の倍減少();
                case 7: return get分数倍6年の徹底_倍の倍増加();
                case 8: return get分数倍6年の徹底_倍減少の倍();
                case 9: return get分数倍6年の徹底_倍増加の倍();
                case 10: return get分数倍6年の相当算_倍の差();
                case 11: return get分数倍6年の相当算_倍の和();
                case 12: return get分数倍6年の相当算_倍倍();
                case 13: return get分数倍6年の相当算_倍の倍減少();
                case 14: return get分数倍6年の相当算_倍減少の倍();
                case 15: return get分数倍6年の相当算_倍の倍増加();
                default: return get分数倍6年の基本_倍_分数();
            }
        }

        /// <summary>
        /// Works like the まとめ enumerator, yielding 10000 questions, but draws indexes from 0 to 19.
        /// </summary>
        IEnumerable<Question文章題> get分数倍6年の応用Enumerator() {
            int _count = 0;
            int _max = 10000;
            var _rndTable = new RandomTable<int>( Enumerable.Range( 0, 20 ) );

            while (_count++ < _max) {
                yield return get分数倍6年の応用の問題( _rndTable.Next() );
            }
        }

        /// <summary>
        /// Each group of four indexes goes to one generator, and the group's start is subtracted so
        /// that generator gets a variant from 0 to 3. For example, 14 passes 2 to 倍の交わり_小小.
        /// </summary>
        Question文章題 get分数倍6年の応用の問題(int pNumber) {

            switch (pNumber) {
                case 4:
                case 5:
                case 6:
                case 7: return get分数倍6年の応用_具体量の差( pNumber - 4 );
                case 8:
                case 9:
                case 10:
                case 11: return get分数倍6年の応用_具体量の和( pNumber - 8 );
                case 12:
                case 13:
                case 14:
                case 15: return get分数倍6年の応用_倍の交わり_小小( pNumber - 12 );
                case 16:
                case 17:
                case 18:
                case 19: return get分数倍6年の応用_倍の交わり_大小( pNumber - 16 );
                // Indexes 0 to 3 and any out-of-range value reach 倍増減倍増減 with pNumber passed
                // unchanged.
                default: return get分数倍6年の応用_倍増減倍増減( pNumber );
            }
        }
    }
}
