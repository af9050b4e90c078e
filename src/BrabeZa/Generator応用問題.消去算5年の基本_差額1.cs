/*
 * Builds two families of Japanese two-unknown word problems from pairs of linear equations, and
 * wraps each one as a Question文章題. Each numbered variant gets a two-element tuple list from a
 * CreateIE消去算5年_交換差額1_* helper. Element [0] supplies the total and the solution X and Y, and
 * element [1] supplies the coefficients and the signed difference Z. The sign of Z picks the
 * comparison word, the absolute values fill six quantities, and the answer string quotes X and Y.
 * The parameterless overloads draw a variant number from the shared _random field.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Builds a variant whose text states the combined total first and the difference sentence
        /// second, so the quantity array lists listTuple[0] values before listTuple[1] values.
        /// </summary>
        private Question文章題 get消去算5年の基本_差額1代入側n倍(int pNumber)
        {
            IEnumerable<string> str文章;
            string pn1, pn2, s大小;
            // Each case returns directly. Because case 3 shares its label with default, any
            // pNumber outside 0 to 2, including negative ones, builds the case 3 problem.
            switch (pNumber)
            {
                case 0:
                    // The ten integer arguments are passed through unchanged, and the code reads
                    // only indexes 0 and 1 of the result. The list must therefore hold at least
                    // two tuples, or the indexing throws.
                    List<Tuple3元1次方程式> listTuple = CreateIE消去算5年_交換差額1_代入側n倍(1, 5, 2, 9, 1, 20, 55, 10, 25, 1).ToList();
                    // Only the sign of Z is tested here; the magnitude comes from abs変数Z. If i変数Z
                    // were -30, this picks "軽い" and the problem shows 30 g, so a negative value
                    // never appears in the text.
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "重い" : "軽い";

                    // The seven fragments leave six gaps in reading order: A count, B count,
                    // total, A count, B count, difference. The quantity array below follows that
                    // same order.
                    str文章 = new[] { " ある工場でＡ,Ｂ2種類の部品を作っています。部品Ａ",
                                                "と部品Ｂ",
                                                "をを合わせた重さは",
                                    "です。部品Ａ","の重さは部品Ｂ",
                                    "の重さより", s大小 + "です。Ａ,Ｂの部品はそれぞれ何gですか。",
                                    };
                    // The answer string takes X and Y from listTuple[0], the same tuple that
                    // supplies the total shown in the text.
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[0].abs係数A, EN単位名.個),
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.Grams),
                            new 数え方(listTuple[1].abs係数A, EN単位名.個),
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.Grams),
                        }, string.Format("部品Ａ{0}g ,部品Ｂ{1}g", listTuple[0].abs変数X, listTuple[0].abs変数Y), IE小小小小小小小, mEN文章題の条件
                        );
                // Same structure as case 0 with other generator arguments and wording. The units
                // stay 個 for counts and Grams for weights.
                case 1:
                    listTuple = CreateIE消去算5年_交換差額1_代入側n倍(2, 12, 3, 9, 1, 9, 24, 12, 26, 1).ToList();
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "重い" : "軽い";

                    str文章 = new[] { " Ｌ字型の金具",
                                                "とＴ字型の金具",
                                                "の重さを合わせると",
                                    "でした。Ｌ字型の金具",
                                    "の重さは、Ｔ字型の金具",
                                    "の重さより", s大小 + "です。金具1個の重さはそれぞれ何gですか。",
                                    };
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[0].abs係数A, EN単位名.個),
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.Grams),
                            new 数え方(listTuple[1].abs係数A, EN単位名.個),
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.Grams),
                        }, string.Format("Ｌ字型{0}g ,Ｔ字型{1}g", listTuple[0].abs変数X, listTuple[0].abs変数Y), IE小小小小小小小, mEN文章題の条件
                        );
                case 2:
                    // The two names come from separate calls, and both are set before they are
                    // used in the fragments and the answer string.
                    setランダムな名前(getRandomペン本, out pn1);
                    setランダムな名前(getRandom定規個, out pn2);
                    listTuple = CreateIE消去算5年_交換差額1_代入側n倍(2, 12, 3, 9, 1, 7, 18, 12, 26, 10).ToList();
                    // Same sign rule as the weight cases, but it chooses between price words, and
                    // the units switch to 本 and 円.
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "高い" : "安い";

                    str文章 = new[] { " " + pn1 + "を",
                                                "と" + pn2 +"を",
                                                "買うと",
                                    "でした。" + pn1, "の値段は、"+  pn2 ,
                                    "の値段より", s大小 + "です。" +  pn1 + "1本の値段と"+ pn2 + "1本の値段はそれぞれいくらですか。",
                                    };
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[0].abs係数A, EN単位名.本),
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.円),
                            new 数え方(listTuple[1].abs係数A, EN単位名.本),
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.円),
                        }, string.Format("{0}{1}円 ,{2}{3}円", pn1,listTuple[0].abs変数X, pn2,  listTuple[0].abs変数Y), IE小小小小小小小, mEN文章題の条件
                        );
                // The names from setランダムな名前 are paired the other way round here. pn1 is shown with
                // coefficient B, and its answer price is Y.
                case 3:
                default:
                    setランダムな名前(getRandom野菜個, out pn1, out pn2);
                    listTuple = CreateIE消去算5年_交換差額1_代入側n倍(2, 10, 3, 9, 1, 10, 18, 10, 18, 5).ToList();
                    // The comparison word is inverted relative to case 2, because the roles of A
                    // and B are swapped in the quantities and the answer.
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "安い" : "高い";

                    str文章 = new[] { " " + pn1 + "を",
                                                "と" + pn2 +"を",
                                                "買うと",
                                    "でした。" + pn1, "の値段は、"+  pn2 ,
                                    "の値段より", s大小 + "です。" +  pn1 + "1本の値段と"+ pn2 + "1本の値段はそれぞれいくらですか。",
                                    };
                    // Every B entry appears before its A entry, so the first name in the text
                    // lines up with the B coefficients and the Y value.
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].abs係数A, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.円),
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs係数A, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.円),
                        }, pn1 + listTuple[0].abs変数Y + "円 ," + pn2 + listTuple[0].abs変数X + "円", IE小小小小小小小, mEN文章題の条件
                        );
            }
        }
        /// <summary>
        /// _random.Next(4) returns 0 to 3, so each of the four explicit cases can be chosen.
        /// </summary>
        private Question文章題 get消去算5年の基本_差額1代入側n倍()
        {
            return get消去算5年の基本_差額1代入側n倍(this._random.Next(4));
        }

        /// <summary>
        /// Builds a variant whose text states the difference sentence first and the total second,
        /// so the quantity array lists listTuple[1] values before listTuple[0] values.
        /// </summary>
        private Question文章題 get消去算5年の基本_差額1式側n倍(int pNumber)
        {
            IEnumerable<string> str文章;
            string pn1, pn2, s大小;
            switch (pNumber)
            {
                case 0:
                    setランダムな名前(getRandomペン本, out pn1);
                    setランダムな名前(getRandom定規個, out pn2);
                    // This uses the 式側n倍 generator instead of the 代入側n倍 one. The same rule
                    // applies: index 0 supplies the total and solution, and index 1 supplies the
                    // coefficients and difference.
                    List<Tuple3元1次方程式> listTuple = CreateIE消去算5年_交換差額1_式側n倍(2,14,2,10,1,9,18,10,24,10).ToList();
                    // The "く" form is used because the fragment continues with "なります".
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "高く" : "安く";

                    str文章 = new[] { " " + pn1 + "を",
                                                "買うと" + pn2 +"を",
                                                "買うより",
                                    s大小+"なります。" + pn1 + "を", "と" + pn2 + "を",
                                    "買うと","でした。" + pn1 + "1個と" + pn2 +
                                    "1個の値段はそれぞれいくらですか。",
                                    };
                    // The first three quantities belong to the difference sentence (A count, B
                    // count, |Z| yen), and the next three to the total sentence. The answer still
                    // uses listTuple[0].
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[1].abs係数A, EN単位名.本),
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.円),
                            new 数え方(listTuple[0].abs係数A, EN単位名.本),
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.円),
                        }, string.Format("{0}{1}円 ,{2}{3}円", pn1,listTuple[0].abs変数X, pn2, listTuple[0].abs変数Y), IE小小小小小小小, mEN文章題の条件
                        );
                case 1:
                    // A single call fills both names here.
                    setランダムな名前(getRandomパン個, out pn1, out pn2);
                    listTuple = CreateIE消去算5年_交換差額1_式側n倍(2, 10, 3, 9, 1, 9, 18, 9, 18, 10).ToList();
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "高く" : "安く";

                    str文章 = new[] { " " + pn1 + "を",
                                                "買うと" + pn2 +"を",
                                                "買うより",
                                    s大小+"なります。" + pn1 + "を", "と" + pn2 + "を",
                                    "買うと","でした。" + pn1 + "1個と" + pn2 +
                                    "1個の値段はそれぞれいくらですか。",
                                    };
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[1].abs係数A, EN単位名.個),
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.円),
                            new 数え方(listTuple[0].abs係数A, EN単位名.個),
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.円),
                        }, string.Format("{0}{1}円 ,{2}{3}円", pn1,listTuple[0].abs変数X, pn2, listTuple[0].abs変数Y), IE小小小小小小小, mEN文章題の条件
                        );
                case 2:
                    setランダムな名前(getRandomお菓子個, out pn1, out pn2);
                    // Cases 2 and 3 pass identical generator arguments and differ only in wording
                    // and A/B order.
                    listTuple = CreateIE消去算5年_交換差額1_式側n倍(2, 14, 2, 8, 1, 4, 18, 4, 18, 10).ToList();
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "高く" : "安く";

                    str文章 = new[] { " " + pn1 + "を",
                                                "買うと" + pn2 +"を",
                                                "買うより",
                                    s大小+"なります。" + pn1 + "を", "と" + pn2 + "を",
                                    "買うと","でした。" + pn1 + "1個と" + pn2 +
                                    "1個の値段はそれぞれいくらですか。",
                                    };
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[1].abs係数A, EN単位名.個),
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.円),
                            new 数え方(listTuple[0].abs係数A, EN単位名.個),
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.円),
                        }, string.Format("{0}{1}円 ,{2}{3}円", pn1, listTuple[0].abs変数X, pn2, listTuple[0].abs変数Y),
IE小小小小小小小, mEN文章題の条件
                        );
                case 3:
                default:
                    setランダムな名前(getRandomお菓子個, out pn1, out pn2);
                    listTuple = CreateIE消去算5年_交換差額1_式側n倍(2, 14, 2, 8, 1, 4, 18, 4, 18, 10).ToList();
                    // The trailing "、" joins the comparison word directly to the next clause. The
                    // word is inverted relative to case 2 because A and B are swapped below.
                    s大小 = listTuple[1].i変数Z > (Fraction)0 ? "安く、" : "高く、";

                    // This wording compares unit prices directly ("の値段より") instead of comparing
                    // two purchases, while the gaps keep the same six-quantity order.
                    str文章 = new[] { " " + pn1,
                                                "の値段は"+pn2,
                                                "の値段より",
                                    s大小+pn1 + "を", "と"+ pn2 + "を",
                                    "買うと","でした。" + pn1 + "1個と" + pn2 +
                                    "1個の値段はそれぞれいくらですか。",
                                    };
                    // The B coefficients come before the A coefficients in both sentences, and the
                    // answer gives pn1 the Y price and pn2 the X price to match.
                    return new Question文章題(
                        str文章,
                        new I単位Fraction[]{
                            new 数え方(listTuple[1].abs係数B, EN単位名.個),
                            new 数え方(listTuple[1].abs係数A, EN単位名.個),
                            new 数え方(listTuple[1].abs変数Z, EN単位名.円),
                            new 数え方(listTuple[0].abs係数B, EN単位名.個),
                            new 数え方(listTuple[0].abs係数A, EN単位名.個),
                            new 数え方(listTuple[0].iVal, EN単位名.円),
                        }, pn1 + listTuple[0].abs変数Y + "円 ," + pn2 + listTuple[0].abs変数X + "円",
IE小小小小小小小, mEN文章題の条件
                        );
            }
        }

        /// <summary>
        /// Next(4) covers cases 0 to 3 of the 式側n倍 variant with equal weight.
        /// </summary>
        private Question文章題 get消去算5年の基本_差額1式側n倍()
        {
            return get消去算5年の基本_差額1式側n倍(this._random.Next(4));
        }
    }
}
