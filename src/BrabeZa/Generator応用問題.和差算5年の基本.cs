/*
 * Builds randomized Japanese word problems for sum-and-difference reasoning, plus a long stream of
 * fraction-multiple problems. Each numbered problem method switches on a case number, draws names
 * and numbers, and in many cases redraws until that case's ordering and gap rules hold. It then
 * pairs text pieces with counted quantities and an answer string in a Question文章題. Parameterless
 * wrappers pick the case with the shared _random field. The private tuple helpers draw two or
 * three related numbers by value, gap, ratio or step; the three-number ones also arrange the
 * values into a requested or random order.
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
        /// Returns one of five problems in which the text gives pairwise totals of three quantities
        /// and asks for one or all of them. Cases 0, 1, 2 and 4 read the three given totals from
        /// datas[1] to datas[3] and the answer from datas[0], so they need the list to hold at
        /// least four entries.
        /// </summary>
        private Question文章題 get和差算5年の基本_和ab_和bc_和ca( int pNumber )
        {
            switch ( pNumber )
            {
                case 0:
                    {
                        // The three given counts and the answer all use 匹, and the answer is
                        // datas[0].iVal rather than one of the X, Y or Z fields.
                        var datas = createTuple和差算_和ab_和bc_和ca( 2, 8, 2, 2, 8, 4, 2, 8, 6 ).ToList();
                        IEnumerable<string> strs = new string[] { " 池の中にコイとフナとドジョウがいます。コイとフナは合計で",  "、フナとドジョウは合わせて" , "、ドジョウとコイは合わせて" , "です。池の中に魚は全部で何匹いますか。" };
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 1 ].iVal , 単位系.EN単位名.匹 ) , new 数え方( datas[ 2 ].iVal , 単位系.EN単位名.匹 ) , new 数え方( datas[ 3 ].iVal , 単位系.EN単位名.匹 ) };
                        return new Question文章題( strs , iunits , string.Format( " {0}匹 " , datas[ 0 ].iVal ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 1:
                    {
                        string strSato, strSuzuki, strTanaka;
                        // Each of the three names is drawn through a different getRandom source,
                        // which is passed as a method group to setランダムな名前.
                        setランダムな名前( getRandom鳥羽 , out strSato );
                        setランダムな名前( getRandom爬虫類4足匹, out strSuzuki );
                        setランダムな名前( getRandom昆虫6足匹 , out strTanaka );
                        var datas = createTuple和差算_和ab_和bc_和ca( 2, 8, 2, 2, 8, 4, 2, 8, 6 ).ToList();
                        IEnumerable<string> strs = new string[] { " " + strSato + "," + strSuzuki + "," + strTanaka + "が何匹かずついます。" + strSato + "と" + strSuzuki + "の足の数を和は" , "、" + strSuzuki + "と" + strTanaka + "の足の数の和は" , "、" + strTanaka + "と" + strSato + "の足の数の和は" , "でした。" + strTanaka + "は何匹いますか。" };
                        // The given totals are in 本, while the answer string is in 匹 and prints
                        // datas[0].i変数Z for the third-named animal that the last text piece asks
                        // about.
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 1 ].iVal , 単位系.EN単位名.本 ) , new 数え方( datas[ 2 ].iVal , 単位系.EN単位名.本 ) , new 数え方( datas[ 3 ].iVal , 単位系.EN単位名.本 ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}匹 " , datas[ 0 ].i変数Z ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 2:
                    {
                        string strFirst, strSecond, strThird;
                        set男子の名前( out strFirst , out strSecond , out strThird );

                        // The same triple is passed three times here, unlike the mixed ranges of
                        // the other cases; the answer is datas[0].i変数X, reported as the age of the
                        // first-named boy.
                        var datas =
                                createTuple和差算_和ab_和bc_和ca( 5, 17, 1, 5, 17, 1, 5, 17, 1 ).ToList();
                        IEnumerable<string> strs = new string[] { " " + strFirst + "君と" + strSecond + "君の年れいの和は" , "、" + strSecond + "君と" + strThird + "君の年れいの和は" , "、" + strThird + "君と" + strFirst + "君の年れいの和は" , "です。" + strFirst + "君は何才ですか。" };
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 1 ].iVal , 単位系.EN単位名.才 ) , new 数え方( datas[ 2 ].iVal , 単位系.EN単位名.才 ) , new 数え方( datas[ 3 ].iVal , 単位系.EN単位名.才 ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}才 " , datas[ 0 ].i変数X ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 3:
                    {
                        string strSon;
                        set男子の名前( out strSon );
                        List<Tuple3元1次方程式> datas;
                        // Regenerates the whole list until X (the son) is 22 to 36 below both Y
                        // (father) and Z (mother), and Y is at least Z but no more than 10 above
                        // it. For example, X=8, Y=38, Z=33 gives gaps of 30, 25 and 5 and is kept,
                        // while Y=30, Z=35 is redrawn because Y is below Z.
                        do {
                            datas = createTuple和差算_和ab_和bc_和ca( 6, 12, 1, 24, 45, 1, 24, 45, 1 ).ToList();
                        } while( datas[ 0 ].i変数Y - datas[ 0 ].i変数X < 22 || 36 < datas[ 0 ].i変数Y - datas[ 0 ].i変数X ||
                            datas[ 0 ].i変数Z - datas[ 0 ].i変数X < 22 || 36 < datas[ 0 ].i変数Z - datas[ 0 ].i変数X ||
                             datas[ 0 ].i変数Y < datas[ 0 ].i変数Z || 10 < datas[ 0 ].i変数Y - datas[ 0 ].i変数Z );

                        IEnumerable<string> strs = new string[] { " " + strSon + "君とお父さんの年れいの和は" , "、" + strSon + "君とお母さんの年れいの和は" , "、お父さんとお母さんの年れいの和は" , "です。3人の年れいをそれぞれ求めましょう。" };
                        // The order here is datas[1], datas[3], datas[2] rather than 1, 2, 3 as in
                        // the other cases. This matches the text's pair order: son with father,
                        // son with mother, then father with mother.
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 1 ].iVal , 単位系.EN単位名.才 ) , new 数え方( datas[ 3 ].iVal , 単位系.EN単位名.才 ) , new 数え方( datas[ 2 ].iVal , 単位系.EN単位名.才 ) };
                        // All three ages come from datas[0], so the printed answer is the same X,
                        // Y and Z that passed the loop.
                        return new Question文章題( strs , iunits , string.Format( "{0}君{1}才 ,お父さん{2}才 ,お母さん{3}才 " , strSon , datas[ 0 ].i変数X , datas[ 0 ].i変数Y , datas[ 0 ].i変数Z ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 4:
                // case 4 and default share one body, so any pNumber other than 0 to 3 produces
                // this menu-price problem.
                default:
                    {
                        string strFirst, strSecond, strThird;
                        setランダムな名前( getRandomメニュー人前 , out strFirst , out strSecond , out strThird );
                        var datas = createTuple和差算_和ab_和bc_和ca( 10, 17, 50, 10, 17, 50, 10, 17, 50 ).ToList();
                        IEnumerable<string> strs = new string[] { " " + strFirst + "と" + strSecond + "を頼むと" , "になり、" + strSecond + "と" + strThird + "を頼むと" , "に、" + strThird + "と" + strFirst + "を頼むと" , "になります。" + strFirst + "の値段はいくらですか。" };
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 1 ].iVal , 単位系.EN単位名.円 ) , new 数え方( datas[ 2 ].iVal , 単位系.EN単位名.円 ) , new 数え方( datas[ 3 ].iVal , 単位系.EN単位名.円 ) };
                        // The price of the first-named item is i係数A times i変数X, not a single
                        // field, so both fields must be read together.
                        return new Question文章題( strs , iunits , string.Format( "{0}円 " , datas[ 0 ].i係数A * datas[ 0 ].i変数X ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
            }
        }
        private Question文章題 get和差算5年の基本_和ab_和bc_和ca()
        {
            // Random.Next(5) returns 0 to 4, covering each case once; the default branch is not
            // reached from here.
            return get和差算5年の基本_和ab_和bc_和ca( _random.Next( 5 ) );
        }

        /// <summary>
        /// Returns one of four problems where the text gives two differences and one sum of three
        /// values. In each case those quantities are computed here from datas[0].i変数X, Y and Z
        /// rather than taken from datas[1] to datas[3].
        /// </summary>
        private Question文章題 get和差算5年の基本_差ab_差bc_和ca( int pNumber )
        {
            switch ( pNumber )
            {
                case 0:
                    {
                        string strFirst, strSecond, strThird;
                        set男子の名前( out strFirst , out strSecond , out strThird );
                        List<Tuple3元1次方程式> datas;
                        // Redraws until X > Y > Z strictly, so both X−Y and Y−Z are at least 1 and
                        // the text's heavier claims hold. For X=44, Y=40, Z=30 the quantities are
                        // 4kg, 10kg and 74kg, and the answer is 44kg.
                        do {
                            datas = createTuple和差算_和ab_和bc_和ca( 38, 48, 1, 33, 43, 1, 28, 38, 1 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z );

                        IEnumerable<string> strs = new string[] { " " + strFirst + "君の体重は" + strSecond + "君より" , "重く、" + strSecond + "君の体重は" + strThird + "君より" , "重いです。" + strFirst + "君と" + strThird + "君の体重を合わせると" , "です。" + strFirst + "君の体重は何kgですか。" };
                        I単位Fraction[] iunits = new I単位Fraction[] {
                            new 数え方( datas[ 0 ].i変数X - datas[ 0 ].i変数Y , 単位系.EN単位名.KiloGrams ) ,
                            new 数え方( datas[ 0 ].i変数Y - datas[ 0 ].i変数Z , 単位系.EN単位名.KiloGrams ) ,
                            new 数え方( datas[ 0 ].i変数X + datas[ 0 ].i変数Z , 単位系.EN単位名.KiloGrams ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}kg " , datas[ 0 ].i変数X ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 1:
                    {
                        string strFirst, strSecond, strThird;
                        set女子の名前( out strFirst , out strSecond , out strThird );
                        List<Tuple3元1次方程式> datas;
                        do {
                            // Uses the same strict ordering rule as case 0, here for heights in
                            // centimeters.
                            datas = createTuple和差算_和ab_和bc_和ca( 118, 143, 1, 113, 138, 1, 108, 133, 1 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z );
                        IEnumerable<string> strs = new string[] { " " + strFirst + "さんは" + strSecond + "さんより" , "背が高く、" + strSecond + "さんは" + strThird + "さんより" , "背が高いです。" + strFirst + "さんと" + strThird + "さんの身長を合わせると" , "です。" + strFirst + "さんの身長は何cmですか。" };
                        I単位Fraction[] iunits = new I単位Fraction[] {
                            new 数え方( datas[ 0 ].i変数X - datas[ 0 ].i変数Y , 単位系.EN単位名.CentiMeter ) ,
                            new 数え方( datas[ 0 ].i変数Y - datas[ 0 ].i変数Z , 単位系.EN単位名.CentiMeter ) ,
                            new 数え方( datas[ 0 ].i変数X + datas[ 0 ].i変数Z , 単位系.EN単位名.CentiMeter ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}cm " , datas[ 0 ].i変数X ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 2:
                    {
                        string strGirl;
                        set女子の名前( out strGirl );
                        List<Tuple3元1次方程式> datas;
                        do {
                            // Keeps a draw only if X > Y > Z, the girl Z is 22 to 36 years younger
                            // than both X and Y, and X is at most 10 above Y. For example, X=40,
                            // Y=35, Z=10 passes with gaps of 30, 25 and 5.
                            datas = createTuple和差算_和ab_和bc_和ca( 24, 45, 1, 24, 45, 1, 6, 14, 1 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z ||
                            datas[ 0 ].i変数X - datas[ 0 ].i変数Z < 22 || 36 < datas[ 0 ].i変数X - datas[ 0 ].i変数Z ||
                            datas[ 0 ].i変数Y - datas[ 0 ].i変数Z < 22 || 36 < datas[ 0 ].i変数Y - datas[ 0 ].i変数Z ||
                             10 < datas[ 0 ].i変数X - datas[ 0 ].i変数Y );

                        IEnumerable<string> strs = new string[] { " " + strGirl + "さんとお父さんの年れいの和は" , "です。" + strGirl + "さんとお母さんの年れいの差は" , "で、お父さんはお母さんより" , "年上です。3人の年れいをそれぞれ答えましょう。" };
                        // The sum X+Z, difference Y−Z and difference X−Y follow the text: girl
                        // with father, girl with mother, then father over mother. The answer
                        // prints Z, X and Y as girl, father and mother.
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 0 ].i変数X + datas[ 0 ].i変数Z , 単位系.EN単位名.才 ) , new 数え方( datas[ 0 ].i変数Y - datas[ 0 ].i変数Z , 単位系.EN単位名.才 ) , new 数え方( datas[ 0 ].i変数X - datas[ 0 ].i変数Y, 単位系.EN単位名.才 ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}さん{1}才 ,お父さん{2}才 ,お母さん{3}才 " , strGirl , datas[ 0 ].i変数Z , datas[ 0 ].i変数X , datas[ 0 ].i変数Y ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 3:
                default:
                    {
                        List<Tuple3元1次方程式> datas;
                        do {
                            // X > Y > Z makes both "more than" counts positive. The quantities are
                            // coin counts in 枚, while the yen answer is datas[0].iVal and is not
                            // derived here from those counts.
                            datas = createTuple和差算_和ab_和bc_和ca( 8, 16, 100, 5, 13, 50, 3, 10, 10 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z );

                        IEnumerable<string> strs = new string[] { " 貯金箱に100円玉,50円玉,10円玉が入っています。100円玉は50円玉より" , "多く、50円玉は10円玉より" , "多いです。また、100円玉と10円玉を合わせると" , "です。貯金箱にはいくら入っていますか" };
                        I単位Fraction[] iunits = new I単位Fraction[] {
                            new 数え方( datas[ 0 ].i変数X - datas[ 0 ].i変数Y , 単位系.EN単位名.枚 ) ,
                            new 数え方( datas[ 0 ].i変数Y - datas[ 0 ].i変数Z , 単位系.EN単位名.枚 ) ,
                            new 数え方( datas[ 0 ].i変数X + datas[ 0 ].i変数Z , 単位系.EN単位名.枚 )};
                        return new Question文章題( strs , iunits , string.Format( "{0}円 " , datas[ 0 ].iVal ) , IE小小小小小 , this.mEN文章題の条件 );
                    }
            }
        }

        private Question文章題 get和差算の基本5年_差ab_差bc_和ca()
        {
            // Next(4) yields 0 to 3, one value for each case of get和差算5年の基本_差ab_差bc_和ca.
            return get和差算5年の基本_差ab_差bc_和ca( _random.Next( 4 ) );
        }

        /// <summary>
        /// In these problems the named people map onto X, Y and Z in a less direct order, so each
        /// case's quantities and answer must be checked against its own text.
        /// </summary>
        private Question文章題 get和差算5年の基本_差ab_差bc_和ca改( int pNumber )
        {
            switch ( pNumber )
            {
                case 0:
                    {
                        string strFirst, strSecond, strThird;
                        set男子の名前( out strFirst , out strSecond , out strThird );
                        List<Tuple3元1次方程式> datas;
                        // With X > Y > Z, the first-named boy is Y. He exceeds the second boy (Z)
                        // by Y−Z and trails the third (X) by X−Y, and the second plus the third is
                        // X+Z, so the answer is Y. For example, X=42, Y=38, Z=30 gives 8kg, 4kg
                        // and 72kg, with the answer 38kg.
                        do {
                            datas = createTuple和差算_和ab_和bc_和ca( 38, 48, 1, 33, 43, 1, 28, 38, 1 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z );

                        IEnumerable<string> strs = new string[] { " 3人の男の子が体重を量りました。" + strFirst + "君の体重は" + strSecond + "君より" , "重く、" + strThird + "君より" , "軽いです。また、" + strSecond + "君と" + strThird + "君の体重を合わせると" , "です。" + strFirst + "君の体重は何kgですか。" };
                        I単位Fraction[] iunits = new I単位Fraction[] {
                            new 数え方( datas[ 0 ].i変数Y - datas[ 0 ].i変数Z, 単位系.EN単位名.KiloGrams ) ,
                            new 数え方( datas[ 0 ].i変数X - datas[ 0 ].i変数Y , 単位系.EN単位名.KiloGrams ) ,
                            new 数え方( datas[ 0 ].i変数X + datas[ 0 ].i変数Z  , 単位系.EN単位名.KiloGrams ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}kg " , datas[ 0 ].i変数Y ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 1:
                    {
                        string strGirl;
                        set女子の名前( out strGirl );

                        List<Tuple3元1次方程式> datas;
                        // Z is the girl's height last year, Y her height now and X the mother's
                        // height. The loop keeps X > Y > Z and a growth Y−Z of 2 to 5. For
                        // example, Z=140, Y=143, X=150 gives a past total of 290cm, growth of 3cm
                        // and 7cm still to go; the answer is girl 143cm, mother 150cm.
                        do {
                            datas = createTuple和差算_和ab_和bc_和ca( 155, 168, 1, 135, 155, 1, 125, 145, 1 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z ||
                            datas[ 0 ].i変数Y - datas[ 0 ].i変数Z < 2 || 5 < datas[ 0 ].i変数Y - datas[ 0 ].i変数Z );

                        IEnumerable<string> strs = new string[] { " 去年、" + strGirl + "さんとお母さんの身長を合計すると" , "でした。今年、" + strGirl + "さんは背が" , "伸びました。あと" , "でお母さんの身長と同じになります。2人の現在の身長をそれぞれ答えましょう。" };
                        I単位Fraction[] iunits = new I単位Fraction[] {
                            new 数え方( datas[ 0 ].i変数X + datas[ 0 ].i変数Z , 単位系.EN単位名.CentiMeter ) ,
                            new 数え方( datas[ 0 ].i変数Y - datas[ 0 ].i変数Z , 単位系.EN単位名.CentiMeter ) ,
                            new 数え方( datas[ 0 ].i変数X - datas[ 0 ].i変数Y , 単位系.EN単位名.CentiMeter ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}さん{1}cm ,お母さん{2}cm " , strGirl , datas[ 0 ].i変数Y , datas[ 0 ].i変数X ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 2:
                    {
                        List<Tuple3元1次方程式> datas;
                        do {
                            // This case uses the separate createTuple和差算_差ab_差bc_和ca generator and
                            // takes its three quantities from datas[1] to datas[3]. Each brother's
                            // starting amount is a coefficient times a variable: i係数A·X for the
                            // elder, i係数B·Y for the younger.
                            datas = createTuple和差算_差ab_差bc_和ca( 160, 200, 10, 120, 160, 10, 80, 120, 10 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z );


                        IEnumerable<string> strs = new string[] { " 兄は弟より" , "多くお金を持って家を出ました。弟が買い物をして" , "使うと、兄弟の所持金は合わせて" , "になりました。はじめに兄弟はそれぞれいくら持って家を出ましたか" };
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 1 ].iVal , 単位系.EN単位名.円 ) , new 数え方( datas[ 2 ].iVal , 単位系.EN単位名.円 ) , new 数え方( datas[ 3 ].iVal , 単位系.EN単位名.円 ) };

                        return new Question文章題( strs , iunits , string.Format( "兄{0}円 ,弟{1}円 " , datas[ 0 ].i係数A * datas[ 0 ].i変数X , datas[ 0 ].i係数B * datas[ 0 ].i変数Y ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
                case 3:
                default:
                    {
                        string strFirst;
                        set男子の名前( out strFirst );
                        List<Tuple3元1次方程式> datas;
                        // Read against its quantities, the text makes Z the count of 500-yen
                        // coins, Y of 100-yen coins and X of 10-yen coins. X+Z is the 500 and 10
                        // total, Y−Z is how many fewer 500-yen coins than 100-yen, and X−Y is how
                        // many fewer 100-yen coins than 10-yen. As in the earlier coin case, the
                        // yen answer is datas[0].iVal.
                        do {
                            datas = createTuple和差算_和ab_和bc_和ca( 8, 16, 10, 3, 10, 100, 1, 5, 500 ).ToList();
                        } while( datas[ 0 ].i変数X <= datas[ 0 ].i変数Y || datas[ 0 ].i変数Y <= datas[ 0 ].i変数Z );
                        IEnumerable<string> strs = new string[] { " " + strFirst + "君は500円玉,100円玉,10円玉を何枚かずつ持っています。500円玉と10円玉を合わせると" , "で、500円玉は100円玉より" , "少なく、100円玉は10円玉より" , "少ないです。" + strFirst + "君はいくら持っていますか。" };
                        I単位Fraction[] iunits = new I単位Fraction[] {
                            new 数え方( datas[ 0 ].i変数X + datas[ 0 ].i変数Z  , 単位系.EN単位名.枚 ) ,
                            new 数え方( datas[ 0 ].i変数Y - datas[ 0 ].i変数Z , 単位系.EN単位名.枚 ) ,
                            new 数え方( datas[ 0 ].i変数X - datas[ 0 ].i変数Y , 単位系.EN単位名.枚 ) };
                        return new Question文章題( strs , iunits , string.Format( "{0}円 " , datas[ 0 ].iVal ) , Generator応用問題.IE小小小小小 , this.mEN文章題の条件 );
                    }
            }
        }

        private Question文章題 get和差算の基本5年_差ab_差bc_和ca改()
        {
            // Next(4) yields 0 to 3, one value for each case of the variant method above.
            return get和差算5年の基本_差ab_差bc_和ca改( _random.Next( 4 ) );
        }


        /// <summary>
        /// Problems where two amounts change by the same step, so their difference stays fixed.
        /// pNumber 0 gives the savings problem; any other value gives the age problem.
        /// </summary>
        private Question文章題 get差分算5年の基本_差が一定( int pNumber )
        {
            switch ( pNumber )
            {
                case 0:
                    {
                        IEnumerable<string> strs = new string[] { " ある兄弟が、それぞれ毎月" , "ずつ貯金をしています。今日、兄弟が貯金をすると2人の貯金の金額の差は" , "でした。" , "ヵ月後に2人の貯金を合計すると" , "になります。現在の兄弟の貯金額はそれぞれいくらですか。" };
                        // Five text pieces are paired with four quantities here. The question also
                        // passes IE小小小小 instead of the IE小小小小小 used by the pairwise problems.
                        var datas = CreateTuple和差算_2数の和差( 3, 7, 1, 3, 9, 100, 15, 33, 100, 12, 22, 100 ).ToList();

                        // In text order: the monthly saving datas[0].i変数X in 円, the present
                        // difference datas[3].iVal, the month count datas[0].i係数A with no unit,
                        // and the later total datas[2].iVal. The answer reads abs変数Y from datas[0]
                        // and datas[1] for the two brothers.
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( datas[ 0 ].i変数X, 単位系.EN単位名.円 ) , new 数え方( datas[ 3 ].iVal , 単位系.EN単位名.円 ) , new 数え方( datas[ 0 ].i係数A , 単位系.EN単位名.None ) , new 数え方( datas[ 2 ].iVal , 単位系.EN単位名.円 ) };
                        return new Question文章題( strs , iunits , string.Format( " 兄{0}円 ,弟{1}円" , datas[ 0 ].abs変数Y , datas[ 1 ].abs変数Y ) , Generator応用問題.IE小小小小 , this.mEN文章題の条件 );
                    }
                case 1:
                default:
                    {
                        string strFirst;
                        set男子の名前( out strFirst );
                        Tuple2数の和差 sub;
                        // Redraws until the father-son gap is at least 22. For example, iMax=36
                        // and iMin=10 give a sum of 46 and a gap of 26.
                        do {
                            sub = CreateTuple2数の和差By値( 30, 41, 1, 7, 14, 1 );
                        } while( sub.i差 < 22 );
                        IEnumerable<string> strs = new string[] { " " + strFirst + "君とお父さんの年れいを合わせると" , "です。" , "年後の2人の年れいの差は" , "です。2人の現在の年れいを答えましょう。" };
                        // The year count from Random.Next(1, 5) is 1 to 4 and does not enter the
                        // answer. Both ages grow by the same amount, so the gap after those years
                        // equals the present gap.
                        I単位Fraction[] iunits = new I単位Fraction[] { new 数え方( sub.i和 , 単位系.EN単位名.才 ) , new 数え方( _random.Next( 1 , 5 ) , 単位系.EN単位名.None ) , new 数え方( sub.i差 , 単位系.EN単位名.才 ) };
                        return new Question文章題( strs , iunits , string.Format( " {0}君{1}才 ,お父さん{2}才"
                            , strFirst , sub.i小 , sub.i大 ) , Generator応用問題.IE小小小小 , this.mEN文章題の条件 );
                    }
            }
        }

        private Question文章題 get差分算5年の基本()
        {
            // Next(2) gives 0 or 1, one value for each case.
            return get差分算5年の基本_差が一定( _random.Next( 2 ) );
        }

        /// <summary>
        /// Draws a larger and a smaller value until the larger is strictly greater, so the
        /// difference is at least 1. It then packs the larger value, the smaller value, their sum
        /// and their difference.
        /// </summary>
        private Tuple2数の和差 CreateTuple2数の和差By値( int p大Min , int p大Max , int p大係数 , int p小Min , int p小Max , int p小係数 )
        {
            int iMax;
            int iMin;
            do {
                iMax = Assist.Next( _random , p大Min , p大Max , p大係数 );
                iMin = Assist.Next( _random , p小Min , p小Max , p小係数 );
            } while( iMax <= iMin );

            return new Tuple2数の和差( iMax , iMin , iMax + iMin , iMax - iMin );
        }
        /// <summary>
        /// Builds the pair from the smaller value and the gap, so no redraw is needed: larger =
        /// iMin + i差 and sum = 2·iMin + i差. For example, iMin=5 and i差=3 give (8, 5, 13, 3).
        /// </summary>
        private Tuple2数の和差 CreateTuple2数の和差By差( int p小Min , int p小Max , int p小係数 , int p差Min , int p差Max , int p差係数 )
        {
            int iMin = Assist.Next( _random , p小Min , p小Max , p小係数 );
            int i差 = Assist.Next( _random , p差Min , p差Max , p差係数 );
            return new Tuple2数の和差( iMin + i差 , iMin , iMin * 2 + i差 , i差 );
        }

        /// <summary>
        /// The larger value is the smaller value times a drawn ratio, and that ratio is passed as a
        /// fifth argument. For example, iMin=4 and i倍=3 give (12, 4, 16, 8, 3).
        /// </summary>
        private Tuple2数の和差 CreateTuple2数の和と倍率By倍( int p小Min , int p小Max , int p小係数 , int p倍Min , int p倍Max , int p倍係数 )
        {
            int iMin = Assist.Next( _random , p小Min , p小Max , p小係数 );
            int i倍 = Assist.Next( _random , p倍Min , p倍Max , p倍係数 );
            int iMax = iMin * i倍;
            return new Tuple2数の和差( iMax , iMin , iMax + iMin , iMax - iMin , i倍 );
        }

        /// <summary>
        /// The gap is twice the drawn step iDe1, so it is always even. The step goes in the sixth
        /// slot, and int.MinValue fills the fifth, where CreateTuple2数の和と倍率By倍 puts the ratio. For
        /// example, iMin=10 and iDe1=3 give larger 16, sum 26 and gap 6.
        /// </summary>
        private Tuple2数の和差 CreateTuple2数の差分( int p小Min , int p小Max , int p小係数 , int p差分Min , int p差分Max , int p差分係数 )
        {
            int iMin = Assist.Next( _random , p小Min , p小Max , p小係数 );
            int iDe1 = Assist.Next( _random , p差分Min , p差分Max , p差分係数 );
            int iMax = iMin + iDe1 * 2;

            return new Tuple2数の和差( iMax , iMin , iMax + iMin , iDe1 * 2 , int.MinValue , iDe1 );
        }

        /// <summary>
        /// Draws the smallest value and two gaps with i差1 &gt; i差2, so iMax1 &gt; iMax2 &gt; iMin.
        /// Each state names the positions from largest to smallest: ABC returns (iMax1, iMax2,
        /// iMin), and CAB puts the largest in C and the smallest in B. Any unmatched state falls to
        /// the default, which orders C &gt; B &gt; A.
        /// </summary>
        private Tuple3数の和差 createTuple3数の和差By差( int p小Min , int p小Max , int p小係数 , int p差Min , int p差Max , int p差係数 , ABCの状態 pABCの状態 )
        {
            int iMin = Assist.Next( _random , p小Min , p小Max , p小係数 );
            int i差1, i差2;
            do {
                i差1 = Assist.Next( _random , p差Min , p差Max , p差係数 );
                i差2 = Assist.Next( _random , p差Min , p差Max , p差係数 );
            } while( i差1 <= i差2 );
            int iMax1 = iMin + i差1;
            int iMax2 = iMin + i差2;
            switch ( pABCの状態 )
            {
                case ABCの状態.ABC:
                    return new Tuple3数の和差( iMax1, iMax2, iMin );
                case ABCの状態.ACB:
                    return new Tuple3数の和差( iMax1, iMin, iMax2 );
                case ABCの状態.BAC:
                    return new Tuple3数の和差( iMax2 , iMax1 , iMin );
                case ABCの状態.BCA:
                    return new Tuple3数の和差( iMin , iMax1 , iMax2 );
                case ABCの状態.CAB:
                    return new Tuple3数の和差( iMax2 , iMin , iMax1 );
                default:
                    return new Tuple3数の和差( iMin, iMax2, iMax1 );
            }
        }
        /// <summary>
        /// Makes the same draws as the overload above, but the arrangement comes from
        /// _random.Next(6), so each of the six orders is picked with about equal chance. Case 5 and
        /// default share the C &gt; B &gt; A order.
        /// </summary>
        private Tuple3数の和差 createTuple3数の和差By差( int p小Min , int p小Max , int p小係数 , int p差Min , int p差Max , int p差係数 )
        {
            int iMin = Assist.Next( _random , p小Min , p小Max , p小係数 );
            int i差1, i差2;
            do {
                i差1 = Assist.Next( _random , p差Min , p差Max , p差係数 );
                i差2 = Assist.Next( _random , p差Min , p差Max , p差係数 );
            } while( i差1 <= i差2 );
            int iMax1 = iMin + i差1;
            int iMax2 = iMin + i差2;

            switch ( _random.Next( 6 ) )
            {
                case 0:
                    return new Tuple3数の和差( iMax1 , iMax2 , iMin );
                case 1:
                    return new Tuple3数の和差( iMax1 , iMin , iMax2 );
                case 2:
                    return new Tuple3数の和差( iMax2 , iMax1 , iMin );
                case 3:
                    return new Tuple3数の和差( iMin , iMax1 , iMax2 );
                case 4:
                    return new Tuple3数の和差( iMax2 , iMin , iMax1 );
                case 5:
                default:
                    return new Tuple3数の和差( iMin , iMax2 , iMax1 );

            }
        }

        /// <summary>
        /// Scales by ratios instead of gaps. Random.Next excludes its upper bound, so p倍Max must
        /// exceed p倍Min by at least 2 for two unequal ratios to exist. For example, iMin=3, ratios
        /// 4 and 2, and p係数 10 give 120, 60 and 30, which are then arranged by the same state
        /// mapping.
        /// </summary>
        private Tuple3数の和差 createTuple3数の和差By倍( int p小Min , int p小Max , int p係数 , int p倍Min , int p倍Max , ABCの状態 pABCの状態 )
        {
            int iMin = _random.Next( p小Min , p小Max );
            int i倍1, i倍2;
            do {
                i倍1 = _random.Next( p倍Min , p倍Max );
                i倍2 = _random.Next( p倍Min , p倍Max );
            } while( i倍1 <= i倍2 );
            int iMax1 = iMin * i倍1 * p係数;
            int iMax2 = iMin * i倍2 * p係数;
            // iMin is scaled last so the two products above use the unscaled value; scaling it
            // first would apply p係数 twice to iMax1 and iMax2.
            iMin *= p係数;
            switch ( pABCの状態 )
            {
                case ABCの状態.ABC:
                    return new Tuple3数の和差( iMax1, iMax2, iMin );
                case ABCの状態.ACB:
                    return new Tuple3数の和差( iMax1, iMin, iMax2 );
                case ABCの状態.BAC:
                    return new Tuple3数の和差( iMax2 , iMax1 , iMin );
                case ABCの状態.BCA:
                    return new Tuple3数の和差( iMin , iMax1 , iMax2 );
                case ABCの状態.CAB:
                    return new Tuple3数の和差( iMax2 , iMin , iMax1 );
                default:
                    return new Tuple3数の和差( iMin, iMax2, iMax1 );
            }
        }
        /// <summary>
        /// Chains the ratios: iMax2 is iMin·i倍1 and iMax1 is iMax2·i倍2, all times p係数. For example,
        /// iMin=2, i倍1=3, i倍2=4 and p係数=5 give 120, 30 and 10. There is no redraw, so a ratio of 1
        /// makes two values equal.
        /// </summary>
        private Tuple3数の和差 createTuple3数の和差By倍倍( int p小Min , int p小Max , int p係数 , int p倍Min , int p倍Max , ABCの状態 pABCの状態 )
        {
            int iMin = _random.Next( p小Min , p小Max );
            int i倍1 = _random.Next( p倍Min , p倍Max );
            int i倍2 = _random.Next( p倍Min , p倍Max );
            int iMax2 = iMin * i倍1 * p係数;
            int iMax1 = iMin * i倍1 * i倍2 * p係数;
            iMin *= p係数;
            switch ( pABCの状態 )
            {
                case ABCの状態.ABC:
                    return new Tuple3数の和差( iMax1, iMax2, iMin );
                case ABCの状態.ACB:
                    return new Tuple3数の和差( iMax1, iMin, iMax2 );
                case ABCの状態.BAC:
                    return new Tuple3数の和差( iMax2 , iMax1 , iMin );
                case ABCの状態.BCA:
                    return new Tuple3数の和差( iMin , iMax1 , iMax2 );
                case ABCの状態.CAB:
                    return new Tuple3数の和差( iMax2 , iMin , iMax1 );
                default:
                    return new Tuple3数の和差( iMin, iMax2, iMax1 );
            }
        }

        /// <summary>
        /// Lazily yields questions, each chosen by taking the next number from a RandomTable built
        /// over 0 to 19. Work happens only as the caller enumerates, and each new enumeration
        /// starts with a fresh count and table.
        /// </summary>
        private IEnumerable<Question文章題> get分数倍6年の基本1Enumerator()
        {
            int _count = 0;
            int _max = 10000;
            var _rndTable = new RandomTable<int>( Enumerable.Range( 0 , 20 ) );

            // The post-increment compares before adding, so the body runs for counts 0 through
            // 9999, giving exactly 10000 yields.
            while( _count++ < _max ) {
                yield return get分数倍6年の基本1の問題( _rndTable.Next() );
            }
            yield break;
        }

        /// <summary>
        /// Splits 0 to 19 into five groups of four and sends each group to its own problem method
        /// with a local index of 0 to 3 (pNumber minus 4, 8, 12 or 16). For example, 13 becomes
        /// case 1 of get分数倍6年の基本_倍の差_分数. Any other value is passed unchanged to get分数倍6年の基本_倍_分数.
        /// </summary>
        private Question文章題 get分数倍6年の基本1の問題( int pNumber )
        {
            switch( pNumber )
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    return get分数倍6年の基本_倍_分数( pNumber );
                case 4:
                case 5:
                case 6:
                case 7:
                    return get分数倍6年の基本_倍減少_分数( pNumber - 4 );
                case 8:
                case 9:
                case 10:
                case 11:
                    return get分数倍6年の基本_倍増加_分数( pNumber - 8 );
                case 12:
                case 13:
                case 14:
                case 15:
                    return get分数倍6年の基本_倍の差_分数( pNumber - 12 );
                case 16:
                case 17:
                case 18:
                case 19:
                    return get分数倍6年の基本_倍の和_分数( pNumber - 16 );
                default:
                    return get分数倍6年の基本_倍_分数( pNumber );
            }
        }

    }




}
