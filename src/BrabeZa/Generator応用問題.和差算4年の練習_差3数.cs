/*
 * Builds randomized fourth-grade sum-and-difference word problems in Japanese, mostly with three
 * quantities linked by two differences and a total. A scenario number picks a generator method.
 * That method picks one story with _random and gets numbers from createTuple3数の和差By差, whose fields
 * iA, iB, iC, i差AB, i差BC, i差AC and i和ABC it reads. It places the chosen differences and total into
 * the story as unit-tagged quantities and returns a Question文章題 carrying the expected answer. The
 * random source, name pickers and mEN文章題の条件 are instance members shared by every call. A lazy
 * enumerator at the end feeds two-quantity problems from a random table of scenario numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region 　和差算
        #region 和差算４年

        #region 差が３数問題

        #region 続き．ｘｘｘｘ

        /// <summary>
        /// Maps a scenario number to a three-quantity generator. Values 0 to 6 each call the method
        /// named in their case. Any other value, including negatives and 7 or more, falls to
        /// default and produces a get和差算4年の練習_差3数_分配 problem.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数の問題(int pNumber)
        {
            switch (pNumber)
            {
                // Default is written first, but it only catches values that match no case, so
                // cases 0–6 still run their own methods.
                default:
                    return get和差算4年の練習_差3数_分配();
                case 0:
                    return get和差算4年の練習_差3数_状態();
                case 1:
                    return get和差算4年の練習_差3数_同値から増加();
                case 2:
                    return get和差算4年の練習_差3数_同値から減少();
                case 3:
                    return get和差算4年の練習_差3数_同値から増減();
                case 4:
                    return get和差算4年の練習_差3数_増加して同値();
                case 5:
                    return get和差算4年の練習_差3数_減少して同値();
                case 6:
                    return get和差算4年の練習_差3数_増減して同値();
            }
        }

        /// <summary>
        /// Each story states two differences and a total. _random.Next(4) returns 0–3, so the
        /// default label shared with case 0 cannot be reached by itself.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_状態()
        {
            switch (_random.Next(4))
            {
                default:
                case 0:
                    {
                        // The story compares A and B each against C, so only i差AC, i差BC and i和ABC
                        // are shown, and iA, iB and iC appear only in the answer.
                        Tuple3数の和差 t = createTuple3数の和差By差(5, 15, 1, 5, 13, 1, ABCの状態.BAC);

                        // Four fragments leave three gaps, filled in the order of the quantity
                        // array below: the A−C difference, the B−C difference, then the total.
                        // Reordering either list would put a number in the wrong place in the
                        // sentence.
                        IEnumerable<string> exp = new string[] {
                          " Ａ,Ｂ,Ｃの3つの数があります。ＡはＣより"
                        , "大きく、ＢはＣより"
                        , "大きいです。また3つの数の合計は"
                        , "になります。ＡＢＣはそれぞれいくつですか。"
                        , };

                        // EN単位名.None makes the quantities bare numbers. The answer is a formatted
                        // string listing A, B and C rather than a unit value.
                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.None)
                                              ,new 数え方(t.i差BC, EN単位名.None)
                                              ,new 数え方(t.i和ABC, EN単位名.None)}
                        , string.Format("Ａ{0},Ｂ{1},Ｃ{2}"
                                        , t.iA, t.iB, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        // メロンパン maps to A, クリームパン to B and ジャムパン to C, the same order the answer
                        // string uses.
                        Tuple3数の和差 t = createTuple3数の和差By差(5, 15, 1, 3, 11, 1, ABCの状態.ABC);

                        IEnumerable<string> exp = new string[] {
                          "3種類のパンがお店に並んでいます。メロンパンはジャムパンより"
                        , "多く、クリームパンはジャムパンより"
                        , "多いです。また3種類のパンの合計は"
                        , "です。パンはそれぞれいくつありますか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.個)
                                              ,new 数え方(t.i差BC, EN単位名.個)
                                              ,new 数え方(t.i和ABC, EN単位名.個)}
                        , string.Format(" メロンパン{0}個,クリームパン{1}個,ジャムパン{2}個"
                                        , t.iA, t.iB, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        // One boy's name is drawn once and reused in the first and last fragments,
                        // so both refer to the same child.
                        string d = getRandom名前男子.Next();

                        Tuple3数の和差 t = createTuple3数の和差By差(3, 8, 1, 2, 8, 1, ABCの状態.ABC);

                        IEnumerable<string> exp = new string[] {
                          " " + d + "君の貯金箱には100円玉,50円玉,10円玉が合計で"
                        , "入っています。100円玉は50円玉より"
                        , "多く、50円玉は10円玉より"
                        , "多く入っています。" + d + "君の貯金はいくらですか。"
                        , };

                        // This story gives the total coin count first, so the total leads the
                        // quantity array. The answer is money rather than counts: with iA=6, iB=4,
                        // iC=2 coins it is 6×100 + 4×50 + 2×10 = 820 円.
                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i和ABC, EN単位名.枚)
                                              ,new 数え方(t.i差AB, EN単位名.枚)
                                              ,new 数え方(t.i差BC, EN単位名.枚)}
                        , new 数え方(t.iA * 100 + t.iB * 50 + t.iC * 10, EN単位名.円)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        // Here アメ (A) is compared with both チョコ (B) and ラムネ (C), so i差AB and i差AC
                        // are used and i差BC is never shown.
                        Tuple3数の和差 t = createTuple3数の和差By差(5, 15, 1, 3, 11, 1, ABCの状態.ACB);

                        IEnumerable<string> exp = new string[] {
                          " アメ・チョコ・ラムネが合わせて"
                        , "あります。アメは、チョコより"
                        , "多く、またラムネより"
                        , "多いです。3種類のお菓子はそれぞれいくつありますか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i和ABC, EN単位名.個)
                                              ,new 数え方(t.i差AB, EN単位名.個)
                                              ,new 数え方(t.i差AC, EN単位名.個)}
                        , string.Format("アメ{0}個,チョコ{1}個,ラムネ{2}個"
                                        , t.iA, t.iB, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Each story starts from three equal amounts and then adds to some of them. The student
        /// works back from the new total.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_同値から増加()
        {
            switch (_random.Next(3))
            {
                default:
                case 0:
                    {
                        // The 10円玉 count stays at the shared starting count C. The 100円玉 and 50円玉
                        // counts exceed it by i差AC and i差BC.
                        Tuple3数の和差 t = createTuple3数の和差By差(8, 18, 1, 2, 8, 1, ABCの状態.BAC);

                        IEnumerable<string> exp = new string[] {
                          " 貯金箱に100円玉,50円玉,10円玉が同じ枚数ずつ入っています。そこへ100円玉を"
                        , "、50円玉を"
                        , "入れると中の硬貨の枚数が"
                        , "になりました。貯金箱にはいくら入っていますか。"
                        , };

                        // The answer is the total money iA·100 + iB·50 + iC·10. For example, 9, 7
                        // and 4 coins give 900 + 350 + 40 = 1290 円.
                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.枚)
                                              ,new 数え方(t.i差BC, EN単位名.枚)
                                              ,new 数え方(t.i和ABC, EN単位名.枚)}
                        , new 数え方(t.iA * 100 + t.iB * 50 + t.iC * 10, EN単位名.円)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        // set男子の名前 fills three names through out parameters. any2 adds first and
                        // any1 adds a further amount on top, so the text reads i差BC before i差AB.
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        Tuple3数の和差 t = createTuple3数の和差By差(5, 15, 100, 3, 11, 100, ABCの状態.ABC);

                        IEnumerable<string> exp = new string[] {
                          " " + any1 + "君," + any2 + "君," + any3
                        + "君の貯金はちょうど同じ額でした。今日、" + any2 + "君が"
                        , "、" + any1 + "君がそれより"
                        , "多く貯金したところ3人の貯金の合計が"
                        , "になりました。" + any1 + "君の貯金はいくらですか。"
                        , };

                        // The answer is iA alone, the amount of any1, which is the child the last
                        // fragment asks about.
                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差BC, EN単位名.円)
                                              ,new 数え方(t.i差AB, EN単位名.円)
                                              ,new 数え方(t.i和ABC, EN単位名.円)}
                        , new 数え方(t.iA, EN単位名.円)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        // B scores i差AB more than A, who scores nothing, and C scores i差BC less
                        // than B. The answer is B's current score iB.
                        Tuple3数の和差 t = createTuple3数の和差By差(10, 21, 10, 3, 13, 10, ABCの状態.BCA);

                        IEnumerable<string> exp = new string[] {
                          " Ａ,Ｂ,Ｃの3人でゲームをしていると全員が同じ得点で並びました。次のゲームではＢが"
                        , "取り、Ｃはそれより"
                        , "少なく、Ａは無得点でした。3人の得点の合計は"
                        , "です。現在のＢの得点は何点ですか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AB, EN単位名.点)
                                              ,new 数え方(t.i差BC, EN単位名.点)
                                              ,new 数え方(t.i和ABC, EN単位名.点)}
                        , new 数え方(t.iB, EN単位名.点)
                        , IE小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Each story starts from three equal amounts and then reduces some of them, then gives the
        /// new total.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_同値から減少()
        {
            switch (_random.Next(3))
            {
                default:
                case 0:
                    {
                        // C spends i差BC on a book and A spends i差AC less than that, while B keeps
                        // the starting amount. The answer is A's remainder iA.
                        Tuple3数の和差 t = createTuple3数の和差By差(10, 25, 100, 8, 20, 50, ABCの状態.BAC);

                        IEnumerable<string> exp = new string[] {
                          " Ａ,Ｂ,Ｃの3人が同じ額のこづかいを持っています。Ｃが", "の本を買い、Ａがそれより"
                        , "安い文具を買うと、3人のこづかいの合計が", "になっていました。Ａのこづかいはいくら残っていますか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差BC, EN単位名.円)
                                              ,new 数え方(t.i差AC, EN単位名.円)
                                              ,new 数え方(t.i和ABC, EN単位名.円)}
                        , new 数え方(t.iA, EN単位名.円)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        // any1 cuts i差AB and any3 cuts i差BC from equal ropes, all in centimetres.
                        // The answer is any3's remaining length iC.
                        Tuple3数の和差 t = createTuple3数の和差By差(6, 18, 5, 4, 15, 5, ABCの状態.BCA);

                        IEnumerable<string> exp = new string[] {
                          " " + any1 + "君、" + any2 + "君，" + any3 + "君の3人が同じ長さのロープを持っています。" + any1 + "君が"
                          , "、" + any3 + "君が"
                          , "ロープを切ると、3人のロープの長さの合計が"
                          , "になりました。" + any3 + "君のロープの長さは何cmになりましたか。"
                          , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AB, EN単位名.CentiMeter)
                                          ,new 数え方(t.i差BC, EN単位名.CentiMeter)
                                          ,new 数え方(t.i和ABC, EN単位名.CentiMeter)}
                        , new 数え方(t.iC, EN単位名.CentiMeter)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        // クリームパン sells i差BC and メロンパン sells i差AB more than that. The answer lists
                        // the remaining counts in A, B, C order: メロンパン, クリームパン, ジャムパン.
                        Tuple3数の和差 t = createTuple3数の和差By差(5, 15, 1, 3, 11, 1, ABCの状態.CBA);

                        IEnumerable<string> exp = new string[] {
                          " パン屋さんに、メロンパン,クリームパン,ジャムパンが同じ数だけならんでいます。クリームパンが"
                        , "、メロンパンがそれより"
                        , "多く売れると残ったパンの数が"
                        , "になりました。パンはそれぞれいくつ残っていますか。", };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差BC, EN単位名.個)
                                              ,new 数え方(t.i差AB, EN単位名.個)
                                              ,new 数え方(t.i和ABC, EN単位名.個)}
                        , string.Format("メロンパン{0}個,クリームパン{1}個,ジャムパン{2}個"
                                        , t.iA, t.iB, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// In these stories some of the equal amounts go up and others go down before the total is
        /// given.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_同値から増減()
        {
            switch (_random.Next(3))
            {
                default:
                case 0:
                    {
                        // Only one name is needed here, so getRandom名前男子.Next() is used instead of
                        // set男子の名前.
                        string any1 = getRandom名前男子.Next();

                        Tuple3数の和差 t = createTuple3数の和差By差(3, 7, 1, 2, 6, 1, ABCの状態.CBA);

                        IEnumerable<string> exp = new string[] {
                          " " + any1 + "君が財布に100円玉,10円玉,1円玉を同じ枚数ずつ持っています。"
                        + "100円玉を" // ここに差が入る
                        , "取り出し、1円玉を"
                        , "入れると硬貨の枚数が合計で"
                        , "になりました。財布にはいくら入っていますか。"
                        , };

                        // The coins are 100, 10 and 1 yen, so the answer is iA·100 + iB·10 + iC.
                        // For example, 3, 5 and 8 coins give 300 + 50 + 8 = 358 円.
                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AB, EN単位名.枚)
                                              ,new 数え方(t.i差BC, EN単位名.枚)
                                              ,new 数え方(t.i和ABC, EN単位名.枚)}
                        , new 数え方(t.iA * 100 + t.iB * 10 + t.iC, EN単位名.円)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        // Cards are taken from A and added to B. The text shows i差AC and then
                        // i差BC, and the answer is A's pile iA.
                        Tuple3数の和差 t = createTuple3数の和差By差(10, 30, 1, 4, 15, 1, ABCの状態.BCA);

                        IEnumerable<string> exp = new string[] {
                          " カードで同じ枚数のＡ,Ｂ,Ｃの3つの山を作りました。Ａの山からカードを"
                        , "取り、Ｂの山にはカードを", "積むと、3つの山のカードの合計は"
                        , "になりました。Ａの山のカードは何枚ですか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.枚)
                                              ,new 数え方(t.i差BC, EN単位名.枚)
                                              ,new 数え方(t.i和ABC, EN単位名.枚)}
                        , new 数え方(t.iA, EN単位名.枚)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        // Girls' names come from set女子の名前. The text reads i差AC for any3's gain and
                        // i差AB for any2's loss, and the answer is any3's count iC.
                        string any1, any2, any3; set女子の名前(out any1, out any2, out any3);

                        Tuple3数の和差 t = createTuple3数の和差By差(5, 15, 1, 3, 11, 1,ABCの状態.CAB);

                        IEnumerable<string> exp = new string[] {
                          " " + any1 + "さん," + any2 + "さん," + any3 + "さんの3人でクリを拾い、同じ数ずつ分けました。帰り道で"
                          + any3 + "さんが" // ここに差が入る
                          , "拾い、" + any2 + "さんが"
                          , "落とすと、クリは全部で"
                          , "になりました。" + any3 + "さんはクリを何個持っていますか。"
                          , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.個)
                                              ,new 数え方(t.i差AB, EN単位名.個)
                                              ,new 数え方(t.i和ABC, EN単位名.個)}
                        , new 数え方(t.iC, EN単位名.個)
                        , IE小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Each story compares three people's measurements with two stated differences and a total,
        /// and asks for every value.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_増加して同値()
        {
            switch (_random.Next(3))
            {
                default:
                case 0:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        // The answer string pairs any3 with iC, any1 with iA and any2 with iB. Any
                        // change to the format arguments must keep these pairings with the text's
                        // comparisons.
                        Tuple3数の和差 t = createTuple3数の和差By差(25, 35, 1, 3, 13, 1, ABCの状態.CBA);

                        IEnumerable<string> exp = new string[] {
                          " 体重を測りました。" + any3 + "君は " + any1 + "君より"
                         , "重く、" + any2 + "君は " + any1 + "君より"
                         , "重いです。3人の体重を合わせると", "です。3人の体重はそれぞれ何kgですか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.KiloGrams)
                                              ,new 数え方(t.i差AB, EN単位名.KiloGrams)
                                              ,new 数え方(t.i和ABC, EN単位名.KiloGrams)}
                        , string.Format("{0}君{1}kg,{2}君{3}kg,{4}君{5}kg"
                                        , any3, t.iC, any1, t.iA, any2, t.iB
                                       ), IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        // Distances are in metres. The answer keeps the name order any1, any2,
                        // any3 against iA, iB, iC.
                        Tuple3数の和差 t = createTuple3数の和差By差(12, 18, 1, 2, 7, 1, ABCの状態.ACB);

                        IEnumerable<string> exp = new string[] {
                          " " + any1 + "君は" + any2 + "君より"
                        , "長く泳げます。" + any3 + "君は" + any2 + "君より"
                        , "長く泳げます。3人の泳げる長さを合わせると"
                        , "です。3人はそれぞれ何m泳ぐことができますか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AB, EN単位名.Meter)
                                              ,new 数え方(t.i差BC, EN単位名.Meter)
                                              ,new 数え方(t.i和ABC, EN単位名.Meter)}
                        , string.Format("{0}君{1}m,{2}君{3}m,{4}君{5}m"
                                        , any1, t.iA, any2, t.iB, any3, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string any1, any2, any3; set女子の名前(out any1, out any2, out any3);

                        // The answer pairs any1 with iC, any2 with iA and any3 with iB, so the
                        // format arguments are deliberately not in field order.
                        Tuple3数の和差 t = createTuple3数の和差By差(118, 136, 1, 3, 16, 1, ABCの状態.CAB);

                        IEnumerable<string> exp = new string[] {
                          " " + any1 + "さんは、" + any2 + "さんより"
                        , "背が高く、" + any2 + "さんは" + any3 + "さんより"
                        , "背が高いです。3人の身長を合わせると"
                        , "になります。3人の身長はそれぞれ何cmですか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.CentiMeter)
                                              ,new 数え方(t.i差AB, EN単位名.CentiMeter)
                                              ,new 数え方(t.i和ABC, EN単位名.CentiMeter)}
                        , string.Format("{0}さん{1}cm,{2}さん{3}cm,{4}さん{5}cm"
                                        , any1, t.iC, any2, t.iA, any3, t.iB
                                       ), IE小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Stories give a total and two differences framed as less or more, then ask for one or all
        /// of the values.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_減少して同値()
        {
            switch (_random.Next(3))
            {
                default:
                case 0:
                    {
                        // The total comes first in the text, followed by how much red (i差AC) and
                        // blue (i差BC) paint is used. The answer is red's starting amount iA in
                        // litres.
                        Tuple3数の和差 t = createTuple3数の和差By差(5, 25, 1, 5, 15, 1, ABCの状態.ABC);

                        IEnumerable<string> exp = new string[] {
                          " 赤,青,白の3色のペンキが合わせて"
                        , "ありました。赤いペンキを"
                        , "、青いペンキを", "を使うと3つのペンキの量が同じになりました。初めに赤いペンキは何Lありましたか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i和ABC, EN単位名.Liters)
                                              ,new 数え方(t.i差AC, EN単位名.Liters)
                                              ,new 数え方(t.i差BC, EN単位名.Liters)}
                        , new 数え方(t.iA, EN単位名.Liters)
                        , IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        // any1 is lighter than any2 by i差AB and lighter than any3 by i差BC. The
                        // answer pairs any1 with iB, any2 with iA and any3 with iC.
                        Tuple3数の和差 t = createTuple3数の和差By差(20, 30, 1, 5, 18, 1, ABCの状態.ACB);

                        IEnumerable<string> exp = new string[] {
                          " " + any1 + "君の体重は"
                         + any2 + "君より"
                         , "軽く、" + any3 + "君より"
                         , "軽いです。3人の体重の合計は", "です。3人の体重はそれぞれ何kgすか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AB, EN単位名.KiloGrams)
                                              ,new 数え方(t.i差BC, EN単位名.KiloGrams)
                                              ,new 数え方(t.i和ABC, EN単位名.KiloGrams)}
                        , string.Format("{0}君{1}kg,{2}君{3}kg,{4}君{5}kg"
                                        , any1, t.iB, any2, t.iA, any3, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string any1, any2, any3; set女子の名前(out any1, out any2, out any3);

                        // any1 has i差AC more than any2, and any2 has i差AB more than any3. The
                        // answer given for any2's count is iA.
                        Tuple3数の和差 t = createTuple3数の和差By差(15, 35, 1, 7, 15, 1, ABCの状態.CAB);

                        IEnumerable<string> exp = new string[] {
                          " 3人の女の子が折り紙を持っています。"
                          + any1 + "さんは " + any2 + "さんより"
                         , "多く、" + any2 + "さんは " + any3 + "さんより"
                         , "多く持っています。3人の折り紙を合わせると"
                         , "です。" + any2 + "さんは折り紙を何枚持っていますか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.枚)
                                              ,new 数え方(t.i差AB, EN単位名.枚)
                                              ,new 数え方(t.i和ABC, EN単位名.枚)}
                        , new 数え方(t.iA, EN単位名.枚)
                        , IE小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Stories split a total or compare running times. The time cases use Second values instead
        /// of 数え方 and pass IE整整整整 in place of IE小小小小.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_増減して同値()
        {
            switch (_random.Next(3))
            {
                default:
                case 0:
                    {
                        String WR_差0;

                        string any1, any2, any3; set女子の名前(out any1, out any2, out any3);

                        Tuple3数の和差 t = createTuple3数の和差By差(3, 13, 5, 15, 30, 1, ABCの状態.ABC);

                        // The total is written straight into the first fragment as text with its
                        // centimetre unit, so it is formatted here before the fragments are built.
                        WR_差0 = 単位拡張.GetI単位付き文字列(new CentiMeter(t.i和ABC));

                        IEnumerable<string> exp = new string[] {
                         " 長さが" + WR_差0 + "のリボンを切って3人で分けます。" + any1 + "さんには "
                               + any3 + "さんより"
                         , "長く、" + any2 + "さんには" + any3 + "さんより"
                         , "長く分けます。3人のリボンはそれぞれ何cmになりますか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AC, EN単位名.CentiMeter)
                                              ,new 数え方(t.i差BC, EN単位名.CentiMeter)
                                              ,new 数え方(t.i和ABC, EN単位名.CentiMeter)}
                        , string.Format("{0}さん{1}cm,{2}さん{3}cm,{4}さん{5}cm"
                                        , any1, t.iA, any2, t.iB, any3, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        // Times are seconds wrapped in Second. any1 beats any3 by i差AB and any2 by
                        // i差BC, and the answer is iB.
                        Tuple3数の和差 t = createTuple3数の和差By差(48, 60, 5, 30, 60, 1, ABCの状態.ACB);

                        IEnumerable<string> exp = new string[] {
                          " 持久走で" + any1 + "君は"
                          + any3 + "君より"
                         , "速く、" + any2 + "君より"
                         , "速く走りました。3人のタイムを合計すると"
                         , "です。" + any1 + "君のタイムは何分何秒ですか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new Second(t.i差AB)
                                              ,new Second(t.i差BC)
                                              ,new Second(t.i和ABC)}
                        , new Second(t.iB)
                        , IE整整整整, mEN文章題の条件);
                    }
                case 2:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        // This case uses the same integer arguments as case 1 but with ABCの状態.BAC.
                        // The text uses i差AC and i差AB, and the answer is iC.
                        Tuple3数の和差 t = createTuple3数の和差By差(48, 60, 5, 30, 60, 1, ABCの状態.BAC);

                        IEnumerable<string> exp = new string[] {
                                        " 持久走で" + any1 + "君は"
                                        + any2 + "君より"
                                        , "く走り、" + any2 + "君は" + any3 + "君より"
                                        , "速く走りました。3人のタイムを合計すると"
                                        , "です。" + any1 + "君のタイムは何分何秒ですか。"
                                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new Second(t.i差AC)
                                              ,new Second(t.i差AB)
                                              ,new Second(t.i和ABC)}
                        , new Second(t.iC)
                        , IE整整整整, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Cases 0 and 1 build the whole question as one string with each length already formatted,
        /// and pass the answer as a formatted string. Case 2 uses the gap-filling form.
        /// </summary>
        Question文章題 get和差算4年の練習_差3数_分配()
        {
            switch (_random.Next(3))
            {
                default:
                case 0:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        Tuple3数の和差 t = createTuple3数の和差By差(12, 35, 5, 4, 11, 5, ABCの状態.CAB);

                        // Each length is wrapped in CentiMeter and formatted by 単位拡張.GetI単位付き文字列
                        // before concatenation. This constructor takes only the text, the answer
                        // and mEN文章題の条件.
                        return new Question文章題(" " + 単位拡張.GetI単位付き文字列(new CentiMeter(t.i和ABC))
                            + "のひもを3人で分けました。" + any1 + "君のひもは、" + any2 + "君より"
                            + 単位拡張.GetI単位付き文字列(new CentiMeter(t.i差AB))
                            + "長く、" + any3 + "君より"
                            + 単位拡張.GetI単位付き文字列(new CentiMeter(t.i差AC))
                            + "短くなりました。" + any1 + "君のひもの長さを答えましょう。"
                        , 単位拡張.GetI単位付き文字列(new CentiMeter(t.iA))
                        , mEN文章題の条件);
                    }
                case 1:
                    {
                        string any1, any2, any3; set男子の名前(out any1, out any2, out any3);

                        // any1 is longer than any2 by i差BC, and any2 is longer than any3 by i差AB.
                        // The answer is formatted from iC.
                        Tuple3数の和差 t = createTuple3数の和差By差(12, 35, 5, 4, 11, 5, ABCの状態.CBA);

                        return new Question文章題(" " + 単位拡張.GetI単位付き文字列(new CentiMeter(t.i和ABC))
                            + "のひもを3人で分けました。" + any1 + "君のひもは、" + any2 + "君より"
                            + 単位拡張.GetI単位付き文字列(new CentiMeter(t.i差BC))
                            + "長く、" + any2 + "君のひもは、" + any3 + "君より"
                            + 単位拡張.GetI単位付き文字列(new CentiMeter(t.i差AB))
                            + "長いです。" + any1 + "君のひもの長さを答えましょう。"
                        , 単位拡張.GetI単位付き文字列(new CentiMeter(t.iC))
                        , mEN文章題の条件);
                    }
                case 2:
                    {
                        // Plain numbers with A greater than B by i差AB and B greater than C by
                        // i差BC. The answer uses the same format as the first case of
                        // get和差算4年の練習_差3数_状態.
                        Tuple3数の和差 t = createTuple3数の和差By差(5, 25, 1, 5, 25, 1, ABCの状態.ABC);

                        IEnumerable<string> exp = new string[] {
                          " Ａ,Ｂ,Ｃの3つの数があります。ＡはＢより"
                        , "大きく、ＢはＣより"
                        , "大きいです。また3つの数の合計は"
                        , "になります。Ａ,Ｂ,Ｃはそれぞれいくつですか。"
                        , };

                        return new Question文章題(exp
                        , new I単位Fraction[] {new 数え方(t.i差AB, EN単位名.None)
                                              ,new 数え方(t.i差BC, EN単位名.None)
                                              ,new 数え方(t.i和ABC, EN単位名.None)}
                        , string.Format("Ａ{0},Ｂ{1},Ｃ{2}"
                                        , t.iA, t.iB, t.iC
                                       ), IE小小小小, mEN文章題の条件);
                    }
            }
        }
        #endregion

        #endregion

        #region ２数問題
        /// <summary>
        /// Yields two-quantity problems lazily: each MoveNext draws one scenario number from the
        /// table and builds one problem.
        /// </summary>
        IEnumerable<Question文章題> get和差算4年_割合2数の練習Enumerator()
        {
            // The table holds 0 to 6, the seven numbers with their own case in
            // get和差算4年の練習_割合2数の問題.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 7));
            int _count = 0;
            int _max = 10000;

            // The post-increment compares before adding, so the test passes while _count is 0
            // through 9999, giving exactly 10000 yields. At 10000 the test fails and the sequence
            // ends.
            while (_max > _count++)
            {
                yield return get和差算4年の練習_割合2数の問題(_rndTable.Next());
            }
        }

        /// <summary>
        /// Selects one of seven two-quantity generators by number. Default shares case 5's body, so
        /// any number outside 0–6 produces get差分算4年の練習_2数1.
        /// </summary>
        Question文章題 get和差算4年の練習_割合2数の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    return get和差算4年の練習_割合2数_和と倍1();
                case 1:
                    return get和差算4年の練習_割合2数_和と倍2();
                case 2:
                    return get和差算4年の練習_割合2数_差と倍1();
                case 3:
                    return get和差算4年の練習_割合2数_差と倍2();
                case 4:
                    return get和差算4年の練習_割合2数_分配();
                default:
                case 5:
                    return get差分算4年の練習_2数1();
                case 6:
                    return get差分算4年の練習_2数2();
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
