/*
 * Generates random three-number exercises as lazily yielded Question多項式 objects: rearrangement
 * questions built from Exp式の構成 patterns, and order-of-operations questions drawn from
 * caller-supplied number pools. The static pools and the small get… helpers choose numbers whose
 * ones digits add, cancel or multiply to a round multiple of m単位の数, so the rearranged form is easy
 * to work out. Get計算のきまりの問題Enumerator runs each attempt through three switches: pick a shape, fill
 * A, B and C for it, then evaluate with FractionCalcurator and yield only on success. Both
 * enumerators set the shared m演算タイプ field, draw from the shared _random, and stop after 10000
 * attempts however many questions they produced. The static Is… predicates test a two-term result
 * against integer, lower-bound and multiple-of-m単位の数 rules.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrabeZa
{
	/// <summary>
	/// 問題を作るジェネレータ
	/// </summary>
	partial class Generator数量関係 : IGenerator問題作成<ABQuestion問題>
	{
        #region 値の群
        /// <summary>
        /// 整数だけの式の表示形式(値と解の分)
        /// </summary>
        static readonly IEnumerable<EN分数の表示形式> IE整数５項分 = Enumerable.Repeat(EN分数の表示形式.整数, 5).ToArray();
        /// <summary>
        /// Same all-integer format with 8 and 12 entries; the generator uses the 12-entry one only
        /// for 練習N422 questions and the 8-entry one for its other cases.
        /// </summary>
        static readonly IEnumerable<EN分数の表示形式> IE整数８項分 = Enumerable.Repeat(EN分数の表示形式.整数, 8).ToArray();
        static readonly IEnumerable<EN分数の表示形式> IE整数１２項分 = Enumerable.Repeat(EN分数の表示形式.整数, 12).ToArray();

        /// <summary>
        /// Digits 1 to 9, built once; the pair helpers filter it to choose a third ones digit.
        /// </summary>
        static readonly IEnumerable<int> IE1から9 = Enumerable.Range(1, 9).ToArray();
        /// <summary>
        /// 積が10の倍数になる組(どちらも10の倍数ではない)の先の数と後の数。積の小さい順に41組。
        /// </summary>
        static readonly int[] _numFirsts = new int[] { 2, 5, 4, 5, 2, 5, 6, 15, 5, 8, 2, 25, 4, 5, 12, 15, 2, 5, 14, 35, 5, 16, 2, 5, 6, 15, 18, 45, 4, 25, 5, 22, 5, 8, 15, 24, 5, 26, 4, 5, 28 };
        /// <summary>
        /// Read in parallel with _numFirsts, so one index gives one pair; e.g. index 7 gives 15 and
        /// 2, product 30. Both arrays hold 41 entries, which matches the hard-coded Next(0, 41) in
        /// get積が10の乗数と2桁の疎である整数, so the two arrays must keep that length.
        /// </summary>
        static readonly int[] _numSeconds = new int[] { 5, 2, 5, 4, 15, 6, 5, 2, 8, 5, 25, 2, 15, 12, 5, 4, 35, 14, 5, 2, 16, 5, 45, 18, 15, 6, 5, 2, 25, 4, 22, 5, 24, 15, 8, 5, 26, 5, 35, 28, 5 };
        /// <summary>
        /// 10と互いに素な2桁の整数
        /// </summary>
        static readonly int[] _numOther = Enumerable.Range(11, 89).Where(x => x % 2 != 0 && x % 5 != 0).ToArray();
        /// <summary>
        /// Range(11, 89) covers 11 through 99; keeping odd numbers not divisible by 5 leaves four
        /// per decade (ones digit 1, 3, 7 or 9), so this count is 36.
        /// </summary>
        static readonly int _numOtherCount = _numOther.Length;

        // 分配法則の問題に使う数
        static readonly int[] IE連続数8から29 = Enumerable.Range(8, 22).ToArray();
        /// <summary>
        /// Each pool below is stored with its length so a draw can index it with
        /// _random.Next(count); 8 to 29 gives 22 values.
        /// </summary>
        static readonly int countIE連続数8から29 = IE連続数8から29.Length;
        static readonly int[] IE連続数11から19 = Enumerable.Range(11, 9).ToArray();
        static readonly int countIE連続数11から19 = IE連続数11から19.Length;
        static readonly int[] IE100の倍数300まで = new int[] { 100, 200, 300 };
        static readonly int countIE100の倍数300まで = IE100の倍数300まで.Length;
        /// <summary>
        /// 2 to 9, eight values, used as the single-digit factor in 422 questions.
        /// </summary>
        static readonly int[] IE連続数2から9 = Enumerable.Range(2, 8).ToArray();
        static readonly int countIE連続数2から9 = IE連続数2から9.Length;
        /// <summary>
        /// Multiples of ten from 10 to 90, combined with a hundred and a digit in 422 questions,
        /// e.g. 300, 7 and 50.
        /// </summary>
        static readonly int[] IE分配法則２項から３項用 = new int[] { 10, 20, 30, 40, 50, 60, 70, 80, 90 };
        static readonly int countIE分配法則２項から３項用 = IE分配法則２項から３項用.Length;
        /// <summary>
        /// 1 to 5; in 424 questions this factor times a repdigit must stay at or below 101, so 5
        /// only survives with 11.
        /// </summary>
        static readonly int[] IE連続数1から5 = Enumerable.Range(1, 5).ToArray();
        static readonly int countIE連続数1から5 = IE連続数1から5.Length;
        /// <summary>
        /// ぞろ目の2桁の数。(100－1)×22 のように差を含む分配法則で使います。
        /// </summary>
        static readonly int[] IE差を含む分配法則用 = new int[] { 11, 22, 33, 44, 55, 66, 77, 88, 99 };
        static readonly int countIE差を含む分配法則用 = IE差を含む分配法則用.Length;
        #endregion

        #region checked ここから 除算結合不成立の問題の和が10の乗数と重複せず初項より小さい整数

        /// <summary>
        /// 和が10の乗数で重複しない整数
        /// </summary>
        /// <returns></returns>
        private Tuple<Int32, Int32, Int32> get和が10の乗数のペアと重複しない整数()
        {
            Int32 _iPaire1 = 0, _iPaire2 = 0, _iをIEから取り出す = 0;
            // Draws the first value from 1 to m単位の数 − 1 and sets the second so the pair sums to
            // exactly m単位の数; the third is a digit equal to neither. With m単位の数 = 10, drawing 3
            // gives 7 and a third from {1, 2, 4, 5, 6, 8, 9}; drawing 5 gives 5 and excludes only
            // one digit.
            _iPaire1 = _random.Next(1, m単位の数);
            _iPaire2 = m単位の数 - _iPaire1;
            // The filter is counted and then run again to select by position; both runs see the
            // same fixed array and captured values, so the drawn index is always inside the
            // filtered sequence.
            var count重複なし = IE1から9.Where(x => x != _iPaire1 && x != _iPaire2).Count();
            _iをIEから取り出す = IE1から9.Where(x => x != _iPaire1 && x != _iPaire2).ElementAt(_random.Next(0, count重複なし));
            return new Tuple<int, int, int>(_iPaire1, _iPaire2, _iをIEから取り出す);
        }
        
        /// <summary>
        /// 和が10の乗数で初項より小さい整数を取得
        /// </summary>
        /// <returns></returns>
        private Tuple<Int32, Int32, Int32> get和が10の乗数のペアと初項より小さい整数()
        {
            Int32 _iPaire1 = 0, _iPaire2 = 0;
            Int32 _iをIEから取り出す = 0;
            // A lower bound of 2 ensures digit 1 is always below the first value, so the filtered
            // count is never zero and ElementAt has an element to return.
            _iPaire1 = _random.Next(2, m単位の数);
            _iPaire2 = m単位の数 - _iPaire1;
  
            // The third digit lies strictly below the first value; e.g. with m単位の数 = 10, a first
            // value of 4 gives a second of 6 and a third from {1, 2, 3}.
            var count小 = IE1から9.Where(x => x < _iPaire1).Count();
            _iをIEから取り出す = IE1から9.Where(x => x < _iPaire1).ElementAt(_random.Next(0, count小));
            return new Tuple<int, int, int>(_iPaire1, _iPaire2, _iをIEから取り出す);
        }

        /// <summary>
        /// 差が0
        /// </summary>
        /// <returns></returns>
        private Tuple<Int32, Int32, Int32> get差が0の乗数のペアとより小さい整数()
        {
            Int32 _iPaire1 = 0, _iPaire2 = 0;
            Int32 _iをIEから取り出す = 0;
            _iPaire1 = _random.Next(2, m単位の数);
            // Both pair members are equal, so two numbers using them as ones digits differ by a
            // whole multiple of m単位の数; the third digit again lies below the pair value.
            _iPaire2 = _iPaire1;

            var count小 = IE1から9.Where(x => x < _iPaire1).Count();
            _iをIEから取り出す = IE1から9.Where(x => x < _iPaire1).ElementAt(_random.Next(0, count小));
            return new Tuple<int, int, int>(_iPaire1, _iPaire2, _iをIEから取り出す);
        }

        /// <summary>
        /// 差が0
        /// </summary>
        /// <returns></returns>
        private Tuple<Int32, Int32, Int32> get差が0の乗数のペアと和が繰り上がる整数()
        {
            Int32 _iPaire1 = 0, _iPaire2 = 0;
            Int32 _iをIEから取り出す = 0;
            _iPaire1 = _random.Next(2, m単位の数);
            _iPaire2 = _iPaire1;

            // Keeps digits whose sum with the pair value exceeds m単位の数, so adding them carries.
            // With m単位の数 = 10, a pair value of 2 leaves only 9 and a value of 9 leaves 2 to 9; the
            // lower bound of 2 keeps this set non-empty in that case.
            var count小 = IE1から9.Where(x => x + _iPaire1 > m単位の数).Count();
            _iをIEから取り出す = IE1から9.Where(x => x + _iPaire1 > m単位の数).ElementAt(_random.Next(0, count小));

            return new Tuple<int, int, int>(_iPaire1, _iPaire2, _iをIEから取り出す);
        }

        /// <summary>
        /// 分配法則計算問題に用いる数３つセットで
        /// </summary>
        /// <returns></returns>
        private Tuple<Int32, Int32, Int32> get差を含む分配法則用の整数()
        {
            // Returns a number made of a tens part (2 to 8 times m単位の数) plus a varying part from 2
            // to 18, that varying part, and a different value from 2 to 8. With m単位の数 = 10, draws
            // 4, 13 and 6 return (53, 13, 6), so the first minus the second is a round 40.
            var 十の位 = _random.Next(2, 9) * m単位の数; // 29 = 2,9
            var i変化する方 = _random.Next(2, 19);
            // Starts equal to the varying part so the loop runs at least once; it redraws from 2
            // to 8 until the two differ, which happens at once when the varying part is 9 or more.
            var i後ろの括弧 = i変化する方;
            while (i変化する方 == i後ろの括弧)
            {
                i後ろの括弧 = _random.Next(2, 9);
            }

            return new Tuple<int, int, int>(十の位 + i変化する方, i変化する方, i後ろの括弧);
        }
        #endregion

        #region unchecked

        /// <summary>
        /// 積が10の乗数数と2桁の数を疎に積の結果10の乗数とする整数を作る
        /// </summary>
        /// <returns></returns>
        private Tuple<Int32, Int32, Int32> get積が10の乗数と2桁の疎である整数()
        {
            // 配列から取り出す数をランダムに作る
            var index = _random.Next(0, 41);
            // One index into both parallel arrays yields a pair with a round product, e.g. index 0
            // gives 2 and 5. Each pair member has a factor 2 or a factor 5 but not both, and the
            // third value from _numOther has neither, so the third times either member alone is
            // never a multiple of 10.
            var firstに入る数 = _numFirsts[index];
            var secondに入る整数 = _numSeconds[index];
            //　解が2桁の整数の塊から残りの数を選ぶ
            var OtherCount = _numOther[_random.Next(0, _numOtherCount)];

            return new Tuple<int, int, int>(firstに入る数, secondに入る整数, OtherCount);
        }

        #endregion

        /// <summary>
        /// Nothing here runs until the caller enumerates. Each attempt picks a condition at random
        /// from the list, so duplicates weigh it more, then picks a shape, fills A, B and C and
        /// evaluates them. Failed evaluations and rejected values yield nothing. After 10000
        /// attempts the sequence ends, so callers get at most 10000 questions and possibly fewer.
        /// An empty condition list makes Next(0, 0) return 0, and indexing the empty array then
        /// throws.
        /// </summary>
        protected IEnumerable<Question多項式> Get計算のきまりの問題Enumerator(IEnumerable<EN数量関係の条件> pIEEN数量関係の条件群, Question多項式.EN問題の種類 pEN問題の種類)
        {
            // Because this is an iterator, the layout is set on first enumeration, not at call
            // time; the order-of-operations enumerator puts a different layout in the same field.
            m演算タイプ = EN演算タイプ.EN多項式1列10段;
            var _EN数量関係の条件群 = pIEEN数量関係の条件群.ToArray();
            EN数量関係の条件 _currentEN数量関係の条件 = EN数量関係の条件.None;
            Int32 _countEN多項式の問題名群 = _EN数量関係の条件群.Length;

            Exp式の構成 _currentExp式の構成 = new Exp式の構成(EN括弧の位置.TEST, new Collection<Exp式の要素>());
            EN括弧の位置 _currentEN括弧の位置 = EN括弧の位置.TEST;
            Exp式の要素 _current演算子2 = Exp式の要素.イコール, _current演算子1 = Exp式の要素.イコール;
            Int32 _count各値の表示形式 = mIE分数の表示形式群.Count();
            IEnumerable<EN分数の表示形式> _IE各値の表示形式;
            // Only an initial value; the third switch sets the format again before every yield.
            _IE各値の表示形式 = IE整数１２項分;
            Question多項式.EN問題の種類 _currentEN問題の種類 = pEN問題の種類;
            Fraction _fractionA = Fraction.Zero, _fractionB = Fraction.Zero, _fractionC = Fraction.Zero, _fraction = Fraction.Zero;


            new FractionCalcurator();
            Int32 _count = 0;Int32 _max = 10000; // プレ処理に時間のかかるものは適切な数に留める
            // _count counts attempts, including those abandoned with continue, not yielded
            // questions.
            while (_count++ < _max)
            {

                _currentEN数量関係の条件 = _EN数量関係の条件群[_random.Next(0, _countEN多項式の問題名群)];
                switch (_currentEN数量関係の条件)
                {
                    // First switch: choose the shape. ElementAt picks members of the pattern
                    // collections on Exp式の構成, and ranges such as Next(0, 2) choose between the
                    // first two members.
                    case EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和:
                        _currentExp式の構成 = Exp式の構成.Pattern和の結合法則の公式の左辺.ElementAt(_random.Next(0, 2)); // 列挙１０
                        break;
                    case EN数量関係の条件.練習N412N計算のきまりN減法を含む結合:
                        _currentExp式の構成 = Exp式の構成.Pattern和の結合法則の公式の左辺.ElementAt(2); // 列挙３０   
                        break;
                    case EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立:
                        _currentExp式の構成 = Exp式の構成.Pattern減法の結合が不成立になる左辺.ElementAt(_random.Next(0, 4)); // 列挙４０
                        break;

                    case EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積:
                        _currentExp式の構成 = Exp式の構成.Pattern積の結合法則の公式の左辺.ElementAt(_random.Next(0, 2)); // 列挙１０
                        break;
                    case EN数量関係の条件.練習N415N計算のきまりN除法を含む結合:
                        _currentExp式の構成 = Exp式の構成.Pattern括弧付きの乗除の結合.ElementAt(1); // 列挙10
                        break;
                    case EN数量関係の条件.練習N416N計算のきまりN除法で結合が不成立:
                        _currentExp式の構成 = Exp式の構成.Pattern括弧付きの乗除の結合.ElementAt(_random.Next(2, 4)); // 列挙２０
                        break;
                    case EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項:
                    case EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項:
                        _currentExp式の構成 = Exp式の構成.Pattern積の分配法則３項.ElementAt(0); // 列挙１０   
                        break;
                    case EN数量関係の条件.基本N423N計算のきまりN和を含む分配法則:
                        _currentExp式の構成 = Exp式の構成.Pattern積の分配法則３項.ElementAt(_random.Next(0, 2)); // 列挙２０
                        // 423 has no value case of its own: it becomes 421 or 422 with equal
                        // chance, so the next switches fill and evaluate it as that condition,
                        // using a shape drawn from the first two patterns.
                        switch (_random.Next(0, 2))
                        {
                            case 0:
                                _currentEN数量関係の条件 = EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項;
                                break;
                            case 1:
                                _currentEN数量関係の条件 = EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項;
                                break;
                        }
                        break;
                    case EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則:
                        // 424 keeps its condition here; the value switch later turns it into 421
                        // or 422.
                        _currentExp式の構成 = Exp式の構成.Pattern積の分配法則３項.ElementAt(_random.Next(2, 4)); // 列挙４０
                        break;

                    case EN数量関係の条件.まとめN425N分配法則のまとめ:
                        _currentExp式の構成 = Exp式の構成.Pattern積の分配法則３項.ElementAt(_random.Next(0, 4)); // 列挙９０
                        // 425 draws from all four distributive shapes and becomes 421, 422 or 424
                        // with equal chance; a 424 result is mapped again in the value switch, so
                        // only 421 or 422 reaches evaluation.
                        switch (_random.Next(3))
                        {
                            case 0:
                                _currentEN数量関係の条件 = EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項;
                                break;
                            case 1:
                                _currentEN数量関係の条件 = EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項;
                                break;
                            case 2:
                                _currentEN数量関係の条件 = EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則;
                                break;
                        }
                        break;
                    // Any condition other than the eleven handled above throws here rather than
                    // being skipped.
                    default:
                        throw new NotImplementedException($" 未登録の EN数量関係の条件.{_currentEN数量関係の条件} が使用されました。1");
                }

                // Each shape supplies a bracket position and two operators; ElementAt(1) throws if
                // the shape has fewer than two.
                _currentEN括弧の位置 = _currentExp式の構成.GetEN括弧の位置;
                _current演算子1 = _currentExp式の構成.Get演算子群.ElementAt(0);
                _current演算子2 = _currentExp式の構成.Get演算子群.ElementAt(1);

                Tuple<Int32, Int32, Int32> tuple３項;
                Tuple<Int32, Int32> 減法;
                switch (_currentEN数量関係の条件)
                {
                    // Second switch: fill A, B, C. For 411 two numbers carry the pair whose ones
                    // digits sum to m単位の数, so their sum is round: with m単位の数 = 10, digits 3 and 7
                    // and tens draws 2 and 1 give 23 and 17, total 40. Under 括弧AB the pair sits in
                    // B and C with a large A; otherwise it sits in A and B and C is large.
                    case EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和:
                        tuple３項 = get和が10の乗数のペアと重複しない整数();
                        if (_currentEN括弧の位置 == EN括弧の位置.括弧AB)
                        {
                            _fractionA = new Fraction(_random.Next(11,31) * m単位の数 +tuple３項.Item3);
                            _fractionB = new Fraction(_random.Next(1,4) * m単位の数 + tuple３項.Item1);
                            _fractionC = new Fraction(_random.Next(0,4) * m単位の数 + tuple３項.Item2);
                            }
                        else
                        {

                            _fractionA = new Fraction(_random.Next(1, 4) * m単位の数 +tuple３項.Item1);
                            _fractionB = new Fraction(_random.Next(0, 4) * m単位の数 + tuple３項.Item2);
                            _fractionC = new Fraction(_random.Next(11, 31) * m単位の数 + tuple３項.Item3);
                        }
                        break;

                    case EN数量関係の条件.練習N412N計算のきまりN減法を含む結合:
                        var tuple３項をget = get差が0の乗数のペアと和が繰り上がる整数();
                        減法 = get減法１桁繰下り無し0無し();

                        // B and C share a ones digit, so B − C is a whole number of m単位の数, while
                        // A's ones digit plus that shared digit exceeds m単位の数. E.g. with m単位の数 =
                        // 10, digits 6, 6 and 7, 減法 giving (5, 2) and a draw of 13: A = 137, B =
                        // 56, C = 26.
                        _fractionA = new Fraction(_random.Next(11, 31) * m単位の数 + tuple３項をget.Item3);
                        _fractionB = new Fraction(減法.Item1 * m単位の数 + tuple３項をget.Item1);
                        _fractionC = new Fraction(減法.Item2 * m単位の数 + tuple３項をget.Item2);
                        break;

                    case EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立:
                        switch (_currentEN括弧の位置)
                        {
                            case EN括弧の位置.括弧なし:
                            case EN括弧の位置.括弧AB:
                                // With addition as the second operator, B and C share a ones digit
                                // and A's ones digit is below it; otherwise B and C take the pair
                                // summing to m単位の数 and A's ones digit is below B's.
                                if (_current演算子2.Get記号 == Exp式の要素.たす.Get記号)
                                {
                                    tuple３項 = get差が0の乗数のペアとより小さい整数();
                                    減法 = get減法１桁繰下り無し0無し();

                                    _fractionA = new Fraction(_random.Next(11, 31) * m単位の数 + tuple３項.Item3);
                                    _fractionB = new Fraction(減法.Item1 * m単位の数 + tuple３項.Item1);
                                    _fractionC = new Fraction(減法.Item2 * m単位の数 + tuple３項.Item2);
                                }
                                else
                                {
                                    tuple３項 = get和が10の乗数のペアと初項より小さい整数();

                                    _fractionA = new Fraction(_random.Next(11, 31) * m単位の数 + tuple３項.Item3);
                                    _fractionB = new Fraction(_random.Next(1, 4) * m単位の数 + tuple３項.Item1);
                                    _fractionC = new Fraction(_random.Next(0, 4) * m単位の数 + tuple３項.Item2);
                                }
                                break;
                            case EN括弧の位置.括弧BC:
                                if (_current演算子2.Get記号 == Exp式の要素.たす.Get記号)
                                {
                                    tuple３項 = get差が0の乗数のペアと和が繰り上がる整数();
                                    減法 = get減法１桁繰下り無し0無し();

                                    // 括弧BC with addition: A and B share a ones digit, C's tens
                                    // part is below 減法.Item2, and C's ones digit plus the shared
                                    // digit is larger than m単位の数.
                                    _fractionA = new Fraction(減法.Item1 * m単位の数 + tuple３項.Item1);
                                    _fractionB = new Fraction(減法.Item2 * m単位の数 + tuple３項.Item2);
                                    _fractionC = new Fraction(_random.Next(0, 減法.Item2) * m単位の数 + tuple３項.Item3);
                                }
                                else
                                {
                                    tuple３項 = get差が0の乗数のペアと和が繰り上がる整数();
                                    減法 = get減法１桁繰下り無し0無し();
                                    // Skips the attempt unless 減法.Item1 exceeds 減法.Item2, so B's
                                    // tens part is larger than C's; the skip still uses up one of
                                    // the 10000 attempts.
                                    if (!(減法.Item1 - 減法.Item2 >= 1)) { continue; }

                                    _fractionA = new Fraction(_random.Next(11, 31) * m単位の数 + tuple３項.Item1);
                                    _fractionB = new Fraction(減法.Item1 * m単位の数 + tuple３項.Item2);
                                    _fractionC = new Fraction(減法.Item2 * m単位の数 + tuple３項.Item3);
                                }
                                break;
                            default:
                                // Only 括弧なし, 括弧AB and 括弧BC are handled; any other position from
                                // the shape throws.
                                throw new NotImplementedException($"{nameof(EN数量関係の条件)}.{nameof(EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立)}\n{_currentEN括弧の位置}に対する処理が実装されていません。");

                        }
                        break;

                    case EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積:
                        // 解が10の整数倍でないと、式の解の逆ポーランド変換は不可能
                        var tuple３項を = get積が10の乗数と2桁の疎である整数();

                        // Under 括弧AB the coprime two-digit number comes first and the
                        // round-product pair fills B and C; otherwise the pair fills A and B and
                        // the two-digit number comes last. E.g. pair 2, 5 with 37 gives 37, 2, 5
                        // or 2, 5, 37.
                        if (_currentEN括弧の位置 == EN括弧の位置.括弧AB)
                        {
                            _fractionA = new Fraction(tuple３項を.Item3);    // 100 1, 0
                            _fractionB = new Fraction(tuple３項を.Item1);   // 50 2, 5
                            _fractionC = new Fraction(tuple３項を.Item2);    // 20 5, 2
                        }
                        else
                        {
                            _fractionA = new Fraction(tuple３項を.Item1);   // 50 2 ,5
                            _fractionB = new Fraction(tuple３項を.Item2);    // 20 5 ,2
                            _fractionC = new Fraction(tuple３項を.Item3);    // 100 1 ,0
                        }
                        break;

                    case EN数量関係の条件.練習N415N計算のきまりN除法を含む結合:
                        var tuple３をget項 = get積が2桁のペアと1桁の疎である整数();

                        // B is the product of the first two helper values and C is the second, so
                        // B ÷ C gives the first value exactly when C is non-zero; A is 1 to 8
                        // units of m単位の数 plus the third helper value.
                        _fractionA = new Fraction(_random.Next(1, 9) * m単位の数 + tuple３をget項.Item3);
                        _fractionB = new Fraction(tuple３をget項.Item1 * tuple３をget項.Item2);
                        _fractionC = new Fraction(tuple３をget項.Item2);
                        break;

                    case EN数量関係の条件.練習N416N計算のきまりN除法で結合が不成立:
                        switch (_currentEN括弧の位置)
                        {
                            case EN括弧の位置.括弧AB:
                                if (_current演算子2.Get記号 == Exp式の要素.かける.Get記号)
                                {
                                    var tuple３したget項 = get積が2桁のペアと1桁の疎である整数();
                                    // A is the product of all three helper values, so it divides
                                    // evenly by B; attempts with A outside 100 to 1000, or with B
                                    // a multiple of 10 (remainder below 1 for non-negative
                                    // products), are skipped.
                                    _fractionA = new Fraction(tuple３したget項.Item1 * tuple３したget項.Item2 * tuple３したget項.Item3);
                                    if (_fractionA.Get分子 < 100 || _fractionA.Get分子 > 1000) { continue; }
                                    if (tuple３したget項.Item1 * tuple３したget項.Item2 % 10 < 1) { continue; }

                                    _fractionB = new Fraction(tuple３したget項.Item1 * tuple３したget項.Item2);
                                    _fractionC = new Fraction(tuple３したget項.Item2);
                                }
                                else
                                {
                                    // Otherwise A is the round-product pair times the coprime
                                    // number, e.g. 2 × 5 × 37 = 370 with B = 2 and C = 5, so
                                    // dividing by B and then by C leaves 37. A above 10000 is
                                    // skipped, as with 5 × 28 × 99 = 13860.
                                    var tuple３したget項 = get積が10の乗数と2桁の疎である整数();
                                    _fractionA = new Fraction(tuple３したget項.Item1 * tuple３したget項.Item2 * tuple３したget項.Item3);
                                    if (_fractionA > 10000) { continue; }

                                    _fractionB = new Fraction(tuple３したget項.Item1);
                                    _fractionC = new Fraction(tuple３したget項.Item2);
                                }
                                break;
                            // 416 fills values only for 括弧AB; 括弧BC and every other position throw.
                            case EN括弧の位置.括弧BC:
                            default:
                                throw new NotImplementedException($"{nameof(EN数量関係の条件)}.{nameof(EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立)}\n{_currentEN括弧の位置}に対する処理が実装されていません。");
                        }
                        break;

                    case EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項:
                        // Two values come from 8 to 29 and one from 11 to 19; the 11-to-19 value
                        // is C under 括弧AB and A otherwise.
                        if (_currentEN括弧の位置 == EN括弧の位置.括弧AB)
                        {
                            _fractionA = new Fraction(IE連続数8から29[_random.Next(countIE連続数8から29)]);    // 29 17,,,,
                            _fractionB = new Fraction(IE連続数8から29[_random.Next(countIE連続数8から29)]);   // 15 7, , , ,
                            _fractionC = new Fraction(IE連続数11から19[_random.Next(countIE連続数11から19)]);    // 11 11, , ,,
                        }
                        else
                        {
                            _fractionA = new Fraction(IE連続数11から19[_random.Next(countIE連続数11から19)]);   // 1
                            _fractionB = new Fraction(IE連続数8から29[_random.Next(countIE連続数8から29)]);    //10
                            _fractionC = new Fraction(IE連続数8から29[_random.Next(countIE連続数8から29)]);    // 3
                        }
                        break;
                    case EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項:
                        // A hundred (100 to 300), a digit (2 to 9) and a multiple of ten (10 to
                        // 90); the else branch moves them so A is the multiple of ten, B the
                        // hundred and C the digit, e.g. 50, 300, 7.
                        if (_currentEN括弧の位置 == EN括弧の位置.括弧AB)
                        {
                            _fractionA = new Fraction(IE100の倍数300まで[_random.Next(countIE100の倍数300まで)]);    // 300  3, 0, 0
                            _fractionB = new Fraction(IE連続数2から9[_random.Next(countIE連続数2から9)]);   // 15  1, 5
                            _fractionC = new Fraction(IE分配法則２項から３項用[_random.Next(countIE分配法則２項から３項用)]);    // 50  5, 0
                        }
                        else
                        {
                            _fractionB = new Fraction(IE100の倍数300まで[_random.Next(countIE100の倍数300まで)]);   // 300  3, 0, 0
                            _fractionC = new Fraction(IE連続数2から9[_random.Next(countIE連続数2から9)]);    // 15  1, 5
                            _fractionA = new Fraction(IE分配法則２項から３項用[_random.Next(countIE分配法則２項から３項用)]);    // 50  5, 0
                        }
                        break;
                    case EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則:
                        if (_currentEN括弧の位置 == EN括弧の位置.括弧AB)
                        {
                            // Both branches relabel 424 as 421 or 422 with equal chance, so the
                            // evaluation switch needs no 424 case. Case 0 uses get差を含む分配法則用の整数:
                            // (53, 13, 6) becomes A, B, C here and 6, 53, 13 in the else branch.
                            switch (_random.Next(0, 2))
                            {
                                case 0:
                                    _currentEN数量関係の条件 = EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項;
                                    tuple３項 = get差を含む分配法則用の整数();
                                    _fractionA = new Fraction(tuple３項.Item1); // = Int32数量関係 * 10 + 17 , Int32数量関係 * 17, 
                                    _fractionB = new Fraction(tuple３項.Item2); // = Int32数量関係 * 17, 
                                    _fractionC = new Fraction(tuple３項.Item3); // = 99 - Int32数量関係 * 17 Int32数量関係 * 10 

                                    break;
                                case 1:
                                    _currentEN数量関係の条件 = EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項;
                                    _fractionA = new Fraction(IE100の倍数300まで[_random.Next(countIE100の倍数300まで)]); // = Int32数量関係 * 100, Int32数量関係 * 100, (1以上の)整数
                                    _fractionB = new Fraction(IE連続数1から5[_random.Next(countIE連続数1から5)]); // Int32数量関係 * 1 + 1, Int32数量関係 * 11 
                                    _fractionC = new Fraction(IE差を含む分配法則用[_random.Next(countIE差を含む分配法則用)]); // 22, 33, 44→99 - Int32数量関係 * 1 + 1, Int32数量関係 * 11

                                    // Skips a hundred times a repdigit above 10000 and a digit
                                    // times a repdigit above 101: 300 × 44 = 13200 is skipped, 200
                                    // × 44 = 8800 passes, and with B = 5 only 11 passes since 5 ×
                                    // 22 = 110.
                                    if (_fractionA * _fractionC > 10000) { continue; }
                                    if (_fractionB * _fractionC > 101) { continue; }

                                    break;
                            }
                        }
                        else
                        {
                            switch (_random.Next(0, 2))
                            {
                                case 0:
                                    _currentEN数量関係の条件 = EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項;
                                    tuple３項 = get差を含む分配法則用の整数();
                                    _fractionA = new Fraction(tuple３項.Item3); // = Int32数量関係 * 10 + 17 , Int32数量関係 * 17, 
                                    _fractionB = new Fraction(tuple３項.Item1); // = Int32数量関係 * 17, 
                                    _fractionC = new Fraction(tuple３項.Item2); // = 99 - Int32数量関係 * 17 Int32数量関係 * 10 

                                    break;
                                case 1:
                                    _currentEN数量関係の条件 = EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項;
                                    _fractionA = new Fraction(IE差を含む分配法則用[_random.Next(countIE差を含む分配法則用)]); // 22, 33, 44→99 - Int32数量関係 * 1 + 1, Int32数量関係 * 11
                                    _fractionB = new Fraction(IE100の倍数300まで[_random.Next(countIE100の倍数300まで)]); // = Int32数量関係 * 100, Int32数量関係 * 100, (1以上の)整数
                                    _fractionC = new Fraction(IE連続数1から5[_random.Next(countIE連続数1から5)]); // Int32数量関係 * 1 + 1, Int32数量関係 * 11 
                                    // Same limits as the 括弧AB branch with the roles moved: A is
                                    // now the repdigit, multiplied by the hundred in B and by the
                                    // digit in C.
                                    if (_fractionA * _fractionB > 10000) { continue; }
                                    if (_fractionA * _fractionC > 101) { continue; }

                                    break;
                            }
                        }
                        break;

                    default:
                        throw new NotImplementedException($" 未登録の EN数量関係の条件.{_currentEN数量関係の条件} が使用されました。2");
                }



                Tuple式の解と成否 _tupleAnswer;

                // Third switch: set the display format, evaluate, and yield only when Is式の成否 is
                // true; otherwise the attempt produces nothing and the loop moves on.
                switch (_currentEN数量関係の条件)
                {
                    case EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和:
                        _IE各値の表示形式 = IE整数８項分;
                        // The values are evaluated in the bracketed three-term form; the question
                        // shows the form built by exp公式結合法則３項 from the same values, with the
                        // answer taken from the evaluation.
                        _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(Exp式の生成.exp3項式Porish(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2));
                        if (_tupleAnswer.Is式の成否)
                        {
                            yield return new Question多項式(Exp式の生成.exp公式結合法則３項(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2, 0), _tupleAnswer.GetExp式の要素の解, _IE各値の表示形式, _currentEN問題の種類);
                        }
                        break;

                    case EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積:
                        _IE各値の表示形式 = IE整数８項分;
                        _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(Exp式の生成.exp3項式Porish(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2));
                        if (_tupleAnswer.Is式の成否)
                        {
                            yield return new Question多項式(Exp式の生成.exp公式結合法則３項(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2, 0), _tupleAnswer.GetExp式の要素の解, _IE各値の表示形式, _currentEN問題の種類);
                        }
                        break;

                    case EN数量関係の条件.練習N412N計算のきまりN減法を含む結合:
                    case EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立:
                    case EN数量関係の条件.練習N415N計算のきまりN除法を含む結合:
                    case EN数量関係の条件.練習N416N計算のきまりN除法で結合が不成立:
                        _IE各値の表示形式 = IE整数８項分;
                        _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(Exp式の生成.exp3項式Porish(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2));
                        if (_tupleAnswer.Is式の成否)
                        {
                            // Unlike 411 and 414, which pass 0, these conditions pass a random 0
                            // or 1 as the last argument of exp公式結合法則３項.
                            yield return new Question多項式(Exp式の生成.exp公式結合法則３項(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2, _random.Next(0, 2)), _tupleAnswer.GetExp式の要素の解, _IE各値の表示形式, _currentEN問題の種類);
                        }
                        break;

                    case EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項:
                        _IE各値の表示形式 = IE整数８項分;
                        // 421 is evaluated through exp分配法則4項側Porish rather than the three-term
                        // form, and its displayed formula gets a random 0 to 2 as its last
                        // argument.
                        _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(Exp式の生成.exp分配法則4項側Porish(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2));
                        if (_tupleAnswer.Is式の成否)
                        {
                            yield return new Question多項式(Exp式の生成.exp公式分配法則４項から３項(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2, _random.Next(0, 3)), _tupleAnswer.GetExp式の要素の解, _IE各値の表示形式, _currentEN問題の種類);
                        }
                        break;
                    case EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項:
                        // 422 uses the twelve-entry format while still evaluating the three-term
                        // form of A, B and C.
                        _IE各値の表示形式 = IE整数１２項分;
                        _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(Exp式の生成.exp3項式Porish(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2));
                        if (_tupleAnswer.Is式の成否)
                        {
                            yield return new Question多項式(Exp式の生成.exp公式分配法則３項から４項(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2, _random.Next(0, 3)), _tupleAnswer.GetExp式の要素の解, _IE各値の表示形式, _currentEN問題の種類);
                        }
                        break;

                    default:
                        // 423, 424 and 425 are always mapped to other conditions before this
                        // point, so only a condition outside the eight cases above lands here.
                        throw new NotImplementedException($" 未登録の EN数量関係の条件.{_currentEN数量関係の条件} が使用されました。3");
                }

            }
        }

        /// <summary>
        /// Sets the question kind to 式の変換 by default.
        /// </summary>
        private IEnumerable<Question多項式> Get計算のきまりの問題Enumerator(IEnumerable<EN数量関係の条件> pIEEN数量関係の条件群)
            => Get計算のきまりの問題Enumerator(pIEEN数量関係の条件群, Question多項式.EN問題の種類.式の変換);
        /// <summary>
        /// Wraps one condition in a one-item list so every attempt uses it; 423, 424 and 425 are
        /// still mapped to the conditions they cover.
        /// </summary>
        private IEnumerable<Question多項式> Get計算のきまりの問題Enumerator(EN数量関係の条件 pEN数量関係の条件)
            => Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件> { pEN数量関係の条件 }, Question多項式.EN問題の種類.式の変換);


        /// <summary>
        /// ただ解が整数になるまで
        /// </summary>
        /// <param name="pIEENExp式の構成群"></param>
        /// <param name="pIEA"></param>
        /// <param name="pIEB"></param>
        /// <param name="pIEC"></param>
        /// <returns></returns>
        private IEnumerable<Question多項式> Get計算の順序の問題Enumerator(IEnumerable<Exp式の構成> pIEENExp式の構成群,
                                                                IEnumerable<Int32> pIEA, IEnumerable<Int32> pIEB, IEnumerable<Int32> pIEC)
        {
            // Runs only when enumeration starts, and puts the two-column layout in the shared
            // field.
            m演算タイプ = EN演算タイプ.EN多項式2列8段;
            // Each pool is copied to an array once. Every pool and the shape list must be
            // non-empty: Next(0, 0) returns 0, and indexing an empty array throws.
            var _use分子PacA = pIEA.ToArray(); var _use分子PacB = pIEB.ToArray(); var _use分子PacC = pIEC.ToArray();
            var _count分子A = _use分子PacA.Length; var _count分子B = _use分子PacB.Length; var _count分子C = _use分子PacC.Length;
            var _useENExp式の構成 = pIEENExp式の構成群.ToArray();
            var _countExp式の構成群 = _useENExp式の構成.Length;

            var _current各値の表示形式 = IE整数５項分;
            var _calc = new FractionCalcurator();
            var _emputExp式の要素 = Enumerable.Empty<Exp式の要素>();
            var _max = 10000; var _count = 0;
            while (_count++ < _max)
            {
                // Each attempt draws a shape and one value from each pool independently.
                var _currentENExp式の構成 = _useENExp式の構成[_random.Next(0, _countExp式の構成群)];
                var _currentEN括弧の位置 = _currentENExp式の構成.GetEN括弧の位置;
                var _current演算子1 = _currentENExp式の構成.Get演算子群.ElementAt(0);
                var _current演算子2 = _currentENExp式の構成.Get演算子群.ElementAt(1);

                var _iA = _use分子PacA[_random.Next(0, _count分子A)];
                var _iB = _use分子PacB[_random.Next(0, _count分子B)];
                var _iC = _use分子PacC[_random.Next(0, _count分子C)];

                // Skips attempts where any two values are equal; if the pools make that
                // unavoidable, all 10000 attempts are skipped and the sequence is empty.
                if (_iA == _iB || _iB == _iC || _iC == _iA) { continue; }

                // 各演算処理して、解が整数の逆ポーランド式の解が生じるまで探す　
                var _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For整数(Exp式の生成.exp3項式Porish(_currentEN括弧の位置, _iA, _iB, _iC, _current演算子1, _current演算子2));

                // Only expressions the integer evaluator accepts are yielded, each shown with the
                // five-entry integer format.
                if (_tupleAnswer.Is式の成否)
                {
                    yield return new Question多項式(Exp式の生成.exp3項式(_currentEN括弧の位置, _iA, _iB, _iC, _current演算子1, _current演算子2), _tupleAnswer.GetExp式の要素の解, _current各値の表示形式);
                }
            }
        }

        /// <summary>
        /// True for subtraction with a difference of 0 or more, or for division with iA above iB
        /// and no remainder; multiplication, addition and other symbols return true. 12 ÷ 4 passes
        /// (12 / 4 × 4 = 12), 14 ÷ 4 fails (3 × 4 = 12), and 4 ÷ 4 fails because iA must exceed iB.
        /// A divisor of 0 with a positive iA reaches the division and throws.
        /// </summary>
        private static bool Is２項式の解が整数かつ０以上の値(Int32 iA, Int32 iB, Exp式の要素 p演算子1)
        {
            switch (p演算子1.Get記号)
            {
                case "－":
                case "[－]":
                    return (iA - iB) > -1;
                case "÷":
                case "[÷]":
                    if (iA <= iB) { return false; }

                    return iA == iA / iB * iB;
                case "×":
                case "[×]":
                case "＋":
                case "[＋]":
                default:
                    break;
            }
            return true;
        }
        /// <summary>
        /// Stricter: subtraction must leave 2 or more, and division needs iA at least twice iB with
        /// no remainder, so the quotient is at least 2. 9 ÷ 3 passes, 5 ÷ 3 fails the bound, and 7
        /// ÷ 3 passes the bound but fails the remainder test.
        /// </summary>
        private static bool Is２項式の解が整数かつ２以上の値(Int32 iA, Int32 iB, Exp式の要素 p演算子1)
        {
            switch (p演算子1.Get記号)
            {
                case "－":
                case "[－]":
                    return (iA - iB) > 1;
                case "÷":
                case "[÷]":
                    if (iA < iB * 2) { return false; }

                    return iA == iA / iB * iB;
                case "×":
                case "[×]":
                case "＋":
                case "[＋]":
                default:
                    break;
            }
            return true;
        }
        /// <summary>
        /// True only when the two-term result is a multiple of m単位の数. Subtraction and division both
        /// require iA ≥ iB, and division tests the truncated integer quotient; multiplication and
        /// addition test the product and sum directly. Unknown symbols return false, unlike the two
        /// predicates above. With m単位の数 = 10, 3 × 5 fails and 4 × 5 = 20 passes.
        /// </summary>
        private static bool Is解が10の倍数(Int32 iA, Int32 iB, Exp式の要素 p演算子1)
        {
            switch (p演算子1.Get記号)
            {
                case "－":
                case "[－]":
                    {
                        if (iA < iB) { return false; }
                        return ((iA - iB) % m単位の数) == 0;
                    }
                case "÷":
                case "[÷]":
                    {
                        if (iA >= iB) { return ((iA / iB % m単位の数) == 0); }
                        return false;
                    }
                case "×":
                case "[×]":
                    return (iA * iB % m単位の数) == 0;
                case "＋":
                case "[＋]":
                    return ((iA + iB) % m単位の数) == 0;
                default:
                    return false;
            }
        }
    }
}
