/*
 * Builds word problems as Question文章題 objects: three-way ratio problems, and purchase or weight
 * problems with two equations and two unknown unit values. Each numbered generator switches on a
 * case number to pick a story. It fills in random names, then pairs an array of text fragments
 * with an array of 数え方 quantities taken from a generated value list. The answer is a formatted
 * string or a single 数え方. Parameterless overloads draw the case number from the shared _random
 * field. The two enumerators draw 0–15 from a RandomTable and pass it to dispatch switches that
 * call the individual generators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題> {
        #region Generator 本体

        /// <summary>
        /// Builds a problem that states three amounts and asks for their ratio. Unknown pNumber
        /// values fall through default into case 0, the origami story, so no input throws here.
        /// </summary>
        private Question文章題 get比6年の徹底_多項の比(int pNumber) {
            switch (pNumber) {
                default:
                case 0: //折り紙
                    {
                        string nameRed, nameBlue, nameGreen;
                        setランダムな名前(getRandom色, out nameRed, out nameBlue, out nameGreen);
                        // Elements 0 to 2 of the generated list give the three stated amounts
                        // through absVal. Element 3 gives the expected ratio through abs変数X/Y/Z,
                        // so the list must hold at least four elements.
                        var three = CreateIE分数倍6年_3項の比(24, 75, 3, 1, 10, 4, 15).ToList();
                        // Every case has one more text fragment than quantities: four strings
                        // around three 数え方 values. Adding a quantity means adding a fragment as
                        // well.
                        var equals = new string[] { " 3色の折り紙を持っています。" + nameRed + "色は", "、" + nameBlue + "色は", "," + nameGreen + "色は", "ありました。この折り紙の色ごとの枚数の比を答えましょう。" };
                        var unit = new I単位Fraction[] { new 数え方(three[0].absVal, EN単位名.枚), new 数え方(three[1].absVal, EN単位名.枚), new 数え方(three[2].absVal, EN単位名.枚) };
                        // The answer is only the colon-joined ratio from element 3; for example
                        // X=2, Y=3, Z=5 gives "2:3:5".
                        return new Question文章題(equals, unit, string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z), IE整整整整, mEN文章題の条件);
                    }
                case 1: //池
                    {
                        string name1, name2, name3;
                        setランダムな名前(getRandom池の中, out name1, out name2, out name3);
                        var three = CreateIE分数倍6年_3項の比(24, 90, 1, 2, 10, 4, 15).ToList();
                        var equals = new string[] { " ある池の中に" + name1 + "が", "、" + name2 + "が", "、" + name3 + "が", "います。この3種類の生き物の数の比を答えましょう。" };
                        var unit = new I単位Fraction[] { new 数え方(three[0].absVal, EN単位名.匹), new 数え方(three[1].absVal, EN単位名.匹), new 数え方(three[2].absVal, EN単位名.匹) };
                        return new Question文章題(equals, unit, string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z), IE整整整整, mEN文章題の条件);
                    }
                case 2: //ペンキ
                    {
                        string nameRed, nameBlue, nameGreen;
                        setランダムな名前(getRandom色, out nameRed, out nameBlue, out nameGreen);
                        // Uses the same range as the origami case but a different fourth argument.
                        // Only the generator's arguments and the wording tell the four cases
                        // apart.
                        var three = CreateIE分数倍6年_3項の比(24, 75, 3, 2, 10, 4, 15).ToList();
                        var equals = new string[] { " " + nameRed + "色のペンキが", "、" + nameBlue + "色のペンキが", "、" + nameGreen + "色のペンキが", "あります。この3色のペンキのかさの比を答えましょう。" };
                        // Each amount is divided by 10 before it becomes a deciliter quantity. The
                        // format passed is IE小小小整 instead of the IE整整整整 used by the counting
                        // cases.
                        var unit = new I単位Fraction[] { new 数え方(three[0].absVal / 10, EN単位名.DeciLiters), new 数え方(three[1].absVal / 10, EN単位名.DeciLiters), new 数え方(three[2].absVal / 10, EN単位名.DeciLiters) };
                        return new Question文章題(equals, unit, string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z), IE小小小整, mEN文章題の条件);
                    }
                case 3: //ひも3
                    {

                        string nameRed, nameBlue, nameGreen;
                        setランダムな名前(getRandom色, out nameRed, out nameBlue, out nameGreen);
                        var three = CreateIE分数倍6年_3項の比(30, 90, 3, 2, 10, 4, 15).ToList();
                        var equals = new string[] { " 3本のひもの長さを測りました。" + nameRed + "色のひもは", "、" + nameBlue + "色のひもは", "、" + nameGreen + "色のひもは", "でした。この3本のひもの長さの比を答えましょう。" };
                        // Divided by 10 in the same way as the paint case, here for meters.
                        var unit = new I単位Fraction[] { new 数え方(three[0].absVal / 10, EN単位名.Meter), new 数え方(three[1].absVal / 10, EN単位名.Meter), new 数え方(three[2].absVal / 10, EN単位名.Meter) };
                        return new Question文章題(equals, unit, string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z), IE小小小整, mEN文章題の条件);
                    }
            }
        }
        private Question文章題 get比6年の徹底_多項の比() {
            // Next(4) returns 0 to 3, which matches the four cases, so the default branch is never
            // needed from this caller.
            return get比6年の徹底_多項の比(_random.Next(4));
        }

        /// <summary>
        /// The reverse task: the ratio appears in the text, the total is the one quantity, and one
        /// part is the answer. As above, out-of-range pNumber ends in case 0.
        /// </summary>
        private Question文章題 get比6年の徹底_多項の比と全体から値(int pNumber) {
            switch (pNumber) {
                default:
                case 0: //パン
                    {
                        string name1, name2, name3;
                        setランダムな名前(getRandomパン個, out name1, out name2, out name3);
                        var three = CreateIE分数倍6年_3項の比(24, 90, 1, 2, 10, 4, 15).ToList();
                        // The ratio from element 3 is built into the sentence itself. The fragment
                        // array therefore has just two strings around the single total quantity.
                        var equals = new string[] { " " + name1 + "、" + name2 + "、" + name3 + "がお店に並んでいます。それぞれのパンの数の比は" + string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z) + "で、全部で", "あります。" + name1 + "は何個ありますか。" };
                        // The total shown to the student is element 0's abs係数A, while the answer
                        // is element 0's absVal.
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A, EN単位名.個) };
                        return new Question文章題(equals, unit, new 数え方(three[0].absVal, EN単位名.個), IE整整整整, mEN文章題の条件);
                    }
                case 1: //硬貨
                    {
                        var three = CreateIE分数倍6年_3項の比(30, 100, 3, 2, 10, 5, 16).ToList();
                        var equals = new string[] { " 貯金箱の中の硬貨の枚数を調べました。1円玉,10円玉,100円玉の枚数の比は" + string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z) + "で、合わせて", "の硬貨が入っていました。100円玉は何枚入っていましたか。" };
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A, EN単位名.枚) };
                        // The answer reads element 2 rather than 0 because the question asks for
                        // the third coin kind in the stated order, the 100-yen coins.
                        return new Question文章題(equals, unit, new 数え方(three[2].absVal, EN単位名.枚), IE整整整整, mEN文章題の条件);
                    }
                case 2: //水
                    {
                        string nameRed, nameBlue, nameGreen;
                        setランダムな名前(getRandom色, out nameRed, out nameBlue, out nameGreen);
                        var three = CreateIE分数倍6年_3項の比(24, 90, 1, 2, 10, 4, 15).ToList();
                        var equals = new string[] { " ", "の水があります。これをＡ,Ｂ,Ｃの3つの容器に分けると、それぞれの容器の水かさの比が" + string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z) + "になりました。Ａの容器に入っている水は何Lですか。" };
                        // Total and answer are both divided by 10 and shown in liters, using the
                        // IE小小小整 format.
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A / 10, EN単位名.Liters) };
                        return new Question文章題(equals, unit, new 数え方(three[0].absVal / 10, EN単位名.Liters), IE小小小整, mEN文章題の条件);
                    }
                case 3: //重さ
                    {
                        string name1;
                        // Uses the single-name overload, because only one substance name is needed
                        // in the text.
                        setランダムな名前(getRandom粉kg, out name1);
                        var three = CreateIE分数倍6年_3項の比(24, 90, 1, 2, 10, 4, 15).ToList();
                        var equals = new string[] { " Ａ,Ｂ,Ｃの3つの容器に合わせて", "の" + name1 + "が入っています。それぞれの容器の中の" + name1 + "の重さの比は" + string.Format("{0}:{1}:{2}", three[3].abs変数X, three[3].abs変数Y, three[3].abs変数Z) + "です。Ａの容器に入っている" + name1 + "の重さは何kgですか。" };
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A / 10, EN単位名.KiloGrams) };
                        return new Question文章題(equals, unit, new 数え方(three[0].absVal / 10, EN単位名.KiloGrams), IE小小小整, mEN文章題の条件);
                    }
            }
        }

        private Question文章題 get比6年の徹底_多項の比と全体から値() {
            return get比6年の徹底_多項の比と全体から値(_random.Next(4));
        }
        #endregion

        #region Generator 比の6年の徹底コース
        /// <summary>
        /// A lazy iterator: no question is built until the caller enumerates it. It stops after
        /// 10000 questions, and each draw from the table picks one of the 16 generators below.
        /// </summary>
        private IEnumerable<Question文章題> get比6年のまとめEnumerator() {
            // The table covers 0 to 15, exactly the case numbers in get比6年のまとめの問題. Widening the
            // switch without widening this range would leave new cases unreachable.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 16));
            int _count = 0;
            int _max = 10000;
            while (_count < _max) {
                yield return get比6年のまとめの問題(_rndTable.Next());
                _count++;
            }
        }
        private Question文章題 get比6年のまとめの問題(int pNumber) {
            switch (pNumber) {

                default:
                // Any value outside 0–15 falls into case 0.
                case 0: return get比6年の練習_比1();
                case 1: return get比6年の練習_比2();
                case 2: return get比6年の練習_双方の比();
                case 3: return get比6年の練習_比例配分1();
                case 4: return get比6年の練習_比例配分2();
                case 5: return get比6年の基本_比と1方の値から他方1();
                case 6: return get比6年の基本_比と1方の値から他方2();
                case 7: return get比6年の練習_比と1方の値から全体();
                case 8: return get比6年の基本_比と値の差();
                case 9: return get比6年の基本_値の比から小();
                case 10: return get比6年の基本_値の比から大();
                case 11: return get比6年の徹底_比と値の差から多い方();
                case 12: return get比6年の徹底_比と値の差から少ない方();
                case 13: return get比6年の徹底_比と値の差から全体();
                // Cases 14 and 15 call the parameterless overloads, which choose their own story
                // with _random, not with the table value.
                case 14: return get比6年の徹底_多項の比();
                case 15: return get比6年の徹底_多項の比と全体から値();
            }
        } 
        #endregion

        #region Generator 消去算の5年
        /// <summary>
        /// Same lazy pattern with a 10000-question limit as the ratio enumerator, here feeding the
        /// 16-way dispatcher that follows.
        /// </summary>
        private IEnumerable<Question文章題> get消去算5年の練習Enumerator() {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 16));
            int _count = 0;
            int _max = 10000;
            while (_count < _max) {
                yield return get消去算5年の練習の問題(_rndTable.Next());
                _count++;
            }
        }
        private Question文章題 get消去算5年の練習の問題(int pNumber) {
            switch (pNumber) {
                // The default label shares the 0–4 group, so an out-of-range value is passed on
                // unchanged. In 加減両方n倍 that value then lands in that method's default case.
                default:
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    return get消去算5年の練習_加減両方n倍(pNumber);
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    // Subtracting 5 maps 5–9 onto 0–4 for the called generator; for example 7
                    // becomes 2.
                    return get消去算5年の練習_交換両方n倍(pNumber - 5);
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                    // Subtracting 10 maps 10–15 onto 0–5, six values, one more than the other two
                    // groups.
                    return get消去算5年の練習_加減3数(pNumber - 10);
            }
        }
        private Question文章題 get消去算5年の練習_加減両方n倍(int pNumber) {
            switch (pNumber) {
                // Elements 0 and 1 of the list describe two equations. In each, abs係数A and abs係数B
                // are the counts of the two items and iVal is the combined price.
                case 0: { //加減法_固有名詞が全く同じ、文章が2つの式
                        string n1, n2;
                        // Two separate name sources are used, so the two items can never come from
                        // the same list.
                        setランダムな名前(getRandom野菜個, out n1);
                        setランダムな名前(getRandom果物個1, out n2);
                        var three = CreateIE消去算4年_加減_双方n倍(2, 10, 2, 10, 1, 5, 12, 10, 9, 15, 10).ToList();
                        var equals = new string[] { " " + n1, "と" + n2, "を買うと", "です。また、" + n1, "と" + n2, "を買うと", "になります。" + n1 + "と" + n2 + "は1個だとそれぞれいくらですか。" };
                        // Six quantities fill the gaps between seven fragments, in the order count
                        // A, count B, total, first for equation 0 and then for equation 1.
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A, EN単位名.個), new 数え方(three[0].abs係数B, EN単位名.個), new 数え方(three[0].iVal, EN単位名.円), new 数え方(three[1].abs係数A, EN単位名.個), new 数え方(three[1].abs係数B, EN単位名.個), new 数え方(three[1].iVal, EN単位名.円) };
                        // Only element 0's abs変数X and abs変数Y are read for the answer, so the two
                        // equations are taken to share the same two unit prices.
                        return new Question文章題(equals, unit, string.Format("{0}{1}円 ,{2}{3}円", n1, three[0].abs変数X, n2, three[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                case 1: { //加減法_固有名詞が全く同じ
                        string str1, str2;
                        setランダムな名前(getRandomパン個, out str1, out str2);
                        var three = CreateIE消去算4年_加減_双方n倍(2, 8, 2, 8, 1, 8, 16, 10, 8, 16, 10).ToList();
                        var equals = new string[] { " " + str1, "と" + str2, "を買うと", "です。また、" + str1, "と" + str2, "を買うと", "になります。" + str1 + "1個の値段と" + str2 + "1個の値段はそれぞれいくらですか。" };
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A, EN単位名.個), new 数え方(three[0].abs係数B, EN単位名.個), new 数え方(three[0].iVal, EN単位名.円), new 数え方(three[1].abs係数A, EN単位名.個), new 数え方(three[1].abs係数B, EN単位名.個), new 数え方(three[1].iVal, EN単位名.円) };
                        return new Question文章題(equals, unit, string.Format("{0}{1}円 ,{2}{3}円", str1, three[0].abs変数X, str2, three[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                // No case 2 exists, so pNumber 2 reaches the default weights problem below.
                case 3: { //加減法_固有名詞が全く同じ3つの式_個
                        string name1, name2;
                        // Gives two girls' names, one for each purchase sentence. The pen name is
                        // drawn separately and reused in both sentences and in the answer.
                        set女子の名前(out name1, out name2);
                        string name3;
                        setランダムな名前(getRandomペン本, out name3);
                        var three = CreateIE消去算4年_加減_双方n倍(2, 8, 2, 8, 1, 9, 18, 10, 9, 22, 10).ToList();
                        var equals = new string[] { " " + name1 + "さんが" + name3, "とノート", "を買うと", "でした。また、" + name2 + "さんが同じ" + name3 + "を", "とノートを", "を買うと", "でした。" + name3 + "1本の値段とノート1冊の値段はそれぞれいくらでしたか。" };
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A, EN単位名.本), new 数え方(three[0].abs係数B, EN単位名.冊), new 数え方(three[0].iVal, EN単位名.円), new 数え方(three[1].abs係数A, EN単位名.本), new 数え方(three[1].abs係数B, EN単位名.冊), new 数え方(three[1].iVal, EN単位名.円) };
                        return new Question文章題(equals, unit, string.Format("{0}{1}円 ,ノート{2}円", name3, three[0].abs変数X, three[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                case 4: { //加減法_固有名詞が全く同じ3つの式
                        // Larger arguments than the other cases, together with the wording, turn
                        // this into an adult-and-child ticket price problem.
                        var three = CreateIE消去算4年_加減_双方n倍(2, 6, 2, 6, 1, 9, 16, 50, 5, 8, 50).ToList();
                        var equals = new string[] { " お化け屋敷の入場券を売っています。大人", "と子供", "のグループは", "です。また、大人", "と子供", "のグループは", "でした。大人と子供の料金はそれぞれいくらですか。" };
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A, EN単位名.人), new 数え方(three[0].abs係数B, EN単位名.人), new 数え方(three[0].iVal, EN単位名.円), new 数え方(three[1].abs係数A, EN単位名.人), new 数え方(three[1].abs係数B, EN単位名.人), new 数え方(three[1].iVal, EN単位名.円) };
                        return new Question文章題(equals, unit, string.Format("大人{0}円 ,子供{1}円 ", three[0].abs変数X, three[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
                // Reached by pNumber 2 and by any value other than 0, 1, 3 or 4. It builds the
                // same two-equation layout with gram totals instead of yen.
                default: {
                        var three = CreateIE消去算4年_加減_双方n倍(2, 8, 2, 8, 1, 10, 20, 1, 10, 25, 1).ToList();
                        var unit = new I単位Fraction[] { new 数え方(three[0].abs係数A, EN単位名.個), new 数え方(three[0].abs係数B, EN単位名.個), new 数え方(three[0].iVal, EN単位名.Grams), new 数え方(three[1].abs係数A, EN単位名.個), new 数え方(three[1].abs係数B, EN単位名.個), new 数え方(three[1].iVal, EN単位名.Grams) };
                        var equals = new string[] { " ＡとＢの2種類のおもりがあります。おもりＡ", "とおもりＢ", "を合わせた重さは", "です。おもりＡ", "とおもりＢ", "では", "になります。おもりＡ1個とおもりＢ1個の重さはそれぞれ何gですか。" };
                        return new Question文章題(equals, unit, string.Format("おもりＡ{0}g ,おもりＢ{1}g ", three[0].abs変数X, three[0].abs変数Y), IE小小小小小小小, mEN文章題の条件);
                    }
            }
        }
        private Question文章題 get消去算5年の練習_加減両方n倍() {
            // Next(5) returns 0 to 4. Drawing 2 produces the weights problem, because no case 2
            // exists.
            return get消去算5年の練習_加減両方n倍(_random.Next(5));
        }
        #endregion

    }
}
