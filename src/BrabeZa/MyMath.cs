/*
 * Integer and decimal arithmetic helpers: evaluating a two-operand expression from a full-width
 * operator sign, converting between degrees and radians, rounding at a fixed place or to one or
 * two significant figures, rounding up and down, and computing the value ranges that round to a
 * target. It also renders long division as a decimal string with the repeating block in braces,
 * and handles primes, multiples, divisors, GCD and LCM. The rounding helpers share get10の乗数 for
 * the power of ten at a place, and GetEN位 maps a place exponent to EN位. Divisors come from
 * trial-division prime factors fed through GenerateAllCombination, and the multi-number GCD
 * helpers intersect those divisor lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace BrabeZa
{
    partial class MyMath
    {
        /// <summary>
        /// Evaluates iA op iB for one of the four full-width operator signs. ÷ is integer division,
        /// so 7 ÷ 2 gives 3 and a zero iB throws DivideByZeroException. Any other sign falls
        /// through to the NotImplementedException below.
        /// </summary>
        static internal int Get2項式の解(int iA, int iB, string p演算子1)
        {
            switch (p演算子1)
            {
                case "＋":
                    return iA + iB;
                case "－":
                    return iA - iB;
                case "×":
                    return iA * iB;
                case "÷":
                    return iA / iB;
            }

            throw new NotImplementedException(string.Format("Get2項式の解():演算子：{0} に対する処理が実装されていません。", p演算子1));
        }

        /// <summary>
        /// Degrees times π/180, so 180 gives π.
        /// </summary>
        static internal double ConvertToラジアン(double p角度) {
            return p角度 * Math.PI / 180d;
        }

        /// <summary>
        /// ラジアンを角度に。
        /// </summary>
        /// <param name="pラジアン"></param>
        /// <returns></returns>
        static internal double ConvertTo角度(double pラジアン) {
            return pラジアン * 180d / Math.PI;
        }
    }

    partial class MyMath
    {
        #region 四捨五入
        /// <summary>
        /// Rounds each operand at place p桁 with Get四捨五入 before combining them, so 1234 and 567 at
        /// p桁 2 become 1200 and 600, and addition gives 1800.
        /// </summary>
        static internal decimal Get四捨五入For和と差(decimal pNum1, decimal pNum2, int p桁, Func<decimal, decimal, decimal> pFunc)
        {
            var num1 = Get四捨五入(pNum1, p桁);
            var num2 = Get四捨五入(pNum2, p桁);

            // 指定桁で四捨五入した数同士で演算した数
            return pFunc.Invoke(num1, num2);
        }
        /// <summary>
        /// Rough estimate: both operands are cut to one significant figure and combined, and the
        /// result itself is left unrounded; 389 × 52 becomes 400 × 50 = 20000.
        /// </summary>
        static internal decimal Get四捨五入For積と商の見積もり(decimal pNum1, decimal pNum2, Func<decimal, decimal, decimal> pFunc)
        {
            return pFunc.Invoke(
                Get四捨五入上から桁指定(pNum1, EN位.上から１けた), Get四捨五入上から桁指定(pNum2, EN位.上から１けた)
            );
        }
        /// <summary>
        /// Rounds both operands, and then the combined result, to the same significant-figure
        /// count. With two figures, 389 × 52 becomes 390 × 52 = 20280, which rounds again to 20000.
        /// </summary>
        static internal decimal Get四捨五入For積と商(decimal pNum1, decimal pNum2, EN位 pEN位, Func<decimal, decimal, decimal> pFunc)
        {
            var num1 = Get四捨五入上から桁指定(pNum1, pEN位);
            var num2 = Get四捨五入上から桁指定(pNum2, pEN位);
            return Get四捨五入上から桁指定(pFunc.Invoke(num1, num2), pEN位);
        }
        /// <summary>
        /// 上から指定した桁数だけを残して四捨五入する。
        /// </summary>
        /// <param name="pNum"></param>
        /// <param name="pEN位"></param>
        /// <returns></returns>
        static internal decimal Get四捨五入上から桁指定(decimal pNum, EN位 pEN位)
        {
            var ret = default(decimal);

            // Only 上から１けた means one figure; every other EN位 value keeps two.
            var iDigit1位の数 = pEN位 == EN位.上から１けた ? 1 : 2;

            // Splits the culture-formatted text at Assist.Trim小数点 so that the integer part's
            // length gives the magnitude.
            var array整数部と小数部 = pNum.ToString(Program.AppCurrentCulture).Split(Assist.Trim小数点, StringSplitOptions.None);
            var len整数部 = array整数部と小数部[0].Length;
            // Position, counted from the units digit, of the first digit to drop; 3456 kept to one
            // figure gives 4 - 1 = 3.
            var intコンマから左にいくつ空ければ //四捨五入指示桁 = 0なら、数値の小数点以下を四捨五入する。
                = len整数部 - iDigit1位の数;
            var len小数点以下 = array整数部と小数部.Length > 1 ? array整数部と小数部[1].Length : 0;
            // Whole numbers, and values above 1 whose integer part is at least as long as the kept
            // figures, round within the integer part: 34.56 to one figure gives Get四捨五入(34.56, 1)
            // = 30.
            if (len小数点以下 == 0 || intコンマから左にいくつ空ければ > -1 && pNum > 1)
            {
                ret = Get四捨五入(pNum, intコンマから左にいくつ空ければ > -1 ? intコンマから左にいくつ空ければ : 0);
            }
            else if (pNum > 1)
            {
                // Values above 1 that need decimals kept: 3.456 to two figures has offset -1, so
                // it rounds to 1 decimal, giving 3.5.
                ret = Math.Round(pNum, intコンマから左にいくつ空ければ * -1, MidpointRounding.AwayFromZero);
            }
            else
            {
                // For values up to 1, the decimal count is one plus the leading zeros after the
                // point, minus the offset. 0.0456 to one figure gets 1 + 1 - 0 = 2 decimals,
                // giving 0.05; to two figures it gets 1 + 1 + 1 = 3, giving 0.046.
                intコンマから左にいくつ空ければ = 1 + array整数部と小数部[1].TakeWhile(s => s == Assist.Trimゼロ).Count() - intコンマから左にいくつ空ければ;
                ret = Math.Round(pNum, intコンマから左にいくつ空ければ, MidpointRounding.AwayFromZero);
            }

            return ret;
        }
        /// <summary>
        /// 指定した桁で四捨五入する。
        /// </summary>
        /// <param name="n"></param>
        /// <param name="p桁"></param>
        /// <returns></returns>
        static internal decimal Get四捨五入(decimal n, int p桁)
        {
            var ret = default(decimal);

            // A negative place means a decimal place: -2 rounds to 2 decimals, with halves going
            // away from zero.
            if (p桁 < 0)
            {
                ret = Math.Round(n, p桁 * -1, MidpointRounding.AwayFromZero);
            }
            else
            {
                // Otherwise strips the remainder below 10^p桁 and adds one unit back when that
                // remainder is at least half a unit. 1250 at p桁 2 has remainder 50, which is not
                // below 50, so it becomes 1300. p桁 0 compares the fractional part with 0.5, and p桁
                // above 9 makes get10の乗数 throw.
                var _余り = n % get10の乗数(p桁);
                if (_余り < 5 * get10の乗数(p桁 - 1))
                    ret = n - _余り;
                else
                    ret = n - _余り + get10の乗数(p桁);
            }

            return ret;
        }
        #endregion
        /// <summary>
        /// Rounds up to a multiple of 10^p桁 and leaves exact multiples unchanged: 1234 at p桁 2
        /// gives 1200 + 100 = 1300.
        /// </summary>
        static internal decimal Get切り上げ(this decimal n, int p桁)
        {
            var tmp = (n % get10の乗数(p桁));
            if (tmp == 0)
            {
                return n;
            }
            return (n - tmp) + get10の乗数(p桁);
        }
        /// <summary>
        /// Drops everything below 10^p桁, so 1234 at p桁 2 gives 1200.
        /// </summary>
        static internal decimal Get切り捨て(decimal n, int p桁)
        {
            return n - (n % get10の乗数(p桁));
        }

        // パフォーマンスを重視
        static decimal get10の乗数(int p桁)
        {
            // Table lookup for 10^p桁, covering p桁 from -4 to 9; any other value throws.
            switch (p桁)
            {
                case 9:
                    return 1000000000;
                case 8:
                    return 100000000;
                case 7:
                    return 10000000;
                case 6:
                    return 1000000;
                case 5:
                    return 100000;
                case 4:
                    return 10000;
                case 3:
                    return 1000;
                case 2:
                    return 100;
                case 1:
                    return 10;
                case 0:
                    return 1;
                case -1:
                    return 0.1M;
                case -2:
                    return 0.01M;
                case -3:
                    return 0.001M;
                case -4:
                    return 0.0001M;
            }

            throw new ArgumentOutOfRangeException("p桁");
        }

        // パフォーマンスを重視
        static decimal get10の乗数(EN位 pEN位)
        {
            // Same lookup keyed by place name, from 億の位 down to 小数第３位. Significant-figure values
            // such as 上から１けた reach the default and throw.
            switch (pEN位)
            {
                case EN位.億の位:
                    return 100000000;
                case EN位.千万の位:
                    return 10000000;
                case EN位.百万の位:
                    return 1000000;
                case EN位.十万の位:
                    return 100000;
                case EN位.一万の位:
                    return 10000;
                case EN位.千の位:
                    return 1000;
                case EN位.百の位:
                    return 100;
                case EN位.十の位:
                    return 10;
                case EN位.一の位:
                    return 1;
                case EN位.小数第１位:
                    return 0.1M;
                case EN位.小数第２位:
                    return 0.01M;
                case EN位.小数第３位:
                    return 0.001M;
                default:
                    throw new ArgumentOutOfRangeException("pEN位");
            }
        }
        

        /// <summary>
        /// pValue に位の大きさ(10のi乗)をかける。例: 百の位.In10のi乗(3.45) は 345。
        /// </summary>
        static internal decimal In10のi乗(this EN位 pEN位, decimal pValue)
        {
            return pValue * get10の乗数(pEN位);
        }

        /// <summary>
        /// 0 でない一番上の数字の位。例: 345.6 は百の位、0.05 は小数第２位。
        /// </summary>
        static internal EN位 Get位(this decimal pValue)
        {
            // Normalises the absolute value into [1, 10) while counting the exponent; 0.05 is
            // multiplied twice, giving -2. Zero skips both loops and reports 一の位, and exponents
            // outside -3..8 make GetEN位 throw.
            var _value = Math.Abs(pValue);
            int _i桁 = 0;
            while (_value >= 10)
            {
                _value /= 10;
                _i桁++;
            }
            while (0 < _value && _value < 1)
            {
                _value *= 10;
                _i桁--;
            }
            return GetEN位(_i桁);
        }

        /// <summary>
        /// Maps a power-of-ten exponent to its place, from 8 (億の位) down to -3 (小数第３位).
        /// </summary>
        static internal EN位 GetEN位(int p桁)
        {
            switch (p桁)
            {
                case 8:
                    return EN位.億の位;
                case 7:
                    return EN位.千万の位;
                case 6:
                    return EN位.百万の位;
                case 5:
                    return EN位.十万の位;
                case 4:
                    return EN位.一万の位;
                case 3:
                    return EN位.千の位;
                case 2:
                    return EN位.百の位;
                case 1:
                    return EN位.十の位;
                case 0:
                    return EN位.一の位;
                case -1:
                    return EN位.小数第１位;
                case -2:
                    return EN位.小数第２位;
                case -3:
                    return EN位.小数第３位;
                default:
                    throw new ArgumentOutOfRangeException("p桁");
            }
        }

        /// <summary>
        /// Yields the lower and then the upper bound of values that round up to pTarget at place
        /// p桁: 1300 at p桁 2 with p最小値 1 gives 1201 and 1300. For decimal places the lower bound is
        /// not adjusted by p最小値.
        /// </summary>
        static internal IEnumerable<decimal> GetRange切り上げの範囲(decimal pTarget, int p桁, decimal p最小値)
        {
            var _i位の数 = get10の乗数(p桁);//forDecimal:0.001
            if (p桁 > -1) // p桁=-1 :小数第１位　:0.1
            {
                yield return pTarget - _i位の数 + p最小値; // ０の場合を除くため
            }
            else
            {
                yield return pTarget - _i位の数;
            }
            yield return pTarget;
        }

        /// <summary>
        /// Yields the bounds of values that round down to pTarget: 1200 at p桁 2 with p最小値 1 gives
        /// 1200 and 1299.
        /// </summary>
        static internal IEnumerable<decimal> GetRange切り捨ての範囲(decimal pTarget, int p桁, decimal p最小値)
        {
            var _i位の数 = get10の乗数(p桁);//forDecimal:0.001

            yield return pTarget;
            if (p桁 > -1) // p桁=-1 :小数第１位　:0.1
            {
                yield return pTarget + _i位の数 - p最小値; // ０の場合を除くため
            }
            else
            {
                yield return pTarget + _i位の数;
            }
        }

        /// <summary>
        /// Yields an inclusive lower bound and an upper bound for values that round half up to
        /// pTarget: 1300 at p桁 2 with p最小値 1 gives 1250 and 1349. The half unit uses p桁 - 1, so p桁
        /// must be at least -3.
        /// </summary>
        static internal IEnumerable<decimal> GetRange四捨五入の範囲(decimal pTarget, int p桁, decimal p最小値)
        {
            //以上と未満

            var _i位の数 = get10の乗数(p桁 - 1);//forDecimal:0.001

            yield return pTarget - _i位の数 * 5;//「以上」条件なので+１はない
            if (p桁 > -1) // p桁=-1 :小数第１位　:0.1
            {
                yield return (pTarget + _i位の数 * 5) - p最小値; // ０の場合を除くため
            }
            else
            {
                yield return pTarget + _i位の数 * 5;
            }
        }
    }

    #region 四則演算の判定
    partial class MyMath
    {
        #region 1o2 baseMethod
        /// <summary>
        /// Long division rendered as text: the sign, the integer quotient, ".", then the digits,
        /// with any repeating block wrapped in braces. 1 ÷ 3 gives "0.{3}" and -7 ÷ 2 gives "-3.5";
        /// _i桁指定 caps the number of digits.
        /// </summary>
        static internal string Get除算結果を文字列化(int p割られる数, int p割る数, int _i桁指定)
        {
            // 引数：割る数はゼロちゃダメ
            int _i割りやすくするため, _i商, _i余;
            // -1 when exactly one operand is negative; the division below then works on absolute
            // values.
            _i割りやすくするため = (p割られる数 < 0) != (p割る数 < 0) ? (-1) : 1;    // 負の数同士の割り算は負の数にならないのでここで値を確定

            _i余 = p割られる数 < 0 ? (-1) * p割られる数 : p割られる数;
            var _i割る数 = p割る数 < 0 ? (-1) * p割る数 : p割る数;

            // Splits off the integer quotient so that the generator receives a remainder smaller
            // than the divisor, as it requires.
            _i商 = _i余 < _i割る数 ? 0 : (_i余 / _i割る数);
            _i余 = _i商 == 0 ? _i余 : _i余 - _i商 * _i割る数;

            var _is循環小数 = false;
            var list = new List<int>();

            var _dic = new Dictionary<int, int>();
            int _index = 0,
                _lastRemain = 0;

            // Each generated value is ten times a remainder. A value seen before means the
            // remainders have started repeating, so the sequence stops there, and that value's
            // first index marks where the cycle began.
            var divideValues = Getわり算の計算仮定の余群(_i余, _i割る数, _i桁指定)
                .TakeWhile(_remain =>
                {
                    if (!_dic.ContainsKey(_remain /*余り*/))
                    {
                        _index++;
                        _dic.Add(_remain, _index);
                        return true;
                    }
                    _lastRemain = _remain;
                    _is循環小数 = true;
                    return false;
                });

            // 計算結果テーブルへ記録：計算結果テーブル<指定した桁数までの計算結果>
            Assist.Foreach(divideValues, pair => { return; }
            );

            // 循環の始まり
            var _ir  = 0;
            // _dic, _index and _is循環小数 are filled only as divideValues is enumerated by the pass
            // above, so they are read only after it. _ic is the length of the repeating block; for
            // 1 ÷ 6 the values 10 and 40 are recorded and 40 repeats, so _ir is 2 and _ic is 1.
            _dic.TryGetValue(_lastRemain, out _ir);
            var _ic = _index - _ir + 1;
            var _ii = _ir;

            // One digit per recorded value, namely the value divided by the divisor: for 1 ÷ 6 the
            // values 10 and 40 give digits 1 and 6.
            list.AddRange(
                _dic.Select(pair => { return (int)(pair.Key / _i割る数); })
            );

            // １桁ずつ順次、文字列化する
            var text = new StringBuilder();

            if (_i割りやすくするため < 0) // ０を考慮する必要はない。
            {
                text.Append("-");
            }

            text.Append(_i商.ToString(Program.AppCurrentCulture));
            text.Append(".");            
            // 循環ならば、循環部分を{}で囲む
            
            int _il = list.Count;

            // The opening brace goes before zero-based digit _ii - 1, giving "0.1{6}" for 1 ÷ 6;
            // the closing brace always ends the text.
            if (_is循環小数 && _ic > 0)
            {
                for (int vi = 0; vi < _il; vi++)
                {
                    if (vi == _ii - 1)
                        text.Append("{");

                    text.Append(list[vi].ToString(Program.AppCurrentCulture));
                }
                text.Append("}");
            }
            else
            {
                for (int vi = 0; vi < _il; vi++)
                {
                    text.Append(list[vi].ToString(Program.AppCurrentCulture));
                }
                // When the digit count equals the limit without a repeat, "..." marks the cut. A
                // remainder of zero from the start, as in 4 ÷ 2, leaves just "2.".
                if (_i桁指定 == _il) text.Append("...");
            }

            return text.ToString();
        }
        /// <summary>
        /// Same long-division rendering for a Fraction. The sign comes from the numerator only, and
        /// Get分母 is used unchanged as the divisor.
        /// </summary>
        static internal string Get分数を小数で表示(Fraction pFraction, int _i桁指定)
        {
            // 引数：割る数はゼロちゃダメ
            int _i割りやすくするため, _i商, _i余;
            _i割りやすくするため = pFraction.Get分子 < 0 ? (-1) : 1;

            _i余 =  _i割りやすくするため * pFraction.Get分子;
            var _i割る数 = pFraction.Get分母;

            _i商 = _i余 < _i割る数 ? 0 : (_i余 / _i割る数);
            _i余 = _i商 == 0 ? _i余 : _i余 - _i商 * _i割る数;

            var _is循環小数 = false;
            var list = new List<int>();

            var _dic = new Dictionary<int, int>();
            int _index = 0,
                _lastRemain = 0;

            // As above, a repeated ten-times-remainder value ends the sequence and records where
            // the braces begin.
            var divideValues = Getわり算の計算仮定の余群(_i余, _i割る数, _i桁指定)
                .TakeWhile(_remain =>
                {
                    if (!_dic.ContainsKey(_remain /*余り*/))
                    {
                        _index++;
                        _dic.Add(_remain, _index);
                        return true;
                    }
                    _lastRemain = _remain;
                    _is循環小数 = true;
                    return false;
                });

            // 計算結果テーブルへ記録：計算結果テーブル<指定した桁数までの計算結果>
            Assist.Foreach(divideValues, pair => { return; }
            );

            // 循環の始まり
            var _ir = 0;
            _dic.TryGetValue(_lastRemain, out _ir);
            var _ic = _index - _ir + 1;
            var _ii = _ir;

            list.AddRange(
                _dic.Select(pair => { return (int)(pair.Key / _i割る数); })
            );

            // １桁ずつ順次、文字列化する
            var text = new StringBuilder();

            if (_i割りやすくするため < 0) // ０を考慮する必要はない。
            {
                text.Append("-");
            }

            text.Append(_i商.ToString(Program.AppCurrentCulture));
            text.Append(".");
            // 循環ならば、循環部分を{}で囲む

            int _il = list.Count;

            if (_is循環小数 && _ic > 0)
            {
                for (int vi = 0; vi < _il; vi++)
                {
                    if (vi == _ii - 1)
                        text.Append("{");

                    text.Append(list[vi].ToString(Program.AppCurrentCulture));
                }
                text.Append("}");
            }
            else
            {
                for (int vi = 0; vi < _il; vi++)
                {
                    text.Append(list[vi].ToString(Program.AppCurrentCulture));
                }
                if (_i桁指定 == _il) text.Append("...");
            }
            
            return text.ToString();
        }
        /// <summary>
        /// Yields ten times each successive remainder of p割られる数 ÷ p割る数, at most p桁指定 values,
        /// stopping once the remainder is zero; 1 ÷ 4 yields 10 and 20. The dividend must be
        /// smaller than the divisor.
        /// </summary>
        internal static IEnumerable<int> Getわり算の計算仮定の余群(int p割られる数, int p割る数, int p桁指定)   
        {
            if (p割られる数 >= p割る数)
                throw new ArgumentOutOfRangeException("p割られる数", "p割られる数は、p割る数よりも小さい必要があります。");

            int /*暗黙で、商は０*/_i式内の余 = p割られる数;

            var stepMax = p桁指定;
            var step = 0;
            while (_i式内の余 > 0 && step < stepMax)
            {
                _i式内の余 *= 10;

                yield return _i式内の余;

                // Repeated subtraction brings the value back to a remainder below the divisor.
                while (_i式内の余 >= p割る数)
                {
                    _i式内の余 -= p割る数;
                }
                step++;

                if (_i式内の余 == 0) break;
            }
        }
        #endregion
        #region 素数
        /// <summary>
        /// The 25 primes below 100, searched linearly by the checks below.
        /// </summary>
        private static IEnumerable<int> _m100までの素数群 = new int[] 
            { 2, 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47, 53, 59, 61, 67, 71, 73, 79, 83, 89, 97 };
        static internal ParallelQuery<int> Get100以下の素数Enumerator()
        {
            // Wrapped in a PLINQ query, so consumers get the primes in no guaranteed order.
            return _m100までの素数群.AsParallel();
        }
        /// <summary>
        /// Returns at the first element found in the prime table.
        /// </summary>
        static internal bool Has100以下の素数(IEnumerable<int> pTargets)
        {
            foreach (var _num in pTargets)
            {
                var _target = _num;
                if (_m100までの素数群.Any(n => n == _target)) return true;
            }
            return false;
        }
        /// <summary>
        /// Lazily yields each element found in the table, keeping input order and duplicates.
        /// </summary>
        static internal IEnumerable<int> Get含まれている素数(IEnumerable<int> pTargets) 
        {
            foreach (var _num in pTargets)
            {
                var _target = _num;
                if (_m100までの素数群.Any(n => n == _target))
                {
                    yield return _target;
                }
            }
        }
        /// <summary>
        /// True only when between one and four elements match: three matches give true, while none
        /// or five give false.
        /// </summary>
        static internal bool HasMatchFunc(IEnumerable<int> pTargets, Func<int, bool> pFunc)
        {
            int _i総数 = 0;
            foreach (var _num in pTargets)
            {
                if (pFunc.Invoke(_num))
                {
                    _i総数++;
                }
            }
            if (0 < _i総数 && _i総数 < 5) 
                return true;
            return false;
        }

        /// <summary>
        /// True when the fractional part is zero, as for 3.0 but not 3.5.
        /// </summary>
        static internal bool Is整数(double pTarget2)
        {
            return (pTarget2 - System.Math.Truncate(pTarget2)) == 0;
        }
        #endregion
        /// <summary>
        /// Equal numbers always count as not coprime, even 1 and 1. Otherwise the larger is passed
        /// first, and the GCD must be 1.
        /// </summary>
        static internal bool Is異なる2数が互いに疎(int pTarget1, int pTarget2)
        {
            if (pTarget1 == pTarget2) return false;
            else if (pTarget1 > pTarget2)
                return Get最大公約数(pTarget1, pTarget2) == 1;
            else
                return Get最大公約数(pTarget2, pTarget1) == 1;
        }

        /// <summary>
        /// The LCM equals the product exactly when the GCD is 1, since LCM = a × b ÷ GCD.
        /// </summary>
        static internal bool Is最小公倍数が２数の積(int pTarget1, int pTarget2)
        {
            var _i最大公約数 = Get最大公約数(pTarget1, pTarget2);
            return _i最大公約数 == 1;
        }
        /// <summary>
        /// The GCD equals one of the numbers exactly when that number divides the other: 4 and 12
        /// give 4.
        /// </summary>
        static internal bool Is１方がもう１方の倍数(int pTarget1, int pTarget2)
        {
            var _i最大公約数 = Get最大公約数(pTarget1, pTarget2);
            return _i最大公約数 == pTarget1 || _i最大公約数 == pTarget2;
        }
        /// <summary>
        /// True when the numbers share a factor but neither divides the other: 4 and 6 give GCD 2
        /// and true, while 4 and 8 give GCD 4 and false.
        /// </summary>
        static internal bool Is最小公倍数が２数の積よりも小さい(int pTarget1, int pTarget2)
        { 
            var _i最大公約数 = Get最大公約数(pTarget1, pTarget2);
            return _i最大公約数 > 1 && _i最大公約数 != pTarget1 && _i最大公約数 != pTarget2;
        }

        #region 倍数
        /// <summary>
        /// Yields pNumber and its successive multiples while the running value is below 10000, so
        /// the last value is the first multiple at or above 10000; for 3 it ends with 10002.
        /// </summary>
        static internal IEnumerable<int> Get倍数Under2000Enumerator(int pNumber)
        {
            var _addNumber = pNumber;
            var _limit = 10000;
            yield return pNumber;
            while (pNumber < _limit)
            {
                yield return pNumber += _addNumber;
            }
        }
        static internal int Get最小公倍数(int x, int y)
        {
            if (x == 0 || y == 0)
            {
                return 0;
            }

            // Divides before multiplying to keep the intermediate value small: 4 and 6 give 4 ÷ 2
            // × 6 = 12.
            return (x / Get最大公約数(x, y)) * y;
        }
        static internal int Get最小公倍数(IEnumerable<int> pNumber群)
        {
            // Intersect keeps the first list's ascending order, so the first common multiple is
            // the least. If none is found below the bound the result is 0, and an empty input
            // makes Aggregate throw.
            return pNumber群.Select(n => Get倍数Under2000Enumerator(n))
                .Aggregate((work, next) => work.Intersect(next)) // １回なら内容そのもの
                .FirstOrDefault();
        }
        static internal bool Is10の倍数(int pNumber)
        {
            return (pNumber % 10) == 0;
        }
        #endregion
        #region 約数
        /// <summary>
        /// Trial division by 2 up to pNumber - 1 yields the prime factors, repeated, in ascending
        /// order: 12 gives 2, 2, 3. A number with no such divisor, a prime or 1, yields itself.
        /// </summary>
        static internal IEnumerable<int> Get素因数Enumerator(int pNumber)
        {
            int _i割る数 = 2, _iState = pNumber;
            var limit = pNumber;

            while (_i割る数 < limit)
            {
                while (_iState % _i割る数 == 0)
                {
                    _iState /= _i割る数;
                    yield return _i割る数;                            
                }
                _i割る数++;
            }
            if (_iState == pNumber)
                yield return _iState;
        }
        /// <summary>
        /// 約数を小さい順に返す。
        /// </summary>
        /// <param name="pNumber"></param>
        /// <returns></returns>
        static internal IEnumerable<int> Get約数Enumerator(int pNumber)
        {
            // Every sub-multiset of the prime factors multiplies to a divisor, the empty one
            // giving 1. 12's factors 2, 2, 3 give 1, 2, 2, 4, 3, 6, 6, 12, which sorting and
            // Distinct reduce to 1, 2, 3, 4, 6, 12.
            var _generate約数 = new GenerateAllCombination(get約数生成Base(pNumber));
            var _list約数群 = new List<int>();
            foreach (var _item in _generate約数)
            {
                int num = 1;
                Assist.Foreach(_item, n => num *= n);
                _list約数群.Add(num);
            }
            _list約数群.Sort();
            foreach (var _i約数 in _list約数群.Distinct())
            {
                yield return _i約数;
            }
        }
        /// <summary>
        /// Same trial division as Get素因数Enumerator, feeding the combination generator.
        /// </summary>
        static IEnumerable<int> get約数生成Base(int pNumber)
        {
            int _i割る数 = 2, _iState = pNumber;
            var limit = pNumber;

            while (_i割る数 < limit)
            {
                while (_iState % _i割る数 == 0)
                {
                    _iState /= _i割る数;
                    yield return _i割る数;
                }
                _i割る数++;
            }
            if (_iState == pNumber)
                yield return _iState;
        }
        /// <summary>
        /// Enumerates all 2^n sub-multisets of source by position, so repeated values give repeated
        /// subsets. foreach can use it through its GetEnumerator method.
        /// </summary>
        internal class GenerateAllCombination
        {
            IEnumerable<int> source;
            public GenerateAllCombination(IEnumerable<int> source)
            {
                this.source = source;
            }

            public IEnumerator<IEnumerable<int>> GetEnumerator()
            {
                // An empty source yields nothing, and a single element yields the empty list and
                // then that element. Otherwise each combination of the rest is yielded without and
                // then with the first element. Any, Count and ElementAt each enumerate source
                // again, rerunning a lazy source such as get約数生成Base.
                if (source.Any())
                {
                    if (source.Count() == 1)
                    {
                        yield return new List<int>();
                        yield return new List<int>(source);
                    }
                    else
                    {
                        var recursionArray = new List<int>(source);
                        recursionArray.RemoveAt(0);

                        var destGenerate = new GenerateAllCombination(recursionArray);
                        foreach (List<int> item in destGenerate)
                        {
                            yield return item;
                            var list = new List<int>(item);
                            list.Add(source.ElementAt(0));
                            yield return list;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ２個の整数 x と y の最大公約数を、Euclidの互除法を用いて求めます。
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        static internal int Get最大公約数(int x, int y)
        {
            // Euclid's algorithm: 12 and 8 go to (8, 4) and then (4, 0), returning 4. A smaller
            // first argument just swaps on the first step, since 8 % 12 is 8.
            if (y == 0)
            {
                return x;
            }

            var z = (x > 0 ? x: (-1) * x) % y;
            return Get最大公約数(y, z);
        }
        /// <summary>
        /// Intersecting the ascending divisor lists keeps ascending order, so {12, 18} gives 1, 2,
        /// 3, 6. An empty input throws in Aggregate.
        /// </summary>
        static internal IEnumerable<int> Get公約数Enumerator(IEnumerable<int> pNumber群)
        {
            // 各数の約数の共通部分を公約数として求める
            var _aggregate = pNumber群.Select(n => Get約数Enumerator(n))
                .Aggregate((work, next) => work.Intersect(next)); // １回なら内容そのもの

            return _aggregate;
        }
        static internal int Get最大公約数(IEnumerable<int> pNumber群)
        {
            var _aggregate = Get公約数Enumerator(pNumber群);
            // The last common divisor in the ascending list is the greatest, 6 for {12, 18}.
            var _least = _aggregate.Last();

            return _least;
        }
        #endregion
        /// <summary>
        /// Lengths of the integer and fractional parts of the current-culture text split at ".".
        /// Text without a "." such as 5m leaves no second part, and reading it throws
        /// IndexOutOfRangeException.
        /// </summary>
        static internal IEnumerable<int> get整数部と小数部の文字長(decimal pTarget)
        {
            string[] _strTrim小数点 = { "." };
            string[] _str整数部と小数部 = pTarget.ToString().Split(_strTrim小数点, StringSplitOptions.None);
            yield return _str整数部と小数部[0].Length;
            yield return _str整数部と小数部[1].Length;
        }
        /// <summary>
        /// Yields the integer part's digits, most significant first, then fractional digits one at
        /// a time until nothing remains: 12.05 gives 1, 2, 0, 5. Negative values yield nothing, and
        /// an integer part beyond int range throws OverflowException on the cast.
        /// </summary>
        static internal IEnumerable<int> IE桁ごとの数字forDecimal(decimal pTarget)
        {
            if (pTarget < 0) yield break;

            var _rest = pTarget;
            var _i整数部 = (int)_rest;
            foreach (var _digit in IE桁ごとの数字forInt(_i整数部))
            {
                yield return _digit;
            }
            _rest -= _i整数部;

            // 小数部を１桁ずつ取り出す
            while (0 < _rest)
            {
                _rest *= 10;
                _i整数部 = (int)_rest;
                yield return _i整数部;
                _rest -= _i整数部;
            }
        }
        /// <summary>
        /// Multiplies 10 in p乗 times, so 0 gives 1 and 3 gives 1000; a negative exponent gives 0.
        /// </summary>
        internal static int Get10のn乗(int p乗)
        {
            if (p乗 < 0) return 0;

            int _iKnot = 1;
            foreach (var number in Enumerable.Repeat<int>(10, p乗))
            {
                _iKnot *= number;
            }
            return _iKnot;
        }
        /// <summary>
        /// Collects digits least significant first and then reverses them: 305 gives 3, 0, 5, and 0
        /// gives 0. Negative input yields nothing, and the loop ends through the break once a
        /// single digit remains.
        /// </summary>
        internal static IEnumerable<int> IE桁ごとの数字forInt(int pTarget)
        {
            if (pTarget < 0) yield break;

            var digit = pTarget;

            int _iThousand;

            var list = new List<int>();
            while (digit > -1)
            {
                _iThousand = digit % 10;
                list.Add(_iThousand);
                if (digit <= 9) break;
                digit = digit / 10;
            }
            list.Reverse();
            foreach (var _item in list)
            {
                yield return _item;
            }
        }

        /// <summary>
        /// Count末尾からのゼロの数= 結果　 1000 3 
        /// </summary>
        /// <param name="pTarget"></param>
        /// <returns></returns>
        static internal int Count末尾からのゼロの数(int pTarget)
        {
            // The zero check makes 0 count as having no trailing zeros instead of looping forever.
            int i = pTarget;
            var result = 0;
            while (i != 0 && i % 10 == 0)
            {
                i = i / 10;
                ++result;
            }
            return result;
        }
        /// <summary>
        /// Counts digits by dividing by 10 while the value is above 9: 0 gives 1 and 12345 gives 5.
        /// Negative input throws.
        /// </summary>
        static internal int Count桁数(int pTarget)
        {
            int i = pTarget;

            if (i < 0) throw new ArgumentOutOfRangeException("pTarget", "引数は０以上の整数でなくてはいけません。 MyMath:Count桁数");

            var result = 0;
            if (-1 < i) result = 1;
            while (9 < i)
            {
                ++result;
                i = i / 10;
            }

            return result;
        }

        #region overloadList
        static internal int Max(int pA, int pB, int pC)
        {
            return new Collection<int>() { pA, pB, pC }.Max();
        }
        static internal int Min(int pA, int pB, int pC)
        {
            return new Collection<int>() { pA, pB, pC }.Min();
        }
        #endregion
    }
    #endregion
}
