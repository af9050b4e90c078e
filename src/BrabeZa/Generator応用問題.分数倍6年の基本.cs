/*
 * Produces Japanese fraction word problems in four families: finding a whole from a part and its
 * fraction, what remains after a fraction is taken away, totals that include a fractional
 * increase, and the gap between two fractions of one total. Each family has an overload that takes
 * a template number and switches over four story templates, and a parameterless overload that
 * picks one with the shared _random. Every template draws a list of Tuple3元1次方程式 from GetGen1 or
 * GetGenX2020, sometimes redrawing until a condition holds. It then hands sentence fragments,
 * unit-tagged values, a formatted answer and layout settings to Question文章題.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Whole-from-part problems: each template states a part and the fraction of the whole it
        /// makes, and the answer string carries the whole. Every value and the answer come from the
        /// first generated tuple only. absVal and abs変数X are shown in the text, and abs係数A becomes
        /// the answer.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍_分数(int pNumber)
        {

            switch (pNumber)
            {
                case 0:
                    {
                        // ToList materialises the generated sequence so its elements can be read
                        // by index; only element 0 is read in this method.
                        var tvList =
                            GetGen1(15, 49, 1, 2, 7, 3, 9, 5, 55).ToList();
                        // The fragment array has one more entry than the value array, because the
                        // sentence is split at each point where a value is read in.
                        var ar = new[] {
                            " 夏休みのキャンプに参加した子供のうち女の子は", "でした。これは参加者全体の", "です。このキャンプの参加者は全部で何人でしたか。"
                        };
                        // Only the given part carries a unit (人); the fraction is passed with
                        // EN単位名.None. The answer string ends with a space after its unit.
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].absVal, 単位系.EN単位名.人),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            },
                            string.Format("{0}人 ", tvList[0].abs係数A), IE小分小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string 名前1;
                        // set男子の名前 fills 名前1 through an out parameter, and the name is spliced
                        // into the first fragment before the array is built.
                        set男子の名前(out 名前1);
                        var tvList =
                            GetGen1(15, 64, 1, 2, 7, 3, 9, 5, 70).ToList();
                        var ar = new[] {
                            " "+名前1+"君は、夏休みのドリルを", "ページやりました。これはドリル全体の", "です。このドリルは何ページですか。" };
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].absVal, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            },
                            string.Format("{0}ページ ", tvList[0].abs係数A), IE小分小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string 女の名前1;
                        set女子の名前(out 女の名前1);
                        var tvList =
                            GetGen1(8, 32, 100, 2, 7, 3, 15, 5, 55).ToList();
                        var ar = new[] {
                            " "+女の名前1+"さんは所持金の", "を使って、", "の雑貨を買いました。"+女の名前1+"さんのはじめの所持金はいくらでしたか。" };
                        // The fraction comes before the amount here, following the sentence order.
                        // The layout constant is IE分小小小 rather than the IE小分小小 used by the first
                        // two templates.
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[0].absVal, 単位系.EN単位名.円),
                            },
                            string.Format("{0}円 ", tvList[0].abs係数A), IE分小小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        string 女の名前1, 女の名前2;
                        set女子の名前(out 女の名前1,out 女の名前2);
                        string 持っていたもの;
                        // setランダムな名前 picks the item word from getRandom枚. The same word is reused
                        // in three fragments so the item is named consistently, and both girls'
                        // names come from a single set女子の名前 call.
                        setランダムな名前(getRandom枚, out 持っていたもの);
                        var tvList =
                            GetGen1(15, 64, 1, 2, 7, 3, 13, 5, 70).ToList();
                        var ar = new[] {
                            " "+女の名前1+"さんは、何枚か持っていた"+持っていたもの+"の", "を"+女の名前2+"さんにあげました。"+女の名前2+"さんがもらった"+持っていたもの+"は", "です。" + 女の名前1 + "さんは、はじめに何枚の" + 持っていたもの + "を持っていましたか。" };

                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[0].absVal, 単位系.EN単位名.枚),
                            },
                            string.Format("{0}枚 ", tvList[0].abs係数A), IE分小小小, mEN文章題の条件);
                    }
                // pNumber selects the template; any value outside 0 to 3, negatives included,
                // falls through to template 0.
                default:
                    goto case 0;
            }



        }
        /// <summary>
        /// Picks one of the four templates at random. _random.Next(4) returns 0 to 3, so the
        /// default branch is never reached from here.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍_分数()
        {
            return get分数倍6年の基本_倍_分数(_random.Next(4));
        }


        /// <summary>
        /// Remaining-part problems. Cases 0 and 1 show abs係数A as the total and take the answer from
        /// the second tuple's absVal. Cases 2 and 3 show a fraction and a remaining amount from
        /// tvList[1], then ask for the whole, which is the first tuple's abs係数A.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍減少_分数(int pNumber)
        {

            switch(pNumber)
            {
                case 0:
                    {
                        var tvList =
                            GetGen1(15, 49, 1, 2, 7, 5, 20, 45, 85).ToList();
                        var ar = new[] {
                            " 水そうに赤と黒の金魚が合わせて", "泳いでいます。全体の", "は赤い金魚です。黒い金魚は何匹いますか。"};
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.匹),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                        },
                            string.Format("{0}匹 ", tvList[1].absVal), IE小分小小小, mEN文章題の条件);
                        
                    }

                case 1:
                    {
                        string 果物1個;
                        // The fruit word chosen from getRandom果物個1 appears both in the purchase
                        // and in the question, so the two halves of the story match.
                        setランダムな名前(getRandom果物個1, out 果物1個);
                        var tvList =
                            GetGen1(8, 24, 10, 2, 7, 3, 12, 25, 75).ToList();
                        var ar = new[] {
                            " あるスーパーで、", "の"+果物1個+"を仕入れ、その", "がその日のうちに売れました。まだ店に残っている"+果物1個+"は何個ありますか" };
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.個),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                        },
                            string.Format("{0}個 ", tvList[1].absVal), IE小分小小小, mEN文章題の条件);


                    }

                case 2:
                    {
                        string 女の名前1;
                        set女子の名前(out 女の名前1);
                        // 考え holds ten times the numerator of the first tuple's fraction and is
                        // compared against that tuple's absVal.
                        Fraction 考え;
                        List< Tuple3元1次方程式> tvList;
                        // Redraws until ten times the fraction's numerator differs from the first
                        // tuple's absVal. For example, a numerator of 3 with absVal 30 discards
                        // the draw, and GetGen1 is called again with the same arguments.
                        do
                        {
                            tvList = GetGen1(6, 24, 10, 3, 9, 5, 19, 18, 75).ToList();
                            考え = tvList[0].abs変数X.Get分子 * 10;
                        } while (考え == tvList[0].absVal);


                        var ar = new[] {
                            " "+女の名前1+"さんが、ある本を全体の", "まで読み終えると、残り", "ページになりました。この本は全部で何ページありますか。" };
                        // The remaining page count shown comes from tvList[1].absVal, not from the
                        // first tuple, which supplies the fraction and the answer.
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[1].absVal, 単位系.EN単位名.None),
                        },
                            string.Format("{0}ページ ", tvList[0].abs係数A), IE分小小小, mEN文章題の条件);

                    }

                case 3:
                    {
                        string 男の名前1;
                        set男子の名前(out 男の名前1);

                        // Uses the same redraw rule and GetGen1 arguments as the book template;
                        // only the story, the CentiMeter unit on the remaining length and the cm
                        // answer differ.
                        Fraction 考え;
                        List<Tuple3元1次方程式> tvList;
                        do
                        {
                            tvList = GetGen1(6, 24, 10, 3, 9, 5, 19, 18, 75).ToList();
                            考え = tvList[0].abs変数X.Get分子 * 10;
                        } while (考え == tvList[0].absVal);

                        var ar = new[] {
                            " "+男の名前1+"君は、持っていたひもを", "だけ切り取り工作に使いました。残ったひもの長さは", "でした。切る前のひもの長さは何cmでしたか。" };
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[1].absVal, 単位系.EN単位名.CentiMeter),
                        },
                            string.Format("{0}cm ", tvList[0].abs係数A), IE分小小小, mEN文章題の条件);
                    }
                default:
                    goto case 0;
            }
        }
        /// <summary>
        /// Random selector for the remaining-part templates; like the others, it draws 0 to 3 from
        /// _random.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍減少_分数()
        {
            return get分数倍6年の基本_倍減少_分数(_random.Next(4));
        }


        /// <summary>
        /// Increase problems. Cases 0 and 1 show a base amount and a fraction and take the answer
        /// from the third tuple's absVal. Cases 2 and 3 show a fraction and tvList[2].absVal and
        /// answer with the first tuple's abs係数A.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍増加_分数(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {



                        string 男の名前1;
                        set男子の名前(out 男の名前1);

                        List<Tuple3元1次方程式> tvList;
                        // Redraws while abs係数A divided by 100 equals the fraction's denominator.
                        // For example, abs係数A 700 with a denominator of 7 is rejected and drawn
                        // again.
                        do
                        {
                            tvList = GetGen1(5, 20, 100, 3, 9, 5, 16, 5, 50).ToList();
                        } while (tvList[0].abs係数A / 100 == tvList[0].abs変数X.Get分母);
                        var ar = new[] {
                            " "+男の名前1+"君は毎月", "のおこづかいをもらいます。先月はおこづかいの", "を使わず残しました。今月のおこづかいと合わせるといくらになりますか。" };
                        return new Question文章題(ar, new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.円),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                        }, string.Format("{0}円 ", tvList[2].absVal), IE小分小小小, mEN文章題の条件);



                    }

                case 1:
                    {

                        
                        List<Tuple3元1次方程式> tvList;
                        // Redraws while abs係数A's numerator times ten leaves a remainder modulo
                        // ten, or while that numerator equals the fraction's denominator. For
                        // example, a numerator of 8 with a fraction over 8 is rejected.
                        do
                        {
                            tvList = GetGen1(12, 25, 10, 3, 9, 5, 16, 5, 50).ToList();
                        } while (tvList[0].abs係数A.Get分子 * 10 % 10 > 0 || tvList[0].abs係数A.Get分子 == tvList[0].abs変数X.Get分母);
                        var ar = new[] {
                            " 長さが", "のバネがあります。このバネにおもりを下げると元の長さの", "だけ伸びました。バネ全体の長さは何mmになりましたか。" };
                        // The spring length carries the MilliMeter unit, and the answer string is
                        // formatted in mm to match it.
                        return new Question文章題(ar, new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.MilliMeter),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                        }, string.Format("{0}mm ", tvList[2].absVal), IE小分小小小, mEN文章題の条件);
                    }

                    
                    


                case 2:
                    {

                        Fraction 考え;
                        List<Tuple3元1次方程式> tvList;
                        // Uses the same rejection rule as the remaining-part templates: a draw
                        // whose absVal equals ten times the fraction's numerator is regenerated.
                        do
                        {
                            tvList = GetGen1(18, 46, 1, 3, 9, 5, 13, 11, 45).ToList();
                             考え = tvList[0].abs変数X.Get分子 * 10;

                        } while ( 考え == tvList[0].absVal);

                        var ar = new[] {
                            " 兄弟がビー玉を同じ数ずつ持っていました。兄が自分のビー玉の", "を弟にわたすと弟のビー玉は", "になりました。はじめに弟が持っていたビー玉は何個でしたか。" };
                        // The younger brother's final count comes from the third tuple, while his
                        // starting count, the answer, is the first tuple's abs係数A.
                        return new Question文章題(ar, new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[2].absVal, 単位系.EN単位名.個),
                        }, string.Format("{0}個 ", tvList[0].abs係数A), IE分小小小, mEN文章題の条件);
                    }

                case 3:
                    {
                        Fraction 考え;
                        List<Tuple3元1次方程式> tvList;
                        // Uses the same draw and rejection as case 2. The total is listed before
                        // the fraction here, so the layout constant is IE小分小小 instead of IE分小小小.
                        do
                        {
                            tvList = GetGen1(18, 46, 1, 3, 9, 5, 13, 11, 45).ToList();
                            考え = tvList[0].abs変数X.Get分子 * 10;

                        } while (考え == tvList[0].absVal);

                        var ar = new[] {
                            " かごの中に赤い玉と白い玉が合わせて", "入っています。白い玉の数は赤い玉の数の", "です。赤い玉は何個ですか。" };
                        return new Question文章題(ar, new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[2].absVal, 単位系.EN単位名.個),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                        }, string.Format("{0}個 ", tvList[0].abs係数A), IE小分小小, mEN文章題の条件);

                    }
                default:
                    goto case 0;
            }
            
        }
        /// <summary>
        /// Random selector for the increase templates, drawing 0 to 3 from _random.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍増加_分数()
        {
            return get分数倍6年の基本_倍増加_分数(_random.Next(4));
        }

        /// <summary>
        /// Difference problems: a total and two fractions of it are shown, all taken from the first
        /// tuple from GetGenX2020 (abs係数A, abs変数X, abs変数Y). The answer is the second tuple's
        /// absVal. Every template uses IE分分分分分 and four fragments around three values.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍の差_分数(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        var tvList =
                            GetGenX2020(40, 400, 1, 20, 80).ToList();
                        var ar = new[] {
                            " 赤色,青色,白色の3色の色画用紙が合わせて", "あります。全体の", "は赤色で、", "は青色です。赤色の色画用紙と青色の色画用紙より何枚多いですか。 " };
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.枚),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[0].abs変数Y, 単位系.EN単位名.None),
                        },
                            string.Format("{0}枚 ", tvList[1].absVal), IE分分分分分, mEN文章題の条件);
                    }

                case 1:
                    {
                        Tuple3元1次方程式 考え;
                        List<Tuple3元1次方程式> tvList;
                        // Redraws until the numerator of the answer value, tvList[1].absVal, is a
                        // multiple of ten. A numerator of 35 is rejected and 40 is kept.
                        do
                        {
                            tvList = GetGenX2020(80, 260, 10, 20, 60).ToList();
                            考え = tvList[1];
                        } while (考え.absVal.Get分子 % 10 > 0);

                        var ar = new[] {
                            " 兄弟がおこづかいを", "ずつ持っています。お店で兄はおこづかいの", "を使い、弟は", "を使いました。兄は弟よりいくら多く使いましたか。" };
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.円),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[0].abs変数Y, 単位系.EN単位名.None),
                        },
                            string.Format("{0}円 ", tvList[1].absVal), IE分分分分分, mEN文章題の条件);
                    }

                case 2:
                    {
                        string 女の名前1;
                        set女子の名前(out 女の名前1);
                        var tvList =
                            GetGenX2020(40, 200, 1, 20, 80).ToList();
                        var ar = new[] {
                            " "+女の名前1+"さんは、家族でクリを拾いに行き、家族合わせて", "のクリを拾いました。お父さんは全体の", "を拾い、"+女の名前1+"さんは全体の", "拾いました。お父さんは"+女の名前1+"さんより何個多く拾いましたか。" };
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.個),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[0].abs変数Y, 単位系.EN単位名.None),
                        },
                            string.Format("{0}個 ", tvList[1].absVal), IE分分分分分, mEN文章題の条件);
                    }


                case 3:
                    {
                        // Compared with the first template, only the GetGenX2020 arguments and the
                        // story differ; tuple fields map to the same positions and the unit is
                        // again 枚.
                        var tvList =
                            GetGenX2020(40, 200, 1, 40, 90).ToList();
                        var ar = new[] {
                            " 貯金箱に100円玉,50円玉,10円玉が合わせて","入っています。全体の", "は10円玉で、", "は100円玉です。10円玉は100円玉より何枚多いですか。" };
                        return new Question文章題(ar,
                            new 単位系.I単位Fraction[]{
                            new 単位系.数え方(tvList[0].abs係数A, 単位系.EN単位名.枚),
                            new 単位系.数え方(tvList[0].abs変数X, 単位系.EN単位名.None),
                            new 単位系.数え方(tvList[0].abs変数Y, 単位系.EN単位名.None),
                        },
                            string.Format("{0}枚 ", tvList[1].absVal), IE分分分分分, mEN文章題の条件);
                    }

                // Any template number outside 0 to 3 gives the coloured-paper template.
                default:
                    goto case 0;
            }

        
        }
        /// <summary>
        /// Random selector for the difference templates, drawing 0 to 3 from the shared _random
        /// like the other three selectors.
        /// </summary>
        private Question文章題 get分数倍6年の基本_倍の差_分数()
        {
            return get分数倍6年の基本_倍の差_分数(_random.Next(4));
        }

    }
}
