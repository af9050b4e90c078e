/*
 * Generates fifth-grade crane-and-turtle word problems as Question文章題 objects for the partial
 * class Generator応用問題. Each method that takes pNumber picks a case with a switch, fills in random
 * names where the text needs them, and asks a CreateTuple helper for the numbers. It then passes
 * Question文章題 three things: text fragments, a 数え方 array whose values fill the gaps between those
 * fragments in order, and an answer string. The parameterless overloads choose the case from the
 * shared _random field, and every case passes the shared mEN文章題の条件 field along.
 * getツルカメ算5年の徹底Enumerator lazily yields a long run of problems from five kinds through
 * getツルカメ算5年の徹底の問題.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq.Expressions;

namespace BrabeZa
{
    using 単位系;

    partial class Generator応用問題:IGenerator問題作成<ABQuestion問題>
    {
        #region 算数面積図5年整数 testing
        /// <summary>
        /// Builds a swapped-count problem: the counts of two items were bought the wrong way round,
        /// so the cost differs from the plan. Cases 0 and 1 ask for the two counts, and cases 2 and
        /// 3 ask for the planned total price.
        /// </summary>
        Question文章題 getツルカメ算5年の基本_個数の取り違え(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        string AのEの名前;
                        string AのFの名前;
                        setランダムな名前(getRandomパン個, out AのEの名前, out AのFの名前);
                        string EFの名前;
                        set男子の名前(out EFの名前);
                        // The list is indexed up to [3], so it must hold at least four items or
                        // the List indexer throws ArgumentOutOfRangeException. Index [0] supplies
                        // the two unit prices and the answer, while [1] and [2] supply the cost
                        // difference and the item count.
                        var 三元 = CreateTuple文章題面積図系5年_個数の取り違え(3, 9, 8, 15, 10, 3, 9, 8, 15, 10).ToList();
                        // The sign of 三元[3].iVal picks the wording: a positive value gives 安い, and
                        // zero or a negative value gives 高い.
                        var 単位 = 0 < 三元[3].iVal ? "安い" : "高い";
                        // The text breaks wherever a number goes, so there is always one more
                        // fragment than there are values in piTuple below: five fragments for four
                        // values.
                        IEnumerable<string> 問題文3 = new string[]{
                        " "+EFの名前+"君はお使いを頼まれ",
                        "の"+AのEの名前+"と",
                        "の"+AのFの名前+"を合わせて",
                        "買ったのですが、頼まれた"+AのEの名前+"と"+AのFの名前+"の数を逆にしたので予定より"+単位,
                        "なりました。頼まれていたそれぞれのパンの数は何個でしたか。"
                    };
                        // The values follow the gaps in order: the price of E, the price of F, the
                        // total number of items in 個, and then the cost difference in 円.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数X, EN単位名.円), new 数え方(三元[0].i変数Y, EN単位名.円), new 数え方(三元[2].iVal, EN単位名.個), new 数え方(三元[1].iVal, EN単位名.円) };
                        // The answer pairs E's name with i係数A and F's name with i係数B, in the same
                        // order as their prices i変数X and i変数Y in piTuple.
                        return new Question文章題(問題文3, piTuple, string.Format("{0}{1}個 ,{2}{3}個 ", AのEの名前, 三元[0].i係数A, AのFの名前, 三元[0].i係数B), IE小小小小小, mEN文章題の条件);
                    }
                // Case 1 also serves as the default, so any pNumber outside 0 to 3 produces this
                // variant. Its first fragment is a single space, so the sentence opens directly
                // with the first price.
                case 1:
                default:
                    {
                        string AのEの名前;
                        string AのFの名前;
                        setランダムな名前(getRandomコンビニ個, out AのEの名前, out AのFの名前);
                        string EFの名前;
                        set男子の名前(out EFの名前);
                        var 三元 = CreateTuple文章題面積図系5年_個数の取り違え(2, 9, 9, 17, 10, 2, 9, 9, 17, 10).ToList();
                        // This case uses the adverb forms 安く and 高く because the fragment goes on
                        // with なり.
                        var 単位 = 0 < 三元[3].iVal ? "安く" : "高く";

                        IEnumerable<string> 問題文3 = new string[]{
                        " ",
                        "の"+AのEの名前+"と",
                        "の"+AのFの名前+"を合わせて",
                        "買いました。予定していた"+AのEの名前+"と"+AのFの名前+"の数とは逆にしたので少し"+単位+"なり",
                        "になりました。予定ではそれぞれいくつ買うつもりでしたか。"
                    };
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数X, EN単位名.円), new 数え方(三元[0].i変数Y, EN単位名.円), new 数え方(三元[2].iVal, EN単位名.個), new 数え方(三元[1].iVal, EN単位名.円) };
                        return new Question文章題(問題文3, piTuple, string.Format("{0}{1}個 ,{2}{3}個 ", AのEの名前, 三元[0].i係数A, AのFの名前, 三元[0].i係数B), IE小小小小小, mEN文章題の条件);
                    }
                // Cases 2 and 3 share this body, so among the draws 0 to 3 made by the wrapper,
                // this total-price form comes up for two of the four values.
                case 2:
                case 3:
                    {
                        string 物AのEの名前;
                        string 物AのFの名前;
                        setランダムな名前(getRandomお菓子個, out 物AのEの名前, out 物AのFの名前);
                        var 三元 = CreateTuple文章題面積図系5年_個数の取り違え(3, 12, 3, 10, 10, 3, 12, 3, 10, 10).ToList();
                        string 人AのEの名前;
                        set女子の名前(out 人AのEの名前);
                        var 単位 = 0 < 三元[3].iVal ? "安い" : "高い";
                        IEnumerable<string> 問題文3 = new string[]{
                        " "+人AのEの名前+"さんはお使いを頼まれ",
                        "の"+物AのEの名前+"と",
                        "の"+物AのFの名前+"を合わせて",
                        "買ったのですが、頼まれた"+物AのEの名前+"と"+物AのFの名前+"の数を逆にしたため予定より"+単位,
                        "なりました。予定していた代金はいくらでしたか。"
                    };

                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数X, EN単位名.円), new 数え方(三元[0].i変数Y, EN単位名.円), new 数え方(三元[2].iVal, EN単位名.個), new 数え方(三元[1].iVal, EN単位名.円) };

                        // The answer is only the planned total 三元[0].iVal in 円, and the item
                        // counts do not appear in it.
                        return new Question文章題(問題文3, piTuple, string.Format("{0}円 ", 三元[0].iVal), IE小小小小小, mEN文章題の条件);
                    }
            }

        }

        /// <summary>
        /// Picks the case with _random.Next(4). The values 0, 1, 2 and 3 reach the switch, and 2
        /// and 3 both give the total-price form.
        /// </summary>
        Question文章題 getツルカメ算5年の基本_個数の取り違え() { return getツルカメ算5年の基本_個数の取り違え(_random.Next(4)); }
        #endregion
        #region 算数面積図5年整数 徹底
        /// <summary>
        /// As a lazy iterator, this method generates nothing until the caller enumerates it, and
        /// each step builds one new problem.
        /// </summary>
        IEnumerable<Question文章題> getツルカメ算5年の徹底Enumerator()
        {
            // The candidates are the kind numbers 0 to 4, one for each case of getツルカメ算5年の徹底の問題.
            // RandomTable.Next decides which one comes each time.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 5));
            // _count is compared before it is incremented, so the loop runs for _count 0 through
            // 9999 and yields exactly 10000 problems.
            int _count = 0, _max = 10000;
            while (_count++ < _max) yield return getツルカメ算5年の徹底の問題(_rndTable.Next());
        }

        /// <summary>
        /// Maps a kind number to a generator: 0 to 2 give three-item problems in which two counts
        /// are equal, and 3 and 4 give the two べんしょう算 levels. Any other number falls back to level
        /// 1.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0: return getツルカメ算5年の徹底_ツルカメトンボ算_同値Fixed();
                case 1: return getツルカメ算5年の徹底_ツルカメトンボ算_AB同値();
                case 2: return getツルカメ算5年の徹底_ツルカメトンボ算_BC同値();
                case 3: return getツルカメ算5年の徹底_べんしょう算Lv1();
                case 4: return getツルカメ算5年の徹底_べんしょう算Lv2();
                default: return getツルカメ算5年の徹底_べんしょう算Lv1();
            }
        }

        #region ツルカメトンボ同値
        /// <summary>
        /// Builds fixed-shape three-item problems from a total count, a weighted total and a
        /// statement that two of the counts are equal. In every case of this region and the next
        /// two, the pair that the text calls equal is answered with i係数A and i係数B, and i係数C is the
        /// odd one out.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_ツルカメトンボ算_同値Fixed(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        string AのEの名前;
                        string AのFの名前;
                        setランダムな名前(getRandom野菜個, out AのEの名前);
                        setランダムな名前(getRandom果物個1, out AのFの名前);
                        // The list is indexed at [0] and [4], so it must hold at least five items.
                        // The fragments show that [4].iVal is the number of animals and [0].iVal
                        // the number of legs.
                        var 三元 = CreateTupleツルカメトンボ算5年_倍Fixed(3, 10, 4, 1, 2, 4, 3, 10, 2).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " イヌ,ネコ,スズメが合わせて",
                        "います。これらの動物の足の数を全部合わせると",
                        "です。また、イヌとネコの数は同じです。イヌ,ネコ,スズメはそれぞれ何匹いますか。",
                    };
                        // There are two values for three fragments: the animal total in 匹 and the
                        // leg total in 本.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[4].iVal, EN単位名.匹), new 数え方(三元[0].iVal, EN単位名.本) };

                        // イヌ and ネコ, the pair called equal, take i係数A and i係数B.
                        return new Question文章題(問題文, piTuple, string.Format("イヌ{0}匹 ,ネコ{1}匹 ,スズメ{2}羽", 三元[0].i係数A, 三元[0].i係数B, 三元[0].i係数C), IE小小小小小小小, mEN文章題の条件);
                    }

                case 1:
                    {
                        var 三元 = CreateTupleツルカメトンボ算5年_倍Fixed(3, 10, 2, 1, 2, 4, 3, 10, 6).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " ツル,カメ,トンボが合わせて",
                        "います。すべての足の数を合わせると",
                        "でした。ツルとカメが同じ数いるとすると、ツル,カメ,トンボはそれぞれ何匹ですか。",
                    };
                        var piTuple = new I単位Fraction[] { new 数え方(三元[4].iVal, EN単位名.匹), new 数え方(三元[0].iVal, EN単位名.本) };

                        return new Question文章題(問題文, piTuple, string.Format("ツル{0}羽 ,カメ{1}匹 ,トンボ{2}匹", 三元[0].i係数A, 三元[0].i係数B, 三元[0].i係数C), IE小小小小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string AのEの名前;
                        string AのFの名前;
                        setランダムな名前(getRandom野菜個, out AのEの名前);
                        setランダムな名前(getRandom果物個1, out AのFの名前);
                        var 三元 = CreateTupleツルカメトンボ算5年_倍Fixed(3, 10, 2, 1, 2, 4, 3, 10, 4).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " イヌ,ネコ,スズメが合わせて",
                        "います。これらの動物の足の数を全部合わせると",
                        "です。また、ネコとスズメの数は同じです。イヌ,ネコ,スズメはそれぞれ何匹いますか。",
                    };
                        var piTuple = new I単位Fraction[] { new 数え方(三元[4].iVal, EN単位名.匹), new 数え方(三元[0].iVal, EN単位名.本) };

                        // Here the text makes ネコ and スズメ equal, so the mapping is reversed: イヌ
                        // gets i係数C, ネコ gets i係数B and スズメ gets i係数A, which keeps the equal pair on
                        // A and B.
                        return new Question文章題(問題文, piTuple, string.Format("イヌ{0}匹 ,ネコ{1}匹 ,スズメ{2}羽", 三元[0].i係数C, 三元[0].i係数B, 三元[0].i係数A), IE小小小小小小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        string AのEの名前;
                        string AのFの名前;
                        setランダムな名前(getRandom野菜個, out AのEの名前);
                        setランダムな名前(getRandom果物個1, out AのFの名前);
                        var 三元 = CreateTupleツルカメトンボ算5年_倍Fixed(2, 9, 4, 1, 2, 6, 2, 9, 8).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " クモ,バッタ,トカゲが合わせて",
                        "います。それらの足の数を合計すると",
                        "で、バッタとトカゲは同じ数います。クモ,バッタ,トカゲはそれぞれ何匹いますか。",
                    };
                        var piTuple = new I単位Fraction[] { new 数え方(三元[4].iVal, EN単位名.匹), new 数え方(三元[0].iVal, EN単位名.本) };

                        // The same reversal applies here: バッタ and トカゲ are the equal pair, so トカゲ
                        // takes i係数A and クモ takes i係数C.
                        return new Question文章題(問題文, piTuple, string.Format("クモ{0}匹 ,バッタ{1}匹 ,トカゲ{2}匹", 三元[0].i係数C, 三元[0].i係数B, 三元[0].i係数A), IE小小小小小小小, mEN文章題の条件);
                    }
                case 4:
                // Case 4 also serves as the default, so out-of-range numbers get the タコ, イカ and
                // カモメ variant.
                default:
                    {
                        string AのEの名前;
                        string AのFの名前;
                        setランダムな名前(getRandom野菜個, out AのEの名前);
                        setランダムな名前(getRandom果物個1, out AのFの名前);
                        var 三元 = CreateTupleツルカメトンボ算5年_倍Fixed(2, 8, 2, 1, 2, 10, 2, 10, 8).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " タコ,イカ,カモメが合わせて",
                        "います。それらの足の数を合計すると",
                        "で、イカとカモメは同じ数います。タコ,イカ,カモメはそれぞれ何匹いますか。",
                    };
                        var piTuple = new I単位Fraction[] { new 数え方(三元[4].iVal, EN単位名.匹), new 数え方(三元[0].iVal, EN単位名.本) };

                        return new Question文章題(問題文, piTuple, string.Format("タコ{0}匹 ,イカ{1}匹 ,カモメ{2}羽", 三元[0].i係数C, 三元[0].i係数B, 三元[0].i係数A), IE小小小小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Picks the case with _random.Next(5), which matches the five cases 0 to 4.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_ツルカメトンボ算_同値Fixed() { return getツルカメ算5年の徹底_ツルカメトンボ算_同値Fixed(_random.Next(5)); }
        #endregion
        #region ツルカメトンボAB同値
        /// <summary>
        /// Builds problems in which the first two kinds have the same count. Case 0 uses the fixed
        /// helper and reads only [0] and [4], while cases 1 to 3 use the non-fixed helper and also
        /// put the unit sizes i変数X, i変数Y and i変数Z into the text.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_ツルカメトンボ算_AB同値(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        string 人Aの名前;
                        set女子の名前(out 人Aの名前);
                        // 100円玉 and 50円玉, the equal pair, are answered with i係数A and i係数B.
                        // [4].iVal is the coin count in 枚 and [0].iVal is the amount in 円.
                        var 三元 = CreateTupleツルカメトンボ算5年_倍Fixed(3, 6, 100, 1, 2, 50, 5, 12, 10).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " "+人Aの名前+"さんが貯金箱を開けると100円玉,50円玉,10円玉が合わせて",
                        "入っていました。合計した金額は",
                        "で、100円と50円玉は同じ枚数でした。硬貨はそれぞれ何枚ずつ入っていましたか。",
                    };
                        var piTuple = new I単位Fraction[] { new 数え方(三元[4].iVal, EN単位名.枚), new 数え方(三元[0].iVal, EN単位名.円) };
                        return new Question文章題(問題文, piTuple, string.Format("100円玉{0}枚 ,50円玉{1}枚 ,10円玉{2}枚", 三元[0].i係数A, 三元[0].i係数B, 三元[0].i係数C), IE小小小小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string Aの食べ物Eの名前;
                        string Aの食べ物Fの名前;
                        string Bの食べ物Gの名前;
                        setランダムな名前(getRandom野菜個, out Aの食べ物Eの名前, out Aの食べ物Fの名前, out Bの食べ物Gの名前);

                        // The non-fixed helper takes fifteen arguments, but afterwards only 三元[0]
                        // and 三元[4] are read.
                        var 三元 = CreateTupleツルカメトンボ算5年_倍(2, 5, 3, 8, 1, 1, 2, 3, 8, 1, 2, 5, 3, 8, 1).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " 1かごに"+Aの食べ物Eの名前+"は",
                        ","+Aの食べ物Fの名前+"は",
                        ","+Bの食べ物Gの名前+"は",
                        "入って売られています。"+Aの食べ物Eの名前+"と"+Aの食べ物Fの名前+"のかごを同じ数と"+Bの食べ物Gの名前+"を何かごか合わせ",
                        "かご買うと、全部で",
                        "になりました。それぞれの野菜を何かごずつ買いましたか。",
                    };
                        // There are five values for six fragments: the per-basket amounts X, Y and
                        // Z in 個, then the basket total with EN単位名.None because the next fragment
                        // itself supplies かご, and last the item total in 個.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数X, EN単位名.個), new 数え方(三元[0].i変数Y, EN単位名.個), new 数え方(三元[0].i変数Z, EN単位名.個), new 数え方(三元[4].iVal, EN単位名.None), new 数え方(三元[0].iVal, EN単位名.個) };
                        return new Question文章題(問題文, piTuple, string.Format("{0}{1}かご ,{2}{3}かご ,{4}{5}かご", Aの食べ物Eの名前, 三元[0].i係数A, Aの食べ物Fの名前, 三元[0].i係数B, Bの食べ物Gの名前, 三元[0].i係数C), IE小小小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        string 人Aの名前;
                        set男子の名前(out 人Aの名前);
                        var 三元 = CreateTupleツルカメトンボ算5年_倍(2, 7, 4, 8, 10, 1, 2, 8, 11, 10, 2, 10, 11, 14, 10).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " "+人Aの名前+"君は",
                        "切手,",
                        "切手,",
                        "切手を合わせて",
                        "分持っています。",
                        "切手と",
                        "切手の枚数は同じで、全部で",
                        "あります。"+人Aの名前+"君はそれぞれの切手を何枚ずつ持っていますか。",
                    };
                        // The face values X and Y appear twice, once in the list of kinds and
                        // again where the equal pair is named. [0].iVal is the total value in 円,
                        // and [4].iVal, the stamp count in 枚, comes last.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数X, EN単位名.円), new 数え方(三元[0].i変数Y, EN単位名.円), new 数え方(三元[0].i変数Z, EN単位名.円), new 数え方(三元[0].iVal, EN単位名.円), new 数え方(三元[0].i変数X, EN単位名.円), new 数え方(三元[0].i変数Y, EN単位名.円), new 数え方(三元[4].iVal, EN単位名.枚) };
                        return new Question文章題(問題文, piTuple, string.Format("{0}円切手{1}枚 ,{2}円切手{3}枚 ,{4}円切手{5}枚", 三元[0].i変数X, 三元[0].i係数A, 三元[0].i変数Y, 三元[0].i係数B, 三元[0].i変数Z, 三元[0].i係数C), IE小小小小小小小小, mEN文章題の条件);
                    }
                case 3:
                default:
                    {
                        var 三元 = CreateTupleツルカメトンボ算5年_倍(2, 7, 5, 8, 10, 1, 2, 8, 11, 10, 2, 8, 11, 14, 10).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " 水あめが",
                        "入り,",
                        "入り,",
                        "入りの3種類のビンで売られています。全部でビンは",
                        "で、",
                        "入りと",
                        "入りのビンの数は同じです。また、水あめを全部合わせると",
                        "になります。それぞれのビンは何本ずつありますか"
                    };

                        // This has the same shape as the stamp case but uses Grams: X, Y and Z are
                        // the jar sizes, [4].iVal is the jar count in 本, and the total weight
                        // [0].iVal comes last.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数X, EN単位名.Grams), new 数え方(三元[0].i変数Y, EN単位名.Grams), new 数え方(三元[0].i変数Z, EN単位名.Grams), new 数え方(三元[4].iVal, EN単位名.本), new 数え方(三元[0].i変数X, EN単位名.Grams), new 数え方(三元[0].i変数Y, EN単位名.Grams), new 数え方(三元[0].iVal, EN単位名.Grams) };

                        return new Question文章題(問題文, piTuple, string.Format("{0}g {1}本 ,{2}g {3}本 ,{4}g {5}本", 三元[0].i変数X, 三元[0].i係数A, 三元[0].i変数Y, 三元[0].i係数B, 三元[0].i変数Z, 三元[0].i係数C), IE小小小小小小小小, mEN文章題の条件);
                    }
            }
        }

        Question文章題 getツルカメ算5年の徹底_ツルカメトンボ算_AB同値() { return getツルカメ算5年の徹底_ツルカメトンボ算_AB同値(_random.Next(4)); }
        #endregion
        #region ツルカメトンボBC同値
        /// <summary>
        /// Builds problems in which the second and third kinds have the same count. Cases 1 to 3
        /// list the sizes in the order Z, Y, X, so the odd kind, paired with i係数C, comes first, and
        /// X and Y are answered with i係数A and i係数B.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_ツルカメトンボ算_BC同値(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        string 人Aの名前;
                        set女子の名前(out 人Aの名前);
                        var 三元 = CreateTupleツルカメトンボ算5年_倍Fixed(3, 6, 10, 1, 2, 50, 5, 12, 100).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " 財布に100円玉,50円玉,10円玉が合わせて",
                        "入っていました。合計した金額は",
                        "で、50円と10円玉は同じ枚数でした。硬貨はそれぞれ何枚ずつ入っていましたか。",
                    };
                        var piTuple = new I単位Fraction[] { new 数え方(三元[4].iVal, EN単位名.枚), new 数え方(三元[0].iVal, EN単位名.円) };
                        // 50円玉 and 10円玉 are the equal pair, so 10円玉 takes i係数A, 50円玉 takes i係数B
                        // and 100円玉 takes i係数C.
                        return new Question文章題(問題文, piTuple, string.Format("100円玉{0}枚 ,50円玉{1}枚 ,10円玉{2}枚", 三元[0].i係数C, 三元[0].i係数B, 三元[0].i係数A), IE小小小小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        string 人Aの名前;
                        setランダムな名前(getRandomお菓子個, out 人Aの名前);
                        var 三元 = CreateTupleツルカメトンボ算5年_倍(2, 5, 3, 6, 1, 1, 2, 5, 9, 1, 2, 8, 8, 13, 1).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " 1箱が",
                        "入り,",
                        "入り,",
                        "入りのチョコが売られています。",
                        "入りのチョコを何箱かと、",
                        "入りと",
                        "入りの箱を同じ数ずつ買うと合計で",
                        "箱になり、チョコは全部で",
                        "になりました。それぞれのチョコを何箱ずつ買いましたか。"
                    };
                        // There are eight values for nine fragments: the sizes Z, Y and X for the
                        // list, Z again for the box bought alone, Y and X for the equal pair, the
                        // box total with None because 箱 follows in the text, and the chocolate
                        // total in 個.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数Z, EN単位名.個), new 数え方(三元[0].i変数Y, EN単位名.個), new 数え方(三元[0].i変数X, EN単位名.個), new 数え方(三元[0].i変数Z, EN単位名.個), new 数え方(三元[0].i変数Y, EN単位名.個), new 数え方(三元[0].i変数X, EN単位名.個), new 数え方(三元[4].iVal, EN単位名.None), new 数え方(三元[0].iVal, EN単位名.個) };
                        return new Question文章題(問題文, piTuple, string.Format("{0}個入り{1}箱 ,{2}個入り{3}箱 ,{4}個入り{5}箱", 三元[0].i変数Z, 三元[0].i係数C, 三元[0].i変数Y, 三元[0].i係数B, 三元[0].i変数X, 三元[0].i係数A), IE小小小小小小小小, mEN文章題の条件);

                    }
                case 2:
                    {
                        string 人Aの名前;
                        set男子の名前(out 人Aの名前);
                        var 三元 = CreateTupleツルカメトンボ算5年_倍(2, 5, 1, 5, 5, 1, 2, 4, 8, 5, 2, 8, 4, 8, 10).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " ",
                        ",",
                        ",",
                        "のおもりが合わせて",
                        "あります。",
                        "と",
                        "のおもりの数は同じで、おもり全部の重さを合わせると",
                        "になります。3種類のおもりはそれぞれ何個ずつありますか。"
                    };
                        // Z, Y and X give the weights of the three kinds, [4].iVal gives the
                        // number of weights in 個, Y and X come again for the equal pair, and
                        // [0].iVal gives the total weight in Grams.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].i変数Z, EN単位名.Grams), new 数え方(三元[0].i変数Y, EN単位名.Grams), new 数え方(三元[0].i変数X, EN単位名.Grams), new 数え方(三元[4].iVal, EN単位名.個), new 数え方(三元[0].i変数Y, EN単位名.Grams), new 数え方(三元[0].i変数X, EN単位名.Grams), new 数え方(三元[0].iVal, EN単位名.Grams) };

                        return new Question文章題(問題文, piTuple, string.Format("{0}g {1}個 ,{2}g {3}個 ,{4}g {5}個", 三元[0].i変数Z, 三元[0].i係数C, 三元[0].i変数Y, 三元[0].i係数B, 三元[0].i変数X, 三元[0].i係数A), IE小小小小小小小小, mEN文章題の条件);
                    }
                case 3:
                default:
                    {
                        var 三元 = CreateTupleツルカメトンボ算5年_倍(2, 6, 3, 6, 1, 1, 2, 5, 9, 1, 2, 8, 8, 10, 1).ToList();
                        IEnumerable<string> 問題文 = new string[]{
                        " ",
                        "の生徒のために、長いすを用意しました。",
                        "がけ,",
                        "がけ,",
                        "がけの長いすを合わせて",
                        "きゃく用意すると、ちょうど全員が座れました。",
                        "がけと",
                        "がけの長いすの数は同じです。3種類の長いすをいくつずつ用意しましたか。"
                    };

                        // Here [0].iVal comes first as the number of students. It is followed by
                        // the seats per bench Z, Y and X, the bench count with None because きゃく
                        // follows, and Y and X for the equal pair.
                        var piTuple = new I単位Fraction[] { new 数え方(三元[0].iVal, EN単位名.人), new 数え方(三元[0].i変数Z, EN単位名.人), new 数え方(三元[0].i変数Y, EN単位名.人), new 数え方(三元[0].i変数X, EN単位名.人), new 数え方(三元[4].iVal, EN単位名.None), new 数え方(三元[0].i変数Y, EN単位名.人), new 数え方(三元[0].i変数X, EN単位名.人) };

                        // The seat sizes are answered in the same Z, Y, X order as the text,
                        // paired with C, B and A.
                        return new Question文章題(問題文, piTuple, string.Format("{0}人がけ {1}脚 ,{2}人がけ {3}脚 ,{4}人がけ {5}脚", 三元[0].i変数Z, 三元[0].i係数C, 三元[0].i変数Y, 三元[0].i係数B, 三元[0].i変数X, 三元[0].i係数A), IE小小小小小小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// Picks one of the four cases with _random.Next(4), and case 3 also serves as the default.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_ツルカメトンボ算_BC同値() { return getツルカメ算5年の徹底_ツルカメトンボ算_BC同値(_random.Next(4)); }
        #endregion
        #endregion
    }
}
