/*
 * Builds random questions on converting and combining lengths and liquid volumes, plus questions
 * comparing two water amounts, for one part of the Generator量と測定 class. Lazy iterators draw
 * numbers from the shared this._random, wrap them in unit objects and yield Question単位,
 * Question水かさ or tuple pairs. get水かさの問題群 and get水かさの単位の問題群 pick a source by mEN量と測定の問題の条件, then
 * append its Distinct results, cut to i作成する問題数, to mListQuestions. The field m演算タイプ is set both
 * eagerly by those two methods and inside some iterators when they start running, so the value a
 * question captures depends on when enumeration begins. The converter iterators stop after 10000
 * draws; the two water-amount iterators loop until the caller stops pulling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    #region class Generator量と測定
    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        #region メソッド

        /// <summary>
        /// Lazy length-conversion source: nothing runs until the first MoveNext, so the ToList
        /// copy, the index draw and any exception for an unhandled conversion all happen during
        /// enumeration rather than at the call. Each case puts one unit object on both sides of the
        /// question. This method never assigns m演算タイプ, so questions carry whatever value the caller
        /// last stored there.
        /// </summary>
        private IEnumerable<Question単位> get長さの換算問題(IEnumerable<EN単位換算> pIE単位換算)
        {
            // The input is copied to a list once per enumeration so it can be indexed by a random
            // position; later changes to the caller's sequence are not seen.
            var _IE長さの単位群 = pIE単位換算.ToList();
            var _typeCount = _IE長さの単位群.Count;

            var _current単位換算 = EN単位換算.None;
            var _milliMeter = new MilliMeter(0m);
            var _count = 0;
            var _max = 10000;

            // The loop is capped at 10000 draws, so a filter that rejects every question cannot
            // hang generation.
            while (_count++ < _max)
            {
                // Random.Next(0, _typeCount) excludes its upper bound, so the index runs from 0 to
                // _typeCount - 1. A conversion listed twice in the input is drawn twice as often,
                // and an empty input makes the indexer throw on the first draw.
                _current単位換算 = _IE長さの単位群[this._random.Next(0, _typeCount)];

                I長さ _i長さ1;
                I長さ _i長さ2;

                // Only the seven conversions below are handled; any other value in the list, such
                // as one handled by the tuple enumerator further down, reaches the default and
                // throws.
                switch (_current単位換算)
                {
                    case EN単位換算.ミリとセンチ:
                        // Five shapes are drawn for the millimetre value. With one argument added,
                        // case 2 gives, for example, 300 + 4 = 304 mm, which mixes hundreds and
                        // ones with no tens.
                        switch (this._random.Next(0, 5))
                        {
                            case 0:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 10, 10)));
                                break;
                            case 1:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 10, 100)));
                                break;
                            case 2:
                                // Random.Next(1, 10) returns 1 to 9, so the added term is never
                                // zero and the value always carries a nonzero extra part on top of
                                // the hundred-step draw.
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 6, 100) + _random.Next(1, 10)));
                                break;
                            case 3:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 6, 100) + Assist.Next(_random, 1, 10, 10)));
                                break;
                            default:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10)));
                                break;
                        }
                        // The same object is used on both sides. Any unit difference between the
                        // question and the answer has to come from Question単位.
                        _i長さ1 = _milliMeter;
                        _i長さ2 = _milliMeter;
                        break;
                    case EN単位換算.ミリとセンチとメートル:
                        // Random.Next(0, 4) picks one of four shapes with equal weight; each
                        // starts from a thousand-step draw and adds a hundred-step term, a
                        // ten-step term or a bare 1 to 9.
                        switch (this._random.Next(0, 4))
                        {
                            case 0:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 10, 1000)));
                                break;
                            case 1:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 10, 100)));
                                break;
                            case 2:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 6, 1000) + Assist.Next(_random, 1, 10, 10)));
                                break;
                            default:
                                _milliMeter = new MilliMeter((decimal)(Assist.Next(_random, 1, 6, 1000) + _random.Next(1, 10)));
                                break;
                        }
                        _i長さ1 = _milliMeter;
                        _i長さ2 = _milliMeter;
                        break;
                    case EN単位換算.センチとメートル:
                        // This local is declared inside this case but lives in the scope of the
                        // whole switch block, which is why the センチとミリ case can assign it without
                        // declaring it again.
                        CentiMeter _centMeter;
                        switch (this._random.Next(0, 4))
                        {
                            case 0:
                                _centMeter = new CentiMeter((decimal)(Assist.Next(_random, 1, 10, 100)));
                                break;
                            case 1:
                                _centMeter = new CentiMeter((decimal)(Assist.Next(_random, 1, 10, 100) + Assist.Next(_random, 1, 10, 10)));
                                break;
                            case 2:
                                _centMeter = new CentiMeter((decimal)(Assist.Next(_random, 1, 10, 100) + _random.Next(1, 10)));
                                break;
                            default:
                                // This gives a centimetre value in steps of 5, assuming that is
                                // what Assist.Next's step argument does.
                                _centMeter = new CentiMeter((decimal)(Assist.Next(_random, 20, 180, 5)));
                                break;
                        }
                        _i長さ1 = _centMeter;
                        _i長さ2 = _centMeter;
                        break;
                    case EN単位換算.メートルとキロ:
                        // The metre value comes from getRndom４桁の数字for換算, the same helper the
                        // liquid converter uses for its リットルとキロリットル case, so both draw the same
                        // kind of number.
                        var _meter = new Meter((decimal)getRndom４桁の数字for換算());
                        _i長さ1 = _meter;
                        _i長さ2 = _meter;
                        break;
                    case EN単位換算.センチとミリ:
                        switch (this._random.Next(0, 2))
                        {
                            case 0:
                                // The fractional overload is used so the value can carry one
                                // decimal place, as in 3.4 cm.
                                _centMeter = new CentiMeter(Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                            default:
                                // Random.Next(1, 6) adds a whole number from 1 to 5 in front of
                                // the one-decimal draw, so this shape always has an integer part
                                // of at least 1.
                                _centMeter = new CentiMeter(_random.Next(1, 6) + Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                        }
                        _i長さ1 = _centMeter;
                        _i長さ2 = _centMeter;
                        break;
                    case EN単位換算.メートルとセンチ:
                        switch (this._random.Next(0, 2))
                        {
                            case 0:
                                // Reuses the _meter local declared in the メートルとキロ case; the same
                                // block scope rule as _centMeter applies.
                                _meter = new Meter(Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                            default:
                                _meter = new Meter(_random.Next(1, 6) + Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                        }
                        _i長さ1 = _meter;
                        _i長さ2 = _meter;
                        break;
                    case EN単位換算.キロとメートル:
                        KiloMeter _kiloMeter;
                        switch (this._random.Next(0, 2))
                        {
                            case 0:
                                _kiloMeter = new KiloMeter(Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                            default:
                                // Same two shapes as the centimetre-to-millimetre case: a
                                // one-decimal value alone, or with a whole part of 1 to 5 added.
                                _kiloMeter = new KiloMeter(_random.Next(1, 6) + Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                        }
                        _i長さ1 = _kiloMeter;
                        _i長さ2 = _kiloMeter;
                        break;
                    default:
                        // Because this runs inside an iterator, the exception surfaces from
                        // MoveNext at the round that drew the unhandled value, possibly after
                        // several questions were already yielded.
                        throw new ArgumentOutOfRangeException("_current単位換算");
                }
                // The coin flip and the swapped true and false flags keep each flag paired with
                // the same operand. m演算タイプ is read at this moment, so a change made by other code
                // between MoveNext calls shows up in the next question.
                yield return this._random.Next(0, 2) == 0
                    ? new Question単位(_i長さ1, _i長さ2, true, false, this.m演算タイプ)
                    : new Question単位(_i長さ2, _i長さ1, false, true, this.m演算タイプ);
            }
        }

        /// <summary>
        /// Lazy source of length pairs for simple conversions. Each round draws a whole number from
        /// 1 to 9, or 1 to 10 for centimetres, and pairs it with the same length cast to the other
        /// unit, so unlike get長さの換算問題 the two sides have different unit types. The caller has to
        /// wrap the tuple into a question itself.
        /// </summary>
        private IEnumerable<Tuple<I長さ, I長さ>> get長さの単純換算Enumerator(IEnumerable<EN単位換算> pIE単位換算)
        {
            var _IE長さの単位群 = pIE単位換算.ToList();
            var _typeCount = _IE長さの単位群.Count;

            var _current単位換算 = EN単位換算.None;
            var _count = 0;
            var _max = 10000;

            while (_count++ < _max)
            {
                // Same uniform index draw as in get長さの換算問題, with the same behaviour on an empty or
                // repeated list.
                _current単位換算 = _IE長さの単位群[this._random.Next(0, _typeCount)];

                I長さ _i長さ1;
                I長さ _i長さ2;

                switch (_current単位換算)
                {
                    case EN単位換算.センチとミリ:
                        // Random.Next(1, 11) makes 10 cm possible here, while the other units stop
                        // at 9.
                        var _centMeter = new CentiMeter((decimal)(this._random.Next(1, 11)));
                        _i長さ1 = _centMeter;
                        // The explicit conversion operator produces the equivalent length in the
                        // other unit.
                        _i長さ2 = (MilliMeter)_centMeter;
                        break;
                    case EN単位換算.メートルとセンチ:
                        var _meter = new Meter((decimal)(this._random.Next(1, 10)));
                        _i長さ1 = _meter;
                        _i長さ2 = (CentiMeter)_meter;
                        break;
                    case EN単位換算.メートルとミリ:
                        // Reuses the _meter local declared in the previous case; it is assigned a
                        // new Meter before it is read.
                        _meter = new Meter((decimal)(this._random.Next(1, 10)));
                        _i長さ1 = _meter;
                        _i長さ2 = (MilliMeter)_meter;
                        break;
                    case EN単位換算.キロとメートル:
                        var _kiloMeter = new KiloMeter((decimal)(this._random.Next(1, 10)));
                        _i長さ1 = _kiloMeter;
                        _i長さ2 = (Meter)_kiloMeter;
                        break;
                    default:
                        // Conversions outside these four, such as ミリとセンチ, throw when drawn, which
                        // ends the enumeration with an exception.
                        throw new ArgumentOutOfRangeException("_current単位換算");
                }
                // The order of the tuple is swapped at random, so either unit can appear as the
                // given value.
                yield return this._random.Next(0, 2) == 0
                    ? new Tuple<I長さ, I長さ>(_i長さ1, _i長さ2)
                    : new Tuple<I長さ, I長さ>(_i長さ2, _i長さ1);
            }
        }

        /// <summary>
        /// Eager entry point for the water-amount comparison questions. It sets the operation type,
        /// chooses the source by the current condition, and appends up to i作成する問題数 distinct
        /// questions to mListQuestions.
        /// </summary>
        private void get水かさの問題群()
        {
            IEnumerable<Question水かさ> _iQ水かさ = null;

            // The operation type is set before the enumerator is built, so every question captures
            // 水かさの問題.
            this.m演算タイプ = EN演算タイプ.EN水かさの問題;

            switch (this.mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                case EN量と測定の問題の条件.基本N242N水かさNあわせて:
                case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位:
                case EN量と測定の問題の条件.基本N244N水かさNあわせて:
                case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ:
                case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり:
                case EN量と測定の問題の条件.基本N247N水かさの計算Nちがい:
                case EN量と測定の問題の条件.まとめN248N水のかさのまとめ:
                    // Every listed condition uses the same enumerator and differs only by the
                    // value passed in.
                    _iQ水かさ = this.水かさの計測(this.mEN量と測定の問題の条件);
                    break;
                default:
                    // Any other condition throws before anything is added, but m演算タイプ has already
                    // been changed by the assignment above.
                    throw new NotImplementedException("get水かさの問題群()");
            }

            // The count is read once here; changing i作成する問題数 afterwards has no effect on this
            // call.
            var _i作成する問題数 = this.i作成する問題数;

            // Distinct is applied before Take, so duplicates are dropped before counting.
            this.mListQuestions.AddRange(_iQ水かさ.Distinct().Take(_i作成する問題数));
        }

        /// <summary>
        /// Endless generator of water-amount comparisons. Each round draws an operator, draws two
        /// values with step 10, orders them, and yields a Question水かさ only when Is水かさの表示が可能か
        /// accepts the pair; the last argument is true in all three branches. The condition
        /// parameter only changes behaviour for その他N0 in the 以下 and ちがい branches.
        /// </summary>
        private IEnumerable<Question水かさ> get水かさの問題Enumerator(EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            while (true)
            {
                // Both values are reset each round, so nothing from a rejected or yielded pair
                // carries into the next draw.
                var _d水かさ1 = 0;
                var _d水かさ2 = 0;

                // This draws every enum value from 以下 to 以上 inclusive. The switch only handles 以上,
                // 以下 and ちがい, so any other value in that range throws.
                switch ((EN比較演算子)this._random.Next((int)EN比較演算子.以下, (int)EN比較演算子.以上 + 1))
                {
                    case EN比較演算子.以上:
                        // The two branches are identical, so the condition value makes no
                        // difference for this operator.
                        if (pEN量と測定の問題の条件 == EN量と測定の問題の条件.その他N0)
                        {
                            _d水かさ2 = Assist.Next(this._random, 1, 11, 10);
                            // The upper bound of the second draw depends on the first: it is the
                            // first value minus 10. The first amount therefore limits the range
                            // the second one can come from.
                            _d水かさ1 = Assist.Next(this._random, 1, _d水かさ2 - 10, 10);
                        }
                        else
                        {
                            _d水かさ2 = Assist.Next(this._random, 1, 11, 10);
                            _d水かさ1 = Assist.Next(this._random, 1, _d水かさ2 - 10, 10);
                        }

                        // The smaller volume always goes first, whatever order the two draws came
                        // in.
                        var _decimal水かさ1以上 = Math.Min(_d水かさ2, _d水かさ1);
                        var _decimal水かさ2以上 = Math.Max(_d水かさ2, _d水かさ1);

                        // Because of the continue, a rejected pair is thrown away without
                        // yielding. This enumerator never ends by itself, so the caller has to
                        // bound it with Take.
                        if (!Generator量と測定.Is水かさの表示が可能か(_decimal水かさ1以上, _decimal水かさ2以上, "以上"))
                            continue;

                        var _Question_水かさ1 = new Question水かさ(_decimal水かさ1以上, _decimal水かさ2以上, "以上"
                            , true
                            );
                        // After the yield, break only leaves the switch; the next MoveNext starts
                        // a new round of the while loop with a fresh operator.
                        yield return _Question_水かさ1;
                        break;
                    case EN比較演算子.以下:
                        if (pEN量と測定の問題の条件 == EN量と測定の問題の条件.その他N0)
                        {
                            _d水かさ2 = Assist.Next(this._random, 1, 11, 10);
                            _d水かさ1 = Assist.Next(this._random, 1, _d水かさ2 - 10, 10);
                            // Only the その他N0 condition bumps the second value by 10 when the two
                            // are equal, so that they differ.
                            if (_d水かさ1 == _d水かさ2)
                                _d水かさ2 += 10;
                        }
                        else
                        {
                            _d水かさ2 = Assist.Next(this._random, 1, 11, 10);
                            _d水かさ1 = Assist.Next(this._random, 1, _d水かさ2 - 10, 10);
                        }

                        // Same ordering as the 以上 branch: the smaller amount is passed first.
                        var _decimal水かさ1以下 = Math.Min(_d水かさ2, _d水かさ1);
                        var _decimal水かさ2以下 = Math.Max(_d水かさ2, _d水かさ1);

                        if (!Generator量と測定.Is水かさの表示が可能か(_decimal水かさ1以下, _decimal水かさ2以下, "以下"))
                            continue;

                        var _Question_水かさ2 = new Question水かさ(_decimal水かさ1以下, _decimal水かさ2以下, "以下"
                            , true
                            );
                        yield return _Question_水かさ2;
                        break;
                    case EN比較演算子.ちがい:
                        if (pEN量と測定の問題の条件 == EN量と測定の問題の条件.その他N0)
                        {
                            _d水かさ2 = Assist.Next(this._random, 1, 11, 10);
                            // Only the その他N0 condition goes through the decimal overload and
                            // truncates with the int cast.
                            _d水かさ1 = (int)Assist.Next(this._random, 1, _d水かさ2 - 10, 10, 0.5m);
                        }
                        else
                        {
                            _d水かさ2 = Assist.Next(this._random, 1, 11, 10);
                            _d水かさ1 = Assist.Next(this._random, 1, _d水かさ2 - 10, 10);
                        }

                        // ちがい passes the larger amount first, the reverse of 以上 and 以下, which is
                        // the order the strict check in Is水かさの表示が可能か expects.
                        var _decimal水かさ1ちがい = Math.Max(_d水かさ2, _d水かさ1);
                        var _decimal水かさ2ちがい = Math.Min(_d水かさ2, _d水かさ1);

                        if (!Generator量と測定.Is水かさの表示が可能か(_decimal水かさ1ちがい, _decimal水かさ2ちがい, "ちがい"))
                            continue;

                        var _Question_水かさ3 = new Question水かさ(_decimal水かさ1ちがい, _decimal水かさ2ちがい, "ちがい"
                            , true
                            );
                        yield return _Question_水かさ3;
                        break;
                    default:
                        throw new NotImplementedException("get問題4_計測_水かさDeciLiters_MilliLiters()");
                }
            }
        }

        /// <summary>
        /// Static check shared by all three operators. It runs the zero test, then the ten-count
        /// limit, and only for ちがい the ordering test; 以上 and 以下 pass once the first two checks
        /// pass.
        /// </summary>
        private static bool Is水かさの表示が可能か(int p水かさ1, int p水かさ2, string p等号)
        {
            // A zero volume is never shown. A zero can come from the Assist.Next draws, so the
            // caller loops and draws again.
            if (p水かさ1 == 0 || p水かさ2 == 0)
                return false;

            // Rejects a pair whose whole tens plus one for each partial ten exceed 10. For
            // example, 45 and 38 give 4 + 3 + 1 + 1 = 9 and pass, while 95 and 18 give 9 + 1 + 1 +
            // 1 = 12 and fail.
            if (p水かさ1 / 10 + p水かさ2 / 10 + (p水かさ1 % 10 > 0 ? 1 : 0) + (p水かさ2 % 10 > 0 ? 1 : 0) > 10)
                return false;

            // The difference form only passes when the first value is strictly greater than the
            // second.
            if ("ちがい" == p等号)
            {
                // Every caller passes the larger amount first, so only an equal pair returns
                // false here.
                if (p水かさ1 <= p水かさ2)
                    return false;
            }
            // Reached only when both amounts are nonzero, the ten-count sum is at most 10, and for
            // ちがい the first is larger. For example 30 and 20 with ちがい give 3 + 2 + 0 + 0 = 5, and
            // 30 > 20, so the pair is accepted.
            return true;
        }

        /// <summary>
        /// Eager entry point for volume conversion and calculation questions. For the conversion
        /// conditions m演算タイプ is not set here; the converter iterators set it to 単位の換算 themselves
        /// once enumeration starts. For the Select wrappers this is early enough, because Select
        /// calls MoveNext, which runs that assignment, before the lambda reads this.m演算タイプ.
        /// </summary>
        private void get水かさの単位の問題群()
        {
            IEnumerable<Question単位> _iQ単位 = null;

            switch (this.mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N251N水かさの換算NLとdL:
                    // The simple converters yield tuples, so each pair is wrapped in a Question単位
                    // without the question and answer flags.
                    _iQ単位 = this.get液量の単純換算Enumerator(new[] { EN単位換算.リットルとデシリットル }).Select(m => new Question単位(m.Item1, m.Item2, this.m演算タイプ));
                    break;
                case EN量と測定の問題の条件.練習N252N水かさの換算NLとmL:
                    _iQ単位 = this.get液量の単純換算Enumerator(new[] { EN単位換算.リットルとミリリットル }).Select(m => new Question単位(m.Item1, m.Item2, this.m演算タイプ));
                    break;
                case EN量と測定の問題の条件.練習N253N水かさの換算NdLとmL:
                    _iQ単位 = this.get液量の単純換算Enumerator(new[] { EN単位換算.デシリットルとミリリットル }).Select(m => new Question単位(m.Item1, m.Item2 , this.m演算タイプ));
                    break;
                case EN量と測定の問題の条件.基本N254N水かさの換算NLとdLとmL:
                    // Mixing three conversions in one list means each round picks one of them with
                    // equal weight.
                    _iQ単位 = this.get液量の単純換算Enumerator(new[] { 
                                                                EN単位換算.リットルとデシリットル
                                                               ,EN単位換算.リットルとミリリットル
                                                               ,EN単位換算.デシリットルとミリリットル
                                                }).Select(m => new Question単位(m.Item1, m.Item2, this.m演算タイプ));
                    break;
                case EN量と測定の問題の条件.徹底N255N水かさの換算NLとdLの併用:
                    // 徹底N255 uses the single dL-to-L conversion, where Question単位 receives the
                    // same DeciLiters instance on both sides.
                    _iQ単位 = this.get液量の換算問題Enumerator(new[] { 
                                                                EN単位換算.デシリットルとリットル
                                                });
                    break;
                case EN量と測定の問題の条件.まとめN256N水かさの換算のまとめ:
                    // The three conversions are mixed, so roughly a third of the draws use each.
                    _iQ単位 = this.get液量の換算問題Enumerator(new[] { 
                                                                EN単位換算.デシリットルとリットル
                                                               ,EN単位換算.ミリリットルとリットル
                                                               ,EN単位換算.ミリリットルとデシリットルとリットル
                                                });
                    break;
                case EN量と測定の問題の条件._321_かさの単位換算リットル:
                    // This condition uses only the mixed mL, dL and L case, the one case that
                    // pairs a DeciLiters with its MilliLiters cast.
                    _iQ単位 = this.get液量の換算問題Enumerator(new[] { 
                                                                EN単位換算.ミリリットルとデシリットルとリットル
                                                });
                    break;
                case EN量と測定の問題の条件._322_かさの単位換算デシリットル:
                    _iQ単位 = this.get液量の換算問題Enumerator(new[] { 
                                                                EN単位換算.リットルとミリリットル
                                                });
                    break;
                case EN量と測定の問題の条件.練習N323N水かさの換算NLとkL:
                    _iQ単位 = this.get液量の単純換算Enumerator(new[] { EN単位換算.キロリットルとリットル }).Select(m => new Question単位(m.Item1, m.Item2, this.m演算タイプ));
                    break;
                case EN量と測定の問題の条件.基本N324N水かさの換算NkLとLの併用:
                    _iQ単位 = this.get液量の換算問題Enumerator(new[] { 
                                                                EN単位換算.リットルとキロリットル
                                                });
                    break;
                case EN量と測定の問題の条件._325_かさの単位換算キロリットル:
                    _iQ単位 = this.get液量の換算問題Enumerator(new[] { 
                                                                EN単位換算.キロリットルとリットル
                                                });
                    break;
                case EN量と測定の問題の条件.まとめN306N水かさの換算のまとめ:
                    // Four conversions are mixed here, including the one whose value comes from
                    // getRndom４桁の数字for換算.
                    _iQ単位 = this.get液量の換算問題Enumerator(new[] { 
                                                                 EN単位換算.ミリリットルとデシリットルとリットル
                                                                ,EN単位換算.リットルとミリリットル
                                                                ,EN単位換算.リットルとキロリットル
                                                                ,EN単位換算.キロリットルとリットル
                                                });
                    break;
                case EN量と測定の問題の条件.基本N257N水かさの計算NLとdLのたし算ひき算:
                case EN量と測定の問題の条件.基本N258N水かさの計算NLとdLのくり上がり:
                case EN量と測定の問題の条件.基本N259N水かさの計算NLとdLのくり下がり:
                case EN量と測定の問題の条件.基本N260N水かさの計算NdL:
                case EN量と測定の問題の条件.基本N261N水かさの計算NLとdL:
                case EN量と測定の問題の条件.基本N262N水かさの計算NLとmLのたし算ひき算:
                case EN量と測定の問題の条件.基本N263N水かさの計算NLとmLのくり上がり:
                case EN量と測定の問題の条件.基本N264N水かさの計算NLとmLのくり下がり:
                case EN量と測定の問題の条件.基本N265N水かさの計算NLとmL:
                case EN量と測定の問題の条件.まとめN266N水かさの計算のまとめNLとdLとmL:
                    // The operation type is switched to 単位の計算 here, before the enumerator is
                    // created. The converters below set 単位の換算 themselves when they are enumerated.
                    this.m演算タイプ = EN演算タイプ.EN単位の計算;
                    // The sequence comes from GenerateQuestion, which is built after m演算タイプ is
                    // set, so it sees 単位の計算 from the start.
                    _iQ単位 = this.GenerateQuestion();
                    break;
                case EN量と測定の問題の条件.基本N331N水かさの計算NLとmLのたし算ひき算:
                case EN量と測定の問題の条件.基本N332N水かさの計算N50mLのくり上がり:
                case EN量と測定の問題の条件.基本N333N水かさの計算N50mLのくり下がり:
                case EN量と測定の問題の条件.基本N334N水かさの計算NmLの穴埋め:
                case EN量と測定の問題の条件.基本N335N水かさの計算NLとmL:
                case EN量と測定の問題の条件.徹底N336N水かさの計算NdLとmL:
                case EN量と測定の問題の条件.基本N337N水かさの計算NkLとL:
                case EN量と測定の問題の条件.基本N338N水かさの計算NkLとmL:
                case EN量と測定の問題の条件.基本N339N水かさの計算NkL_小数:
                    this.m演算タイプ = EN演算タイプ.EN単位の計算;
                    // Same handling as the 257 to 266 group: the operation type is set first, then
                    // the source is taken from GenerateQuestion.
                    _iQ単位 = this.GenerateQuestion();
                    break;
                // These conditions leave _iQ単位 null, so the Take or Where calls below throw for
                // them. Any condition outside the switch does the same.
                case EN量と測定の問題の条件.科学N327N62x:
                    break;
                case EN量と測定の問題の条件.科学N328N6x:
                    break;
                case EN量と測定の問題の条件.科学N329N62_mlxLとkL:
                    break;
                case EN量と測定の問題の条件.科学N330N62x:
                    break;
            }

            // The count is copied once; the Take below uses this copy.
            var _i作成する問題数 = this.i作成する問題数;

            // When selection is on, the filter runs before Take, so rejected questions do not
            // count toward the total. Distinct also runs before Take, so duplicates do not count
            // either.
            if (this.mQuestionSelector.CancSelect)
                this.mListQuestions.AddRange(_iQ単位.Where(_q => this.mQuestionSelector.filteringQuestion(_q)).Distinct().Take(_i作成する問題数));
            else
                this.mListQuestions.AddRange(_iQ単位.Distinct().Take(_i作成する問題数));
        }

        /// <summary>
        /// Endless generator of combined-volume questions. The condition is fixed for the whole
        /// enumeration, so every question in one sequence has the same shape; each round calls a
        /// set液量 helper for two decimals, wraps them in unit objects, combines them with the unit
        /// types' + or - operators and yields one Question単位. A condition not listed throws on the
        /// first MoveNext.
        /// </summary>
        private IEnumerable<Question単位> get水かさの合成の問題Enumerator(EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            while (true)
            {
                // The zero starting values are overwritten by the out parameters of whichever
                // set液量 helper the case calls.
                var _d水かさ1 = 0m;
                var _d水かさ2 = 0m;
                // Each condition picks its own random-pair helper. The region label does not match
                // the cases below it.
                switch (pEN量と測定の問題の条件)
                {
                    #region 合成リットル
                    case EN量と測定の問題の条件.基本N257N水かさの計算NLとdLのたし算ひき算:
                        // The two drawn values become a MilliLiters and a DeciLiters whose sum is
                        // the first argument; the second argument is a Liters built with no value.
                        this.set液量mLとdL(out _d水かさ1, out _d水かさ2);
                        var _milliLiters_かす1_L_dL = new MilliLiters(_d水かさ1);
                        var _deciLiters_かす2_L_dL = new DeciLiters(_d水かさ2);
                        yield return new Question単位(_milliLiters_かす1_L_dL + _deciLiters_かす2_L_dL, new Liters(), this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N258N水かさの計算NLとdLのくり上がり:
                        // Same sum pattern as the case above, but with KiloLiters and Liters drawn
                        // from the nine shapes of set液量kLとL.
                        this.set液量kLとL(out _d水かさ1, out _d水かさ2);
                        var _milliLiters_かす1_L_ml = new KiloLiters(_d水かさ1);
                        var _deciLiters_かす2_L_ml = new Liters(_d水かさ2);
                        yield return new Question単位(_milliLiters_かす1_L_ml + _deciLiters_かす2_L_ml, new Liters(), this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N259N水かさの計算NLとdLのくり下がり:
                        // Same helper as the 257 case, but here the first value becomes DeciLiters
                        // and the second MilliLiters, the reverse of 257.
                        this.set液量mLとdL(out _d水かさ1, out _d水かさ2);
                        var _deciLiters_かす1_dL_ml = new DeciLiters(_d水かさ1);
                        var _milliLiters_かす2_dL_ml = new MilliLiters(_d水かさ2);
                        yield return new Question単位(_deciLiters_かす1_dL_ml + _milliLiters_かす2_dL_ml, new Liters(), this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N260N水かさの計算NdL:
                        this.set液量deciLとdLとMillilters(out _d水かさ1, out _d水かさ2);
                        // The local is named m; it holds the first drawn value as MilliLiters and
                        // is used in both operand choices below.
                        var m = new MilliLiters(_d水かさ1);
                        var _deciLiters_かす2_L_dL_ml = new DeciLiters(_d水かさ2);
                        // The two coin flips are independent, so the same MilliLiters instance can
                        // appear as both operands.
                        yield return new Question単位(_random.Next(0, 2) == 0 ? m : m + _deciLiters_かす2_L_dL_ml
                            , _random.Next(0, 2) == 0 ? _deciLiters_かす2_L_dL_ml : m
                            , this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N261N水かさの計算NLとdL:
                        this.set液量mLとdL(out _d水かさ1, out _d水かさ2);
                        // The first value passed is the sum and the second is one of the addends.
                        // For example, 300 and 200 give 500 and 300, so the answer is the
                        // difference, 200 mL.
                        yield return new Question単位(new MilliLiters(_d水かさ1 + _d水かさ2), new MilliLiters(_d水かさ1), EN量と測定の問題の条件.基本N261N水かさの計算NLとdL, this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N262N水かさの計算NLとmLのたし算ひき算:
                        this.set液量kLとL(out _d水かさ1, out _d水かさ2);
                        // Same sum-and-addend pattern as the 261 case but in KiloLiters: values a
                        // and b give a + b and a, leaving b as the answer.
                        yield return new Question単位(new KiloLiters(_d水かさ1 + _d水かさ2), new KiloLiters(_d水かさ1), EN量と測定の問題の条件.基本N262N水かさの計算NLとmLのたし算ひき算, this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N263N水かさの計算NLとmLのくり上がり:
                        this.set液量mLとdL(out _d水かさ1, out _d水かさ2);
                        yield return new Question単位(new DeciLiters(_d水かさ1 + _d水かさ2), new DeciLiters(_d水かさ1), EN量と測定の問題の条件.基本N263N水かさの計算NLとmLのくり上がり, this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N264N水かさの計算NLとmLのくり下がり:
                        // The set液量deciLとdLとMillilters helper fills the first value with a whole
                        // dL count and the second with an mL amount.
                        this.set液量deciLとdLとMillilters(out _d水かさ1, out _d水かさ2);
                        var _deciLiters_かす5_L_dL_ml = new DeciLiters(_d水かさ1);
                        var _milliLiters_かす6_L_dL_ml = new MilliLiters(_d水かさ2);
                        // The first operand is the DeciLiters amount in both outcomes; the coin
                        // flip picks either the mL amount or the difference built with the unit
                        // types' - operator as the second.
                        yield return new Question単位(_deciLiters_かす5_L_dL_ml
                            , _random.Next(0, 2) == 0 ? _milliLiters_かす6_L_dL_ml : _deciLiters_かす5_L_dL_ml - _milliLiters_かす6_L_dL_ml
                            , EN量と測定の問題の条件.基本N264N水かさの計算NLとmLのくり下がり
                            , this.m演算タイプ
                            );
                        break;
                    #endregion
                    case EN量と測定の問題の条件.基本N335N水かさの計算NLとmL:
                        this.set液量dLとmL(out _d水かさ1, out _d水かさ2);
                        // These locals were declared in the 259 case; a switch block shares one
                        // scope, so this case assigns them fresh instead of declaring new ones.
                        _deciLiters_かす1_dL_ml = new DeciLiters(_d水かさ1);
                        _milliLiters_かす2_dL_ml = new MilliLiters(_d水かさ2);
                        // The same four combinations as in the 260 case arise from the two
                        // independent coin flips, including the one that passes the plain
                        // DeciLiters as both operands.
                        yield return new Question単位(_random.Next(0, 2) == 0 ? _deciLiters_かす1_dL_ml : _deciLiters_かす1_dL_ml + _milliLiters_かす2_dL_ml
                            , _random.Next(0, 2) == 0 ? _milliLiters_かす2_dL_ml : _deciLiters_かす1_dL_ml
                            , this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.徹底N336N水かさの計算NdLとmL:
                        this.set液量LとmL(out _d水かさ1, out _d水かさ2);
                        var _liters_かす1_L_ml = new Liters(_d水かさ1);
                        var _milliLiters_かす2_L_ml = new MilliLiters(_d水かさ2);
                        // Same coin-flip layout as the case above, now with Liters and MilliLiters
                        // from set液量LとmL.
                        yield return new Question単位(_random.Next(0, 2) == 0 ? _liters_かす1_L_ml : _liters_かす1_L_ml + _milliLiters_かす2_L_ml
                            , _random.Next(0, 2) == 0 ? _milliLiters_かす2_L_ml : _liters_かす1_L_ml
                            , this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N337N水かさの計算NkLとL:
                        this.set液量kLとL(out _d水かさ1, out _d水かさ2);
                        var _kiloLiters_かす1_L_ml = new KiloLiters(_d水かさ1);
                        var _liters_かす2_L_ml = new Liters(_d水かさ2);
                        yield return new Question単位(_random.Next(0, 2) == 0 ? _kiloLiters_かす1_L_ml : _kiloLiters_かす1_L_ml + _liters_かす2_L_ml
                            , _random.Next(0, 2) == 0 ? _liters_かす2_L_ml : _kiloLiters_かす1_L_ml
                            , this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N338N水かさの計算NkLとmL:
                        // Both values come from set液量LとdL, each a whole number from 1 to 9 drawn
                        // independently, so they can be equal.
                        this.set液量LとdL(out _d水かさ1, out _d水かさ2);
                        var _liters_dL_ml = new Liters(_d水かさ1);
                        var _deciLiters_かす2_dL_ml = new DeciLiters(_d水かさ2);
                        yield return new Question単位(_random.Next(0, 2) == 0 ? _liters_dL_ml : _liters_dL_ml + _deciLiters_かす2_dL_ml
                            , _random.Next(0, 2) == 0 ? _deciLiters_かす2_dL_ml : _liters_dL_ml
                            , this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N339N水かさの計算NkL_小数:
                        this.set液量mLとdL(out _d水かさ1, out _d水かさ2);
                        var _Milliters_ml = new MilliLiters(_d水かさ1);
                        var _Deciliters_dL = new DeciLiters(_d水かさ2);
                        // Here the sum is written DeciLiters plus MilliLiters, and the first
                        // operand choice is between the DeciLiters alone and that sum.
                        yield return new Question単位(_random.Next(0, 2) == 0 ? _Deciliters_dL : _Deciliters_dL + _Milliters_ml
                            , _random.Next(0, 2) == 0 ? _Milliters_ml : _Deciliters_dL
                            , this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N331N水かさの計算NLとmLのたし算ひき算:
                        this.set液量mLとdL(out _d水かさ1, out _d水かさ2);
                        // The 331, 332 and 333 cases share the sum-and-addend pattern in
                        // MilliLiters and differ only in the helper that draws the two values.
                        yield return new Question単位(new MilliLiters(_d水かさ1 + _d水かさ2), new MilliLiters(_d水かさ1), EN量と測定の問題の条件.基本N331N水かさの計算NLとmLのたし算ひき算, this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N332N水かさの計算N50mLのくり上がり:
                        this.set液量LとmL(out _d水かさ1, out _d水かさ2);
                        yield return new Question単位(new MilliLiters(_d水かさ1 + _d水かさ2), new MilliLiters(_d水かさ1), EN量と測定の問題の条件.基本N332N水かさの計算N50mLのくり上がり, this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N333N水かさの計算N50mLのくり下がり:
                        this.set液量dLとmL(out _d水かさ1, out _d水かさ2);
                        yield return new Question単位(new MilliLiters(_d水かさ1 + _d水かさ2), new MilliLiters(_d水かさ1), EN量と測定の問題の条件.基本N333N水かさの計算N50mLのくり下がり, this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.基本N265N水かさの計算NLとmL:
                        this.set液量kLとL(out _d水かさ1, out _d水かさ2);
                        yield return new Question単位(new KiloLiters(_d水かさ1 + _d水かさ2), new KiloLiters(_d水かさ1), EN量と測定の問題の条件.基本N265N水かさの計算NLとmL, this.m演算タイプ);
                        break;
                    case EN量と測定の問題の条件.まとめN266N水かさの計算のまとめNLとdLとmL:
                        this.set液量kLとL(out _d水かさ1, out _d水かさ2);
                        // Uses the same helper and KiloLiters pattern as the 265 case; only the
                        // condition passed to Question単位 differs.
                        yield return new Question単位(new KiloLiters(_d水かさ1 + _d水かさ2), new KiloLiters(_d水かさ1), EN量と測定の問題の条件.まとめN266N水かさの計算のまとめNLとdLとmL, this.m演算タイプ);
                        break;
                    default:
                        // Reached for conditions outside the list, such as the 科学 ones, when this
                        // iterator is given them.
                        throw new NotImplementedException("get液量の四則計算と換算()");
                }
            }
        }

        /// <summary>
        /// mL で数えた二つの量。百の位 (dL) だけのものと、十の位 (10 mL) がつくものが出る。
        /// </summary>
        private void set液量mLとdL(out decimal _d液量1, out decimal _d液量2)
        {
            // Random.Next(0, 3) picks 0, 1 or 2 with equal weight; only case 1 adds a second term,
            // and only to the first value.
            switch (this._random.Next(0, 3))
            {
                case 0:
                    _d液量1 = Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 100);
                    break;
                case 1:
                    _d液量1 = Assist.Next(this._random, 1, 10, 100) + Assist.Next(this._random, 1, 10, 10);
                    _d液量2 = Assist.Next(this._random, 1, 10, 100);
                    break;
                default:
                    _d液量1 = Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 10);
                    break;
            }
        }

        /// <summary>
        /// 一つ目は dL (11 から 49)、二つ目は 1 dL に満たない mL (10 から 90)。
        /// </summary>
        private void set液量deciLとdLとMillilters(out decimal _d液量1, out decimal _d液量2)
        {
            // Random.Next(1, 10) adds 1 to 9, so the ones part of the first value is never zero.
            _d液量1 = Assist.Next(this._random, 1, 5, 10) + this._random.Next(1, 10);
            _d液量2 = Assist.Next(this._random, 1, 10, 10);
        }

        /// <summary>
        /// 一つ目は dL (1 から 9)、二つ目は mL (10 から 90、または 100 から 900)。
        /// </summary>
        private void set液量dLとmL(out decimal _d液量1, out decimal _d液量2)
        {
            // Random.Next(1, 10) returns 1 to 9; the coin flip below chooses between the step-10
            // and step-100 draw for the second value.
            _d液量1 = this._random.Next(1, 10);
            _d液量2 = this._random.Next(0, 2) == 0
                ? Assist.Next(this._random, 1, 10, 10)
                : Assist.Next(this._random, 1, 10, 100);
        }

        /// <summary>
        /// 一つ目は L (1 から 9)、二つ目は 1 L に満たない mL (100 から 900、または 10 から 90)。
        /// </summary>
        private void set液量LとmL(out decimal _d液量1, out decimal _d液量2)
        {
            _d液量1 = this._random.Next(1, 10);
            // Both branches start from a hundred-step draw; the second branch adds a ten-step term
            // on top.
            _d液量2 = this._random.Next(0, 2) == 0
                ? Assist.Next(this._random, 1, 10, 100)
                : Assist.Next(this._random, 1, 10, 100) + Assist.Next(this._random, 1, 10, 10);
        }

        /// <summary>
        /// 一つ目は L (1 から 9)、二つ目は dL (1 から 9)。
        /// </summary>
        private void set液量LとdL(out decimal _d液量1, out decimal _d液量2)
        {
            _d液量1 = this._random.Next(1, 10);
            // The two draws are independent, so equal values such as 4 and 4 can occur.
            _d液量2 = this._random.Next(1, 10);
        }

        /// <summary>
        /// Fills two amounts for the kL and L calculations; each case sets the first value and then
        /// the second, so the draws consume this._random in that order.
        /// </summary>
        private void set液量kLとL(out decimal _d液量1, out decimal _d液量2)
        {
            // Nine shapes are drawn for the pair. Case 3 uses an upper bound of 11, so it can
            // produce larger thousands than the other cases.
            switch (this._random.Next(0, 9))
            {
                case 0:
                    _d液量1 = Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 100);
                    break;
                case 1:
                    _d液量1 = Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 1000) + Assist.Next(this._random, 1, 10, 100);
                    break;
                case 2:
                    // This draw also uses an upper bound of 9 rather than 10, unlike the matching
                    // draw in case 6.
                    _d液量1 = Assist.Next(this._random, 1, 9, 1000) + Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 100);
                    break;
                case 3:
                    // The only case where both values come from a single thousand-step draw with
                    // no smaller term added.
                    _d液量1 = Assist.Next(this._random, 1, 11, 1000);
                    _d液量2 = Assist.Next(this._random, 1, 11, 1000);
                    break;
                case 4:
                    _d液量1 = Assist.Next(this._random, 1, 10, 1000);
                    _d液量2 = Assist.Next(this._random, 1, 10, 100);
                    break;
                case 5:
                    _d液量1 = Assist.Next(this._random, 1, 10, 1000);
                    _d液量2 = Assist.Next(this._random, 1, 10, 1000) + Assist.Next(this._random, 1, 10, 100);
                    break;
                case 6:
                    _d液量1 = Assist.Next(this._random, 1, 10, 1000) + Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 100);
                    break;
                case 7:
                    _d液量1 = Assist.Next(this._random, 1, 10, 1000) + Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 1000);
                    break;
                default:
                    _d液量1 = Assist.Next(this._random, 1, 10, 1000) + Assist.Next(this._random, 1, 10, 100);
                    _d液量2 = Assist.Next(this._random, 1, 10, 1000) + Assist.Next(this._random, 1, 10, 100);
                    break;
            }
        }

        /// <summary>
        /// Lazy volume-conversion source that yields Question単位 with question and answer flags.
        /// Every case except the mixed mL, dL and L one passes one unit object to both sides.
        /// Unhandled conversions throw during enumeration, and the loop ends after 10000 draws.
        /// </summary>
        private IEnumerable<Question単位> get液量の換算問題Enumerator(IEnumerable<EN単位換算> pIE単位換算)
        {
            // This is set when enumeration starts, not when the method is called. Because
            // iterators run lazily, the assignment only happens once the caller begins pulling
            // questions.
            this.m演算タイプ = EN演算タイプ.EN単位の換算;

            var _IE液量の単位群 = pIE単位換算.ToList();
            var _typeCount = _IE液量の単位群.Count;

            var _current単位換算 = EN単位換算.None;
            var _count = 0;
            var _max = 10000;

            // The loop is capped at 10000 draws, so a filter that rejects everything ends the
            // sequence instead of spinning forever.
            while (_count++ < _max)
            {
                // Each draw picks one of the requested conversions uniformly. An empty list makes
                // Random.Next(0, 0) return 0 and the indexer throw.
                _current単位換算 = _IE液量の単位群[this._random.Next(0, _typeCount)];

                I体積 _i液量1;
                I体積 _i液量2;

                switch (_current単位換算)
                {
                    case EN単位換算.ミリリットルとデシリットルとリットル:
                        // The decilitre count is 11 to 49 and never a multiple of ten. For
                        // example, 3 * 10 + 7 gives 37.
                        var _deciLiters = new DeciLiters((decimal)(this._random.Next(1, 5) * 10 + _random.Next(1, 10)));
                        _i液量1 = _deciLiters;
                        // Only this case gives a second value in a different unit type, through
                        // the explicit cast. The other cases pass the same instance twice, and
                        // Question単位 is left to handle the pairing.
                        _i液量2 = (MilliLiters)_deciLiters;
                        break;
                    case EN単位換算.ミリリットルとリットル:
                        MilliLiters _milliLiters;
                        // Random.Next(0, 3) picks one of three shapes: a thousand-step draw plus a
                        // hundred-step term, a ten-step term, or a bare 1 to 9.
                        switch (_random.Next(0, 3))
                        {
                            case 0:
                                _milliLiters = new MilliLiters((decimal)(Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 10, 100)));
                                break;
                            case 1:
                                _milliLiters = new MilliLiters((decimal)(Assist.Next(_random, 1, 6, 1000) + Assist.Next(_random, 1, 10, 10)));
                                break;
                            default:
                                _milliLiters = new MilliLiters((decimal)(Assist.Next(_random, 1, 6, 1000) + _random.Next(1, 10)));
                                break;
                        }
                        _i液量1 = _milliLiters;
                        _i液量2 = _milliLiters;
                        break;
                    case EN単位換算.デシリットルとリットル:
                        // A ten-step draw plus a bare 1 to 9 from Random.Next(1, 10), so the added
                        // part is never zero.
                        _deciLiters = new DeciLiters((decimal)(Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10)));
                        _i液量1 = _deciLiters;
                        _i液量2 = _deciLiters;
                        break;
                    case EN単位換算.リットルとキロリットル:
                        // Drawn by the same getRndom４桁の数字for換算 helper the length converter uses
                        // for metres to kilometres.
                        var _liters = new Liters((decimal)getRndom４桁の数字for換算());
                        _i液量1 = _liters;
                        _i液量2 = _liters;
                        break;
                    case EN単位換算.リットルとミリリットル:
                        switch (this._random.Next(0, 2))
                        {
                            case 0:
                                // The fractional overload, as in the length converter, lets the
                                // litre value carry one decimal place.
                                _liters = new Liters(Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                            default:
                                _liters = new Liters(_random.Next(1, 6) + Assist.Next(_random, 1, 10, 1, 0.1m));
                                break;
                        }
                        _i液量1 = _liters;
                        _i液量2 = _liters;
                        break;
                    case EN単位換算.キロリットルとリットル:
                        // Both inner branches assign both locals, which keeps them definitely
                        // assigned when the outer break is reached.
                        switch (this._random.Next(0, 2))
                        {
                            case 0:
                                var _kiloLiters = new KiloLiters(Assist.Next(_random, 1, 10, 1, 0.1m));
                                _i液量1 = _kiloLiters;
                                _i液量2 = _kiloLiters;
                                break;
                            default:
                                _kiloLiters = new KiloLiters(_random.Next(1, 6) + Assist.Next(_random, 1, 10, 1, 0.1m));
                                _i液量1 = _kiloLiters;
                                _i液量2 = _kiloLiters;
                                break;
                        }
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("_current単位換算", "get液量の換算問題Enumerator");
                }
                // A coin flip decides which side is shown as the given value. The two bool flags
                // are swapped to match the swapped operands.
                yield return this._random.Next(0, 2) == 0
                    ? new Question単位(_i液量1, _i液量2, true, false, this.m演算タイプ)
                    : new Question単位(_i液量2, _i液量1, false, true, this.m演算タイプ);
            }
        }

        /// <summary>
        /// Lazy source of volume pairs for simple conversions. It sets m演算タイプ to 単位の換算 when
        /// enumeration starts, draws a whole number from 1 to 9 in the source unit, and pairs it
        /// with its explicit cast to the other unit in random order. It stops after 10000 draws or
        /// at the first unhandled conversion.
        /// </summary>
        private IEnumerable<Tuple<I体積, I体積>> get液量の単純換算Enumerator(IEnumerable<EN単位換算> pIE単位換算)
        {
            this.m演算タイプ = EN演算タイプ.EN単位の換算;

            var _IE液量の単位群 = pIE単位換算.ToList();
            var _typeCount = _IE液量の単位群.Count;

            var _current単位換算 = EN単位換算.None;
            var _count = 0;
            var _max = 10000;

            while (_count++ < _max)
            {
                // Same uniform index draw as the other converters; an empty list throws here on
                // the first round.
                _current単位換算 = _IE液量の単位群[this._random.Next(0, _typeCount)];

                switch (_current単位換算)
                {
                    case EN単位換算.デシリットルとミリリットル:
                        // Random.Next(1, 10) yields 1 to 9, so the source value is never zero or
                        // ten.
                        var _deciLiters = new DeciLiters((decimal)(this._random.Next(1, 10)));
                        yield return _random.Next(0, 2) == 0
                            ? new Tuple<I体積, I体積>(_deciLiters, (MilliLiters)_deciLiters)
                            : new Tuple<I体積, I体積>((MilliLiters)_deciLiters, _deciLiters);
                        break;
                    case EN単位換算.リットルとデシリットル:
                        // The local declared here is reused by the リットルとミリリットル case below, which
                        // gives it a fresh Liters value.
                        var _liers = new Liters((decimal)(this._random.Next(1, 10)));
                        yield return _random.Next(0, 2) == 0
                            ? new Tuple<I体積, I体積>(_liers, (DeciLiters)_liers)
                            : new Tuple<I体積, I体積>((DeciLiters)_liers, _liers);
                        break;
                    case EN単位換算.リットルとミリリットル:
                        _liers = new Liters((decimal)(_random.Next(1, 10)));
                        yield return _random.Next(0, 2) == 0
                            ? new Tuple<I体積, I体積>(_liers, (MilliLiters)_liers)
                            : new Tuple<I体積, I体積>((MilliLiters)_liers, _liers);
                        break;
                    case EN単位換算.キロリットルとリットル:
                        // The coin flip puts either the KiloLiters value or its Liters cast first,
                        // so either unit can be the given one.
                        var _kiloLiters = new KiloLiters((decimal)(_random.Next(1, 10)));
                        yield return _random.Next(0, 2) == 0
                            ? new Tuple<I体積, I体積>(_kiloLiters, (Liters)_kiloLiters)
                            : new Tuple<I体積, I体積>((Liters)_kiloLiters, _kiloLiters);
                        break;
                    default:
                        // Any conversion not handled here ends the whole sequence silently instead
                        // of throwing, unlike the other enumerators.
                        yield break;
                }
            }
        }
        #endregion
    }
    #endregion
}
