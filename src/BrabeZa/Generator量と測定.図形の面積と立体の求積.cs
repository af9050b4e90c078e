/*
 * Builds geometry exercise questions for the Generator量と測定 class. One lazy iterator loops up to
 * 10000 times. Each pass it draws a unit and a problem condition at random, skips the pass if that
 * pair repeats the previous one, and picks side lengths within fixed ranges. It then yields a
 * plane-figure question whose answer comes from a 公式 method. get立体の求積の問題群 picks a list of
 * solid-figure conditions from mEN量と測定の問題の条件 and hands it to Get図形立体の求積の基本問題Enumerator. It copies
 * the first i作成する問題数 results, optionally filtered by mQuestionSelector, into mListQuestions.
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

        #region 図形問題のジェネレータ

        /// <summary>
        /// Lazily yields plane-figure questions for any mix of the given units and conditions.
        /// pIE単位 must hold at least one entry: with none, _random.Next(0, 0) returns 0 and indexing
        /// the empty list throws on the first MoveNext. The sequence is not endless. It stops after
        /// 10000 loop passes, counting both skipped and rejected passes, so callers get at most
        /// that many questions.
        /// </summary>
        private IEnumerable<ABQuestion図形問題> Get図形平面の求積の問題Enumerator
          (IEnumerable<EN単位名> pIE単位,
          IEnumerable<EN図形の問題の条件> pIE図形の問題の条件)
        {
            // The units are materialized once so the loop can pick one by random index. A unit
            // listed twice is drawn twice as often.
            var _IE出題図形の単位群 = pIE単位.ToList();
            EN単位名 _currentEN単位 = EN単位名.None;
            int _単位Count = _IE出題図形の単位群.Count();

            // Conditions are drawn through RandomTable.Next on each pass rather than by index like
            // the units.
            RandomTable<EN図形の問題の条件> _IE図形の問題の条件群 = new RandomTable<EN図形の問題の条件>();
            _IE図形の問題の条件群.AddRandomBase(pIE図形の問題の条件);
            // The number of distinct condition entries decides which repeat rule applies below.
            int _i問題の条件Count = pIE図形の問題の条件.Count();
            EN図形の問題の条件 _currentEN図形の問題の条件 = EN図形の問題の条件.三角形の面積を求める;

            // These length holders are reused across passes. Each branch overwrites them before
            // use, so nothing carries over between questions.
            CentiMeter _cm1 = new CentiMeter(0);
            CentiMeter _cm2 = new CentiMeter(0);
            Meter _m1 = new Meter(0);
            Meter _m2 = new Meter(0);
            int _p頂点の移動距離X = 0;

            // The last accepted pair starts with unit None and condition 三角形の面積を求める. So when only
            // the condition list has several entries, a first draw of 三角形の面積を求める is skipped.
            EN単位名 _lastEN単位 = EN単位名.None;
            EN図形の問題の条件 _lastEN図形の問題の条件 = EN図形の問題の条件.三角形の面積を求める;

            // _max bounds loop passes, not yielded questions. _rnd is only used to tie the two
            // trapezoid lengths together.
            int _max = 10000, _count = 0, _rnd = 0;

            while (_count < _max)
            {
                _currentEN単位 = (EN単位名)_IE出題図形の単位群[_random.Next(0, _単位Count)];
                _currentEN図形の問題の条件 = (EN図形の問題の条件)_IE図形の問題の条件群.Next();
                角度 _p角度 = new 角度(_random.Next(45, 91));

                // Repeat rule. With several units and several conditions, a pass is skipped only
                // when both match the last pair: after (Centi平方, A), the draw (Meter平方, A) is
                // accepted. Otherwise it is skipped only if there are several conditions and the
                // condition repeats. With one condition, nothing is ever skipped.
                if (
                    (_単位Count > 1 && _i問題の条件Count > 1)//----------- 単位も問題のタイプも複数あり時
                    ? (_currentEN単位 == _lastEN単位 && _currentEN図形の問題の条件 == _lastEN図形の問題の条件)
                    : (_i問題の条件Count > 1 && _currentEN図形の問題の条件 == _lastEN図形の問題の条件)//----- 問題のタイプが一つ　　ヨコに並べたとき連続で同じにならないように！
                    )
                {

                }
                else
                {
                    // The pair is recorded before any length check. A pass that a ratio check
                    // later rejects without yielding still becomes the pair the next draw is
                    // compared with.
                    _lastEN単位 = _currentEN単位;
                    _lastEN図形の問題の条件 = _currentEN図形の問題の条件;

                    // Each group of conditions shares one length generator. The condition itself
                    // is passed to the question object along with the lengths and the computed
                    // area. Units other than Centi平方 and Meter平方 fall through every inner switch
                    // and yield nothing for that pass.
                    switch (_currentEN図形の問題の条件)
                    {
                        case EN図形の問題の条件.正方形の面積を求める:
                        case EN図形の問題の条件.正方形の辺の長さを求める:
                            switch (_currentEN単位)
                            {
                                case EN単位名.Centi平方:
                                    // Random.Next excludes its upper bound, so each side is 2 to
                                    // 15 in the chosen unit.
                                    _cm1 = new CentiMeter(_random.Next(2, 16));
                                    yield return new Question正方形(_cm1, 公式.Get正方形の面積(_cm1), _currentEN図形の問題の条件);
                                    break;
                                case EN単位名.Meter平方:
                                    _m1 = new Meter(_random.Next(2, 16));
                                    yield return new Question正方形(_m1, 公式.Get正方形の面積(_m1), _currentEN図形の問題の条件);
                                    break;
                            }
                            break;
                        case EN図形の問題の条件.三角形の面積を求める:
                        case EN図形の問題の条件.三角形の高さを求める:
                        case EN図形の問題の条件.三角形の底辺を求める:
                            switch (_currentEN単位)
                            {
                                case EN単位名.Centi平方:
                                    _cm1 = new CentiMeter(_random.Next(2, 16));
                                    _cm2 = new CentiMeter(_random.Next(2, 16));
                                    // The ratio of the second length to the first must lie within
                                    // 0.3 to 4 inclusive; otherwise the pass ends without a
                                    // question. For example, 2 over 10 is 0.2 and is rejected,
                                    // while 3 over 10 is exactly 0.3 and is kept.
                                    if (_cm2 / _cm1 < (decimal)0.3 ||
                                        _cm2 / _cm1 > (decimal)4) break;//"縦長三角"と"横長三角"の比を調整するため。
                                    // The horizontal vertex shift is drawn from -70 to 69 and
                                    // passed to Question三角形 with the two lengths.
                                    _p頂点の移動距離X = _random.Next(0, 140) - 70;
                                    yield return new Question三角形(_cm1, _cm2, 公式.Get三角形の面積(_cm1, _cm2), _p頂点の移動距離X, _currentEN図形の問題の条件);
                                    break;
                                case EN単位名.Meter平方:
                                    _m1 = new Meter(_random.Next(2, 16));
                                    _m2 = new Meter(_random.Next(2, 16));
                                    if (_m2 / _m1 < (decimal)0.3 ||
                                        _m2 / _m1 > (decimal)4) break;//"縦長三角"と"横長三角"の比を調整するため。
                                    _p頂点の移動距離X = _random.Next(0, 140) - 70;
                                    yield return new Question三角形(_m1, _m2, 公式.Get三角形の面積(_m1, _m2), _p頂点の移動距離X, _currentEN図形の問題の条件);
                                    break;
                            }
                            break;
                        case EN図形の問題の条件.長方形の面積を求める:
                        case EN図形の問題の条件.長方形の縦の長さを求める:
                        case EN図形の問題の条件.長方形の横の長さを求める:
                            switch (_currentEN単位)
                            {
                                case EN単位名.Centi平方:
                                    _cm1 = new CentiMeter(_random.Next(2, 16));
                                    _cm2 = new CentiMeter(_random.Next(2, 16));
                                    // The rectangle's answer is computed by Get平行四辺形の面積 from the
                                    // two side lengths.
                                    yield return new Question長方形(_cm1, _cm2, 公式.Get平行四辺形の面積(_cm1, _cm2), _currentEN図形の問題の条件);
                                    break;
                                case EN単位名.Meter平方:
                                    _m1 = new Meter(_random.Next(2, 16));
                                    _m2 = new Meter(_random.Next(2, 16));
                                    yield return new Question長方形(_m1, _m2, 公式.Get平行四辺形の面積(_m1, _m2), _currentEN図形の問題の条件);
                                    break;
                            }
                            break;
                        case EN図形の問題の条件.平行四辺形の面積を求める:
                        case EN図形の問題の条件.平行四辺形の高さを求める:
                        case EN図形の問題の条件.平行四辺形の底辺を求める:
                            switch (_currentEN単位)
                            {
                                case EN単位名.Centi平方:
                                    _cm1 = new CentiMeter(_random.Next(2, 16));
                                    _cm2 = new CentiMeter(_random.Next(2, 16));
                                    // The shift has a magnitude of 10 to 24 and a sign chosen by a
                                    // coin flip. In this branch it is drawn before the ratio
                                    // check, so a rejected pass still consumes random values. The
                                    // Meter branch draws it after the check.
                                    _p頂点の移動距離X = _random.Next(10, 25) * (_random.Next(0, 2) == 0 ? 1 : -1);
                                    if (_cm2 / _cm1 < (decimal)0.3 ||
                                        _cm2 / _cm1 > (decimal)4) break;//"縦長"と"横長"-->ったくってなんだよ・・・,周りの長さが近くなるのを防ぐため
                                    yield return new Question平行四辺形(_cm1, _cm2, 公式.Get平行四辺形の面積(_cm1, _cm2), _p頂点の移動距離X, _currentEN図形の問題の条件);
                                    break;
                                case EN単位名.Meter平方:
                                    _m1 = new Meter(_random.Next(2, 16));
                                    _m2 = new Meter(_random.Next(2, 16));
                                    if (_m2 / _m1 < (decimal)0.3 ||
                                        _m2 / _m1 > (decimal)4) break;//"縦長"と"横長"-->ったくってなんだよ・・・,周りの長さが近くなるのを防ぐため
                                    _p頂点の移動距離X = _random.Next(10, 25) * (_random.Next(0, 2) == 0 ? 1 : -1);
                                    yield return new Question平行四辺形(_m1, _m2, 公式.Get平行四辺形の面積(_m1, _m2), _p頂点の移動距離X, _currentEN図形の問題の条件);
                                    break;
                            }
                            break;
                        case EN図形の問題の条件.ひし形の面積を求める:
                        case EN図形の問題の条件.ひし形の対角線縦を求める:
                        case EN図形の問題の条件.ひし形の対角線横を求める:
                            switch (_currentEN単位)
                            {
                                case EN単位名.Centi平方:
                                    // Rhombus diagonals range from 3 to 15. Equal diagonals are
                                    // rejected along with out-of-range ratios, since a rhombus
                                    // with equal diagonals is a square.
                                    _cm1 = new CentiMeter(_random.Next(3, 16));
                                    _cm2 = new CentiMeter(_random.Next(3, 16));
                                    if (_cm1 == _cm2 ||
                                        _cm2 / _cm1 < (decimal)0.3 ||
                                        _cm2 / _cm1 > (decimal)4) break;//"縦長"と"横長"-->ったくってなんだよ・・・,周りの長さが近くなるのを防ぐため
                                    yield return new Questionひし形(_cm1, _cm2, 公式.Getひし形の面積(_cm1, _cm2), _currentEN図形の問題の条件);
                                    break;
                                case EN単位名.Meter平方:
                                    _m1 = new Meter(_random.Next(3, 16));
                                    _m2 = new Meter(_random.Next(3, 16));
                                    if (_m1 == _m2 ||
                                        _m2 / _m1 < (decimal)0.3 ||
                                        _m2 / _m1 > (decimal)4) break;//"縦長"と"横長"-->ったくってなんだよ・・・,周りの長さが近くなるのを防ぐため
                                    yield return new Questionひし形(_m1, _m2, 公式.Getひし形の面積(_m1, _m2), _currentEN図形の問題の条件);
                                    break;
                            }
                            break;
                        case EN図形の問題の条件.変形ひし形の面積を求める:
                        case EN図形の問題の条件.変形ひし形の対角線縦を求める:
                        case EN図形の問題の条件.変形ひし形の対角線横を求める:
                            switch (_currentEN単位)
                            {
                                case EN単位名.Centi平方:
                                    // Unlike the plain rhombus, these diagonals start at 2. The
                                    // equal-length and ratio checks are the same.
                                    _cm1 = new CentiMeter(_random.Next(2, 16));
                                    _cm2 = new CentiMeter(_random.Next(2, 16));
                                    if (_cm1 == _cm2 ||
                                        _cm2 / _cm1 < (decimal)0.3 ||
                                        _cm2 / _cm1 > (decimal)4) break;//"縦長"と"横長"-->ったくってなんだよ・・・,周りの長さが近くなるのを防ぐため
                                    // _random.Next(2) yields 0 or 1 and is passed as the last
                                    // argument to Question変形ひし形.
                                    yield return new Question変形ひし形(_cm1, _cm2, 公式.Getひし形の面積(_cm1, _cm2), _currentEN図形の問題の条件, _random.Next(2));
                                    break;
                                case EN単位名.Meter平方:
                                    _m1 = new Meter(_random.Next(2, 16));
                                    _m2 = new Meter(_random.Next(2, 16));
                                    if (_m1 == _m2 ||
                                        _m2 / _m1 < (decimal)0.3 ||
                                        _m2 / _m1 > (decimal)4) break;////"縦長"と"横長"-->ったくってなんだよ・・・,周りの長さが近くなるのを防ぐため
                                    yield return new Question変形ひし形(_m1, _m2, 公式.Getひし形の面積(_m1, _m2), _currentEN図形の問題の条件, _random.Next(2));
                                    break;
                            }
                            break;
                       case EN図形の問題の条件.台形の面積を求める:
                        case EN図形の問題の条件.台形の上底を求める:
                        case EN図形の問題の条件.台形の下底を求める:
                        case EN図形の問題の条件.台形の高さを求める:
                            switch (_currentEN単位)
                            {
                                case EN単位名.Centi平方:
                                    // _rnd from 5 to 11 becomes the second length, and the first
                                    // is drawn from 2 to _rnd-1, so the first is always strictly
                                    // shorter. For example, _rnd = 5 gives a first length of 2, 3
                                    // or 4. The third length is 3 to 9. There is no rejection
                                    // check, so every trapezoid pass yields a question.
                                    _rnd = _random.Next(5, 12);
                                    _cm1 = new CentiMeter(_random.Next(2, _rnd));
                                    _cm2 = new CentiMeter(_rnd);
                                    CentiMeter _cm3 = new CentiMeter(_random.Next(3, 10));
                                    // Same signed shift rule as the parallelogram: magnitude 10 to
                                    // 24 with a random sign.
                                    _p頂点の移動距離X = _random.Next(10, 25) * (_random.Next(0, 2) == 0 ? 1 : -1);
                                    yield return new Question台形(_cm1, _cm2, _cm3, 公式.Get台形の面積(_cm1, _cm2, _cm3), _p頂点の移動距離X, _currentEN図形の問題の条件);
                                    break;
                                case EN単位名.Meter平方:
                                    _rnd = _random.Next(5, 12);
                                    _m1 = new Meter(_random.Next(2, _rnd));
                                    _m2 = new Meter(_rnd);
                                    Meter _m3 = new Meter(_random.Next(3, 10));
                                    _p頂点の移動距離X = _random.Next(10, 25) * (_random.Next(0, 2) == 0 ? 1 : -1);
                                    yield return new Question台形(_m1, _m2, _m3, 公式.Get台形の面積(_m1, _m2, _m3), _p頂点の移動距離X, _currentEN図形の問題の条件);
                                    break;
                            }
                            break;
                    }
                }
                // The counter advances on every pass, including skipped and rejected ones, so the
                // loop always ends after _max passes and the iterator then completes.
                if (++_count >= _max) { break; }
            }
        }
        #endregion 図形問題のジェネレータ

        #region 図形立体の求積の基本問題の言語化

        /// <summary>
        /// Sets m演算タイプ to the solid-figure type and maps the current mEN量と測定の問題の条件 to a list of
        /// solid conditions. It then fills mListQuestions from the resulting sequence. The setting
        /// must match one of the cases below. Otherwise _IE図形立体 stays null and the LINQ calls at
        /// the end throw ArgumentNullException.
        /// </summary>
        private void get立体の求積の問題群()
        {
            IEnumerable<ABQuestion図形問題> _IE図形立体 = null;
            m演算タイプ = EN演算タイプ.EN図形立体の求積;
            int _すう = i作成する問題数;
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N541N立方体と直方体の表面積:
                    // Some calls pass a unit set before the conditions (Assist.IEセンチ平方とメーター平方 or
                    // Assist.IEセンチ平方). Others pass only conditions and so use a different overload
                    // of Get図形立体の求積の基本問題Enumerator.
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, EN図形の問題の条件.立方体の表面積を求める, EN図形の問題の条件.直方体の表面積を求める);
                    break;
                case EN量と測定の問題の条件.基本N542N立方体の体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, EN図形の問題の条件.立方体の体積を求める);
                    break;
                case EN量と測定の問題の条件.基本N543N直方体の体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, EN図形の問題の条件.直方体の体積を求める);
                    break;
                case EN量と測定の問題の条件.まとめN544N立方体と直方体の体積のまとめ:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, EN図形の問題の条件.立方体の体積を求める, EN図形の問題の条件.直方体の体積を求める);
                    break;
                case EN量と測定の問題の条件.発展N545Nいろいろな形の体積:

                    // The composite prism problems are restricted to the unit set Assist.IEセンチ平方,
                    // while the cube and cuboid cases above also allow meter units.
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方, 
                        EN図形の問題の条件.四角柱の合成角がかける右上,
                        EN図形の問題の条件.四角柱の合成角がかける前上, 
                        EN図形の問題の条件.四角柱の合成角がかける右上前, 
                        EN図形の問題の条件.四角柱の合成角くり抜き上下);
                    break;
                case EN量と測定の問題の条件.練習N611N四角柱の体積:
                    // From here to the end of the switch, the prism, pyramid and cone cases
                    // without an explicit unit set pass only conditions.
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(EN図形の問題の条件.四角柱の体積を求める底面積から
                        , EN図形の問題の条件.四角柱の体積を求める３辺から
                        , EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形);
                    break;
                case EN量と測定の問題の条件.練習N612N四角柱の体積N底面が台形:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                         EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形);
                    break;
                case EN量と測定の問題の条件.練習N613N三角柱の体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                         EN図形の問題の条件.三角柱の体積を求める底面積から
                        , EN図形の問題の条件.三角柱の体積を求める３辺から);
                    break;
                case EN量と測定の問題の条件.基本N614N角柱の体積N辺の長さから:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                         EN図形の問題の条件.四角柱の体積を求める３辺から
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形
                        , EN図形の問題の条件.三角柱の体積を求める３辺から);
                    break;

                case EN量と測定の問題の条件.練習N615N円柱の側面積と表面積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                          EN図形の問題の条件.円柱の表面積を求める
                        , EN図形の問題の条件.円柱の側面積を求める
                        );
                    break;
                case EN量と測定の問題の条件.基本N616N円柱の体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方
                        , EN図形の問題の条件.円柱の体積を求める半径から
                        , EN図形の問題の条件.円柱の体積を求める直径から
                        );
                    break;
                case EN量と測定の問題の条件.徹底N617N円柱の面積と体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方,
                        EN図形の問題の条件.カットされた円柱の表面積を求める４分割
                        , EN図形の問題の条件.カットされた円柱の体積を求める４分割
                        , EN図形の問題の条件.くり抜かれた円柱の体積を求める
                        );
                    break;

                // The summary cases combine conditions from the earlier single-topic cases, so
                // each generated set mixes several kinds of solids.
                case EN量と測定の問題の条件.まとめN618N柱体のまとめ:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方
                        , EN図形の問題の条件.四角柱の体積を求める３辺から
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形
                        , EN図形の問題の条件.三角柱の体積を求める３辺から
                        , EN図形の問題の条件.円柱の体積を求める半径から
                        , EN図形の問題の条件.円柱の体積を求める直径から
                        , EN図形の問題の条件.カットされた円柱の体積を求める４分割
                        , EN図形の問題の条件.くり抜かれた円柱の体積を求める
                        );
                    break;
                case EN量と測定の問題の条件.練習N631N四角錐の体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                          EN図形の問題の条件.四角錐の体積を求める底面積から
                        , EN図形の問題の条件.四角錐の体積を求める３辺から
                        );
                    break;
                case EN量と測定の問題の条件.練習N632N三角錐の体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                        EN図形の問題の条件.三角錐の体積を求める底面積から
                      , EN図形の問題の条件.三角錐の体積を求める３辺から
                      );
                    break;
                case EN量と測定の問題の条件.基本N634N円錐の体積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                             EN図形の問題の条件.円錐の体積を求める半径から
                        );
                    break;
                case EN量と測定の問題の条件.基本N633N円錐の側面積と表面積:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                        EN図形の問題の条件.円錐の側面積を求める
                        , EN図形の問題の条件.円錐の表面積を求める
                        );
                    break;
                case EN量と測定の問題の条件.まとめN635N錐体のまとめ:
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                        EN図形の問題の条件.四角錐の体積を求める底面積から
                        , EN図形の問題の条件.四角錐の体積を求める３辺から
                        , EN図形の問題の条件.三角錐の体積を求める底面積から
                        , EN図形の問題の条件.三角錐の体積を求める３辺から
                        , EN図形の問題の条件.円錐の体積を求める半径から
                        , EN図形の問題の条件.カットされた円錐の体積を求める
                        , EN図形の問題の条件.円錐の側面積を求める
                        , EN図形の問題の条件.円錐の表面積を求める
                        );
                    break;
                case EN量と測定の問題の条件.まとめN636N立体の面積と体積のまとめ:
                    // The overall summary mixes prisms, cut and hollowed cylinders, pyramids and
                    // cones. Every volume condition here is one of the variants computed from side
                    // lengths or a radius, and none is given by base area.
                    _IE図形立体 = Get図形立体の求積の基本問題Enumerator(
                        EN図形の問題の条件.四角柱の体積を求める３辺から
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形
                        , EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形
                        , EN図形の問題の条件.三角柱の体積を求める３辺から
                        , EN図形の問題の条件.カットされた円柱の体積を求める４分割
                        , EN図形の問題の条件.くり抜かれた円柱の体積を求める
                        , EN図形の問題の条件.四角錐の体積を求める３辺から
                        , EN図形の問題の条件.三角錐の体積を求める３辺から
                        , EN図形の問題の条件.円錐の側面積を求める
                        , EN図形の問題の条件.円錐の表面積を求める
                        , EN図形の問題の条件.円錐の体積を求める半径から
                        , EN図形の問題の条件.カットされた円錐の体積を求める
                        );
                    break;
            }

            #region クエスションセレクター
            // When CancSelect is true, each candidate passes through filteringQuestion before
            // Take. Because the sequence is lazy, generation stops as soon as i作成する問題数 candidates
            // have been accepted.
            if (mQuestionSelector.CancSelect)
            {
                // Distinct is applied after Take, so it works only on the questions already taken
                // and uses the question type's equality.
                mListQuestions.AddRange(_IE図形立体
                   .Where(_q => mQuestionSelector.filteringQuestion(_q))//ホワッツ・記号 "=>" ←ラムダ式
                   .Take(i作成する問題数)
                   .Distinct());
            }
            else
            {
                // Without the selector, the first i作成する問題数 generated questions are taken in order
                // and then de-duplicated the same way.
                mListQuestions.AddRange(_IE図形立体
                   .Take(i作成する問題数)
                   .Distinct());
            }
            #endregion クエスションセレクター
        }
        #endregion 図形立体の求積の基本問題の言語化

        #endregion メソッド

        }

    #endregion class Generator量と測定
}
