/*
 * Builds fourth-grade word problems about two unknown quantities, with each method picking one of
 * five story templates through _random.Next(5). Five methods draw numbers from
 * CreateTuple2数の和と倍率By倍 and phrase them as a total with a multiple, a difference with a multiple,
 * or a whole split by a multiple. The last method draws from CreateTuple2数の差分 and asks how much
 * must pass from one holder to the other to make them equal. Every template passes text fragments,
 * the values that fill the gaps between them, and an answer into Question文章題, together with the
 * shared IE小小小 and mEN文章題の条件 members.
 */
using System.Collections.Generic;
using 単位系;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Sum-and-multiple problems: the sentence gives i和 and i倍 from the drawn tuple and asks
        /// for both quantities, so each answer is a formatted string naming the two parts.
        /// </summary>
        private Question文章題 get和差算4年の練習_割合2数_和と倍1()
        {
            IEnumerable<string> strl;
            string str女1,str女2;
            Tuple2数の和差 i和差;
            // _random.Next(5) returns 0 to 4, so case 4 and default run the same template. The
            // default label is needed because there is no return after the switch, and without it
            // the compiler rejects the method for not returning on every path.
            switch (_random.Next(5))
            {
                case 0:
                    i和差 = CreateTuple2数の和と倍率By倍(11, 25, 1, 2, 9, 1);
                    // Three fragments surround two values, and the value array lists 和 before 倍,
                    // in the same order the sentence mentions them.
                    strl = new[] { " ＡとＢの2つの数があります。ＡとＢの和は",
                        "で、ＡはＢの","です。ＡとＢはそれぞれいくらですか。" };
                    // EN単位名.None leaves the sum without a unit because Ａ and Ｂ are bare numbers;
                    // Ａ, the side stated as a multiple of Ｂ, is answered with i大.
                    return new Question文章題(strl, new I単位Fraction[]{new 数え方(i和差.i和, EN単位名.None),
                            new 数え方(i和差.i倍, EN単位名.倍)}, string.Format("Ａ{0} ,Ｂ{1}",
                        i和差.i大, i和差.i小), IE小小小, mEN文章題の条件);
                case 1:
                    i和差 =    CreateTuple2数の和と倍率By倍(3, 21, 10, 2, 9, 1);
                        // This sentence states the multiple before the total, so the value array
                        // below puts i倍 first and the gram total second.
                        strl = new[]{" 容器Ａと容器Ｂに砂糖が入っています。容器Ｂには、容器Ａの","の砂糖が入っています。また、2つの容器の砂糖を合わせると","になります。それぞの容器に砂糖は何gずつ入っていますか。"};
                     // Ｂ is described as the multiple of Ａ, so the answer gives 容器Ａ i小 and 容器Ｂ i大.
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i和,EN単位名.Grams)},
                        string.Format("容器Ａ{0}g ,容器Ｂ{1}g ", i和差.i小, i和差.i大),IE小小小,mEN文章題の条件);
                case 2:
                    set女子の名前(out str女1, out str女2);
                        i和差 =    CreateTuple2数の和と倍率By倍(20, 50, 1, 2, 8, 1);
                        // The total is written straight into the text as a centimetre string, so
                        // the value array holds only i倍 and the answer formats both lengths with
                        // CentiMeter too.
                        strl = new[]{" " + str女1 + "さんの持っているひもの長さは、"
                            + str女2 + "さんのひもの長さの", "です。また、2人のひもの長さを合わせると"
                            + new CentiMeter(i和差.i和).GetI単位付き文字列() + "です。2人が持っているひもの長さをそれぞれ答えましょう。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍)},
                        string.Format("{0}{1} ,{2}{3} ",str女1,
                            new CentiMeter(i和差.i大).GetI単位付き文字列(),str女2,new CentiMeter(i和差.i小).GetI単位付き文字列())
                        ,IE小小小,mEN文章題の条件);
                case 3:
                    i和差 =    CreateTuple2数の和と倍率By倍(2, 11, 1, 2, 6, 1);
                        // Blue is the multiple of red, so the answer pairs 青色 with i大 and 赤色 with
                        // i小.
                        strl = new[]{" 赤色と青色のペンキが合わせて", "あります。青いペンキの量は赤いペンキの量の", "です。赤色と青色のペンキは、それぞれ何Lずつありますか。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i和,EN単位名.Liters),
                         new 数え方(i和差.i倍,EN単位名.倍)},
                        string.Format("赤色{0}L ,青色{1}L ", i和差.i小, i和差.i大),IE小小小,mEN文章題の条件);
                case 4:
                default:
                    i和差 =    CreateTuple2数の和と倍率By倍(6, 11, 1, 2, 5, 1);
                        // Ages use the 才 unit for the sum, and Ａ, the multiple, is answered with
                        // i大.
                        strl = new[]{" Ａ,Ｂ2人の年れいを合わせると", "です。Ａの年れいはＢの年れいの", "です。ＡとＢはそれぞれ何才ですか。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i和,EN単位名.才),new 数え方(i和差.i倍,EN単位名.倍)},
                        string.Format("Ａ{0}才 ,Ｂ{1}才 ",i和差.i大, i和差.i小),IE小小小,mEN文章題の条件);
            }
        }

        /// <summary>
        /// Second set of sum-and-multiple problems. Some templates ask for only one of the two
        /// quantities and return a single 数え方 rather than a formatted string.
        /// </summary>
        private Question文章題 get和差算4年の練習_割合2数_和と倍2()
        {
            IEnumerable<string> strl;
            string str女1,str女2;
            Tuple2数の和差 i和差;
            switch (_random.Next(5))
            {
                case 0:
                    i和差 =    CreateTuple2数の和と倍率By倍(6, 15, 1, 2, 8, 1);
                        strl = new[]{" 兄弟でなわとびをしたところ、兄は弟の","とぶことができました。2人のとんだ数を合わせると","です。兄弟はそれぞれ何回ずつとびましたか。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i和,EN単位名.回)},
                        string.Format("兄{0}回 ,弟{1}回 ", i和差.i大, i和差.i小),IE小小小,mEN文章題の条件);
                case 1:
                    set男子の名前(out str女1);
                        i和差 =    CreateTuple2数の和と倍率By倍(5, 13, 1, 2, 6, 1);
                        // str女1 receives a boy's name from the single-out overload of set男子の名前.
                        // The coin total goes into the first gap and the multiple into the second.
                        strl = new[]{" " + str女1 + "君の貯金箱に100円玉と10円玉が合わせて",
                            "入っていました。10円玉を数えると、100円玉の枚数の", "ありました。" + str女1 + "君の貯金はいくらですか。"};
                     // The answer is the money value, i小 hundred-yen coins plus i大 ten-yen coins;
                     // for example i小 3 and i大 12 give 300 + 120 = 420 円.
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i和,EN単位名.枚),new 数え方(i和差.i倍,EN単位名.倍)},
                        new 数え方(i和差.i小*100+i和差.i大*10,EN単位名.円),IE小小小,mEN文章題の条件);
                case 2:
                    set男子の名前(out str女1, out str女2);
                        i和差 =    CreateTuple2数の和と倍率By倍(5,20,1,2,4,1);
                        // Only str女1's count is asked. He is the holder of the multiple, so the
                        // answer is i大 alone.
                        strl = new[]{" " + str女1 + "君と" + str女2 + "君のカードを合わせると", "ありました。"+ str女1 + "君は、" + str女2 + "君の","の枚数のカードを持っています。"+ str女1 + "君のカードは何枚ですか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i和,EN単位名.枚),new 数え方(i和差.i倍,EN単位名.倍)},
                        new 数え方(i和差.i大,EN単位名.枚),IE小小小,mEN文章題の条件);
                case 3:
                    set女子の名前(out str女1, out str女2);
                        i和差 =    CreateTuple2数の和と倍率By倍(6, 20, 1, 2, 6, 1);
                        // The question asks for str女2, the base of the multiple, so the answer
                        // below is i小.
                        strl = new[]{" " + str女1 + "さんは" + str女2 + "さんの", "の枚数の折り紙を持っています。2人の折り紙を合わせると", "です。" + str女2 + "さんは何枚の折り紙を持っていますか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i和,EN単位名.枚)},
                        new 数え方(i和差.i小,EN単位名.枚),IE小小小,mEN文章題の条件);
                case 4:
                default:
                    set男子の名前(out str女1, out str女2);
                        i和差 =    CreateTuple2数の和と倍率By倍(3, 15, 1, 2, 8, 1);
                        // The answer string pairs str女1, whose score is the multiple, with i大 and
                        // str女2 with i小.
                        strl = new[]{" " + str女1 + "君と" + str女2 + "君がゲームをしたところ、" +
                            str女1 + "君の得点が" + str女2 + "君の得点の", "になりました。2人の得点を合わせると", "です。2人の得点はそれぞれ何点ですか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i和,EN単位名.点)},
                        string.Format("{0}君{1}点 ,{2}君{3}点 ",str女1,i和差.i大,str女2,i和差.i小),IE小小小,mEN文章題の条件);
            }
        }

        /// <summary>
        /// Difference-and-multiple problems. They use the same generator as the sum problems but
        /// show i差 instead of i和, so the gap between the two quantities replaces their total in the
        /// text.
        /// </summary>
        private Question文章題 get和差算4年の練習_割合2数_差と倍1()
        {
            IEnumerable<string> strl;
            string str女1,str女2;
            Tuple2数の和差 i和差;
            switch (_random.Next(5))
            {
                case 0:
                    // The fourth argument is 3 here, where the sum methods mostly pass 2. What
                    // that argument controls is set inside CreateTuple2数の和と倍率By倍.
                    i和差 = CreateTuple2数の和と倍率By倍(4, 20, 1, 3, 10, 1);
                    strl = new[]{" Ａ,Ｂの2つの数があります。ＡはＢの","で、ＡとＢの差は","です。ＡとＢはそれぞれいくらですか。"};
                    // Ａ is the multiple, so it is answered with i大. The difference is unitless,
                    // like the numbers themselves.
                    return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i差,EN単位名.None),},
                                string.Format("Ａ{0} ,Ｂ{1} ", i和差.i大, i和差.i小),IE小小小,mEN文章題の条件);
                case 1:
                    i和差 =    CreateTuple2数の和と倍率By倍(5, 13, 10, 3, 8, 1);
                    // Ｂ is the multiple of Ａ in this wording, so Ａ is answered with i小 in grams.
                    strl = new[]{" Ａ,Ｂの2つの食塩水があります。2つの食塩水の重さの差は","で、Ｂの重さはＡの重さの","です。2つの食塩水はそれぞれ何gずつありますか。"};
                    return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i差,EN単位名.Grams),new 数え方(i和差.i倍,EN単位名.倍),},
                        string.Format("Ａ{0}g ,Ｂ{1}g ", i和差.i小, i和差.i大),IE小小小,mEN文章題の条件);
                case 2:
                    set男子の名前(out str女1, out str女2);
                        i和差 =    CreateTuple2数の和と倍率By倍(5, 13, 10, 3, 8, 1);
                        // Only str女1's distance is asked. He has the multiple, so the answer is i大
                        // in metres.
                        strl = new[]{" " + str女1 + "君の家から駅まで道のりは、" + str女2 + "君の家から駅までの道のりの", "あります。2つの道のりの差は",
                            "です。" + str女1 + "君の家から駅まで何mありますか。"};
                    return new Question文章題(strl, new I単位Fraction[] { new 数え方(i和差.i倍, EN単位名.倍), new 数え方(i和差.i差, EN単位名.Meter), },
                        new 数え方(i和差.i大, EN単位名.Meter), IE小小小, mEN文章題の条件);
                case 3:
                    set男子の名前(out str女1, out str女2);
                    i和差 =    CreateTuple2数の和と倍率By倍(5, 13, 1, 2, 8, 1);
                    // The small tank is the base of the multiple, so its volume is i小 litres.
                    strl = new[]{" 大小2つの水そうがあり、大きいほうには小さいほうの", "の水が入っています。2つのすいそうの水の差は", "です。小さい水そうの水は何Lですか。"};
                    return new Question文章題(strl, new I単位Fraction[] { new 数え方(i和差.i倍, EN単位名.倍), new 数え方(i和差.i差, EN単位名.Liters), },
                        new 数え方(i和差.i小, EN単位名.Liters), IE小小小, mEN文章題の条件);
                case 4:
                default:
                    set男子の名前(out str女1, out str女2);
                        i和差 =    CreateTuple2数の和と倍率By倍(5, 14, 1, 2, 6, 1);
                       // The age difference fills the first gap and the multiple the second,
                       // matching the order of the value array.
                       strl = new[]{" Ａさんの年れいとＢさんの年れいは", "はなれています。Ａさんの年れいはＢさんの年れいの", "です。ＡさんとＢさんはそれぞれ何才ですか。"};
                     return new Question文章題(strl, new I単位Fraction[] { new 数え方(i和差.i差, EN単位名.才), new 数え方(i和差.i倍, EN単位名.倍), },
                        string.Format("Ａさん{0}才 ,Ｂさん{1}才 ", i和差.i大, i和差.i小), IE小小小, mEN文章題の条件);
            }
        }

        /// <summary>
        /// Second set of difference-and-multiple problems. Some answers are computed values rather
        /// than the drawn quantities.
        /// </summary>
        private Question文章題 get和差算4年の練習_割合2数_差と倍2()
        {
            IEnumerable<string> strl;
            string str男1,str男2;
            Tuple2数の和差 i和差;
            switch (_random.Next(5))
            {
                case 0:
                    i和差 =    CreateTuple2数の和と倍率By倍(5, 11, 1, 3, 7, 1);
                      // The flower unit りん is written in the fragment that follows the difference,
                      // so the difference carries EN単位名.None to avoid printing a unit twice.
                      strl = new[]{" 花だんに赤色の花が青色の花の", "咲いています。赤色の花は青色の花よりも","りん多いです。赤と青の花はそれぞれ何りん咲いていますか。"};
                     return new Question文章題(strl, new I単位Fraction[] { new 数え方(i和差.i倍, EN単位名.倍), new 数え方(i和差.i差, EN単位名.None), },
                     string.Format("赤{0}りん ,青{1}りん ", i和差.i大, i和差.i小), IE小小小, mEN文章題の条件);
                case 1:
                    set男子の名前(out str男1, out str男2);
                        i和差 =    CreateTuple2数の和と倍率By倍(5,20,1,3,7,1);
                        // The names drawn here are not used in the text. The answer below is the
                        // money total, i小×100 + i大×10 yen; for example i小 4 and i大 16 give 400 +
                        // 160 = 560 円.
                        strl = new[]{" 貯金箱に10円玉が100円玉より", "多く入っています。10円玉の枚数は、100円玉の枚数の","です。貯金箱にはいくら入っていますか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i差,EN単位名.枚),new 数え方(i和差.i倍,EN単位名.倍)},new 数え方(i和差.i小*100+i和差.i大*10,EN単位名.円),IE小小小,mEN文章題の条件);
                case 2:
                    set男子の名前(out str男1, out str男2);
                    i和差 =    CreateTuple2数の和と倍率By倍(5, 13, 1, 3, 6, 1);
                        // str男2 holds the multiple of str男1's cards, so the answer pairs str男1
                        // with i小 and str男2 with i大.
                        strl = new[]{" " + str男1 + "君の","の枚数のカードを" + str男2 + "君は持っています。2人のカードの枚数の差は",
                            "です。2人はそれぞれ何枚ずつカードを持っていますか。"};
                    return new Question文章題(strl, new I単位Fraction[] { new 数え方(i和差.i倍, EN単位名.倍), new 数え方(i和差.i差, EN単位名.枚), },
                        string.Format("{0}君{1}枚 ,{2}君{3}枚 ",str男1,i和差.i小,str男2,i和差.i大), IE小小小, mEN文章題の条件);
                case 3:
                    set男子の名前(out str男1, out str男2);
                        i和差 =    CreateTuple2数の和と倍率By倍(10,30,1,3,6,1);
                        // Only the older brother's count is asked. He is the multiple, so the
                        // answer is i大 回.
                        strl = new[]{" 兄弟でなわとびをしました。兄は弟より", "多くとび、兄の記録は、弟の記録のちょうど","でした。兄は何回とびましたか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i差,EN単位名.回),new 数え方(i和差.i倍,EN単位名.倍)},new 数え方(i和差.i大,EN単位名.回),IE小小小,mEN文章題の条件);
                case 4:
                    // ReSharper disable once RedundantCaseLabel
                default:
                    set男子の名前(out str男1, out str男2);
                        i和差 =    CreateTuple2数の和と倍率By倍(3, 15, 1, 3, 8, 1);
                    // The older sister has the multiple, and the question asks for the younger
                    // sister's score, so the answer is i小 点.
                    strl = new[]{" 姉妹でカードゲームの得点を競いました。姉は妹より", "多くとり、その得点は、妹の得点の","でした。妹の得点は何点ですか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i差,EN単位名.点),new 数え方(i和差.i倍,EN単位名.倍)},new 数え方(i和差.i小,EN単位名.点),IE小小小,mEN文章題の条件);
            }
        }
        /// <summary>
        /// Distribution problems: a whole is split so that one share is a given multiple of the
        /// other. The answers are the parts of i和.
        /// </summary>
        private Question文章題 get和差算4年の練習_割合2数_分配()
        {
            IEnumerable<string> strl;
            string str女1,str女2;
            Tuple2数の和差 i和差;
            switch (_random.Next(5))
            {
                case 0:
                       i和差 =    CreateTuple2数の和と倍率By倍(7, 15, 1, 3, 11, 1);
                    strl = new[]{" 水そうの中に、赤い金魚と黒い金魚が合わせて","います。黒い金魚の数は、赤い金魚の数の","です。赤い金魚と黒い金魚はそれぞれ何匹ずついますか。"};
                    return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i和,EN単位名.匹),new 数え方(i和差.i倍,EN単位名.倍)},string.Format("赤{0}匹 ,黒{1} 匹",i和差.i小, i和差.i大),IE小小小,mEN文章題の条件);
                case 1:
                    set女子の名前(out str女1);
                       i和差 =    CreateTuple2数の和と倍率By倍(8, 18, 1, 2, 7, 1);
                   // Mother's cookies are the multiple, and the girl's share is asked, so the
                   // answer is i小 枚.
                   strl = new[]{" " + str女1 + "さんはお母さんとお菓子作りをしました。お母さんの作ったクッキーの枚数は" + str女1 + "さんの作った枚数の","で、全部で","のクッキーができました。" + str女1 + "さんは何枚作りましたか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i和,EN単位名.枚)},
                        new 数え方(i和差.i小,EN単位名.枚),IE小小小,mEN文章題の条件);
                case 2:
                    set女子の名前(out str女1);
                        i和差 =    CreateTuple2数の和と倍率By倍(5, 13, 10, 4, 12, 1);
                      // The whole length is written into the first fragment as centimetres. Only
                      // i倍 fills a gap, so there are two fragments and one value.
                      strl = new[]{" " + new CentiMeter(i和差.i和).GetI単位付き文字列() + "のひもがあります。"
                          + str女1 + "さんはこのひもを自分の分が妹の分の", "になるように分けることにしました。妹の分のひもの長さを答えましょう。"};
                     // The sister's share is the base of the multiple, so the answer is i小
                     // formatted as a centimetre string.
                     return new Question文章題(strl, new I単位Fraction[] { new 数え方(i和差.i倍, EN単位名.倍), }, 
                        new CentiMeter(i和差.i小).GetI単位付き文字列(), IE小小小, mEN文章題の条件);
                case 3:
                    set男子の名前(out str女1);
                        i和差 =    CreateTuple2数の和と倍率By倍(10, 20, 1, 3, 6,1);
                        strl = new[]{" " + str女1 + "君はお父さんとドングリを拾いました。お父さんは" + str女1 + "君の","の数のドングリを拾い、2人の拾ったドングリは合わせて","ありました。2人はそれぞれ何個ずつ拾いましたか。"};
                     // Father picks the multiple, so the boy is paired with i小 and お父さん with i大.
                     return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i和,EN単位名.個)},string.Format("{0}君{1}個 ,お父さん{2}個 ",str女1,i和差.i小,i和差.i大),IE小小小,mEN文章題の条件);
                case 4:
                    // ReSharper disable once RedundantCaseLabel
                default:
                    set男子の名前(out str女1, out str女2);
                    i和差 =    CreateTuple2数の和と倍率By倍(5, 13, 1, 2, 6, 1);
                    // Tank Ａ holds the multiple of Ｂ, so the answer gives Ａ i大 and Ｂ i小 in litres.
                    strl = new[]{" 水そうＡには、水そうＢの","の水が入っています。水そうＡと水そうＢの水を合計すると","です。それぞれの水そうには何Lの水が入っていますか。"};
                    return new Question文章題(strl,
                        new I単位Fraction[]{new 数え方(i和差.i倍,EN単位名.倍),new 数え方(i和差.i和,EN単位名.Liters)},string.Format("Ａ{0}L ,Ｂ{1}L ",i和差.i大,i和差.i小),IE小小小,mEN文章題の条件);
            }
        }

        /// <summary>
        /// Equalising problems: the text shows two amounts i大 and i小 from CreateTuple2数の差分, and the
        /// answer is i差分, the amount one holder passes to the other.
        /// </summary>
        private Question文章題 get差分算4年の練習_2数1()
        {
            IEnumerable<string> strl;
            string str男1,str男2;
            Tuple2数の和差 i和差;
            switch (_random.Next(5))
            {
                case 0:
                    set男子の名前(out str男1);
                        i和差 =    CreateTuple2数の差分(11, 26, 1, 5, 22, 1);
                        // The boy holds i大 and his younger brother i小, matching the order of the
                        // value array.
                        strl = new[]{" " + str男1 + "君は","、弟は","のカードを持っています。"+ str男1 + "君が弟に何枚かのカードをわたすと2人のカードの枚数が同じになりました。"+ str男1 + "君は何枚のカードをわたしましたか。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i大,EN単位名.枚),new 数え方(i和差.i小,EN単位名.枚)},
                        new 数え方(i和差.i差分,EN単位名.枚),IE小小小,mEN文章題の条件);
                case 1:
                    set女子の名前(out str男1, out str男2);
                        i和差 =    CreateTuple2数の差分(11, 26, 1, 8, 22, 1);
                        // The first-named girl holds i小 and the second i大, which is why the second
                        // girl is the one who gives, and the value array lists i小 first.
                        strl = new[]{" " + str男1 + "さんは","、" + str男2 + "さんは","の折り紙を持っています。"+ str男2 + "さんが何枚の折り紙を" + str男1 + "さんにわたせば、2人の折り紙の枚数が同じになりますか。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i小,EN単位名.枚),new 数え方(i和差.i大,EN単位名.枚)},new 数え方(i和差.i差分,EN単位名.枚),IE小小小,mEN文章題の条件);
                case 2:
                   i和差 =    CreateTuple2数の差分(11, 26, 1, 8, 22,1);
                        strl = new[]{" 兄はドングリを","拾い、弟は","拾いました。 兄が弟にいくつかドングリをあげたので、2人の持っているドングリの数が同じになりました。弟はいくつドングリをもらいましたか。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i大,EN単位名.個),new 数え方(i和差.i小,EN単位名.個)},new 数え方(i和差.i差分,EN単位名.個),IE小小小,mEN文章題の条件);
                case 3:
                    i和差 =    CreateTuple2数の差分(10, 25, 1, 2, 12, 1);
                        // Water moves from Ａ, which holds i大, to Ｂ, which holds i小. The answer i差分
                        // is in litres.
                        strl = new[]{" 水そうＡに","、水そうＢに","の水が入っています。水そうＡから水そうＢへ水を移して2つの水そうの水の量を同じにしようと思います。何Lの水を移せばよいですか。"};
                     return new Question文章題(strl,new I単位Fraction[]{new 数え方(i和差.i大,EN単位名.Liters),new 数え方(i和差.i小,EN単位名.Liters)},
                        new 数え方(i和差.i差分,EN単位名.Liters),IE小小小,mEN文章題の条件);
                case 4:
                default:
                    set女子の名前(out str男1, out str男2);
                        // This is the only call here whose last argument is 5 instead of 1. How
                        // that argument shapes the drawn values is decided inside
                        // CreateTuple2数の差分.
                        i和差 =    CreateTuple2数の差分(4, 14, 10, 3, 19, 5);
                          // Both lengths are built into a single fragment as centimetre strings,
                          // so the value array below is empty and the answer is i差分 formatted the
                          // same way.
                          strl = new[]{" " + str男1 + "さんは" + new CentiMeter(i和差.i大).GetI単位付き文字列()
                            + "、" + str男2 + "さんは" + new CentiMeter(i和差.i小).GetI単位付き文字列()
                            +       "のリボンを持っています。"
                            + "2人の持っているリボンの長さを同じにするには、"
                            + str男1 + "さんはリボンを何cm " + str男2 + "さんにわたせばよいですか。"};
                     return new Question文章題(strl,
                        new I単位Fraction[]{},new CentiMeter(i和差.i差分).GetI単位付き文字列(),IE小小小,mEN文章題の条件);
            }
        }
    }
}
