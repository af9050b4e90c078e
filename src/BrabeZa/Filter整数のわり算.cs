/*
 * Decides whether an integer division question matches registered borrow patterns, carry patterns
 * or carry counts. Each Add method stores a condition, and the Can and IsFilter properties report
 * whether any condition of that kind exists. The IsFilter methods derive flags from the question's
 * divisor, quotient and dividend and compare them with the stored conditions. Flags are compared
 * lowest digit first, so the Add methods reverse the patterns they receive. Clear empties all
 * three condition lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable()]
    class Filter整数のわり算
    {
        /// <summary>
        /// Borrow patterns for subtracting partial products, stored lowest digit first. A question
        /// matches only when its flags equal one of them exactly, length included.
        /// </summary>
        private List<bool[]> bListくり下がりの桁指定条件群;
        private List<bool[]> bListくり上がりの桁指定for１桁;
        /// <summary>
        /// Accepted totals of carries made while multiplying the divisor by each quotient digit.
        /// Only Contains is used, so duplicates are harmless.
        /// </summary>
        private List<int> iListくり上がり数for2桁;

        internal Filter整数のわり算()
        {
            this.bListくり下がりの桁指定条件群 = new List<bool[]>();
            this.bListくり上がりの桁指定for１桁 = new List<bool[]>();
            this.iListくり上がり数for2桁 = new List<int>();
        }

        internal void Clear()
        {
            this.bListくり下がりの桁指定条件群.Clear();
            this.bListくり上がりの桁指定for１桁.Clear();
            this.iListくり上がり数for2桁.Clear();
        }

        //////////////部分積同士の減算時のくり下がりの有無

        internal bool CanSelect部分積同士の減算時のくり下がりの有無
        {
            get { return 0 < this.bListくり下がりの桁指定条件群.Count; }
        }

        public void Addくり下がりの桁指定条件(IEnumerable<bool> blArray)
        {
            // Callers list digits highest first. A tens-only pattern {true, false} is stored as
            // {false, true}, which lines up with the lowest-first flags.
            this.bListくり下がりの桁指定条件群.Add(blArray.Reverse().ToArray());
        }

        public bool IsFilter割られる数のくり下がりの桁指定(
            Question整数のわり算 pQuestion)
        {
            // A one-digit divisor with a one-digit quotient never matches, whatever patterns are
            // stored.
            if (pQuestion.Get商 < 10 && pQuestion.Get割る数 < 10)
            {
                return false;
            }
            List<bool> b = this.Getわり算の部分積同士の減算時のくり下がりの有無(pQuestion).ToList();
            foreach (bool[] elem in this.bListくり下がりの桁指定条件群)
            {
                if (b.SequenceEqual(elem))
                {
                    return true;
                }
            }
            return false;
        }

        // (引ける数)/(引かれる数)がブール値で返される列挙子
        private IEnumerable<bool> Getわり算の部分積同士の減算時のくり下がりの有無(
            Question整数のわり算 pQuestion)
        {
            Question整数のわり算 pQ = pQuestion;


            int _num割る数 = pQ.Get割る数;
            int num商 = pQ.Get商;
            int _num割られる数 = pQ.Get割られる数;

            // These are place values, not digits, lowest first. A quotient of 13 gives 3 and 10,
            // so with divisor 3 the partial products are 9 and 30.
            IEnumerable<int> _IEi商を引数群に分解 = FilterLingMethod.Get桁ごとに分解(num商);
            IEnumerable<int> _Ii商の各桁を引数群に分解 = _IEi商を引数群に分解.Select(n => _num割る数 * n);
            List<List<bool>> _bくり上がりの有無を示す配列群 = new List<List<bool>>();
            // Each flag list comes from adding the dividend minus one partial product back to that
            // partial product, lowest digit first. Its length is the larger digit count of the
            // two arguments.
            _bくり上がりの有無を示す配列群.
                   AddRange(_Ii商の各桁を引数群に分解.Select(
                _iを引数群適用後の各値で計算 =>
                    FilterLingMethod.Isくり上がりの有無GetEnumerator(_num割られる数 - _iを引数群適用後の各値で計算, _iを引数群適用後の各値で計算).ToList()));

            // Seeds the result with the first partial product's flags; a quotient of zero yields
            // no place values, so First() throws. For dividend 40, divisor 3 and quotient 13, 31 +
            // 9 gives {true, false} and 10 + 30 gives {false, false}.
            bool[] _出力用の配列 = _bくり上がりの有無を示す配列群.First().ToArray();
            int _index = 0;

            // Each later list is ANDed into the seed position by position, so a digit stays true
            // only when every partial product's flags are true there. The example above ends as
            // {false, false}, and the output length is the first list's length.
            Assist.Foreach(
                _bくり上がりの有無を示す配列群.Skip(1),
                _bList =>
                {
                    _index = 0;
                    Assist.Foreach(
                        _bList,
                        _bl =>
                        {
                            if (_出力用の配列[_index] && _bl is true)
                            {
                                _出力用の配列[_index] = true;
                            }
                            else
                            {
                                _出力用の配列[_index] = false;
                            }
                            _index++;
                        });
                });
            for (int i = 0; i < _出力用の配列.Length; i++)
            {
                yield return _出力用の配列[i];
            }
        }





///////////////////////部分積の生成時のくり上がりの有無

        internal bool Can部分積の生成時のくり上がりの桁指定
        {
            get { return 0 < bListくり上がりの桁指定for１桁.Count; }
        }

        public void AddFilterくり上がりの桁指定for１桁用(IEnumerable<bool> bくり上がりの桁指定)
        {
            this.bListくり上がりの桁指定for１桁.Add(bくり上がりの桁指定.Reverse().ToArray());
        }


        /// <summary>
        /// Computes the question's carry flags and returns true at the first stored pattern equal
        /// to them. With no patterns it returns false.
        /// </summary>
        internal bool IsFilter部分積の生成時のくり上がりの桁指定for１桁(Question整数のわり算 pQuestion)
        {
            List<bool> b = this.Getわり算の部分積の生成時のくり上がりの有無(pQuestion).ToList();
            foreach (bool[] elem in bListくり上がりの桁指定for１桁)
            {
                if (b.SequenceEqual(elem))
                {
                    return true;
                }
            }
            return false;
        }

        private IEnumerable<bool> Getわり算の部分積の生成時のくり上がりの有無(
            Question整数のわり算 pQuestion)
        {
            Question整数のわり算 pQ = pQuestion;
            int _num割る数 = pQ.Get割る数;
            int num商 = pQ.Get商;
            int _num割られる数 = pQ.Get割られる数;

            // Quotient digits come lowest first, so 352 gives 2, 5 and 3. A quotient of zero gives
            // none, and the result is then all false.
            IEnumerable<int> _IEi商を桁ごとに分解 = FilterLingMethod.Get桁ごとの数字(num商);
            IEnumerable<int> _Ii商の各桁を引数群に分解 = _IEi商を桁ごとに分解.Select(n => _num割る数 * n);
            List<List<bool>> _bくり上がりの有無を示す配列群 = new List<List<bool>>();
            int _num何桁目の数字か = 0;

            Assist.Foreach(_IEi商を桁ごとに分解, _i商のN桁目の数字 =>
            {
                var _bList = new List<bool>();

                // Stores the carry flags of the divisor times this digit. ToList evaluates the
                // Concat at once, while _bList is still empty.
                _bくり上がりの有無を示す配列群.Add(_bList.Concat(this.Isわり算のくり上がりの有無GetEnumerator(_num割る数, _i商のN桁目の数字)).ToList());
                for (int i = 0; i < _num何桁目の数字か; i++)
                {
                    _bList.Add(false);
                }
                _num何桁目の数字か++;
            });

            var _bくり上がりの桁後の有無 = new bool[FilterLingMethod.Get何桁か(_num割られる数).Item1];
            int _桁数の桁 = _bくり上がりの桁後の有無.Length;
            int _n桁目 = _桁数の桁 - 1;
            int _配列の桁数 = _bくり上がりの有無を示す配列群.Count;
            int _iを引数群に分解した値の桁数 = FilterLingMethod.Get何桁か(_num割る数).Item1;
            int _i桁数 = _iを引数群に分解した値の桁数 - 1;
            // Quotient digit _iSender and divisor rank _i桁数 write to index (length − 1 − _iSender
            // − _i桁数), which after the final reversal is position _iSender + _i桁数 from the lowest
            // digit. Flags landing on the same position are ORed. The index stays in range only
            // while that sum is below the dividend's digit count.
            for (int _iSender = 0; _iSender < _配列の桁数; _iSender++)
            {
                _i桁数 = 0;
                // For divisor 23, quotient 14 and dividend 322, digit 4 puts {true, false} at
                // positions 0 and 1. Digit 1 puts {false, false} at positions 1 and 2, so the
                // output is {true, false, false}.
                foreach (bool _bl in _bくり上がりの有無を示す配列群[_iSender])
                {
                    if (_bくり上がりの桁後の有無[_n桁目 - _i桁数] is true || _bl is true)
                    {
                        _bくり上がりの桁後の有無[_n桁目 - _i桁数] = true;
                    }
                    else
                    {
                        _bくり上がりの桁後の有無[_n桁目 - _i桁数] = false;
                    }
                    _i桁数++;
                }
                _n桁目--;
            }

            foreach (bool bl in _bくり上がりの桁後の有無.Reverse())
            {
                yield return bl;
            }
        }

        /// <summary>
        /// Yields one flag per digit rank of the divisor: at rank r, the divisor's lowest r digits
        /// times the quotient digit must reach 10^r. For divisor 23 and digit 4, 3 × 4 = 12 ≥ 10
        /// gives true and 23 × 4 = 92 &lt; 100 gives false.
        /// </summary>
        private IEnumerable<bool> Isわり算のくり上がりの有無GetEnumerator(int num割る数,int i商のN桁目の数字)
        {
            int _num割る数 = num割る数;
            int _num商のN桁目の数字 = i商のN桁目の数字;
            int _seisuuArank = FilterLingMethod.Get何桁か(_num割る数).Item1;
            int _start = 1;
            int _end = _seisuuArank;
            decimal _ketaawase = 1E1M;
            for (int _rank = 1; _rank <= _end; _rank++)
            {
                if (_num割る数 % _ketaawase * (_num商のN桁目の数字 % _ketaawase) >= _ketaawase)
                    yield return true;
                else
                    yield return false;
                _ketaawase *= 1E1M;
            }
        }


        //////////////くり上がり数の指定for２桁

        internal bool IsFilterくり上がり数
        {
            get
            {
                if (this.iListくり上がり数for2桁.Count is 0)
                {
                    return false;
                }
                return true;
            }
        }

        public void AddFilterくり上がり数の指定for2桁用(int iくり上がり数)
        {
            this.iListくり上がり数for2桁.Add(iくり上がり数);
        }
        public void AddFilterくり上がり数の指定for2桁用(IEnumerable<int> IEくり上がり数群)
        {
            this.iListくり上がり数for2桁.AddRange(IEくり上がり数群);
        }


        /// <summary>
        /// Counts every true carry flag across all quotient digits. It accepts the question when
        /// that total is one of the stored counts, and returns false when none are stored.
        /// </summary>
        internal bool IsFilter部分積の生成時のくり上がり数指定for2桁(Question整数のわり算 pQuestion)
        {
            int i部分積の生成時のくり上がりの数 = this.Getわり算の部分積の生成時のくり上がりの数(pQuestion);
            if (this.iListくり上がり数for2桁.Contains(i部分積の生成時のくり上がりの数))
            {
                return true;
            }
            return false;
        }

        private int Getわり算の部分積の生成時のくり上がりの数(
            Question整数のわり算 pQuestion)
        {
            Question整数のわり算 pQ = pQuestion;
            int _num割る数 = pQ.Get割る数;
            int num商 = pQ.Get商;

            IEnumerable<int> _IEi商のn桁目の数字 = FilterLingMethod.Get桁ごとの数字(num商);
            int _iくり上がり数 = 0;

            // For divisor 23 and quotient 14, digit 4 adds one carry and digit 1 adds none, so the
            // total is 1.
            Assist.Foreach(_IEi商のn桁目の数字, _i商のN桁目の数字 =>
                {
                    foreach (bool _bl in this.Isわり算のくり上がりの有無GetEnumerator(_num割る数, _i商のN桁目の数字))
                    {
                        if (_bl is true)
                        {
                            _iくり上がり数++;
                        }
                    }
                }
            );
            return _iくり上がり数;
        }
    }
}
