/*
 * Builds clock and time questions from random times and adds them to mListQuestions. get時計の問題群 and
 * get時間の単位の問題 read the field mEN量と測定の問題の条件, set m演算タイプ, and pick one of the lazy iterator methods
 * with step sizes for that condition. They then pull questions through an optional
 * mQuestionSelector filter, Distinct and Take(i作成する問題数). The iterators share the _random field and
 * run only while AddRange enumerates them. They read m演算タイプ and mEN量と測定の問題の条件 at that point, so
 * both must already be set, as the two entry methods do before calling AddRange. Each iterator
 * stops after at most 10000 passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Makes the clock-face, elapsed-time and before/after-time questions for the current
        /// condition. Two switches run on the same field: the first sets the operation type and the
        /// second picks the iterator and its steps.
        /// </summary>
        void get時計の問題群()
        {
            IEnumerable<ABQuestion作図付き問題> _iQs = null;

            // Maps the condition to m演算タイプ. The conditions grouped with default (107–110, 366–370,
            // 376–380) leave m演算タイプ as it was. Only 挑戦N369N時間の合成N時間と分と秒 gets the Long variant.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.基本N101N何時でしょう:
                case EN量と測定の問題の条件.練習N102N何分でしょうN30分刻み:
                case EN量と測定の問題の条件.練習N103N何時何分でしょうN15分刻み:
                case EN量と測定の問題の条件.基本N104N何時何分でしょうN10分刻み:
                case EN量と測定の問題の条件.徹底N105N何時何分でしょうN５分刻み:
                case EN量と測定の問題の条件.まとめN106N何時何分でしょうN1分刻み:
                case EN量と測定の問題の条件.基本N111N時計の針を書き入れるN1時間刻み:
                case EN量と測定の問題の条件.練習N112N時計の針を書き入れるN30分刻み:
                case EN量と測定の問題の条件.練習N113N時計の針を書き入れるN15分刻み:
                case EN量と測定の問題の条件.基本N114N時計の針を書き入れるN10分刻み:
                case EN量と測定の問題の条件.徹底N115N時計の針を書き入れるN5分刻み:
                case EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み:
                    m演算タイプ = EN演算タイプ.EN時計の読み方;
                    break;
                case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:
                case EN量と測定の問題の条件.基本N272N合成N15分刻み:
                case EN量と測定の問題の条件.基本N273N時間の加法のみ:
                case EN量と測定の問題の条件.練習N274N合成N1分刻み:
                case EN量と測定の問題の条件.練習N275N合成N5分刻み:
                case EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ:
                case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
                case EN量と測定の問題の条件.練習N278N合成N15分刻み:
                case EN量と測定の問題の条件.基本N279N合成N10分刻み:
                case EN量と測定の問題の条件.まとめN280N前後の時刻:
                    m演算タイプ = EN演算タイプ.EN時間と時刻;
                    break;
                case EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間:
                case EN量と測定の問題の条件.基本N282N合成N10分刻み:
                case EN量と測定の問題の条件.徹底N283N分の加減Nくり上がり:
                case EN量と測定の問題の条件.徹底N284N分の加減Nくり下がり:
                case EN量と測定の問題の条件.まとめN285N時間の計算のまとめ:
                case EN量と測定の問題の条件.挑戦N286N時間の計算N何時間何分の加減:
                    m演算タイプ = EN演算タイプ.EN時間の計算;
                    break;
                case EN量と測定の問題の条件.練習N287N午前と午後N午前と午後が変わる:
                case EN量と測定の問題の条件.基本N288N午前と午後N混合:
                    m演算タイプ = EN演算タイプ.EN時間の計算;
                    break;
                case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:
                case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
                case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
                case EN量と測定の問題の条件.基本N364N単名数Nその1:
                case EN量と測定の問題の条件.練習N365N単名数Nその2:
                    m演算タイプ = EN演算タイプ.EN時間と時刻;
                    break;
                case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
                case EN量と測定の問題の条件.練習N372N分数N15分が小数に:
                case EN量と測定の問題の条件.基本N373N分数N10分が小数に:
                case EN量と測定の問題の条件.練習N374N分数N5分が小数に:
                case EN量と測定の問題の条件.まとめN375N前後の時刻:
                    m演算タイプ = EN演算タイプ.EN時間と時刻;
                    break;
                case EN量と測定の問題の条件.練習N361N分と秒N加減:
                case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
                case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
                case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
                case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
                case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
                case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
                case EN量と測定の問題の条件.まとめN368N時間の合成のまとめ:
                    m演算タイプ = EN演算タイプ.EN時間の計算;
                    break;
                case EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒:
                    m演算タイプ = EN演算タイプ.EN時間と時刻Long;
                    break;
                case EN量と測定の問題の条件.基本N107N発展N時刻と区間:
                case EN量と測定の問題の条件.基本N108N発展N時刻と区間:
                case EN量と測定の問題の条件.基本N109N発展N時刻と区間:
                case EN量と測定の問題の条件.計算N110N時刻と区間:
                case EN量と測定の問題の条件.基本N366N単位の併用Nその1:
                case EN量と測定の問題の条件.練習N367N単位の併用Nその2:
                case EN量と測定の問題の条件.徹底N368N単位の併用Nその3:
                case EN量と測定の問題の条件.挑戦N369N単位の併用Nその4:
                case EN量と測定の問題の条件.計算N370N単位の併用Nその5:
                case EN量と測定の問題の条件.基本N376N時間の単純換算N時間分秒:
                case EN量と測定の問題の条件.基本N377N時間の換算N単位の併用:
                case EN量と測定の問題の条件.基本N378N分数N10分の倍数:
                case EN量と測定の問題の条件.基本N379N分数N5分の倍数:
                case EN量と測定の問題の条件.徹底N380N分数N1分の倍数:
                default:
                    break;
            }

            // Chooses the iterator and the step values it gets. The clock-reading iterator takes
            // one minute step plus a flag. The elapsed-time iterator takes the condition and one
            // step. The before/after iterator takes a start-time step and, optionally, a step for
            // the added minutes, which defaults to 10.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.基本N101N何時でしょう:
                    // Conditions 101–106 pass true as the second argument, and the hand-drawing
                    // conditions 111–116 pass false with the same steps.
                    _iQs = get時計の読みの問題Enumerator(60, true);
                    break;
                case EN量と測定の問題の条件.練習N102N何分でしょうN30分刻み:
                    _iQs = get時計の読みの問題Enumerator(30, true);
                    break;
                case EN量と測定の問題の条件.練習N103N何時何分でしょうN15分刻み:
                    _iQs = get時計の読みの問題Enumerator(15, true);
                    break;
                case EN量と測定の問題の条件.基本N104N何時何分でしょうN10分刻み:
                    _iQs = get時計の読みの問題Enumerator(10, true);
                    break;
                case EN量と測定の問題の条件.徹底N105N何時何分でしょうN５分刻み:
                    _iQs = get時計の読みの問題Enumerator(5, true);
                    break;
                case EN量と測定の問題の条件.まとめN106N何時何分でしょうN1分刻み:
                    _iQs = get時計の読みの問題Enumerator(1, true);
                    break;
                case EN量と測定の問題の条件.基本N111N時計の針を書き入れるN1時間刻み:
                    _iQs = get時計の読みの問題Enumerator(60, false);
                    break;
                case EN量と測定の問題の条件.練習N112N時計の針を書き入れるN30分刻み:
                    _iQs = get時計の読みの問題Enumerator(30, false);
                    break;
                case EN量と測定の問題の条件.練習N113N時計の針を書き入れるN15分刻み:
                    _iQs = get時計の読みの問題Enumerator(15, false);
                    break;
                case EN量と測定の問題の条件.基本N114N時計の針を書き入れるN10分刻み:
                    _iQs = get時計の読みの問題Enumerator(10, false);
                    break;
                case EN量と測定の問題の条件.徹底N115N時計の針を書き入れるN5分刻み:
                    _iQs = get時計の読みの問題Enumerator(5, false);
                    break;
                case EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み:
                    _iQs = get時計の読みの問題Enumerator(1, false);
                    break;
                case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:
                    // For the まとめ condition the 60 given here sets the starting step only. The
                    // iterator switches to other steps on each pass where it draws minutes.
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 60);
                    break;
                case EN量と測定の問題の条件.基本N272N合成N15分刻み:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.基本N273N時間の加法のみ:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 60);
                    break;
                case EN量と測定の問題の条件.練習N274N合成N1分刻み:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.練習N275N合成N5分刻み:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 5);
                    break;
                case EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 60);
                    break;
                case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
                    // With 60 for both steps, 60/60 = 1 step per hour, so both the start time and
                    // the added amount are whole hours.
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 60, 60);
                    break;
                case EN量と測定の問題の条件.練習N278N合成N15分刻み:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 15);
                    break;
                case EN量と測定の問題の条件.基本N279N合成N10分刻み:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.まとめN280N前後の時刻:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 1);
                    break;
                case EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.基本N282N合成N10分刻み:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 5);
                    break;
                case EN量と測定の問題の条件.徹底N283N分の加減Nくり上がり:
                case EN量と測定の問題の条件.徹底N284N分の加減Nくり下がり:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.まとめN285N時間の計算のまとめ:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.挑戦N286N時間の計算N何時間何分の加減:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.練習N287N午前と午後N午前と午後が変わる:
                case EN量と測定の問題の条件.基本N288N午前と午後N混合:
                    // Both AM/PM conditions use the same 10-minute steps for the start and the
                    // added minutes. They differ only in the condition passed through to the
                    // question.
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10, 10);
                    break;
                case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 1);
                    break;
                case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 30);
                    break;
                case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.基本N364N単名数Nその1:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 5);
                    break;
                case EN量と測定の問題の条件.練習N365N単名数Nその2:
                    _iQs = getかかった時間の問題Enumerator(mEN量と測定の問題の条件, 1);
                    break;
                case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
                    // 30 and 30 make the start time and the added minutes land on :00 or :30 only.
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 30, 30);
                    break;
                case EN量と測定の問題の条件.練習N372N分数N15分が小数に:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 15);
                    break;
                case EN量と測定の問題の条件.基本N373N分数N10分が小数に:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10);
                    break;
                case EN量と測定の問題の条件.練習N374N分数N5分が小数に:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 5);
                    break;
                case EN量と測定の問題の条件.まとめN375N前後の時刻:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 1);
                    break;
                case EN量と測定の問題の条件.練習N361N分と秒N加減:
                    // A start-minute step of 1 allows any start minute from 0 to 59, while the
                    // added minutes stay multiples of 5.
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 1, 5);
                    break;
                case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
                case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 1, 10);
                    break;
                case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 1, 5);
                    break;
                case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
                case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10, 10);
                    break;
                case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
                    // A second step of 1 gives 60/1 = 60 choices, so the added minutes can be
                    // anything from 0 to 59.
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 1, 1);
                    break;
                case EN量と測定の問題の条件.まとめN368N時間の合成のまとめ:
                case EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒:
                    _iQs = get前後の時刻の問題Enumerator(mEN量と測定の問題の条件, 10, 10);
                    break;
                case EN量と測定の問題の条件.基本N107N発展N時刻と区間:
                case EN量と測定の問題の条件.基本N108N発展N時刻と区間:
                case EN量と測定の問題の条件.基本N109N発展N時刻と区間:
                case EN量と測定の問題の条件.計算N110N時刻と区間:
                case EN量と測定の問題の条件.基本N366N単位の併用Nその1:
                case EN量と測定の問題の条件.練習N367N単位の併用Nその2:
                case EN量と測定の問題の条件.徹底N368N単位の併用Nその3:
                case EN量と測定の問題の条件.挑戦N369N単位の併用Nその4:
                case EN量と測定の問題の条件.計算N370N単位の併用Nその5:
                case EN量と測定の問題の条件.基本N376N時間の単純換算N時間分秒:
                case EN量と測定の問題の条件.基本N377N時間の換算N単位の併用:
                case EN量と測定の問題の条件.基本N378N分数N10分の倍数:
                case EN量と測定の問題の条件.基本N379N分数N5分の倍数:
                case EN量と測定の問題の条件.徹底N380N分数N1分の倍数:
                default:
                    break;
            }

            // This is the target count. Take stops the lazy iterator as soon as this many distinct
            // questions have passed.
            int _c = i作成する問題数;

            // When selection is on, each candidate must pass filteringQuestion before Distinct
            // sees it.
            if (mQuestionSelector.CancSelect == true)
            {
                // Distinct runs before Take, so duplicate questions are replaced by new ones. If
                // the filter rejects most candidates, the 10000-pass cap in each generator ends
                // enumeration and fewer than _c questions are added.
                mListQuestions.AddRange(
                    _iQs.Where(_q => mQuestionSelector.filteringQuestion(_q)).Distinct().Take(_c)
                    );
            }
            else
            {
                mListQuestions.AddRange(
                    _iQs.Distinct().Take(_c)
                    );
            }
        }

        /// <summary>
        /// Yields questions built from a start time, an end time and the span between them, where
        /// span = whole hours plus a multiple of p秒刻み minutes. The start minutes are multiples of
        /// p分刻み. Both steps are used as divisors of 60, so they must be non-zero.
        /// </summary>
        IEnumerable<ABQuestion作図付き問題> get前後の時刻の問題Enumerator(
            EN量と測定の問題の条件 pEN量と測定の問題の条件,
            int p分刻み,int p秒刻み)
        {

            int _hourA = 0;
            int _minuteA = 0;
            int _hourB = 0;
            int _minuteB = 0;

            // This is the count of p秒刻み-sized steps in 60 minutes. For p秒刻み = 10 it is 6, so
            // _minuteB * p秒刻み stays within 0 to 50 minutes.
            int _hour秒刻み = 60 / p秒刻み;


            // Caps the loop at 10000 passes. Because each pass yields at most one question, the
            // sequence never exceeds that length.
            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {

                // Random.Next excludes its upper bound. The start hour is 1–10, the start minute
                // index is 0 to 60/p分刻み − 1, the added hours are 1–12 and the added minute index
                // is 0 to _hour秒刻み − 1.
                _hourA = _random.Next(1, 11);
                _minuteA = _random.Next(0, 60 / p分刻み);
                _hourB = _random.Next(1, 13);
                _minuteB = _random.Next(0, _hour秒刻み);

                // Worked example with p分刻み = 15 and p秒刻み = 10: hourA 3, minuteA 2 gives 3:30.
                // hourB 2, minuteB 4 gives 2:40. _XapY is then 6:10.
                TimeSpan _timeSpanA = new TimeSpan(_hourA, _minuteA * p分刻み, 0);
                TimeSpan _timeSpanBwithHour = new TimeSpan(_hourB, 0, 0);
                TimeSpan _timeSpanBwithMinute = new TimeSpan(0, _minuteB * p秒刻み, 0);
                // The end time is a plain TimeSpan sum and is not wrapped at 12 hours. For
                // example, 10:45 + 12:50 = 23:35.
                TimeSpan _XapY = _timeSpanA + _timeSpanBwithHour + _timeSpanBwithMinute;

                // Decides, per condition, whether to keep this draw, replace parts of it, or
                // redraw everything before yielding.
                switch (pEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
                    case EN量と測定の問題の条件.練習N278N合成N15分刻み:
                    case EN量と測定の問題の条件.基本N279N合成N10分刻み:
                            // Arguments are start time, end time, elapsed span and condition. The
                            // elapsed span is the hour part plus the minute part of the added
                            // amount.
                            yield return 
                                new Question時計(
                                    _timeSpanA,
                                    _XapY,
                                    _timeSpanBwithHour + _timeSpanBwithMinute,
                                    pEN量と測定の問題の条件
                                    );
                            break;
                    case EN量と測定の問題の条件.まとめN280N前後の時刻:
                        // Next(1, 4) gives 1–3, each picking one shape of added amount for the
                        // summary condition. Case 1 keeps the draw from the top of the loop.
                        switch (_random.Next(1, 4))
                        {
                            case 1:
                                //時間のみ
                                break;
                            case 2:
                                //分刻そのまま
                                _hourB = _random.Next(1, 59);
                                _timeSpanBwithHour = new TimeSpan(0, _hourB, 0);
                                break;
                            case 3:
                                //秒刻から探してくる
                                _minuteB = _random.Next(1, 59 / p秒刻み);
                                _timeSpanBwithMinute = new TimeSpan(0, _minuteB * p秒刻み, 0);
                                break;
                            default:
                                break;
                        }
                        // The sum is recomputed because case 2 or 3 may have replaced one of the
                        // parts it was built from.
                        _XapY = _timeSpanA + _timeSpanBwithHour + _timeSpanBwithMinute;
                        yield return
                          new Question時計(
                               _timeSpanA,
                              _XapY,
                              _timeSpanBwithHour + _timeSpanBwithMinute,
                              pEN量と測定の問題の条件
                              );
                        break;
                    case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
                        // Everything is redrawn here, and the start minutes use p秒刻み as their step
                        // instead of p分刻み. The caller passes 30 for both, so the two give the same
                        // result for that condition.
                        _hourA = _random.Next(1, 11);
                        _minuteA = _random.Next(0, 60 / p秒刻み);
                        _hourB = _random.Next(1, 13);
                        _minuteB = _random.Next(0, _hour秒刻み);

                        _timeSpanA = new TimeSpan(_hourA, _minuteA * p秒刻み, 0);
                        _timeSpanBwithHour = new TimeSpan(_hourB, 0, 0);
                        _timeSpanBwithMinute = new TimeSpan(0, _minuteB * p秒刻み, 0);
                        _XapY = _timeSpanA + _timeSpanBwithHour + _timeSpanBwithMinute;
                        yield return
                          new Question時計(
                               _timeSpanA,
                              _XapY,
                              _timeSpanBwithHour + _timeSpanBwithMinute,
                              pEN量と測定の問題の条件
                              );
                        break;

                    case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
                    case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
                        break;
                    case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
                    case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
                    case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
                    case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
                    // Every condition not listed above, including default, redraws all four values
                    // with the same ranges as the top of the loop, discarding that first draw.
                    default:
                        _hourA = _random.Next(1, 11);
                        _minuteA = _random.Next(0, 60 / p分刻み);
                        _hourB = _random.Next(1, 13);
                        _minuteB = _random.Next(0, _hour秒刻み);
                        _timeSpanA = new TimeSpan(_hourA, _minuteA * p分刻み, 0);
                        _timeSpanBwithHour = new TimeSpan(_hourB, 0, 0);
                        _timeSpanBwithMinute = new TimeSpan(0, _minuteB * p秒刻み, 0);
                        _XapY = _timeSpanA + _timeSpanBwithHour + _timeSpanBwithMinute;
                        yield return
                          new Question時計(
                               _timeSpanA,
                              _XapY,
                              _timeSpanBwithHour + _timeSpanBwithMinute,
                              pEN量と測定の問題の条件
                              );
                        break;


                }
            }
        }

        /// <summary>
        /// Fixes the step for the added minutes at 10, so they are 0, 10, …, 50.
        /// </summary>
        IEnumerable<ABQuestion作図付き問題> get前後の時刻の問題Enumerator(
            EN量と測定の問題の条件 pEN量と測定の問題の条件,
            int p分刻み)
        {
            return get前後の時刻の問題Enumerator(pEN量と測定の問題の条件, p分刻み, 10);
        }




        /// <summary>
        /// Yields elapsed-time questions as start time, end time and elapsed span. The shape
        /// depends on the condition, and the summary condition picks a different shape on each
        /// pass. Any condition without a branch ends the sequence at once.
        /// </summary>
        IEnumerable<ABQuestion作図付き問題> getかかった時間の問題Enumerator(
            EN量と測定の問題の条件 pEN量と測定の問題の条件,
            int p分刻み)
        {
            EN量と測定の問題の条件 _pEN量と測定の問題の条件 = pEN量と測定の問題の条件;

            int _i分刻み = p分刻み;

            // This is the number of minute steps per hour: 60/p分刻み, for example 12 for p分刻み = 5. A
            // step that does not divide 60 is truncated.
            int _timeStep = 60 / p分刻み;

            int _hourA = 0;
            int _hourB = 0;
            int _minuteA = 0;
            int _minuteB = 0;

            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {
                // The chosen condition is copied per pass, so the summary condition can re-pick a
                // shape every time without losing the parameter.
                EN量と測定の問題の条件 _current条件 = _pEN量と測定の問題の条件;

                if (_current条件 == EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ)
                {
                    //以下まとめは別裁量
                    switch (_random.Next(1, 5 + 1))
                    {
                        // The hour-only shape reads neither step variable, so it leaves them as
                        // they are.
                        case 1:
                            _current条件 = EN量と測定の問題の条件.練習N271Nかかった時間N何時間;
                            break;
                        case 2:
                            _i分刻み = 10;
                            _timeStep = 6;
                            _current条件 = EN量と測定の問題の条件.基本N272N合成N15分刻み;
                            break;
                        case 3:
                            _i分刻み = 60;
                            _timeStep = 1;
                            _current条件 = EN量と測定の問題の条件.基本N273N時間の加法のみ;
                            break;
                        case 4:
                            _i分刻み = 10;
                            _timeStep = 6;
                            _current条件 = EN量と測定の問題の条件.練習N274N合成N1分刻み;
                            break;
                        // This maps to the same branch as case 4, but with 5-minute steps: 12 per
                        // hour instead of 6.
                        case 5:
                            _i分刻み = 5;
                            _timeStep = 12;
                            _current条件 = EN量と測定の問題の条件.練習N274N合成N1分刻み;
                            break;
                        default:
                            continue;
                    }
                }

                switch (_current条件)
                {
                    case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:

                        //時刻範囲内に乱数
                        _hourA = _random.Next(0, 11);
                        _hourB = _random.Next(_hourA + 1, 12);

                        // The question gets the field mEN量と測定の問題の条件 rather than _current条件, so
                        // summary questions keep the summary condition.
                        yield return new Question時計(
                                new TimeSpan(_hourA, 0, 0),
                                new TimeSpan(_hourB, 0, 0),
                                new TimeSpan(_hourB - _hourA, 0, 0),
                                mEN量と測定の問題の条件
                                )
                            ;
                        break;

                    case EN量と測定の問題の条件.基本N272N合成N15分刻み:

                        //時刻範囲内に乱数
                        _hourA = _random.Next(0, 11);
                        // The start index is 0 to _timeStep − 3 and the end index runs from
                        // start+1 to _timeStep. Random.Next throws when its maximum is below its
                        // minimum, so _timeStep must be at least 3. With step 10, start index 2
                        // gives 4:20 and end index 6 gives 4:60. TimeSpan normalises that to 5:00,
                        // for 40 minutes elapsed.
                        _minuteA = _random.Next(0, _timeStep - 2);
                        _minuteB = _random.Next(_minuteA + 1, _timeStep + 1);

                        TimeSpan _timeSpanA = new TimeSpan(_hourA, _minuteA * _i分刻み, 0);
                        TimeSpan _timeSpanB = new TimeSpan(_hourA, _minuteB * _i分刻み, 0);

                        yield return new Question時計(_timeSpanA, _timeSpanB, _timeSpanB - _timeSpanA, mEN量と測定の問題の条件);
                        break;

                    case EN量と測定の問題の条件.基本N273N時間の加法のみ:

                        // The end hour is hourA + hourB, up to 11 + 11 = 22, with no wrap at 12.
                        _hourA = _random.Next(0, 12);
                        _hourB = _random.Next(1, 12);

                        yield return new Question時計(
                                new TimeSpan(_hourA, 0, 0),
                                new TimeSpan(_hourA + _hourB, 0, 0),
                                new TimeSpan(_hourB, 0, 0),
                                mEN量と測定の問題の条件
                                )
                            ;
                        break;

                    case EN量と測定の問題の条件.練習N274N合成N1分刻み:
                    case EN量と測定の問題の条件.練習N275N合成N5分刻み:
                    case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:

                        //時刻範囲内に乱数
                        _hourA = _random.Next(0, 11);
                        // The added amount is minutes only and at least one step, so it is never
                        // zero. With step 5, start 7:55 plus 35 minutes gives an end of 8:30.
                        _minuteA = _random.Next(0, _timeStep);
                        _minuteB = _random.Next(1, _timeStep);

                        _timeSpanA = new TimeSpan(_hourA, _minuteA * _i分刻み, 0);
                        _timeSpanB = new TimeSpan(0, _minuteB * _i分刻み, 0);

                        yield return new
                            Question時計(
                            _timeSpanA,
                            _timeSpanA + _timeSpanB,
                            _timeSpanB,
                            mEN量と測定の問題の条件)
                            ;
                        break;

                    case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
                    case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
                    case EN量と測定の問題の条件.基本N364N単名数Nその1:
                    case EN量と測定の問題の条件.練習N365N単名数Nその2:
                        // Like the previous branch, but the added amount also gets 1–5 hours. With
                        // p分刻み = 30, _timeStep is 2 and the minute index is always 1, so every
                        // added amount ends in :30.
                        _hourA = _random.Next(0, 11);
                        _minuteA = _random.Next(0, _timeStep);
                        _minuteB = _random.Next(1, _timeStep);

                        _timeSpanA = new TimeSpan(_hourA, _minuteA * _i分刻み, 0);
                        _timeSpanB = new TimeSpan(_random.Next(1, 6), _minuteB * _i分刻み, 0);

                        yield return new
                            Question時計(
                            _timeSpanA,
                            _timeSpanA + _timeSpanB,
                            _timeSpanB,
                            mEN量と測定の問題の条件)
                            ;
                        break;
                    default:
                        // Conditions with no branch here end the sequence with no questions.
                        yield break;
                }
            }
        }



        /// <summary>
        /// Yields a random clock time per pass for the reading or hand-drawing conditions, carrying
        /// the given flag into each question.
        /// </summary>
        IEnumerable<ABQuestion作図付き問題> get時計の読みの問題Enumerator(int p分刻み,bool pIs針表示)
        {
            int _hour = 0;
            int _minute = 0;

            int _i分刻み = p分刻み;

            int _timeStep = 60 / _i分刻み;

            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {
                // The hour is 0–11, and the minute is a multiple of the step from 0 up to 60 −
                // step. For example, step 15 gives 0, 15, 30 or 45, and step 60 always gives 0.
                _hour = _random.Next(0, 12);
                _minute = _random.Next(0, _timeStep) * _i分刻み;

                yield return new Question時計(new TimeSpan(_hour, _minute == 60 ? 0 : _minute, 0), mEN量と測定の問題の条件, pIs針表示);

            }
        }


        /// <summary>
        /// Makes unit-conversion questions for four conditions, with the same filter, Distinct and
        /// Take steps as the clock questions.
        /// </summary>
        void get時間の単位の問題()
        {
            IEnumerable<Question単位> _iQs = null;

            // This is set before the switch because every unit iterator reads m演算タイプ when it
            // builds each question.
            m演算タイプ = EN演算タイプ.EN単位の換算;

            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.基本N376N時間の単純換算N時間分秒:
                    // Whole-number conversions where the smaller unit comes first in each pair.
                    _iQs = get時間の単純換算Enumerator(new 単位系.EN単位換算[]
                        {
                            EN単位換算.分と秒,
                            EN単位換算.時間と分,
                            EN単位換算.日と時間,
                        });
                    break;
                case EN量と測定の問題の条件.基本N377N時間の換算N単位の併用:
                    _iQs = get時間の換算問題(new 単位系.EN単位換算[]
                        {
                            EN単位換算.秒と分,
                            EN単位換算.分と時間,
                            EN単位換算.時間と日,
                        });
                    break;
                case EN量と測定の問題の条件.基本N641N時間の換算N小数で表す:
                    _iQs = get時間の換算分数と小数問題(new 単位系.EN単位換算[]
                {
                    EN単位換算.分と秒for小数,
                    EN単位換算.時間と分for小数
                });
                    break;
                case EN量と測定の問題の条件.基本N642N時間の換算N分数で表す:
                    _iQs = get時間の換算分数と小数問題(new 単位系.EN単位換算[]
                {
                    EN単位換算.分と秒for分数,
                    EN単位換算.時間と分for分数
                });
                    break;
            }

            int _c = i作成する問題数;

            // This uses the same selection rule as the clock questions.
            if (mQuestionSelector.CancSelect == true)
            {
                mListQuestions.AddRange(
                    _iQs.Where(_q => mQuestionSelector.filteringQuestion(_q)).Distinct().Take(_c)
                    );
            }
            else
            {
                mListQuestions.AddRange(
                    _iQs.Distinct().Take(_c)
                    );
            }
        }

        /// <summary>
        /// Yields questions that convert a fraction of a minute to seconds, or a fraction of an
        /// hour to minutes. The amount is shown as a fraction or a decimal depending on the
        /// conversion picked.
        /// </summary>
        IEnumerable<Question単位> get時間の換算分数と小数問題(IEnumerable<単位系.EN単位換算> pIE単位換算)
        {

            // The list is built once so each pass can index it with a random position.
            List<単位系.EN単位換算> _IE長さの単位群 =
                pIE単位換算.ToList();

            int _typeCount = _IE長さの単位群.Count;

            単位系.EN単位換算 _current単位換算 = 単位系.EN単位換算.None;

            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {

                // Picks one of the given conversions per pass. An empty list makes Next(0, 0)
                // return 0, and the index then throws.
                _current単位換算 = _IE長さの単位群[_random.Next(0, _typeCount)];

                単位系.I時間 _i時間1;
                単位系.I時間 _i時間2;
                Second _second;
                Minute _minute;
                Hour _hour;
                int _step;
                EN分数の表示形式 _currentEN分数の表示形式;

                switch (_current単位換算)
                {
                    case 単位系.EN単位換算.分と秒for分数:
                        // The numerator is drawn from 1 to _step − 1, so for any step of at least
                        // 2 the amount lies strictly between 0 and 1 unit.
                        _step = Assist.RandomSelect(2, 3, 4, 5, 6, 10, 12, 15, 20, 30, 60);
                        _minute = new Minute(new Fraction(_random.Next(1, _step), _step).Get約分());
                        // The larger unit is cast to the smaller one. _i時間1 ends up holding the
                        // smaller unit and _i時間2 the larger.
                        _second = (Second)_minute;
                        _i時間1 = _second;
                        _i時間2 = _minute;
                        _currentEN分数の表示形式 = EN分数の表示形式.分数;
                        break;
                    case 単位系.EN単位換算.時間と分for分数:
                        _step = Assist.RandomSelect(2, 3, 4, 5, 6, 10, 12, 15, 20, 30, 60);
                        _hour = new Hour(new Fraction(_random.Next(1, _step), _step).Get約分());
                        _minute = (Minute)_hour;
                        _i時間1 = _minute;
                        _i時間2 = _hour;
                        _currentEN分数の表示形式 = EN分数の表示形式.分数;
                        break;

                    case 単位系.EN単位換算.分と秒for小数:
                        // 2, 4, 5 and 10 all divide a power of ten, so any n/step here has a
                        // terminating decimal. For example, 3/4 = 0.75 and 2/5 = 0.4.
                        _step = Assist.RandomSelect(2, 4, 5, 10);
                        _minute = new Minute(new Fraction(_random.Next(1, _step), _step).Get約分());
                        _second = (Second)_minute;
                        _i時間1 = _second;
                        _i時間2 = _minute;
                        _currentEN分数の表示形式 = EN分数の表示形式.小数;
                        break;
                    case 単位系.EN単位換算.時間と分for小数:
                        _step = Assist.RandomSelect(2, 4, 5, 10);
                        _hour = new Hour(new Fraction(_random.Next(1, _step), _step).Get約分());
                        _minute = (Minute)_hour;
                        _i時間1 = _minute;
                        _i時間2 = _hour;
                        _currentEN分数の表示形式 = EN分数の表示形式.小数;
                        break;

                    default:
                        // Any conversion other than these four throws, so callers may pass only
                        // the for分数 and for小数 values.
                        throw new ArgumentOutOfRangeException("_current単位換算");
                }

                // Each orientation has even odds. The operands and both flags swap together, so
                // the same pair of times can appear in either direction.
                yield return _random.Next(0, 2) == 0 ?
                   new Question単位(
                        _i時間1, _i時間2,
                    true, false,
                        _currentEN分数の表示形式,
                        m演算タイプ
                        )


                 :
                    new Question単位(
                        _i時間2,
                        _i時間1,
                       false, true,
                        _currentEN分数の表示形式,
                        m演算タイプ)
                        ;
            }
        }

        /// <summary>
        /// Yields whole-number conversion questions for seconds/minutes, minutes/hours and
        /// hours/days. It picks one of the given conversions per pass.
        /// </summary>
        IEnumerable<Question単位> get時間の換算問題(IEnumerable<単位系.EN単位換算> pIE単位換算)
        {

            List<単位系.EN単位換算> _IE長さの単位群 =
                pIE単位換算.ToList();

            int _typeCount = _IE長さの単位群.Count;

            単位系.EN単位換算 _current単位換算 = 単位系.EN単位換算.None;

            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {

                _current単位換算 = _IE長さの単位群[_random.Next(0, _typeCount)];

                単位系.I時間 _i時間1;
                単位系.I時間 _i時間2;
                switch (_current単位換算)
                {
                    case 単位系.EN単位換算.秒と分:
                        // The same object is passed as both operands, with no cast between units
                        // as in the other two unit iterators.
                        Second _S = new Second(Assist.Next(_random, 13, 60, 5));
                        _i時間1 = _S;
                        _i時間2 = _S;
                        break;
                    case 単位系.EN単位換算.分と時間:
                        Minute _M = new Minute(Assist.Next(_random, 13, 60, 5));
                        _i時間1 = _M;
                        _i時間2 = _M;
                        break;
                    case 単位系.EN単位換算.時間と日:
                        Hour _H = new Hour(Assist.Next(_random, 25, 80, 1));
                        _i時間1 = _H;
                        _i時間2 = _H;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("_current単位換算");
                }

                // Amounts in these questions are shown as whole numbers.
                var _currentEN分数の表示形式 = EN分数の表示形式.整数;

                yield return _random.Next(0, 2) == 0 ?
                   new Question単位(
                        _i時間1, _i時間2,
                    true, false,
                        _currentEN分数の表示形式,
                        m演算タイプ
                        )


                 :
                    new Question単位(
                        _i時間2,
                        _i時間1,
                       false, true,
                        _currentEN分数の表示形式,
                        m演算タイプ)
                        ;
            }
        }

        /// <summary>
        /// Yields whole-number conversions where the smaller unit's amount is cast to the next
        /// larger unit: seconds to minutes, minutes to hours, hours to days.
        /// </summary>
        IEnumerable<Question単位> get時間の単純換算Enumerator(IEnumerable<単位系.EN単位換算> pIE単位換算)
        {

            List<単位系.EN単位換算> _IE長さの単位群 =
                pIE単位換算.ToList();

            int _typeCount = _IE長さの単位群.Count;

            単位系.EN単位換算 _current単位換算 = 単位系.EN単位換算.None;

            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {

                _current単位換算 = _IE長さの単位群[_random.Next(0, _typeCount)];

                単位系.I時間 _i時間1;
                単位系.I時間 _i時間2;

                switch (_current単位換算)
                {
                    case 単位系.EN単位換算.分と秒:
                        // _i時間1 keeps the smaller unit and _i時間2 the cast result in the larger
                        // unit.
                        Second _S = new Second(Assist.Next(_random, 1, 10, 60));
                        _i時間1 = _S;
                        _i時間2 = (Minute)_S;
                        break;
                    case 単位系.EN単位換算.時間と分:
                        Minute _M = new Minute(Assist.Next(_random, 1, 10, 60));
                        _i時間1 = _M;
                        _i時間2 = (Hour)_M;
                        break;
                    case 単位系.EN単位換算.日と時間:
                        Hour _H = new Hour(Assist.Next(_random, 1, 5, 24));
                        _i時間1 = _H;
                        _i時間2 = (Day)_H;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("_current単位換算");
                }

                var _currentEN分数の表示形式 = EN分数の表示形式.整数;

                // The flag pairs are the reverse of the other two unit iterators: here the (_i時間1,
                // _i時間2) order gets false, true and the swapped order gets true, false.
                yield return _random.Next(0, 2) == 0 ?
                   new Question単位(
                        _i時間1, _i時間2,
                    false, true,
                        _currentEN分数の表示形式,
                        m演算タイプ
                        )


                 :
                    new Question単位(
                        _i時間2,
                        _i時間1,
                       true, false,
                        _currentEN分数の表示形式,
                        m演算タイプ)
                        ;
            }
        }

    }

}
