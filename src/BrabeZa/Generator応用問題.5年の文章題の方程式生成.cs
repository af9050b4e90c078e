/*
 * Builds the numbers behind the class's word problems and returns them as lazy sequences of
 * Tuple3元1次方程式 values, each made from argument pairs where the first of a pair carries any minus
 * sign. Every generator draws from the shared _random field, mostly through Assist.Next with a
 * step. Each one redraws in an unbounded loop until its constraints hold, so the ranges passed in
 * must allow at least one valid draw or the call never returns. Because the generators use yield,
 * nothing is drawn until a caller enumerates the result. The last two methods instead stream
 * Question文章題 objects picked through a random table of six builders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace BrabeZa
{
    /// <summary>
    /// 文章題の応用問題の生成器です。※四則逆算問題の生成器ではありません。
    /// </summary>
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Draws X and Y, then a pair A2, B2 with Z = A2·X − B2·Y, then a second pair A1, B1. It
        /// starts over whenever the divisor A1·B2 + A2·B1 exceeds 25 or (A1·X + B1·Y)·A2 exceeds
        /// 200·pStepY. For example, X=5, Y=3, A2=2 and B2=3 give Z = 10 − 9 = 1, and the second
        /// tuple balances: −2·5 + 3·3 + 1·1 = 0.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE消去算5年_交換差額1_双方n倍(int minA, int maxA, int minB, int maxB, int pStepAB, int minX, int maxX, int minY, int maxY, int pStepY)
        {
            int _iX, _iY, _iZ;
            int _iA1, _iB1, _iA2, _iB2;
            while (true)
            {
                _iX = Assist.Next(_random, minX, maxX, pStepY);
                _iY = Assist.Next(_random, minY, maxY, pStepY);

                // (X-Y)≠0 かつ AX+BY≠0が保証されるとき
                if (_iX == _iY) continue;

                _iA2 = Assist.Next(_random, minA, maxA, pStepAB);
                do
                {
                    _iB2 = Assist.Next(_random, minB, maxB, pStepAB);
                }
                while (_iA2 == _iB2);

                // Z is computed before the checks because the range test uses it; it can be
                // negative, hence Math.Abs below.
                _iZ = _iA2 * _iX - _iB2 * _iY;
                if (!MyMath.Is異なる2数が互いに疎(_iA2, _iB2)) continue;
                // IsRange with bounds 1 and X decides whether Z is kept; a rejected Z sends the
                // draw back to new X and Y.
                if (!FilterLingMethod.IsRange(System.Math.Abs(_iZ), 1, _iX)) continue;

                // 最後に解ける値か判定する
                var _count = 0;
                int _iValCheck;
                int _i割る数;
                while (true)
                {
                    // A1 is redrawn until the MyMath check accepts it together with A2. B1 is
                    // redrawn until it differs from A1 and passes the same check with B2. The
                    // continue here repeats only this inner loop and does not raise _count.
                    _iA1 = Assist.Next(_random, minA, maxA, pStepAB);
                    if (!MyMath.Is異なる2数が互いに疎(_iA1, _iA2)) continue;
                    do
                    {
                        _iB1 = Assist.Next(_random, minB, maxB, pStepAB);
                    }
                    while (_iA1 == _iB1 || !MyMath.Is異なる2数が互いに疎(_iB1, _iB2));

                    // With X=5, Y=3, A2=2, A1=3, B1=1 and B2=3, the check value is (15 + 3)·2 = 36
                    // and the divisor is 3·3 + 2·1 = 11, both within the limits when pStepY is 1.
                    _iValCheck = (_iA1 * _iX + _iB1 * _iY) * _iA2;
                    _i割る数 = (_iA1 * _iB2 + _iA2 * _iB1);
                    _count++;
                    // 探索空間における解答検索失敗によるDOS攻撃対策
                    if (25 >= _i割る数 && 200 * pStepY >= _iValCheck) break;
                    if (10 >= _count) break;
                }
                // The test is repeated here because the inner loop can also end through the _count
                // exit. When the values fail it, the outer loop starts over with new X, Y, A2 and
                // B2.
                if (25 >= _i割る数 && 200 * pStepY >= _iValCheck) break;
            }
            // The first tuple is A1·X + B1·Y. The second carries −A2 and the constant Z, so −A2·X
            // + B2·Y + Z comes to zero.
            yield return new Tuple3元1次方程式(_iA1, _iX, _iB1, _iY);
            yield return new Tuple3元1次方程式(-1 * _iA2, _iX, _iB2, _iY, 1, _iZ);
        }
        /// <summary>
        /// Draws a unit price and a count for apples and for mikan. The mikan price and count are
        /// each redrawn until they differ from the apple ones, and everything is redrawn while the
        /// two counts add up to more than 50. For 3 apples at 120 and 5 mikan at 80, it yields the
        /// total pair worth 760, each fruit's own pair, and the count sum 1·3 + 1·5 = 8.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTupleツルカメ算5年_基本(int pリンゴの個数Min, int pリンゴの個数Max, int pリンゴ1個の値段Min, int pリンゴ1個の値段Max, int pリンゴ1個の値段係数, int pミカンの個数Min, int pミカンの個数Max, int pミカン1個の値段Min, int pミカン1個の値段Max, int pミカン1個の値段係数)
        {
            int _iリンゴの個数, _iリンゴ1個の値段;
            int _iミカンの個数, _iミカン1個の値段;
            do
            {
                _iリンゴ1個の値段 = Assist.Next(_random, pリンゴ1個の値段Min, pリンゴ1個の値段Max, pリンゴ1個の値段係数);
                // Counts come straight from _random.Next with no step, unlike the prices.
                _iリンゴの個数 = _random.Next(pリンゴの個数Min, pリンゴの個数Max);
                do
                {
                    _iミカン1個の値段 = Assist.Next(_random, pミカン1個の値段Min, pミカン1個の値段Max, pミカン1個の値段係数);
                }
                while (_iミカン1個の値段 == _iリンゴ1個の値段);
                do
                {
                    _iミカンの個数 = _random.Next(pミカンの個数Min, pミカンの個数Max);
                }
                while (_iミカンの個数 == _iリンゴの個数);
            }
            while (50 < _iリンゴの個数 + _iミカンの個数);

            yield return new Tuple3元1次方程式(_iリンゴの個数, _iリンゴ1個の値段, _iミカンの個数, _iミカン1個の値段);
            yield return new Tuple3元1次方程式(_iリンゴの個数, _iリンゴ1個の値段);
            yield return new Tuple3元1次方程式(_iミカンの個数, _iミカン1個の値段);
            yield return new Tuple3元1次方程式(1, _iリンゴの個数, 1, _iミカンの個数);
        }
        /// <summary>
        /// Works like the basic version but with bags. A bag's price is contents times unit price,
        /// and the item count is contents times bags; the mikan unit price, contents and bag count
        /// must each differ from the apple ones. With 4 apples per bag at 50 each and 3 bags, the
        /// bag price is 200 and the apple count 12. The 50 limit applies to these item counts, not
        /// to bag counts.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTupleツルカメ算5年_袋数n倍(int pリンゴ1個の値段Min, int pリンゴ1個の値段Max, int pリンゴ1個の値段係数, int pリンゴの袋の中身数Min, int pリンゴの袋の中身数Max, int pリンゴの袋数Min, int pリンゴの袋数Max, int pミカン1個の値段Min, int pミカン1個の値段Max, int pミカン1個の値段係数, int pミカンの袋の中身数Min, int pミカンの袋の中身数Max, int pミカンの袋数Min, int pミカンの袋数Max)
        {
            int _iリンゴ1個の値段;
            int _iリンゴの袋数, _iリンゴの袋の中身数, _iリンゴ1袋の値段, _iリンゴの個数;
            int _iミカン1個の値段;
            int _iミカンの袋数, _iミカンの袋の中身数, _iミカン1袋の値段, _iミカンの個数;
            do
            {
                _iリンゴ1個の値段 = Assist.Next(_random, pリンゴ1個の値段Min, pリンゴ1個の値段Max, pリンゴ1個の値段係数);
                _iリンゴの袋の中身数 = _random.Next(pリンゴの袋の中身数Min, pリンゴの袋の中身数Max);
                _iリンゴの袋数 = _random.Next(pリンゴの袋数Min, pリンゴの袋数Max);
                _iリンゴ1袋の値段 = _iリンゴの袋の中身数 * _iリンゴ1個の値段;
                _iリンゴの個数 = _iリンゴの袋の中身数 * _iリンゴの袋数;

                do
                {
                    _iミカン1個の値段 = Assist.Next(_random, pミカン1個の値段Min, pミカン1個の値段Max, pミカン1個の値段係数);
                } while (_iミカン1個の値段 == _iリンゴ1個の値段);
                do
                {
                    _iミカンの袋の中身数 = _random.Next(pミカンの袋の中身数Min, pミカンの袋の中身数Max);
                } while (_iミカンの袋の中身数 == _iリンゴの袋の中身数);
                do
                {
                    _iミカンの袋数 = _random.Next(pミカンの袋数Min, pミカンの袋数Max);
                } while (_iミカンの袋数 == _iリンゴの袋数);
                _iミカン1袋の値段 = _iミカンの袋の中身数 * _iミカン1個の値段;
                _iミカンの個数 = _iミカンの袋の中身数 * _iミカンの袋数;
            } while (50 < _iリンゴの個数 + _iミカンの個数);

            // The first tuple prices whole bags, the next two split a bag into contents and unit
            // price, and the last sums the loose items.
            yield return new Tuple3元1次方程式(_iリンゴの袋数, _iリンゴ1袋の値段, _iミカンの袋数, _iミカン1袋の値段);
            yield return new Tuple3元1次方程式(_iリンゴの袋の中身数, _iリンゴ1個の値段);
            yield return new Tuple3元1次方程式(_iミカンの袋の中身数, _iミカン1個の値段);
            yield return new Tuple3元1次方程式(1, _iリンゴの個数, 1, _iミカンの個数);
        }
        /// <summary>
        /// Builds a swapped-counts problem: A items at X plus B items at Y give Val1, and the same
        /// items with the counts exchanged give Val2. A≠B and X≠Y are enforced by the inner
        /// redraws. For A=3, X=50, B=5 and Y=30, Val1 = 150 + 150 = 300 and Val2 = 250 + 90 = 340,
        /// so the last tuple, 1·300 − 1·340, records a difference of −40.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTuple文章題面積図系5年_個数の取り違え(int pAMin, int pAMax, int pXMin, int pXMax, int pX係数, int pBMin, int pBMax, int pYMin, int pYMax, int pY係数)
        {
            int _iA, _iX, _iB, _iY;
            int _iVal1;
            int _iVal2;
            do
            {
                _iA = _random.Next(pAMin, pAMax);
                _iX = Assist.Next(_random, pXMin, pXMax, pX係数);
                do
                {
                    _iB = _random.Next(pBMin, pBMax);
                }
                while (_iB == _iA);
                do
                {
                    _iY = Assist.Next(_random, pYMin, pYMax, pY係数);
                }
                while (_iY == _iX);
                _iVal1 = _iA * _iX + _iB * _iY;
                _iVal2 = _iB * _iX + _iA * _iY;
            } while (_iVal1 == _iVal2);

            yield return new Tuple3元1次方程式(_iA, _iX, _iB, _iY);
            yield return new Tuple3元1次方程式(_iB, _iX, _iA, _iY);
            // The coefficient-1 pairs give the total count A + B.
            yield return new Tuple3元1次方程式(_iA, 1, _iB, 1);
            yield return new Tuple3元1次方程式(1, _iVal1, -1, _iVal2);
        }
        /// <summary>
        /// Leg counts are fixed parameters. The turtle head count is the crane head count times a
        /// random multiplier, and the dragonfly head count only has to differ from the crane one.
        /// The draw repeats until crane and turtle legs together divide evenly by their combined
        /// heads. With 2 and 4 legs and 3 cranes, a multiplier of 1 gives 18 legs over 6 heads and
        /// is kept, while a multiplier of 2 gives 30 over 9 and is redrawn.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTupleツルカメトンボ算5年_倍Fixed(int pツルの頭数Min, int pツルの頭数Max, int pツルの足数, int p倍Min, int p倍Max, int pカメの足数, int pトンボの頭数Min, int pトンボの頭数Max, int pトンボの足数)
        {
            var _iツルの足数 = pツルの足数;
            var _iカメの足数 = pカメの足数;
            var _iトンボの足数 = pトンボの足数;
            int _iツルの頭数;
            int _iカメの頭数;
            int _iトンボの頭数;
            do
            {
                // The ranges must keep crane plus turtle heads above zero, since that sum is the
                // divisor in the loop test.
                _iツルの頭数 = _random.Next(pツルの頭数Min, pツルの頭数Max);
                _iカメの頭数 = _iツルの頭数 * _random.Next(p倍Min, p倍Max);
                do
                {
                    _iトンボの頭数 = _random.Next(pトンボの頭数Min, pトンボの頭数Max);
                } while (_iトンボの頭数 == _iツルの頭数);
            } while (0 < (_iツルの頭数 * _iツルの足数 + _iカメの頭数 * _iカメの足数) % (_iツルの頭数 + _iカメの頭数));

            // The first tuple gives the legs of all three animals, the next three each animal
            // alone, and the last the total head count.
            yield return new Tuple3元1次方程式(_iツルの頭数, _iツルの足数, _iカメの頭数, _iカメの足数, _iトンボの頭数, _iトンボの足数);
            yield return new Tuple3元1次方程式(_iツルの頭数, _iツルの足数);
            yield return new Tuple3元1次方程式(_iカメの頭数, _iカメの足数);
            yield return new Tuple3元1次方程式(_iトンボの頭数, _iトンボの足数);
            yield return new Tuple3元1次方程式(1, _iツルの頭数, 1, _iカメの頭数, 1, _iトンボの頭数);
        }
        /// <summary>
        /// Same as the fixed version, but the three leg counts are drawn with steps and must be
        /// pairwise different. The loop adds a second condition: the whole-number average of crane
        /// and turtle legs must also be a multiple of pツルの足数係数. An average of 3 with a step of 2 is
        /// therefore rejected.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTupleツルカメトンボ算5年_倍(int pツルの頭数Min, int pツルの頭数Max, int pツルの足数Min, int pツルの足数Max, int pツルの足数係数, int p倍Min, int p倍Max, int pカメの足数Min, int pカメの足数Max, int pカメの足数係数, int pトンボの頭数Min, int pトンボの頭数Max, int pトンボの足数Min, int pトンボの足数Max, int pトンボの足数係数)
        {
            int _iツルの足数, _iカメの足数, _iトンボの足数;
            int _iツルの頭数, _iカメの頭数, _iトンボの頭数;
            do
            {
                _iツルの足数 = Assist.Next(_random, pツルの足数Min, pツルの足数Max, pツルの足数係数);
                do
                {
                    _iカメの足数 = Assist.Next(_random, pカメの足数Min, pカメの足数Max, pカメの足数係数);
                } while (_iカメの足数 == _iツルの足数);
                do
                {
                    _iトンボの足数 = Assist.Next(_random, pトンボの足数Min, pトンボの足数Max, pトンボの足数係数);
                } while (_iトンボの足数 == _iツルの足数 || _iトンボの足数 == _iカメの足数);
                _iツルの頭数 = _random.Next(pツルの頭数Min, pツルの頭数Max);
                _iカメの頭数 = _iツルの頭数 * _random.Next(p倍Min, p倍Max);
                do
                {
                    _iトンボの頭数 = _random.Next(pトンボの頭数Min, pトンボの頭数Max);
                } while (_iトンボの頭数 == _iツルの頭数);
            } while (0 < (_iツルの頭数 * _iツルの足数 + _iカメの頭数 * _iカメの足数) % (_iツルの頭数 + _iカメの頭数) || 0 < (_iツルの頭数 * _iツルの足数 + _iカメの頭数 * _iカメの足数) / (_iツルの頭数 + _iカメの頭数) % pツルの足数係数);

            yield return new Tuple3元1次方程式(_iツルの頭数, _iツルの足数, _iカメの頭数, _iカメの足数, _iトンボの頭数, _iトンボの足数);
            yield return new Tuple3元1次方程式(_iツルの頭数, _iツルの足数);
            yield return new Tuple3元1次方程式(_iカメの頭数, _iカメの足数);
            yield return new Tuple3元1次方程式(_iトンボの頭数, _iトンボの足数);
            yield return new Tuple3元1次方程式(1, _iツルの頭数, 1, _iカメの頭数, 1, _iトンボの頭数);
        }
        /// <summary>
        /// Draws a base amount, a reward and a different compensation, then splits a run count into
        /// successes and failures by a percentage, truncating: 20 runs at 75 give 15 successes and
        /// 5 failures. The draw repeats while successes·reward − failures·compensation is negative,
        /// so reward 10 with compensation 30 gives 150 − 150 = 0 and is accepted.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTupleべんしょう算5年_基本(int p実行回数Min, int p実行回数Max, int p実行回数係数, int p成功率Min, int p成功率Max, int p報酬Min, int p報酬Max, int p報酬係数, int p補填Min, int p補填Max, int p補填係数, int p基底Min, int p基底Max, int p基底係数)
        {
            int _i成功回数, _i失敗回数;
            int _i基底, _i報酬, _i補填;

            do
            {
                _i基底 = Assist.Next(_random, p基底Min, p基底Max, p基底係数);
                _i報酬 = Assist.Next(_random, p報酬Min, p報酬Max, p報酬係数);
                do
                {
                    _i補填 = Assist.Next(_random, p補填Min, p補填Max, p補填係数);
                } while (_i補填 == _i報酬);
                var _i実行回数 = Assist.Next(_random, p実行回数Min, p実行回数Max, p実行回数係数);
                // The integer division rounds the success count down, so the failure count absorbs
                // the remainder and the two always add back to the run count.
                _i成功回数 = _i実行回数 * _random.Next(p成功率Min, p成功率Max) / 100;
                _i失敗回数 = _i実行回数 - _i成功回数;
            } while (_i成功回数 * _i報酬 - _i失敗回数 * _i補填 < 0);

            // The first tuple adds the base to that net amount. The last applies the reward to the
            // failure count and the compensation to the success count, with the same base; its
            // sign is not checked by the loop.
            yield return new Tuple3元1次方程式(_i成功回数, _i報酬, -1 * _i失敗回数, _i補填, 1, _i基底);
            yield return new Tuple3元1次方程式(_i成功回数, _i報酬);
            yield return new Tuple3元1次方程式(_i失敗回数, _i補填);
            yield return new Tuple3元1次方程式(1, _i成功回数, 1, _i失敗回数);
            yield return new Tuple3元1次方程式(_i失敗回数, _i報酬, -1 * _i成功回数, _i補填, 1, _i基底);
        }
        /// <summary>
        /// Overload without a base: it makes the same draws and the same non-negative check on the
        /// net amount, and yields the same five tuples without the base term.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTupleべんしょう算5年_基本(int p実行回数Min, int p実行回数Max, int p実行回数係数, int p成功率Min, int p成功率Max, int p報酬Min, int p報酬Max, int p報酬係数, int p補填Min, int p補填Max, int p補填係数)
        {
            int _i成功回数, _i失敗回数;
            int _i報酬, _i補填;

            do
            {
                _i報酬 = Assist.Next(_random, p報酬Min, p報酬Max, p報酬係数);
                do
                {
                    _i補填 = Assist.Next(_random, p補填Min, p補填Max, p補填係数);
                } while (_i補填 == _i報酬);
                var _i実行回数 = Assist.Next(_random, p実行回数Min, p実行回数Max, p実行回数係数);
                _i成功回数 = _i実行回数 * _random.Next(p成功率Min, p成功率Max) / 100;
                _i失敗回数 = _i実行回数 - _i成功回数;
            } while (_i成功回数 * _i報酬 - _i失敗回数 * _i補填 < 0);

            yield return new Tuple3元1次方程式(_i成功回数, _i報酬, -1 * _i失敗回数, _i補填);
            yield return new Tuple3元1次方程式(_i成功回数, _i報酬);
            yield return new Tuple3元1次方程式(_i失敗回数, _i補填);
            yield return new Tuple3元1次方程式(1, _i成功回数, 1, _i失敗回数);
            yield return new Tuple3元1次方程式(_i失敗回数, _i報酬, -1 * _i成功回数, _i補填);
        }
        /// <summary>
        /// 予定による人数A人のとき１人足(pON) or 引く(pOFF)とＸＡ＋Ｙ＝Ｚ
        /// 実際の人数B人のとき１人足(pON) or 引く(pOFF)とＸＢ＋Ｙ＝Ｚ
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTuple差集め算5年_差(int p係数A1Min, int p係数A1Max, int p係数A1係数,
                                int pX1Min, int pX1Max, int pX1係数,
                                int pY1Min, int pY1Max, int pY1係数,
                                int p変化量A1_A2Min, int p変化量A1_A2Max, int p変化量A1_A2係数,
                                bool pIs差が正)
        {
            int _i予定A1, _i予定X1, _i予定端数Y1;
            int _i実際のA2, _i実際のX2, _i実際の端数Y2;
            while (true)
            {
                #region 予定の調査
                _i予定A1 = Assist.Next(_random, p係数A1Min, p係数A1Max, p係数A1係数);
                _i予定X1 = Assist.Next(_random, pX1Min, pX1Max, pX1係数);
                _i予定端数Y1 = Assist.Next(_random, pY1Min, pY1Max, pY1係数);
                // Val is the planned total A1·X1 + Y1, which the actual split must reproduce.
                var _iVal = _i予定A1 * _i予定X1 + _i予定端数Y1;
                #endregion

                #region 実際の調査 差の定義
                // The change may be negative, but an actual count below 1 restarts the draw.
                _i実際のA2 = _i予定A1 + Assist.Next(_random, p変化量A1_A2Min, p変化量A1_A2Max, p変化量A1_A2係数);
                if (1 > _i実際のA2) continue;
                // X2 is the largest multiple of pX1係数 for which A2·X2 does not exceed Val; for
                // example, Val 53, A2 5 and step 1 give X2 = 10. pX1係数 must be nonzero here.
                _i実際のX2 = _iVal / (_i実際のA2 * pX1係数) * pX1係数;
                // _iCheck is whichever of pX1係数 and pY1係数 is above 1, the smaller one when both
                // are, and otherwise 1. Steps 10 and 5 give 5, steps 1 and 5 give 5, and steps 1
                // and 1 give 1.
                var _iCheck = 1 < pX1係数 ? pX1係数 : 1;
                _iCheck = 1 < pY1係数 ? (1 < _iCheck ? System.Math.Min(pX1係数, pY1係数) : pY1係数) : _iCheck;
                if (0 < (_i実際のX2 % _iCheck)) continue;
                #endregion

                // When the difference is positive, the leftover is the remainder of Val over
                // A2·pX1係数, so 53 = 5·10 + 3 with Y2 = 3.
                if (pIs差が正)
                    _i実際の端数Y2 = _iVal % (_i実際のA2 * pX1係数);
                else
                {
                    // With a negative difference, the shortfall is taken up to the next multiple:
                    // Y2 = 5 - 3 = 2, emitted with a -1 coefficient, and X2 becomes 11, so 5*11 - 2 = 53 still holds.
                    _i実際の端数Y2 = _i実際のA2 - (_iVal % _i実際のA2);
                    _i実際のX2 += 1; // Yがマイナスだと、Xが増えてしまう
                }
                // Each rejection restarts the whole draw. The actual split must differ from the
                // plan in both count and per-head amount, and Y2 must be nonzero, differ from A2
                // and X2, and be a multiple of pY1係数.
                if (_i予定X1 == _i実際のX2) continue;
                if (_i予定A1 == _i実際のA2) continue;
                if (0 == _i実際の端数Y2) continue;
                // In the negative branch, Y2 equals A2 exactly when Val divides evenly by A2, so
                // this check also discards that case.
                if (_i実際のA2 == _i実際の端数Y2) continue;
                if (_i実際のX2 == _i実際の端数Y2) continue;
                if (0 < (_i実際の端数Y2 % pY1係数)) continue;
                break;
            }
            // The second tuple carries the sign chosen by pIs差が正, and the third records the count
            // change A1 − A2.
            yield return new Tuple3元1次方程式(_i予定A1, _i予定X1, 1, _i予定端数Y1);
            yield return new Tuple3元1次方程式(_i実際のA2, _i実際のX2, pIs差が正 ? 1 : -1, _i実際の端数Y2);
            yield return new Tuple3元1次方程式(1, _i予定A1, -1, _i実際のA2);
        }
        /// <summary>
        /// 予定で入場した人数A1人のとき１人あたりＸ１正Ａ円考えるととき、
        /// 実際に入場したクラスの人数A2人のとき１人あたりＸ２正Ａ円で計算すると赤字
        /// A1-A2≠0且つXa-Xb≠0
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTuple差集め算5年_予定との差(int pA1min, int pA2max, int pAstep, int pX1min, int pX2max)
        {
            int _iX1, _iX2, _iA1, _iA2;
            do
            {
                // The four entries come from getRandom同値になる素因数のペア, and this method only rearranges
                // them. A2 is entry 1 and A1 adds entry 2 to it; X1 is entry 3 and X2 adds entry 0
                // to it.
                var _paire = getRandom同値になる素因数のペア.Next();

                _iA1 = _paire[1] + _paire[2];
                _iA2 = _paire[1];
                _iX1 = _paire[3];
                _iX2 = _paire[0] + _paire[3];
            } while (_iA1 < pA1min || pA2max < _iA2 || _iX1 < pX1min || pX2max < _iX2);
            // Only head counts are scaled by pAstep; the per-head amounts and the bound checks
            // above use unscaled values.
            yield return new Tuple3元1次方程式(_iA1 * pAstep, _iX1);
            yield return new Tuple3元1次方程式(_iA2 * pAstep, _iX2);
            yield return new Tuple3元1次方程式(1, _iA1 * pAstep, -1, _iA2 * pAstep);
        }
        /// <summary>
        /// Builds a pair of splits: A people at per-head amounts X1 and X2, with leftovers Y1 and
        /// Y2 around a shared total Val, where the signs follow pB1 and pB2. The per-head
        /// difference is added before both amounts are scaled by pX1係数, so X1 4 with a difference
        /// of 1 and step 10 gives 40 and 50.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTuple過不足算5年_差2(int pAmin, int pAmax, int pA係数, int pX1min, int pX1max, int pX1係数, int p変化量X1_X2min, int p変化量X1_X2max, int pB1, int pB2, int pY1min, int pY1max, int pY2min, int pY2max, int pValmin, int pValmax)
        {
            int _iA, _iX1, _iB1, _iY1, _iX2, _iY2, _iB2, _iVal;
            do
            {
                _iA = Assist.Next(_random, pAmin, pAmax, pA係数);
                _iX1 = _random.Next(pX1min, pX1max);
                var _iDifX1_X2 = _random.Next(p変化量X1_X2min, p変化量X1_X2max);
                _iX2 = _iX1 + _iDifX1_X2;
                _iX1 *= pX1係数;
                _iX2 *= pX1係数;

                _iB1 = pB1;
                _iB2 = pB2;
                if (0 < _iB1 && 0 < _iB2)
                {
                    // With both signs positive, Y2 is drawn first and Y1 = Val − A·X1 = A·(X2 −
                    // X1) + Y2 follows from the shared total.
                    _iY2 = Assist.Next(_random, 1, (_iA / pA係数), pA係数) * pX1係数;
                    _iVal = _iA * _iX2 + _iY2;
                    _iY1 = _iVal - _iA * _iX1;
                }
                else if (0 < _iB1 && _iB2 < 0)
                {
                    // For an excess then a shortage, A=6, X1=4, X2=5 and Y1=3 give Val = 27 and Y2
                    // = 30 − 27 = 3. The second tuple then reads 6·5 − 3 = 27 when pB2 is −1.
                    _iY1 = Assist.Next(_random, 1, (_iA / pA係数), pA係数) * pX1係数;
                    _iVal = _iA * _iX1 + _iY1;
                    _iY2 = _iA * _iX2 - _iVal;
                }
                else if (_iB1 < 0 && _iB2 < 0)
                {
                    _iY1 = Assist.Next(_random, 1, (_iA / pA係数), pA係数) * pX1係数;
                    // Here pB1 multiplies Y1 in Val rather than only giving a sign, while Y2 is
                    // still A·X2 − Val.
                    _iVal = _iA * _iX1 + _iB1 * _iY1;
                    _iY2 = _iA * _iX2 - _iVal;
                }
                else
                {
                    // Any other sign combination, including a zero pB1 or pB2, throws
                    // ArgumentOutOfRangeException naming pB1.
                    throw new ArgumentOutOfRangeException(nameof(pB1), " Tuple3元1次方程式.CreateTuple過不足算5年_差2(*) : 0<pB1,pB2<0は、条件X1＜X2を満たしません。");
                }
            } while (_iY1 < pY1min || pY1max < _iY1 || _iY2 < pY2min || pY2max < _iY2 || _iVal < pValmin || pValmax < _iVal);
            // The loop only ends once Y1, Y2 and Val all lie within their bounds; the last tuple
            // records X2 − X1.
            yield return new Tuple3元1次方程式(_iA, _iX1, _iB1, _iY1);
            yield return new Tuple3元1次方程式(_iA, _iX2, _iB2, _iY2);
            yield return new Tuple3元1次方程式(1, _iX2, -1, _iX1);
        }
        /// <summary>
        /// Draws three distinct values and repeats until their coefficient-weighted forms are also
        /// pairwise different. It then yields the sum of all three, followed by the pair sums ab,
        /// bc and ca. With coefficients 1, 2 and 1, A=4, B=2 and C=6 are rejected because 1·4
        /// equals 2·2.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> createTuple和差算_和ab_和bc_和ca(int pAMin, int pAMax, int pA係数, int pBMin, int pBMax, int pB係数, int pCMin, int pCMax, int pC係数)
        {
            int _i係数A = pA係数;
            int _i係数B = pB係数;
            int _i係数C = pC係数;

            int _iA, _iB, _iC;
            do
            {
                _iA = _random.Next(pAMin, pAMax);
                _iB = _random.Next(pBMin, pBMax);
                _iC = _random.Next(pCMin, pCMax);
            } while (_iA == _iB || _iB == _iC || _iC == _iA || _i係数A * _iA == _i係数B * _iB || _i係数B * _iB == _i係数C * _iC || _i係数C * _iC == _i係数A * _iA);

            yield return new Tuple3元1次方程式(_i係数A, _iA, _i係数B, _iB, _i係数C, _iC);
            yield return new Tuple3元1次方程式(_i係数A, _iA, _i係数B, _iB);
            yield return new Tuple3元1次方程式(_i係数B, _iB, _i係数C, _iC);
            yield return new Tuple3元1次方程式(_i係数C, _iC, _i係数A, _iA);
        }
        /// <summary>
        /// Uses the same draw and checks as the all-sums version. Only the pair tuples differ: B's
        /// and C's coefficients are negated to give the differences a − b and b − c, while c + a
        /// stays a sum.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> createTuple和差算_差ab_差bc_和ca(int pAMin, int pAMax, int pA係数, int pBMin, int pBMax, int pB係数, int pCMin, int pCMax, int pC係数)
        {
            int _i係数A = pA係数;
            int _i係数B = pB係数;
            int _i係数C = pC係数;

            int _iA, _iB, _iC;
            do
            {
                _iA = _random.Next(pAMin, pAMax);
                _iB = _random.Next(pBMin, pBMax);
                _iC = _random.Next(pCMin, pCMax);
            } while (_iA == _iB || _iB == _iC || _iC == _iA || _i係数A * _iA == _i係数B * _iB || _i係数B * _iB == _i係数C * _iC || _i係数C * _iC == _i係数A * _iA);

            yield return new Tuple3元1次方程式(_i係数A, _iA, _i係数B, _iB, _i係数C, _iC);
            yield return new Tuple3元1次方程式(_i係数A, _iA, (-1 * _i係数B), _iB);
            yield return new Tuple3元1次方程式(_i係数B, _iB, (-1 * _i係数C), _iC);
            yield return new Tuple3元1次方程式(_i係数C, _iC, _i係数A, _iA);
        }
        /// <summary>
        /// A and X are drawn once, outside the loop, and only Y1 and Y2 are redrawn until Y1 &gt;
        /// Y2, so the Y ranges must allow that. With A=3, X=10, Y1=5 and Y2=2, the two numbers are
        /// 35 and 32, and the last two tuples give their sum 67 and their difference 3, which
        /// equals Y1 − Y2.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateTuple和差算_2数の和差(int pAmin, int pAmax, int pA係数, int pXmin, int pXmax, int pX係数, int pY1min, int pY1max, int pY1係数, int pY2min, int pY2max, int pY2係数)
        {
            var _iA = Assist.Next(_random, pAmin, pAmax, pA係数);
            var _iX = Assist.Next(_random, pXmin, pXmax, pX係数);
            int _iY1, _iY2;

            do
            {
                _iY1 = Assist.Next(_random, pY1min, pY1max, pY1係数);
                _iY2 = Assist.Next(_random, pY2min, pY2max, pY2係数);
            } while (_iY1 <= _iY2);

            var _i大 = _iA * _iX + _iY1;
            var _i小 = _iA * _iX + _iY2;

            yield return new Tuple3元1次方程式(_iA, _iX, 1, _iY1);
            yield return new Tuple3元1次方程式(_iA, _iX, 1, _iY2);
            yield return new Tuple3元1次方程式(1, _i大, 1, _i小);
            yield return new Tuple3元1次方程式(1, _i大, -1, _i小);
        }

        /// <summary>
        /// Lazily yields 10,000 questions, each from the builder picked by the index that
        /// RandomTable returns from 0 to 5. Because of the post-increment, _count passes the test
        /// for the values 0 through 9,999.
        /// </summary>
        private IEnumerable<Question文章題> get和差算4年_差2数の練習Enumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 6));
            int _count = 0;
            int _max = 10000;
            while (_max > _count++) yield return get和差算4年の練習_差2数の問題(_rndTable.Next());
        }
        /// <summary>
        /// Maps indexes 0 to 5 onto the six practice builders; any other index falls back to the
        /// same builder as index 0.
        /// </summary>
        private Question文章題 get和差算4年の練習_差2数の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0: return get和差算4年の練習_差2数_状態1();
                case 1: return get和差算4年の練習_差2数_状態2();
                case 2: return get和差算4年の練習_差2数_同値から増減();
                case 3: return get和差算4年の練習_差2数_増減から同値();
                case 4: return get和差算4年の練習_差2数_その他();
                case 5: return get和差算4年の練習_差2数_応用();
                default: return get和差算4年の練習_差2数_状態1();
            }
        }
    }
}
