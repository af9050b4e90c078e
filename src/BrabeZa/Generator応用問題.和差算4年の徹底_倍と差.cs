/*
 * Generates randomized Japanese sum-and-difference word problems and returns each as a Question文章題
 * holding text fragments, the numbers that fill the gaps between them, and an answer string. The
 * 倍と差 methods draw a three-number tuple from createTuple3数の和差By倍, retrying until its limits are
 * met. They then add or subtract two random extras on the tuple's iA and iB while iC stays the
 * base quantity, so the stated total and the answer are built from the same numbers. Two iterators
 * each yield up to 10000 questions, taking an index from a RandomTable and passing it to vl or vn,
 * which dispatch to the generators. All per-question randomness comes from the shared _random
 * field.
 */
namespace BrabeZa
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using 単位系;

    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region メソッド

        /// <summary>
        /// Picks one of three stories with equal chance: money, coins or marbles. In each, the
        /// answer adds one extra to iA and another to iB, and the stated total adds both extras to
        /// i和ABC, so the total in the text and the answer move by the same two amounts.
        /// </summary>
        private Question文章題 get和差算4年の徹底_差と割合3数_倍と差1()
        {
            switch(_random.Next(3))
            {
                case 0:
                    {
                        string strA;
                        string strB;
                        string strC;

                        // Three boys' names come back through out parameters. strB is the person
                        // the other two are compared with, and his amount in the answer is
                        // tuple3.iC.
                        set男子の名前(out strA, out strB, out strC);

                        Tuple3数の和差 tuple3;
                        // Redraws the tuple until get倍Cの合計 is at most 10 and i和ABC is at most
                        // 4500. This case passes 100 as the third argument and allows a larger
                        // total than the coin and marble cases, which pass 1 and cap the sum at 90
                        // or 80.
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(4, 10, 100, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 4500 < tuple3.i和ABC);

                        // Integer division sets the bound for both extras, e.g. iC = 1200 gives
                        // 24; Assist.Next receives that bound together with 3 and 50.
                        var iTotal50 = tuple3.iC / 50;
                        var iMinus = Assist.Next(_random, 3, iTotal50, 50);
                        var iPlus = Assist.Next(_random, 3, iTotal50, 50);

                        // The five values of aFraction問題文 are listed in the order their gaps
                        // appear between these six fragments: total, multiple and extra for strA,
                        // multiple and extra for strC.
                        string[] strQue =
                        {
                            " " + strA + "," + strB + "君," + strC + "君の所持金を合わせると",
                            "でした。" + strA + "君は" + strB + "君の",
                            "より",
                            "多く持っています。" + strC + "君は" + strB + "君の",
                            "より",
                            "多く持っています。3人はそれぞれいくら持っていましたか。",
                        };
                        // The stated total is i和ABC plus both extras, because the answer gives
                        // strA iA + iMinus and strC iB + iPlus while strB keeps iC. For example,
                        // i和ABC 3000 with iMinus 150 and iPlus 200 gives a stated total of 3350.
                        // Note that strC takes iB, not iC.
                        var aFraction問題文 = new I単位Fraction[]
                                        {
                                            new 単位系.数え方(tuple3.i和ABC + iMinus + iPlus, EN単位名.円),
                                            new 単位系.数え方(tuple3.get倍AC, EN単位名.倍),
                                            new 単位系.数え方(iMinus, EN単位名.円),
                                            new 単位系.数え方(tuple3.get倍BC, EN単位名.倍),
                                            new 単位系.数え方(iPlus, EN単位名.円)
                                        };

                        return new Question文章題(
                                     strQue,
                                     aFraction問題文,
                                     string.Format("{0}君{1}円 ,{2}君{3}円 ,{4}君{5}円",
                                                     strA, tuple3.iA + iMinus, strB, tuple3.iC, strC, tuple3.iB + iPlus),
                                     IE小小小小小小,
                                     mEN文章題の条件
                                     );
                    }
                case 1:
                    {
                        // Coin version: the 100-yen count is tuple3.iC, the base both other counts
                        // are compared with, and the tuple sum is capped at 90 before the extras
                        // are added.
                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(4, 14, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 90 < tuple3.i和ABC);

                        // Random.Next(2, iC) returns a value from 2 to iC − 1 because the upper
                        // bound is excluded, so each extra stays below the base count; e.g. iC = 6
                        // allows 2 through 5.
                        var iMinus = _random.Next(2, tuple3.iC);
                        var iPlus = _random.Next(2, tuple3.iC);

                        var 倍BC = tuple3.get倍BC;
                        var 倍AC = tuple3.get倍AC;

                        string[] strQue =
                        {
                            " 貯金箱の中に100円玉,10円玉,1円玉が合わせて",
                            "入っていました。10円玉は100円玉の",
                            "より",
                            "多く、1円玉は100円玉の",
                            "より",
                            "多く入っていました。貯金箱の中に3種類の硬貨は何枚ずつ入っていましたか。",
                        };

                        // Values follow the gaps in strQue: total coins, then the multiple and
                        // extra for 10-yen coins, then the multiple and extra for 1-yen coins.
                        var aFraction問題文 = new I単位Fraction[]
                                        {
                                        new 単位系.数え方(tuple3.i和ABC + iMinus + iPlus, EN単位名.枚),
                                        new 単位系.数え方(倍AC, EN単位名.倍),
                                        new 単位系.数え方(iMinus, EN単位名.枚),
                                        new 単位系.数え方(倍BC, EN単位名.倍),
                                        new 単位系.数え方(iPlus, EN単位名.枚),
                                        };

                        // The answer gives 100-yen as iC, 10-yen as iA + iMinus and 1-yen as iB +
                        // iPlus, the same extras that were added to the stated total.
                        return new Question文章題(
                                     strQue,
                                     aFraction問題文,
                                     string.Format("100円玉{0}枚 ,10円玉{1}枚 ,1円玉{2}枚", tuple3.iC, tuple3.iA + iMinus, tuple3.iB + iPlus),
                                     IE小小小小小小,
                                     mEN文章題の条件
                                 );
                    }
                case 2:
                default:
                    {
                        string strA;
                        string strB;
                        string strC;

                        set男子の名前(out strA, out strB, out strC);

                        // Marble version: the tuple sum is capped at 80, and strB's share is the
                        // base iC.
                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(4, 14, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 80 < tuple3.i和ABC);

                        var 倍BC = tuple3.get倍BC;
                        var 倍AC = tuple3.get倍AC;

                        int iShort;
                        int iIncrease;

                        // Redraws both extras until the grand total is divisible by 3. For
                        // example, i和ABC 40 with 3 and 5 gives 48 and is kept, while 3 and 4 gives
                        // 47 and is redrawn. Both values are added to the total and to the
                        // answers, which is why the text calls each one more (多く).
                        do
                        {
                            //この問題は、3つの和が3の倍数にならないといけない。

                            iShort = _random.Next(2, tuple3.iC);
                            iIncrease = _random.Next(2, tuple3.iC);
                        } while ((tuple3.i和ABC + iShort + iIncrease) % 3 > 0);


                        string[] strQue =
                        {
                            " 3人の男の子で",
                            "のビー玉を分けた後、それを取り合う遊びをしました。" + strA + "君は" + strB + "君の",
                            "より",
                            "多く取り、" + strC + "君は" + strB + "君の",
                            "より",
                            "多く取りました。3人はそれぞれ何個のビー玉を取りましたか。",
                        };

                        // The first value is the same grand total the loop above forced to a
                        // multiple of 3.
                        var aFraction問題文 = new I単位Fraction[]
                                        {
                                        new 単位系.数え方(tuple3.i和ABC + iShort + iIncrease, EN単位名.個),
                                        new 単位系.数え方(倍AC, EN単位名.倍),
                                        new 単位系.数え方(iShort, EN単位名.個),
                                        new 単位系.数え方(倍BC, EN単位名.倍),
                                        new 単位系.数え方(iIncrease, EN単位名.個),
                                        };

                        // strA gets iA + iShort, strB the base iC, and strC iB + iIncrease.
                        return new Question文章題(
                                        strQue,
                                        aFraction問題文,
                                        string.Format("{0}君{1}個 ,{2}君{3}個 ,{4}君{5}個",
                                                        strA, tuple3.iA + iShort, strB, tuple3.iC, strC, tuple3.iB + iIncrease),
                                        IE小小小小小小,
                                        mEN文章題の条件
                                    );
                    }
            }
        }
        /// <summary>
        /// Mirrors 倍と差1 with "fewer than" stories: the two extras are subtracted from iA and iB in
        /// the answer and from i和ABC in the stated total, with iC again the base. Girls' marbles,
        /// flowers and fish are chosen with equal chance.
        /// </summary>
        private Question文章題 get和差算4年の徹底_差と割合3数_倍と差2()
        {
            switch(_random.Next(3))
            {
                case 0:
                    {
                        string strA;
                        string strB;
                        string strC;

                        set女子の名前(out strA, out strB, out strC);

                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(4, 14, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 80 < tuple3.i和ABC);

                        // Here Assist.Next is called with 2, iC and 1, whereas the other two cases
                        // in this method use Random.Next(2, iC) directly.
                        var iShort = Assist.Next(_random, 2, tuple3.iC, 1);
                        var iIncrease = Assist.Next(_random, 2, tuple3.iC, 1);

                        // In this text the total comes last, so it is the fifth value of
                        // aFraction問題文 rather than the first.
                        string[] strQue =
                        {
                            " " + strA + "さんのおはじきは "+ strB + "さんの" ,
                            "よりも",
                            "少なく、" + strC + "さんのおはじきは "+ strB + "さんの",
                            "よりも",
                            "少ないです。3人の女の子のおはじきを合わせると" ,
                            "でした。3人はそれぞれ何個のおはじきを持っていますか。",
                        };
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(tuple3.get倍AC, EN単位名.倍),
                                            new 単位系.数え方(iShort, EN単位名.個),
                                            new 単位系.数え方(tuple3.get倍BC, EN単位名.倍),
                                            new 単位系.数え方(iIncrease , EN単位名.個),
                                            new 単位系.数え方(tuple3.i和ABC - iShort - iIncrease, EN単位名.個)
                                        };

                        // strA gets iA − iShort, strB the base iC, and strC iB − iIncrease.
                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}さん{1}個 ,{2}さん{3}個 ,{4}さん{5}個",
                                                            strA, tuple3.iA - iShort, strB, tuple3.iC, strC, tuple3.iB - iIncrease),
                                         IE小小小小小小,
                                         mEN文章題の条件
                                         );
                    }
                case 1:
                    {
                        // Flower version: the tuple sum is capped at 50, and white flowers are the
                        // base iC.
                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(4, 14, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 50 < tuple3.i和ABC);

                        var iShort = _random.Next(2, tuple3.iC);
                        var iIncrease = _random.Next(2, tuple3.iC);

                        string[] strQue =
                        {
                            " 花だんに赤,青,白の花が合わせて",
                            "咲きました。赤い花は白い花の",
                            "より",
                            "少なく、青い花は白い花の",
                            "より",
                            "少ないです。赤,青,白の花はそれぞれ何本ですか。",
                        };

                        var aFraction問題文 = new I単位Fraction[] {
                                        new 単位系.数え方(tuple3.i和ABC - iShort - iIncrease, EN単位名.本),
                                        new 単位系.数え方(tuple3.get倍AC, EN単位名.倍),
                                        new 単位系.数え方(iShort, EN単位名.本),
                                        new 単位系.数え方(tuple3.get倍BC, EN単位名.倍),
                                        new 単位系.数え方(iIncrease, EN単位名.本),
                                        };

                        // The answer lists red, blue and white in that order, so the base iC
                        // appears last.
                        return new Question文章題(
                                     strQue,
                                     aFraction問題文,
                                     string.Format("赤{0}本 ,青{1}本 ,白{2}本", tuple3.iA - iShort, tuple3.iB - iIncrease, tuple3.iC),
                                     IE小小小小小小,
                                     mEN文章題の条件
                                     );
                    }
                case 2:
                default:
                    {
                        string strA;
                        // Only one boy's name is needed; the father and brother are fixed words.
                        // The boy is the base: his catch is iC, the father's iA − iShort and the
                        // brother's iB − iIncrease, and the answer string follows that order.
                        set男子の名前(out strA);

                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(4, 14, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 50 < tuple3.i和ABC);

                        var iShort = _random.Next(2, tuple3.iC);
                        var iIncrease = _random.Next(2, tuple3.iC);

                        string[] strQue =
                        {
                            " " + strA + "君とお父さんとお兄さんは3人で",
                            "の魚を釣りました。お父さんの釣った魚は、" + strA + "君の",
                            "より",
                            "少なく、お兄さんの釣った魚は" + strA + "君の",
                            "より",
                            "少ないです。3人はそれぞれ何匹の魚を釣りましたか。",
                        };

                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(tuple3.i和ABC - iShort - iIncrease, EN単位名.匹),
                                            new 単位系.数え方(tuple3.get倍AC, EN単位名.倍),
                                            new 単位系.数え方(iShort, EN単位名.匹),
                                            new 単位系.数え方(tuple3.get倍BC, EN単位名.倍),
                                            new 単位系.数え方(iIncrease, EN単位名.匹) };

                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                                string.Format("{0}君{1}匹 ,お父さん{2}匹 ,お兄さん{3}匹",
                                                               strA, tuple3.iC, tuple3.iA - iShort, tuple3.iB - iIncrease),
                                         IE小小小小小小,
                                         mEN文章題の条件
                                         );
                    }
            }
        }
        /// <summary>
        /// Three stories where one comparison is "more than" and the other "less than", so one
        /// extra is added and the other subtracted. In each, the two extras are redrawn until they
        /// differ.
        /// </summary>
        private Question文章題 get和差算4年の徹底_差と割合3数_倍と差3()
        {
            switch(_random.Next(3))
            {
                case 0:
                    {
                        string strA;
                        string strB;
                        string strC;
                        set男子の名前(out strA, out strB, out strC);

                        // The tuple sum is capped at 90, and the 100-yen count is the base iC.
                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(4, 14, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 90 < tuple3.i和ABC);

                        int iIncrease;
                        int iShort;
                        // Redraws until iIncrease and iShort differ, so the text never shows the
                        // same difference twice; both stay in 2 to iC − 1.
                        do
                        {
                            iIncrease = _random.Next(2, tuple3.iC);
                            iShort = _random.Next(2, tuple3.iC);
                        } while (iIncrease == iShort);

                        // Unlike the other coin story, this text asks for the total money rather
                        // than the coin counts.
                        string[] strQue =
                        {
                            " 100円玉,10円玉,1円玉が合わせて",
                            "あります。10円玉は100円玉の",
                            "より",
                            "多く、1円玉は100円玉の",
                            "より",
                            "少ないです。すべての硬貨を合計した金額はいくらですか。",
                        };
                        // The coin count is i和ABC + iIncrease − iShort, because 10-yen coins are
                        // iIncrease more than their multiple of the 100-yen count and 1-yen coins
                        // are iShort fewer.
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(tuple3.i和ABC + iIncrease - iShort, EN単位名.枚),
                                            new 単位系.数え方(tuple3.get倍AC, EN単位名.倍),
                                            new 単位系.数え方(iIncrease, EN単位名.枚),
                                            new 単位系.数え方(tuple3.get倍BC, EN単位名.倍),
                                            new 単位系.数え方(iShort, EN単位名.枚) };

                        // The money works out to 100·iC + 10·(iA + iIncrease) + (iB − iShort). For
                        // example, iC 5, iA 10, iB 15, iIncrease 3 and iShort 2 give 500 + 130 +
                        // 13 = 643 yen.
                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}円", tuple3.iC * 100 + (tuple3.iA + iIncrease) * 10 + tuple3.iB - iShort),
                                         IE小小小小小小,
                                         mEN文章題の条件);
                    }
                case 1:
                    {
                        string strA;
                        string strB;
                        // Two girls cut pieces from one string, and the piece left over is the
                        // base iC. This case and the next pass 7 and 12 as the first two tuple
                        // arguments instead of 4 and 14.
                        set女子の名前(out strA, out strB);

                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(7, 12, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 90 < tuple3.i和ABC);
                        int iIncrease;
                        int iShort;
                        do
                        {

                            iIncrease = _random.Next(2, tuple3.iC);
                            iShort = _random.Next(2, tuple3.iC);
                        } while (iIncrease == iShort);

                        // The total length is written straight into the first fragment through
                        // 単位拡張.GetI単位付き文字列, so aFraction問題文 carries only four comparison values.
                        // strA's piece is iA − iIncrease (shorter) and strB's is iB + iShort
                        // (longer), which is why the string is i和ABC − iIncrease + iShort long.
                        string[] strQue =
                        {
                            " " + (単位拡張.GetI単位付き文字列(new CentiMeter(tuple3.i和ABC - iIncrease + iShort)))+"のひもがあります。これを"+strA+"さんと"+strB+ "さんが何cmかずつ切り取りました。"+strA+"さんのひもは 残ったひもの",
                            "より",
                            "短く、"+ strB + "さんのひもは 残ったひもの",
                            "より",
                            "長いです。2人が切り取ったひもはそれぞれ何cmですか。",
                        };
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(tuple3.get倍AC, EN単位名.倍),
                                            new 単位系.数え方(iIncrease, EN単位名.CentiMeter),
                                            new 単位系.数え方(tuple3.get倍BC, EN単位名.倍),
                                            new 単位系.数え方(iShort, EN単位名.CentiMeter) };

                        // Only the two cut pieces are answered; the leftover iC is not part of the
                        // answer.
                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}さん{1}cm ,{2}さん{3}cm", strA, tuple3.iA - iIncrease, strB, tuple3.iB + iShort),
                                         IE小小小小小小,
                                         mEN文章題の条件);
                    }
                case 2:
                default:
                    {
                        string strA;
                        string strB;
                        string strC;
                        // Three boys share one string with strC as the base iC; strA's piece is iA
                        // + iLeast (longer) and strB's is iB − iShort (shorter).
                        set男子の名前(out strA, out strB, out strC);

                        Tuple3数の和差 tuple3;
                        do
                        {
                            //差が倍の3数のタプルを作る。
                            tuple3 = createTuple3数の和差By倍(7, 12, 1, 2, 7, _random.Next(2) == 0 ? ABCの状態.C大 : ABCの状態.C小);
                        } while (10 < tuple3.get倍Cの合計 || 90 < tuple3.i和ABC);

                        int iLeast;
                        int iShort;
                        do
                        {
                            iLeast = _random.Next(2, tuple3.iC);
                            iShort = _random.Next(2, tuple3.iC);
                        } while (iLeast == iShort);

                        // The embedded length is i和ABC + iLeast − iShort; e.g. i和ABC 60, iLeast 4
                        // and iShort 3 give 61 cm.
                        string[] strQue =
                        {
                            " " + (単位拡張.GetI単位付き文字列(new CentiMeter(tuple3.i和ABC + iLeast - iShort)))+"のひもを"+strA+"君,"+strB+"君,"+strC+"君の3人で適当に切って分けました。"+strA+"君のひもは " + strC + "君の" ,
                            "より" ,
                            "長く、"+ strB + "君のひもは" + strC + "君の" ,
                            "より",
                            "短くなりました。3人のひもの長さはそれぞれ何cmですか。",
                        };
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(tuple3.get倍AC, EN単位名.倍),
                                            new 単位系.数え方(iLeast, EN単位名.CentiMeter),
                                            new 単位系.数え方(tuple3.get倍BC, EN単位名.倍),
                                            new 単位系.数え方(iShort, EN単位名.CentiMeter) };

                        // The answer lists all three lengths, with strC given the base iC.
                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}君{1}cm,{2}君{3}cm,{4}君{5}cm", strA, tuple3.iA + iLeast, strB, tuple3.iB - iShort, strC, tuple3.iC),
                                         IE小小小小小小,
                                         mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Lazily yields up to 10000 questions. Because this is an iterator, the RandomTable over 0
        /// to 4 is built only when enumeration starts, and each index it returns selects a question
        /// group in vl.
        /// </summary>
        private IEnumerable<Question文章題> get和差算4年_割合2数と基準3数の応用Enumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 5));
            for(int _count = 0, _max = 10000; _count < _max; _count++)
            {
                yield return vl(pNumber: _rndTable.Next());
            }
        }
        /// <summary>
        /// Maps a group index to a generator. Indices 1 to 4 choose with _random among two, three,
        /// four and three generators respectively, each with equal chance; 0 and any other value
        /// fall to the basic enumerator.
        /// </summary>
        private Question文章題 vl(int pNumber)
        {
            switch(pNumber)
            {
                case 1: { switch(_random.Next(2)) { case 0: return get和差算4年の徹底_差と割合2数1(); case 1: default: return get和差算4年の徹底_差と割合2数2(); } }
                case 2: { switch(_random.Next(3)) { case 0: return get和差算4年の徹底_差と割合2数3(); case 1: return get和差算4年の徹底_差と割合2数4(); case 2: default: return get和差算4年の徹底_差と割合2数5(); } }
                case 3: { switch(_random.Next(4)) { case 0: return get和差算4年の徹底_差と割合3数_和と倍(); case 1: return get和差算4年の徹底_差と割合3数_和と倍倍(); case 2: return get和差算4年の徹底_差と割合3数_差と倍1(); case 3: default: return get和差算4年の徹底_差と割合3数_差と倍2(); } }
                case 4: { switch(_random.Next(3)) { case 0: return get和差算4年の徹底_差と割合3数_倍と差1(); case 1: return get和差算4年の徹底_差と割合3数_倍と差2(); case 2: default: return get和差算4年の徹底_差と割合3数_倍と差3(); } }
                case 0:
                // Only the first question of a freshly created get和差算4年の基本Enumerator is used.
                // Enumerable.First throws InvalidOperationException if that sequence is empty.
                default: return Enumerable
                                .First(get和差算4年の基本Enumerator());
            }
        }

        /// <summary>
        /// Same pattern as the enumerator above, but over the 19 indices 0 to 18, each passed to
        /// vn.
        /// </summary>
        private IEnumerable<Question文章題> Create和差算のEnumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 19));
            for(int _count = 0, _max = 10000; _count < _max; _count++)
            {
                yield return vn(_rndTable.Next());
            }
        }
        /// <summary>
        /// Indices are grouped into ranges and shifted to each generator's own case numbers. 0–3
        /// pass unchanged, 4–8 become 0–4, 9–12 and 13–16 become 0–3, and 17 and 18 become 0 and 1;
        /// e.g. 11 calls 差ab_差bc_和ca(2).
        /// </summary>
        private Question文章題 vn(int pNumber)
        {
            switch(pNumber)
            {
                case 0:
                case 1:
                case 2:
                case 3: return get和差算5年の基本_個数の取り違え1(pNumber);
                case 4:
                case 5:
                case 6:
                case 7:
                case 8: return get和差算5年の基本_和ab_和bc_和ca(pNumber - 4);
                case 9:
                case 10:
                case 11:
                case 12: return get和差算5年の基本_差ab_差bc_和ca(pNumber - 9);
                case 13:
                case 14:
                case 15:
                case 16: return get和差算5年の基本_差ab_差bc_和ca改(pNumber - 13);
                case 17:
                // default also covers 18, giving case 1 there. Any larger value would pass 2 or
                // more, but the table in Create和差算のEnumerator yields only 0 to 18.
                default: return get差分算5年の基本_差が一定(pNumber - 17);
            }
        }

        /// <summary>
        /// Builds swapped-count problems from the list returned by CreateTuple文章題面積図系5年_個数の取り違え.
        /// Element 0 supplies the two unit values (i変数X, i変数Y) and counts (i係数A, i係数B), element 2
        /// the combined count, and element 3 the signed difference, which the text states as an
        /// absolute value.
        /// </summary>
        Question文章題 get和差算5年の基本_個数の取り違え1(int pNumber)
        {
            // Only cases 0 and 1 assign strA and strB; the bench cases use no names.
            string strA;
            string strB;

            switch(pNumber)
            {
                case 1:
                    {
                        // Both item names are picked by setランダムな名前 using getRandomパン個.
                        setランダムな名前(getRandomパン個, out strA, out strB);

                        var tup3s = CreateTuple文章題面積図系5年_個数の取り違え(
                            3, 9,
                            8, 15, 10,
                            3, 9,
                            8, 15, 10);

                        var a = tup3s.ToList();

                        // A positive a[3].iVal reads 安く (cheaper), while zero or negative reads
                        // 高く.
                        var str変化 = 0 < a[3].iVal ? "安く" : "高く";

                        string[] strQue =
                        {
                                " お使いを頼まれ" ,
                                "の" + strA + "と",
                                "の" + strB + "を合わせて",
                                "買ったのですが、頼まれた" + strA + "と" + strB + "の数を逆にしたので代金が",
                                str変化 + "なりました。頼まれていたパンの数はそれぞれ何個でしたか。"
                        };
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(a[0].i変数X, EN単位名.円),
                                            new 単位系.数え方(a[0].i変数Y, EN単位名.円),
                                            new 単位系.数え方(a[2].iVal, EN単位名.個),
                                            new 単位系.数え方(a[3].absVal, EN単位名.円) };

                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}{1}個 ,{2}{3}個 ", strA, a[0].i係数A, strB, a[0].i係数B),
                                         IE小小小小小,
                                         mEN文章題の条件
                                        );
                    }
                case 2:
                    {
                        List<Tuple3元1次方程式> tup3s;
                        do
                        {
                            // Redraws until tup3s[1].iVal is at least tup3s[0].iVal, fitting a
                            // story where the swap leaves empty seats; case 3 enforces the
                            // opposite order.
                            tup3s = CreateTuple文章題面積図系5年_個数の取り違え(
                                3, 8,
                                4, 8, 1,
                                3, 8,
                                4, 8, 1).ToList();
                        } while (tup3s[1].iVal < tup3s[0].iVal);
                        string[] strQue =
                        {
                            " " ,
                            "人掛けの長いすと",
                            "人掛けの長いすを合わせて",
                            "きゃく準備すると生徒がちょうど座れる予定でした。しかし、それぞれの長いすの数を逆にして準備したため、空席が",
                            "分できました。いすに座った生徒は何人でしたか。"
                        };
                        // Seat sizes and the bench count carry no unit; only the empty-seat count
                        // carries 人.
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(tup3s[0].i変数X, EN単位名.None),
                                            new 単位系.数え方(tup3s[0].i変数Y, EN単位名.None),
                                            new 単位系.数え方(tup3s[2].iVal, EN単位名.None),
                                            new 単位系.数え方(tup3s[3].absVal, EN単位名.人) };

                        // The answer, the number of students seated, is tup3s[0].iVal.
                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}人 ", tup3s[0].iVal),
                                         IE小小小小小小,
                                         mEN文章題の条件
                                         );
                    }
                case 3:
                    {
                        List<Tuple3元1次方程式> tup3s;
                        do
                        {
                            // Redraws until tup3s[0].iVal is at least tup3s[1].iVal, the reverse
                            // of case 2, so the text can say some students could not sit.
                            tup3s = CreateTuple文章題面積図系5年_個数の取り違え(
                                3, 8,
                                4, 8, 1,
                                3, 8,
                                4, 8, 1).ToList();
                        } while (tup3s[0].iVal < tup3s[1].iVal);

                        string[] strQue =
                        {
                            " " ,
                            "人掛けの長いすと",
                            "人掛けの長いすを合わせて",
                            "きゃく用意すると生徒がちょうど座れる予定でした。しかし、それぞれの長いすの数を逆にして準備したため、",
                            "の生徒が座れませんでした。予定では2種類の長いすをいくつずつ用意するはずでしたか。"
                        };
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(tup3s[0].i変数X, EN単位名.None),
                                            new 単位系.数え方(tup3s[0].i変数Y, EN単位名.None)  ,
                                            new 単位系.数え方(tup3s[2].iVal, EN単位名.None)  ,
                                            new 単位系.数え方(tup3s[3].absVal, EN単位名.人) };

                        // The answer gives the planned benches from element 0: seat size i変数X with
                        // i係数A benches, and seat size i変数Y with i係数B benches.
                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}人掛け{1}きゃく ,{2}人掛け{3}きゃく", tup3s[0].i変数X, tup3s[0].i係数A, tup3s[0].i変数Y, tup3s[0].i係数B),
                                         IE小小小小小,
                                         mEN文章題の条件
                                         );
                    }
                case 0:
                default:
                    {
                        setランダムな名前(getRandom果物個1, out strA, out strB);

                        var tup3s = CreateTuple文章題面積図系5年_個数の取り違え(
                            3, 9,
                            8, 15, 10,
                            3, 9,
                            8, 15, 10);

                        var a = tup3s.ToList();

                        var str変化 = 0 < a[3].iVal ? "安く" : "高く";

                        string[] strQue =
                        {
                                " " +  strA + "は1個",
                                "," + strB + "は1個",
                                "です。合わせて",
                                "買ったのですが、"+ strA+"と" + strB + "の数を予定と逆にしたので代金が予定より",
                                str変化+"なりました。"+strA + "と" + strB + "をそれぞれ何個買いましたか。"
                        };
                        var aFraction問題文 = new I単位Fraction[] {
                                            new 単位系.数え方(a[0].i変数X, EN単位名.円),
                                            new 単位系.数え方(a[0].i変数Y, EN単位名.円),
                                            new 単位系.数え方(a[2].iVal, EN単位名.個),
                                            new 単位系.数え方(a[3].absVal, EN単位名.円) };

                        // Unlike case 1, the answer takes i係数A and i係数B from a[1], not a[0]. This
                        // text asks how many were bought, while case 1 asks how many were
                        // requested.
                        return new Question文章題(
                                         strQue,
                                         aFraction問題文,
                                         string.Format("{0}{1}個 ,{2}{3}個 ", strA, a[1].i係数A, strB, a[1].i係数B),
                                         IE小小小小小,
                                         mEN文章題の条件
                                         );
                    }
            }
        }
        /// <summary>
        /// Chooses pNumber from 0 to 3 with equal chance, which covers all four cases of the
        /// overload above.
        /// </summary>
        Question文章題 get和差算5年の基本_個数の取り違え1() { return get和差算5年の基本_個数の取り違え1(pNumber: _random.Next(4)); }



        #endregion
    }

}
