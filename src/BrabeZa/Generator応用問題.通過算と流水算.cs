/*
 * Generates train-passing and river-current word problems by random trial. Each method draws
 * speeds, times and ratios, derives the remaining lengths or times from them, and loops until the
 * derived values are whole or round enough and lie inside fixed bounds. The train methods return
 * Tuple対象通過 or Tuple通過旅人 values holding names, speeds, lengths and times, with zero or empty
 * placeholders in the slots a scene does not use. The river part runs from get流水算Enumerator
 * through get流水算の問題, which sends each number to one builder. Each builder generates one consistent
 * set of still-water speed, current, time and distance, then chooses by case which value is the
 * answer and which are given. The generators draw from the shared _random field, so the values
 * depend on the order of calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<BrabeZa.ABQuestion問題>
    {

        #region メソッド

        #region ●通過算・出会い算●


        /// <summary>
        /// Returns one of three train names. Next(0, 3) yields 0, 1 or 2, and 2 falls to the
        /// default, the express. Callers switch on the returned string to pick a speed range, so a
        /// value matching none of their case labels would land in their default branch.
        /// </summary>
        private string set列車名()
        {
            switch (_random.Next(0, 3))
            {
                case 0: return str貨物列車;
                case 1: return str普通列車;
                default: return str特急列車;
            }
        }

        //●１点通過算


        private Tuple対象通過 get通過算for1点通過()
        {
            Meter毎秒 _speed;
            数え方 _length;
            Second _time通過;
            // シード分類から決める
            string _name = set列車名();
            // The train type fixes the speed range, because the upper bound of Next is exclusive:
            // 11 to 19 m/s for freight, 13 to 21 for the local train and 20 to 29 for the express.
            switch (_name)
            {
                case str貨物列車:
                    // The length is derived as speed times passing time, and the draw repeats
                    // until it is at least 70 and below 250. For example, 15 m/s over 10 s gives
                    // 150 m and is kept, while 11 m/s over 2 s gives 22 m and is drawn again.
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(11, 20));
                        _time通過 = new Second(_random.Next(2, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction);//その分類での最短と最長
                    break;
                case str普通列車:
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(13, 22));
                        _time通過 = new Second(_random.Next(2, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction);//その分類での最短と最長
                    break;
                default:
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(20, 30));
                        _time通過 = new Second(_random.Next(2, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction);//その分類での最短と最長
                    break;
            }
            // A point has no length of its own, so the object length is 0 with no unit and the
            // object time is 0. Only the train's own passing time is filled.
            return new Tuple対象通過(_name, //名前
                                _speed, _length, //列車本体
                                new 数え方(0, EN単位名.None), //トンネルまたは鉄橋
                                _time通過, new Second(0)); //通過にかかった時間
        }


        //●鉄橋通過算

        private Tuple対象通過 get通過算for鉄橋()
        {
            Meter毎秒 _speed;
            数え方 _length, _地間;
            Second _time通過, _time対象;
            // 列車がランダム
            string _name = set列車名();
            switch (_name)
            {
                case str貨物列車:
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(11, 20));
                        _time通過 = new Second(_random.Next(2, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction);//その分類での最短と最長
                    break;
                case str普通列車:
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(13, 22));
                        _time通過 = new Second(_random.Next(2, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction);//その分類での最短と最長
                    break;
                default:
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(20, 30));
                        _time通過 = new Second(_random.Next(2, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction);//その分類での最短と最長
                    break;
            }
            // With the train fixed, the bridge length is the same speed times a crossing time of
            // 10 to 99 s. It is kept only when it is at least 300, below 1000 and a multiple of
            // 10. For example, 15 m/s for 40 s gives 600 m and passes, while 15 m/s for 41 s gives
            // 615 m and is redrawn.
            do
            {
                _time対象 = new Second(_random.Next(10, 100));
                _地間 = new 数え方(_speed.GetFraction * _time対象.GetFraction, EN単位名.Meter);
            } while (_地間.GetFraction < 300 || 1000 <= _地間.GetFraction ||
                     0 < _地間.GetValue % 10); //その分類での最短と最長

            // The argument order is name, speed, train length, bridge length, time to pass a
            // point, then time to travel the bridge's length.
            return new Tuple対象通過(_name, //名前
                                _speed, _length, //列車本体
                                _地間, //トンネルまたは鉄橋
                                _time通過, _time対象); //通過にかかった時間
        }

        //●トンネル通過算
        private Tuple対象通過 get通過算forトンネル()
        {
            Meter毎秒 _speed;
            数え方 _length, _地間;
            Second _time通過, _time対象;
            // 列車がランダム
            string _name = set列車名();
            switch (_name)
            {
                case str貨物列車:
                    // Unlike the point and bridge methods, the passing time here starts at 3 s,
                    // and the train length must also be a multiple of 10.
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(11, 20));
                        _time通過 = new Second(_random.Next(3, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction || 0 < _length.GetValue % 10);//その分類での最短と最長
                    break;
                case str普通列車:
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(13, 22));
                        _time通過 = new Second(_random.Next(3, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction || 0 < _length.GetValue % 10);//その分類での最短と最長
                    break;
                default:
                    do
                    {
                        _speed = new Meter毎秒(_random.Next(20, 30));
                        _time通過 = new Second(_random.Next(3, 15));
                        _length = new 数え方(_speed.GetFraction * _time通過.GetFraction, EN単位名.Meter);
                    } while (_length.GetFraction < 70 || 250 <= _length.GetFraction || 0 < _length.GetValue % 10);//その分類での最短と最長
                    break;
            }
            // The tunnel time comes from Assist.Next with 2, 18 and 10. The tunnel length is speed
            // times that time and must be at least 600, below 3000 and a multiple of 10, a wider
            // band than the bridge's.
            do
            {
                _time対象 = new Second(Assist.Next(_random, 2, 18, 10));
                _地間 = new 数え方(_speed.GetFraction * _time対象.GetFraction, EN単位名.Meter);
            } while (_地間.GetFraction < 600 || 3000 <= _地間.GetFraction ||
                     0 < _地間.GetValue % 10); //その分類での最短と最長

            return new Tuple対象通過(_name, //名前
                                _speed, _length, //列車本体
                                _地間, //トンネルまたは鉄橋
                                _time通過, _time対象); //通過にかかった時間
        }


        #endregion ●通過算・出会い算●
        #region ●和差算・追いつき算・追い越し●

        //●人とすれ違う場合

        private Tuple通過旅人 get通過和差算for人とすれ違う()
        {
            string _name = string.Empty;
            Meter毎秒 _speedA, _speedB;
            Second _time通過;
            数え方 _distance通過;

            // The train type, its speed and the walker's speed are all redrawn on each pass, so
            // any of them can change between retries.
            do
            {
                switch (_random.Next(3))
                {
                    case 0:
                        _name = str貨物列車;
                        _speedA = new Meter毎秒(_random.Next(11, 20));
                        // The walker's speed uses the two-argument constructor with a value from
                        // 10 to 31 and 10. The later GetValue % 1 test keeps only lengths that
                        // come out in whole metres.
                        _speedB = new Meter毎秒(_random.Next(10, 32), 10);
                        break;
                    case 1:
                        _name = str普通列車;
                        _speedA = new Meter毎秒(_random.Next(13, 22));
                        _speedB = new Meter毎秒(_random.Next(10, 32), 10);
                        break;
                    default:
                        _name = str特急列車;
                        _speedA = new Meter毎秒(_random.Next(20, 30));
                        _speedB = new Meter毎秒(_random.Next(10, 32), 10);
                        break;
                }
                _time通過 = new Second(_random.Next(3, 17));
                // Meeting head on, train and walker close at the sum of their speeds, so the
                // train's length is that sum times a passing time of 3 to 16 s. It is kept when it
                // is whole, at least 80 and below 260 m.
                _distance通過 = new 数え方((_speedA.GetFraction + _speedB.GetFraction) *
                    _time通過.GetFraction, EN単位名.Meter);
            } while (0 < _distance通過.GetValue % 1 ||
                     _distance通過.GetFraction < 80 || 260 <= _distance通過.GetFraction); //その分類での最短と最長

            // There is no second traveller name or length here, so those slots are empty and zero.
            // The passing time goes in the first time slot and the second slot is 0.
            return new Tuple通過旅人(_name, _speedA, _distance通過, string.Empty, _speedB, new 数え方(0, EN単位名.None), _time通過, new Second(0));
        }



        //●人を追い越す場合

        private Tuple通過旅人 get通過和差算for人を追い越す()
        {
            string _name = string.Empty;
            Meter毎秒 _speedA, _speedB;
            Second _time通過;
            数え方 _distance通過;

            do
            {
                switch (_random.Next(3))
                {
                    case 0:
                        _name = str貨物列車;
                        _speedA = new Meter毎秒(_random.Next(11, 20));
                        _speedB = new Meter毎秒(_random.Next(10, 32), 10);
                        break;
                    case 1:
                        _name = str普通列車;
                        _speedA = new Meter毎秒(_random.Next(13, 22));
                        _speedB = new Meter毎秒(_random.Next(10, 32), 10);
                        break;
                    default:
                        _name = str特急列車;
                        _speedA = new Meter毎秒(_random.Next(20, 30));
                        _speedB = new Meter毎秒(_random.Next(10, 32), 10);
                        break;
                }
                _time通過 = new Second(_random.Next(3, 17));
                // When overtaking, the train gains on the walker only at the difference of their
                // speeds, so the length is that difference times the time.
                _distance通過 = new 数え方((_speedA.GetFraction - _speedB.GetFraction) *
                    _time通過.GetFraction, EN単位名.Meter);
            } while (0 < (_speedA.GetFraction - _speedB.GetFraction).ConvertToDecimal() % 1 ||
                     0 < _distance通過.GetValue % 1 ||
                     _distance通過.GetFraction < 80 || 260 <= _distance通過.GetFraction); //その分類での最短と最長

            // The same tuple type serves both walker scenes. Here the time sits in the second time
            // slot and the first is 0, the reverse of the head-on case.
            return new Tuple通過旅人(_name, _speedA, _distance通過, string.Empty, _speedB, new 数え方(0, EN単位名.None), new Second(0), _time通過);
        }


        //●旅人とすれ違う場合

        private Tuple通過旅人 get通過旅人算forすれ違い()
        {
            string _name = string.Empty;
            string _name2 = string.Empty;
            Meter毎秒 _speedA, _speedB;
            Second _time通過;
            数え方 _dis, _distance通過, _distance通過2;
            Tuple<int, int> _r;
            // This is drawn once before the loop, so every retry keeps the same naming choice. 0
            // gives the two trains their type names, and 1 gives the generic labels.
            int _distance差 = _random.Next(2);

            do
            {
                // Each case pairs two train types and draws each speed from that type's range. The
                // first named train always gets speedA.
                switch (_random.Next(3))
                {
                    case 0:
                        if (_distance差 == 0)
                        {
                            _name = str貨物列車;
                            _name2 = str普通列車;
                        }
                        else
                        {
                            _name = "列車Ａ";
                            _name2 = "列車Ｂ";
                        }
                        _speedA = new Meter毎秒(_random.Next(11, 20));
                        _speedB = new Meter毎秒(_random.Next(13, 22));
                        break;
                    case 1:
                        if (_distance差 == 0)
                        {
                            _name = str普通列車;
                            _name2 = str特急列車;
                        }
                        else
                        {
                            _name = "列車Ａ";
                            _name2 = "列車Ｂ";
                        }
                        _speedA = new Meter毎秒(_random.Next(13, 22));
                        _speedB = new Meter毎秒(_random.Next(20, 30));
                        break;
                    default:
                        if (_distance差 == 0)
                        {
                            _name = str特急列車;
                            _name2 = str貨物列車;
                        }
                        else
                        {
                            _name = "列車Ａ";
                            _name2 = "列車Ｂ";
                        }
                        _speedA = new Meter毎秒(_random.Next(20, 30));
                        _speedB = new Meter毎秒(_random.Next(11, 20));
                        break;
                }
                _time通過 = new Second(_random.Next(2, 15));
                // Two trains passing head on close at the sum of their speeds, so _dis, that sum
                // times 2 to 14 s, is the total of both train lengths. It is split in the ratio of
                // two draws from 10 to 23. For example, 15 and 17 m/s for 10 s give 320 m, and a
                // ratio of 15 to 17 splits it into 150 m and 170 m.
                _dis = new 数え方((_speedA.GetFraction + _speedB.GetFraction) * _time通過.GetFraction, EN単位名.Meter);
                _r = new Tuple<int, int>(_random.Next(10, 24), _random.Next(10, 24));
                _distance通過 = new 数え方(_dis.GetFraction * _r.Item1 / (_r.Item1 + _r.Item2), EN単位名.Meter);
                _distance通過2 = new 数え方(_dis.GetFraction * _r.Item2 / (_r.Item1 + _r.Item2), EN単位名.Meter);
            } while (0 < _distance通過.GetValue % 1 ||
                    _distance通過.GetFraction < 80 || 250 <= _distance通過.GetFraction || //その分類での最短と最長
                     _distance通過2.GetFraction < 80 || 250 <= _distance通過2.GetFraction); //その分類での最短と最長

            return new Tuple通過旅人(_name, _speedA, _distance通過, _name2, _speedB, _distance通過2, _time通過, new Second(0));
        }

        //●旅人を追い越す場合

        private Tuple通過旅人 get通過旅人算for追い越し()
        {
            string _name = string.Empty;
            string _name2 = string.Empty;
            Meter毎秒 _speedA, _speedB;
            Second _time通過;
            数え方 _dis, _distance通過, _distance通過2;
            Tuple<int, int> _r;

            int _distance差 = _random.Next(2);

            // Any failed check uses continue to redraw everything, and break runs only once all
            // checks pass, so the exit conditions sit inside the body.
            while (true)
            {
                switch (_random.Next(3))
                {
                    case 0:
                        if (_distance差 == 0)
                        {
                            _name = str普通列車;
                            _name2 = str貨物列車;
                        }
                        else
                        {
                            _name = "列車Ａ";
                            _name2 = "列車Ｂ";
                        }
                        _speedA = new Meter毎秒(_random.Next(13, 22));
                        _speedB = new Meter毎秒(_random.Next(11, 20));
                        break;
                    case 1:
                        if (_distance差 == 0)
                        {
                            _name = str特急列車;
                            _name2 = str普通列車;
                        }
                        else
                        {
                            _name = "列車Ａ";
                            _name2 = "列車Ｂ";
                        }
                        _speedA = new Meter毎秒(_random.Next(20, 30));
                        _speedB = new Meter毎秒(_random.Next(13, 22));
                        break;
                    default:
                        if (_distance差 == 0)
                        {
                            _name = str特急列車;
                            _name2 = str貨物列車;
                        }
                        else
                        {
                            _name = "列車Ａ";
                            _name2 = "列車Ｂ";
                        }
                        _speedA = new Meter毎秒(_random.Next(20, 30));
                        _speedB = new Meter毎秒(_random.Next(11, 20));
                        break;
                }
                // The two speed ranges overlap, so the train behind may not be faster. Such a draw
                // is discarded because overtaking needs a positive speed difference, and the
                // lengths derived from it would otherwise be zero or negative.
                if (_speedA.GetFraction <= _speedB.GetFraction) continue;
                _time通過 = new Second(_random.Next(2, 15));
                _dis = new 数え方((_speedA.GetFraction - _speedB.GetFraction) * _time通過.GetFraction, EN単位名.Meter);
                // Equal ratio parts would give two trains of the same length, so the pair is
                // redrawn until the parts differ.
                do
                {
                    _r = new Tuple<int, int>(_random.Next(10, 24), _random.Next(10, 24));
                } while (_r.Item1 == _r.Item2);
                // When overtaking, _dis is the speed difference times the time, split by the
                // ratio. For example, 29 and 11 m/s for 13 s give 234 m, and a ratio of 10 to 16
                // gives 90 m and 144 m.
                _distance通過 = new 数え方(_dis.GetFraction * _r.Item1 / (_r.Item1 + _r.Item2), EN単位名.Meter);
                _distance通過2 = new 数え方(_dis.GetFraction * _r.Item2 / (_r.Item1 + _r.Item2), EN単位名.Meter);
                if (0 < _distance通過.GetValue % 1) continue;
                if (_distance通過.GetFraction < 80 || 250 <= _distance通過.GetFraction) continue;//その分類での最短と最長
                if (_distance通過2.GetFraction < 80 || 250 <= _distance通過2.GetFraction) continue;//その分類での最短と最長
                break;
            }
            // As in the walker overtaking case, the time goes in the second time slot and the
            // first is 0.
            return new Tuple通過旅人(_name, _speedA, _distance通過, _name2, _speedB, _distance通過2, new Second(0), _time通過);
        }


        //●追いつき＆すれ違い

        private Tuple通過旅人 get通過和差算for追いすれ()
        {
            string _name = string.Empty;
            string _name2 = string.Empty;
            _name = "列車Ａ";
            _name2 = "列車Ｂ";
            Meter毎秒 _speedA, _speedB;
            Second _time通過, _time差;
            Tuple<int, int> _r;
            数え方 _dis, _distance通過, _distance通過2;

            do
            {
                // Train B gets 11 to 19 m/s and train A is 5 to 14 m/s faster, so the speed
                // difference is always positive without a separate check.
                _speedB = new Meter毎秒(_random.Next(11, 20));
                _speedA = new Meter毎秒(_speedB.GetFraction + _random.Next(5, 15));
                _time通過 = new Second(_random.Next(10, 20));
                // _dis is the distance A must gain to overtake B, the speed difference times 10 to
                // 19 s. It is split into the two train lengths by a ratio whose parts differ.
                _dis = new 数え方((_speedA.GetFraction - _speedB.GetFraction) * _time通過.GetFraction, EN単位名.Meter);
                do
                {
                    _r = new Tuple<int, int>(_random.Next(10, 24), _random.Next(10, 24));
                } while (_r.Item1 == _r.Item2);
                _distance通過 = new 数え方(_dis.GetFraction * _r.Item1 / (_r.Item1 + _r.Item2), EN単位名.Meter);
                _distance通過2 = new 数え方(_dis.GetFraction * _r.Item2 / (_r.Item1 + _r.Item2), EN単位名.Meter);
                // The same two trains are also set to meet head on, passing in the combined length
                // divided by the sum of speeds, and that time must be whole. For example, 25 and
                // 11 m/s for 18 s give 252 m. A ratio of 10 to 11 gives 120 m and 132 m, and 252 /
                // 36 gives 7 s.
                _time差 = new Second((_distance通過.GetFraction + _distance通過2.GetFraction) / (_speedA.GetFraction + _speedB.GetFraction));
            } while (0 < _time差.GetValue % 1 ||
                    0 < _distance通過.GetValue % 1 ||
                    _distance通過.GetFraction < 80 || 250 <= _distance通過.GetFraction || //その分類での最短と最長
                     _distance通過2.GetFraction < 80 || 250 <= _distance通過2.GetFraction); //その分類での最短と最長
            // Both time slots are filled: the head-on time first and the overtaking time second.
            return new Tuple通過旅人(_name, _speedA, _distance通過, _name2, _speedB, _distance通過2, _time差, _time通過);
        }

        #endregion ●和差算・追いつき算・追い越し●

        private IEnumerable<Question文章題> get流水算Enumerator()
        {
            // Range(0, 23) gives the 23 numbers 0 to 22 that feed the table. The loop stops after
            // 10000 problems, so a caller reading to the end finishes.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 23));
            var _max = 10000;
            for (var _count = 0; _count < _max; _count++)
            {
                yield return get流水算の問題(_rndTable.Next());
            }
        }


        /// <summary>
        /// The number is passed on unchanged rather than shifted to start at 0, so each builder's
        /// case labels use these same numbers. Any number above 22 falls to the last builder.
        /// </summary>
        private Question文章題 get流水算の問題(int pNumber)
        {
            switch (pNumber)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    return get流水算for下り0_3(pNumber);
                case 4:
                case 5:
                case 6:
                case 7:
                    return get流水算for上り4_7(pNumber);
                case 8:
                case 9:
                case 10:
                    return get流水算for往復8_10(pNumber);
                case 11:
                case 12:
                case 13:
                    return get流水算for和差算11_13(pNumber);
                case 14:
                case 15:
                case 16:
                    return get流水算for出会い算14_16(pNumber);
                case 17:
                case 18:
                case 19:
                    return get流水算for隔たり算1_17_19(pNumber);
                case 20:
                case 21:
                case 22:
                default:
                    return get流水算for隔たり算2_20_22(pNumber);
            }
        }

        // 下る 
        private Question文章題 get流水算for下り0_3(int pNumber)
        {
            IEnumerable<string> _q流水;
            KiloMeter毎時 _静水上での速さＢ;
            KiloMeter毎時 _静水上での速さＡ;
            Hour _かかる時間;
            数え方 _川の長さ;

            // The still-water speed is 10 to 24 km/h, and the current is a count of tenths from
            // 2.1 to 5.9 km/h. Downstream the boat moves at their sum, so the river distance is
            // that sum times the time.
            do
            {
                _静水上での速さＡ = new KiloMeter毎時(_random.Next(10, 25));
                _静水上での速さＢ = new KiloMeter毎時(new Fraction(_random.Next(21, 60), 10));
                _かかる時間 = new Hour(Assist.Next(_random, 0, 2, 60) +
                                   Assist.Next(_random, 2, 11, 5), 60);

                _川の長さ = new 数え方((_静水上での速さＡ.GetFraction + _静水上での速さＢ.GetFraction) *
                                                 _かかる時間.GetFraction, EN単位名.KiloMeter);

            } while (0 < _川の長さ.GetValue % 0.1M);

            // All four cases share one generated set and differ only in which value is held back
            // as the answer. The values array follows the gaps between sentence fragments, so
            // there is one more fragment than values.
            switch (pNumber)
            {
                case 0:
                    #region
                    _q流水 = new[] { " 静水上での速さが", "の船に乗り ", "で流れている川を", "下りました。船は何km下りましたか。" };
                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＡ, _静水上での速さＢ, _かかる時間 },
                                _川の長さ,
                                IE小小整小,
                                mEN文章題の条件);
                #endregion
                case 1:
                    #region
                    _q流水 = new[] { " 静水上での速さが", "の船で ", "で流れている川を下ります。", "下るためにかかる時間を答えましょう。" };

                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＡ, _静水上での速さＢ, _川の長さ },
                                _かかる時間,
                                IE小小小整,
                                mEN文章題の条件);
                #endregion
                case 2:
                    #region

                    _q流水 = new[] { " 静水上での速さが", "の船で川を下りました。", "後に", "下ったとすると この川の流れの速さは、時速何kmですか。" };

                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＡ, _かかる時間, _川の長さ },
                                _静水上での速さＢ,
                                IE小整小小,
                                mEN文章題の条件);
                #endregion
                case 3:
                default:
                    #region
                    // Only this case names a boy, and the name is drawn from getRandom名前男子 rather
                    // than _random.
                    string _名前 = getRandom名前男子.Next();

                    _q流水 = new[] { " " + _名前 + "君は、", "で流れる川を 静水上では一定の速さで走る船で下りました。", "下るのに", "かかったとすると " + _名前 + "君が乗った船の静水上での速さは時速何kmですか。" };

                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＢ, _川の長さ, _かかる時間 },
                                _静水上での速さＡ,
                                IE小小整小,
                                mEN文章題の条件);
                #endregion
            }
        }

        // 上る
        private Question文章題 get流水算for上り4_7(int pNumber)
        {
            IEnumerable<string> _q流水;
            KiloMeter毎時 _静水上での速さＢ;
            KiloMeter毎時 _静水上での速さＡ;
            Hour _t;
            数え方 _konnokawaTheLength;

            do
            {
                _静水上での速さＡ = new KiloMeter毎時(_random.Next(10, 25));
                _静水上での速さＢ = new KiloMeter毎時(new Fraction(_random.Next(21, 60), 10));
                _t = new Hour(Assist.Next(_random, 0, 2, 60) + Assist.Next(_random, 2, 11, 5), 60);
                // Upstream the boat moves at the difference of the speeds. The still-water speed
                // is at least 10 and the current at most 5.9, so the distance is always positive.
                _konnokawaTheLength = new 数え方((_静水上での速さＡ.GetFraction - _静水上での速さＢ.GetFraction) *
                                                 _t.GetFraction, EN単位名.KiloMeter);

            } while (0 < _konnokawaTheLength.GetValue % 0.1M);

            // These cases mirror cases 0 to 3, with the downstream wording and sum replaced by
            // upstream wording and the difference.
            switch (pNumber)
            {
                case 4:
                    #region
                    _q流水 = new[] { " 静水上での速さが", "の船に乗り ", "で流れている川を", "上りました。船は何km上りましたか。" };

                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＡ, _静水上での速さＢ, _t },
                                _konnokawaTheLength,
                                IE小小整小,
                                mEN文章題の条件);
                #endregion
                case 5:
                    #region
                    _q流水 = new[] { " 静水上での速さが", "の船で ", "で流れている川を上ります。", "上るためにかかる時間を答えましょう。" };

                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＡ, _静水上での速さＢ, _konnokawaTheLength },
                                _t,
                                IE小小小整,
                                mEN文章題の条件);
                #endregion
                case 6:
                    #region

                    _q流水 = new[] { " 静水上での速さが", "の船で川を上りました。", "後に", "上ったとすると この川の流れの速さは、時速何kmですか。" };

                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＡ, _t, _konnokawaTheLength },
                                _静水上での速さＢ,
                                IE小整小小,
                                mEN文章題の条件);
                #endregion
                case 7:
                default:
                    #region
                    string _名前 = getRandom名前男子.Next();

                    _q流水 = new[] { " " + _名前 + "君は、", "で流れる川を 静水上では一定の速さで走る船で上りました。", "上るのに", "かかったとすると " + _名前 + "君が乗った船の静水上での速さは時速何kmですか。" };

                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＢ, _konnokawaTheLength, _t },
                                _静水上での速さＡ,
                                IE小小整小,
                                mEN文章題の条件);
                #endregion
            }
        }

        // 往復
        private Question文章題 get流水算for往復8_10(int pNumber)
        {
            // These are the allowed denominators for the trip times. Each divides 60, so an
            // accepted time is a whole number of minutes. Whole hours (denominator 1) and a
            // denominator of 10 are not listed and are redrawn.
            var _s0 = new List<int> { 2, 3, 4, 5, 6, 12, 15, 20, 30, 60 };

            IEnumerable<string> _q流水;
            KiloMeter毎時 _静水上での速さＢ;
            KiloMeter毎時 _静水上での速さＡ;
            Hour _t, _ta2;
            数え方 _川の長さ;

            do
            {
                _静水上での速さＡ = new KiloMeter毎時(_random.Next(10, 25));
                _静水上での速さＢ = new KiloMeter毎時(new Fraction(_random.Next(21, 60), 10));
                // The upstream time is redrawn on its own until the denominator that Get分母 reports
                // is in the list.
                do
                {
                    _t = new Hour(Assist.Next(_random, 0, 2, 60) + Assist.Next(_random, 2, 11, 5), 60);
                } while (!_s0.Contains(_t.GetFraction.Get分母));

                // _kyori is the upstream speed, so _川の長さ is the distance covered upstream in time
                // _t. _ta2 is the time for the same distance downstream at the sum of the speeds.
                var _kyori = _静水上での速さＡ - _静水上での速さＢ;
                _川の長さ = new 数え方(_kyori.GetFraction * _t.GetFraction, EN単位名.KiloMeter);
                _ta2 = new Hour(_川の長さ.GetFraction / (_静水上での速さＡ + _静水上での速さＢ).GetFraction);
            } while (0 < _川の長さ.GetValue % 0.1M || !_s0.Contains(_ta2.GetFraction.Get分母));

            switch (pNumber)
            {
                case 8:
                    #region
                    _q流水 = new[] { " ", "で流れる川があります。この川ぞいのＡ地点と",
                                "離れたＢ地点を、静水上での速さが", "の船で往復するとき かかる時間を答えましょう。" };

                    // The answer is the round-trip time, the upstream and downstream times added.
                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＢ, _川の長さ, _静水上での速さＡ },
                                _t + _ta2,
                                IE小小小整,
                                mEN文章題の条件);
                #endregion
                case 9:
                    #region
                    _q流水 = new[] { " ", "で流れる川があります。この川ぞいのＡ地点から",
                                    "上流のＢ地点まで船で上るのに", "かかりました。この船がＢ地点からＡ地点まで下るとき かかる時間を答えましょう。" };

                    // Given the upstream time, the answer is the downstream time.
                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＢ, _川の長さ, _t },
                                _ta2,
                                IE小小整整,
                                mEN文章題の条件);
                #endregion
                case 10:
                default:
                    #region
                    _q流水 = new[] { " ", "で流れる川があります。この川ぞいのＡ地点から",
                                    "下流のＢ地点まで船で下るのに", "かかりました。この船がＢ地点からＡ地点まで上るとき かかる時間を答えましょう。" };

                    // This reverses case 9: given the downstream time, the answer is the upstream
                    // time.
                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＢ, _川の長さ, _ta2 },
                                _t,
                                IE小小整整,
                                mEN文章題の条件);
                #endregion
            }
        }

        // 11,12,13
        // 旅人算
        private Question文章題 get流水算for和差算11_13(int pNumber)
        {

            // The generation repeats the round-trip builder's, so its example carries over. With 6
            // km, 1/2 hour up and 1/3 hour down, the speeds in the problem are 12 and 18 km/h,
            // which gives a still-water speed of 15 and a current of 3.
            var _s0 = new List<int> { 2, 3, 4, 5, 6, 12, 15, 20, 30, 60 };

            IEnumerable<string> _q流水;
            KiloMeter毎時 _静水上での速さＢ;
            KiloMeter毎時 _静水上での速さＡ;
            Hour _t, _ta2;
            数え方 _川の長さ;

            do
            {
                _静水上での速さＡ = new KiloMeter毎時(_random.Next(10, 25));
                _静水上での速さＢ = new KiloMeter毎時(new Fraction(_random.Next(21, 60), 10));
                do
                {
                    _t = new Hour(Assist.Next(_random, 0, 2, 60) + Assist.Next(_random, 2, 11, 5), 60);
                } while (!_s0.Contains(_t.GetFraction.Get分母));

                var _kyori = _静水上での速さＡ - _静水上での速さＢ;
                _川の長さ = new 数え方(_kyori.GetFraction * _t.GetFraction, EN単位名.KiloMeter);
                _ta2 = new Hour(_川の長さ.GetFraction / (_静水上での速さＡ + _静水上での速さＢ).GetFraction);
            } while (0 < _川の長さ.GetValue % 0.1M || !_s0.Contains(_ta2.GetFraction.Get分母));

            switch (pNumber)
            {
                case 11:
                    #region
                    _q流水 = new[]{" 川に沿って、Ａ地点と",
                                "離れたＢ地点があります。静水上を一定の速さで走るボートでＡＢ間を往復したところ、上りは",
                                " 下りには", "かかりました。この川の流れの速さは時速何kmでしょう。" };
                    // Only the distance and both times are given, and the current is asked. The
                    // values follow the fragments: distance first, then the upstream and
                    // downstream times.
                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _川の長さ, _t, _ta2},
                                _静水上での速さＢ,
                                IE小整整小,
                                mEN文章題の条件);
                #endregion
                case 12:
                    #region
                    _q流水 = new[]{" 川に沿って、Ａ地点と",
                                "離れたＢ地点があります。静水上を一定の速さで走るボートでＡＢ間を往復したところ、上りは",
                                " 下りには", "かかりました。このボートの静水上での速さは時速何kmでしょう。" };
                    // The givens are the same as in case 11, but the still-water speed is asked.
                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _川の長さ, _t, _ta2 },
                                _静水上での速さＡ,
                                IE小整整小,
                                mEN文章題の条件);
                #endregion
                case 13:
                default:
                    #region
                    _q流水 = new[]{" ", "で流れる川に沿って、Ａ地点と",
                                "離れたＢ地点があります。静水上を一定の速さで走るボートでＡＢ間を往復したところ、上りは",
                                " 下りには", "かかりました。このボートの静水上での速さは時速何kmでしょう。"};
                    // This case also gives the current, so there are four values and five
                    // fragments. Its format array is written out with five entries against the
                    // four given values.
                    return new Question文章題(_q流水,
                                new I単位Fraction[] { _静水上での速さＢ, _川の長さ, _t, _ta2 },
                                _静水上での速さＡ,
                                new[] { EN分数の表示形式.小数, EN分数の表示形式.小数, EN分数の表示形式.整数, EN分数の表示形式.整数, EN分数の表示形式.小数 },
                                mEN文章題の条件);
                #endregion
            }
        }
        #endregion メソッド
    }
}
