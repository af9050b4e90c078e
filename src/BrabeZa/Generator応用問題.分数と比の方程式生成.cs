/*
 * Builds the numbers behind fraction, ratio and word problems for a question generator. Each
 * CreateIE method draws or enumerates fractions, filters them by numerator, denominator and
 * rounded-percentage bounds, and yields Tuple3元1次方程式 values that describe the equations of one
 * problem. The random draws use the class's _random field and RandomTable fields, in rejection
 * loops that retry until every bound holds. get互いに疎な分数 and get倍の交わりの割合 are the shared fraction
 * drawers behind several generators. The 差集め算/過不足算 part picks one of six story builders by number
 * and wraps area-diagram values and sentence pieces into Question文章題 objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        private const string str貨物列車 = "貨物列車";
        private const string str普通列車 = "普通列車";
        private const string str特急列車 = "特急列車";
        private const string str利益 = "利益";
        private const string str損失 = "損失";

        private static readonly RandomTable<int[]> getRandom同値になる素因数のペア;
        private static IEnumerable<int> m割る数として不適格;
        /// <summary>
        /// Sequences of EN分数の表示形式 values, each handed to a question as its display formats; every
        /// 差集め算 story below passes IE小小小小.
        /// </summary>
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小小小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE整整整整;
        private static readonly IEnumerable<EN分数の表示形式> IE整整整;
        private static readonly IEnumerable<EN分数の表示形式> IE整小整小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE整小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小整小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小整小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小整;
        private static readonly IEnumerable<EN分数の表示形式> IE整小整小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小整小整小;
        private static readonly IEnumerable<EN分数の表示形式> IE小整小小整;
        private static readonly IEnumerable<EN分数の表示形式> IE小整整小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小整整小;
        private static readonly IEnumerable<EN分数の表示形式> IE小整小整整;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小小帯;
        private static readonly IEnumerable<EN分数の表示形式> IE整小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小整小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小整小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小整;
        private static readonly IEnumerable<EN分数の表示形式> IE整整小小;
        private static readonly IEnumerable<EN分数の表示形式> IE整小整小;
        private static readonly IEnumerable<EN分数の表示形式> IE整小小整;
        private static readonly IEnumerable<EN分数の表示形式> IE小整整小;
        private static readonly IEnumerable<EN分数の表示形式> IE小整小整;
        private static readonly IEnumerable<EN分数の表示形式> IE小小整整;
        private static readonly IEnumerable<EN分数の表示形式> IE帯帯帯帯;
        private static readonly IEnumerable<EN分数の表示形式> IE整小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小整小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小整;
        private static readonly IEnumerable<EN分数の表示形式> IE分分分分分;
        private static readonly IEnumerable<EN分数の表示形式> IE分分分分分分;
        private static readonly IEnumerable<EN分数の表示形式> IE分分分分分分分;
        private static readonly IEnumerable<EN分数の表示形式> IE小分小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE分小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小分小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小小帯;
        private static readonly IEnumerable<EN分数の表示形式> IE小整小帯;
        private static readonly IEnumerable<EN分数の表示形式> IE小整整帯;
        private static readonly IEnumerable<EN分数の表示形式> IE比小小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小比小小小;
        private static readonly IEnumerable<EN分数の表示形式> IE小小比小小;
        private static readonly IEnumerable<EN分数の表示形式> IE比整整整整;
        private static readonly IEnumerable<EN分数の表示形式> IE整比整整整;
        private static readonly IEnumerable<EN分数の表示形式> IE整整比整整;
        private static readonly IEnumerable<EN分数の表示形式> IE整整整比整;
        private static readonly IEnumerable<EN分数の表示形式> IE整整整分整;
        private static readonly IEnumerable<EN分数の表示形式> IE整分分整整;

        /// <summary>
        /// Word tables for story items. setランダムな名前 takes one of them, as with getRandomペン本 and
        /// getRandomお菓子個 below, and returns two names through out parameters.
        /// </summary>
        private static readonly RandomTable<string> getRandom池の中;
        private static readonly RandomTable<string> getRandom鳥羽;
        private static readonly RandomTable<string> getRandom爬虫類4足匹;
        private static readonly RandomTable<string> getRandom昆虫6足匹;
        private static readonly RandomTable<string> getRandom野菜個;
        private static readonly RandomTable<string> getRandom果物個1;
        private static readonly RandomTable<string> getRandom果物パック3;
        private static readonly RandomTable<string> getRandom木の実個;
        private static readonly RandomTable<string> getRandomお菓子個;
        private static readonly RandomTable<string> getRandomケーキ個;
        private static readonly RandomTable<string> getRandomケーキ以外個;
        private static readonly RandomTable<string> getRandom玩具個;
        private static readonly RandomTable<string> getRandom枚;
        private static readonly RandomTable<string> getRandomペン本;
        private static readonly RandomTable<string> getRandom定規個;
        private static readonly RandomTable<string> getRandom本冊;
        private static readonly RandomTable<string> getRandomパン個;
        private static readonly RandomTable<string> getRandom飲み物本;
        private static readonly RandomTable<string> getRandom粉kg;
        private static readonly RandomTable<string> getRandomメニュー人前;
        private static readonly RandomTable<string> getRandomコンビニ個;
        private static readonly RandomTable<string> getRandom色;

        private static readonly RandomTable<string> getRandom名前男子;
        private static readonly RandomTable<string> getRandom名前女子;
        private static List<int> m秒に変換可能な分母群;

        /// <summary>
        /// Draws a pair X, Y from get互いに疎な分数 and keeps it only when X + Y is not whole and has a
        /// denominator of at most pMax分母. The kept pair is yielded once, each fraction with a 1
        /// beside it. Redraws go on until a pair qualifies, so the bounds must allow one. For
        /// example, 1/3 and 1/4 give 7/12, which is kept when pMax分母 is 12 or more.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数6年練習_和(RandomTable<int> pRandomTable, int pMax分母, int pMin割合X, int pMax割合X, int pMin割合Y, int pMax割合Y)
        {
            int _iMax分母 = pMax分母;
            Tuple<Fraction, Fraction> _tuple分数;
            Fraction _f和;
            do
            {
                _tuple分数 = get互いに疎な分数(pRandomTable, pMin割合X, pMax割合X, pMin割合Y, pMax割合Y);
                _f和 = _tuple分数.Item1 + _tuple分数.Item2;
            } while (_f和.Is整数 || _iMax分母 < _f和.Get分母);
            yield return new Tuple3元1次方程式((Fraction)1, _tuple分数.Item1, (Fraction)1, _tuple分数.Item2);
            yield break;
        }

        /// <summary>
        /// Same draw as the sum variant, but it keeps X − Y only when the difference is not below
        /// 0, not whole, and has a denominator within pMax分母; Y is passed with −1 where the sum
        /// variant passes 1. For example, 3/4 and 1/3 give 5/12 and pass with pMax分母 12, while 1/3
        /// and 3/4 are redrawn because their difference is negative.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数6年練習_差(RandomTable<int> pRandomTable, int pMax分母, int pMin割合X, int pMax割合X, int pMin割合Y, int pMax割合Y)
        {
            int _iMax分母 = pMax分母;
            Tuple<Fraction, Fraction> _tuple分数;
            Fraction _f差;
            do
            {
                _tuple分数 = get互いに疎な分数(pRandomTable, pMin割合X, pMax割合X, pMin割合Y, pMax割合Y);
                _f差 = _tuple分数.Item1 - _tuple分数.Item2;
            } while (_f差 < (Fraction)0 || _f差.Is整数 || _iMax分母 < _f差.Get分母);
            yield return new Tuple3元1次方程式((Fraction)1, _tuple分数.Item1, (Fraction)(-1), _tuple分数.Item2);
            yield break;
        }

        /// <summary>
        /// 分数によって表される単位分数量を、他の分数によって表される単位分数量でかけてできる積が分数でも小数でもない分数を含む比例の3元1次方程式を生成して返してくれるイテラレータを作る
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_分乗分(RandomTable<int> pRandomTable, int pMax分母, int pMin割合X, int pMax割合X, int pMin割合Y, int pMax割合Y)
        {
            int _iMax分母 = pMax分母;
            Tuple<Fraction, Fraction> _tuple分数;
            Fraction _f積;
            do
            {
                _tuple分数 = get互いに疎な分数(pRandomTable, pMin割合X, pMax割合X, pMin割合Y, pMax割合Y);
                _f積 = _tuple分数.Item1 * _tuple分数.Item2;
            } while (_f積.Is整数 || _iMax分母 < _f積.Get分母);
            yield return new Tuple3元1次方程式(_tuple分数.Item1, _tuple分数.Item2);
            yield break;
        }

        /// <summary>
        /// 分数によって表される単位分数量を、他の整数によって表される単位量でかけてできる積が分数でも小数でもない分数を含む比例の3元1次方程式を生成して返してくれるイテラレータを作る
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_整乗分(RandomTable<int> pRandomTable, int pMax分母, int pMin割合X, int pMax割合X, int pMin整数Y, int pMax整数Y, int p係数)
        {
            int _iMax分母 = pMax分母;
            int _i割合X = pMin割合X;
            int _iMin整数Y = pMin整数Y;
            int _iMax整数Y = pMax整数Y;
            int _i係数 = p係数;
            Fraction _fA;
            Fraction _fX;
            while (true)
            {
                // The denominator comes from pRandomTable, and the numerator runs from 1 to two
                // below it. With denominator 7, the numerator is 1 to 5, so the fraction stays
                // below 1.
                int _i分母 = pRandomTable.Next();
                _fA = new Fraction(_random.Next(1, _i分母 - 1), _i分母);
                // Only irreducible fractions go on; a reducible one starts a new draw.
                if (!_fA.Is約分可能)
                {
                    // When pMax割合X is 100 or more, an integer part from pMin割合X/100 to pMax割合X/100
                    // is added. For example, with bounds 100 and 250, 3/4 becomes 7/4 (175%) or
                    // 11/4 (275%), and 275 then fails the range check below.
                    if (0 < pMax割合X / 100)
                    {
                        _fA += (Fraction)_random.Next(pMin割合X / 100, pMax割合X / 100 + 1);
                    }
                    _i割合X = _fA.As百分率に近似;
                    if (_i割合X >= pMin割合X && pMax割合X >= _i割合X)
                    {
                        // The multiplier is a whole number from Assist.Next with the Y bounds and
                        // p係数.
                        _fX = new Fraction(Assist.Next(_random, _iMin整数Y, _iMax整数Y, _i係数), 1);
                        Fraction _f積 = _fA * _fX;
                        Tuple帯分数 _tuple = _fA.ConvertTo帯分数();
                        // The draw is kept only when the product is not whole, its denominator
                        // fits pMax分母, and the fraction part of A's mixed form has numerator 1 or
                        // a denominator not below the multiplier. For example, A = 7/4 with
                        // multiplier 3 gives 21/4, and the part 3/4 passes because 4 ≥ 3.
                        if (!_f積.Is整数 && _iMax分母 >= _f積.Get分母 && (1 >= _tuple.Get分数部.Get分子 || _tuple.Get分数部.Get分母 >= _fX.Get分子))
                        {
                            break;
                        }
                    }
                }
            }
            yield return new Tuple3元1次方程式(_fA, _fX);
            yield break;
        }

        /// <summary>
        /// 分数によって表される単位分数量を、他の分数によって表される単位分数量で割ってできる商が分数でも小数でもない分数を含む反比例の3元1次方程式を生成して返してくれるイテラレータを作る
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_分除分(RandomTable<int> pRandomTable, int pMax分子, int pMax分母, int pMin割合X, int pMax割合X, int pMin割合Y, int pMax割合Y)
        {

            int _iMax分母 = pMax分母;
            int _iMax分子 = pMax分子;
            Tuple<Fraction, Fraction> _tuple分数;
            while (true)
            {
                _tuple分数 = get互いに疎な分数(pRandomTable, pMin割合X, pMax割合X, pMin割合Y, pMax割合Y);
                // Both fractions must keep numerator and denominator within pMax分子 and pMax分母. The
                // quotient X ÷ Y is computed and checked against the same limits only after the
                // inputs pass.
                if (_iMax分母 >= _tuple分数.Item1.Get分母 && _iMax分母 >= _tuple分数.Item2.Get分母 && _iMax分子 >= _tuple分数.Item1.Get分子 && _iMax分子 >= _tuple分数.Item2.Get分子)
                {
                    Fraction _f商 = _tuple分数.Item1 / _tuple分数.Item2;
                    if (_iMax分母 >= _f商.Get分母 && _iMax分子 >= _f商.Get分子)
                    {
                        break;
                    }
                }
            }
            // Yields three equations: each fraction against 1, then X times the reciprocal of Y,
            // which equals the quotient. For example, 2/3 and 3/4 give 2/3 × 4/3 = 8/9.
            yield return new Tuple3元1次方程式((Fraction)1, _tuple分数.Item1);
            yield return new Tuple3元1次方程式((Fraction)1, _tuple分数.Item2);
            yield return new Tuple3元1次方程式(_tuple分数.Item1, 1 / _tuple分数.Item2);
            yield break;
        }

        /// <summary>
        /// Finds a fraction X and a whole Z with X·Z whole, then yields the dividend X·Z against 1,
        /// X against 1, and the dividend times 1/X, which equals Z. X is drawn as in the
        /// integer-multiplier case but without the irreducibility test, and every try draws a fresh
        /// Z from pMin整数Z up to below pMax整数Z. For example, X = 3/4 and Z = 8 give 6, and 6 × 4/3 =
        /// 8.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_整除分(RandomTable<int> pRandomTable, int pMax分子, int pMax分母, int pMin割合X, int pMax割合X, int pMin整数Z, int pMax整数Z)
        {
            int _iMax分母 = pMax分母;
            int _iMax分子 = pMax分子;
            int _iMin割合X = pMin割合X;
            int _iMax割合X = pMax割合X;
            int _iMin整数Z = pMin整数Z;
            int _iMax整数Z = pMax整数Z;
            Fraction _fX;
            Fraction _f割られる数;
            while (true)
            {
                int _i分母 = pRandomTable.Next();
                _fX = new Fraction(_random.Next(1, _i分母 - 1), _i分母);
                if (0 < _iMax割合X / 100)
                {
                    _fX += (Fraction)_random.Next(_iMin割合X / 100, _iMax割合X / 100 + 1);
                }
                int _i割合X = _fX.As百分率に近似;
                int _i商 = _random.Next(_iMin整数Z, _iMax整数Z);
                // The numerator, denominator and rounded percentage must fit their bounds, and
                // denominator 2 is turned away; only then is X·Z tested for being whole.
                if (_iMax分子 >= _fX.Get分子 && _iMax分母 >= _fX.Get分母 && _i割合X >= _iMin割合X && _iMax割合X >= _i割合X && _fX.Get分母 != 2)
                {
                    _f割られる数 = _fX * _i商;
                    if (_f割られる数.Is整数)
                    {
                        break;
                    }
                }
            }
            yield return new Tuple3元1次方程式((Fraction)1, _f割られる数);
            yield return new Tuple3元1次方程式((Fraction)1, _fX);
            yield return new Tuple3元1次方程式(_f割られる数, 1 / _fX);
            yield break;
        }

        /// <summary>
        /// Returns two irreducible fractions with different denominators, each with an optional
        /// integer part and a rounded percentage inside its own range. X is drawn first and kept
        /// only when irreducible; Y is then redrawn until it is irreducible and its denominator
        /// differs from that of X. Integer parts come from the hundreds of each range, so bounds
        /// 100–199 always give an integer part of 1. If either percentage misses its range, both
        /// fractions are drawn again.
        /// </summary>
        private Tuple<Fraction, Fraction> get互いに疎な分数(RandomTable<int> pRandomTable, int pMin割合X, int pMax割合X, int pMin割合Y, int pMax割合Y)
        {
            int _i分母, _i割合X, _i割合Y;
            Fraction _fX, _fY;
            while (true)
            {
                _i分母 = pRandomTable.Next();
                _fX = new Fraction(_random.Next(1, _i分母 - 1), _i分母);
                if (!_fX.Is約分可能)
                {
                    do
                    {
                        _i分母 = pRandomTable.Next();
                        _fY = new Fraction(_random.Next(1, _i分母 - 1), _i分母);
                    } while (_fY.Is約分可能 || _fX.Get分母 == _fY.Get分母);
                    if (0 < pMax割合X / 100)
                    {
                        _fX += (Fraction)_random.Next(pMin割合X / 100, pMax割合X / 100 + 1);
                    }
                    if (0 < pMax割合Y / 100)
                    {
                        _fY += (Fraction)_random.Next(pMin割合Y / 100, pMax割合Y / 100 + 1);
                    }
                    _i割合X = _fX.As百分率に近似;
                    _i割合Y = _fY.As百分率に近似;
                    if (_i割合X >= pMin割合X && pMax割合X >= _i割合X && _i割合Y >= pMin割合Y && pMax割合Y >= _i割合Y)
                    {
                        break;
                    }
                }
            }
            return new Tuple<Fraction, Fraction>(_fX, _fY);
        }

        /// <summary>
        /// Enumerates whole A from minA to maxA in steps of pStepA and proper fractions X分子/X分母
        /// inside the given bounds, skipping numerator 2. It yields (A, X) when X plus a random
        /// integer part lands in min割合–max割合 percent. The loops are fixed but the integer part is
        /// drawn per candidate, so the same candidate can pass on one run and fail on another. For
        /// example, with bounds 100–250, 3/4 can become 7/4 (175%, yielded) or 11/4 (275%,
        /// dropped).
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_倍(int minA, int maxA, int pStepA, int minFX分子, int maxFX分子, int minFX分母, int maxFX分母, int min割合, int max割合)
        {
            int _iMinFX分子 = minFX分子;
            int _iMaxFX分子 = maxFX分子;
            int _iMinFX分母 = minFX分母;
            int _iMaxFX分母 = maxFX分母;
            int _iMin割合X = min割合;
            int _iMax割合X = max割合;
            Fraction _fX比;
            for (int A = minA; A <= maxA; A += pStepA)
            {
                for (int X分母 = _iMinFX分母; X分母 <= _iMaxFX分母; ++X分母)
                {
                    // The numerator stays below the denominator, so X is under 1 before its
                    // integer part is added.
                    for (int X分子 = _iMinFX分子; X分子 < X分母 && X分子 <= _iMaxFX分子; ++X分子)
                    {
                        if (2 != X分子)
                        {
                            _fX比 = new Fraction(X分子, X分母);
                            if (1 != _fX比.Get分母)
                            {
                                if (0 < _iMax割合X / 100)
                                {
                                    _fX比 += (Fraction)_random.Next(_iMin割合X / 100, _iMax割合X / 100 + 1);
                                }
                                int _i割合X = _fX比.As百分率に近似;
                                if (_i割合X >= _iMin割合X && _iMax割合X >= _i割合X)
                                {
                                    yield return new Tuple3元1次方程式((Fraction)A, _fX比);
                                }
                            }
                        }
                    }
                }
            }
            yield break;
        }

        /// <summary>
        /// For each A, walks X分子 from min割合/100 + 1 to max割合/100 and builds X分子/100. It adds a
        /// random integer from min割合 % 100 up to below 100, or below 99 when the bounds are at most
        /// 1 apart. (A, X) is yielded when the rounded percentage lies in the bounds. For example,
        /// with min 150 and max 350, X分子 runs over 2 and 3.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_倍_百分率(int minA, int maxA, int pStepA, int min割合, int max割合)
        {
            int _iMin割合 = min割合;
            int _iMax割合 = max割合;
            Fraction _fX比;
            for (int A = minA; A <= maxA; A += pStepA)
            {
                for (int X分子 = _iMin割合 / 100 + 1; X分子 <= _iMax割合 / 100; ++X分子)
                {
                    // When the bounds are 2 or more apart, this loop never ends on its own: it
                    // keeps drawing and yielding while the caller keeps pulling, so callers must
                    // take a bounded number of items. When they are 0 or 1 apart, it runs once.
                    do
                    {
                        _fX比 = new Fraction(X分子, 100);
                        _fX比 += (Fraction)_random.Next(_iMin割合 % 100, (_iMax割合 - _iMin割合 <= 1 ? 99 : 100));
                        int _i割合X = _fX比.As百分率に近似;
                        if (_i割合X >= _iMin割合 && _iMax割合 >= _i割合X)
                        {
                            yield return new Tuple3元1次方程式((Fraction)A, _fX比);
                        }
                    } while (_iMax割合 - _iMin割合 >= 2);
                }
            }
            yield break;
        }

        /// <summary>
        /// Runs the same steps as CreateIE分数倍6年_倍_百分率, with the same bounds, draws and loop rule,
        /// yielding (A, first amount) pairs.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_倍の和差(int minA, int maxA, int pStepA, int min割合, int max割合)
        {
            int _iMin割合 = min割合;
            int _iMax割合 = max割合;
            Fraction _f一次額;
            for (int A = minA; A <= maxA; A += pStepA)
            {
                for (int X1分子 = _iMin割合 / 100 + 1; X1分子 <= _iMax割合 / 100; ++X1分子)
                {
                    do
                    {
                        _f一次額 = new Fraction(X1分子, 100);
                        _f一次額 += (Fraction)_random.Next(_iMin割合 % 100, (_iMax割合 - _iMin割合 <= 1 ? 99 : 100));
                        int _i割合X = _f一次額.As百分率に近似;
                        if (_i割合X >= _iMin割合 && _iMax割合 >= _i割合X)
                        {
                            yield return new Tuple3元1次方程式((Fraction)A, _f一次額);
                        }
                    } while (_iMax割合 - _iMin割合 >= 2);
                }
            }
            yield break;
        }

        /// <summary>
        /// For each A and AX1, walks X2 over proper fractions with denominators from 100 down to 2
        /// and adds a random integer part. Each X2 in its range is paired with X1 = A/AX1, which
        /// gets its own integer part, and (A, X1, X2) is yielded when X1 is also in range. For
        /// example, A = 6 and AX1 = 4 have least common multiple 12, so X1 = (12/4)/(12/6) = 3/2.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_倍倍(int minA, int maxA, int pStepA, int minAX1, int maxAX1, int pStepAX1, int min割合X1, int max割合X1, int min割合X2, int max割合X2)
        {
            int _iMinFX2分母 = 100;
            int _iMinFX2分子 = 1;
            int _iMin割合X1 = min割合X1;
            int _iMax割合X1 = max割合X1;
            int _iMin割合X2 = min割合X2;
            int _iMax割合X2 = max割合X2;
            Fraction _fX2;
            for (int A = minA; A <= maxA; A += pStepA)
            {
                for (int AX1 = minAX1; AX1 <= maxAX1; AX1 += pStepAX1)
                {
                    for (int X2分母 = _iMinFX2分母; X2分母 >= 2; --X2分母)
                    {
                        for (int X2分子 = _iMinFX2分子; X2分子 < X2分母; ++X2分子)
                        {
                            // Builds scaled forms of each fraction. For example, 2/4 runs through
                            // 4/8, 6/12 and onward until 50/100, where the denominator reaches
                            // 100, while 1/4 stops after its first form.
                            for (int 整数X2 = 1; ; ++整数X2)
                            {
                                _fX2 = new Fraction(整数X2 * X2分子, 整数X2 * X2分母);
                                if (0 < _iMax割合X2 / 100)
                                {
                                    _fX2 += (Fraction)_random.Next(_iMin割合X2 / 100, _iMax割合X2 / 100 + 1);
                                }
                                int _i割合X2 = _fX2.As百分率に近似;
                                if (_i割合X2 >= _iMin割合X2 && _iMax割合X2 >= _i割合X2)
                                {
                                    int _i最小公倍数 = MyMath.Get最小公倍数(A, AX1);
                                    Fraction _fX1 = new Fraction(_i最小公倍数 / AX1, _i最小公倍数 / A);
                                    if (0 < _iMax割合X1 / 100)
                                    {
                                        _fX1 += (Fraction)_random.Next(_iMin割合X1 / 100, _iMax割合X1 / 100 + 1);
                                    }
                                    int _i割合X1 = _fX1.As百分率に近似;
                                    if (_i割合X1 >= _iMin割合X1 && _iMax割合X1 >= _i割合X1)
                                    {
                                        yield return new Tuple3元1次方程式((Fraction)A, _fX1, _fX2);
                                    }
                                }
                                // Leaves the scaling loop once X2分子/X2分母, or its scaled form, has
                                // greatest common divisor 1, or the scaled denominator reaches 100.
                                if (1 == MyMath.Get最大公約数(X2分子, X2分母) || 1 == MyMath.Get最大公約数(整数X2 * X2分子, 整数X2 * X2分母) || 整数X2 * X2分母 >= _iMinFX2分母)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            yield break;
        }

        /// <summary>
        /// Works like CreateIE分数倍6年_倍倍, but X2 has denominator 100. Its numerators run from
        /// min百分率X2 % 100 while below 100 and up to max百分率X2 % 100. Scaling stops at max係数X2, or at
        /// once for a numerator coprime to 100. For example, with max係数X2 3, 25/100 gives 25/100,
        /// 50/200 and 75/300. The outer 百分率X2 loop repeats this enumeration once per value from min
        /// to max, drawing fresh integer parts each pass.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_倍倍_百分率(int minA, int maxA, int pStepA, int minAX1, int maxAX1, int pStepAX1, int min割合X1, int max割合X1, int min百分率X2, int max百分率X2, int max係数X2)
        {
            int _iMin割合X1 = min割合X1;
            int _iMax割合X1 = max割合X1;
            int _iMin百分率X2 = min百分率X2;
            int _iMax百分率X2 = max百分率X2;
            int _iMax係数X2 = max係数X2;
            Fraction _fX2;
            for (int A = minA; A <= maxA; A += pStepA)
            {
                for (int AX1 = minAX1; AX1 <= maxAX1; AX1 += pStepAX1)
                {
                    for (int 百分率X2 = _iMin百分率X2; 百分率X2 <= _iMax百分率X2; ++百分率X2)
                    {
                        for (int X2分子 = _iMin百分率X2 % 100; X2分子 < 100 && X2分子 <= _iMax百分率X2 % 100; ++X2分子)
                        {
                            for (int 整数X2 = 1; ; ++整数X2)
                            {
                                _fX2 = new Fraction(整数X2 * X2分子, 整数X2 * 100);
                                if (0 < _iMax百分率X2 / 100)
                                {
                                    _fX2 += (Fraction)_random.Next(_iMin百分率X2 / 100, _iMax百分率X2 / 100 + 1);
                                }
                                int _i割合X2 = _fX2.As百分率に近似;
                                if (_i割合X2 >= _iMin百分率X2 && _iMax百分率X2 >= _i割合X2)
                                {
                                    int _i最小公倍数 = MyMath.Get最小公倍数(A, AX1);
                                    Fraction _fX1 = new Fraction(_i最小公倍数 / AX1, _i最小公倍数 / A);
                                    if (0 < _iMax割合X1 / 100)
                                    {
                                        _fX1 += (Fraction)_random.Next(_iMin割合X1 / 100, _iMax割合X1 / 100 + 1);
                                    }
                                    int _i割合X1 = _fX1.As百分率に近似;
                                    if (_i割合X1 >= _iMin割合X1 && _iMax割合X1 >= _i割合X1)
                                    {
                                        yield return new Tuple3元1次方程式((Fraction)A, _fX1, _fX2);
                                    }
                                }
                                if (整数X2 >= _iMax係数X2 || 1 == MyMath.Get最大公約数(X2分子, 100) || 1 == MyMath.Get最大公約数(整数X2 * X2分子, 整数X2 * 100))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            yield break;
        }

        /// <summary>
        /// For each whole A, draws a first amount as CreateIE分数倍6年_倍の和差 does, then searches
        /// difference fractions scaled by 整数Y. It yields (A, first amount, difference) when neither
        /// fraction reports denominator 1, difference minus first amount has a rounded percentage
        /// in the same range, and the difference's numerator lies from min差X to max差X. The outer
        /// loop follows the same repeat rule, so with bounds 2 or more apart it keeps yielding
        /// while the caller pulls.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_具体量と和差(int min全体, int max全体, int pStep全体, int min割合X, int max割合X, int min差X, int max差X)
        {
            int _iMin割合 = min割合X;
            int _iMax割合 = max割合X;
            for (int A = min全体; A <= max全体; A += pStep全体)
            {
                for (int X1分子 = _iMin割合 / 100 + 1; X1分子 <= _iMax割合 / 100; ++X1分子)
                {
                    do
                    {
                        Fraction _f一次額 = new Fraction(X1分子, 100);
                        _f一次額 += (Fraction)_random.Next(_iMin割合 % 100, (_iMax割合 - _iMin割合 <= 1 ? 99 : 100));
                        int _i割合X = _f一次額.As百分率に近似;
                        if (_i割合X >= _iMin割合 && _iMax割合 >= _i割合X)
                        {
                            for (int Y分母 = _f一次額.Get分母; Y分母 < min差X + _f一次額.Get分子; ++Y分母)
                            {
                                // This body runs at most once per Y分母. Y分子 starts at the first
                                // amount's numerator, and Y分母 − Y分子 must equal that numerator,
                                // which holds only when Y分母 is twice it; one decrement breaks the
                                // match.
                                for (int Y分子 = _f一次額.Get分子; Y分子 > 0 && _f一次額.Get分子 == Y分母 - Y分子; --Y分子)
                                {
                                    if (2 != Y分母 - Y分子)
                                    {
                                        for (int 整数Y = 1; ; ++整数Y)
                                        {
                                            Fraction _f差 = new Fraction(整数Y * (Y分母 - Y分子), 整数Y * Y分母);
                                            Fraction _f二次額 = _f差 - _f一次額;
                                            int _i二次割合X = _f二次額.As百分率に近似;
                                            if (1 != _f一次額.Get分母 && 1 != _f差.Get分母 && _i二次割合X >= _iMin割合 && _iMax割合 >= _i二次割合X && min差X <= _f差.Get分子 && max差X >= _f差.Get分子)
                                            {
                                                var _idFX2 = new Fraction(整数Y * (Y分母 - Y分子), 整数Y * Y分母);
                                                _idFX2 -= _f一次額;
                                                // Each hit also writes the difference minus the
                                                // first amount to the console.
                                                Console.WriteLine("_idFX2 : " + _idFX2);
                                                yield return new Tuple3元1次方程式((Fraction)A, _f一次額, _f差);
                                            }
                                            if (1 == MyMath.Get最大公約数(Y分母 - Y分子, Y分母) || 1 == MyMath.Get最大公約数(整数Y * (Y分母 - Y分子), 整数Y * Y分母))
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    } while (_iMax割合 - _iMin割合 >= 2);
                }
            }
            yield break;
        }

        /// <summary>
        /// One random draw of a whole W and two parts that make W: the first is D1 more than F1 of
        /// W, the second D2 less than F2 of W. W is a number from min全体 to max全体 times
        /// p係数全体, and F1·W and F2·W are whole. [0] holds the two parts (abs係数A the first,
        /// absVal W), [1] is W·F1 + D1 and [2] is W·F2 − D2.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_倍の交わり_大小(int min全体, int max全体, int p係数全体, int min割合X, int max割合X)
        {
            int A, Y1, Y2;
            Fraction _f分数X, _f分数Y, _f量X, _f量Y;
            while (true)
            {
                // W is drawn first, then both fractions from get倍の交わりの割合; a try where W·F1 or W·F2
                // is not whole starts over.
                A = _random.Next(min全体, max全体 + 1) * p係数全体;
                _f分数X = get倍の交わりの割合(min割合X, max割合X);
                _f分数Y = get倍の交わりの割合(min割合X, max割合X);
                _f量X = A * _f分数X;
                _f量Y = A * _f分数Y;
                if (!_f量X.Is整数 || !_f量Y.Is整数)
                {
                    continue;
                }
                // W·F1 + D1 and W·F2 − D2 sum to W, so D2 = D1 − W·(1 − F1 − F2). D1 is drawn
                // below W·F1, and the draw is kept when the second part stays above 0. D2 equal
                // to D1 (F1 + F2 = 1) would leave W open, so that draw is not kept either.
                Y1 = _random.Next(1, _f量X.Get分子);
                // For example, with W = 12, F1 = 2/3 and F2 = 1/4, W·F1 = 8 and W·F2 = 3 leave 1,
                // so D2 = D1 − 1. D1 = 2 gives D2 = 1 and parts 10 and 2, which sum to 12; D1 = 1
                // fails because D2 would be 0.
                Y2 = Y1 - (A - _f量X - _f量Y).Get分子;
                if (0 < Y2 && Y2 != Y1 && Y2 < _f量Y.Get分子)
                {
                    break;
                }
            }
            yield return new Tuple3元1次方程式(_f量X + Y1, 1, _f量Y - Y2, 1);
            yield return new Tuple3元1次方程式(A, _f分数X, 1, Y1);
            yield return new Tuple3元1次方程式(A, _f分数Y, -1, Y2);
        }

        /// <summary>
        /// One random draw of a whole W and two parts that make W: the first is D1 less than F1 of
        /// W, the second D2 less than F2 of W, so F1 + F2 is more than 1. W, F1 and F2 are drawn as
        /// in CreateIE分数倍6年_倍の交わり_大小. [0] holds the two parts (abs係数A the first, absVal
        /// W), [1] is W·F1 − D1 and [2] is W·F2 − D2.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_倍の交わり_小小(int min全体, int max全体, int p係数全体, int min割合X, int max割合X)
        {
            int A, Y1, Y2, _i差の和;
            Fraction _f一次額, _idFY1, _f一次量, _f量Y1;
            while (true)
            {
                A = _random.Next(min全体, max全体 + 1) * p係数全体;
                _f一次額 = get倍の交わりの割合(min割合X, max割合X);
                _idFY1 = get倍の交わりの割合(min割合X, max割合X);
                _f一次量 = A * _f一次額;
                _f量Y1 = A * _idFY1;
                if (!_f一次量.Is整数 || !_f量Y1.Is整数)
                {
                    continue;
                }
                // W·F1 − D1 and W·F2 − D2 sum to W, so D1 + D2 = W·(F1 + F2 − 1), which must be at
                // least 2. The draw is kept when both parts stay above 0.
                _i差の和 = (_f一次量 + _f量Y1 - A).Get分子;
                if (_i差の和 < 2)
                {
                    continue;
                }
                // For example, with W = 12, F1 = 3/4 and F2 = 2/3, the sum 9 + 8 − 12 = 5, so D1
                // is drawn from 1 to 4 and D2 = 5 − D1. D1 = 2 gives parts 7 and 5.
                Y1 = _random.Next(1, _i差の和);
                Y2 = _i差の和 - Y1;
                if (Y1 < _f一次量.Get分子 && Y2 < _f量Y1.Get分子)
                {
                    break;
                }
            }
            yield return new Tuple3元1次方程式(_f一次量 - Y1, 1, _f量Y1 - Y2, 1);
            yield return new Tuple3元1次方程式(A, _f一次額, -1, Y1);
            yield return new Tuple3元1次方程式(A, _idFY1, -1, Y2);
        }

        /// <summary>
        /// An irreducible proper fraction, not a unit fraction, with a denominator from 3 to 11 (as
        /// GetGenX2020 draws them) and a rounded percentage from min割合X to max割合X.
        /// </summary>
        private Fraction get倍の交わりの割合(int min割合X, int max割合X)
        {
            Fraction _idFX;
            do
            {
                // The numerator runs from 2 to one below the denominator, which excludes unit
                // fractions. Draws repeat until the fraction is irreducible and in range, so the
                // range must hold such a fraction; for example, 40–80 admits 3/4 at 75%.
                int _i分母 = _random.Next(3, 12);
                _idFX = new Fraction(_random.Next(2, _i分母), _i分母);
            } while (_idFX.Is約分可能 || _idFX.As百分率に近似 < min割合X || max割合X < _idFX.As百分率に近似);
            return _idFX;
        }

        /// <summary>
        /// Enumerates, for each A, proper fractions with numerators from minFX分子 to maxFX分子 and
        /// denominators up to maxFX分母. It yields (A, X) when the rounded percentage of X lies in
        /// min割合–max割合. It draws nothing at random, so every qualifying pair comes out in loop
        /// order.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_比(int minA, int maxA, int pStepA, int minFX分子, int maxFX分子, int minFX分母, int maxFX分母, int min割合, int max割合)
        {
            Fraction _fX;
            for (int A = minA; A <= maxA; A += pStepA)
            {
                for (int X分子 = minFX分子; X分子 <= maxFX分子; ++X分子)
                {
                    // Since X分子 never drops below minFX分子, the denominator always starts at X分子 +
                    // 1, so X stays below 1.
                    for (int X分母 = minFX分子 > X分子 ? minFX分子 : X分子 + 1; X分母 <= maxFX分母; ++X分母)
                    {
                        _fX = new Fraction(X分子, X分母);
                        if (1 != _fX.Get分母)
                        {
                            int _min割合X = _fX.As百分率に近似;
                            if (_min割合X >= min割合 && max割合 >= _min割合X)
                            {
                                yield return new Tuple3元1次方程式((Fraction)A, _fX);
                            }
                        }
                    }
                }
            }
            yield break;
        }

        /// <summary>
        /// Collects every (A, X, B) where X is a proper fraction within its bounds and percentage
        /// range and both A·X and B·X are whole, then picks one at random. For example, A = 12, B =
        /// 20 and X = 3/4 give 9 and 15. The bounds must produce at least one candidate, since the
        /// pick indexes the list.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_値の比(int minA, int maxA, int pStepA, int minB, int maxB, int pStepB, int minFX分子, int maxFX分子, int minFX分母, int maxFX分母, int min割合, int max割合)
        {
            Fraction _fX;
            var _list候補 = new List<Tuple3元1次方程式>();
            for (int B = minB; B <= maxB; B += pStepB)
            {
                for (int A = minA; A <= maxA; A += pStepA)
                {
                    for (int X分子 = minFX分子; X分子 <= maxFX分子; ++X分子)
                    {
                        for (int X分母 = minFX分母 > X分子 ? minFX分母 : X分子 + 1; X分母 <= maxFX分母; ++X分母)
                        {
                            _fX = new Fraction(X分子, X分母);
                            if (1 != _fX.Get分母)
                            {
                                int _min割合X = _fX.As百分率に近似;
                                if (_min割合X >= min割合 && max割合 >= _min割合X && (A * _fX).Is整数 && (B * _fX).Is整数)
                                {
                                    _list候補.Add(new Tuple3元1次方程式((Fraction)A, _fX, (Fraction)B));
                                }
                            }
                        }
                    }
                }
            }
            // One candidate drawn at random gives the two amounts A and B with the same ratio X.
            var _t = _list候補[_random.Next(_list候補.Count)];
            yield return new Tuple3元1次方程式(_t.i係数A, _t.i変数X);
            yield return new Tuple3元1次方程式(_t.i係数B, _t.i変数X);
            yield break;
        }

        /// <summary>
        /// CreateIE分数倍6年_比 の Fraction 版。整数の値を渡し、GetGen1 と同じ組を返す。
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_比(Fraction minA, Fraction maxA, Fraction pStepA, int minFX分子, int maxFX分子, Fraction minFX分母, Fraction maxFX分母, int min割合, int max割合)
        {
            return GetGen1(minA.Get分子, maxA.Get分子, pStepA.Get分子, minFX分子, maxFX分子, minFX分母.Get分子, maxFX分母.Get分子, min割合, max割合);
        }

        /// <summary>
        /// CreateIE分数倍6年_値の比 の Fraction 版。整数の値を渡し、int 版と同じ組を返す。
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_値の比(Fraction minA, Fraction maxA, Fraction pStepA, int minB, Fraction maxB, int pStepB, int minFX分子, int maxFX分子, int minFX分母, int maxFX分母, int min割合, int max割合)
        {
            return CreateIE分数倍6年_値の比(minA.Get分子, maxA.Get分子, pStepA.Get分子, minB, maxB.Get分子, pStepB, minFX分子, maxFX分子, minFX分母, maxFX分母, min割合, max割合);
        }

        /// <summary>
        /// Draws three numerators from min分子 up to below max分子, takes their sum as the common
        /// denominator, and scales the sum to a whole within min値–max値. A triple is rejected when
        /// any two numerators sum to 2, when the sum falls outside min分母–max分母, or when the three
        /// share a factor above 1. The method yields the whole with each share, then the three
        /// numerators together. For example, 2, 3, 4 with a factor of 30 give 270 and shares 2/9,
        /// 3/9, 4/9, that is 60, 90 and 120.
        /// </summary>
        private IEnumerable<Tuple3元1次方程式> CreateIE分数倍6年_3項の比(int min値, int max値, int p係数Step, int min分子, int max分子, int min分母, int max分母)
        {
            int _i分子A = 0;
            int _i分子B = 0;
            int _i分子C = 0;
            int _i分母 = 0;
            int _i全体 = 0;
            int _imin分子 = min分子;
            int _imax分子 = max分子;
            int _imin値 = min値;
            int _imax値 = max値;
            int _i係数Step = p係数Step;
            while (true)
            {
                _i分子A = _random.Next(_imin分子, _imax分子);
                _i分子B = _random.Next(_imin分子, _imax分子);
                _i分子C = _random.Next(_imin分子, _imax分子);
                _i分母 = _i分子A + _i分子B + _i分子C;
                if (2 != _i分子A + _i分子B && 2 != _i分子B + _i分子C && 2 != _i分子C + _i分子A && _i分母 >= min分母 && max分母 >= _i分母 && 1 >= MyMath.Get最大公約数(new int[] { _i分子A, _i分子B, _i分子C }))
                {
                    // The factor is 1 to 9 times p係数Step, so the whole is a multiple of the common
                    // denominator and each share of it is whole.
                    int _i係数 = _random.Next(1, 10) * _i係数Step;
                    _i全体 = _i分母 * _i係数;
                    if (_i全体 >= _imin値 && _i全体 <= _imax値)
                    {
                        break;
                    }
                }
            }
            yield return new Tuple3元1次方程式((Fraction)_i全体, new Fraction(_i分子A, _i分母));
            yield return new Tuple3元1次方程式((Fraction)_i全体, new Fraction(_i分子B, _i分母));
            yield return new Tuple3元1次方程式((Fraction)_i全体, new Fraction(_i分子C, _i分母));
            yield return new Tuple3元1次方程式(1, _i分子A, 1, _i分子B, 1, _i分子C);
            yield break;
        }

        /// <summary>
        /// Yields up to 10000 basic questions, each built from a number drawn from a RandomTable
        /// over 0–5.
        /// </summary>
        private IEnumerable<Question文章題> get過不足算4年の基本Enumerator()
        {
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 6));
            for (int _count = 0, _max = 10000; _count < _max; ++_count)
            {
                yield return get過不足算4年の基本(_rndTable.Next());
            }
        }

        /// <summary>
        /// Maps 0–3 to the four 差集め算 builders and 4–5 to the two 過不足算 builders; any other number
        /// falls back to get差集め算4年の基本0_1.
        /// </summary>
        private Question文章題 get過不足算4年の基本(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                    return get差集め算4年の基本0_1();
                case 1:
                    return get差集め算4年の基本0_2();
                case 2:
                    return get差集め算4年の基本0_3();
                case 3:
                    return get差集め算4年の基本0_4();
                case 4:
                    return get過不足算4年の基本0_1();
                case 5:
                    return get過不足算4年の基本0_2();
                default:
                    return get差集め算4年の基本0_1();
            }
        }

        /// <summary>
        /// 差集め算の基本
        /// </summary>
        private Question文章題 get差集め算4年の基本0_1()
        {
            IEnumerable<string> _ieText;
            string _strA;
            string _strB;
            // Picks one of four stories with a draw from 0 to 3; case 3 also serves as the
            // default.
            int _i分割数 = _random.Next(4);
            switch (_i分割数)
            {
                case 0:
                    {
                        // Two item names come from the pen table. The four text pieces and the
                        // three values (price A, price B, total) are passed in matching order,
                        // with i数量A as the answer counted in people.
                        setランダムな名前(getRandomペン本, out _strA, out _strB);
                        var _iT = CreateTuple面積図pt同数(7, 12, 2, 10, 10, 5, 15);
                        _ieText = new string[]
                        {
                            " ある町内の子供全員に", "の" + _strA + "と", "の" + _strB + "を1本ずつ買うと、全部で", "かかりました。町内の子供は何人ですか。"
                        };
                        return new Question文章題(_ieText, new 単位系.I単位Fraction[]
                        {
                            new 単位系.数え方(_iT.i単位量A, 単位系.EN単位名.円),
                            new 単位系.数え方(_iT.i単位量B, 単位系.EN単位名.円),
                            new 単位系.数え方(_iT.i面積の和, 単位系.EN単位名.円),
                        }, new 単位系.数え方(_iT.i数量A, 単位系.EN単位名.人), IE小小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        // Same shape as case 0, built from the sweets table and other area-diagram
                        // arguments, with the answer counted in 個.
                        setランダムな名前(getRandomお菓子個, out _strA, out _strB);
                        var _iT = CreateTuple面積図pt同数(3, 8, 2, 5, 10, 5, 15);
                        _ieText = new string[]
                        {
                            " 駄菓子屋さんで1個", "の" + _strA +"と1個","の" + _strB+"を同じ数ずつ買うと、合計で", "でした。" + _strA +"と" +_strB +"を何個ずつ買いましたか。"
                        };
                        return new Question文章題(_ieText, new 単位系.I単位Fraction[]
                        {
                            new 単位系.数え方(_iT.i単位量A, 単位系.EN単位名.円),
                            new 単位系.数え方(_iT.i単位量B, 単位系.EN単位名.円),
                            new 単位系.数え方(_iT.i面積の和, 単位系.EN単位名.円),
                        }, new 単位系.数え方(_iT.i数量A, 単位系.EN単位名.個), IE小小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        Tuple面積図 _iT;
                        do
                        {
                            // Redraws until the total is at most 99.
                            _iT = CreateTuple面積図pt同数(3, 7, 2, 5, 1, 5, 15);
                        } while (_iT.i面積の和 > 99);
                        _ieText = new string[]
                        {
                            " 工作クラブの子供たちに色画用紙を配ります。赤色の色画用紙を","と青色の色画用紙を","ずつ全員に配ると、色画用紙は全部で", "必要でした。クラブの子供は何人ですか。"
                        };
                        // This story passes i単位量B before i単位量A, the reverse of cases 0 and 1.
                        return new Question文章題(_ieText, new 単位系.I単位Fraction[]
                        {
                            new 単位系.数え方(_iT.i単位量B, 単位系.EN単位名.枚),
                            new 単位系.数え方(_iT.i単位量A, 単位系.EN単位名.枚),
                            new 単位系.数え方(_iT.i面積の和, 単位系.EN単位名.枚),
                        }, new 単位系.数え方(_iT.i数量A, 単位系.EN単位名.人), IE小小小小, mEN文章題の条件);
                    }
                case 3:
                default:
                    {
                        Tuple面積図 _iT;
                        do
                        {
                            // Uses the same draw and redraw rule as case 2, with counts in 個 and
                            // the answer again in people.
                            _iT = CreateTuple面積図pt同数(3, 7, 2, 5, 1, 5, 15);
                        } while (_iT.i面積の和 > 99);
                        _ieText = new string[]
                        {
                            " 同じ人数の男の子と女の子がいます。男の子にはビー玉を", "ずつ、女の子にはおはじきを", "ずつ配りました。配ったビー玉とおはじきは合わせて", "です。男の子と女の子は何人ずついましたか。"
                        };
                        return new Question文章題(_ieText, new 単位系.I単位Fraction[]
                        {
                            new 単位系.数え方(_iT.i単位量B, 単位系.EN単位名.個),
                            new 単位系.数え方(_iT.i単位量A, 単位系.EN単位名.個),
                            new 単位系.数え方(_iT.i面積の和, 単位系.EN単位名.個),
                        }, new 単位系.数え方(_iT.i数量A, 単位系.EN単位名.人), IE小小小小, mEN文章題の条件);
                    }
            }
        }
    }
}
