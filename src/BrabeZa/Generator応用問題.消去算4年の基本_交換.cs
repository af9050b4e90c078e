/*
 * Builds fourth-grade elimination word problems (消去算) for the generator. Each builder picks random
 * item names, asks a generator method for a pair of equations and materialises them with ToList.
 * It turns the pair into Japanese sentence fragments and a parallel array of counted values, then
 * wraps both in a Question文章題 with a formatted answer string. Two families are covered: two
 * purchases with different counts, and one item being worth a fixed number of another. The
 * no-argument overloads choose a case at random. The enumerator draws case numbers from a
 * RandomTable and routes them through a dispatcher to three builders.
 */
namespace BrabeZa
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using 単位系;

    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Builds one question where two purchases of the same two items give two totals, chosen by
        /// pNumber: 0 fruit bought by two girls, 1 vegetables, 2 bread, 3 sweets weighed in grams,
        /// and 4 or any other value, brackets priced in yen.
        /// </summary>
        Question文章題 get消去算4年の基本_加減1方n倍(int pNumber)
        {
            // Common arguments for the equation generator; case 3 passes s2 - 1 and case 4 passes
            // s2 + 1 in the matching positions.
            var s1 = 1; var s2 = 7;
            string s, t, yo, co;
            int p = pNumber;
            switch (p)
            {
                case 0:
                    setランダムな名前(getRandom果物個1, out s, out t);
                    set女子の名前(out yo, out co);
                    // ToList fixes the generated equations, so n0[0] and n0[1] are read from the
                    // same stored objects every time they are indexed below.
                    var n0 = CreateIE消去算4年_加減_1方n倍(2, 13, 2, 13, s1, s2, 14, 10, s2, 14, 10).ToList();
                    // Seven text pieces go with the six values built next, one more piece than
                    // values, so the values sit between them in order; every case in this method
                    // keeps that 7-to-6 shape.
                    var reDef1 = new[] 
                        {  
                            " " + yo + "さんが" + s + "を" ,"," + t + "を", "買うと", "でした。"
                            + co + "さんが" + s + "を", "," + t + "を", "買うと", "でした。"
                            + s + "1個と" + t + "1個の値段をそれぞれ求めましょう。"
                        };

                    // Values follow the sentence order: for each equation, the count of the first
                    // item, the count of the second item, then its total (iVal) in yen.
                    var reangs1 = new I単位Fraction[] { 
                        new 数え方(n0[0].abs係数A, EN単位名.個),
                        new 数え方(n0[0].abs係数B, EN単位名.個),
                        new 数え方(n0[0].iVal, EN単位名.円),
                        new 数え方(n0[1].abs係数A , EN単位名.個),
                        new 数え方(n0[1].abs係数B, EN単位名.個),
                        new 数え方(n0[1].iVal, EN単位名.円)
                    };
                    // The answer is read from the first equation only. With s = りんご, X = 120, t =
                    // みかん and Y = 80, the format yields "りんご120円 ,みかん80円".
                    return new Question文章題(
                          reDef1
                        , reangs1
                        , string.Format("{0}{1}円 ,{2}{3}円", s, n0[0].abs変数X, t, n0[0].abs変数Y)
                        , IE小小小小小小小小
                        , mEN文章題の条件);

                case 1:
                    setランダムな名前(getRandom野菜個, out s, out t);
                    var n1 = CreateIE消去算4年_加減_1方n倍(2, 13, 2, 13, s1, s2, 14, 10, s2, 14, 10).ToList();
                    var reDef = new[] { 
                        " " + s ,"と" + t , "で" , "です。"
                        + s ,"と" + t , "では" , "です。"
                        + s + "1個の値段と" + t + "1個の値段は、それぞれいくらですか。"};

                    var reangs = new I単位Fraction[] { 
                        new 数え方(n1[0].abs係数A, EN単位名.個),
                        new 数え方(n1[0].abs係数B, EN単位名.個),
                        new 数え方(n1[0].iVal, EN単位名.円),
                        new 数え方(n1[1].abs係数A, EN単位名.個),
                        new 数え方(n1[1].abs係数B, EN単位名.個),
                        new 数え方(n1[1].iVal, EN単位名.円)
                    };
                    return new Question文章題(
                          reDef
                        , reangs
                        , string.Format("{0}{1}円 ,{2}{3}円", s, n1[0].abs変数X, t, n1[0].abs変数Y)
                        , IE小小小小小小小小
                        , mEN文章題の条件);

                case 2:
                    setランダムな名前(getRandomパン個, out s, out t);
                    var n2 = CreateIE消去算4年_加減_1方n倍(2, 10, 2, 10, s1, s2, 14, 10, s2, 14, 10).ToList();
                    var reDef2 = new[] { 
                        " パン屋さんで、" + s ,"と" + t , "を買うと" , "でした。"
                        + s ,"と" + t , "を買ったときは、" , "でした。このパン屋さんの" + s + "と" + t + "はそれぞれいくらですか。"};
                    var reangs2 = new I単位Fraction[] { 
                        new 数え方(n2[0].abs係数A, EN単位名.個),
                        new 数え方(n2[0].abs係数B, EN単位名.個),
                        new 数え方(n2[0].iVal, EN単位名.円),
                        new 数え方(n2[1].abs係数A, EN単位名.個),
                        new 数え方(n2[1].abs係数B, EN単位名.個),
                        new 数え方(n2[1].iVal, EN単位名.円)
                    };
                    return new Question文章題(
                        reDef2
                        , reangs2
                        , string.Format("{0}{1}円 ,{2}{3}円", s, n2[0].abs変数X, t, n2[0].abs変数Y)
                        , IE小小小小小小小小
                        , mEN文章題の条件);

                case 3:
                    setランダムな名前(getRandomお菓子個, out s, out t);
                    // The sweets case passes a different argument list from the other cases, and
                    // its totals below use EN単位名.Grams instead of yen.
                    var n3 = CreateIE消去算4年_加減_1方n倍(2, 13, 2, 13, s1, s2 - 1, 15, s1, s2 - 1, 15, s1).ToList();
                    var reDef3 = new[] { 
                        " お菓子の重さを調べました。" + s ,"と" + t , "を合わせた重さは" , "でした。"
                        + "また、" +  s ,"と" + t , "の場合は" , "でした。"
                        + s + "と" + t + "は1個だとそれぞれ何gですか。" };
                    var reangs3 = new I単位Fraction[] { 
                        new 数え方(n3[0].abs係数A, EN単位名.個),
                        new 数え方(n3[0].abs係数B, EN単位名.個),
                        new 数え方(n3[0].iVal, EN単位名.Grams),
                        new 数え方(n3[1].abs係数A, EN単位名.個),
                        new 数え方(n3[1].abs係数B, EN単位名.個),
                        new 数え方(n3[1].iVal, EN単位名.Grams)
                    };
                    return new Question文章題(
                        reDef3
                        , reangs3
                        , string.Format("{0}{1}g ,{2}{3}g", s, n3[0].abs変数X, t, n3[0].abs変数Y)
                        , IE小小小小小小小小
                        , mEN文章題の条件);

                case 4:
                // The default shares case 4, so any unexpected number still returns a question. No
                // names are drawn here because the items are fixed as Ｌ字型 and Ｔ字型 in the text.
                default:
                    var n4 = CreateIE消去算4年_加減_1方n倍(2, 13, 2, 13, s1, s2 + 1, 20, 5, s2 + 1, 20, 5).ToList();
                    var reDef4 = new[] { 
                        " 棚を作るためにＬ字型とＴ字型の金具を買います。Ｌ字型" ,"とＴ字型" , "では" , "です。"
                        + "Ｌ字型" ,"とＴ字型" , "だと" , "です。それぞれの金具は1個いくらですか。" };
                    var reangs4 = new I単位Fraction[] { 
                        new 数え方(n4[0].abs係数A, EN単位名.個),
                        new 数え方(n4[0].abs係数B, EN単位名.個),
                        new 数え方(n4[0].iVal, EN単位名.円),
                        new 数え方(n4[1].abs係数A, EN単位名.個),
                        new 数え方(n4[1].abs係数B, EN単位名.個),
                        new 数え方(n4[1].iVal, EN単位名.円)
                    };
                    return new Question文章題(
                        reDef4
                        , reangs4
                        , string.Format("Ｌ字型{0}円 ,Ｔ字型{1}円",  n4[0].abs変数X, n4[0].abs変数Y)
                        , IE小小小小小小小小
                        , mEN文章題の条件);            }
        }

        Question文章題 get消去算4年の基本_加減1方n倍()
        {
            // _random.Next(5) returns 0 to 4, covering every case above exactly once.
            return get消去算4年の基本_加減1方n倍(_random.Next(5));
        }

        IEnumerable<Question文章題> get消去算4年の基本_交換Enumerator()
        {
            // RandomTable draws from the twelve numbers 0 to 11, which the dispatcher below maps
            // onto the three exchange-style builders.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 12));
            // The sequence stops after 10000 questions; a caller that enumerates it lazily only
            // pays for the items it takes.
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                yield return get消去算4年の基本_交換の問題(_rndTable.Next());
            }
        }

        Question文章題 get消去算4年の基本_交換の問題(int pNumber)
        {
            // Numbers 0–3 go to 交換揃 unchanged and 4–7 go to 代入側n倍 shifted down by 4. Every other
            // number, including 8–11, goes to 式側n倍 shifted down by 8, so 8 becomes 0 and 11
            // becomes 3.
            switch (pNumber)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    return get消去算4年の基本_交換揃(pNumber);

                case 4:
                case 5:
                case 6:
                case 7:
                    return get消去算4年の基本_代入側n倍(pNumber - 4);

                case 11:
                default:
                    return get消去算4年の基本_式側n倍(pNumber - 8);
            }
        }


        /// <summary>
        /// Builds one exchange question: a mixed purchase gives a total, and one item is stated to
        /// cost or weigh the same as some number of the other. Cases are 0 roll cake, 1 weights A
        /// and B, 2 pens and a book, and 3 or any other value, fruit and packs.
        /// </summary>
        Question文章題 get消去算4年の基本_交換揃(int pNumber)
        {
            string s, t, u;
            int p = pNumber;
            switch (p)
            {
                case 0:
                    setランダムな名前(getRandomケーキ以外個, out s);
                    var r1 = CreateIE消去算4年_交換_揃1倍(4, 8, 2, 8, 1, 600, 1200, 10, 18, 10).ToList();
                  

                    var reDef1 = new[] { 
                        " ケーキ屋さんでロールケーキ" ,"と" + s + "を" , "買うと、合計で" , "でした。"
                        + "ロールケーキ" ,"の値段は、" + s , "の値段と同じです。" 
                            + "ロールケーキ1個と" + s +"1個の値段をそれぞれ答えましょう。"};
                    // Only five values: the first equation's two counts and total, then the
                    // exchange equation's two counts, which has no total. The text has six pieces
                    // to surround them.
                    var reangs1 = new I単位Fraction[] { 
                        new 数え方( r1[0].abs係数A , EN単位名.本 ),
                        new 数え方( r1[0].abs係数B , EN単位名.個 ),
                        new 数え方( r1[0].iVal , EN単位名.円 ),
                        new 数え方( r1[1].abs係数A , EN単位名.本 ),
                        new 数え方( r1[1].abs係数B , EN単位名.個 ),
                    };
                    return new Question文章題(
                        reDef1
                        , reangs1
                        , string.Format("ロールケーキ{0}円 ,{1}{2}円", r1[0].abs変数X , s ,  r1[0].abs変数Y)
                        , IE小小小小小小小
                        , mEN文章題の条件);

                case 1:
                    var r2 = CreateIE消去算4年_交換_揃1倍(3, 8, 2, 8, 1, 15, 125, 5, 15, 1).ToList();

                    var reDef2 = new[] { 
                        " Ａ,Ｂ2種類のおもりがあります。おもりＡ"
                            ,"の重さはおもりＢ" , "の重さと同じです。"
                            +  "また、おもりＡ",  "とおもりＢ" , "をを合わせた重さは" , "です。Ａ,Ｂのおもりはそれぞれ何gですか。"};
 
                    // The weights text states the equivalence first, so the exchange equation
                    // r2[1] is listed before the total equation r2[0].
                    var reangs2 = new I単位Fraction[] { 
                        new 数え方(r2[1].abs係数A , EN単位名.個), 
                        new 数え方(r2[1].abs係数B, EN単位名.個), 
                        new 数え方(r2[0].abs係数A, EN単位名.個),
                        new 数え方(r2[0].abs係数B, EN単位名.個),
                        new 数え方(r2[0].iVal, EN単位名.Grams),
                    };
                    return new Question文章題(
                        reDef2
                        , reangs2
                        , string.Format("おもりＡ{0}g ,おもりＢ{1}g", r2[0].abs変数X, r2[0].abs変数Y)
                        , IE小小小小小小小
                        , mEN文章題の条件);

 
                case 2:
                    set男子の名前(out s);
                    setランダムな名前(getRandomペン本, out t);
                    setランダムな名前(getRandom本冊, out u);
                    var r3 = CreateIE消去算4年_交換_揃1倍(5, 8, 2, 8, 1, 500, 900, 9, 15, 10).ToList();

                    var reDef3 = new[] { 
                        " " + s + "君が " + "本屋さんで" + t + "を"  ,"と" + u + "を" , "買うと" , "でした。"
                        +  u   + "1冊の値段は、" + t , "分の値段と同じでした。"
                         + t + "と" + u +  "の値段はそれぞれいくらでしたか。"
                    };

                    // Coefficient B (pens, 本) is listed before coefficient A (book, 冊) to follow
                    // the sentence, and only four values fit the five text pieces.
                    var reangs3 = new I単位Fraction[] { 
                        new 数え方(r3[0].abs係数B , EN単位名.本 ), 
                        new 数え方(r3[0].abs係数A , EN単位名.冊 ), 
                        new 数え方(r3[0].iVal , EN単位名.円 ), 
                        new 数え方(r3[1].abs係数B , EN単位名.本 ) 
                    };
                    return new Question文章題(
                        reDef3
                        , reangs3
                        , string.Format("{0}{1}円 ,{2}{3}円", t , r3[0].abs変数Y , u , r3[0].abs変数X  )
                        , IE小小小小小小小
                        , mEN文章題の条件);
 
                case 3:
                default:
                    setランダムな名前(getRandom果物個1, out s);
                    setランダムな名前(getRandom果物パック3, out t);
                    var r4 = CreateIE消去算4年_交換_揃1倍(3, 8, 2, 8, 1, 320, 690, 9, 16, 10).ToList();


                    var reDef4 = new[] { 
                        " " + s ,"と" + t , "パックを買うと" , "でした。"
                         + s ,"と" + t , "パックの値段は同じです。" 
                        +  s + "1個と" + t + "1パックの値段をそれそれ答えましょう。" };
                    // The pack count uses EN単位名.None because the text already adds パック after it; B
                    // is again read before A, as in the pens case.
                    var reangs4 = new I単位Fraction[] { 
                        new 数え方( r4[0].abs係数B , EN単位名.個 ), 
                        new 数え方( r4[0].abs係数A, EN単位名.None ), 
                        new 数え方( r4[0].iVal , EN単位名.円 ), 
                        new 数え方( r4[1].abs係数B , EN単位名.個 ), 
                        new 数え方( r4[1].abs係数A , EN単位名.None )    
                    };
                    return new Question文章題(
                        reDef4
                        , reangs4
                        , string.Format("{0}{1}円 ,{2}{3}円",  s , r4[0].abs変数Y,t ,r4[0].abs変数X)
                        , IE小小小小小小小
                        , mEN文章題の条件);

            }
        }

        Question文章題 get消去算4年の基本_交換揃()
        {
            // _random.Next(4) returns 0 to 3, one value per case of the exchange builder.
            return get消去算4年の基本_交換揃(_random.Next(4));
        }

    }
}
