/*
 * Builds randomized fourth-grade word problems of two kinds, 差集め算 and 過不足算, and dispatches
 * sixth-grade fraction addition and subtraction practice. Each word-problem method picks one of
 * four story templates with _random. It draws its numbers from one of two tuple builders: an
 * equal-quantity builder (two unit values a random gap apart over one shared count) or a builder
 * that retries random factor draws until they fit given bounds. It then passes text fragments, the
 * values that fill them, and an answer to Question文章題. vi and the fraction enumerator lazily yield
 * up to 10000 problems each, and every method draws from the shared _random.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    partial class Generator応用問題:IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Builds an equal-quantity problem: two unit prices (or per-person amounts) share one
        /// count, and the pupil works back from the gap in totals to that count. The answer is
        /// always the tuple's i数量A.
        /// </summary>
        private Question文章題 get差集め算4年の基本0_2()
        {
            IEnumerable<string> atexp;
            string varDfriends, varElist, varFlist,
                varBfriends;
            // Four templates: cases 0 to 2 are explicit, and value 3 (or any other value) falls to
            // default.
            int v文章題の型 = this._random.Next(4);

            switch (v文章題の型)
            {
                case 0:
                    {
                        // Two girls' names fill the two buyer slots, and two random fruit names
                        // fill the item slots.
                        set女子の名前(out varDfriends, out varBfriends);
                        setランダムな名前(getRandom果物個1, out varElist, out varFlist);
                        // With step 10, the base price and its gap are drawn in tens, and the
                        // shared count comes from the 4 to 15 bounds. Both prices therefore stay
                        // whole yen.
                        var atu = CreateTuple面積図pt同数(
                            p単位量の基準min: 8, p単位量の基準max: 16, 
                            p単位量の差分min:3,p単位量の差分max:10, 
                            p単位量のstep: 10,
                            p数量min: 4, p数量max: 15);

                        // Four fragments around three values: each value is written into the gap
                        // after the fragment at the same position, so the 数え方 array below must
                        // follow the reading order.
                        atexp = new string[]{ " " + varDfriends + "さんが1個", 
							"の"+varElist+"を何個か買うと、"+varBfriends +"さんは1個",
							"の"+varFlist+"を"+varDfriends+"さんと同じ数だけ買いました。2人が払った代金のちがいは"
							,"です。2人は何個ずつ果物を買いましたか。" };

                        // One count suffices as the answer, because CreateTuple面積図pt同数 gives both
                        // items the same quantity.
                        return new Question文章題(
                            atexp, new 数え方[]
                                    {
                                        new 数え方(atu.i単位量A, EN単位名.円),
                                        new 数え方(atu.i単位量B,EN単位名.円),
                                        new 数え方(atu.i面積の差,EN単位名.円),
                                    },
                            new 数え方(
                                        atu.i数量A,EN単位名.個),
                                        IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        set男子の名前(out varDfriends);
                        setランダムな名前(getRandomパン個, out varBfriends, out varElist);


                        // Same scheme as case 0 with a narrower base and gap range, so both bread
                        // prices stay closer together.
                        var atu = CreateTuple面積図pt同数(p単位量の基準min: 8, p単位量の基準max: 14, 
                            p単位量の差分min:3, p単位量の差分max: 8, 
                            p単位量のstep: 10, p数量min: 4, p数量max: 15);
                        atexp = new string[]{" " + varDfriends + "君は、1個", 
							"の"+varBfriends+"と1個", "の"+ varElist+"を同じ数ずつ買いました。2種類のパンの代金の差は", "でした。" + varDfriends+"君は、2種類のパンを何個ずつ買いましたか。" };

                        // i単位量B is listed before i単位量A because the text names varBfriends' price
                        // first and varElist's second.
                        return new Question文章題(
                            atexp, new 数え方[]
                                    {
                                        new 数え方(atu.i単位量B, EN単位名.円),
                                        new 数え方(atu.i単位量A,EN単位名.円),
                                        new 数え方(atu.i面積の差,EN単位名.円),
                                    },
                            new 数え方(
                                        atu.i数量A,EN単位名.個),
                                        IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        setランダムな名前(getRandomお菓子個, out varDfriends, out varElist);
                        // Step 1 keeps per-child amounts small whole numbers, since these are
                        // counts of sweets rather than prices.
                        var atu = CreateTuple面積図pt同数(p単位量の基準min: 4, p単位量の基準max: 10, 
                            p単位量の差分min:2, p単位量の差分max: 5, p単位量のstep: 1, p数量min: 7, p数量max: 17);
                        atexp = new string[]{" いくつかの" +varElist + "とそれより", 
							"多い"+varDfriends+"があります。これをお楽しみ会に参加した子供に、"+varElist+"を1人に", 
							" "+ varDfriends + "を1人に", "ずつ配るとちょうど全員に行き渡りました。参加した子供は何人ですか。" };

                        // The difference comes first here because the story states how many more
                        // varDfriends there are before it gives the two per-child amounts. The
                        // answer is the number of children, in 人.
                        return new Question文章題(
                            atexp, new 数え方[]
                                    {
                                        new 数え方(atu.i面積の差,EN単位名.個),
                                        new 数え方(atu.i単位量B,EN単位名.個),
                                        new 数え方(atu.i単位量A, EN単位名.個),
                                    },
                            new 数え方(
                                        atu.i数量A,EN単位名.人),
                                        IE小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        setランダムな名前(getRandomペン本, out varElist, out varBfriends);

                        // Pens are priced in tens like case 0, and the child count starts at 6
                        // rather than 4.
                        var atu = CreateTuple面積図pt同数(p単位量の基準min: 8, p単位量の基準max: 16, 
                            p単位量の差分min:3, p単位量の差分max: 10, p単位量のstep: 10,
                            p数量min: 6, p数量max: 16);

                        atexp = new string[]{" 何人かの子供に、"
							, "の"+varElist+"と、","の"+varBfriends+"をそれぞれ1本ずつ配ることにしました。"+varElist+"の代金と"+varBfriends+"の代金のちがいは、"
							,"だったそうです。何人分用意しましたか。" };

                        return new Question文章題(
                            atexp, new 数え方[]
                                    {
                                        new 数え方(atu.i単位量A, EN単位名.円),
                                        new 数え方(atu.i単位量B,EN単位名.円),
                                        new 数え方(atu.i面積の差,EN単位名.円),
                                    },
                            new 数え方(
                                        atu.i数量A,EN単位名.人),IE小小小小, mEN文章題の条件);
                    }
            }
        }
        /// <summary>
        /// Builds equal-area problems, where a planned rate times planned days equals the actual
        /// rate times actual days. The gap in the counts is given, and the pupil recovers the total
        /// and one of the counts.
        /// </summary>
        private Question文章題 get差集め算4年の基本0_3()
        {
            IEnumerable<string> atexp;
            Generator応用問題.Tuple面積図 arc;
            var atrand = _random.Next(4);
            switch (atrand)
            {
                case 0:
                    {
                        // Step 1 keeps pages per day as plain integers. p数量Bmax caps the larger
                        // day count, and p数量Amin is the floor for the smaller one.
                        arc = CreateTuple面積図pt等面積(
                                p単位量Amin: 5, 
                                p単位量Bmax: 25, 
                                p単位量のstep:1, p数量Amin: 5, p数量Bmax: 24);
                        atexp = new string[]{" ある本を1日" , "ページずつ読むことにしたのですが、1日",
						"ページずつしか読まなかったので予定より" , 
						"日長くかかって読み終わりました。この本は全部で何ページですか。また読み始めてから何日間で読み終えましたか。"};

                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.None), 
                            new 数え方(arc.i単位量B, EN単位名.None), 
                            new 数え方(arc.i数量の差, EN単位名.None), },
                            string.Format("{0}ページ ,{1}日間 ",arc.i面積A,arc.i数量B),
                                        IE小小小小, mEN文章題の条件);

                    }
                case 1:
                    {
                        arc = CreateTuple面積図pt等面積(
                                p単位量Amin: 3, p単位量Bmax: 10, p単位量のstep:1, 
                                p数量Amin: 4, p数量Bmax: 24);
                        atexp = new string[]{" 夏休みの問題集を1日" , 
						"ページずつやる計画をたてましたが、1日", 
						"ページずつしかやらなかったので予定より" , 
						"日多くかかりました。この問題集は全部で何ページでしたか。また予定では問題集を何日間で終わらせるつもりでしたか。" };

                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.None), 
                            new 数え方(arc.i単位量B, EN単位名.None), 
                            new 数え方(arc.i数量の差, EN単位名.None),  },
                            string.Format("{0}ページ ,{1}日間 ",arc.i面積A,arc.i数量A),
                                        IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        // Repeats the draw until i単位量A is 211 or less, which keeps the planned
                        // sweet price within that ceiling.
                        do
                        {
                            arc = CreateTuple面積図pt等面積(
                                                        p単位量Amin: 3, 
                                                        p単位量Bmax: 20, 
                                                        p単位量のstep:10, 
                                                        p数量Amin: 2, p数量Bmax: 50);
                        } while (211 < arc.i単位量A);


                        atexp = new string[]{" 1個", 
						"のお菓子をいくつか買う予定でちょうどのお金を持って行きましたが、", 
						"で売っていたので予定の金額で" , 
						"多く買えました。お菓子は何個買えましたか。また代金はいくらでしたか。" };

                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.円), 
                            new 数え方(arc.i単位量B, EN単位名.円), 
                            new 数え方(arc.i数量の差, EN単位名.個),  },
                            string.Format("{0}個 ,{1}円 ",arc.i数量B,arc.i面積A),

                            IE小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        // The opposite filter: draws repeat until i単位量A reaches at least 200.
                        // Because step is 10, this needs an unscaled unit of 20 or more from
                        // CreateTuple面積図pt等面積.
                        do
                        {
                            arc = CreateTuple面積図pt等面積(p単位量Amin: 3, p単位量Bmax: 50, p単位量のstep:10, p数量Amin: 2, p数量Bmax: 50);
                        } while (arc.i単位量A < 200);


                        atexp = new string[]{" 1個", 
						"の品物をいくつか買う予定でちょうどの金額を用意していましたが、値引されて"
						, "で売っていたので予定の金額で" , 
						"多く買うことができました。予定ではこの品物をいくつ買うつもりでしたか。" };

                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.円), 
                            new 数え方(arc.i単位量B, EN単位名.円), 
                            new 数え方(arc.i数量の差, EN単位名.個),  },
                            string.Format("{0}個 ",arc.i数量A),
                            IE小小小小, mEN文章題の条件);
                    }
            }
        }
        /// <summary>
        /// Applies equal-area tuples to rectangles, to handing out sheets, and to planting trees
        /// around a pond. Every case redraws until the count gap is at least 2.
        /// </summary>
        private Question文章題 get差集め算4年の基本0_4()
        {
            IEnumerable<string> atexp;
            Generator応用問題.Tuple面積図 arc;
            var atrand = _random.Next(4);
            switch (atrand)
            {
                case 0:
                    {
                        // A gap of at least 2 is enforced because a gap of 0 or 1 would make the
                        // stated difference trivial.
                        do
                        {
                            arc = CreateTuple面積図pt等面積(
                            p単位量Amin: 3, 
                            p単位量Bmax: 50, 
                            p単位量のstep: 1, p数量Amin: 2, p数量Bmax: 50);
                        } while (arc.i数量の差 < 2);

                        atexp = new string[]{" 面積が同じＡとＢの2つの長方形があります。" + "たての長さはＡが", 
						"でＢが" , 
						"です。また2つの長方形の横の長さは", "の差があります。それぞれの長方形の横の長さは何cmですか。"};

                        // The text gives Ａ's height first, so i単位量B comes first here. The answer
                        // labels Ａ with i数量B and Ｂ with i数量A to stay consistent with that pairing.
                        return new Question文章題(
                            atexp,
                             new 数え方[] { new 数え方(arc.i単位量B, EN単位名.CentiMeter), 
                            new 数え方(arc.i単位量A, EN単位名.CentiMeter), 
                            new 数え方(arc.i数量の差, EN単位名.CentiMeter),  },
                            string.Format("Ａ{0}cm ,Ｂ{1}cm ",arc.i数量B, arc.i数量A),
                            IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        do
                        {
                            arc = CreateTuple面積図pt等面積(p単位量Amin: 3, p単位量Bmax: 50, p単位量のstep: 1, p数量Amin: 2, p数量Bmax: 50);
                        } while (arc.i数量の差 < 2);
                        atexp = new string[]{" 面積が同じＡとＢの2つの長方形があります。" + "横の長さはＡが", 
						"でＢが" , 
						"です。また2つの長方形のたての長さは", "の差があります。それぞれの長方形のたての長さは何cmですか。"};

                        // Mirrors case 0 with the roles swapped: the widths are given in A-then-B
                        // order, and the answer gives Ａ i数量A and Ｂ i数量B.
                        return new Question文章題(
                            atexp,
                             new 数え方[] { new 数え方(arc.i単位量A,EN単位名.CentiMeter),
                            new 数え方(arc.i単位量B, EN単位名.CentiMeter), 
                            new 数え方(arc.i数量の差, EN単位名.CentiMeter),  },
                            string.Format("Ａ{0}cm ,Ｂ{1}cm ",arc.i数量A, arc.i数量B),
                             IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string varElist;
                        // A single random name for the sheet item is used twice in the text.
                        setランダムな名前(getRandom枚, out varElist);
                        do
                        {
                            arc = CreateTuple面積図pt等面積(
                                                    p単位量Amin: 3, 
                                                    p単位量Bmax: 50, 
                                                    p単位量のstep: 1, 
                                                    p数量Amin: 2, p数量Bmax: 50);
                        } while (arc.i数量の差 < 2);

                        atexp = new string[]{" お楽しみ会に参加する子供に"
							+ varElist + "を1人", "ずつ配る予定でした。ところが当日になって参加する子供が" , "増えたので、"
							+ varElist + "は1人", "ずつになりました。お楽しみ会に参加した子供は何人でしたか。"};

                        // Values follow the reading order: the planned sheets per child, then the
                        // added children, then the reduced sheets per child. The answer is the
                        // final child count, i数量B.
                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.枚), 
                            new 数え方(arc.i数量の差, EN単位名.人), 
                            new 数え方(arc.i単位量B, EN単位名.枚),  },
                            string.Format("{0}人 ",arc.i数量B),
                            IE小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        do
                        {
                            // p単位量Amin is 4 here, so the planned spacing is at least 4 metres
                            // before the gap filter applies.
                            arc = CreateTuple面積図pt等面積(p単位量Amin: 4, p単位量Bmax: 20, p単位量のstep: 1, p数量Amin: 2, p数量Bmax: 50);
                        } while (arc.i数量の差 < 2);


                        atexp = new string[]{" 池のまわりに同じ間かくで木を植えます。用意した木を", 
						"おきに植えようとすると " , 
						"足りなかったので、", "おきに植えることにしました。この池のまわりは何mですか。また、木は何本ありましたか。"};

                        // The wider spacing i単位量B is read first, and the answer reports the
                        // circumference (i面積A) with the tree count (i数量A).
                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量B,EN単位名.Meter), 
                            new 数え方(arc.i数量の差, EN単位名.本), 
                            new 数え方(arc.i単位量A, EN単位名.Meter),  },
                            string.Format("池のまわり{0}m ,木{1}本 ",arc.i面積A,arc.i数量A),
                            IE小小小小, mEN文章題の条件);
                    }
            }
        }




        /// <summary>
        /// Leftover-and-redistribute problems built on equal-quantity tuples. The same group
        /// receives two different per-person amounts, and the gap between the totals is what is
        /// left over or short.
        /// </summary>
        private Question文章題 get過不足算4年の基本0_1()
        {
            IEnumerable<string> atexp;
            string varDfriends, varElist;
            Generator応用問題.Tuple面積図 arc;
            var atrand = _random.Next(4);
            switch (atrand)
            {
                case 0:
                    {
                        setランダムな名前(getRandomペン本, out varDfriends, out varElist);
                        // Pencils use step 1, so both per-student amounts and their gap are small
                        // whole counts.
                        arc = CreateTuple面積図pt同数(
                                                p単位量の基準min: 7, p単位量の基準max: 12, 
                                                p単位量の差分min:2, p単位量の差分max: 10, p単位量のstep: 1, p数量min: 5, p数量max: 15);
                        atexp = new string[]{" 生徒にえん筆を1人" , 
						"ずつ配ると", "あまったので、さらに" , 
						"ずつ配ったところちょうどなくなりました。生徒は何人いましたか。また、えん筆は何本ありましたか。"};

                        // The value order is the first per-student amount, the leftover (i面積の差),
                        // then the extra per student (i単位量の差). The answer reports students (i数量A)
                        // and pencils (i面積A).
                        return new Question文章題(
                            atexp,
                             new 数え方[] { new 数え方(arc.i単位量B,EN単位名.本), 
                            new 数え方(arc.i面積の差, EN単位名.本), 
                            new 数え方(arc.i単位量の差, EN単位名.本),  },
                            string.Format("Ａ{0}人 ,Ｂ{1}本 ",arc.i数量A, arc.i面積A),
                                        IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        setランダムな名前(getRandom枚, out varElist);
                        arc = CreateTuple面積図pt同数(
                                p単位量の基準min: 7, p単位量の基準max: 12, 
                                p単位量の差分min:2, p単位量の差分max: 5, p単位量のstep: 1, 
                                p数量min: 3, p数量max: 13);
                        atexp = new string[]{" "
							+ varElist + "をみんなで分けています。1人に" , 
						"ずつ配ると", "あまったので、やり直して1人に" , "ずつ配ったところ、ちょうど全員が同じ枚数になりました。何枚の"
							+ varElist + "を何人に分けましたか。"};

                        // Unlike case 0, the third value is the redone per-person amount (i単位量A)
                        // rather than the increment.
                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量B,EN単位名.枚), 
                            new 数え方(arc.i面積の差, EN単位名.枚), 
                            new 数え方(arc.i単位量A, EN単位名.枚),  },
                            string.Format("{0}枚 ,{1}人 ",arc.i面積A, arc.i数量A),
                                        IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string varElist2;
                        setランダムな名前(getRandomお菓子個, out varElist2, out varElist);
                        // Redraws while i面積A exceeds 120, which keeps the larger total at 120
                        // items or fewer.
                        do
                        {
                            arc = CreateTuple面積図pt同数(p単位量の基準min: 3, p単位量の基準max: 10, p単位量の差分min:2, p単位量の差分max: 10,
                                                                    p単位量のstep: 1,
                                                                    p数量min: 3,
                                                                    p数量max: 12);
                        } while (120 < arc.i面積A);

                        atexp = new string[]{" " + varElist2
							+ "がいくつかとそれより", "多い"
							+ varElist + "を子供達で分けます。"
							+ varElist2 + "を", "ずつ、"
							+ varElist + "を", 
						"ずつにすると ちょうど人数分に分けることができました。" + varElist +"は何個ありましたか。また 子供は何人いましたか。"};

                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i面積の差,EN単位名.個), 
                            new 数え方(arc.i単位量B, EN単位名.個), 
                            new 数え方(arc.i単位量A, EN単位名.個),  },
                            string.Format("{0}個 ,{1}人",arc.i面積A, arc.i数量A),
                                        IE小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        string varFriend;
                        // The second random fruit name takes the role of the more plentiful fruit.
                        setランダムな名前(getRandom果物個1, out varElist, out varFriend);
                        arc = CreateTuple面積図pt同数(
                                        p単位量の基準min: 3, p単位量の基準max: 8, 
                                        p単位量の差分min:2, p単位量の差分max: 5, p単位量のstep: 1,
                                        p数量min: 5,
                                        p数量max: 15);

                        atexp = new string[]{" いくつかの"
							+ varElist + "とそれより", "多い"
							+ varFriend + "があります。" + varElist + "を", "ずつ、"
							+ varFriend + "は", "ずつ箱に詰めていくと、どちらの果物もちょうど同じ数の箱ができました。2種類の果物はそれぞれ何個ありましたか。" };

                        return new Question文章題(
                            atexp, 
                            new 数え方[] { new 数え方(arc.i面積の差,EN単位名.個), 
                            new 数え方(arc.i単位量B, EN単位名.個), 
                            new 数え方(arc.i単位量A, EN単位名.個),  },
                            string.Format("{0}{1}個 ,{2}{3}個",
                            varElist,arc.i面積B, varFriend,arc.i面積A),
                            IE小小小小, mEN文章題の条件);
                    }
            }
        }


        /// <summary>
        /// Shortage problems on equal-quantity tuples: handing out the larger amount falls short by
        /// the total gap, and the smaller amount fits exactly.
        /// </summary>
        private Question文章題 get過不足算4年の基本0_2()
        {
            IEnumerable<string> atexp;
            string varDfriends, varElist;
            Generator応用問題.Tuple面積図 arc;
            var atrand = _random.Next(4);
            // Case labels may appear in any order: the value 3 goes to the explicit case 3, and
            // only the value 2 (or any value outside the four) reaches default.
            switch (atrand)
            {
                case 0:
                    {


                        setランダムな名前(getRandom野菜個, out varElist);
                        arc = CreateTuple面積図pt同数(
                                                    p単位量の基準min: 3, p単位量の基準max: 9,
                                                    p単位量の差分min:2, p単位量の差分max: 5, p単位量のstep: 1, p数量min: 5, p数量max: 17);
                        atexp = new string[]{
						" 菜園でとれた" + varElist + "を子供達で分けます。", 
						"ずつ分けると" , 
						"足りません。", "ずつ分けると、全員がちょうど同じ数の"+varElist+"をもらえます。子供は何人いますか。また、"
							+ varElist + "は何個ありますか。"};

                        // The shortfall is i面積の差. The answer reports the count (i数量B) and the
                        // supply (i面積B), since the smaller per-child amount is the one that fits
                        // exactly.
                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.個), 
                            new 数え方(arc.i面積の差, EN単位名.個), 
                            new 数え方(arc.i単位量B, EN単位名.個),  },
                            string.Format("{0}人 ,{1}個 ",arc.i数量B, arc.i面積B),
                                        IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        setランダムな名前(getRandomお菓子個, out varElist);
                        arc = CreateTuple面積図pt同数(
                                p単位量の基準min: 3, p単位量の基準max: 9,
                                p単位量の差分min:2, p単位量の差分max: 5, p単位量のstep: 1,
                                p数量min: 5,
                                p数量max: 17);
                        atexp = new string[]{" 遊びに来た子供たちに" + varElist + "を1人に" , 
						"ずつ配ると", "足りませんでした。そこで1人分を" , 
						"減らすと、全員にちょうど同じ数だけ配ることができました。子供は何人いましたか。また、" + varElist + "は何個ありましたか。"};

                        // The third value is the reduction per child (i単位量の差), not the new amount,
                        // to match "1人分を…減らすと".
                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.個), 
                            new 数え方(arc.i面積の差, EN単位名.個), 
                            new 数え方(arc.i単位量の差, EN単位名.個),  },
                          string.Format("{0}人 ,{1}個 ",arc.i数量B, arc.i面積B),
                                        IE小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        setランダムな名前(getRandom果物個1, out varElist, out varDfriends);
                        // The text does not depend on arc, so it can be built before the tuple is
                        // drawn.
                        atexp = new string[]{" お祝いの品物を買うお金をみんなから集めることにしました。1人" , 
						"ずつ集める予定でしたが、品物の値だんに", "足りなかったので、1人"
							 , 
				"ずつ集めることになりました。いくらの品物を買いましたか。"};

                        // Contributions are in tens of yen, between the 20 and 40 bounds, and the
                        // gap is in tens as well.
                        arc = CreateTuple面積図pt同数(
                            p単位量の基準min: 20, p単位量の基準max: 40,
                            p単位量の差分min:5, p単位量の差分max: 10, p単位量のstep: 10,
                            p数量min: 5, p数量max: 15); ;
                        // The answer is the item price, the larger total i面積A, because the
                        // per-person amount was raised until the total covered it.
                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量B,EN単位名.円), 
                            new 数え方(arc.i面積の差, EN単位名.円), 
                            new 数え方(arc.i単位量A, EN単位名.円),  },
                            string.Format("{0}円 ",arc.i面積A),
                            IE小小小小, mEN文章題の条件);
                    }
                // Boys and girls share one head count, each group getting a different number of
                // sheets.
                case 3:
                    {
                        setランダムな名前(getRandom枚, out varElist, out varDfriends);
                        arc =CreateTuple面積図pt同数(p単位量の基準min:3, p単位量の基準max: 9,
                                                                p単位量の差分min:2, p単位量の差分max: 5, p単位量のstep: 1, p数量min: 5, p数量max: 17);
                        atexp = new string[]{" 同じ人数の男の子と女の子がいます。男の子には1人" , 
						"の"+varElist+"を、女の子には1人",
						"の"+varDfriends+"配ったところ、"+varElist+"は"+varDfriends+"より", 
						"多く必要でした子供は全部で何人いましたか。" };

                        // The answer is the combined head count i数量の和, because the question asks
                        // for the children of both groups together.
                        return new Question文章題(
                            atexp, new 数え方[] { new 数え方(arc.i単位量A,EN単位名.枚), 
                            new 数え方(arc.i単位量B, EN単位名.枚), 
                            new 数え方(arc.i面積の差, EN単位名.枚),  },
                            string.Format("{0}人 ",arc.i数量の和),
                                        IE小小小小, mEN文章題の条件);
                    }
            }
        }
        /// <summary>
        /// Lazily mixes ツルカメ算 and 過不足算 problems. Each step draws from arLocal to choose the kind,
        /// then from the matching table to choose the variant.
        /// </summary>
        IEnumerable<Question文章題> vi()
        {
            // Entries 0 and 1: drawing 0 picks ツルカメ算, and drawing 1 picks 過不足算.
            var arLocal = new RandomTable<int>(System.Linq.Enumerable.Range(0, 2));
            // Variant indices 0 to 4 for getツルカメ算4年の基本, and 0 to 5 for get過不足算4年の基本 on the next
            // line.
            var arLocal1 = new RandomTable<int>(System.Linq.Enumerable.Range(0, 5));
            var arLocal2 = new RandomTable<int>(System.Linq.Enumerable.Range(0, 6));
            var arcnt = 0;
            var arcntMAX = 1000 * 10; 
            // The post-increment test passes for arcnt 0 to 9999, so exactly 10000 problems are
            // yielded unless the caller stops early.
            while(arcnt++<arcntMAX){
                
                if(arLocal.Next()==0){
                    yield return getツルカメ算4年の基本(arLocal1.Next());
                    continue;
                }
                yield return get過不足算4年の基本(arLocal2.Next());
                
            }
            yield break;
        }
        #region 作文
        /// <summary>
        /// Makes an equal-quantity tuple. One unit value is base plus gap, the other is the base
        /// alone, and both share one quantity. For example, a base of 80, a gap of 30 and a count
        /// of 7 give Tuple面積図(110, 7, 80, 7).
        /// </summary>
        Generator応用問題.Tuple面積図 CreateTuple面積図pt同数(
            int p単位量の基準min,
        int p単位量の基準max,
                int p単位量の差分min,
                int p単位量の差分max,
                int p単位量のstep,
                int p数量min,
                int p数量max)
        {
            int i説明図単位Bfriend =
                Assist.Next(_random, p単位量の基準min, p単位量の基準max, p単位量のstep)
                ;
            // Adding a drawn gap to the base ensures the first unit is larger as long as that gap
            // is positive. The problems above rely on this for i面積の差.
            int i説明図単位Dfriends = i説明図単位Bfriend + Assist.Next(
                _random, p単位量の差分min, p単位量の差分max, p単位量のstep);

            // One draw is copied to both quantities, so the two areas differ only through the unit
            // values.
            int i説明図数量E数量 = _random.Next(p数量min, p数量max);
            int i説明図数量F数量 = i説明図数量E数量;
            return new Generator応用問題.Tuple面積図(i説明図単位Dfriends, i説明図数量E数量, 
                i説明図単位Bfriend, i説明図数量F数量);
        }
        /// <summary>
        /// Keeps drawing four-value samples from getRandom同値になる素因数のペア until the derived units and
        /// counts pass all four bounds. It then scales only the two unit values by p単位量のstep, and
        /// the counts stay unscaled.
        /// </summary>
        static Generator応用問題.Tuple面積図 CreateTuple面積図pt等面積(
            int p単位量Amin,
            int p単位量Bmax,
                int p単位量のstep,
                int p数量Amin,
                int p数量Bmax)
        {
            do
            {
                var av1 = getRandom同値になる素因数のペア.Next();
                // For a sample [2, 4, 2, 4], unit A is 4+2 = 6, unit B is 4, count B is 4 and
                // count A is 2+4 = 6.
                var i説明図単位A = (int)(av1[1] + av1[2]);
                var i説明図単位B = (int)av1[1];
                var i説明図数量B = (int)av1[3];
                var i説明図数量A = (int)av1[0] + (int)av1[3];
                // Rejects the draw if unit B exceeds p単位量Bmax, the larger count A exceeds p数量Bmax,
                // unit A is below p単位量Amin, or count B is below p数量Amin.
                if (p単位量Bmax < i説明図単位B || p数量Bmax < i説明図数量A
                    || p単位量Amin > i説明図単位A || p数量Amin > i説明図数量B)
                {
                    continue;
                }
                // Tuple order is unit A, count B, unit B, count A. With step 10, the sample above
                // becomes (60, 4, 40, 6).
                return new Generator応用問題.Tuple面積図(
                    i説明図単位A* p単位量のstep, i説明図数量B, i説明図単位B* p単位量のstep, i説明図数量A);

            } while (true);
        }
	

        /// <summary>
        /// Yields 10000 fraction practice problems, each chosen by an index from a RandomTable over
        /// 0 to 15.
        /// </summary>
        private IEnumerable<Question文章題> get分数6年加減の練習Enumerator()
        {

            var arcnt = 0;
            var arcntMAX = 10000;
            var avRandom = new RandomTable<int>(Enumerable.Range(0, 16));

            while (arcnt++ < arcntMAX)
            {

                yield return get分数6年加減の練習の問題(avRandom.Next());
            }
            yield break;
        }
        /// <summary>
        /// Maps an index to one of four generators in blocks of four and rebases it to 0 to 3. For
        /// example, 13 becomes get分数6年の練習_差2(1).
        /// </summary>
        Question文章題 get分数6年加減の練習の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                // default shares the 0 to 3 block, so an out-of-range index reaches get分数6年の練習_和1
                // unchanged, where its own default routes it to case 0.
                default:
                    {
                        return get分数6年の練習_和1(pNumber);
                    }
                case 4:
                case 5:
                case 6:
                case 7:
                    {
                        return get分数6年の練習_和2(pNumber - 4);
                    }

                case 8:
                case 9:
                case 10:
                case 11:
                    {
                        return get分数6年の練習_差1(pNumber - 8);
                    }
                case 12:
                case 13:
                case 14:
                case 15:
                    {
                        return get分数6年の練習_差2(pNumber - 12);
                    }

            }
        }
        /// <summary>
        /// Builds a two-amount fraction addition problem. The first generated equation supplies the
        /// two given amounts (abs変数X and abs変数Y) and the answer (absVal), in litres or metres
        /// depending on the story.
        /// </summary>
        Question文章題 get分数6年の練習_和1(int pNumber)
        {
            IEnumerable<string> atexp;
            List<Tuple3元1次方程式> atc;
            switch (pNumber)
            {
                case 0:
                default:
                    {
                        // Only element [0] of the list is read, so CreateIE分数6年練習_和 must return at
                        // least one item or the indexing throws.
                        atc = CreateIE分数6年練習_和(_rndTable3_15,
                            15, 10,
                            99, 10,
                            99).ToList();
                        atexp = new string[]{" 水筒にお茶が", 
						"入っています。お茶を", 
						"足すと、水筒のお茶は何Lになりましたか。" };

                        // Three fragments wrap two values, and IE帯帯帯帯 is passed instead of the
                        // IE小小小小 used by the word problems above.
                        return new Question文章題(
                            atexp,
                            new 数え方[]
                                    {
                                        new 数え方(atc[0].abs変数X, EN単位名.Liters),
                                        new 数え方(atc[0].abs変数Y, EN単位名.Liters),

                                    },
                            new 数え方(atc[0].absVal, EN単位名.Liters),
                            IE帯帯帯帯, mEN文章題の条件);
                    }
                case 1:
                    {
                        // Cases 1 and 2 pass 160 and 299 where cases 0 and 3 pass 99, so
                        // CreateIE分数6年練習_和 receives larger bounds for the tank and paint stories.
                        atc = CreateIE分数6年練習_和(_rndTable3_15,
                            15,
                            10, 160, 
                            10,
                            299).ToList();
                        atexp = new string[]{" ", 
						"の水が入った水そうがあります。この水そうに、さらに水を", 
						"入れました。水そうの水は何Lなりましたか。" };

                        return new Question文章題(
                            atexp,
                            new 数え方[]
                                    {
                                        new 数え方(atc[0].abs変数X, EN単位名.Liters),
                                        new 数え方(atc[0].abs変数Y, EN単位名.Liters),

                                    },
                            new 数え方(atc[0].absVal, EN単位名.Liters),
                            IE帯帯帯帯, mEN文章題の条件);
                    }
                case 2:
                    {
                        string varAfriends, varBfriends;
                        // Two random colour names label the two paints.
                        setランダムな名前(getRandom色, out varAfriends, out varBfriends);
                        atc = CreateIE分数6年練習_和(_rndTable3_15,
                            15, 10, 160, 
                            10,
                            299).ToList();
                        atexp = new string[]{" " + varAfriends + "色のペンキが", 
						"、" + varBfriends +"色のペンキが", 
						"あります。この2種類のペンキを混ぜ合わせると合計で何Lのペンキができますか。" };

                        return new Question文章題(
                            atexp,
                            new 数え方[]
                                    {
                                        new 数え方(atc[0].abs変数X, EN単位名.Liters),
                                        new 数え方(atc[0].abs変数Y, EN単位名.Liters),

                                    },
                            new 数え方(atc[0].absVal, EN単位名.Liters),
                            IE帯帯帯帯, mEN文章題の条件);
                    }
                case 3:
                    {
                        string v, v2;
                        // Two boys' names fill the two speaker slots.
                        set男子の名前(out v, out v2);
                        atc = CreateIE分数6年練習_和(_rndTable3_15, 15, 10,
                            99, 10, 99).ToList();
                        atexp = new string[]{" 七夕のかざりを作りました。"+v+"君は", 
						"、"+v2+"君は", 
						"のかざりを作りました。2人のかざりをつなぐと何mのかざりができましたか。" };

                        return new Question文章題(
                            atexp,
                            new 数え方[]
                                    {
                                        new 数え方(atc[0].abs変数X, EN単位名.Meter),
                                        new 数え方(atc[0].abs変数Y, EN単位名.Meter),

                                    },
                            new 数え方(atc[0].absVal, EN単位名.Meter),
                            IE帯帯帯帯, mEN文章題の条件);
                    }
            }
        }
        /// <summary>
        /// Convenience overload that picks the story with _random.Next(4). Any value outside 1 to 3
        /// falls to case 0 through the default label.
        /// </summary>
        Question文章題 get分数6年の練習_和1()
        {
            return get分数6年の練習_和1(_random.Next(4));
        }
        #endregion

    }
}
