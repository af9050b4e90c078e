/*
 * Builds random weight questions for a partial class that makes quantity-and-measurement
 * worksheets. It also fills the class's shared static tables and builds average-comparison
 * questions. Each generator is a lazy iterator that draws from the shared `_random` field and
 * makes up to 10000 attempts. An attempt may be rejected, and the whole sequence ends as soon as a
 * unit pair with no case is drawn. Callers take as many items as they need. The static constructor
 * runs once before any use of the class and fills the format lists, word-problem text pieces,
 * name/fruit/colour random tables, label lists and speed options.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    internal partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Yields addition or subtraction questions on two weights in the same unit, kilograms or
        /// tonnes. Because the body is an iterator, nothing runs, not even the list copies, until
        /// the caller first enumerates. Operand, operator and unit pair are drawn afresh on each of
        /// the 10000 attempts.
        /// </summary>
        private IEnumerable<Question単位> get重さの合成の問題Enumerator(IEnumerable<EN単位換算> pIE単位換算, IEnumerable<string> pIE演算記号)
        {
            // Copying to a list enumerates the caller's sequence once and allows random indexing.
            // With an empty list, `Next(0, 0)` returns 0 and the indexer throws on the first
            // attempt.
            List<EN単位換算> _IE長さの単位群 = pIE単位換算.ToList<EN単位換算>();
            int _typeCount1 = _IE長さの単位群.Count;
            EN単位換算 _current単位換算 = EN単位換算.None;
            List<string> _IE演算記号群 = pIE演算記号.ToList<string>();
            int _typeCount2 = _IE演算記号群.Count;
            // Comparisons below match these exact strings, including the spaces around the
            // full-width sign.
            string _current演算記号 = " ＋ ";
            decimal _d重さ1 = 0M;
            decimal _d重さ2 = 0M;
            Grams ｍ補助 = new Grams(100M);
            int _count = 0;
            int _max = 10000;
            while (_count < _max)
            {
                _current単位換算 = _IE長さの単位群[_random.Next(0, _typeCount1)];
                _current演算記号 = _IE演算記号群[_random.Next(0, _typeCount2)];
                _d重さ1 = _random.Next(1, 250);
                _d重さ2 = _random.Next(1, 250);
                // Rejects equal operands, and rejects subtraction when the first is smaller, so a
                // difference is always positive. For example, 52 and 137 with " － " are skipped,
                // while 137 and 52 go on.
                if (_d重さ1 != _d重さ2 && (!(_current演算記号 == " － ") || !(_d重さ1 < _d重さ2)))
                {
                    // Scaling whole numbers by 0.01M keeps exactly two decimal places. Because
                    // decimal arithmetic is exact, 1.37 − 0.52 gives 0.85 with no rounding error.
                    _d重さ1 *= 0.01M;
                    _d重さ2 *= 0.01M;
                    EN単位換算 c = _current単位換算;
                    switch (c)
                    {
                        case EN単位換算.キログラムとグラム:
                            {
                                I重さ i3 = new KiloGrams(_d重さ1);
                                I重さ i4 = new KiloGrams(_d重さ2);
                                // Any operator string other than the plus string is computed as a
                                // difference here.
                                I重さ i5 = new KiloGrams(_current演算記号 == " ＋ " ? (_d重さ1 + _d重さ2) : (_d重さ1 - _d重さ2));
                                // The answer is stored as a third operand in the same unit. The
                                // question is tagged with the fixed unit-calculation type, not
                                // with the instance's `m演算タイプ` that the conversion questions use.
                                yield return new Question単位((I単位Decimal)i3, (I単位Decimal)i4, (I単位Decimal)i5, _current演算記号, EN演算タイプ.EN単位の計算);
                                break;
                            }
                        case EN単位換算.トンとキログラム:
                            {
                                I重さ i6 = new Tonne(_d重さ1);
                                I重さ i7 = new Tonne(_d重さ2);
                                I重さ i8 = new Tonne(_current演算記号 == " ＋ " ? (_d重さ1 + _d重さ2) : (_d重さ1 - _d重さ2));
                                yield return new Question単位((I単位Decimal)i6, (I単位Decimal)i7, (I単位Decimal)i8, _current演算記号, EN演算タイプ.EN単位の計算);
                                break;
                            }
                        // A drawn unit pair with no case ends the whole sequence rather than
                        // skipping the attempt.
                        default:
                            yield break;
                    }
                }
                int num;
                // The counter advances on every attempt, accepted or not, so the 10000 bound caps
                // attempts, not yielded questions.
                _count = (num = _count) + 1;
            }
        }

        /// <summary>
        /// Yields unit-conversion questions for the gram/kilogram and kilogram/tonne pairs, in
        /// either direction. Each item pairs a weight with itself or with its converted
        /// counterpart. Two boolean flags are set to (true, false) or (false, true) with equal
        /// odds.
        /// </summary>
        private IEnumerable<Question単位> get重さの換算問題Enumerator(IEnumerable<EN単位換算> pIE単位換算)
        {
            List<EN単位換算> _IE重さの単位群 = pIE単位換算.ToList<EN単位換算>();
            int _typeCount = _IE重さの単位群.Count;
            EN単位換算 _current単位換算 = EN単位換算.None;
            MilliGrams ｍ補助 = new MilliGrams(0M);
            int _count = 0;
            int _max = 10000;
            int _iMax = 0;
            while (_count < _max)
            {
                // The unit list is indexed at random, so the same rules on empty input apply as in
                // the addition generator.
                _current単位換算 = _IE重さの単位群[_random.Next(0, _typeCount)];
                _iMax = (_random.Next(0, 1) == 0) ? 20 : 100;
                EN単位換算 c = _current単位換算;
                switch (c)
                {
                    case EN単位換算.グラムとキログラム:
                        {
                            // The two gram/kilogram-direction cases use a four-digit amount from
                            // `getRndom４桁の数字for換算`. The same object is passed as both operands.
                            Grams _grams = new Grams((decimal)this.getRndom４桁の数字for換算());
                            // `Next(0, 2)` returns 0 or 1, so each flag combination is chosen half
                            // the time.
                            yield return _random.Next(0, 2) == 0 ? new Question単位(_grams, _grams, true, false, this.m演算タイプ) : new Question単位(_grams, _grams, false, true, this.m演算タイプ);
                            break;
                        }
                    case EN単位換算.キログラムとトン:
                        {
                            KiloGrams _kiloGrams = new KiloGrams((decimal)this.getRndom４桁の数字for換算());
                            yield return _random.Next(0, 2) == 0 ? new Question単位(_kiloGrams, _kiloGrams, true, false, this.m演算タイプ) : new Question単位(_kiloGrams, _kiloGrams, false, true, this.m演算タイプ);
                            break;
                        }
                    case EN単位換算.キログラムとグラム:
                        {
                            // `Next(1, _iMax)` excludes `_iMax`, so with 20 this yields whole
                            // kilograms from 1 to 19.
                            KiloGrams _kiloGrams = new KiloGrams((decimal)_random.Next(1, _iMax));
                            I重さ i9 = _kiloGrams;
                            // The explicit conversion operator on the unit types produces the gram
                            // counterpart. The question carries both views of one weight.
                            I重さ i10 = (Grams)_kiloGrams;
                            yield return _random.Next(0, 2) == 0 ? new Question単位((I単位Decimal)i9, (I単位Decimal)i10, true, false, this.m演算タイプ) : new Question単位((I単位Decimal)i9, (I単位Decimal)i10, false, true, this.m演算タイプ);
                            break;
                        }
                    case EN単位換算.トンとキログラム:
                        {
                            // The tonne amount is a small whole number drawn the same way as the
                            // kilogram case above. Its kilogram counterpart comes from the cast on
                            // the next lines.
                            Tonne _tonne = new Tonne((decimal)_random.Next(1, _iMax));
                            I重さ i11 = _tonne;
                            I重さ i12 = (KiloGrams)_tonne;
                            yield return _random.Next(0, 2) == 0 ? new Question単位((I単位Decimal)i11, (I単位Decimal)i12, true, false, this.m演算タイプ) : new Question単位((I単位Decimal)i11, (I単位Decimal)i12, false, true, this.m演算タイプ);
                            break;
                        }
                    // These two pairs have no question form here and end the sequence, like the
                    // default case.
                    case EN単位換算.キログラムとミリグラム:
                        yield break;
                    case EN単位換算.グラムとトン:
                        yield break;
                    default:
                        yield break;
                }
                int num;
                // Counts every pass through the loop. The sequence therefore stops after 10000
                // items unless an unsupported pair ends it first.
                _count = (num = _count) + 1;
            }
        }

        /// <summary>
        /// Yields plain pairs of one weight in two units, kilograms with grams or tonnes with
        /// kilograms. The two units come out in a random order. Unlike the conversion generator, it
        /// returns bare tuples with no question flags or type.
        /// </summary>
        private IEnumerable<Tuple<I重さ, I重さ>> get重さの単純換算Enumerator(IEnumerable<EN単位換算> pIE単位換算)
        {
            List<EN単位換算> _IE重さの単位群 = pIE単位換算.ToList<EN単位換算>();
            int _typeCount = _IE重さの単位群.Count;
            EN単位換算 _current単位換算 = EN単位換算.None;
            MilliGrams ｍ補助 = new MilliGrams(0M);
            int _count = 0;
            int _max = 10000;
            int _iMax = 0;
            while (_count < _max)
            {
                _current単位換算 = _IE重さの単位群[_random.Next(0, _typeCount)];
                _iMax = ((_random.Next(0, 1) == 0) ? 20 : 100);
                EN単位換算 c = _current単位換算;
                switch (c)
                {
                    case EN単位換算.キログラムとグラム:
                        {
                            KiloGrams _kiloGrams = new KiloGrams((decimal)_random.Next(1, _iMax));
                            I重さ i3 = _kiloGrams;
                            I重さ i4 = (Grams)_kiloGrams;
                            // Swapping the tuple order at random lets either the larger or the
                            // smaller unit come first.
                            yield return _random.Next(0, 2) == 0 ? new Tuple<I重さ, I重さ>(i3, i4) : new Tuple<I重さ, I重さ>(i4, i3);
                            break;
                        }
                    case EN単位換算.トンとキログラム:
                        {
                            Tonne _tonne = new Tonne((decimal)_random.Next(1, _iMax));
                            I重さ i5 = _tonne;
                            I重さ i6 = (KiloGrams)_tonne;
                            // Same ordering rule as the kilogram case. The tonne value and its
                            // kilogram conversion appear first with equal odds.
                            yield return _random.Next(0, 2) == 0 ? new Tuple<I重さ, I重さ>(i5, i6) : new Tuple<I重さ, I重さ>(i6, i5);
                            break;
                        }
                    default:
                        // An unlisted pair ends the sequence here too.
                        yield break;
                }
                int num;
                _count = (num = _count) + 1;
            }
        }

        /// <summary>
        /// Returns a four-digit whole number, always between 1000 and 9990. One of five shapes is
        /// chosen with equal odds, so that conversions get round or near-round values as well as
        /// arbitrary ones.
        /// </summary>
        private int getRndom４桁の数字for換算()
        {
            switch (_random.Next(0, 5))
            {
                case 0:
                    // A thousands digit plus a single unit digit. For example, 3 and 7 give 3007.
                    return _random.Next(1, 10) * 1000 + _random.Next(1, 10);
                case 1:
                    // A thousands digit plus tens from 10 to 990. For example, 5 and 47 give 5470.
                    return _random.Next(1, 10) * 1000 + _random.Next(1, 100) * 10;
                case 2:
                    // A thousands digit plus one nonzero tens digit. For example, 2 and 8 give
                    // 2080.
                    return _random.Next(1, 10) * 1000 + _random.Next(1, 10) * 10;
                case 3:
                    // A thousands digit plus one nonzero hundreds digit. For example, 7 and 3 give
                    // 7300.
                    return _random.Next(1, 10) * 1000 + _random.Next(1, 10) * 100;
                default:
                    // Any value from 1000 to 8999, since the upper bound is excluded.
                    return _random.Next(1000, 9000);
            }
        }

        /// <summary>
        /// Fills every static table the generators share: display-format patterns, word-problem
        /// text pieces, random name/fruit/colour tables, fixed label lists, speed options, sector
        /// divisions and prism kinds. It runs once, before the first instance is created or any
        /// static member is used.
        /// </summary>
        static Generator量と測定()
        {
            // Each position in these sequences gives the number format for one value of a
            // question. The fixed patterns that follow spell the same order in their names, with 小
            // for 小数 and 整 for 整数.
            IE小小小小小小小 = Enumerable.Repeat<EN分数の表示形式>(EN分数の表示形式.小数, 7);
            IE小小小小小小 = Enumerable.Repeat<EN分数の表示形式>(EN分数の表示形式.小数, 6);
            IE小小小小小 = Enumerable.Repeat<EN分数の表示形式>(EN分数の表示形式.小数, 5);
            IE小小小小 = Enumerable.Repeat<EN分数の表示形式>(EN分数の表示形式.小数, 4);
            EN分数の表示形式[] f = new EN分数の表示形式[5];
            f[0] = EN分数の表示形式.小数;
            f[1] = EN分数の表示形式.整数;
            f[2] = EN分数の表示形式.小数;
            f[3] = EN分数の表示形式.整数;
            f[4] = EN分数の表示形式.小数;
            IE小整小整小 = f;
            EN分数の表示形式[] f2 = new EN分数の表示形式[4];
            f2[0] = EN分数の表示形式.整数;
            f2[1] = EN分数の表示形式.小数;
            f2[2] = EN分数の表示形式.小数;
            f2[3] = EN分数の表示形式.小数;
            IE整小小小 = f2;
            EN分数の表示形式[] f3 = new EN分数の表示形式[4];
            f3[0] = EN分数の表示形式.小数;
            f3[1] = EN分数の表示形式.整数;
            f3[2] = EN分数の表示形式.小数;
            f3[3] = EN分数の表示形式.小数;
            IE小整小小 = f3;
            EN分数の表示形式[] f4 = new EN分数の表示形式[4];
            f4[0] = EN分数の表示形式.小数;
            f4[1] = EN分数の表示形式.小数;
            f4[2] = EN分数の表示形式.整数;
            f4[3] = EN分数の表示形式.小数;
            IE小小整小 = f4;
            EN分数の表示形式[] f5 = new EN分数の表示形式[4];
            f5[0] = EN分数の表示形式.小数;
            f5[1] = EN分数の表示形式.小数;
            f5[2] = EN分数の表示形式.小数;
            f5[3] = EN分数の表示形式.整数;
            IE小小小整 = f5;
            // The word-problem arrays hold text pieces of one problem sentence, stored in reading
            // order. An empty first element contributes no leading text.
            string[] q = new string[4];
            q[0] = "リンゴが";
            q[1] = "で";
            q[2] = "でした。";
            q[3] = "あたりの値段はいくらですか。";
            strリンゴ1個の値段1 = q;
            str花壇1平方の肥料1 = new string[]
            {
                "",
                "の花だんに",
                "の肥料をまきます。",
                "あたりの肥料は何kgですか。"
            };
            str畑1平方のとれ高1 = new string[]
            {
                "",
                "の畑で",
                "の野菜がとれました。",
                "あたりに 何kgとれましたか。"
            };
            str電車1両あたりの人数1 = new string[]
            {
                "",
                "の電車に",
                "が乗っています。",
                "あたりに 何人乗っていますか。"
            };
            str公園1平方の人数1 = new string[]
            {
                "",
                "ある広場に",
                "がいます。",
                "あたりに 何人いますか。"
            };
            str針金1mの重さ1 = new string[]
            {
                "",
                "で",
                "のはり金があります。",
                "あたりの重さは 何gですか。"
            };
            str燃料1Lの走行距離1 = new string[]
            {
                "ガソリン",
                "で",
                "走る車は、ガソリン",
                "あたり何km走りますか。"
            };
            str1ｍにかかった時間1 = new string[]
            {
                "まひろ君は",
                "走で",
                "でした。",
                "進むために何秒かかりましたか。"
            };
            str1時間の移動距離1 = new string[]
            {
                "",
                "で",
                "の道のりを走る車は、",
                "あたりに何km走りますか。"
            };
            str1分間のポンプの仕事量1 = new string[]
            {
                "",
                "で",
                "の水をくみ上げました。",
                "間に水を何Lくみ上げましたか。"
            };
            str花壇1平方の球根2 = new string[]
            {
                "球根",
                "を",
                "の花壇に植えます。",
                "あたりの球根は何個でしょう。"
            };
            str花壇1平方の肥料2 = new string[]
            {
                "肥料",
                "を",
                "の花壇にまきます。",
                "あたりの肥料は何kgでしょう。"
            };
            str畑1平方のとれ高2 = new string[]
            {
                "野菜",
                "が",
                "の畑でとれました。",
                "あたりに 何kgとれましたか。"
            };
            str公園1平方の人数2 = new string[]
            {
                "",
                "が",
                "の公園内にいます。",
                "あたりに 何人いますか。"
            };
            str1時間の移動距離2 = new string[]
            {
                "車で",
                "の道のりを",
                "で走りました。",
                "あたりに何km走ったことになりますか。"
            };
            str1分間の移動距離2 = new string[]
            {
                "自転車で",
                "を",
                "で走りました。",
                "あたりに何m走りましたか。"
            };
            str人口密度2 = new string[]
            {
                "市の人口が",
                ",面積が",
                "のとき ",
                "あたりの人口は何人でしょう。"
            };
            // This array and the two other concentration and population-density arrays hold three
            // pieces, not four. Code that reads them cannot assume a fixed length.
            str食塩水の濃度3 = new string[]
            {
                "食塩水",
                "に 食塩が",
                "含まれています。この食塩水の濃度は何％ですか。"
            };
            strリンゴ1個の値段4 = new string[]
            {
                "リンゴが",
                "で",
                "でした。",
                "では いくらになりますか。"
            };
            str花壇1平方の球根4 = new string[]
            {
                "",
                "あたりに",
                "の球根を植えます。",
                "の花だんに球根は何個必要ですか。"
            };
            str花壇1平方の肥料4 = new string[]
            {
                "",
                "あたり",
                "の肥料をまくと",
                "の花だんに肥料は何kg必要ですか。"
            };
            str畑1平方のとれ高4 = new string[]
            {
                "畑",
                "あたり 野菜が",
                "のとれました。畑全体の",
                "で 野菜は何kgとれましたか。"
            };
            str公園1平方の人数4 = new string[]
            {
                "",
                "あたりに",
                "の客が",
                "の公園内にいます。全体で何人のお客が入っていますか。"
            };
            str針金1mの重さ4 = new string[]
            {
                "",
                "あたり",
                "のはり金があります。このはり金",
                "の重さは何gですか。"
            };
            str燃料1Lの走行距離4 = new string[]
            {
                "ガソリン",
                "あたり",
                "走る車があります。ではこの車はガソリン",
                "で何km走ることができますか。"
            };
            str1時間の移動距離4 = new string[]
            {
                "",
                "に",
                "の道のりを走る車は、",
                "では何km走りますか。"
            };
            str1分間のポンプの仕事量4 = new string[]
            {
                "",
                "間に",
                "の水を水槽に入れます。",
                "では何Lの水が入りますか。"
            };
            str花壇1平方の球根5 = new string[]
            {
                "",
                "の花だんで",
                "あたり",
                "の球根を植えると 球根は何個必要ですか。"
            };
            str花壇1平方の肥料5 = new string[]
            {
                "",
                "の花だんで",
                "あたり",
                "の肥料をまくと 肥料は何kg必要ですか。"
            };
            str畑1平方の取れ高5 = new string[]
            {
                "",
                "の畑で",
                "あたり",
                "の野菜がとれました。畑全体では何kgの野菜がとれましたか。"
            };
            str電車1両あたりの人数5 = new string[]
            {
                "ある",
                "編成の電車に",
                "あたり",
                "の客が乗っていました。この電車全体では 何人の客が乗っていましたか。"
            };
            str公園1平方の人数5 = new string[]
            {
                "",
                "の公園内に",
                "あたり",
                "がいます。 公園全体では何人いますか。"
            };
            str1ｍにかかった時間5 = new string[]
            {
                "まひろ君は、",
                "走で",
                "あたり",
                "で走りました。タイムは何秒でしたか。"
            };
            str1時間の移動距離5 = new string[]
            {
                "車で",
                "走りました。",
                "あたりに",
                "走ったとすると何kmになりますか。"
            };
            str1分間の移動距離5 = new string[]
            {
                "自転車で",
                "走ります。",
                "あたり",
                "として何km移動することができますか。"
            };
            str食塩水の濃度6 = new string[]
            {
                "",
                "の食塩を含んだ 濃度が",
                "の食塩水があります。食塩水は何gですか。"
            };
            str果物1個の値段7 = new string[]
            {
                "リンゴが",
                "",
                "です。",
                "では 何個買えますか。"
            };
            str花壇1平方の球根7 = new string[]
            {
                "",
                "あたり",
                "の球根を植えます。",
                "では花だん何㎡に植えられますか。"
            };
            str花壇1平方の肥料7 = new string[]
            {
                "花だん",
                "に",
                "の肥料まきます。肥料",
                "では何㎡にまけますか。"
            };
            str針金1mの重さ7 = new string[]
            {
                "",
                "あたり",
                "のはり金があります。このはり金が",
                "では 何ｍですか。"
            };
            str燃料1Lの走行距離7 = new string[]
            {
                "",
                "あたり",
                "走る車が ",
                "走るには ガソリンを何L使いますか。"
            };
            str1時間の移動距離7 = new string[]
            {
                "",
                "に",
                "の道のりを走る車が、",
                "を走るときにかかる時間。"
            };
            str花壇1平方の球根8 = new string[]
            {
                "",
                "の球根を",
                "あたり",
                "ずつ植えると 何㎡の花だんに植えられますか。"
            };
            str花壇1平方の肥料8 = new string[]
            {
                "肥料",
                "を",
                "あたり",
                "ずつをまくと 何㎡の花だんにまけますか。"
            };
            str畑1平方の取れ高8 = new string[]
            {
                "野菜が",
                "とれました。",
                "あたり",
                "として 畑は何㎡ですか。"
            };
            str公園1平方の人数8 = new string[]
            {
                "",
                "が公園内にいます。",
                "あたり",
                "とすると 公園は何㎡ですか。"
            };
            str電車1両あたりの人数8 = new string[]
            {
                "電車に",
                "乗っています。",
                "あたり",
                "とすると 電車は何両ですか。"
            };
            str1時間の移動距離8 = new string[]
            {
                "車で",
                "移動します。",
                "に",
                "としてかかる時間を答えましょう。"
            };
            str1分間の移動距離8 = new string[]
            {
                "",
                "の道のりを",
                "に",
                "ずつ進むときかかる時間を答えましょう。"
            };
            str1分間のポンプの仕事量8 = new string[]
            {
                "容積が",
                "の水槽に",
                "間に",
                "の水に入れます。何分であふれますか。"
            };
            str人口密度8 = new string[]
            {
                "人口が",
                ",人口密度が約",
                "の市の面積はおよそ何㎢でしょう。"
            };
            str食塩水の濃度9 = new string[]
            {
                "食塩",
                "を含む 濃度が",
                "の食塩水があります。食塩水は何gですか。"
            };
            // A random table over thirteen first names, used where a problem needs a name from
            // this subset.
            BrabeZa.Generator量と測定.getRandom名前男 = new RandomTable<string>(new string[]
            {
                "あいき",
                "かいと",
                "かなむ",
                "きら",
                "そうた",
                "たけし",
                "ともや",
                "なおと",
                "はやと",
                "ひろき",
                "dalmetra",
                "ゆうじ",
                "れん"
            });
            BrabeZa.Generator量と測定.getRandom果物 = new RandomTable<string>(new string[]
            {
                "リンゴ",
                "ミカン",
                "ナシ",
                "キウイ",
                "アボカド",
                "マンゴー",
                "オレンジ",
                "バナナ"
            });
            // The full name list of 29 entries starts with the same thirteen names as the table
            // above.
            string[] q2 = new string[29];
            q2[0] = "あいき";
            q2[1] = "かいと";
            q2[2] = "かなむ";
            q2[3] = "きら";
            q2[4] = "そうた";
            q2[5] = "たけし";
            q2[6] = "ともや";
            q2[7] = "なおと";
            q2[8] = "はやと";
            q2[9] = "ひろき";
            q2[10] = "dalmetra";
            q2[11] = "ゆうじ";
            q2[12] = "れん";
            q2[13] = "あやか";
            q2[14] = "あやり";
            q2[15] = "くるみ";
            q2[16] = "こずえ";
            q2[17] = "さくら";
            q2[18] = "はるね";
            q2[19] = "ひな";
            q2[20] = "ふみか";
            q2[21] = "みさき";
            q2[22] = "みつき";
            q2[23] = "みゆ";
            q2[24] = "ゆい";
            q2[25] = "ゆきの";
            q2[26] = "ゆら";
            q2[27] = "りおん";
            q2[28] = "れな";
            BrabeZa.Generator量と測定.getRandom名前 = new RandomTable<string>(q2);
            string[] q3 = new string[11];
            q3[0] = "赤色";
            q3[1] = "青色";
            q3[2] = "黄色";
            q3[3] = "白色";
            q3[4] = "黒色";
            q3[5] = "緑色";
            q3[6] = "橙色";
            q3[7] = "紫色";
            q3[8] = "桃色";
            q3[9] = "灰色";
            q3[10] = "黄緑色";
            BrabeZa.Generator量と測定.getRandom色名 = new RandomTable<string>(q3);
            // Lists the twelve months from April twice in a row. A run of up to twelve consecutive
            // months starting at any of the first twelve entries stays in range without wrapping.
            string[] q4 = new string[24];
            q4[0] = "４月";
            q4[1] = "５月";
            q4[2] = "６月";
            q4[3] = "７月";
            q4[4] = "８月";
            q4[5] = "９月";
            q4[6] = "１０月";
            q4[7] = "１１月";
            q4[8] = "１２月";
            q4[9] = "１月";
            q4[10] = "２月";
            q4[11] = "３月";
            q4[12] = "４月";
            q4[13] = "５月";
            q4[14] = "６月";
            q4[15] = "７月";
            q4[16] = "８月";
            q4[17] = "９月";
            q4[18] = "１０月";
            q4[19] = "１１月";
            q4[20] = "１２月";
            q4[21] = "１月";
            q4[22] = "２月";
            q4[23] = "３月";
            // Unlike the name tables, the label lists are plain ordered collections and are not
            // wrapped in `RandomTable`.
            BrabeZa.Generator量と測定.getRandom月 = new Collection<string>(q4);
            string[] q5 = new string[10];
            q5[0] = "１組";
            q5[1] = "２組";
            q5[2] = "３組";
            q5[3] = "４組";
            q5[4] = "５組";
            q5[5] = "６組";
            q5[6] = "７組";
            q5[7] = "８組";
            q5[8] = "９組";
            q5[9] = "１０組";
            BrabeZa.Generator量と測定.get何組 = new Collection<string>(q5);
            string[] q6 = new string[10];
            q6[0] = "１回目";
            q6[1] = "２回目";
            q6[2] = "３回目";
            q6[3] = "４回目";
            q6[4] = "５回目";
            q6[5] = "６回目";
            q6[6] = "７回目";
            q6[7] = "８回目";
            q6[8] = "９回目";
            q6[9] = "１０回目";
            BrabeZa.Generator量と測定.get何回目 = new Collection<string>(q6);
            string[] q7 = new string[10];
            q7[0] = "Ａ地点";
            q7[1] = "Ｂ地点";
            q7[2] = "Ｃ地点";
            q7[3] = "Ｄ地点";
            q7[4] = "Ｅ地点";
            q7[5] = "Ｆ地点";
            q7[6] = "Ｇ地点";
            q7[7] = "Ｈ地点";
            q7[8] = "Ｉ地点";
            q7[9] = "Ｊ地点";
            BrabeZa.Generator量と測定.get地点 = new Collection<string>(q7);
            // Single-element arrays fix one choice where the callers expect a set of options.
            EN分数の表示形式[] f6 = new EN分数の表示形式[1];
            f6[0] = EN分数の表示形式.小数;
            BrabeZa.Generator量と測定.en_分数の表示形式群_小数 = f6;
            EN速さの指定[] f7 = new EN速さの指定[]
            {
                EN速さの指定.時速km
            };
            BrabeZa.Generator量と測定.en_速さの表示形式群_時速km = f7;
            EN速さの指定[] f8 = new EN速さの指定[2];
            f8[0] = EN速さの指定.分速m;
            f8[1] = EN速さの指定.時速km;
            BrabeZa.Generator量と測定.en_速さの表示形式群_分速m時速km = f8;
            EN速さの指定[] f9 = new EN速さの指定[2];
            f9[0] = EN速さの指定.時分速km;
            f9[1] = EN速さの指定.分秒速m;
            BrabeZa.Generator量と測定.en_速さの表示形式群_時分速km分秒速m = f9;
            // Gathers all five speed notations that appear singly or in pairs above.
            EN速さの指定[] f10 = new EN速さの指定[5];
            f10[0] = EN速さの指定.秒速m;
            f10[1] = EN速さの指定.分速m;
            f10[2] = EN速さの指定.時速km;
            f10[3] = EN速さの指定.時分速km;
            f10[4] = EN速さの指定.分秒速m;
            BrabeZa.Generator量と測定.en_速さの表示形式群_まとめ = f10;
            EN速さの指定[] f11 = new EN速さの指定[]
            {
                EN速さの指定.速さ
            };
            BrabeZa.Generator量と測定.en_設問対象群_速さ = f11;
            EN速さの指定[] f12 = new EN速さの指定[]
            {
                EN速さの指定.道のり
            };
            BrabeZa.Generator量と測定.en_設問対象群_道のり = f12;
            EN速さの指定[] f13 = new EN速さの指定[]
            {
                EN速さの指定.時間
            };
            BrabeZa.Generator量と測定.en_設問対象群_時間 = f13;
            EN速さの指定[] f14 = new EN速さの指定[2];
            f14[0] = EN速さの指定.時間;
            f14[1] = EN速さの指定.道のり;
            BrabeZa.Generator量と測定.en_設問対象群_時間道のり = f14;
            // Lists all three targets of a speed question: speed, time and distance.
            EN速さの指定[] f15 = new EN速さの指定[3];
            f15[0] = EN速さの指定.速さ;
            f15[1] = EN速さの指定.時間;
            f15[2] = EN速さの指定.道のり;
            BrabeZa.Generator量と測定.en_設問対象群_速さ時間道のり = f15;
            EN速さの指定[] f16 = new EN速さの指定[2];
            f16[0] = EN速さの指定.公式10道のり割る時間は速さ;
            f16[1] = EN速さの指定.公式11時間と道のりで速さ;
            BrabeZa.Generator量と測定.en式の順序群_速さ = f16;
            EN速さの指定[] f17 = new EN速さの指定[2];
            f17[0] = EN速さの指定.公式20時間かける速さは道のり;
            f17[1] = EN速さの指定.公式21速さかける時間は道のり;
            BrabeZa.Generator量と測定.en式の順序群_道のり = f17;
            EN速さの指定[] f18 = new EN速さの指定[2];
            f18[0] = EN速さの指定.公式30道のり割る速さは時間;
            f18[1] = EN速さの指定.公式31速さで道のりは時間;
            BrabeZa.Generator量と測定.en式の順序群_時間 = f18;
            // `Concat` is evaluated lazily over the two arrays assigned just above. Enumeration
            // gives the distance formulas and then the time formulas.
            BrabeZa.Generator量と測定.en式の順序群_23 = BrabeZa.Generator量と測定.en式の順序群_道のり.Concat(BrabeZa.Generator量と測定.en式の順序群_時間);
            // Order is distance formulas, then time formulas, then speed formulas, that is formula
            // numbers 20, 21, 30, 31, 10 and 11.
            BrabeZa.Generator量と測定.en式の順序群_123 = BrabeZa.Generator量と測定.en式の順序群_道のり.Concat(BrabeZa.Generator量と測定.en式の順序群_時間).Concat(BrabeZa.Generator量と測定.en式の順序群_速さ);
            EN速さの指定[] f19 = new EN速さの指定[2];
            f19[0] = EN速さの指定.分速mと分速km;
            f19[1] = EN速さの指定.時速mと時速km;
            BrabeZa.Generator量と測定.en距離が異なる = f19;
            EN速さの指定[] f20 = new EN速さの指定[2];
            f20[0] = EN速さの指定.分速mと時速m;
            f20[1] = EN速さの指定.分速kmと時速km;
            BrabeZa.Generator量と測定.en時間が異なる = f20;
            EN速さの指定[] f21 = new EN速さの指定[4];
            f21[0] = EN速さの指定.分速mと分速km;
            f21[1] = EN速さの指定.時速mと時速km;
            f21[2] = EN速さの指定.分速mと時速m;
            f21[3] = EN速さの指定.分速kmと時速km;
            // Combines the two differing-distance pairs and the two differing-time pairs in that
            // order.
            BrabeZa.Generator量と測定.en距離か時間が異なる = f21;
            EN速さの指定[] f22 = new EN速さの指定[2];
            f22[0] = EN速さの指定.秒速mと分速km;
            f22[1] = EN速さの指定.分速mと時速km;
            BrabeZa.Generator量と測定.en距離と時間が異なる = f22;
            EN速さの指定[] f23 = new EN速さの指定[6];
            f23[0] = EN速さの指定.分速mと分速km;
            f23[1] = EN速さの指定.時速mと時速km;
            f23[2] = EN速さの指定.分速mと時速m;
            f23[3] = EN速さの指定.分速kmと時速km;
            f23[4] = EN速さの指定.秒速mと分速km;
            f23[5] = EN速さの指定.分速mと時速km;
            // Holds all six conversion pairs: the four from the either-differs set, then the two
            // where both distance and time differ.
            BrabeZa.Generator量と測定.en換算のまとめ = f23;
            // The allowed numbers of equal parts when a circle is divided into sectors.
            BrabeZa.Generator量と測定.r扇形の分割 = new Collection<int>
            {
                2,
                3,
                4,
                5,
                6,
                8,
                9,
                10,
                12,
                15,
                20
            };
            // Cached once, so this count is 11 for the list above.
            BrabeZa.Generator量と測定.count扇形の分割 = BrabeZa.Generator量と測定.r扇形の分割.Count<int>();
            BrabeZa.Generator量と測定.mEN三角柱の種類群 = new Collection<BrabeZa.Question三角柱.EN三角柱の種類>
            {
                BrabeZa.Question三角柱.EN三角柱の種類.X軸に直行かつ後が欠ける,
                BrabeZa.Question三角柱.EN三角柱の種類.X軸に直行かつ前がかける
            };
        }

        /// <summary>
        /// Yields average-comparison questions. Each attempt picks a random problem template, fills
        /// a table of random values and averages each row. The attempt is kept only if every row
        /// average is different, so the rows can be ranked without ties.
        /// </summary>
        private IEnumerable<Question平均> get量の平均と個数Enumerator()
        {
            // Copies the unit list once. It is not indexed afterwards in this method.
            List<EN単位名> _IE単位の数え方群 = 単位拡張.Get数え方測り方群.ToList<EN単位名>();
            _IE単位の数え方群.Count<EN単位名>();
            EN単位名 _currentEN単位名 = default(EN単位名);
            平均値問題文と指定範囲 _current平均値問題文と指定範囲 = default(平均値問題文と指定範囲);
            int _dataNum = 0;
            int _pounds = 0;
            int _count = 0;
            int _max = 10000;
            while (_count < _max)
            {
                // Each attempt draws a new template, which fixes the number of values per row, the
                // counting unit and the row labels.
                _current平均値問題文と指定範囲 = this.getRandomParamator(this.mRnd平均の比較Table);
                _dataNum = _current平均値問題文と指定範囲.Getデータ数;
                _currentEN単位名 = _current平均値問題文と指定範囲.GetEN単位名;
                // The number of rows is the number of left-side labels, and one row of values is
                // generated per label.
                _pounds = _current平均値問題文と指定範囲.Get表左の項目群.Count<string>();
                // New collections are created on every attempt, so values from a rejected attempt
                // never reach a later question.
                Collection<I単位Decimal[]> _I単位系群_表 = new Collection<I単位Decimal[]>();
                Collection<I単位Decimal> _de単位系群_平均値 = new Collection<I単位Decimal>();
                for (int i = 0; i < _pounds; i++)
                {
                    // Each row holds `_dataNum` random values, each wrapped in the template's
                    // counting unit.
                    _I単位系群_表.Add(((IEnumerable<decimal>)this.getRandom表の平均Value(_current平均値問題文と指定範囲, _dataNum)).Select((decimal x) => (I単位Decimal)new 数え方(x, _currentEN単位名)).ToArray<I単位Decimal>());
                    // The row average is taken over the unwrapped decimal values and stored in the
                    // same unit, so index i of the averages matches row i of the table.
                    _de単位系群_平均値.Add(new 数え方(((IEnumerable<I単位Decimal>)_I単位系群_表[i]).Average((I単位Decimal x) => x.GetValue), _currentEN単位名));
                }
                // With three rows averaging 12, 15 and 12, only two values are distinct, which is
                // fewer than 3, so the attempt is discarded and nothing is yielded.
                if (((IEnumerable<decimal>)_de単位系群_平均値.Select((I単位Decimal x) => x.GetValue)).Distinct<decimal>().Count<decimal>() >= _pounds)
                {
                    // The label lists are copied, so the question holds its own lists rather than
                    // the template's.
                    List<string> _IE表左側項目群 = new List<string>(_current平均値問題文と指定範囲.Get表左の項目群);
                    List<string> _IE表上側項目群 = new List<string>(_current平均値問題文と指定範囲.Get表上の項目群);
                    List<string> _IE問題中の文字群 = _current平均値問題文と指定範囲.Get問題中の文字列.ToList<string>();
                    // The template's function receives the averages and the left labels and
                    // returns a value paired with a string. This is stored with the question data.
                    Tuple<I単位Decimal, string> _t平均値_補助 = _current平均値問題文と指定範囲.GetFunc(_de単位系群_平均値, _IE表左側項目群);
                    // Bundles text, labels, table values, data count, averages and that extra
                    // result with the instance's question conditions.
                    Question平均 _q平均 = new Question平均(new 平均値用データ(_IE問題中の文字群, _IE表左側項目群, _IE表上側項目群, _I単位系群_表, _current平均値問題文と指定範囲.Getデータ数, _de単位系群_平均値, _t平均値_補助), this.mEN量と測定の問題の条件);
                    yield return _q平均;
                }
                int num;
                // Counts every attempt, including rejected ones, so at most 10000 attempts run and
                // fewer questions may come out.
                _count = (num = _count) + 1;
            }
            yield break;
        }
    }
}
