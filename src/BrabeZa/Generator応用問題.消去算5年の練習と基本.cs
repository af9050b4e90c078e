/*
 * Builds randomized Japanese word problems for the elimination method and for three numbers known
 * only by their pairwise sums. Each builder draws item names into out variables and gets a small
 * system of equations or a number triple from a factory helper. It then passes Question文章題 several
 * things: sentence fragments, quantities tagged with units and ordered as the sentence mentions
 * them, the answer text, a layout value and mEN文章題の条件. In every builder the fragment array is one
 * longer than the quantity array. The no-argument overloads pick a story with the shared _random.
 * The enumerator feeds numbers 0–15 through a dispatcher into four families of basic problems.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Picks one of five stories by pNumber, and any value outside 0–4 takes the weight story.
        /// Each story asks the exchange factory for a list of equations. Index 0 supplies the
        /// counts of the combined purchase, its total iVal and the solution abs変数X/abs変数Y used in
        /// the answer. Index 1 supplies only the two counts that the sentence says are equal in
        /// value.
        /// </summary>
        Question文章題 get消去算5年の練習_交換両方n倍(int pNumber)
        {
            switch (pNumber)
            {
                case 0://お菓子
                    // a and b are declared in the switch block, so every later case reuses them;
                    // each case assigns them through out before reading them.
                    string a, b;
                    setランダムな名前(getRandomお菓子個, out a, out b);
                    List<Tuple3元1次方程式> _一次方程式ListA = CreateIE消去算4年_交換_双方n倍(2, 10, 2, 10, 1, 5, 20, 5, 20, 1).ToList();
                    // The total is stated first in this sentence, so equation 0's two counts and
                    // total lead, followed by equation 1's counts for the equality.
                    return new Question文章題(new string[] { " " + a, "と" + b, "を合わせた重さは", "でした。" + a, "と" + b, "は同じ重さです。" + a + "1個の重さと" + b + "1個の重さはそれぞれ何gですか。" },
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListA[0].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListA[0].abs係数B, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListA[0].iVal, 単位系.EN単位名.Grams),
                                              new 単位系.数え方(_一次方程式ListA[1].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListA[1].abs係数B, 単位系.EN単位名.個)
                                            },
                        string.Format("{0}{1}g ,{2}{3}g", a, _一次方程式ListA[0].abs変数X, b, _一次方程式ListA[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);

                case 1://パン
                    setランダムな名前(getRandomパン個, out a);
                    setランダムな名前(getRandom飲み物本, out b);
                    List<Tuple3元1次方程式> _一次方程式ListB = CreateIE消去算4年_交換_双方n倍(2, 8, 2, 8, 1, 90, 180, 7, 16, 10).ToList();
                    return new Question文章題(new string[] { " " + a + "を", "と" + b + "を", "買うと", "でした。" + a, "の値段と" + b, "の値段は同じです。" + a + "1個と" + b + "1本の値段はそれぞれいくらでしたか。" },
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListB[0].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListB[0].abs係数B, 単位系.EN単位名.本), new 単位系.数え方(_一次方程式ListB[0].iVal,単位系.EN単位名.円),
                                              new 単位系.数え方(_一次方程式ListB[1].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListB[1].abs係数B, 単位系.EN単位名.本)
                                            },
                        string.Format("{0}{1}円 ,{2}{3}円", a, _一次方程式ListB[0].abs変数X, b, _一次方程式ListB[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                case 2://みかん
                    setランダムな名前(getRandom果物個1, out a, out b);
                    List<Tuple3元1次方程式> _一次方程式ListC = CreateIE消去算4年_交換_双方n倍(2, 8, 2, 8, 1, 80, 180, 8, 18, 10).ToList();
                    // Here the equality is stated before the purchase, so equation 1's counts come
                    // first and equation 0's counts and total close the list; cases 3 and the
                    // weight story use the same order.
                    return new Question文章題(new string[] { " " + a + "を", "買っても" + b + "を", "買っても同じ値段です。" + a + "を", "と"+b+"を","買うと", "になります。" + a + "1個と" + b + "1個の値段はそれぞれいくらですか。" },
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListC[1].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListC[1].abs係数B, 単位系.EN単位名.個),
                                              new 単位系.数え方(_一次方程式ListC[0].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListC[0].abs係数B,単位系.EN単位名.個),
                                               new 単位系.数え方(_一次方程式ListC[0].iVal, 単位系.EN単位名.円)
                                            },
                        string.Format("{0}{1}円 ,{2}{3}円", a, _一次方程式ListC[0].abs変数X, b, _一次方程式ListC[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                case 3://ケーキ
                    setランダムな名前(getRandomケーキ個, out a);
                    setランダムな名前(getRandomケーキ以外個, out b);
                    List<Tuple3元1次方程式> _一次方程式ListD = CreateIE消去算4年_交換_双方n倍(2, 6, 2, 8, 1, 300, 500, 12, 25, 10).ToList();
                    return new Question文章題(new string[] { " "+a, "の値段と"+b, "の値段は同じです。" +a + "を", "と" + b + "を", "買うと", "でした。" + a + "1個と" + b + "1個の値段はそれぞれいくらですか。" },
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListD[1].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListD[1].abs係数B, 単位系.EN単位名.個), 
                                              new 単位系.数え方(_一次方程式ListD[0].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListD[0].abs係数B,単位系.EN単位名.個),
                                               new 単位系.数え方(_一次方程式ListD[0].iVal, 単位系.EN単位名.円)
                                            },
                        string.Format("{0}{1}円 ,{2}{3}円", a, _一次方程式ListD[0].abs変数X, b, _一次方程式ListD[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);

                case 4://おもり
                default:
                    setランダムな名前(getRandom野菜個, out a);
                    setランダムな名前(getRandom果物個1, out b);
                    List<Tuple3元1次方程式> _一次方程式ListE = CreateIE消去算4年_交換_双方n倍(2, 10, 2, 10, 1, 5, 50, 1, 10, 5).ToList();
                    // The weights are labelled with the fixed letters Ａ and Ｂ, both in the
                    // fragments and in the answer text.
                    return new Question文章題(new string[] { " ＡとＢの2種類のおもりがあります。おもりＡ", "はおもりＢ", "とつりあいます。また、おもりＡ", "とおもりＢ", "を合わせた重さは", "です。おもりＡ1個とおもりＢ1個の重さはそれぞれ何gですか。" },
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListE[1].abs係数A,単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListE[1].abs係数B, 単位系.EN単位名.個),
                                               new 単位系.数え方(_一次方程式ListE[0].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListE[0].abs係数B, 単位系.EN単位名.個),
                                                new 単位系.数え方(_一次方程式ListE[0].iVal, 単位系.EN単位名.Grams)
                                            },
                        string.Format("おもりＡ{0}g ,おもりＢ{1}g ", _一次方程式ListE[0].abs変数X, _一次方程式ListE[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);

            }
        }

        Question文章題 get消去算5年の練習_交換両方n倍()
        {
            // Random.Next excludes its upper bound, so this draws 0–4 and every named case can
            // occur.
            return get消去算5年の練習_交換両方n倍(_random.Next(0, 5));
        }

        /// <summary>
        /// Picks one of six puzzles by pNumber, and values outside 0–5 take the age puzzle. Cases
        /// 0–4 take a triple with members iA, iB and iC and sums i和AB, i和BC and i和AC. The sums are
        /// passed in AB, BC, AC order because each sentence names the pairs in that order.
        /// </summary>
        Question文章題 get消去算5年の練習_加減3数(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        Tuple3数の和差 _tuple3数の和差1 = createTuple3数の和差By差(5, 15, 1, 3, 23, 1);
                        return new Question文章題(new string[] { " Ａ,Ｂ,Ｃの3つの数があります。ＡとＢの和は", "、ＢとＣの和は", "、ＣとＡの和は", "です。数Ａ,Ｂ,Ｃはそれぞれいくつですか。" },
                            new 単位系.I単位Fraction[] { new 単位系.数え方(_tuple3数の和差1.i和AB, 単位系.EN単位名.None), new 単位系.数え方(_tuple3数の和差1.i和BC, 単位系.EN単位名.None), new 単位系.数え方(_tuple3数の和差1.i和AC, 単位系.EN単位名.None) },
                            string.Format("Ａ{0},Ｂ{1},Ｃ{2}", _tuple3数の和差1.iA, _tuple3数の和差1.iB, _tuple3数の和差1.iC),
                            IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string a, b, c;
                        setランダムな名前(getRandomコンビニ個, out a, out b, out c);
                        Tuple3数の和差 _tuple3数の和差1 = createTuple3数の和差By差(8, 11, 10, 1, 8, 10);
                        string[] sentences = new string[] { " " + a + "と" + b + "を買うと", "で," + b + "と" + c + "を買うと", "," + a + "と" + c + "を買うと", "です。" + a + "," + b + "," + c + "の、1個の値段はそれぞれいくらですか。" };
                        単位系.I単位Fraction[] _単位 = new 単位系.I単位Fraction[] { new 単位系.数え方(_tuple3数の和差1.i和AB, 単位系.EN単位名.円), new 単位系.数え方(_tuple3数の和差1.i和BC, 単位系.EN単位名.円), new 単位系.数え方(_tuple3数の和差1.i和AC, 単位系.EN単位名.円) };
                        return new Question文章題(sentences, _単位, string.Format("{0}{1}円 ,{2}{3}円 ,{4}{5}円", a, _tuple3数の和差1.iA, b, _tuple3数の和差1.iB, c, _tuple3数の和差1.iC),
                            IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string a, b, c;
                        setランダムな名前(getRandomメニュー人前, out a, out b, out c);
                        Tuple3数の和差 _tuple3数の和差2 = createTuple3数の和差By差(37, 48, 10, 3, 17, 10);
                        string[] sentences = new string[] { " " + a + "と" + b + "を頼むと", "です。" + b + "と" + c + "を頼むと", "です。" + a + "と" + c + "を頼むと", "です。" + a + "," + b + "," + c + "の、1皿の値段はそれぞれいくらですか。" };
                        単位系.I単位Fraction[] _単位 = new 単位系.I単位Fraction[] { new 単位系.数え方(_tuple3数の和差2.i和AB, 単位系.EN単位名.円), new 単位系.数え方(_tuple3数の和差2.i和BC, 単位系.EN単位名.円), new 単位系.数え方(_tuple3数の和差2.i和AC, 単位系.EN単位名.円) };
                        return new Question文章題(sentences, _単位, string.Format("{0}{1}円 ,{2}{3}円 ,{4}{5}円", a, _tuple3数の和差2.iA, b, _tuple3数の和差2.iB, c, _tuple3数の和差2.iC),
                            IE小小小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        Tuple3数の和差 _tuple3数の和差3 = createTuple3数の和差By差(2, 12, 1, 2, 12, 1);
                        string[] sentences = new string[] { " 貯金箱に100円玉,50円玉,10円玉が何枚かずつ入っています。100円玉と50円玉を合わせると",
                            ",50円玉と10円玉を合わせると", ",10円玉と100円玉を合わせると", "です。貯金箱にはいくら入っていますか。" };
                        単位系.I単位Fraction[] _単位 = new 単位系.I単位Fraction[] { new 単位系.数え方(_tuple3数の和差3.i和AB, 単位系.EN単位名.枚), new 単位系.数え方(_tuple3数の和差3.i和BC, 単位系.EN単位名.枚), new 単位系.数え方(_tuple3数の和差3.i和AC, 単位系.EN単位名.枚) };
                        // The pair sums are coin counts (枚), but the answer is the money in the
                        // box. For example, with iA=3, iB=5 and iC=7 it is 3×100+5×50+7×10 = 620円.
                        return new Question文章題(sentences, _単位, string.Format(" {0}円 ", _tuple3数の和差3.iA * 100 + _tuple3数の和差3.iB * 50 + _tuple3数の和差3.iC * 10),
                            IE小小小小, mEN文章題の条件);
                    }
                case 4:
                    {
                        string a;
                        set男子の名前(out a);
                        // A is the older brother, B the named boy and C the younger brother. So
                        // AB, BC and AC match the boy plus his older brother, the boy plus his
                        // younger brother, and the two brothers, in the order of both the sentence
                        // and the answer.
                        Tuple3数の和差 _tuple3数の和差4 = createTuple3数の和差By差(30, 45, 1, 5, 15, 1, ABCの状態.ABC);
                        string[] sentences = new string[] { " " + a + "君には兄と弟がいます。兄と" + a + "君の体重を足すと", "," + a + "君と弟の体重を足すと", ",兄と弟の体重を足すと", "です。3人の体重はそれぞれ何kgですか。" };
                        単位系.I単位Fraction[] _単位 = new 単位系.I単位Fraction[] { new 単位系.数え方(_tuple3数の和差4.i和AB, 単位系.EN単位名.KiloGrams), new 単位系.数え方(_tuple3数の和差4.i和BC, 単位系.EN単位名.KiloGrams), new 単位系.数え方(_tuple3数の和差4.i和AC, 単位系.EN単位名.KiloGrams) };
                        return new Question文章題(sentences, _単位, string.Format(" 兄{0}kg ,{1}君{2}kg ,弟{3}kg ", _tuple3数の和差4.iA, a, _tuple3数の和差4.iB, _tuple3数の和差4.iC),
                            IE小小小小, mEN文章題の条件);
                    }
                case 5:
                default:
                    {
                        string a;
                        set男子の名前(out a);
                        List<Tuple3元1次方程式> _tuple3数の和差5;
                        // The draw is repeated until father−boy and mother−boy both lie in 22–36,
                        // the father is at least as old as the mother, and they differ by at most
                        // 10. For example, boy 10, father 42, mother 38 passes (32, 28, 4). Father
                        // 50 fails because 40 exceeds 36.
                        do
                        {
                            _tuple3数の和差5 = createTuple和差算_和ab_和bc_和ca(6, 12, 1, 24, 45, 1, 24, 45, 1).ToList();
                        } while (22 > _tuple3数の和差5[0].i変数Y - _tuple3数の和差5[0].i変数X || 36 < _tuple3数の和差5[0].i変数Y - _tuple3数の和差5[0].i変数X
                        || 22 > _tuple3数の和差5[0].i変数Z - _tuple3数の和差5[0].i変数X || 36 < _tuple3数の和差5[0].i変数Z - _tuple3数の和差5[0].i変数X || _tuple3数の和差5[0].i変数Y < _tuple3数の和差5[0].i変数Z || 10 < _tuple3数の和差5[0].i変数Y - _tuple3数の和差5[0].i変数Z);

                        string[] sentences = new string[] { " " + a + "君とお父さんの年れいの和は", "、" + a + "君とお母さんの年れいの和は", "、お父さんとお母さんの年れいの和は", "です。3人の年れいをそれぞれ答えましょう。" };
                        // Index 1 supplies boy plus father, index 3 boy plus mother, and index 2
                        // father plus mother, following the order of the sentence.
                        単位系.I単位Fraction[] _単位 = new 単位系.I単位Fraction[] { new 単位系.数え方(_tuple3数の和差5[1].iVal, 単位系.EN単位名.才), new 単位系.数え方(_tuple3数の和差5[3].iVal, 単位系.EN単位名.才), new 単位系.数え方(_tuple3数の和差5[2].iVal, 単位系.EN単位名.才) };
                        return new Question文章題(sentences, _単位, string.Format("{0}君{1}才 ,お父さん{2}才 ,お母さん{3}才 ", a, _tuple3数の和差5[0].i変数X, _tuple3数の和差5[0].i変数Y, _tuple3数の和差5[0].i変数Z),
                            IE小小小小小, mEN文章題の条件);
                    }
            }
        }
        Question文章題 get消去算5年の練習_加減3数()
        {
            // Draws 0–5, which reaches every case; default is never needed from here.
            return get消去算5年の練習_加減3数(_random.Next(0, 6));
        }

        /// <summary>
        /// Lazily yields basic problems, each built from an index that a RandomTable draws from
        /// 0–15. Questions are generated only as the caller enumerates, up to a cap.
        /// </summary>
        IEnumerable<Question文章題> get消去算5年の基本Enumerator()
        {
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 16));
            int _count = 0;
            int _max = 10000;
            // Post-increment compares 0 through 9999 against the cap, so at most 10000 questions
            // are yielded.
            while (_count++ < _max)
            {
                yield return get消去算の基本の問題(_rndTable.Next());
            }
        }

        /// <summary>
        /// Maps 0–15 onto four builders of four variants each and passes the offset within the
        /// block. For example, 9 calls the expression-side builder with 1.
        /// </summary>
        Question文章題 get消去算の基本の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                case 2:
                case 3: return get消去算5年の基本_差額1揃(pNumber);
                case 4:
                case 5:
                case 6:
                case 7: return get消去算5年の基本_差額1代入側n倍(pNumber - 4);
                case 8:
                case 9:
                case 10:
                case 11: return get消去算5年の基本_差額1式側n倍(pNumber - 8);
                case 15:
                // 12, 13 and 14 also reach this branch, along with 15, giving offsets 0–3. Any
                // other value lands here too with pNumber−12, so 20 passes 8 and −1 passes −13.
                default: return get消去算5年の基本_差額1双方n倍(pNumber - 12);
            }
        }

        /// <summary>
        /// Builds a problem from one purchase plus a stated price difference. Cases 0 and 1 differ
        /// only in the name pool, and values outside 0–3 take the last case.
        /// </summary>
        Question文章題 get消去算5年の基本_差額1揃(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                    // These locals belong to the switch block and are reused by cases 2 and 3,
                    // each of which assigns a, b and _高安 before use.
                    string a, b;
                    string _高安;
                    if (pNumber == 0)
                    {
                        setランダムな名前(getRandom果物個1, out a, out b);
                    }
                    else
                    {
                        setランダムな名前(getRandomコンビニ個, out a, out b);
                    }
                    List<Tuple3元1次方程式> _一次方程式ListA = CreateIE消去算4年_加減_双方n倍(2, 12, 2, 12, 1, 9, 18, 10, 9, 18, 10).ToList();
                    // The sign of i差XY chooses the word: positive reads 高い, anything else 安い. The
                    // sentence states the gap as abs差XY.
                    _高安 = 0 < _一次方程式ListA[0].i差XY ? "高い" : "安い";

                    // The gap comes first, then equation 1's counts and total; equation 0 provides
                    // the answer.
                    return new Question文章題(new string[] { " " + a + "は" + b + "より", _高安 + "です。" + a, "と" + b, "を買うと", "でした。" + a + "1個と" + b + "1個の値段はそれぞれいくらでしたか。" },
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListA[0].abs差XY, 単位系.EN単位名.円),
                            new 単位系.数え方(_一次方程式ListA[1].abs係数A, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListA[1].abs係数B, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListA[1].iVal, 単位系.EN単位名.円)
                        },
                        string.Format("{0}{1}円 ,{2}{3}円", a, _一次方程式ListA[0].abs変数X, b, _一次方程式ListA[0].abs変数Y),
                        IE小小小小小小小, mEN文章題の条件);
                case 2:
                    setランダムな名前(getRandom果物パック3, out a);
                    setランダムな名前(getRandom果物個1, out b);
                    List<Tuple3元1次方程式> _一次方程式ListB = CreateIE消去算5年_交換差額1_揃n倍(1, 2, 3, 9, 1, 25, 60, 9, 24, 10).ToList();
                    // The sign of equation 1's i変数Z picks 高い or 安い, and its absolute value is
                    // printed as the difference between a's packs and b's items.
                    _高安 = (Fraction)0 < _一次方程式ListB[1].i変数Z ? "高い" : "安い";

                    return new Question文章題(new string[] { " スーパーで" + a + "を", "パックと" + b + "を", "買うと", "でした。" + a, "パックの値段は、" + b, "の値段より", _高安 + "です。" + a + "1パックの値段と" + b + "1本の値段はそれぞれいくらですか。" ,},
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListB[0].abs係数A,単位系.EN単位名.None), new 単位系.数え方(_一次方程式ListB[0].abs係数B, 単位系.EN単位名.個),
                            new 単位系.数え方(_一次方程式ListB[0].iVal, 単位系.EN単位名.円), new 単位系.数え方(_一次方程式ListB[1].abs係数A, 単位系.EN単位名.None), new 単位系.数え方(_一次方程式ListB[1].abs係数B, 単位系.EN単位名.個),
                            new 単位系.数え方(_一次方程式ListB[1].abs変数Z, 単位系.EN単位名.円) },
                        string.Format("{0}{1}円 ,{2}{3}円", a, _一次方程式ListB[0].abs変数X, b, _一次方程式ListB[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);

                case 3:
                default:
                    setランダムな名前(getRandomケーキ個, out a);
                    setランダムな名前(getRandomケーキ以外個, out b);
                    List<Tuple3元1次方程式> _一次方程式ListD = CreateIE消去算5年_交換差額1_揃n倍(2, 10, 3, 9, 1, 9, 18, 32, 55, 10).ToList();
                    // In this case a is tied to the Y and B side of the tuple: B counts come
                    // before A, and a's answer is abs変数Y. This matches the sign test being
                    // reversed relative to case 2.
                    _高安 = (Fraction)0 < _一次方程式ListD[1].i変数Z ? "安い" : "高い";

                    return new Question文章題(new string[] { " " + a + "を", "と" + b + "を", "買うと", "でした。" + a, "の値段は、" + b, "の値段より", _高安 + "です。" + a + "1本の値段と" + b + "1個の値段はそれぞれいくらですか。" ,},
                        new 単位系.I単位Fraction[] { new 単位系.数え方(_一次方程式ListD[0].abs係数B, 単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListD[0].abs係数A, 単位系.EN単位名.個),
                               new 単位系.数え方(_一次方程式ListD[0].iVal, 単位系.EN単位名.円), new 単位系.数え方(_一次方程式ListD[1].abs係数B,単位系.EN単位名.個), new 単位系.数え方(_一次方程式ListD[1].abs係数A,単位系.EN単位名.個),
                               new 単位系.数え方(_一次方程式ListD[1].abs変数Z, 単位系.EN単位名.円)},
                        string.Format("{0}{1}円 ,{2}{3}円", a, _一次方程式ListD[0].abs変数Y, b, _一次方程式ListD[0].abs変数X), IE小小小小小小小, mEN文章題の条件);
            }
        }

        Question文章題 get消去算5年の基本_差額1揃()
        {
            // Draws 0–3, covering each case once by index.
            return get消去算5年の基本_差額1揃(_random.Next(0, 4));
        }
    }
}
