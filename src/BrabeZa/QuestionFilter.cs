/*
 * Supplies question filters: fixed predicates over the terms of three-number questions, a selector
 * that combines registered predicates, digit and carry helpers, and a number range. The selector
 * accepts a question only when every AND predicate holds and, if any OR predicates exist, at least
 * one of them does. The helpers split numbers into digits or place values and count digits. They
 * also turn carries or borrows into lowest-digit-first flag sequences, which the comparison
 * helpers match against stored boolean patterns. The range filter stores its upper bound one
 * higher and tests a half-open interval.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BrabeZa
{
    static class Filter３つの数の計算
    {
        /// <summary>
        /// TDで出題のパターン
        /// </summary>
        internal static bool Is第１項と第２項の和もしくは差が10(Questionr3つの数の計算 pQuestion)
        {
            // Only the sum of the first two terms is tested, so 3 and 7 pass while 4 and 7 fail.
            return pQuestion.Num1st + pQuestion.Num2nd == 10;
        }
        internal static bool Is第１項と第２項の和もしくは差が10以下(Questionr3つの数の計算 pQuestion)
        {
            return pQuestion.Num1st + pQuestion.Num2nd <= 10;
        }
        internal static bool Is第１項と第２項の和もしくは差が19以下(Questionr3つの数の計算 pQuestion)
        {
            return pQuestion.Num1st + pQuestion.Num2nd <= 19;
        }
        // A列 ２６・２９/B列 ３４・３５
        internal static bool Is第２項と第３項の和もしくは差が10未満(Questionr3つの数の計算 pQuestion)
        {
            return pQuestion.Num2nd + pQuestion.Num3rd < 10;
        }
        // A列 ２７・２８/B列 ３６・３７
        internal static bool Is第２項と第３項の和もしくは差が10以上(Questionr3つの数の計算 pQuestion)
        {
            // For whole-number terms, > 9 equals ≥ 10, so this is the exact complement of the < 10
            // test above.
            return pQuestion.Num2nd + pQuestion.Num3rd > 9;
        }
        internal static bool Is第２項と第３項の和もしくは差が0以上(Questionr3つの数の計算 pQuestion)
        {
            // For whole-number terms, > -1 equals ≥ 0, so this is the complement of the < 0 test
            // below.
            return pQuestion.Num2nd + pQuestion.Num3rd > -1;
        }
        internal static bool Is第２項と第３項の和もしくは差が0未満(Questionr3つの数の計算 pQuestion)
        {
            return pQuestion.Num2nd + pQuestion.Num3rd < 0;
        }
        // ＩＭ５次でのアイデアのフィルター
        internal static bool Is第１項と第２項の和が０以上(Questionr3つの数の計算 pQuestion)
        {
            return pQuestion.Num1st + pQuestion.Num2nd >= 0;
        }

    }


    [Serializable(), Obfuscation(Exclude = false, ApplyToMembers = false)]
    class QuestionSelector<T> where T : BrabeZa.ABQuestion問題
    {
        private readonly List<Predicate<T>> mListPredicate論理積群=new List<Predicate<T>>();
        private readonly List<Predicate<T>> mListPredicate論理和群=new List<Predicate<T>>();

        internal QuestionSelector()
        {
            this.mListPredicate論理積群 = new List<Predicate<T>>();
            // Holds the result of the last filteringQuestion call. It is set to true here and in
            // ResetFilter, but filteringQuestion overwrites it before reading it.
            this.IsSelect = true;
        }

        private bool IsSelect { get; set; }

        internal bool CancSelect
        {
            // True when at least one predicate of either kind has been added.
            get { return 0 < this.mListPredicate論理積群.Count || 0 < this.mListPredicate論理和群.Count; }
        }

        /// <summary>
        /// filteringQuestion関数で使う関数を論理積で追加
        /// </summary>
        internal void AddFilter論理積(Predicate<T> predicateSelector)
        {
            this.mListPredicate論理積群.Add(predicateSelector);
        }

        /// <summary>
        /// filteringQuestion関数で使う関数を論理和で追加
        /// </summary>
        internal void AddFilter論理和(Predicate<T> predicateSelector)
        {
            this.mListPredicate論理和群.Add(predicateSelector);
        }

        internal void ResetFilter()
        {
            this.mListPredicate論理積群.Clear();
            this.mListPredicate論理和群.Clear();
            this.IsSelect = true;
        }

        internal bool filteringQuestion(T tQuestion)
        {
            // Starting from false means a selector with no predicates rejects every question.
            this.IsSelect = false;
            if (this.mListPredicate論理積群 != null && this.mListPredicate論理積群.Any())
            {
                bool b = true;
                // Stops at the first failing AND predicate, so later predicates are not invoked
                // for that question.
                foreach (Predicate<T> e in this.mListPredicate論理積群)
                {
                    if (e(tQuestion) is true && b is true)
                    {b = true;}
                    else
                    {
                        this.IsSelect = false;
                        return this.IsSelect;
                    }
                }
                this.IsSelect = b;
            }

            // Runs only after every AND predicate has passed, and its result replaces that
            // outcome. The question then needs at least one OR predicate to hold, and the loop
            // stops at the first that does.
            if (this.mListPredicate論理和群 != null && this.mListPredicate論理和群.Any())
            {
                bool b = false;
                foreach (Predicate<T> e in this.mListPredicate論理和群)
                {
                    if (e(tQuestion) is true)
                    {
                        b = true;
                        break;
                    }
                }
                this.IsSelect = b;
            }
            return this.IsSelect;
        }



    }

    [Serializable(), Obfuscation(Exclude = false, ApplyToMembers = false)]
    static class FilterLingMethod
    {
        #region 問題の値に関するフィルター
        internal static bool Is問題の数字の1方が10の倍数<T>(T tQuestion) where T : ABQuestion問題, IGetNumber
        {
            // Exclusive or on divisibility by 10: 30 and 7 pass, while 30 and 40 fail and 3 and 7
            // fail.
            return (tQuestion.Num1st % 10 == 0 && tQuestion.Num2nd % 10 != 0) || (tQuestion.Num1st % 10 != 0 && tQuestion.Num2nd % 10 == 0);
        }
        // 同じ問題かを調べるメソッド
        public static bool Is同じ問題か(ABQuestion問題 A, ABQuestion問題 B)
        {
            // Two questions are equal when their value strings match one by one, in the same order
            // and count.
            return A.Str問題の値Enumerator().SequenceEqual(B.Str問題の値Enumerator());
        }

        public static bool IsRange(int _checkedValue, int iMin, int iMax)
        {
            // Both bounds are inclusive.
            return iMin <= _checkedValue && _checkedValue <= iMax;
        }

        #endregion




        #region 算数の計算に関すフィルター

        /// <summary>
        /// Yields place values rather than digits, lowest first: 305 gives 5, 0 and 300. Each is
        /// the remainder by the next power of ten once the lower places are subtracted. Zero or
        /// negative input yields nothing.
        /// </summary>
        internal static IEnumerable<int> Get桁ごとに分解(int _num)
        {
            int _dummy = 0;
            if (0 < _num)
            {
                _dummy = _num;
                int _keta = 10;
                int _rank = 0;
                while (0 < _dummy)
                {
                    _rank = (_dummy % _keta);
                    yield return _rank;
                    _dummy -= _rank;
                    _keta *= 10;
                }
            }
        }

        internal static IEnumerable<int> Get桁ごとの数字(int _num)
        {
            // Yields digits lowest first, so 305 gives 5, 0 and 3. Subtracting the digit before
            // dividing does not change the quotient for positive input. Zero or negative input
            // yields nothing.
            for (int _dummy = _num, _rank = 0; 0 < _dummy; _dummy -= _rank, _dummy /= 10)
            {
                _rank = (_dummy % 10);
                yield return _rank;
            }
        }

        /// <summary>
        /// Returns the digit at place 10^_jyou, so 352 with _jyou 1 gives 35 % 10 = 5. Integer
        /// division truncates toward zero, so a negative number gives a negative digit. A negative
        /// _jyou throws.
        /// </summary>
        internal static int Get指定桁の数字(int _num, int _jyou)
        {
            if (_jyou < 0)
                throw new ArgumentOutOfRangeException("_jyou");
            int _kake = 1;

            for (int i = 0; i < _jyou; i++)
                _kake *= 10;
            return (_num / _kake) % 10;
        }

        /// <summary>
        /// A positive _jyou reads an integer place. Zero or negative divides by 10^_jyou so decimal
        /// places can be read: 3.14 with _jyou -2 gives 3.14 / 0.01 = 314, whose last digit is 4,
        /// and _jyou 0 gives 3.
        /// </summary>
        internal static int Get指定桁の数字(decimal _num, int _jyou)
        {
            if (0 < _jyou)
            {
                int _kake = 1;

                for (int i = 0; i < _jyou; i++)
                    _kake *= 10;
                return (int)(_num / _kake) % 10;
            }
            else
            {
                decimal _kake = 1;

                for (int i = 0; _jyou < i; i--)
                    _kake *= 1E-1M;
                return (int)(_num / _kake) % 10;
            }
        }

        /// <summary>
        /// Returns (integer digit count, 0) by raising a power of ten until it exceeds the target.
        /// For 352 it passes 10 and 100 and stops at 1000, giving 3. Zero and negatives give 1.
        /// </summary>
        internal static Tuple<int, int> Get何桁か(int _target)
        {
            int _tenNum = 10;
            int _seisuuScale = 1;
            int _syousuuScale = 0;
            while (_tenNum <= _target)
            {
                _tenNum *= 10;
                _seisuuScale++;
            }
            return new Tuple<int, int>(_seisuuScale, _syousuuScale);
        }

        internal static Tuple<int, int> Get何桁か(long _target)
        {
            long _tenNum = 10;
            int _seisuuScale = 1;
            int _syousuuScale = 0;
            while (_tenNum <= _target)
            {
                _tenNum *= 10L;
                _seisuuScale++;
            }
            return new Tuple<int, int>(_seisuuScale, _syousuuScale);
        }
        /// <summary>
        /// The first item counts integer digits as in the int overload. The second counts decimal
        /// places by shifting the fraction left until none remains, so 3.25 gives (1, 2). A
        /// negative fraction fails the &gt; 0 test and counts as 0 places.
        /// </summary>
        internal static Tuple<int, int> Get何桁か(decimal target)
        {
            decimal _num = target;
            decimal _syousuu = _num - Math.Truncate(_num); long _tenNum = 10;
            int _seisuuScale = 1;
            int _syousuuScale = 0;
            while (_tenNum <= _num)
            {
                _tenNum *= 10;
                _seisuuScale++;
            }
            while (_syousuu % 1M > 0M)
            {
                _syousuu *= 1E+1M;
                _syousuuScale++;
            }
            return new Tuple<int, int>(_seisuuScale, _syousuuScale);
        }

        /// <summary>
        /// The number of ranks is the larger digit count of _a and _b. For
        /// example, 58 and 67 give 8+7=15&gt;=10, then 58+67=125&gt;=100, so true, true.
        /// </summary>
        internal static IEnumerable<bool> Isくり上がりの有無GetEnumerator(long _a, long _b)
        {
            long _targetA = _a;
            long _targetB = _b;

            int _seisuuArank = Get何桁か(_targetA).Item1;
            int _seisuuBrank = Get何桁か(_targetB).Item1;
            int _start = 1;
            int _end = _seisuuArank > _seisuuBrank ? _seisuuArank : _seisuuBrank;
            decimal _ketaawase = 1E1M;
            for (int _rank = 1; _rank <= _end; _rank++)
            {
                // The lowest r digits of both numbers sum to at least 10^r exactly when a carry
                // leaves rank r.
                if ((_targetA % _ketaawase + _targetB % _ketaawase) >= _ketaawase)
                    yield return true;
                else
                    yield return false;
                _ketaawase *= 1E1M;
            }
        }

        internal static bool isCompiareくり上がりチェック(List<bool> _qStateList, IEnumerable<bool[]> _IEbArray)
        {
            bool result = true;
            foreach (bool[] _list in _IEbArray)
            {
                result = true;
                // Each pattern is reversed, then compared with the state list position by
                // position. Zip stops at the shorter sequence, so only the common length is
                // checked and an empty pattern matches any state list.
                var w = _list.Reverse().Zip(_qStateList, (x, y) => (x == y));
                foreach (bool _n in w)
                        if (!_n)
                            result = false;

                // Returns on the first matching pattern; with no patterns the result is false.
                if (result is true)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This applies the same sum test as Isくり上がりの有無GetEnumerator, one flag per digit of _a + _b
        /// (the minuend), lowest first.
        /// </summary>
        internal static IEnumerable<bool> Isくり下がりの有無GetEnumerator(long _a, long _b)
        {
            long _targetA = _a;
            long _targetB = _b;

            int _start = 1;
            // The rank count follows the digits of the minuend a + b. For a = 27 and b = 15, 7 + 5
            // = 12 gives true and 27 + 15 = 42 < 100 gives false, marking the ones borrow in 42 −
            // 15.
            int _end = Get何桁か(_targetA + _targetB).Item1;
            decimal _ketaawase = 1E1M;
            for (int _rank = 1; _rank <= _end; _rank++)
            {
                decimal _a1 = _targetA % _ketaawase;
                decimal _b1 = _targetB % _ketaawase;
                if ((_targetA % _ketaawase + _targetB % _ketaawase) >= _ketaawase)
                    yield return true;
                else
                    yield return false;
                _ketaawase *= 1E1M;
            }
        }

        /// <summary>
        /// 問題の計算を使って、boolの配列のパターンに合ったものなら、trueを返すフィルターチェックの関数
        /// </summary>
        internal static bool isCompiareくり下がりチェック(List<bool> _qStateList, List<bool[]> _IEbArray)
        {
            // Reverses a copy, so the caller's list keeps its order. A pattern must then match in
            // length and in every value.
            var cmpList = _qStateList.ToList();
            cmpList.Reverse();

            foreach (bool[] _b in _IEbArray)
            {
                if (cmpList.SequenceEqual(_b))
                    return true;
            }
            return false;
        }

        internal static bool isCompiareブール配列同士の比較(List<bool> blListCompaire, List<bool[]> blArrayList)
        {
            foreach (bool[] elem in blArrayList)
            {
                // Compares without reversing, so both sides must already share the same digit
                // order and length.
                if (blListCompaire.SequenceEqual(elem))
                    return true;
            }

            return false;
        }

        #endregion
    }

    [Serializable(), Obfuscation(Exclude = false, ApplyToMembers = false)]
    public class Filter範囲指定
    {
        public Filter範囲指定()
        {
            this.min= 0;
            this.max= 0;
        }

        internal int max { get; set; }

        internal int min { get; set; }

        internal bool CanSelectByRange
        {
            // False after construction or Clear, because both bounds are 0. Any range set through
            // SetFilterlingMinMax makes it true.
            get { return this.min < this.max; }
        }

        internal void Clear()
        {
            this.min = 0;
            this.max = 0;
        }

        internal void SetFilterlingMinMax(int iMin, int iMax)
        {
            if (iMin > iMax)
            {
                throw new ArgumentOutOfRangeException("iMax", " can't set iMax < iMin !");
            }
            this.min = iMin;
            // The upper bound is stored exclusive: (5, 9) keeps min 5 and max 10, so 5 through 9
            // pass. Equal bounds still admit one value.
            this.max = iMax + 1;
        }

        internal bool IsRangeわり算の割られる数の範囲指定(Question整数のわり算 pQuestion)
        {
            // Half-open test against the exclusive max.
            return this.min <= pQuestion.Get割られる数 && pQuestion.Get割られる数 < this.max;
        }

        internal bool IsRange解の範囲指定<T>(T tQuestion) where T : IGetAnswer<int>
        {
            return this.min <= tQuestion.Answer && tQuestion.Answer < this.max;
        }
    }
}
