/*
 * Builds randomized sixth-grade ratio word problems as Question文章題 objects. Each generator
 * switches on a variant number and gets a list of Tuple3元1次方程式 from CreateIE分数倍6年_値の比 or
 * CreateIE分数倍6年_比, sometimes regenerating the list until a condition holds. It then pairs Japanese
 * text fragments with tuple values, wrapped as 単位系.数え方 with units, and an answer value.
 * Parameterless overloads pick a variant with the shared _random, while get比6年の徹底Enumerator draws
 * numbers from a RandomTable and routes each through get比6年の徹底の問題 to a topic generator. Every
 * question also carries a format list and mEN文章題の条件.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Builds a proportion question in which one pair, t[0] or t[1] depending on the case,
        /// fixes the rate and the other pair supplies one known value and the answer. Cases 0–3 are
        /// distinct scenarios, and any other number falls to default, which shares case 0's body.
        /// </summary>
        private Question文章題 get比6年の基本_値の比から大(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                default:
                    {
                        IEnumerable<String> LStr問題文;

                        List<Tuple3元1次方程式> t;
                        // Regenerates while t[1].abs係数A's numerator is a multiple of t[0].abs係数A's
                        // numerator. For example, numerators 3 and 9 are rejected because 9 % 3 ==
                        // 0, while 4 and 9 are kept, so the answer's numerator is not a whole
                        // multiple of the rate's.
                        do
                            t = CreateIE分数倍6年_値の比((Fraction)15, (Fraction)45, (Fraction)1, 45, (Fraction)120, 1, 2, 9, 3, 15, 15, 65).ToList();
                        while (t[1].abs係数A.Get分子 % t[0].abs係数A.Get分子 == 0);
                        // The fragment array has one more entry than the three given values, which
                        // are listed in the order of the gaps: A's turns, B's turns, then A's new
                        // turns.
                        LStr問題文 = new string[]{" Ａ,Ｂの2つの歯車があり、Ａの歯車が","回転する間に" + " Ｂの歯車は","回転します。ではＡの歯車が" + "",
                            "回転するとＢの歯車は何回転しますか"};

                        // t[1].abs係数A is the expected answer, and every value is a plain count
                        // with no unit name.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[0].absVal) ,
                                                 new 単位系.数え方(t[0].abs係数A), 
                                                 new 単位系.数え方(t[1].absVal) }
                                                 , new 単位系.数え方(t[1].abs係数A), Generator応用問題.IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        // A randomly chosen girl's name is embedded in the text, so the same
                        // numbers can appear with different names.
                        String str女子の名前; set女子の名前(out str女子の名前);
                        List<Tuple3元1次方程式> t;
                        // Applies the same non-multiple rule as case 0, with the ranges for this
                        // scenario.
                        do
                            t = CreateIE分数倍6年_値の比((Fraction)16, (Fraction)40, (Fraction)5, 30,
                                 (Fraction)45, 10, 2, 9,
                                 3, 15, 12, 40).ToList();
                        while (t[1].abs係数A.Get分子 % t[0].abs係数A.Get分子 == 0);

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 小麦粉","と砂糖","を混ぜて作るお菓子があります。" + str女子の名前 +"さんがこのお菓子を作ろうとすると" + " 砂糖が", 
                            "しかありませんでした。小麦粉を何gにすればよいですか。"};

                        // The pairs swap roles compared with case 0. t[1] gives the recipe (flour
                        // t[1].abs係数A, sugar t[1].absVal), t[0].absVal is the sugar on hand, and
                        // the answer t[0].abs係数A is the flour, all in grams.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[1].abs係数A ,単位系.EN単位名.Grams),
                                                 new 単位系.数え方(t[1].absVal, 単位系.EN単位名.Grams),
                                                 new 単位系.数え方(t[0].absVal, 単位系.EN単位名.Grams)}
                                                 , new 単位系.数え方(t[0].abs係数A ,単位系.EN単位名.Grams), Generator応用問題.IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        List<Tuple3元1次方程式> t;
                        // There is no retry loop in this case, so the returned list is used as is.
                        t = CreateIE分数倍6年_値の比((Fraction)15, (Fraction)55, (Fraction)1, 20,
                             (Fraction)40, 10, 2, 9,
                             4, 15, 45, 95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 兄弟が一定の速さで歩いています。兄が","歩く間に"+"弟は","歩くことができます。では、弟が", 
                            "歩くと 兄は何m歩きますか。"};

                        // t[0] gives the elder's and younger brother's distances for the same
                        // time, t[1].absVal is the younger brother's new distance, and the answer
                        // t[1].abs係数A is the elder's distance in metres.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[0].abs係数A ,単位系.EN単位名.Meter),
                                                 new 単位系.数え方(t[0].absVal, 単位系.EN単位名.Meter),
                                                 new 単位系.数え方(t[1].absVal, 単位系.EN単位名.Meter)}
                                                 , new 単位系.数え方(t[1].abs係数A ,単位系.EN単位名.Meter), Generator応用問題.IE小小小小, mEN文章題の条件);
                    }

                case 3:
                    {
                        String name男子; set男子の名前(out name男子);
                        List<Tuple3元1次方程式> t;
                        // Like case 2, this takes one list without retrying.
                        t = CreateIE分数倍6年_値の比((Fraction)8, (Fraction)20, (Fraction)5, 48,
                             (Fraction)88, 5, 2, 9,
                             4, 15, 45, 95).ToList();
                        
                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" " + name男子 + "君が、校庭の木の影の長さを測ると", "でした。次に、長さが", "の棒を校庭に立て、その影の長さを測ると",
                            "でした。校庭の木の高さはいくらですか。"};

                        // The t[1] values are divided by 100, so the tree and its shadow show in
                        // metres while the stick values from t[0] stay in centimetres. For
                        // example, a t[1].absVal of 480 shows as 480/100 metres. The format list
                        // IE整小小整 is used here instead of IE小小小小.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[1].absVal/100 ,単位系.EN単位名.Meter),
                                                 new 単位系.数え方(t[0].abs係数A, 単位系.EN単位名.CentiMeter),
                                                 new 単位系.数え方(t[0].absVal, 単位系.EN単位名.CentiMeter)}
                                                 , new 単位系.数え方(t[1].abs係数A /100 ,単位系.EN単位名.Meter), Generator応用問題.IE整小小整, mEN文章題の条件);
                    }
            }
        }
        private Question文章題 get比6年の基本_値の比から大()
        {
            // Next(4) returns 0 to 3, one value for each explicit case.
            return get比6年の基本_値の比から大(_random.Next(4));
        }

        /// <summary>
        /// Yields questions lazily, so no question is built until the sequence is enumerated, and
        /// each step builds exactly one.
        /// </summary>
        private System.Collections.Generic.IEnumerable<BrabeZa.Question文章題> get比6年の徹底Enumerator()
        {
            int _count = 0;
            // The post-increment compares the old count, so counts 0 to 9999 pass and the sequence
            // ends after 10000 questions.
            int _max = 10000; 

            // The table is built over the numbers 0 to 19, which are the values passed to
            // get比6年の徹底の問題.
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 20));

            while (_count++ < _max)
            {
                yield return get比6年の徹底の問題(_rndTable.Next());
            }
        }
        /// <summary>
        /// Maps a global number onto topic generators in blocks and subtracts each block's start so
        /// the generator receives its own 0-based variant. For example, 7 goes to 少ない方 as 2, and 12
        /// goes to 全体 as 2.
        /// </summary>
        private Question文章題 get比6年の徹底の問題(int pNumber)
        {
            switch (pNumber)
            {
                // default shares the first block and passes pNumber unchanged, which the 多い方
                // switch then sends to its own default case.
                case 0: case 1: case 2: case 3: case 4: default:
                    return get比6年の徹底_比と値の差から多い方(pNumber);
                case 5: case 6: case 7: case 8: case 9:
                    return get比6年の徹底_比と値の差から少ない方(pNumber - 5);
                case 10: case 11: case 12: case 13:
                    return get比6年の徹底_比と値の差から全体(pNumber - 10);
                case 14: case 15: case 16: case 17:
                    return get比6年の徹底_多項の比(pNumber - 14);
                case 18: case 19: case 20: case 21:
                    return get比6年の徹底_多項の比と全体から値(pNumber - 18);
            }
        }


        /// <summary>
        /// Builds questions in which the ratio and the difference between two amounts are given and
        /// the larger amount is asked. t[1].absVal supplies the difference and t[0].abs係数A's
        /// numerator the answer. t[4].absVal is shown as is when the larger amount is named first,
        /// and it is flipped with Get逆数() when the larger is named second, as in cases 2 and 3.
        /// </summary>
        private Question文章題 get比6年の徹底_比と値の差から多い方(int pNumber)
        {
            // Money amounts are tuple values times 50 yen, so a difference t[1].absVal of 12 shows
            // as 600 yen. The answer numerator is scaled by the same factor, so the ratio still
            // holds.
            const int nMoney = 50;
            switch (pNumber)
            {
                case 0:
                default:
                    {
                        string str女子の名前1, str女子の名前2; set女子の名前(out str女子の名前1, out str女子の名前2);

                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                             16, 88,
                             (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55, 95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" " + str女子の名前1 + "さんと" + str女子の名前2 + "さんの所持金の比は", "で、" + str女子の名前1 + "さんは" + str女子の名前2 + "さんより",
                            "多く持っています。" + str女子の名前1 + "さんの所持金はいくらですか。"};

                        // The given values are ordered ratio then amount, which goes with the
                        // format list IE比整整整整.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[4].absVal)  , new 単位系.数え方(t[1].absVal * nMoney, 単位系.EN単位名.円) }
                                                 , new 単位系.数え方(t[0].abs係数A.Get分子 * nMoney, 単位系.EN単位名.円), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }
                case 1:
                    {
                        string strお菓子1, strお菓子2; setランダムな名前(getRandomお菓子個, out strお菓子1, out strお菓子2);
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                             (Fraction)30, 100, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 35,85).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 箱の中にチョコとアメが入っています。チョコはアメよりも", "多く、チョコとアメの数の比は", "です。チョコはいくつ入っていますか。"};

                        // Here the count comes before the ratio, so the integer-first list IE整比整整整
                        // is passed.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[1].absVal, 単位系.EN単位名.個)   , new 単位系.数え方(t[4].absVal)}
                                                 , new 単位系.数え方(t[1].abs係数A.Get分子, 単位系.EN単位名.個), Generator応用問題.IE整比整整整, mEN文章題の条件);
                    }
                case 2:
                    {
                        string str池の生き物1, str池の生き物2; setランダムな名前(getRandom池の中, out str池の生き物1, out str池の生き物2);

                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                             (Fraction)32, 120, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 11,65).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 池の中に" + str池の生き物1 + "と" + str池の生き物2 + "がいます。" + str池の生き物1 + "と" + str池の生き物2 + "の数の比は", "で、" 
                            + str池の生き物2 + "のほうが", "多くいます。" + str池の生き物2 + "は何匹いますか。"};

                        // The reciprocal is used because the second creature has more but is named
                        // second in the ratio.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[4].absVal.Get逆数())   , new 単位系.数え方(t[1].absVal ,単位系.EN単位名.匹)}
                                                 , new 単位系.数え方(t[1].abs係数A.Get分子 ,単位系.EN単位名.匹), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }
                case 3:
                    {
                        string name男子1, name男子2; set男子の名前(out name男子1, out name男子2);
                        string str枚; setランダムな名前(getRandom枚, out str枚);

                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                    16, 67, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 45,90).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" " + name男子1 + "君と" + name男子2 + "の持っている" + str枚 + "の枚数の比は", "です。" + name男子2 + "君は" + name男子1 + "君より",
                            "多く" + str枚 + "を持っています。" + name男子2 + "君は" + str枚 + "を何枚持っていますか。"};

                        // The reciprocal is used because the second boy holds more cards but is
                        // named second.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[4].absVal.Get逆数())   , new 単位系.数え方(t[1].absVal, 単位系.EN単位名.枚)}
                                                 , new 単位系.数え方(t[1].abs係数A.Get分子, 単位系.EN単位名.枚), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }

                case 4:
                    {
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                            (Fraction)16, 88, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 生徒の数といすの数の比は", "です。生徒が座るといすが", "脚足りませんでした。生徒は何人いましたか。"};

                        // t[1].absVal is the number of chairs short and is shown without a unit,
                        // while the answer counts students in 人.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[4].absVal)   , new 単位系.数え方(t[1].absVal) }
                                                 , new 単位系.数え方(t[1].abs係数A.Get分子, 単位系.EN単位名.人), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }
            }
        }
        private Question文章題 get比6年の徹底_比と値の差から多い方()
        {
            return get比6年の徹底_比と値の差から多い方(_random.Next(5));
        }

        /// <summary>
        /// Has the same shape as 多い方 but asks for the smaller amount, so the answer comes from
        /// t[0].absVal's numerator instead of t[0].abs係数A's.
        /// </summary>
        private Question文章題 get比6年の徹底_比と値の差から少ない方(int pNumber)
        {
            const int nMoney = 50;
            switch (pNumber)
            {
                case 0:
                default:
                    {
                        string str本冊; setランダムな名前(getRandom本冊, out str本冊);

                        List<Tuple3元1次方程式> t;
                        // Retries while the difference exceeds 25, which is over 1250 yen after
                        // scaling, or equals twice the gap between the ratio's numerator and
                        // denominator. For example, a ratio with numerator 5 and denominator 3 has
                        // a gap of 2, so a difference of 4 is rejected.
                        do
                            t = CreateIE分数倍6年_比(
                                                (Fraction)16, 88, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();
                        while ((Fraction)25 < t[1].absVal || t[1].absVal == (Fraction)((t[4].absVal.Get分子 - t[4].absVal.Get分母) * 2));

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 兄弟が同じ金額を持って本屋さんへ行きました。兄が", "の本を買うと、2人の所持金の比は", "になりました。兄の所持金は残りいくらになりましたか。"};

                        // The book price is the difference times 50 yen. The answer is the elder
                        // brother's remaining money, t[0].absVal's numerator times 50.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[1].absVal * nMoney, 単位系.EN単位名.円)  , new 単位系.数え方(t[4].absVal.Get逆数()) }
                                                 , new 単位系.数え方(t[0].absVal.Get分子 * nMoney, 単位系.EN単位名.円), Generator応用問題.IE整比整整整, mEN文章題の条件);
                    }
                case 1:
                    {
                        string str女子の名前; set女子の名前(out str女子の名前);
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                             16, 88, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" " + str女子の名前 + "さんはお姉さんと貯金の額を比べました。金額の比は", "で、お姉さんの方が", "多く貯金しています。" + str女子の名前 + "さんの貯金はいくらですか。"};

                        // The reciprocal is used because the girl saved less and is named first.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[4].absVal.Get逆数())  , new 単位系.数え方(t[1].absVal * nMoney,単位系.EN単位名.円) }
                                                 , new 単位系.数え方(t[0].absVal.Get分子 * nMoney, 単位系.EN単位名.円), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }
                case 2:
                    {
                        string strペン1, strペン2; setランダムな名前(getRandomペン本, out strペン1, out strペン2);

                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                             16, 88, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 35,85).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" " + strペン1 + "と" + strペン2 + "があります。" + strペン1 + "は" + strペン2 + "よりも", "多く、2種類のペンの数の比は", "です。" + strペン2 + "は何本ありますか。"};

                        // The first pen is named first and has more, so t[4].absVal is shown as
                        // is, following the integer-first format list.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[1].absVal, 単位系.EN単位名.本)  , new 単位系.数え方(t[4].absVal) }
                                                 , new 単位系.数え方(t[0].absVal.Get分子, 単位系.EN単位名.本), Generator応用問題.IE整比整整整, mEN文章題の条件);
                    }
                case 3:
                    {
                        string strりんご, strみかん; setランダムな名前(getRandom果物個1, out strりんご, out strみかん);
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                             16, 88, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" " + strりんご + "と" + strみかん + "があります。" + strりんご + "と" + strみかん + "の数の比は", "で、" + strりんご + "のほうが",
                            "多いです。" + strみかん + "は何個ありますか。"};

                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[4].absVal)  , new 単位系.数え方(t[1].absVal, 単位系.EN単位名.個) }
                                                 , new 単位系.数え方(t[0].absVal.Get分子, 単位系.EN単位名.個), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }

                case 4:
                    {
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                            (Fraction)14, 95, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 65,95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 生徒の数といすの数の比は", "です。生徒が座るといすが", "脚あまりました。生徒は何人いましたか。"};

                        // Chairs are left over, so chairs outnumber the students, who are named
                        // first; that is why the ratio is inverted.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[4].absVal.Get逆数())   , new 単位系.数え方(t[1].absVal) }
                                                 , new 単位系.数え方(t[0].absVal.Get分子, 単位系.EN単位名.人), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }
            }
        }
        private Question文章題 get比6年の徹底_比と値の差から少ない方()
        {
            return get比6年の徹底_比と値の差から少ない方(_random.Next(5));
        }

        /// <summary>
        /// Asks for a total instead of one part. In case 3, nMoney scales lengths to centimetres
        /// instead of scaling money.
        /// </summary>
        private Question文章題 get比6年の徹底_比と値の差から全体(int pNumber)
        {
            const int nMoney = 10;
            switch (pNumber)
            {
                case 0:
                default:
                    {
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                             15, 44, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" ある絵画教室に通う生徒の男女の比は", "で、女の子のほうが", "多いそうです。この絵画教室の生徒は全部で何人ですか。"};

                        // Here t[3] takes the place of t[4] and follows the same reciprocal rule,
                        // because the girls have more but are named second. The given difference
                        // is t[0].absVal - t[1].absVal and the answer is t[0].abs係数A.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[3].absVal.Get逆数())  , new 単位系.数え方(t[0].absVal - t[1].absVal, 単位系.EN単位名.人) }
                                                 , new 単位系.数え方(t[0].abs係数A, 単位系.EN単位名.人), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }


                case 1:
                    {
                        string strりんご; setランダムな名前(getRandom玩具個, out strりんご);
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                             16, 88, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();
                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" いくつかの" + strりんご + "があります。これを兄弟で", "に分けたところ、兄の分が", "多くなりました。はじめに" + strりんご + "はいくつありましたか。"};

                        // The elder brother's share is larger and is named first, so the t[3]
                        // ratio is shown without inversion.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[3].absVal)  , new 単位系.数え方(t[0].absVal - t[1].absVal, 単位系.EN単位名.個)  }
                                                 , new 単位系.数え方(t[0].abs係数A, 単位系.EN単位名.個), Generator応用問題.IE比整整整整, mEN文章題の条件);
                    }


                case 2:
                    {	
                        List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                            (Fraction)8, 56, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 貯金箱に10円玉と100円玉が入っています。10円玉は100円玉より", "多く、10円玉は100円玉と枚数の比は", "です。貯金箱にはいくら入っていますか"};

                        // The total money is the 10-yen count t[0].abs係数A times 10 plus the
                        // 100-yen count t[0].absVal times 100. For example, 12 and 5 coins give
                        // 120 + 500 = 620 yen.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[1].absVal, 単位系.EN単位名.枚)   , new 単位系.数え方(t[4].absVal)   }
                                                 , new 単位系.数え方((t[0].abs係数A * 10) + t[0].absVal *100 , 単位系.EN単位名.円), Generator応用問題.IE整比整整整, mEN文章題の条件);
                    }

                        
                case 3:
                    {
                    string str池の生き物1, str池の生き物2; setランダムな名前(getRandom池の中, out str池の生き物1, out str池の生き物2);

                    List<Tuple3元1次方程式> t = CreateIE分数倍6年_比(
                                        (Fraction)8, 52, (Fraction)1, 2, 9, (Fraction)4, (Fraction)15, 55,95).ToList();

                        IEnumerable<String> LStr問題文;
                        LStr問題文 = new string[]{" 1本のロープを兄弟で分けました。兄のロープの長さは弟のものより", "短くなり、兄弟のロープの長さの比は", "でした。元のロープの長さを答えましょう。"};

                        // The difference is t[1].absVal times 10 cm, and the ratio is inverted
                        // because the shorter elder piece is named first. The answer adds both
                        // pieces and scales the sum by 10, so 30 and 18 give 480 cm.
                        return new Question文章題(LStr問題文 ,
                            new 単位系.I単位Fraction[] { new 単位系.数え方(t[1].absVal * nMoney, 単位系.EN単位名.CentiMeter)  , new 単位系.数え方(t[4].absVal.Get逆数())}
                                                 , new 単位系.数え方((t[0].abs係数A + t[0].absVal) * nMoney, 単位系.EN単位名.CentiMeter), Generator応用問題.IE整比整整整, mEN文章題の条件);
                    }
            }
        }
        private Question文章題 get比6年の徹底_比と値の差から全体()
        {
            // Next(4) returns 0 to 3, matching the four explicit cases.
            return get比6年の徹底_比と値の差から全体(_random.Next(4));
        }
    }
}
