/*
 * Generates grade-6 word problems as Question文章題 objects, covering fraction review, a remainder
 * exercise and ratio exercises. Each generator draws number sets as lists of Tuple3元1次方程式 from
 * helpers such as GetGen1 or GetGenX2020, in some variants redrawing until filters pass. It then
 * places chosen values between text fragments and passes them, with an answer and a layout
 * constant, to the Question文章題 constructor. Enumerators lazily yield up to 10000 problems, each
 * chosen by an index from a RandomTable and routed through a topic switch to a variant switch.
 * Every switch sends unknown indexes to its case 0 through a shared default label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region 分数6年
        /// <summary>
        /// Builds a division problem for index 0 to 3, and any other index reaches case 0 through
        /// the default label. Cases 0, 1 and 2 run identical code: each calls GetGenX2020 with the
        /// same arguments and reads only the first tuple of the list, giving three shown values and
        /// an answer string formatted from abs変数Z with a "cm" suffix.
        /// </summary>
        Question文章題 TESTget分数6年の練習_商と余りの意味(int pNumber)
        {
            List<Tuple3元1次方程式> list2つ組分数文章題;
            IEnumerable<string> @string;
            switch (pNumber)
            {
                default:
                case 0:
                    {
                        list2つ組分数文章題 = GetGenX2020(50, 280, 1, 20
                            , 60).ToList();
                        @string = new string[] { " ", "", "", "" };
                        return new Question文章題(@string
                            , new I単位Fraction[]
                            {
                                new 数え方(list2つ組分数文章題[0].abs係数A,EN単位名.CentiMeter)
                                ,new 数え方(list2つ組分数文章題[0].abs変数X,EN単位名.None)
                                ,new 数え方(list2つ組分数文章題[0].abs変数Y,EN単位名.None)
                            }
                            , string.Format("{0}cm ", list2つ組分数文章題[0].abs変数Z), IE分分分分分, mEN文章題の条件);
                    }
                case 1:
                    {
                        list2つ組分数文章題 = GetGenX2020(50, 280, 1, 20
                            , 60).ToList();
                        @string = new string[] { " ", "", "", "" };
                        return new Question文章題(@string
                            , new I単位Fraction[]
                            {
                                new 数え方(list2つ組分数文章題[0].abs係数A,EN単位名.CentiMeter)
                                ,new 数え方(list2つ組分数文章題[0].abs変数X,EN単位名.None)
                                ,new 数え方(list2つ組分数文章題[0].abs変数Y,EN単位名.None)
                            }
                            , string.Format("{0}cm ", list2つ組分数文章題[0].abs変数Z), IE分分分分分, mEN文章題の条件);
                    }
                case 2:
                    {
                        list2つ組分数文章題 = GetGenX2020(50, 280, 1, 20
                            , 60).ToList();
                        @string = new string[] { " ", "", "", "" };
                        return new Question文章題(@string
                            , new I単位Fraction[]
                            {
                                new 数え方(list2つ組分数文章題[0].abs係数A,EN単位名.CentiMeter)
                                ,new 数え方(list2つ組分数文章題[0].abs変数X,EN単位名.None)
                                ,new 数え方(list2つ組分数文章題[0].abs変数Y,EN単位名.None)
                            }
                            , string.Format("{0}cm ", list2つ組分数文章題[0].abs変数Z), IE分分分分分, mEN文章題の条件);
                    }
                case 3:
                    {
                        // Case 3 reads elements 0, 1 and 2 of the list, so it needs at least three
                        // tuples. Element 0 gives the ribbon length and element 1 the length each
                        // student receives, both in metres.
                        list2つ組分数文章題 = CreateIE分数倍6年_分除分(_rndTable3_15, 61, 12, 250, 599, 25, 100).ToList();
                        @string = new string[] { " 長さが", "のリボンがあります。これを", "ずつ生徒に配ります。何人の生徒に配ることができますか。" };
                        // The answer keeps only the whole-number part of element 2 after
                        // converting it to a mixed number, so any remainder is dropped: a value of
                        // 7 1/3 yields 7 students.
                        return new Question文章題(@string
                            , new I単位Fraction[]
                            {
                                new 数え方(list2つ組分数文章題[0].abs変数X,EN単位名.Meter)
                                ,new 数え方(list2つ組分数文章題[1].abs変数X,EN単位名.Meter)
                            }
                            , new 数え方(list2つ組分数文章題[2].absVal.ConvertTo帯分数().Get整数部, EN単位名.人), IE帯帯帯帯, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// _random.Next(5) can return 4, which has no case of its own and is handled by the default
        /// label, so it produces a case 0 problem.
        /// </summary>
        Question文章題 TESTget分数6年の練習_余りの意味() => TESTget分数6年の練習_商と余りの意味(_random.Next(5));        

        IEnumerable<Question文章題> get分数6年のまとめEnumerator()
        {
            // The table holds the indexes 0 to 11, one for each case of get分数6年のまとめの問題. Because
            // the method uses yield, generation stops when the caller stops enumerating, and at
            // most 10000 problems are produced.
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 12));
            for (int _count = 0, _max = 10000; _count < _max; _count++)
                yield return get分数6年のまとめの問題(_rndTable.Next());
        }

        /// <summary>
        /// Maps an index from 0 to 11 to one fraction exercise generator. Indexes 2 and 3 both call
        /// get分数6年の練習_差1, and any index outside the range calls get分数6年の練習_和1.
        /// </summary>
        Question文章題 get分数6年のまとめの問題(int pNumber)
        {
            switch (pNumber)
            {
                default:
                case 0: return get分数6年の練習_和1();
                case 1: return get分数6年の練習_和2();
                case 2: return get分数6年の練習_差1();
                case 3: return get分数6年の練習_差1();
                case 4: return get分数6年の練習_分乗分1();
                case 5: return get分数6年の練習_分乗分2();
                case 6: return get分数6年の練習_整乗分();
                case 7: return get分数6年の練習_分乗整();
                case 8: return get分数6年の練習_分除分1();
                case 9: return get分数6年の練習_分除分2();
                case 10: return get分数6年の練習_分除整();
                case 11: return get分数6年の練習_整除分();
            }
        }

        #endregion


        #region 比
        IEnumerable<Question文章題> get比6年の練習Enumerator()
        {
            // Range(0, 21) yields the 21 indexes 0 to 20, which matches every case label of
            // get比6年の練習の問題, so every variant of every topic can be chosen.
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 21));
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                yield return get比6年の練習の問題(_rndTable.Next());
            }
        }


        /// <summary>
        /// Routes an index to a topic in consecutive blocks and subtracts the start of the block,
        /// so each topic method receives its own zero-based variant number: 10 becomes
        /// get比6年の練習_双方の比(2) and 20 becomes get比6年の練習_比例配分2(4). The last block has five indexes and
        /// the others have four. An index outside 0 to 20 reaches get比6年の練習_比1 unchanged, and that
        /// method's default label turns it into case 0.
        /// </summary>
        Question文章題 get比6年の練習の問題(int pNumber)
        {
            switch (pNumber)
            {
                default:
                case 0:
                case 1:
                case 2:
                case 3: return get比6年の練習_比1(pNumber);
                case 4:
                case 5:
                case 6:
                case 7: return get比6年の練習_比2(pNumber - 4);
                case 8:
                case 9:
                case 10:
                case 11: return get比6年の練習_双方の比(pNumber - 8);
                case 12:
                case 13:
                case 14:
                case 15: return get比6年の練習_比例配分1(pNumber - 12);
                case 16:
                case 17:
                case 18:
                case 19:
                case 20: return get比6年の練習_比例配分2(pNumber - 16);
            }
        }



        /// <summary>
        /// Each variant asks for the ratio of two given quantities. It shows two values taken from
        /// a GetGen1 list and reads the expected ratio from element 3.
        /// </summary>
        Question文章題 get比6年の練習_比1(int pNumber)
        {            
            switch (pNumber)
            {
                default:
                case 0:
                    {
                        string 男, 女;
                        set女子の名前(out 男, out 女);
                        // Both amounts are multiplied by the same factor of 50, so their ratio
                        // equals the ratio of the unscaled values: 3 and 5 are shown as 150 and
                        // 250 yen.
                        int 合計金額倍率 = 50;
                        var list2つ組分数文章題 = GetGen1(40, 160, 1, 2, 9, 5, 15, 25, 75).ToList();
                        IEnumerable<string> @string = new string[] { " " + 男 + "さんの所持金が", "、" + 女 + "さんの所持金が", "のとき2人の所持金の比を答えましょう。" };
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[0].absVal*合計金額倍率,EN単位名.円)
                                ,new 数え方(list2つ組分数文章題[1].absVal*合計金額倍率,EN単位名.円)
                             }
                            , new 数え方(list2つ組分数文章題[3].absVal, EN単位名.None), IE整整比整整, mEN文章題の条件);
                    }
                case 1:
                    {
                        string 男;
                        set男子の名前(out 男);
                        int 合計金額倍率 = 50;
                        Fraction 比率;
                        List<Tuple3元1次方程式> list2つ組分数文章題;
                        // Redraws until every filter passes. A draw is discarded when the ratio's
                        // denominator equals element 0's value, or when its numerator is exactly
                        // one more than its denominator. It is accepted only when element 1's
                        // numerator is odd, so an even numerator loops again.
                        while (true)
                        {
                            list2つ組分数文章題 = GetGen1(20, 64, 1, 2, 19, 5, 20, 15, 89).ToList();
                            比率 = list2つ組分数文章題[0].abs係数A / list2つ組分数文章題[0].absVal;
                            if (比率.Get分母 == list2つ組分数文章題[0].absVal) continue;
                            if (比率.Get分子 - 比率.Get分母 == 1) continue;
                            if ((list2つ組分数文章題[1].absVal.Get分子) % 2 != 0) break;
                        }
                        IEnumerable<string> @string = new string[] { " " + 男 + "君は家から駅に、お父さんは駅から家に向かって歩き始めました。" + 男 + "君が", "、お父さんが", "歩いたところで2人は出会いました。2人が歩いた道のりの比を答えましょう。" };
                        // Both distances are numerators multiplied by 50 metres, so a numerator of
                        // 7 is shown as 350 m.
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[0].absVal.Get分子*50,EN単位名.Meter)
                                ,new 数え方(list2つ組分数文章題[1].absVal.Get分子*50,EN単位名.Meter)
                             }
                            , new 数え方(list2つ組分数文章題[3].absVal, EN単位名.None), IE小小比小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string 男, 女;
                        // The two words from setランダムな名前 are placed before the suffix い in the
                        // text, where they describe the two paints.
                        setランダムな名前(getRandom色, out 男, out 女);
                        List<Tuple3元1次方程式> list2つ組分数文章題;
                        while (true)
                        {
                            // Numerators divisible by 10 are redrawn. The amounts below are then
                            // passed to 数え方 with 10 as a second argument and shown in litres.
                            list2つ組分数文章題 = GetGen1(20, 80, 1, 2, 19, 5, 20, 15, 89).ToList();
                            if (list2つ組分数文章題[0].absVal.Get分子 % 10 == 0) continue;

                            break;
                        }
                        IEnumerable<string> @string = new string[] { " " + 男 + "いペンキ", "と" + 女 + "いペンキ", "を混ぜました。" + 男 + "いペンキと" + 女 + "いペンキの比を答えましょう。" };
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[0].absVal.Get分子,10,EN単位名.Liters)
                                ,new 数え方(list2つ組分数文章題[1].absVal.Get分子,10,EN単位名.Liters)
                            }
                            , new 数え方(list2つ組分数文章題[3].absVal, EN単位名.None), IE小小比小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        List<Tuple3元1次方程式> list2つ組分数文章題;
                        while (true)
                        {
                            // This draw passes 10 as its third argument where the other variants
                            // pass 1. A draw is rejected when element 0's coefficient numerator is
                            // a multiple of 100, or when element 0's numerator leaves any
                            // remainder when divided by 10.
                            list2つ組分数文章題 = GetGen1(20, 48, 10, 2, 9, 5, 15, 15, 85).ToList();
                            if (list2つ組分数文章題[0].abs係数A.Get分子 % 100 == 0) continue;
                            if (0 < list2つ組分数文章題[0].absVal.Get分子 % 10) continue;

                            break;
                        }



                        IEnumerable<string> @string = new string[] { " ひもＡの長さは", "で、ひもＢの長さは", "です。2本のひもの長さの比を求めましょう" };
                        // Both lengths are passed to 数え方 with 100 as a second argument and shown
                        // in metres. The answer again comes from element 3.
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[0].absVal.Get分子,100,EN単位名.Meter)
                                ,new 数え方(list2つ組分数文章題[1].absVal.Get分子,100,EN単位名.Meter)
                             }
                            , new 数え方(list2つ組分数文章題[3].absVal, EN単位名.None), IE整整比整整, mEN文章題の条件);
                    }
            }
        }



        /// <summary>
        /// Next(4) yields 0 to 3, one index for each variant, so this overload never relies on the
        /// default label.
        /// </summary>
        Question文章題 get比6年の練習_比1() => get比6年の練習_比1(_random.Next(4));

        Question文章題 get比6年の練習_比2(int pNumber)
        {
            switch (pNumber)
            {
                default:
                case 0:
                    {
                        Fraction 比率;
                        List<Tuple3元1次方程式> list2つ組分数文章題;
                        // 比率 is recomputed from every draw before the filters run, so after break
                        // it belongs to the accepted list and is used directly as the answer.
                        // Element 1's numerator is capped at 9, so the remaining distance, that
                        // numerator times 100 m, is at most 900 m.
                        while (true)
                        {
                            list2つ組分数文章題 = GetGen1(10, 32, 1, 2, 19, 5, 20, 15, 89).ToList();
                            比率 = list2つ組分数文章題[0].abs係数A / list2つ組分数文章題[0].absVal;
                            if (9 < list2つ組分数文章題[1].absVal.Get分子) continue;
                            if (list2つ組分数文章題[0].abs係数A.Get分子 % 10 == 0) continue;
                            if (比率.Get分母 == list2つ組分数文章題[0].absVal) continue;
                            if (比率.Get分子 - 比率.Get分母 == 1) continue;

                            break;
                        }
                        IEnumerable<string> @string = new string[] { " ある兄弟が家から", "離れた公園へ向かい同時に出発しました。兄が公園に着いたとき弟は残り", "のところにいました。兄と弟の進んだ道のりの比を求めましょう。" };
                        // The total distance is element 0's coefficient numerator, passed with 10
                        // as a second argument and shown in kilometres.
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[0].abs係数A.Get分子,10, EN単位名.KiloMeter)
                                ,new 数え方(list2つ組分数文章題[1].absVal.Get分子*100,EN単位名.Meter)
                             }
                            , new 数え方(比率, EN単位名.None), IE小小比小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        IEnumerable<string> @string = new string[] { " ", "の水が入った容器Ａと何も入っていない容器Ｂがあります。容器Ａから容器Ｂに", "の水を移したとき、2つの容器内の水の比を答えましょう。" };
                        // rnd比較対象 is the upper limit for element 1's numerator. The do-while
                        // always draws at least once and repeats while that numerator is above 9,
                        // so at most 9 dL are moved.
                        int rnd比較対象 = 9;
                        List<Tuple3元1次方程式> list2つ組分数文章題2;
                        do
                        {
                            list2つ組分数文章題2 = GetGen1(2, 6, 10, 2, 19, 5, 20, 15, 89).ToList();
                        } while (rnd比較対象 < list2つ組分数文章題2[1].absVal.Get分子);

                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題2[0].abs係数A.Get分子,10, EN単位名.Liters)
                                ,new 数え方(list2つ組分数文章題2[1].absVal.Get分子,EN単位名.DeciLiters)
                             }
                            , new 数え方(list2つ組分数文章題2[3].abs変数X, EN単位名.None), IE小小比小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string 男;
                        set男子の名前(out 男);
                        Fraction 比率;
                        List<Tuple3元1次方程式> list2つ組分数文章題;
                        // Here the ratio only filters draws and is not shown. Besides the two
                        // ratio checks used in case 0, element 0's numerator must be at least 25,
                        // element 1's numerator at most 18, and element 0's coefficient numerator
                        // must not be a multiple of 10.
                        while (true)
                        {
                            list2つ組分数文章題 = GetGen1(38, 62, 1, 2, 15, 5, 18, 55, 95).ToList();
                            比率 = list2つ組分数文章題[0].abs係数A / list2つ組分数文章題[0].absVal;
                            if (list2つ組分数文章題[0].abs係数A.Get分子 % 10 == 0) continue;
                            if (比率.Get分母 == list2つ組分数文章題[0].absVal) continue;
                            if (比率.Get分子 - 比率.Get分母 == 1) continue;
                            if (list2つ組分数文章題[0].absVal.Get分子 < 25) continue;
                            if (18 < list2つ組分数文章題[1].absVal.Get分子) continue;
                            break;
                        }
                        IEnumerable<string> @string = new string[] { " " + 男 + "君と弟が体重を量りました。" + 男 + "君は弟より", "重く、弟の体重は", "です。" + 男 + "君と弟の体重の比を答えましょう。" };
                        // Element 1 is shown first as the weight difference, and element 0 second
                        // as the brother's weight, to match the order of the text fragments. The
                        // answer comes from element 4, not element 3.
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[1].absVal.Get分子,EN単位名.KiloGrams)
                                ,new 数え方(list2つ組分数文章題[0].absVal.Get分子,EN単位名.KiloGrams)
                             }
                            , new 数え方(list2つ組分数文章題[4].absVal, EN単位名.None), IE小小比小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        string 男, 女;
                        set女子の名前(out 男, out 女);
                        // With rnd比較対象 at 1, the loop breaks once the answer's numerator and
                        // denominator differ by anything other than 1. A ratio such as 4:5 is
                        // redrawn, while 3:5 is kept.
                        int rnd比較対象 = 1;
                        List<Tuple3元1次方程式> IE2つ組分数文章題;
                        while (true)
                        {
                            IE2つ組分数文章題 = GetGen1(20, 60, 1, 2, 9, 5, 15, 65, 90).ToList();
                            if (rnd比較対象 != Math.Abs(IE2つ組分数文章題[4].absVal.Get分母 - IE2つ組分数文章題[4].absVal.Get分子)) break;
                        }
                        IEnumerable<string> @string = new string[] { " " + 男 + "さんは" + 女 + "さんより", "多い", "のカードを持っています。" + 男 + "さんと" + 女 + "さんの持っているカードの比を答えましょう。" };
                        // The first value, from element 1, is the number of extra cards. The
                        // second, element 0's coefficient numerator, is the count for the second
                        // person.
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(IE2つ組分数文章題[1].absVal,EN単位名.枚)
                                ,new 数え方(IE2つ組分数文章題[0].abs係数A.Get分子,EN単位名.枚)
                             }
                            , new 数え方(IE2つ組分数文章題[4].absVal, EN単位名.None), IE整整比整整, mEN文章題の条件);
                    }
            }
        }
        Question文章題 get比6年の練習_比2() => get比6年の練習_比2(_random.Next(4));

        /// <summary>
        /// Each variant gives a total and a ratio and asks for one part. The total comes from
        /// element 0's coefficient, the ratio from element 3, and the expected part from element
        /// 0's value.
        /// </summary>
        Question文章題 get比6年の練習_双方の比(int pNumber)
        {
            switch (pNumber)
            {
                default:
                case 0:
                    {
                        string ka, hi;
                        // setランダムな名前 with getRandom池の中 fills ka and hi with the two creature names
                        // used throughout the text.
                        setランダムな名前(getRandom池の中, out ka, out hi);
                        var list2つ組分数文章題 = GetGen1(32, 120, 1, 2, 9, 4, 15, 11, 65).ToList();
                        IEnumerable<string> @string = new string[] { " 池の中に" + ka + "と" + hi + "が合わせて","います。" + ka + "と" + hi + "の比は", "です。" + ka + "は何匹いますか。" };
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[0].abs係数A,EN単位名.匹)
                                ,new 数え方(list2つ組分数文章題[3].absVal, EN単位名.None)
                            }
                            , string.Format("{0}匹  ", list2つ組分数文章題[0].absVal), IE小比小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string pan, an;
                        setランダムな名前(getRandomパン個, out pan, out an);
                        var list2つ組分数文章題 = GetGen1(18, 80, 1, 2, 9, 5, 15, 11, 55).ToList();
                        IEnumerable<string> @string = new string[] { " " + pan + "と" + an +  "が合わせて", "あります。" + pan + "と" + an + "の比は", "です。" + pan + "は何個ありますか。" };
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[0].abs係数A,EN単位名.個)
                                ,new 数え方(list2つ組分数文章題[3].absVal, EN単位名.None)
                            }
                            , string.Format("{0}個  ", list2つ組分数文章題[0].absVal), IE小比小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        var list2つ組分数文章題 = GetGen1(18, 80, 1, 2, 9, 5, 15, 11, 55).ToList();
                        IEnumerable<string> @string = new string[] { " リンゴジュースとミカンジュースが合わせて", "売れました。売れたリンゴジュースとミカンジュースの比は", "でした。リンゴジュースは何本売れましたか。" };
                        return new Question文章題(@string
                            , new I単位Fraction[] { new 数え方( list2つ組分数文章題[0].abs係数A,EN単位名.本), new 数え方(list2つ組分数文章題[3].absVal, EN単位名.None) }
                            , new 数え方(list2つ組分数文章題[0].absVal, EN単位名.本), IE小比小小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        string 男, 女;
                        int 合計金額倍率 = 50;
                        set女子の名前(out 男, out 女);
                        var list2つ組分数文章題 = GetGen1(18, 80, 1, 2, 9, 5, 15, 11, 55).ToList();
                        IEnumerable<string> @string = new string[] { " " + 男 + "さんと" + 女 + "さんの所持金の比は ", "です。2人の所持金を合わせると", "になります。" + 男 + "さんの所持金はいくらですか" };
                        // Unlike cases 0 to 2, the ratio is shown before the total, so the value
                        // array is reversed and a different layout constant is passed.
                        return new Question文章題(@string
                            , new I単位Fraction[] {
                                new 数え方(list2つ組分数文章題[3].absVal,EN単位名.None)
                                ,new 数え方(list2つ組分数文章題[0].abs係数A*合計金額倍率,EN単位名.円)
                             }
                            , new 数え方(list2つ組分数文章題[0].absVal * 合計金額倍率, EN単位名.円), IE比小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Next(4) covers the four variants 0 to 3.
        /// </summary>
        Question文章題 get比6年の練習_双方の比() => get比6年の練習_双方の比(_random.Next(4));
        #endregion
    }
}
