/*
 * Builds randomised sum-and-difference word problems in Japanese, each as a Question文章題 made of
 * text fragments, the given quantities with units, an answer string, IE小小小 or IE小小小小, and
 * mEN文章題の条件 passed through unchanged. Each generator method picks a story with _random, draws a
 * Tuple2数の和差 from one of the CreateTuple2数 helpers, and derives both the stated quantities and the
 * answer from that same tuple, so the question and its answer stay consistent.
 * get和差算4年の基本Enumerator produces a bounded stream by drawing a problem-type number, which
 * get和差算4年の基本の問題 routes to a method here or to the first item of another practice sequence. Some
 * variants redraw their numbers in a loop until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using 単位系;
using System.Windows.Forms;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Transfer-to-equalise problems: the total i和 and the amount moved i差分 are stated, and the
        /// answer gives i大 to the giver and i小 to the receiver. The story only holds when moving
        /// i差分 from i大 to i小 makes them equal. For example, with i大 11, i小 5 and i差分 3, the total
        /// is 16 and 11−3 = 5+3 = 8.
        /// </summary>
        Question文章題 get差分算4年の練習_2数2()
        {

            String n女1;
            String n女2;
            String n男1;
            String n男2;
            IEnumerable<String> sentaku;
            Tuple2数の和差 tpl2;

            // Five stories; default shares case 0, so the switch returns on every path even for a
            // value outside 1 to 4.
            switch ( _random.Next(5))
            {
                case 0:
                default:

                    sentaku  = new String[]{
                      " 水そうＡと水そうＢに金魚が合わせて" 
                      ,"います。水そうＡから"
                      ,"の金魚を、水そうＢに移したところ 2つの水そうの金魚の数が同じになりました。それぞれの水そうには初め何匹の金魚が入っていましたか。"};
                    tpl2 = CreateTuple2数の差分(7, 15,1,3, 11,1);
                    
                    // The value array is one shorter than the fragment array, and its quantities
                    // follow the order the text needs them: here the total first, then the amount
                    // moved.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和, EN単位名.匹)
                        , new 数え方(tpl2.i差分, EN単位名.匹)}
                        , String.Format("水そうＡ{0}匹 ,水そうＢ{1}匹 ", tpl2.i大, tpl2.i小)
                        , IE小小小, mEN文章題の条件);

                // Both names come from set女子の名前; the first-named girl is the giver, so she gets i大
                // in the answer.
                case 1:

                    set女子の名前(out n女1, out n女2);
                    tpl2 = CreateTuple2数の差分(15, 25,1,5, 15,1);

                    sentaku = new String[]{
                         " " + n女1 + "さんと" + n女2 + "さんは、合わせて" 
                        ,"のコインを持っていました。" + n女1 + "さんが" + n女2 + "さんに"
                        ,"のコインをわたすと、２人の持っているコインの枚数が同じになりました。初め2人は何枚ずつのコインを持っていましたか。"};
                    
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和, EN単位名.枚)
                        , new 数え方(tpl2.i差分, EN単位名.枚)}
                        , String.Format("{0}さん{1}枚 ,{2}さん{3}枚 ", n女1, tpl2.i大, n女2, tpl2.i小)
                        , IE小小小, mEN文章題の条件);


                case 2:

                    set男子の名前(out n男1, out n男2);
                    // This story states the transfer before the total, so i差分 is listed before i和
                    // in the values below.
                    tpl2 = CreateTuple2数の差分(11,26, 1,8, 22, 1);

                    sentaku = new String[]{
                          " " + n男1 + "君が" + n男2 + "君に" 
                        ,"のビー玉をあげると、" + n男1 + "と" + n男2 + "君の持っているビー玉の数が同じになりました。2人のビー玉の合わせると"
                        ,"です。2人は初めにビー玉を何個ずつ持っていましたか。"};


                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i差分, EN単位名.個)
                        , new 数え方(tpl2.i和, EN単位名.個)}
                        , String.Format("{0}君{1}個 ,{2}君{3}個 ", n男1, tpl2.i大, n男2, tpl2.i小)
                        , IE小小小, mEN文章題の条件);


                case 3:

                    // Only one name is drawn; the other person is always 妹, who receives and so
                    // ends with i小.
                    set女子の名前(out n女1);
                    tpl2 = CreateTuple2数の差分(12,27,100,5,16,50);
                    sentaku = new String[]{
                        " " +  n女1 + "さんが妹に" 
                        ,"あげると、" + n女1 + "さんと妹の持っているお金が同じ金額になりました。2人が持っているお金を合わせると"
                        ,"です。" + n女1 + "さんと妹は始めいくらずつ持っていましたか。"};
                    // Again the transfer comes first in the text, so the yen amount i差分 precedes
                    // the total i和.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i差分, EN単位名.円)
                        , new 数え方(tpl2.i和, EN単位名.円)}
                        , String.Format("{0}さん{1}円 ,妹{2}円 ", n女1, tpl2.i大, tpl2.i小)
                        , IE小小小, mEN文章題の条件);



                case 4:

                    // Here n男2 is the giver, so the answer string reverses the usual pairing: n男1
                    // gets i小 and n男2 gets i大.
                    set男子の名前(out n男1, out n男2);
                    tpl2 = CreateTuple2数の差分(21,36,1,4,14,1);
                    sentaku = new String[]{
                        " " + n男1 + "君と" + n男2 + "君が持っているカードを合わせると" 
                        ,"でした。" + n男2 + "君が" 
                        ,"のカードを" + n男1 + "君にあげると2人の持っているカードの枚数が同じになりした。それぞれがはじめに持っていたカードの枚数を答えましょう。"};
                    
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和, EN単位名.枚)
                        , new 数え方(tpl2.i差分, EN単位名.枚)}
                        , String.Format("{0}君{1}枚 ,{2}君{3}枚 ", n男1, tpl2.i小, n男2, tpl2.i大)
                        , IE小小小, mEN文章題の条件);




            }

        }

        /// <summary>
        /// Lazily yields exactly 10000 questions, since the post-increment compares the old count
        /// against _max. Each question's type comes from a RandomTable over the numbers 0 to 7, one
        /// for each case in get和差算4年の基本の問題.
        /// </summary>
        IEnumerable<Question文章題> get和差算4年の基本Enumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 8));
            var _count = 0;
            var _max = 10000;

            while (_count++ < _max)yield return get和差算4年の基本の問題(_rndTable.Next());
        }

        /// <summary>
        /// Maps a type number to a generator. Cases 6 and 7 take only the first question from the
        /// sequence returned by another practice enumerator method.
        /// </summary>
        Question文章題 get和差算4年の基本の問題( int pNumber )
        {

            switch (pNumber)
            {
                case 0: return get差分算4年の基本_差と受け渡し();
                case 1: return get和差算4年の基本_n倍1();
                case 2: return get和差算4年の基本_n倍2();
                case 3: return get和差算4年の基本_差の読み取り正();
                case 4: return get和差算4年の基本_差の読み取り逆();
                case 5: return get和差算4年の基本_割合3数();
                // Picks between the two-number and three-number difference practice with equal
                // weight on the two values Next(2) can return.
                case 6: if ( _random.Next(2) == 0 )return get和差算4年_差2数の練習Enumerator().First();
                    else return get和差算4年_差3数の練習Enumerator().First();
                case 7: return get和差算4年_割合2数の練習Enumerator().First();
            }
            // Reached only for a number outside 0 to 7, which then gets the same problem as case
            // 0.
            return get差分算4年の基本_差と受け渡し();



        }

        /// <summary>
        /// Transfer-with-remaining-gap problems. The stated total is i和+tmp, the amount given is
        /// i差分, and the gap left after giving is tmp. In cases 0 to 2 the receiver ends ahead, so
        /// tmp is added to the receiver's starting amount (i小+tmp). In cases 3 to 5 the giver stays
        /// ahead, so tmp is added to the giver's amount (i大+tmp).
        /// </summary>
        Question文章題 get差分算4年の基本_差と受け渡し()
        {

            String n女1;
            String n女2;
            String n男1;
            String n男2;
            int tmp;
            IEnumerable<String> sentaku;
            Tuple2数の和差 tpl2;


            // Six stories; default shares case 0 so every path returns.
            switch (_random.Next(6))
            {
                case 0 :
                default :

                    set男子の名前(out n男1, out n男2);
                    // Redraws until the amount given and the remaining gap differ, so the text
                    // never states the same number for both.
                    do
                    {
                        tpl2 = CreateTuple2数の差分(5,15,1,3,9,1);
                        tmp = _random.Next(1, 5);
                    } while (tpl2.i差分 == tmp);

                    sentaku = new String[]{
                          " " + n男1 + "君と" + n男2 + "君が合わせて" 
                        ,"のカードを持っています。" + n男1 + "君が" + n男2 + "君に" 
                        ,"のカードをあげると、" + n男1 + "君のカードは" + n男2 + "君のカードより" 
                        ,"少なくなりました。はじめに2人はそれぞれ何枚のカードを持っていましたか。"};

                    // The arithmetic is consistent when i和 is i大+i小 and i大−i小 is twice i差分. For
                    // example, with i大 10, i小 4, i差分 3 and tmp 2: the total is 16 and B starts
                    // with 6. After 3 cards move, A has 7 and B has 9, so A is 2 fewer, which
                    // matches tmp.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 + tmp, EN単位名.枚)
                        , new 数え方(tpl2.i差分, EN単位名.枚)
                        , new 数え方(tmp, EN単位名.枚)}
                        , String.Format("{0}君{1}枚 ,{2}君{3}枚 ",  n男1, tpl2.i大, n男2, tpl2.i小+tmp)
                        , IE小小小小, mEN文章題の条件);

                case 1 :

                    set女子の名前(out n女1, out n女2);
                    do
                    {
                        tpl2 = CreateTuple2数の差分( 8, 18,1,3,9,1);
                        tmp = _random.Next(3, 7);
                    } while (tpl2.i差分 == tmp);

                    sentaku = new String[]{
                        " " + n女1 + "さんと" + n女2 + "さんは合わせて" 
                        ,"のコインを持っています。" + n女2 + "さんが" + n女1 + "さんから" 
                        ,"のコインをもらうと" + n女2 + "さんのコインのほうが" 
                        ,"多くなりました。はじめに2人はそれぞれ何枚のコインを持っていましたか。"};

                    // The second-named girl receives the coins and ends ahead, so she is the one
                    // whose starting amount carries +tmp.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 + tmp, EN単位名.枚)
                        , new 数え方(tpl2.i差分, EN単位名.枚)
                        , new 数え方(tmp, EN単位名.枚)}
                        , String.Format("{0}さん{1}枚 ,{2}さん{3}枚 ", n女1 , tpl2.i大 , n女2 ,tpl2.i小 +tmp)
                        , IE小小小小, mEN文章題の条件);
               

                case 2 :

                    set男子の名前(out n男1);
                    do{
                        tpl2 = CreateTuple2数の差分( 2,12,1,2,6,1);
                        tmp = _random.Next(1, 5);
                    }while( tpl2.i差分 == tmp );

                    sentaku = new String[]{
                        " " + n男1 + "君と弟が合わせて" 
                        ,"のアメを持っています。" + n男1 + "君が弟にアメを" 
                        ,"あげると、弟のアメのほうが" 
                        ,"多くなりました。はじめに2人はそれぞれ何個のアメを持っていましたか。"};

                    // The younger brother receives the candy and ends ahead, so his starting
                    // amount is i小+tmp.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 + tmp, EN単位名.個)
                        , new 数え方(tpl2.i差分, EN単位名.個)
                        , new 数え方(tmp, EN単位名.個)}
                        , String.Format("{0}君{1}個 ,弟{2}個 ",n男1, tpl2.i大, (tpl2.i小+tmp))
                        , IE小小小小, mEN文章題の条件);


                case 3 :

                    do{
                        tpl2 = CreateTuple2数の差分( 5, 15,1,3,9,1);
                        tmp = _random.Next(1, 5);
                    }while( tpl2.i差分 == tmp );

                    sentaku = new String[]{
                         " 兄と弟のビー玉を合わせると" 
                        ,"です。兄が弟にビー玉を" 
                        ,"あげると兄のビー玉は弟より" 
                        ,"多いだけになりました。はじめに兄弟はそれぞれ何個のビー玉を持っていましたか。"};

                    // Here the giver stays ahead by tmp after giving, so the extra tmp goes to the
                    // older brother's starting amount (i大+tmp) instead of the receiver's.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 + tmp, EN単位名.個)
                        , new 数え方(tpl2.i差分, EN単位名.個)
                        , new 数え方(tmp, EN単位名.個)}
                        , String.Format("兄{0}個 ,弟{1}個 ",  (tpl2.i大+tmp), tpl2.i小)
                        , IE小小小小, mEN文章題の条件);

                case 4 :

                    set女子の名前(out n女1);
                    do
                    {
                        tpl2 = CreateTuple2数の差分( 8,18,1,3,9,1);
                        tmp = _random.Next(3, 7);
                    } while (tpl2.i差分 == tmp);

                    sentaku = new String[]{
                         " " + n女1 + "さんと妹は合わせて" 
                        , "の折り紙を持っています。" + n女1 + "さんが妹に折り紙を" 
                        , "あげると" + n女1 + "さんの折り紙は妹より" 
                        , "多いだけになりました。はじめに2人はそれぞれ何枚の折り紙を持っていましたか。"};

                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 + tmp, EN単位名.枚)
                        , new 数え方(tpl2.i差分, EN単位名.枚)
                        , new 数え方(tmp, EN単位名.枚)}
                        , String.Format("{0}さん{1}枚 ,妹{2}枚 ",n女1,  (tpl2.i大+tmp), tpl2.i小)
                        , IE小小小小
                        , mEN文章題の条件);

                // Same giver-stays-ahead pattern as cases 3 and 4, but the redraw loop allows a
                // wider spread for i差分 and tmp.
                case 5 :

                    set女子の名前(out n女1);
                    do
                    {
                        tpl2 = CreateTuple2数の差分( 8, 18,1,3,12,1);
                        tmp = _random.Next(2, 8);
                    }while(tpl2.i差分 == tmp);


                    sentaku = new String[]{
                          " " + n女1 + "さんと妹は2人で合わせて" 
                        ,"のドングリを拾いました。" + n女1 + "さんは妹にドングリを" 
                        ,"あげましたが、" + n女1 + "さんのほうがまだ" 
                        ,"多くドングリを持っています。はじめに2人はそれぞれ何個のドングリを拾いましたか。"};

                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 + tmp, EN単位名.個)
                        , new 数え方(tpl2.i差分, EN単位名.個)
                        , new 数え方(tmp, EN単位名.個)}
                        , String.Format("{0}さん{1}個 ,妹{2}個 ", n女1, (tpl2.i大 + tmp), tpl2.i小)
                        , IE小小小小, mEN文章題の条件);


            }
        }

        /// <summary>
        /// Problems where a per-unit pair is multiplied by a count itmp. The stated total is
        /// i和*itmp and the stated difference is i差. Cases 0 to 3 answer per-unit amounts, while
        /// cases 4 and 5 answer the overall amounts. For example, in case 0 with a pen at 80, an
        /// eraser at 50 and itmp 3, the text gives 390 and 30. Then 390/3 is 130, and (130+30)/2 is
        /// 80.
        /// </summary>
        Question文章題 get和差算4年の基本_n倍1()
        {
            IEnumerable<String> sentaku;
            Int32 itmp = 0;
            Tuple2数の和差 tpl2;

            switch( _random.Next(6))
            {

                case 0 :
                    
                    
                    tpl2 = CreateTuple2数の和差By値(11, 24, 10, 5, 15, 10);
                    itmp = _random.Next(2, 10);
                    sentaku = new String[]{
                           " ボールペンと消しゴムを" 
                       ,"ずつ買うと" 
                       ,"でした。ボールペンは消しゴムより" 
                       ,"高いです。ボールペンと消しゴムはそれぞれいくらでしたか。"};

                    // The values follow the sentence order: the count of each item bought, then
                    // the total cost, then the price difference.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(itmp, EN単位名.個)
                        , new 数え方(tpl2.i和 * itmp, EN単位名.円)
                        , new 数え方(tpl2.i差, EN単位名.円)}
                        , String.Format("ボールペン{0}円 ,消しゴム{1}円 ",  tpl2.i大, tpl2.i小)
                        , IE小小小小, mEN文章題の条件);


                case 1 :
                    tpl2 = CreateTuple2数の和差By値(33, 56, 10, 20, 40, 10);
                    itmp = _random.Next(2, 10);
                    sentaku = new String[]{
                           " " 
                       ,"分のコーヒーとケーキを注文すると" 
                       ,"でした。ケーキはコーヒーより" 
                       ,"高いです。ケーキとコーヒーはそれぞれいくらでしたか。"};

                    // The first fragment is only a space, so the sentence opens with the number of
                    // people.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(itmp, EN単位名.人)
                        , new 数え方(tpl2.i和 * itmp, EN単位名.円)
                        , new 数え方(tpl2.i差, EN単位名.円)}
                        , String.Format("コーヒー{0}円 ,ケーキ{1}円 ",  tpl2.i小, tpl2.i大)
                        , IE小小小小, mEN文章題の条件);



                case 2 :
                    tpl2 = CreateTuple2数の和差By値(12, 22, 10, 6, 10, 10);
                    itmp = _random.Next(3, 12);

                    sentaku = new String[]{
                           " " 
                        , "の子供にえんぴつとマジックを1本ずつ買いました。マジックはえんぴつより" 
                        , "高く、合計で" 
                        , "必要でした。えんぴつとマジックはそれぞれいくらでしたか。"};

                    // This text states the price gap before the total, so i差 precedes i和*itmp.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(itmp, EN単位名.人)
                        , new 数え方(tpl2.i差, EN単位名.円)
                        , new 数え方(tpl2.i和 * itmp, EN単位名.円)}
                        , String.Format("えんぴつ{0}円 ,マジック{1}円 ",  tpl2.i小, tpl2.i大)
                        , IE小小小小, mEN文章題の条件);


                case 3 :

                    tpl2 = CreateTuple2数の和差By値(5,15,1,3,13,1);
                    itmp = _random.Next(3, 10);

                    sentaku = new String[]{
                           " " 
                        , "の子供にアメとラムネを合わせて" 
                        , "配りました。どの子もいくつかのアメとアメより" 
                        , "多いラムネをもらいました。それぞれの子供にアメとラムネは何個ずつ配られましたか。"};

                    // The answer is per child (i小 candy, i大 ramune), although the total in the
                    // text covers all itmp children.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(itmp, EN単位名.人)
                        , new 数え方(tpl2.i和 * itmp, EN単位名.個)
                        , new 数え方(tpl2.i差, EN単位名.個)}
                        , String.Format(" アメ{0}個 ,ラムネ{1}個 ",  tpl2.i小, tpl2.i大)
                        , IE小小小小, mEN文章題の条件);


                case 4 :

                    tpl2 = CreateTuple2数の和差By値(5, 15,1,3,13,1);
                    itmp = _random.Next(3, 10);

                    sentaku = new String[]{
                           " ビー玉とおはじきが合わせて" 
                        , "あります。これを"
                        , "の子供で分けたところ、どの子もいくつかのビー玉とそれより" 
                        , "少ないおはじきをもらいました。初めにビー玉とおはじきは、それぞれ何個ずつありましたか。"};

                    // The difference stated in the text is per child, but the answer is the whole
                    // stock: each per-child amount times itmp.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 * itmp, EN単位名.個)
                        , new 数え方(itmp, EN単位名.人)
                        , new 数え方(tpl2.i差, EN単位名.個)}
                        , String.Format("ビー玉{0}個 ,おはじき{1}個 ",  (tpl2.i大 * itmp), (tpl2.i小 * itmp))
                        , IE小小小小, mEN文章題の条件);


                // Handles case 5, the only value left after cases 0 to 4, and also makes every
                // path return. The answer is again the per-child amounts times itmp.
                default :
                    tpl2 = CreateTuple2数の和差By値(4, 14, 1, 3, 8, 1);
                    itmp = _random.Next(2, 10);

                    sentaku = new String[]{
                           " 工作クラブに" 
                        , "の子供がいます。どの子にも何枚かの色画用紙とそれより" 
                        , "多い折り紙を配ったところ、色画用紙と折り紙は合わせて" 
                        , "必要でした。初めに用意したそれぞれの紙は何枚ずつでしたか。"};

                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(itmp , EN単位名.人)
                        , new 数え方(tpl2.i差, EN単位名.枚)
                        , new 数え方(tpl2.i和 * itmp, EN単位名.枚)}
                        , String.Format("色画用紙{0}枚 ,折り紙{1}枚 ",  (tpl2.i小 * itmp), (tpl2.i大 * itmp))
                        , IE小小小小, mEN文章題の条件);




            }

        }
        /// <summary>
        /// Rectangle-perimeter problems and string-cutting problems. For the rectangles the
        /// perimeter is stated as i和*2. For example, with a height of 9 and a width of 5 the text
        /// gives 28 and 4: half of 28 is 14, and (14+4)/2 is 9.
        /// </summary>
        Question文章題 get和差算4年の基本_n倍2()
        {

            IEnumerable<String> sentaku;
            Int32 itmp = 0;
            String n男;
            Tuple2数の和差 tpl2;


            switch (_random.Next(5))
            {
                // Only this rectangle story names a person; cases 1 and 2 use fixed wording.
                case 0 :
                    set男子の名前(out n男);
                    tpl2 = CreateTuple2数の和差By値(6,  25, 1, 5, 22, 1);

                   sentaku = new String[]{
                         " " + n男 + "君は長方形の長さを調べました。まわりの長さは"
                        ,"で、たての長さが横の長さより"
                        ,"長くなっていました。たてと横の長さはそれぞれ何cmですか。"};

                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 * 2, EN単位名.CentiMeter)
                        , new 数え方(tpl2.i差, EN単位名.CentiMeter)}
                        , String.Format("たて{0}cm ,横{1}cm ",  tpl2.i大, tpl2.i小)
                        , IE小小小, mEN文章題の条件);

                case 1 :
                     tpl2 = CreateTuple2数の和差By値(12,  25, 1, 11, 22, 1);
                     sentaku = new String[]{
                         " まわりの長さが"
                        ,"で長方形をした土地があります。この土地のたての長さは横の長さより"
                        , "長くなっています。この土地のたてと横の長さはそれぞれ何mですか。"};

                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 * 2, EN単位名.Meter)
                        , new 数え方(tpl2.i差, EN単位名.Meter)}
                        , String.Format("たて{0}m ,横{1}m ",  tpl2.i大, tpl2.i小)
                        , IE小小小, mEN文章題の条件);

                case 2 :
                     tpl2 = CreateTuple2数の和差By値(39,  50, 5, 16, 25, 5);
                     sentaku = new String[]{
                         " 学校の校庭の大きさを調べると、まわりの長さが"
                        , "の長方形で、たての長さが横の長さより" 
                        , "長くなっていました。この校庭のたてと横の長さはそれぞれ何mですか。"};

                    return new Question文章題(sentaku
                        , new I単位Fraction[]{
                          new 数え方(tpl2.i和 * 2, EN単位名.Meter)
                        , new 数え方(tpl2.i差, EN単位名.Meter)}
                        , String.Format("たて{0}m ,横{1}m ",  tpl2.i大, tpl2.i小)
                        , IE小小小, mEN文章題の条件);

                // Redraws until the whole length i和*itmp is a multiple of 100 cm. For example, i和
                // 20 is accepted with itmp 5 (100) and rejected with itmp 3 (60).
                case 3 :
                    do
                    {

                        tpl2 = CreateTuple2数の和差By差( 3, 10, 10, 2, 7, 5);
                        itmp = _random.Next(3, 6);
                    }
                    while ((tpl2.i和 * itmp) % 100 > 0);
                    // The total length and the difference are written into the text through
                    // CentiMeter strings instead of being passed as values.
                    sentaku = new String[]{
                         " " + new CentiMeter( ( tpl2.i和 * itmp ) ).GetI単位付き文字列()  + "のひもを切って、"
                        , "の生徒に長いひもとそれより" + new CentiMeter( (tpl2.i差 ) ).GetI単位付き文字列() + "短いひもを配ることにしました。長いひもと短いひもは、それぞれ何cmになりますか。"
                        };

                    // Only itmp remains as a separate value, matching the two text fragments; the
                    // answer is the per-student pair i大 and i小.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{ new 数え方(itmp, EN単位名.人)}
                        , String.Format("長いひも{0}cm ,短いひも{1}cm ",  tpl2.i大, tpl2.i小)
                        , IE小小小, mEN文章題の条件);


                // Handles case 4, the only value left after cases 0 to 3, and repeats case 3's
                // multiple-of-100 redraw with tape instead of string.
                default:
                do
                    {

                        tpl2 = CreateTuple2数の和差By差( 3, 10, 10, 2, 7, 5);
                        itmp = _random.Next(3, 6);
                    }
                    while ((tpl2.i和 * itmp) % 100 > 0);
                    sentaku = new String[]{
                         " "
                        , "の子供がいます。この子供たちに" + new CentiMeter( ( tpl2.i和 * itmp ) ).GetI単位付き文字列() + "のテープを切って、長いテープとそれより" + new CentiMeter( (tpl2.i差 ) ).GetI単位付き文字列() + "短いテープをそれぞれ配りました。長いテープと短いテープは、それぞれ何cmでしたか。"
                        };

                    // As in case 3, itmp is the only separate value and the answer is per child.
                    return new Question文章題(sentaku
                        , new I単位Fraction[]{ new 数え方(itmp, EN単位名.人)}
                        , String.Format("長いテープ{0}cm ,短いテープ{1}cm ",  tpl2.i大, tpl2.i小)
                        , IE小小小, mEN文章題の条件);





            }

        }





    }

}
