/*
 * Builds randomly varied Japanese word problems about sums and differences of two quantities, with
 * one more method that streams three-quantity problems. Each two-quantity method calls
 * _random.Next(6) to pick one of six story templates. It gets a Tuple2数の和差 from
 * CreateTuple2数の和差By差 and splits the story into text fragments around the quantities that are
 * shown. Fragments, quantities with units and the expected answer then go into a Question文章題. The
 * methods are independent of one another and share only _random and the name helpers, so call
 * order matters only in that each call consumes the shared random sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using 単位系;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Stories where one person simply has more than the other. Cases 0 and 1 ask for the
        /// larger share, cases 2 and 3 ask for the smaller, and cases 4 and 5 ask for both. Every
        /// case returns from inside its own block, so no code runs after the switch.
        /// </summary>
        private Question文章題 get和差算4年の練習_差2数_状態1()
        {
            IEnumerable<string> reds;
            string 女4年生名前;
            string 男4年生名前;
            Tuple2数の和差 anser2数;

            // Next(6) yields 0 to 5, so all six cases can be chosen. Case 5 shares its label with
            // default, which lets every path through the switch end in a return.
            int q = _random.Next(6);
            switch (q)
            {
                case 0:

                    #region Q_差_折り紙

                    set女子の名前(out 女4年生名前, out 男4年生名前);
                    // The argument lists differ per story. The counted-item stories mostly pass 1
                    // in the third and sixth positions, while the yen stories pass 100 there.
                    anser2数 = CreateTuple2数の和差By差(20, 50, 1, 5, 15, 1);

                    // The fragments break exactly where a quantity belongs, and the I単位Fraction
                    // array lists those quantities in the same order. Here the text gives the gap
                    // before the total, so the array is {i差, i和}. Swapping the entries would
                    // attach the numbers to the wrong words.
                    reds = new string[]{
                        " "+女4年生名前+"さんは"+男4年生名前+"さんより",
                        "多く折り紙を持っています。また、2人の折り紙を合わせると",
                        "になります。"+女4年生名前+"さんは折り紙を何枚持っていますか。",
                    };

                    // The first-named girl is the one with more origami, so the expected answer is
                    // i大.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.枚), new 数え方(anser2数.i和, EN単位名.枚) },
                        new 数え方(anser2数.i大, EN単位名.枚), IE小小小, mEN文章題の条件);

                #endregion

                case 1:

                    #region Q_差_コイン

                    // set男子の名前 fills the same two variables. The text addresses both people with
                    // 君, whatever the variable names suggest.
                    set男子の名前(out 女4年生名前, out 男4年生名前);
                    anser2数 = CreateTuple2数の和差By差(10, 20, 2, 3, 10, 2);

                    reds = new string[]{
                        " "+女4年生名前+"君は"+男4年生名前+"君より",
                        "多くコインを持っています。2人のコインを合わせると",
                        "になりました。"+女4年生名前+"君はコインを何枚持っていましたか。",
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.枚), new 数え方(anser2数.i和, EN単位名.枚) },
                        new 数え方(anser2数.i大, EN単位名.枚), IE小小小, mEN文章題の条件);

                #endregion

                case 2:

                    #region Q_差_円_兄弟

                    // This story gives the total before the gap, so the array order flips to {i和,
                    // i差}. It asks for the younger brother, who has less, so the answer is i小.
                    anser2数 = CreateTuple2数の和差By差(10, 25, 100, 3, 12, 100);

                    reds = new string[]{
                        " 兄と弟の持っているお金を会わせると",
                        "で、兄は弟より",
                        "多くもっています。弟はいくら持っていますか。",
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.円), new 数え方(anser2数.i差, EN単位名.円) },
                        new 数え方(anser2数.i小, EN単位名.円), IE小小小, mEN文章題の条件);

                #endregion

                case 3:

                    #region Q_差_ドングリ

                    anser2数 = CreateTuple2数の和差By差(15, 35, 1, 8, 25, 1);

                    reds = new string[]{
                        " 兄弟でドングリを",
                        "拾いました。兄は弟より",
                        "多く拾ったそうです。弟が拾ったドングリは何個ですか。",
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.個), new 数え方(anser2数.i差, EN単位名.個) },
                        new 数え方(anser2数.i小, EN単位名.個), IE小小小, mEN文章題の条件);

                #endregion

                case 4:

                    #region Q_差_生徒数

                    anser2数 = CreateTuple2数の和差By差(140, 200, 1, 3, 12, 1);

                    reds = new string[]{
                        " ある学校の生徒の数は",
                        "で、男子が女子よりも",
                        "多くいます。男子と女子はそれぞれ何人いますか。",
                    };

                    // When both shares are asked for, the answer is a built string rather than a
                    // 数え方, and the boys take i大 because the text says they outnumber the girls.
                    // With i大 85 and i小 80 the string would read "男子85人 ,女子80人".
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.人), new 数え方(anser2数.i差, EN単位名.人) },
                        "男子" + anser2数.i大 + "人" + " ,女子" + anser2数.i小 + "人", IE小小小小小, mEN文章題の条件);

                #endregion

                case 5:
                default:

                    #region Q_差_ビーズ

                    // Reached for 5 and, formally, for default. The elder sister has more, so she
                    // is paired with i大 in the answer string.
                    anser2数 = CreateTuple2数の和差By差(20, 50, 1, 4, 12, 2);

                    reds = new string[]{
                        " 姉と妹のビーズを合わせると",
                        "で、姉は妹より",
                        "多くビーズを持っています。2人はそれぞれ何個ずつビーズを持っていますか。",
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.個), new 数え方(anser2数.i差, EN単位名.個) },
                        "姉 " + anser2数.i大 + "個" + " ,妹 " + anser2数.i小 + "個", IE小小小小小, mEN文章題の条件);

                #endregion
            }
        }

        /// <summary>
        /// The same pattern applied to measured quantities: metres, yen, seconds, centimetres and
        /// kilograms.
        /// </summary>
        private Question文章題 get和差算4年の練習_差2数_状態2()
        {
            IEnumerable<string> reds;
            string 女4年生名前;
            string 男4年生名前;
            Tuple2数の和差 anser2数;

            int q = _random.Next(6);
            switch (q)
            {
                case 0:

                    #region Q_差

                    set女子の名前(out 女4年生名前, out 男4年生名前);
                    // The swimmer named first swam farther, so the answer below is i大 in metres.
                    anser2数 = CreateTuple2数の和差By差(7, 25, 1, 5, 15, 1);

                    reds = new string[]{
                        " "+女4年生名前+"さんは、プールで"+男4年生名前+"さんより",
                        "長く泳ぐことができました。2人の泳いだ長さを合わせると",
                        "でした。"+女4年生名前+"さんは何m泳ぎましたか。",
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.Meter), new 数え方(anser2数.i和, EN単位名.Meter) },
                        new 数え方(anser2数.i大, EN単位名.Meter), IE小小小, mEN文章題の条件);

                #endregion

                case 1:

                    #region Q_差_100円

                    #region Get2数
                    set男子の名前(out 女4年生名前, out 男4年生名前);
                    // The array is {i和, i差} because the savings story states the total first. The
                    // first-named boy saves more, so the answer is i大.
                    anser2数 = CreateTuple2数の和差By差(10, 25, 100, 3, 12, 100);

                    reds = new string[]{
                        " "+女4年生名前+"君と"+男4年生名前+"君の貯金を合わせると",
                        "です。また、"+女4年生名前+"君は"+男4年生名前+"君より",
                        "多く貯金しています。"+女4年生名前+"君の貯金はいくらですか。"};

                    #endregion

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.円), new 数え方(anser2数.i差, EN単位名.円) },
                        new 数え方(anser2数.i大, EN単位名.円), IE小小小, mEN文章題の条件);

                #endregion

                case 2:

                    #region Q_差_秒

                    #region Get2数
                    set男子の名前(out 女4年生名前, out 男4年生名前);
                    // The time case builds 単位系.Second values instead of 数え方 and passes IE整整整. The
                    // runner who finished faster ran the shorter time, so the answer is i小.
                    anser2数 = CreateTuple2数の和差By差(48, 72, 5, 20, 80, 1);

                    reds = new string[]{
                        " "+女4年生名前+"は持久走で、"+男4年生名前+"君より",
                        "速くゴールしました。2人の走った時間の合計は",
                        "です。"+女4年生名前+"君の記録は何分何秒ですか。"};

                    #endregion

                    return new Question文章題(reds,
                        new I単位Fraction[] { new 単位系.Second(anser2数.i差), new 単位系.Second(anser2数.i和) },
                        new 単位系.Second(anser2数.i小), IE整整整, mEN文章題の条件);

                #endregion

                case 3:

                    #region Q_差_cm

                    #region Get2数
                    set女子の名前(out 女4年生名前, out 男4年生名前);
                    // The first-named girl is taller, but the question asks for the other girl's
                    // height, so the answer is i小.
                    anser2数 = CreateTuple2数の和差By差(122, 148, 1, 5, 20, 1);

                    reds = new string[]{
                        " "+女4年生名前+"さんの身長は、"+男4年生名前+"さんより",
                        "高く、2人の身長を合わせると",
                        "になります。"+男4年生名前+"さんの身長は何cmですか。"};

                    #endregion

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.CentiMeter), new 数え方(anser2数.i和, EN単位名.CentiMeter) },
                        new 数え方(anser2数.i小, EN単位名.CentiMeter), IE小小小, mEN文章題の条件);

                #endregion

                case 4:

                    #region Q_差_kg
                    #region Get2数
                    set男子の名前(out 女4年生名前, out 男4年生名前);
                    anser2数 = CreateTuple2数の和差By差(28, 41, 1, 3, 12, 1);

                    reds = new string[]{
                        " "+女4年生名前+"君の体重と"+男4年生名前+"君の体重を合わせると",
                        "で、"+女4年生名前+"君は"+男4年生名前+"君より",
                        "重いです。2人はそれぞれ何kgですか。"
                    };

                    #endregion

                    // The first-named boy is heavier, so the answer string lists him with i大
                    // before the other boy with i小.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.KiloGrams), new 数え方(anser2数.i差, EN単位名.KiloGrams) },
                        女4年生名前 + "君" + anser2数.i大 + "Kg" + " ,"
                        + 男4年生名前 + "君" + anser2数.i小 + "Kg", IE小小小小, mEN文章題の条件);

                #endregion

                case 5:
                default:

                    #region Q_差_円_ケシゴム

                    #region Get2数

                    set男子の名前(out 女4年生名前, out 男4年生名前);
                    // The eraser is cheaper by the difference, so the notebook takes i大 and the
                    // eraser i小. The array is {i差, i和} because the price gap is mentioned before
                    // the total.
                    anser2数 = CreateTuple2数の和差By差(8, 15, 10, 5, 12, 10);

                    reds = new string[]{
                        " ノートを1冊とノートより",
                        "安い消しゴムを1個買うと合計で",
                        "になりました。ノートと消しゴムはそれぞれいくらでしたか。"
                    };

                    #endregion

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.円), new 数え方(anser2数.i和, EN単位名.円) },
                        "ノート" + anser2数.i大 + "円" + " ,"
                        + "消しゴム" + anser2数.i小 + "円", IE小小小小, mEN文章題の条件);

                #endregion

            }
        }
        /// <summary>
        /// Stories where both sides start equal and one side then gains or loses the difference, so
        /// the given sum is the total after the change. Depending on the question, the answer is
        /// the changed side, the original shared amount or both.
        /// </summary>
        private Question文章題 get和差算4年の練習_差2数_同値から増減()
        {
            IEnumerable<string> reds;
            string 女4年生名前;
            string 男4年生名前;
            Tuple2数の和差 anser2数;

            int qause = _random.Next(6);
            switch (qause)
            {
                case 0:

                    #region Q貯金_増

                    anser2数 = CreateTuple2数の和差By差(12, 40, 100, 3, 15, 100);

                    reds = new string[]{
                        " 姉と妹がちょうど同じ額の貯金をしていました。妹がお母さんから",
                        "もらうと、2人の貯金の合計は",
                        "になりました。妹の貯金はいくらになりましたか。",
                    };

                    // The younger sister received the difference on top of an equal amount, so her
                    // current savings are the larger value i大.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.円), new 数え方(anser2数.i和, EN単位名.円) },
                            new 数え方(anser2数.i大, EN単位名.円), IE小小小, mEN文章題の条件);

                #endregion

                case 1:

                    #region Qビー玉_増

                    anser2数 = CreateTuple2数の和差By差(11, 30, 1, 5, 15, 1);

                    reds = new string[]{
                        " 兄と弟が同じ数だけビー玉を持っていました。弟がお父さんからビー玉を",
                        "もらうと、ビー玉が2人分合わせて",
                        "になりました。初め2人が持っていたビー玉は何個ですか。",
                    };

                    // The question asks for the starting equal amount, before the extra marbles,
                    // which is the smaller value i小.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.個), new 数え方(anser2数.i和, EN単位名.個) },
                            new 数え方(anser2数.i小, EN単位名.個), IE小小小, mEN文章題の条件);

                #endregion

                case 2:

                    #region Q男女_増

                    anser2数 = CreateTuple2数の和差By差(8, 23, 1, 3, 12, 1);

                    reds = new string[]{
                        " 公園に男の子と女の子が同じ人数ずつ遊んでいました。そこへ女の子が",
                        "やってくると子供は全部で",
                        "になりました。男の子は何人いましたか。",
                    };

                    // The boys' count did not change and equals the original equal number, so the
                    // answer is i小.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.人), new 数え方(anser2数.i和, EN単位名.人) },
                            new 数え方(anser2数.i小, EN単位名.人), IE小小小, mEN文章題の条件);

                #endregion

                case 3:

                    #region Qリボン_増

                    set女子の名前(out 女4年生名前, out 男4年生名前);
                    anser2数 = CreateTuple2数の和差By差(14, 20, 5, 3, 7, 5);

                    reds = new string[]{
                        " "+女4年生名前+"さんと"+男4年生名前+"さんは、同じの長さのリボンを買いました。"+女4年生名前+"さんが妹にリボンを",
                        "切ってあげると、"+女4年生名前+"さんと"+男4年生名前+"さんのリボンの長さが合わせて",
                        "になりました。最初に買ったリボンは何cmでしたか。",
                    };

                    // A length was cut off one ribbon, so the original ribbon length is the larger
                    // value i大.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.CentiMeter), new 数え方(anser2数.i和, EN単位名.CentiMeter) },
                            new 数え方(anser2数.i大, EN単位名.CentiMeter), IE小小小, mEN文章題の条件);

                #endregion

                case 4:

                    #region Q円_増

                    set男子の名前(out 女4年生名前, out 男4年生名前);
                    anser2数 = CreateTuple2数の和差By差(8, 18, 100, 2, 11, 100);

                    reds = new string[]{
                        " "+女4年生名前+"君と"+男4年生名前+"君は同じ額のお金を持っていました。"+女4年生名前+"君が",
                        "使うと2人の持っているお金の合計が",
                        "になりました。初めに2人が持っていたお金はいくらですか。",
                    };

                    // One boy spent the difference, so the original equal amount is the larger
                    // value i大.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.円), new 数え方(anser2数.i和, EN単位名.円) },
                            new 数え方(anser2数.i大, EN単位名.円), IE小小小小, mEN文章題の条件);

                #endregion

                case 5:
                default:

                    #region Lジュース

                    anser2数 = CreateTuple2数の和差By差(4, 12, 1, 2, 8, 1);

                    reds = new string[]{
                        " 兄と弟が同じ量のジュースをもらいました。弟がジュースを",
                        "飲むと、2人のジュースを合わせて",
                        "になりました。2人が初めにもらったジュースは何Lですか。",
                    };

                    // All three litre values use the three-argument 数え方 constructor with the same
                    // 10, so the shown quantities and the answer are built alike.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差,10, EN単位名.Liters), new 数え方(anser2数.i和,10, EN単位名.Liters) },
                            new 数え方(anser2数.i大, 10, EN単位名.Liters), IE小小小小, mEN文章題の条件);

                #endregion
            }
        }

        /// <summary>
        /// The reverse situation: the two sides start unequal, and changing one side by the
        /// difference makes them equal. The given sum is taken before the change.
        /// </summary>
        private Question文章題 get和差算4年の練習_差2数_増減から同値()
        {
            IEnumerable<string> reds;
            string 女4年生名前;
            string 男4年生名前;
            Tuple2数の和差 anser2数;

            int qause = _random.Next(6);
            switch (qause)
            {
                case 0:

                    #region Qドラム缶_増

                    // Using the difference from drum A makes both drums equal, so A held more and
                    // the answer is i大.
                    anser2数 = CreateTuple2数の和差By差(5, 25, 10, 7, 35, 1);

                    reds = new string[]{
                        " 油の入ったドラム缶Ａ,Ｂがあります。Ａ,Ｂのドラム缶の油を合わせると",
                        "で、Ａのドラム缶の油を",
                        "使うと２つの缶の油の量は同じになります。Ａのドラム缶に入っている油は何Lですか。"};

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.Liters), new 数え方(anser2数.i差, EN単位名.Liters) },
                        new 数え方(anser2数.i大, EN単位名.Liters), IE小小小, mEN文章題の条件);

                #endregion

                case 1:

                    #region Q男女_増

                    anser2数 = CreateTuple2数の和差By差(6, 22, 1, 2, 10, 1);

                    reds = new string[]{
                        " 公園で男の子と女の子が全部で",
                        "遊んでいました。女の子が",
                        "帰ると男の子と女の子の人数が同じになりました。公園に男の子は何人いましたか。",
                    };

                    // Girls leaving makes the counts equal, so the boys are the smaller group, i小.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.人), new 数え方(anser2数.i差, EN単位名.人) },
                            new 数え方(anser2数.i小, EN単位名.人), IE小小小, mEN文章題の条件);

                #endregion

                case 2:

                    #region Q円_増

                    set女子の名前(out 女4年生名前, out 男4年生名前);
                    anser2数 = CreateTuple2数の和差By差(8, 18, 100, 2, 11, 100);

                    reds = new string[]{
                        " "+女4年生名前+"さんと"+男4年生名前+"さんが持っているお金を合わせると",
                        "です。"+女4年生名前+"さんが",
                        "使うと2人の持っているお金が同じ金額になりました。初め2人はそれぞれいくら持っていましたか。",
                    };

                    // Spending the difference evens out the first-named girl's money, so she is
                    // listed with i大 and the other girl with i小.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.円), new 数え方(anser2数.i差, EN単位名.円) },
                            女4年生名前 + " " + anser2数.i大 + "円" + " ,"
                            + 男4年生名前 + " " + anser2数.i小 + "円",
                        IE小小小小, mEN文章題の条件);


                #endregion

                case 3:

                    #region  Qおはじき_増
                    anser2数 = CreateTuple2数の和差By差(23, 45, 1, 5, 15, 1);

                    reds = new string[]{
                        " 姉と妹がおはじきを合わせて",
                        "持っています。妹がおばさんからおはじきを",
                        "もらうと2人の持っているおはじきの数が同じになりました。姉はおはじきをいくつ持っていましたか。"
                    };

                    // The younger sister needs the difference to catch up, so the elder sister's
                    // count is i大.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.個), new 数え方(anser2数.i差, EN単位名.個) },
                            new 数え方(anser2数.i大, EN単位名.個), IE小小小, mEN文章題の条件);

                #endregion

                case 4:

                    #region Qコイン_増

                    anser2数 = CreateTuple2数の和差By差(23, 45, 1, 5, 15, 1);

                    reds = new string[]{
                        " 兄と弟がコインを合わせて",
                        "持っていました。弟がおじさんからコインを",
                        "もらったので2人の持っている枚数が同じになりました。初め弟はコインを何枚持っていましたか。"
                    };

                    // The younger brother's starting count is the one that needed topping up, so
                    // the answer is i小.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.枚), new 数え方(anser2数.i差, EN単位名.枚) },
                            new 数え方(anser2数.i小, EN単位名.枚), IE小小小, mEN文章題の条件);

                #endregion

                case 5:
                default:

                    #region Q体重_増

                    set男子の名前(out 女4年生名前, out 男4年生名前);
                    anser2数 = CreateTuple2数の和差By差(28, 41, 1, 3, 12, 1);

                    reds = new string[]{
                        " "+女4年生名前+"君の体重と"+男4年生名前+"君の体重を合わせると",
                        "です。"+女4年生名前+"君の体重が",
                        "増えると2人の体重は同じになります。２人の体重はそれぞれ何kgですか。"
                    };

                    // Gaining the difference makes the first-named boy equal, so he is the lighter
                    // one. This answer pairs him with i小 and the other boy with i大, the reverse of
                    // the kilogram case in get和差算4年の練習_差2数_状態2.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.KiloGrams), new 数え方(anser2数.i差, EN単位名.KiloGrams) },
                        女4年生名前 + "君" + anser2数.i小 + "Kg" + " ,"
                        + 男4年生名前 + "君" + anser2数.i大 + "Kg", IE小小小小, mEN文章題の条件);
                #endregion
            }
        }

        /// <summary>
        /// Mixed stories: two abstract numbers, day length against night length, and a child's age
        /// against a parent's age.
        /// </summary>
        private Question文章題 get和差算4年の練習_差2数_その他()
        {
            IEnumerable<string> reds;
            string 女4年生名前;
            string 男4年生名前;
            Tuple2数の和差 anser2数;

            int q = _random.Next(6);
            switch (q)
            {
                case 0:

                    #region Q(2数_差)

                    // Cases 0 and 1 pass identical arguments and differ only in whether the
                    // sentence, and so the array, gives the sum or the difference first.
                    anser2数 = CreateTuple2数の和差By差(6, 50, 1, 6, 26, 1);

                    reds = new string[]{
                        " Ａ,Ｂ２つの数があります。ＡとＢを足すと",
                        "になり、ＡからＢを引くと",
                        "になります。このときＡ,Ｂはそれぞれいくつですか。"
                    };

                    // A minus B is the difference, so A is reported with i大 and B with i小 in the
                    // answer string.
                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.None), new 数え方(anser2数.i差, EN単位名.None) },
                        "Ａ" + " " + anser2数.i大 + " " + ",Ｂ" + " " + anser2数.i小
                        , IE小小小小, mEN文章題の条件);

                #endregion

                case 1:

                    #region Q(2数_大)

                    anser2数 = CreateTuple2数の和差By差(6, 50, 1, 6, 26, 1);

                    reds = new string[]{
                        " Ａ,Ｂ２つの数があります。ＡはＢより",
                        "大きく、ＡとＢを合わせると",
                        "になります。このときＡ,Ｂはそれぞれいくつですか。"
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i差, EN単位名.None), new 数え方(anser2数.i和, EN単位名.None) },
                        "Ａ" + " " + anser2数.i大 + " " + ",Ｂ" + " " + anser2数.i小
                        , IE小小小小, mEN文章題の条件);

                #endregion

                case 2:

                    #region Q(差_Hour_男)

                    男4年生名前 = getRandom名前男子.Next();
                    // The day and night story skips Tuple2数の和差 and works directly in Minute values
                    // drawn through Assist.Next.
                    Minute anser_差 = new Minute(Assist.Next(_random, 4, 16, 10));

                    // The loop redraws as long as the difference is a whole multiple of 60
                    // minutes. The difference therefore always has a minutes part, and the loop
                    // runs until a draw qualifies.
                    while (anser_差.GetValue % 60 == 0)
                        anser_差 = new Minute(Assist.Next(_random, 4, 16, 10));

                    // Day and night always total 720 + 720 = 1440 minutes, one whole day, and
                    // differ by anser_差. A difference of 130 gives a day of 785 minutes (13 hours
                    // 5) and a night of 655 minutes (10 hours 55).
                    Hour anser_昼 = new Minute(720) + anser_差 / 2;
                    Hour anser_夜 = new Minute(720) - anser_差 / 2;

                    reds = new string[]{
                        " "+男4年生名前+"君が昼の長さを調べると、その日は昼の長さが 夜の長さより",
                        "長い日でした。この日の昼と夜の長さはそれぞれ何時間何分ですか。"
                    };

                    // Only the difference is shown, so there are two fragments and a one-element
                    // array, and the answer string gives both lengths in hours and minutes.
                    return new Question文章題(reds, new I単位Fraction[] { anser_差 },
                        "昼" + " " + 単位拡張.ToString単位の分解表示(anser_昼, EN分数の表示形式.整数) + " "
                        + ",夜" + " " + 単位拡張.ToString単位の分解表示(anser_夜, EN分数の表示形式.整数), IE整小小小, mEN文章題の条件);

                #endregion

                case 3:

                    #region Q(差_Hour_女)

                    女4年生名前 = getRandom名前女子.Next();
                    // anser_差, anser_昼 and anser_夜 were declared in case 2. Locals declared in one
                    // switch section are in scope across the whole switch block, so these lines
                    // are plain assignments.
                    anser_差 = new Minute(Assist.Next(_random, 4, 16, 10));

                    while (anser_差.GetValue % 60 == 0)
                        anser_差 = new Minute(Assist.Next(_random, 4, 16, 10));

                    anser_昼 = new Minute(720) + anser_差 / 2;
                    anser_夜 = new Minute(720) - anser_差 / 2;

                    reds = new string[]{
                         " "+女4年生名前+"さんが昼の長さを調べると、その日は昼の長さが 夜の長さより",
                        "長い日でした。この日の昼と夜の長さはそれぞれ何時間何分ですか。"
                    };

                    return new Question文章題(reds, new I単位Fraction[] { anser_差 },
                        "昼" + " " + 単位拡張.ToString単位の分解表示(anser_昼, EN分数の表示形式.整数) + " "
                        + ",夜" + " " + 単位拡張.ToString単位の分解表示(anser_夜, EN分数の表示形式.整数), IE整小小小, mEN文章題の条件);
                #endregion

                case 4:

                    #region Q(年齢_母親_女14)

                    女4年生名前 = getRandom名前女子.Next();

                    // The child takes i小 and the parent i大 in the answer string. The same
                    // arguments are used for the father case in case 5.
                    anser2数 = CreateTuple2数の和差By差(5, 13, 1, 22, 26, 1);

                    reds = new string[]{
                        " "+女4年生名前+"さんとお母さんの年れいを合わせると",
                        "です。"+女4年生名前+"さんとお母さんの年れいのちがいは",
                        "です。"+女4年生名前+"さんとお母さんはそれぞれ何才ですか。"};

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.None), new 数え方(anser2数.i差, EN単位名.None) },
                            女4年生名前 + "さん" + anser2数.i小 + "才 ,お母さん" + anser2数.i大 + "才", IE小小小小, mEN文章題の条件);

                #endregion

                case 5:
                default:

                    #region Q(年齢_母親_男14)

                    男4年生名前 = getRandom名前男子.Next();

                    anser2数 = CreateTuple2数の和差By差(5, 13, 1, 22, 26, 1);

                    reds = new string[]{
                        " "+男4年生名前+"君とお父さんの年れいを合わせると",
                        "です。"+男4年生名前+"君とお父さんの年れいのちがいは",
                        "です。"+男4年生名前+"君とお父さんはそれぞれ何才ですか。"};

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.None), new 数え方(anser2数.i差, EN単位名.None) },
                            男4年生名前 + "君" + anser2数.i小 + "才 ,お父さん" + anser2数.i大 + "才", IE小小小小, mEN文章題の条件);
                    #endregion
            }
        }


        /// <summary>
        /// Stories that divide a total into two shares with a stated gap, asking for the larger
        /// share, the smaller share or both.
        /// </summary>
        private Question文章題 get和差算4年の練習_差2数_応用()
        {
            IEnumerable<string> reds;
            string 女4年生名前;
            Tuple2数の和差 anser2数;

            int q = _random.Next(6);
            switch (q)
            {
                case 0:

                    #region Qこづかい

                    anser2数 = CreateTuple2数の和差By差(10, 30, 100, 5, 15, 100);

                    reds = new string[]{
                        " 兄弟のこづかいを合わせると",
                        "で、兄は弟より",
                        "多くもらっています。兄はこづかいをいくらもらっていますか。"
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.円), new 数え方(anser2数.i差, EN単位名.円) },
                        new 数え方(anser2数.i大, EN単位名.円), IE小小小, mEN文章題の条件);

                #endregion

                case 1:

                    #region cm_差_リボン

                    女4年生名前 = getRandom名前女子.Next();
                    // The elder sister's ribbon is the longer piece, so the named girl's piece is
                    // i小.
                    anser2数 = CreateTuple2数の和差By差(7, 17, 5, 2, 7, 5);

                    reds = new string[]{
                        " "+女4年生名前+"さんとお姉さんは2人で買った長さ",
                        "のリボンを切って分けることにしました。お姉さんのリボンを"+女4年生名前+"さんのよりも",
                        "長くすると、"+女4年生名前+"さんのリボンは何cmになりますか。"};

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.CentiMeter), new 数え方(anser2数.i差, EN単位名.CentiMeter) },
                        new 数え方(anser2数.i小, EN単位名.CentiMeter), IE小小小, mEN文章題の条件);

                #endregion

                case 2:

                    #region 個_差_クッキー

                    女4年生名前 = getRandom名前女子.Next();
                    // The named girl gets fewer cookies than her sister, so her count is i小.
                    anser2数 = CreateTuple2数の和差By差(10, 25, 1, 5, 15, 1);

                    reds = new string[]{
                        " "+女4年生名前+"さんとお姉さんはいっしょに焼いた",
                        "のクッキーを2人で分けることにしました。"+女4年生名前+"さんの分をお姉さんよりも",
                        "少なくすると"+女4年生名前+"さんのクッキーは何枚になりますか。"
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.枚), new 数え方(anser2数.i差, EN単位名.枚) },
                        new 数え方(anser2数.i小, EN単位名.枚), IE小小小, mEN文章題の条件);

                #endregion

                case 3:

                    #region Qビー玉_おはじき

                    // Buying more marbles than ohajiki makes the marble count the larger value i大.
                    anser2数 = CreateTuple2数の和差By差(5, 12, 1, 5, 20, 1);

                    reds = new string[]{
                        " ビー玉とおはじきを合わせて",
                        "買うことにしました。ビー玉をおはじきより",
                        "多く買うと、ビー玉は何個になりますか。",
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.個), new 数え方(anser2数.i差, EN単位名.個) },
                        new 数え方(anser2数.i大, EN単位名.個), IE小小小, mEN文章題の条件);

                #endregion

                case 4:

                    #region ｇ_差_ねんど

                    // The first fragment is only a space, so the sentence opens directly with the
                    // total weight of clay.
                    anser2数 = CreateTuple2数の和差By差(40, 80, 5, 8, 24, 5);

                    reds = new string[]{
                        " ",
                        "のねんどを兄弟で分けようと思います。兄の方がねんどを",
                        "多くとると、兄と弟のねんどはそれぞれ何ｇずつになりますか。"
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.Grams), new 数え方(anser2数.i差, EN単位名.Grams) },
                        "兄" + anser2数.i大 + "ｇ" + " ,弟" + anser2数.i小 + "ｇ",
                        IE小小小小, mEN文章題の条件);

                #endregion

                case 5:
                default:

                    #region Qお年玉円

                    // The New Year money story passes 1000 in the third and sixth positions, where
                    // the other yen stories use 100.
                    anser2数 = CreateTuple2数の和差By差(1, 5, 1000, 1, 5, 1000);

                    reds = new string[]{
                        " 姉妹のお年玉を合わせると",
                        "でした。姉は妹より",
                        "多くもらいました。2人はお年玉をそれぞれいくらのもらいましたか。"
                    };

                    return new Question文章題(reds, new I単位Fraction[] { new 数え方(anser2数.i和, EN単位名.円), new 数え方(anser2数.i差, EN単位名.円) }
                        , "姉" + anser2数.i大 + "円" + " ,妹" + anser2数.i小 + "円"
                        , IE小小小小, mEN文章題の条件);

                #endregion

            }
        }

        /// <summary>
        /// Lazily yields three-quantity problems from get和差算4年の練習_差3数の問題, choosing its argument
        /// from a RandomTable for each item. A caller can stop enumerating at any point, so only
        /// the questions actually pulled get built.
        /// </summary>
        private IEnumerable<Question文章題> get和差算4年_差3数の練習Enumerator()
        {
            // Enumerable.Range(0, 8) supplies the eight integers 0 to 7 as the values the table
            // can hand out.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 8));

            int _count = 0;
            int _max = 10000;

            // The comparison reads _count before incrementing it, so the values 0 to 9999 pass the
            // test and the sequence ends after exactly 10000 questions.
            while (_count++ < _max)
                yield return get和差算4年の練習_差3数の問題(_rndTable.Next());
        }
    }
}
