/*
 * Builds elementary-school word problems of two kinds: gain-and-penalty problems at two levels,
 * and elimination problems in which two purchases or weighings use the same two items. Each
 * numbered method switches on a variant index and draws random numbers from a CreateTuple or
 * CreateIE helper. It splices those numbers into Japanese sentence fragments, pairs each number
 * with a counting unit, and returns a Question文章題 with the formatted answer text. The
 * parameterless overloads pick the variant with the shared _random field. The enumerator draws
 * variant indices from a RandomTable and routes each one through get消去算4年の基本_加減の問題.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrabeZa
{
    /// <summary>
    /// 小学生の算数の応用
    /// </summary>
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region ツルカメ算5年の徹底_べんしょう算

        /// <summary>
        /// Picks one of four gain-and-penalty stories by pNumber, and any value other than 0, 1 or
        /// 2 falls to the model-making story. In every case the fragment array has one more entry
        /// than the value array, and edits must keep that pairing. The values come from element 0
        /// of the generated list (gain X, loss Y and net total iVal, as the sentences use them) and
        /// from element 3 (the item count iVal).
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_べんしょう算Lv1(int pNumber)
        {

            switch (pNumber)
            {
                case 0:
                    {
                        // The story asks how many red balls were drawn, so the answer prints
                        // abs係数A, the count that goes with the gaining amount X.
                        var _kValues = CreateTupleべんしょう算5年_基本(2, 5, 5, 50, 70, 3, 6, 1, 1, 3, 1).ToList();
                        var _Sentences = new[] { " 中の見えない箱の中に赤い球と白い球が合わせて50個入っています。ひとつずつ取り出し、赤い球だと", "もらえ 白い球だと", "引かれます。玉を", "取り出すと", "になりました。赤い球をいくつ取り出しましたか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数X, 単位系.EN単位名.点),
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.点),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.個),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.点),
                    }, string.Format("{0}個 ", _kValues[0].abs係数A), IE小小小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        // One generated name is reused in every fragment, so all mentions of the
                        // boy in the sentence match.
                        String _男子の名前; set男子の名前(out _男子の名前);

                        // This story asks how many answers were wrong, so the answer prints
                        // abs係数B, the count tied to the deduction Y. The question count uses unit
                        // None because the fragment after it already supplies 問.
                        var _kValues = CreateTupleべんしょう算5年_基本(5, 9, 5, 55, 85, 3, 5, 1, 1, 3, 1).ToList();
                        var _Sentences = new[] { " " + _男子の名前 + "君が受けたあるテストは正解すると", "もらえますが、間違えると", "ひかれます。全部で", "問あったこのテストで " + _男子の名前 + "君は", "でした。 " + _男子の名前 + "君はいくつ間違えましたか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数X, 単位系.EN単位名.点),
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.点),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.None),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.点),
                    }, string.Format("{0}問 ", _kValues[0].abs係数B), IE小小小小小小, mEN文章題の条件);
                    }

                case 2:
                    {
                        String _男子の名前1, _男子の名前2; set男子の名前(out _男子の名前1, out _男子の名前2);

                        // This story has a starting allowance, so a longer argument list is passed
                        // and element 0's abs変数Z is the first value, before the daily gain X and
                        // loss Y. The answer is the number of helping days, abs係数A.
                        var _kValues = CreateTupleべんしょう算5年_基本(30, 31, 1, 50, 80, 3, 6, 10, 1, 3, 10, 3, 5, 100).ToList();
                        var _Sentences = new[] { " " + _男子の名前1 + "君のおこづかいは、前月のお手伝いをした日数で変わります。", "から始めて 1日お手伝いをするとに", "増え さぼると", "減ります。先月は", "で、おこづかいは", "でした。何日間お手伝いをしましたか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                       new 単位系.数え方(_kValues[0].abs変数Z, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[0].abs変数X, 単位系.EN単位名.円),
                       new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.円),
                       new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.Day),
                       new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),
                    }, string.Format("{0}日間 ", _kValues[0].abs係数A), IE小小小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        // This story asks for broken models, so the answer prints abs係数B, the
                        // count paired with the parts charge Y.
                        var _kValues = CreateTupleべんしょう算5年_基本(2, 5, 5, 60, 80, 2, 5, 50, 3, 5, 10).ToList();
                        var _Sentences = new[] { " 模型を作る仕事をしました。うまく作ると1個につき", "もらえますが、途中でこわすと逆に", "の部品代を払わなくてはいけません。", "の模型を作って、", "受け取りました。途中でこわしたのは何個ですか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数X, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.個),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),
                    }, string.Format("{0}個 ", _kValues[0].abs係数B), IE小小小小小小, mEN文章題の条件);
                    }
            }
        }

        /// <summary>
        /// _random.Next(4) returns 0 to 3, so every branch of the Lv1 switch can be reached, with 3
        /// going to default.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_べんしょう算Lv1() { return getツルカメ算5年の徹底_べんしょう算Lv1(_random.Next(4)); }

        /// <summary>
        /// There are three rock-paper-scissors movement games (cases 0 to 2) and three buy-and-sell
        /// stories in which unsold goods lose their cost (case 3, case 4 and default). Any value
        /// other than 0 to 4 reaches the pen story.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_べんしょう算Lv2(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        String _男子の名前1, _男子の名前2; set男子の名前(out _男子の名前1, out _男子の名前2);

                        var _kValues = CreateTupleべんしょう算5年_基本(2, 5, 5, 50, 70, 3, 6, 1, 1, 3, 1).ToList();
                        // The step amounts use unit None because the fragments already carry 段,
                        // while the number of games uses 回.
                        var _Sentences = new[] { " " + _男子の名前1 + "君と" + _男子の名前2 + "君がじゃんけんをしながら階段を上ることにしました。勝った方は", "段上り、負けた方は", "段下ります。", "やると、" + _男子の名前1 + "君は最初の位置から", "段上にいました。" + _男子の名前1 + "君は何回勝ちましたか。(あいこは数えません。)" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数X, 単位系.EN単位名.None),
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.None),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.回),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.None),
                    }, string.Format("{0}回", _kValues[0].abs係数A), IE小小小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        String _女子の名前1, _女子の名前2; set女子の名前(out _女子の名前1, out _女子の名前2);

                        var _kValues = CreateTupleべんしょう算5年_基本(2, 5, 5, 50, 70, 3, 6, 1, 1, 3, 1).ToList();
                        // This variant asks for both the steps forward and the steps back. Its
                        // answer therefore reads the iVal of elements 1 and 2 rather than a
                        // coefficient of element 0.
                        var _Sentences = new[] { " " + _女子の名前1 + "さんと" + _女子の名前2 + "さんがじゃんけんをしながら歩くことにしました。勝った方は", "進み、負けた方は", "戻ります。", "やると、" + _女子の名前1 + "さんは最初の位置から", "分進んでいました。" + _女子の名前1 + "さんは何歩進み、何歩戻りましたか。(あいこは数えません。)" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数X, 単位系.EN単位名.歩),
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.歩),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.回),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.歩),
                    }, string.Format("{0}歩進み {1}歩戻った", _kValues[1].iVal, _kValues[2].iVal), IE小小小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        List<Tuple3元1次方程式> _kValues;
                        // The draw is repeated until element 0's iVal differs from element 4's
                        // iVal, because the answer is their difference. For example, totals of 14
                        // and 14 would print a gap of 0 steps, so that draw is discarded.
                        do
                        {
                            _kValues = CreateTupleべんしょう算5年_基本(1, 3, 10, 50, 70, 3, 6, 1, 1, 3, 1).ToList();
                        } while (_kValues[0].iVal == _kValues[4].iVal);

                        var _Sentences = new[] { " 兄と弟がじゃんけんをしながら歩くことにしました。じゃんけんをして勝った方は", "進み、負けた方は", "戻ります。", "やると兄は最初の位置から", "分進んでいました。兄と弟は何歩分離れていますか。(あいこは数えません。)" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数X, 単位系.EN単位名.歩),
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.歩),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.回),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.歩),
                    }, string.Format("{0}歩", _kValues[0].iVal - _kValues[4].iVal), IE小小小小小小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        String _nameZ; 
                        // setランダムな名前 fills _nameZ from the fruit picker passed to it. The name
                        // appears twice in the sentence.
                        setランダムな名前(getRandom果物個1, out _nameZ);

                        // The selling price is shown as X + Y while the unit cost is Y, so each
                        // sold item earns X over its cost and each spoiled one loses Y. For
                        // example, cost 40 and gain 25 print a price of 65. The question asks how
                        // many were sold, hence abs係数A.
                        var _kValues = CreateTupleべんしょう算5年_基本(3, 6, 10, 75, 95, 7, 10, 10, 3, 5, 10).ToList();
                        var _Sentences = new[] { " 1個", "で", "の" + _nameZ + "を仕入れました。これを1個", "で売ったのですが、いくつかは いたんでいて売れませんでした。全体で", "の利益が出たとすると、" + _nameZ + "はいくつ売れましたか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.個),
                        new 単位系.数え方(_kValues[0].abs変数X + _kValues[0].abs変数Y, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),
                    }, string.Format("{0}個 ", _kValues[0].abs係数A), IE小小小小小小, mEN文章題の条件);
                    }
                case 4:
                    {
                        String _nameZ; setランダムな名前(getRandomパン個, out _nameZ);

                        var _kValues = CreateTupleべんしょう算5年_基本(3, 7, 10, 80, 95, 7, 10, 10, 3, 5, 10).ToList();
                        // The question asks how many were dropped, so the answer uses abs係数B, the
                        // count paired with the loss Y.
                        var _Sentences = new[] { " 1個", "で", "の" + _nameZ + "を仕入れました。これを1個", "で売ったのですが、いくつか落としてしまい店に出せませんでした。全体で", "の利益が出たとすると、落とした" + _nameZ + "はいくつですか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs変数Y, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.個),
                        new 単位系.数え方(_kValues[0].abs変数X + _kValues[0].abs変数Y, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),
                    }, string.Format("{0}個 ", _kValues[0].abs係数B), IE小小小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        String _nameZ; setランダムな名前(getRandomペン本, out _nameZ);

                        // Here the first value is the number of pens and the second is the total
                        // purchase cost, Y times that count. For example, 8 pens at 50 yen each
                        // print 400 yen. The third value is the per-pen selling price X + Y, and
                        // the answer is the defective count abs係数B.
                        var _kValues = CreateTupleべんしょう算5年_基本(3, 6, 10, 80, 95, 7, 10, 10, 3, 5, 10).ToList();
                        var _Sentences = new[] { " " + _nameZ , "を", "で仕入れました。これを1本", "で売ったのですが、いくつか不良品が混じっていて売れませんでした。全体で", "の利益が出たとすると、不良品は何本混じっていましたか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[3].iVal, 単位系.EN単位名.本),
                        new 単位系.数え方(_kValues[0].abs変数Y * _kValues[3].iVal, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[0].abs変数X + _kValues[0].abs変数Y, 単位系.EN単位名.円),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),
                    }, string.Format("{0}本 ", _kValues[0].abs係数B), IE小小小小小小, mEN文章題の条件);
                    }
            }

        }


        /// <summary>
        /// _random.Next(6) returns 0 to 5, so cases 0 to 4 and default (for 5) can all be reached.
        /// </summary>
        Question文章題 getツルカメ算5年の徹底_べんしょう算Lv2() { return getツルカメ算5年の徹底_べんしょう算Lv2(_random.Next(6)); }
        #endregion



        #region 消去算4年の基本_加減

        /// <summary>
        /// Lazily yields up to 10000 elimination problems. Because this is an iterator, a problem
        /// is built only when the caller asks for the next one, and a caller that stops early
        /// builds no more than it took.
        /// </summary>
        IEnumerable<Question文章題> get消去算4年の基本_加減Enumerator()
        {
            // Enumerable.Range(0, 9) gives the nine indices 0 to 8. Indices 0 to 3 produce
            // matched-items problems and 4 to 8 produce the other family.
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 9));
            for (int _count = 0, _max = 10000; _count < _max; ++_count)
            {
                yield return get消去算4年の基本_加減の問題(_rndTable.Next());
            }
        }

        /// <summary>
        /// Indices 0 to 3 pass unchanged to get消去算4年の基本_加減揃. Any other value is shifted down by 4,
        /// so 6 becomes variant 2 of get消去算4年の基本_加減1方n倍.
        /// </summary>
        Question文章題 get消去算4年の基本_加減の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0: case 1: case 2: case 3:
                    return get消去算4年の基本_加減揃(pNumber);
                default:
                    return get消去算4年の基本_加減1方n倍(pNumber - 4);
            }
        }

        /// <summary>
        /// Each case builds two purchases from elements 0 and 1 of the generated list, and each
        /// element supplies its own counts and total iVal. The unknown values X and Y in the answer
        /// are read from element 0 only.
        /// </summary>
        Question文章題 get消去算4年の基本_加減揃(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    {
                        String _name;
                        set男子の名前(out _name);
                        // The flag goes to the Fix helper. The sentence fixes one pencil case per
                        // purchase, so only the pen counts abs係数B are shown as values, with four
                        // values against five fragments.
                        Boolean _is_筆入り = true;
                        String _nameZ; setランダムな名前(getRandomペン本, out _nameZ);

                        var _kValues = CreateIE消去算4年_加減_揃Fix(_is_筆入り, 2, 8, 1, 20, 35, 10, 7, 14, 10).ToList();

                        var _Sentences = new[] { " " + _name + "君が筆箱を1個と" + _nameZ + "を", "買うと", "でした。 筆箱を1個と" + _nameZ + "を", "買うと", "になります。" + _name + "君が買った筆箱と" + _nameZ + "の値だんは、それぞれいくらですか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                        {
                            new 単位系.数え方(_kValues[0].abs係数B, 単位系.EN単位名.本 ),
                            new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),

                            new 単位系.数え方(_kValues[1].abs係数B, 単位系.EN単位名.本 ),
                            new 単位系.数え方(_kValues[1].iVal, 単位系.EN単位名.円),
                        }, string.Format("筆箱{0}円,{1}{2}円", _kValues[0].abs変数X, _nameZ,_kValues[0].abs変数Y), IE小小小小小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        String _nameZ; setランダムな名前(getRandomペン本, out _nameZ);

                        // Both item counts are shown for each purchase, giving six values against
                        // seven fragments. Pens use unit 本 and erasers use 個.
                        var _kValues = CreateIE消去算4年_加減_揃(2, 8, 2, 8, 1, 13, 24, 5, 7, 14, 10).ToList();
                        var _Sentences = new[] { " " + _nameZ , "と消しゴム" , "を買うと", "です。" + _nameZ, "と消しゴム", "を買った場合は", "です。" + _nameZ + "と消しゴムの値だんは それぞれいくらですか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs係数A, 単位系.EN単位名.本 ),
                        new 単位系.数え方(_kValues[0].abs係数B, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),
                        
                        new 単位系.数え方(_kValues[1].abs係数A, 単位系.EN単位名.本 ),
                        new 単位系.数え方(_kValues[1].abs係数B, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[1].iVal, 単位系.EN単位名.円),
                    }, string.Format("{0}{1}円 ,消しゴム{2}円", _nameZ, _kValues[0].abs変数X, _kValues[0].abs変数Y), IE小小小小小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        String _nameZ1; setランダムな名前(getRandomパン個, out _nameZ1);
                        String _nameZ2; setランダムな名前(getRandom飲み物本, out _nameZ2);

                        // The bread count uses 個 and the drink count uses 本, to match the pickers
                        // that supplied the two names.
                        var _kValues = CreateIE消去算4年_加減_揃(2, 9, 2, 9, 1, 9, 16, 10, 7, 13, 10).ToList();
                        var _Sentences = new[] { " " + _nameZ1, "と" + _nameZ2, "を買うと", "です。" + _nameZ1 , "と" + _nameZ2, "を買った場合は", "です。" + _nameZ1 + "と" + _nameZ2 + "の値だんは それぞれいくらですか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs係数A, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[0].abs係数B, 単位系.EN単位名.本 ),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.円),
                        
                        new 単位系.数え方(_kValues[1].abs係数A, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[1].abs係数B, 単位系.EN単位名.本 ),
                        new 単位系.数え方(_kValues[1].iVal, 単位系.EN単位名.円),
                    }, string.Format("{0}{1}円 ,{2}{3}円", _nameZ1, _kValues[0].abs変数X, _nameZ2, _kValues[0].abs変数Y), IE小小小小小小小小, mEN文章題の条件);
                    }
                default:
                    {
                        // This variant is about weights, so the totals use unit Grams and the
                        // answer prints A and B in grams.
                        var _kValues = CreateIE消去算4年_加減_揃(2, 8, 2, 8, 1, 3, 9, 3, 1, 9, 5).ToList();
                        var _Sentences = new[] { " Ａ,Ｂ2種類のおもりがあります。おもりＡ", "とおもりＢ", "では", "、おもりＡ", "とおもりＢ", "では", "です。Ａ,Ｂのおもりはそれぞれ何gですか。" };

                        return new Question文章題(_Sentences, new 単位系.I単位Fraction[]
                    {
                        new 単位系.数え方(_kValues[0].abs係数A, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[0].abs係数B, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[0].iVal, 単位系.EN単位名.Grams),

                        new 単位系.数え方(_kValues[1].abs係数A, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[1].abs係数B, 単位系.EN単位名.個 ),
                        new 単位系.数え方(_kValues[1].iVal, 単位系.EN単位名.Grams),
                    }, string.Format("Ａ{0}g ,Ｂ{1}g", _kValues[0].abs変数X, _kValues[0].abs変数Y), IE小小小小小小小小, mEN文章題の条件);
                    }
            }

        }

        /// <summary>
        /// _random.Next(4) returns 0 to 3, so value 3 reaches the weights variant in default.
        /// </summary>
        Question文章題 get消去算4年の基本_加減揃() { return get消去算4年の基本_加減揃(_random.Next(4)); }
        #endregion




    }
}
