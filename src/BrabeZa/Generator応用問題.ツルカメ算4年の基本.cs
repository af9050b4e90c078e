/*
 * Builds randomized Japanese word problems of two sorts. In the first, two per-person or per-item
 * amounts each leave a shortage or a surplus. In the second, a total count and a total of per-kind
 * values (legs, coin values, prices, pages, lengths) must be split into counts of each kind. Each
 * builder picks a variant with the shared _random field and redraws from CreateTupleツルカメ or
 * CreateTuple過不足算5年_差2 until the numbers pass its bounds. It returns a Question文章題 of text
 * fragments, unit-tagged numbers and an answer string. getツルカメ算4年の練習Enumerator lazily streams up
 * to 10000 questions, routing each drawn index through getツルカメ算4年の基本.
 */
using System;



using System.Windows.Forms;


using System.Media;

using System.Collections;

using System.Collections.Generic;


using System.Linq;




namespace BrabeZa {
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>

    {

        /// <summary>
        /// Returns one shortage-or-surplus problem for variant pNumber; 1, 2 and 3 select their own
        /// cases, and every other value, negative or above 3, lands in case 0. Each case reads only
        /// the first two tuples of its list: list[1] supplies the first stated rate and its
        /// shortfall or surplus, list[0] the second pair and the answer. The list must therefore
        /// hold at least two tuples, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private Question文章題 get過不足算5年の基本_超過_超過(int pNumber)
        {

            switch (pNumber)
            {
                case 0:
                default:
                    {
                        string value;

                        string value2;



                        // Two names come from the cake source, value for the first price in the
                        // text and value2 for the second.
                        setランダムな名前(getRandomケーキ個, out value, out value2);

                        string @string;

                        // The girl's name opens the story and reappears in the closing question.
                        set女子の名前(out @string);

                        // ToList is needed because the tuples are read by index below; the sixteen
                        // arguments set the ranges this variant asks for.
                        List<Tuple3元1次方程式> list = CreateTuple過不足算5年_差2(4, 8, 1, 36, 42, 10, 2, 8, -1, -1, 50, 2000, 50, 1800, 1000, 8000).ToList();

                        // Five fragments go with the four numbers below, one more fragment than
                        // numbers, the shape every case in this file keeps when built.
                        IEnumerable<string> iE文章 = new string[]
						{
							" "+@string+"さんは人数分のケーキを買ってくるように頼まれました。1個",
							"の"+value+"にするとお金が",
							"足りません。また、1個",
							"の"+value2+"にしても",
							"足りなくなります。"+@string+"さんはいくら持っていますか。"
						};

                        // The numbers follow the text order: list[1].i変数X and i変数Y are the first
                        // price and shortfall, list[0] the second pair, and the answer is
                        // list[0].iVal in yen, so an iVal of 3000 prints as "3000円 ".
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(list[1].i変数X, 単位系.EN単位名.円),
							new 単位系.数え方(list[1].i変数Y, 単位系.EN単位名.円),
							new 単位系.数え方(list[0].i変数X, 単位系.EN単位名.円),
							new 単位系.数え方(list[0].i変数Y, 単位系.EN単位名.円)
						}, string.Format("{0}円 ", list[0].iVal), IE小小小小小, mEN文章題の条件);
                    }

                // The surplus version: money is collected per person, both rates leave money over,
                // and the answer, the ball's price, again comes from list[0].iVal.
                case 1:
                    {
                        string value;

                        string value2;



                        setランダムな名前(getRandom野菜個, out value, out value2);

                        // Wider ranges than case 0 are passed here; the result is materialised for
                        // index access as before.
                        List<Tuple3元1次方程式> list = CreateTuple過不足算5年_差2(10, 20, 1, 3, 8, 50, 1, 6, -1, -1, 200, 1000, 50, 800, 1800, 5000).ToList();

                        IEnumerable<string> iE文章 = new string[]
						{
							"転校する男の子のためにみんなでお金を出し合ってボールを買うことにしました。1人",
							"ずつ出すと",
							"あまります。1人",
							"ずつ出しても",
							"あまります。ボールはいくらしますか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(list[1].i変数X, 単位系.EN単位名.円),
							new 単位系.数え方(list[1].i変数Y, 単位系.EN単位名.円),
							new 単位系.数え方(list[0].i変数X, 単位系.EN単位名.円),
							new 単位系.数え方(list[0].i変数Y, 単位系.EN単位名.円)
						}, string.Format("{0}円 ", list[0].iVal), IE小小小小小, mEN文章題の条件);
                    }

                // Cases 2 and 3 pass identical arguments to the tuple builder and differ only in
                // the item name source and the unit tag.
                case 2:
                    {
                        string value;



                        setランダムな名前(getRandomペン本, out value);

                        List<Tuple3元1次方程式> list = CreateTuple過不足算5年_差2(8, 18, 1, 3, 6, 1, 2, 6, -1, -1, 2, 30, 2, 30, 1, 100).ToList();

                        IEnumerable<string> iE文章 = new string[]
						{
							" 記念品として、子供たちに"+value+"を配ろうと思います。1人",
							"ずつ配ると",
							"不足し、1人",
							"ずつ配ると",
							"不足します。子供は全部で何人ですか。また、"+value+"は何枚ありますか。"
						};

                        // The answer has two parts, list[0].i係数A as the number of children and
                        // list[0].iVal as the number of items; an i係数A of 7 and iVal of 40 print
                        // as "7人 ,40本 ".
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(list[1].i変数X, 単位系.EN単位名.本),
							new 単位系.数え方(list[1].i変数Y, 単位系.EN単位名.本),
							new 単位系.数え方(list[0].i変数X, 単位系.EN単位名.本),
							new 単位系.数え方(list[0].i変数Y, 単位系.EN単位名.本)
						}, string.Format("{0}人 ,{1}本 ", list[0].i係数A, list[0].iVal), IE小小小小小, mEN文章題の条件);
                    }

                case 3:
                    {
                        string value;



                        setランダムな名前(getRandom枚, out value);

                        List<Tuple3元1次方程式> list = CreateTuple過不足算5年_差2(8, 18, 1, 3, 6, 1, 2, 6, -1, -1, 2, 30, 2, 30, 1, 100).ToList();

                        IEnumerable<string> iE文章 = new string[]
						{
							" 子供たちに"+value+"を配ろうと思います。1人",
							"ずつ配ると",
							"不足し、1人",
							"ずつ配ると",
							"不足します。子供は全部で何人ですか。また、"+value+"は何枚ありますか。"
						};

                        // Same numbers and layout as case 2, with every value tagged 枚 instead of
                        // 本.
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(list[1].i変数X, 単位系.EN単位名.枚),
							new 単位系.数え方(list[1].i変数Y, 単位系.EN単位名.枚),
							new 単位系.数え方(list[0].i変数X, 単位系.EN単位名.枚),
							new 単位系.数え方(list[0].i変数Y, 単位系.EN単位名.枚)
						}, string.Format("{0}人 ,{1}枚 ", list[0].i係数A, list[0].iVal), IE小小小小小, mEN文章題の条件);
                    }
            }
        }



        private Question文章題 get過不足算5年の基本_超過_超過()
        {

            // Next(4) returns 0 to 3, so each of the four cases is reachable and case 0 is reached
            // only as 0, never through default.
            return this.get過不足算5年の基本_超過_超過(this._random.Next(4));
        }



        /// <summary>
        /// Lazily yields questions: nothing is built until the caller enumerates, and each step
        /// builds exactly one question from a freshly drawn topic.
        /// </summary>
        private IEnumerable<Question文章題> getツルカメ算4年の練習Enumerator()
        {



            // Topic indexes 0 to 4 are handed to RandomTable, and each question's topic comes from
            // its Next.
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 5));

            int _count = 0;

            // With the post-increment test the body runs for _count 0 to 9999, so the sequence
            // ends after exactly 10000 questions unless the caller stops sooner.
            int _max = 10000;

            while ((_count++) < _max) yield return this.getツルカメ算4年の基本(_rndTable.Next());
        }



        /// <summary>
        /// Maps a topic index to a builder: 0 to 3 pick the four builders in order, and any other
        /// value, including 4 from the enumerator, goes to getツルカメ算の基本0_5.
        /// </summary>
        private Question文章題 getツルカメ算4年の基本(int pNumber)
        {

            switch (pNumber)
            {
                case 0:

                    return this.getツルカメ算の基本0_1();

                case 1:

                    return this.getツルカメ算の基本0_2();

                case 2:

                    return this.getツルカメ算の基本0_3();

                case 3:

                    return this.getツルカメ算の基本0_4();

                default:

                    return this.getツルカメ算の基本0_5();
            }
        }



        /// <summary>
        /// Legs problems over six animal pairs. In each case the third and sixth arguments to
        /// CreateTupleツルカメ equal the leg counts of the two animals in its text (2 and 4, 4 and 2, 6
        /// and 4, 6 and 8, 8 and 10). The answer's first animal is normally read from the ツル-side
        /// count and the second from the カメ-side count.
        /// </summary>
        private Question文章題 getツルカメ算の基本0_1()
        {

            // Next(6) returns 0 to 5, so default is reached as 5 and gives the cat and sparrow
            // pair.
            switch (this._random.Next(6))
            {
                case 0:
                    {
                        Tupleツルカメ tupleツルカメ;

                        // Redraws until the total count lies in 10..20 and at least one of the two
                        // counts is 10 or less; 12 and 9 total 21 and are thrown away, while 11
                        // and 8 total 19 and are kept.
                        do
                        {

                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, 2, 3, 0x10, 4);
                        }

                        while (tupleツルカメ.i頭数の合計 < 0xA || 0x14 < tupleツルカメ.i頭数の合計 || (0xA < tupleツルカメ.iツルの頭数 && 0xA < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" ツルとカメが合わせて",
							"います。それらの足の数を合計すると",
							"になります。ツルとカメはそれぞれ何匹いますか。"
						};

                        // The two numbers fill the gaps after "合わせて" and "合計すると": the total count
                        // in 匹 and the total of legs in 本.
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.匹),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.本)
						}, string.Format("ツル{0}羽 ,カメ{1}匹", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 1:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // The first slot carries the 4-legged crocodile and the second the
                            // 2-legged ostrich, so the answer's first number is the ワニ count;
                            // totals are kept in 7..20.
                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, 4, 4, 0x10, 2);
                        }

                        while (tupleツルカメ.i頭数の合計 < 7 || 0x14 < tupleツルカメ.i頭数の合計 || (0xA < tupleツルカメ.iツルの頭数 && 0xA < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" ワニとダチョウが合わせて",
							"います。それらの足の数を合計すると",
							"になります。ワニとダチョウはそれぞれ何匹いますか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.匹),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.本)
						}, string.Format("ワニ{0}頭 ,ダチョウ{1}羽", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 2:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Beetles take the 6-leg first slot and lizards the 4-leg second slot;
                            // the accepted total range tightens to 7..17.
                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, 6, 3, 0x10, 4);
                        }

                        while (tupleツルカメ.i頭数の合計 < 7 || 0x11 < tupleツルカメ.i頭数の合計 || (0xA < tupleツルカメ.iツルの頭数 && 0xA < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" カブトムシとトカゲが合わせて",
							"います。それらの足の数を合計すると",
							"になります。カブトムシとトカゲはそれぞれ何匹いますか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.匹),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.本)
						}, string.Format("カブトムシ{0}匹 ,トカゲ{1}匹", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 3:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // The second and fifth arguments drop to 0xC, and the loop keeps
                            // totals in 7..17 with at least one count of 8 or less.
                            tupleツルカメ = CreateTupleツルカメ(3, 0xC, 6, 3, 0xC, 8);
                        }

                        while (tupleツルカメ.i頭数の合計 < 7 || 0x11 < tupleツルカメ.i頭数の合計 || (8 < tupleツルカメ.iツルの頭数 && 8 < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" バッタとクモが合わせて",
							"います。それらの足の数を合計すると",
							"になります。バッタとクモはそれぞれ何匹いますか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.匹),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.本)
						}, string.Format("バッタ{0}匹 ,クモ{1}匹", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 4:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Octopus and squid use the largest leg counts, so the total range
                            // drops to 6..15 with at least one count of 8 or less.
                            tupleツルカメ = CreateTupleツルカメ(2, 0xC, 8, 2, 0xC, 10);
                        }

                        while (tupleツルカメ.i頭数の合計 < 6 || 0xF < tupleツルカメ.i頭数の合計 || (8 < tupleツルカメ.iツルの頭数 && 8 < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" タコとイカが合わせて",
							"います。それらの足の数を合計すると",
							"になります。タコとイカはそれぞれ何匹いますか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.匹),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.本)
						}, string.Format("タコ{0}匹 ,イカ{1}匹", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                default:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Same arguments and bounds as case 0, but the 2-leg first slot now
                            // stands for the sparrow and the 4-leg second slot for the cat.
                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, 2, 3, 0x10, 4);
                        }

                        while (tupleツルカメ.i頭数の合計 < 0xA || 0x14 < tupleツルカメ.i頭数の合計 || (0xA < tupleツルカメ.iツルの頭数 && 0xA < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" ネコとスズメが合わせて",
							"います。それらの足の数を合計すると",
							"になります。ネコとスズメはそれぞれ何匹いますか。"
						};

                        // Because the cat sits in the カメ slot, the answer prints iカメの頭数 first for
                        // ネコ and iツルの頭数 second for スズメ; reversing these would label the counts
                        // wrongly.
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.匹),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.本)
						}, string.Format("ネコ{0}匹 ,スズメ{1}羽", tupleツルカメ.iカメの頭数, tupleツルカメ.iツルの頭数), IE小小小小, mEN文章題の条件);
                    }
            }
        }



        /// <summary>
        /// Coin problems: the third and sixth arguments are the two coin values named in each text
        /// (10 and 5, 50 and 10, 100 and 10, 100 and 50, 500 and 100), and the second number is
        /// tagged in yen rather than as a count.
        /// </summary>
        private Question文章題 getツルカメ算の基本0_2()
        {

            // Next(5) returns 0 to 4, so default shares case 0's body and adds no extra variant.
            switch (this._random.Next(5))
            {
                case 0:
                default:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Only the total coin count is bounded here, to 6..20; this case sets
                            // no cap on either coin's count.
                            tupleツルカメ = CreateTupleツルカメ(2, 0x11, 10, 2, 0x11, 5);
                        }

                        while (tupleツルカメ.i頭数の合計 < 6 || 0x14 < tupleツルカメ.i頭数の合計);


                        IEnumerable<string> iE文章 = new string[]
						{
							" 貯金箱に10円玉と5円玉が合わせて",
							"入っていました。合計した金額は",
							"です。10円玉と5円玉は、それぞれ何枚でしたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.枚),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("10円玉{0}枚 ,5円玉{1}枚", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 1:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Totals are kept in 7..20 with at least one coin count of 10 or less.
                            tupleツルカメ = CreateTupleツルカメ(3, 0xC, 50, 3, 0xC, 10);
                        }

                        while (tupleツルカメ.i頭数の合計 < 7 || 0x14 < tupleツルカメ.i頭数の合計 || (0xA < tupleツルカメ.iツルの頭数 && 0xA < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" 貯金箱に50円玉と10円玉が合わせて",
							"入っていました。合計した金額は",
							"です。50円玉と10円玉は、それぞれ何枚でしたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.枚),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("50円玉{0}枚 ,10円玉{1}枚", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 2:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Totals are kept in 10..20 with at least one coin count of 10 or
                            // less.
                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, 100, 3, 0x10, 10);
                        }

                        while (tupleツルカメ.i頭数の合計 < 0xA || 0x14 < tupleツルカメ.i頭数の合計 || (0xA < tupleツルカメ.iツルの頭数 && 0xA < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" 貯金箱に100円玉と10円玉が合わせて",
							"入っていました。合計した金額は",
							"です。100円玉と10円玉は、それぞれ何枚でしたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.枚),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("100円玉{0}枚 ,10円玉{1}枚", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 3:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, 100, 3, 0x10, 50);
                        }

                        while (tupleツルカメ.i頭数の合計 < 7 || 0x14 < tupleツルカメ.i頭数の合計 || (0xA < tupleツルカメ.iツルの頭数 && 0xA < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" 貯金箱に100円玉と50円玉が合わせて",
							"入っていました。合計した金額は",
							"です。100円玉と50円玉は、それぞれ何枚でしたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.枚),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("100円玉{0}枚 ,50円玉{1}枚", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                case 4:
                    {
                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Totals are kept in 7..17 with at least one coin count of 8 or less.
                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, 500, 3, 0x10, 100);
                        }

                        while (tupleツルカメ.i頭数の合計 < 7 || 0x11 < tupleツルカメ.i頭数の合計 || (8 < tupleツルカメ.iツルの頭数 && 8 < tupleツルカメ.iカメの頭数));


                        IEnumerable<string> iE文章 = new string[]
						{
							" 貯金箱に500円玉と100円玉が合わせて",
							"入っていました。合計した金額は",
							"です。500円玉と100円玉は、それぞれ何枚でしたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.枚),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("500円玉{0}枚 ,100円玉{1}枚", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }
            }
        }



        /// <summary>
        /// Two-price purchase problems. Both prices are redrawn on every attempt through
        /// Assist.Next inside the loop. A draw is kept only when i足の数の差 is at most 10 and the two
        /// prices differ; with equal prices every split of the items costs the same, so the counts
        /// could not be told apart.
        /// </summary>
        private Question文章題 getツルカメ算の基本0_3()
        {

            switch (this._random.Next(4))
            {
                case 0:
                    {
                        string value;

                        string value2;



                        // Two pen names are drawn; value goes with the first price and the ツル-side
                        // count, value2 with the second price and the カメ-side count, in the text
                        // and the answer alike.
                        setランダムな名前(getRandomペン本, out value, out value2);

                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, Assist.Next(this._random, 6, 13, 10), 3, 0x10, Assist.Next(this._random, 8, 0x12, 10));
                        }

                        while (10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 == tupleツルカメ.iカメ足の数);


                        IEnumerable<string> iE文章 = new string[]
						{
							" 1本",
							"の"+value+"と1本",
							"の"+value2+"を合わせて",
							"買うと、",
							"でした。"+value+"と"+value2+"をそれぞれ何本ずつ買いましたか。"
						};

                        // Four numbers in text order: the two unit prices in yen, the total item
                        // count in 本 and the total cost in yen.
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.本),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("{0}{1}本 ,{2}{3}本 ", new object[]
						{
							value,
							tupleツルカメ.iツルの頭数,
							value2,
							tupleツルカメ.iカメの頭数
						}), IE小小小小, mEN文章題の条件);
                    }

                case 1:
                    {
                        string value;

                        string value2;



                        // Vegetables counted in 個; the price draws and the loop match case 0, so
                        // only names and units change.
                        setランダムな名前(getRandom野菜個, out value, out value2);

                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, Assist.Next(this._random, 6, 13, 10), 3, 0x10, Assist.Next(this._random, 8, 0x12, 10));
                        }

                        while (10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 == tupleツルカメ.iカメ足の数);


                        IEnumerable<string> iE文章 = new string[]
						{
							" 1個",
							"の"+value+"と1個",
							"の"+value2+"を合わせて",
							"買うと、",
							"でした。"+value+"と"+value2+"をそれぞれ何個ずつ買いましたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.個),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("{0}{1}個 ,{2}{3}個 ", new object[]
						{
							value,
							tupleツルカメ.iツルの頭数,
							value2,
							tupleツルカメ.iカメの頭数
						}), IE小小小小, mEN文章題の条件);
                    }

                case 2:
                    {
                        string value;

                        string value2;



                        setランダムな名前(getRandomお菓子個, out value, out value2);

                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, Assist.Next(this._random, 6, 13, 10), 3, 0x10, Assist.Next(this._random, 8, 0x12, 10));
                        }

                        while (10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 == tupleツルカメ.iカメ足の数);


                        IEnumerable<string> iE文章 = new string[]
						{
							" 1個",
							"の"+value+"と1個",
							"の"+value2+"を合わせて",
							"買うと、",
							"でした。"+value+"と"+value2+"をそれぞれ何個ずつ買いましたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.個),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("{0}{1}個 ,{2}{3}個 ", new object[]
						{
							value,
							tupleツルカメ.iツルの頭数,
							value2,
							tupleツルカメ.iカメの頭数
						}), IE小小小小, mEN文章題の条件);
                    }

                default:
                    {
                        string value;

                        string value2;



                        setランダムな名前(getRandom果物個1, out value, out value2);

                        Tupleツルカメ tupleツルカメ;

                        do
                        {

                            // Both prices are drawn with the same Assist.Next arguments here, so
                            // the inequality check in the loop is all that keeps them apart.
                            tupleツルカメ = CreateTupleツルカメ(3, 0x10, Assist.Next(this._random, 8, 0x12, 10), 3, 0x10, Assist.Next(this._random, 8, 0x12, 10));
                        }

                        while (10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 == tupleツルカメ.iカメ足の数);


                        IEnumerable<string> iE文章 = new string[]
						{
							" 1個",
							"の"+value+"と1個",
							"の"+value2+"を合わせて",
							"買うと、",
							"でした。"+value+"と"+value2+"をそれぞれ何個ずつ買いましたか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.円),
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.個),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.円)
						}, string.Format("{0}{1}個 ,{2}{3}個 ", new object[]
						{
							value,
							tupleツルカメ.iツルの頭数,
							value2,
							tupleツルカメ.iカメの頭数
						}), IE小小小小, mEN文章題の条件);
                    }
            }
        }



        /// <summary>
        /// Two-rate problems. Each case draws a base rate num and a second rate num plus a small
        /// random step, passing them as the third and sixth arguments. The loop keeps a draw only
        /// when i足の数の差 is in 2..10 and the first slot's rate is strictly below the second's.
        /// </summary>
        private Question文章題 getツルカメ算の基本0_4()
        {

            // Next(4) returns 0 to 3, so default is reached as 3 and builds the origami variant.
            switch (this._random.Next(4))
            {
                case 0:
                    {
                        string value;

                        setランダムな名前(getRandom名前男子, out value);

                        Tupleツルカメ tupleツルカメ;

                        int num;

                        do
                        {

                            // Next(10, 20) gives 10..19 and Next(2, 8) adds 2..7, so a num of 12
                            // makes the second rate 14 to 19.
                            num = this._random.Next(10, 20);

                            tupleツルカメ = CreateTupleツルカメ(5, 0xC, num, 5, 0xC, num + this._random.Next(2, 8));
                        }

                        while (tupleツルカメ.i足の数の差 < 2 || 10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 >= tupleツルカメ.iカメ足の数);


                        IEnumerable<string> iE文章 = new string[]
						{
							" "+value+"君は、",
							"ページある本を読みました。初めは1日",
							"ページずつ読んでいましたが、とちゅうから1日",
							"ページずつにすると",
							"日間で読み終わりました。",
							"ページずつ読んだのは、何日間ですか。"
						};

                        // Five numbers for six fragments: total pages, first rate, second rate,
                        // total days, then the first rate again so the closing question names
                        // whose days are asked. The answer is the ツル-side count in days, such as
                        // "4日間 ".
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.None)
						}, string.Format("{0}日間 ", tupleツルカメ.iツルの頭数), IE小小小小小, mEN文章題の条件);
                    }

                case 1:
                    {
                        string value;

                        setランダムな名前(getRandom名前女子, out value);

                        Tupleツルカメ tupleツルカメ;

                        int num;

                        do
                        {

                            // Smaller rates for the drill: num is 3..7 and the step 2..6, so a num
                            // of 5 gives a second rate of 7 to 11.
                            num = this._random.Next(3, 8);

                            tupleツルカメ = CreateTupleツルカメ(5, 0xC, num, 5, 0xC, num + this._random.Next(2, 7));
                        }

                        while (tupleツルカメ.i足の数の差 < 2 || 10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 >= tupleツルカメ.iカメ足の数);


                        IEnumerable<string> iE文章 = new string[]
						{
							" 夏休みに"+value+"さんは、",
							"ページあるドリルをやりました。初めは1日",
							"ページずつやっていましたが、とちゅうから1日",
							"ページずつにすると",
							"日間で終わりました。",
							"ページずつやったのは、何日間ですか。"
						};

                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.None),
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.None)
						}, string.Format("{0}日間 ", tupleツルカメ.iツルの頭数), IE小小小小小, mEN文章題の条件);
                    }

                case 2:
                    {
                        // The material is chosen with even odds and appears only inside the text.
                        string value = (this._random.Next(2) == 0) ? "エナメル線" : "ひも";

                        Tupleツルカメ tupleツルカメ;

                        int num;

                        do
                        {

                            // Next(0, 2) returns 0 or 1, so the base length is Assist.Next's value
                            // or one more.
                            num = Assist.Next(this._random, 2, 4, 10) + this._random.Next(0, 2);

                            tupleツルカメ = CreateTupleツルカメ(5, 0xC, num, 5, 0xC, num + this._random.Next(2, 7));
                        }

                        while (tupleツルカメ.i足の数の差 < 2 || 10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 >= tupleツルカメ.iカメ足の数);


                        // The total length is formatted into the last fragment through CentiMeter
                        // and GetI単位付き文字列 instead of being passed as a number, which is why this
                        // case has four fragments and three numbers.
                        IEnumerable<string> iE文章 = new string[]
						{
							" ",
							"の子供をＡ,Ｂのグループに分けました。Ａグループの子供には",
							"ずつ、またＢグループの子供には",
							"ずつの"+value+"を配ったところ、全部で"+単位系.単位拡張.GetI単位付き文字列((単位系.I長さ)new 単位系.CentiMeter(tupleツルカメ.i足の数の合計))+"必要でした。2つのグループの子供はそれぞれ何人でしたか。"
						};

                        // The child total is tagged 人, and the two per-child lengths are tagged
                        // CentiMeter to match the formatted total.
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.人),
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.CentiMeter),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.CentiMeter)
						}, string.Format("Ａグループ{0}人 ,Ｂグループ{1}人 ", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }

                default:
                    {
                        Tupleツルカメ tupleツルカメ;

                        int num;

                        do
                        {

                            num = this._random.Next(3, 8);

                            // Same draws as case 1: num 3..7 plus a step of 2..6.
                            tupleツルカメ = CreateTupleツルカメ(5, 0xC, num, 5, 0xC, num + this._random.Next(2, 7));
                        }

                        while (tupleツルカメ.i足の数の差 < 2 || 10 < tupleツルカメ.i足の数の差 || tupleツルカメ.iツル足の数 >= tupleツルカメ.iカメ足の数);


                        IEnumerable<string> iE文章 = new string[]
						{
							" ",
							"の子供をＡ,Ｂのグループに分けました。Ａグループの子供には",
							"ずつ、またＢグループの子供には",
							"ずつの折り紙を配ったところ、全部で",
							"必要でした。2つのグループの子供はそれぞれ何人でしたか。"
						};

                        // Unlike case 2, the total sheet count is passed as a fourth number, so
                        // the text has five fragments; Group A is read from the ツル slot and Group
                        // B from the カメ slot, matching the order of the rates in the text.
                        return new Question文章題(iE文章
												, new 単位系.I単位Fraction[]
						{
							new 単位系.数え方(tupleツルカメ.i頭数の合計, 単位系.EN単位名.人),
							new 単位系.数え方(tupleツルカメ.iツル足の数, 単位系.EN単位名.枚),
							new 単位系.数え方(tupleツルカメ.iカメ足の数, 単位系.EN単位名.枚),
							new 単位系.数え方(tupleツルカメ.i足の数の合計, 単位系.EN単位名.枚)
						}, string.Format("Ａグループ{0}人 ,Ｂグループ{1}人 ", tupleツルカメ.iツルの頭数, tupleツルカメ.iカメの頭数), IE小小小小, mEN文章題の条件);
                    }
            }
        }
    }
}
