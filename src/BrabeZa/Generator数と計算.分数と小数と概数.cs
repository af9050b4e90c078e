/*
 * Builds randomized practice questions and appends them to mListQuestions. One set converts
 * between fractions and decimals; the other covers rounding, rounding ranges and estimates. Each
 * of the two entry methods sets m演算タイプ and switches on mEN数と計算の条件 to pick a lazy query over a
 * random generator. It then enumerates that query with Take(i作成する問題数) followed by Distinct. The
 * fraction queries all draw from getランダムな分数Enumerator, which reads integer streams primed by
 * getランダム数のIEnumerator; the rounding queries draw from the generators that build Question概数
 * objects. Most draws use the shared _random and nothing runs until AddRange enumerates the query,
 * so mEN数と計算の条件 and i作成する問題数 must be set before either entry method is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    partial class Generator数と計算 : IGenerator問題作成<ABQuestion問題>
    {
        #region メソッド

        /// <summary>
        /// Each case starts from getランダムな分数Enumerator with Enumerable.Range bounds (Range(1, 25)
        /// gives 1 to 25). It builds a Question小数と分数 with two EN分数の表示形式 values and a separator
        /// string, and filters on a property of the fraction or of the question. The condition must
        /// be one of the cases listed, otherwise _ieExpression is still null when it reaches the
        /// Take call at the end.
        /// </summary>
        private void get分数と小数の問題群()
        {
            // Only the deferred query is stored here; no fraction is drawn until the final
            // AddRange enumerates it.
            IEnumerable<Question小数と分数> _ieExpression = null;

            m演算タイプ = EN演算タイプ.EN分数と小数;

            switch (mEN数と計算の条件)
            {
                // Only this case and 練習N567 use the 仮分数と真分数 mode, whose positive-numerator branch
                // can yield a drawn pair without reducing it; Is整数 then drops the fractions it
                // marks as whole.
                case EN数と計算の条件.練習N561Nわり算を分数で表す:
                    _ieExpression =
                   from _question小数と分数 in
                       ((from num in getランダムな分数Enumerator(Enumerable.Range(1, 25), Enumerable.Range(1,25), EN分数の表示形式.仮分数と真分数)
                         where num.Is整数 == false
                         select num))
                   select new Question小数と分数(_question小数と分数, EN分数の表示形式.数式, EN分数の表示形式.分数, " ＝ ");

                    break;

                // Differs from 練習N563 only in the order of the two EN分数の表示形式 arguments (循環小数 first
                // and 分数 second here). Both keep only draws whose Is約分可能 is false and then only
                // questions marked convertible.
                case EN数と計算の条件.基本N562N小数を分数で表す:


                    _ieExpression =
                   from _question小数と分数 in
                       (from _question小数と分数 in
                         (from num in getランダムな分数Enumerator(Enumerable.Range(1, 25), Enumerable.Range(1,25), EN分数の表示形式.真分数)
                          where num.Is約分可能 == false
                          select num)
                        select new Question小数と分数(_question小数と分数, EN分数の表示形式.循環小数, EN分数の表示形式.分数, " ＝ "))
                   where _question小数と分数.Is分数と少数の変換が可能 == true
                   select _question小数と分数;

                    break;

                case EN数と計算の条件.練習N563N分数を小数で表すN割り切れる:


                    _ieExpression =
                     from _question小数と分数 in
                         (from _question小数と分数 in
                              (from num in getランダムな分数Enumerator(Enumerable.Range(1, 25), Enumerable.Range(1,25), EN分数の表示形式.真分数)
                               where num.Is約分可能==false
                               select num)
                          select new Question小数と分数(_question小数と分数, EN分数の表示形式.分数, EN分数の表示形式.循環小数, " ＝ "))
                     where _question小数と分数.Is分数と少数の変換が可能 == true
                     select _question小数と分数;
                    break;

                // Mixes the two directions of 基本N562 and 練習N563: _ie is the deferred source of
                // non-reducible draws, and each draw is turned into one question or the other by
                // its own coin flip.
                case EN数と計算の条件.まとめN564N小数と分数のまとめ:
                    var _ie = from num in
                                  getランダムな分数Enumerator(Enumerable.Range(1, 25), Enumerable.Range(1,25), EN分数の表示形式.真分数)
                              where num.Is約分可能==false
                              select num;

                    // _random.Next(0, 2) returns 0 or 1. A 1 gives the 循環小数-then-分数 order of
                    // 基本N562 and a 0 gives the 分数-then-循環小数 order of 練習N563, and the
                    // convertibility filter applies to both.
                    _ieExpression =
                  from _question小数と分数 in (from _question小数と分数 in
                                                  (from num in _ie
                                                   select (_random.Next(0, 2) != 0? new Question小数と分数(num, EN分数の表示形式.循環小数, EN分数の表示形式.分数, " ＝ "):new Question小数と分数(num, EN分数の表示形式.分数, EN分数の表示形式.循環小数, " ＝ ")))
                                               select _question小数と分数)
                  where _question小数と分数.Is分数と少数の変換が可能 == true
                  select _question小数と分数;
                    break;

                // Uses narrower ranges (numerators 1 to 15, denominators 1 to 13), the " ⇒ "
                // separator and the 概数小数 form. Only questions whose Is概数表示可能な少数か is true are kept.
                case EN数と計算の条件.練習N565N分数を小数で表すN概数で答える:


                _ieExpression =
                   from _question小数と分数 in
                       (from _question小数と分数 in
                              (from num in getランダムな分数Enumerator(Enumerable.Range(1, 15), Enumerable.Range(1,13), EN分数の表示形式.真分数)
                               where num.Is約分可能==false
                               select num)
                          select new Question小数と分数(_question小数と分数, EN分数の表示形式.分数, EN分数の表示形式.概数小数, " ⇒ "))
                   where _question小数と分数.Is概数表示可能な少数か == true
                   select _question小数と分数;
                    break;

                // Same source as 練習N565 but with denominators up to 15 and an OR filter. A
                // question is kept when either Is分数と少数の変換が可能 or Is概数表示可能な少数か is true.
                case EN数と計算の条件.基本N566N分数を小数で表すN概数の解を含む:

                     _ieExpression =
                   from _question小数と分数 in
                       (from _question小数と分数 in
                              (from num in getランダムな分数Enumerator(Enumerable.Range(1, 15), Enumerable.Range(1,15), EN分数の表示形式.真分数)
                               where num.Is約分可能==false
                               select num)
                              select new Question小数と分数(_question小数と分数, EN分数の表示形式.分数, EN分数の表示形式.概数小数, " ⇒ "))
                   where _question小数と分数.Is分数と少数の変換が可能  == true || _question小数と分数.Is概数表示可能な少数か == true
                   select _question小数と分数;
                    break;

                // The numerator range Enumerable.Range(1, 1) contains only the value 1;
                // denominators range from 1 to 99, and only questions whose Is循環小数 is true are
                // kept.
                case EN数と計算の条件.練習N567N循環小数N1をわる:

                    _ieExpression =
                   from _question小数と分数 in (from num in getランダムな分数Enumerator(Enumerable.Range(1,1), Enumerable.Range(1,99), EN分数の表示形式.仮分数と真分数)
                   select new Question小数と分数(num, EN分数の表示形式.数式, EN分数の表示形式.循環小数, " ＝ "))
                   where _question小数と分数.Is循環小数 == true
                   select _question小数と分数;

                    break;

                // Uses the 真分数 mode without the Is約分可能 filter that the other 真分数 cases apply, so
                // Is循環小数 alone decides what is kept.
                case EN数と計算の条件.練習N568N循環小数:

                    _ieExpression =
                  from _question小数と分数 in (from num in getランダムな分数Enumerator(Enumerable.Range(1, 98), Enumerable.Range(1, 99), EN分数の表示形式.真分数)
                                               select new Question小数と分数(num, EN分数の表示形式.数式, EN分数の表示形式.循環小数, " ＝ "))
                  where _question小数と分数.Is循環小数 == true
                  select _question小数と分数;

                    break;

                // This case and 基本N570 widen both ranges to 1 to 35 and filter on Is分数と循環小数の変換が可能,
                // differing only in the order of the two display forms.
                case EN数と計算の条件.基本N569N分数を循環小数で表す:


                _ieExpression =
                   from _question小数と分数 in
                       (from _question小数と分数 in
                            (from num in getランダムな分数Enumerator(Enumerable.Range(1, 35), Enumerable.Range(1,35), EN分数の表示形式.真分数)
                             where num.Is約分可能 == false
                             select num)
                        select new Question小数と分数(_question小数と分数, EN分数の表示形式.分数, EN分数の表示形式.循環小数, " ＝ "))
                   where _question小数と分数.Is分数と循環小数の変換が可能 == true
                   select _question小数と分数;
                    break;

                case EN数と計算の条件.基本N570N循環小数を分数で表す:


                _ieExpression =
                from _question小数と分数 in
                    (from _question小数と分数 in
                         (from num in getランダムな分数Enumerator(Enumerable.Range(1, 35), Enumerable.Range(1,35), EN分数の表示形式.真分数)
                          where num.Is約分可能 == false
                          select num)
                     select new Question小数と分数(_question小数と分数, EN分数の表示形式.循環小数, EN分数の表示形式.分数, " ＝ "))
                where _question小数と分数.Is分数と循環小数の変換が可能 == true
                select _question小数と分数;
                    break;
            }

            // Take stops the endless fraction stream once i作成する問題数 questions have passed the
            // filter. Distinct runs on that batch afterwards, so repeats that the question type
            // treats as equal are dropped and fewer than i作成する問題数 may be added. A filter must let
            // questions through, or Take keeps waiting on the endless source.
            mListQuestions.AddRange(_ieExpression.Take(i作成する問題数).Distinct());

        }


        /// <summary>
        /// pIE数群からランダムに選ぶ数の列。最初の数に進めてあるので、すぐに Current を読める。
        /// </summary>
        private IEnumerator<int> getランダム数のIEnumerator(IEnumerable<int> pIE数群)
        {
            var _ie = getランダムな整数Enumerator(pIE数群).GetEnumerator();
            _ie.MoveNext();
            return _ie;
        }

        /// <summary>
        /// Yields signed Fraction values without end from five primed integer streams: two over
        /// Assist.KSign正負 for signs, one each for numerator and denominator, and a fifth over the
        /// denominator set. p出力する分数のタイプ picks a branch inside the loop. Each branch either rejects
        /// the current draw with continue after advancing the streams it uses, or falls through to
        /// the shared advance and yield at the bottom.
        /// </summary>
        private IEnumerable<Fraction> getランダムな分数Enumerator(IEnumerable<int> pList分子群, IEnumerable<int> pList分母群, EN分数の表示形式 p出力する分数のタイプ)
        {
            
            var _ieSigns正負 = getランダム数のIEnumerator(Assist.KSign正負);
            var _ieSetSign = getランダム数のIEnumerator(Assist.KSign正負);
            var _ie分子 = getランダム数のIEnumerator(pList分子群);
            var _ie分母 = getランダム数のIEnumerator(pList分母群);
            // _ieSet通分 draws from the denominator set as well but matters only in the positive
            // 仮分数と真分数 branch. It is advanced only there and at the bottom, so rejections in the
            // other branches leave it on the same value.
            var _ieSet通分 = getランダム数のIEnumerator(pList分母群);

            while (true)
            {
                int _分子comp ;
                int _分母comp;
                int _分母off ;


                // All three draws are read before any stream moves, so later MoveNext calls only
                // change what the next pass reads.
                _分子comp = _ie分子.Current;
                _分母comp = _ie分母.Current;
                _分母off = _ieSet通分.Current;

                if (_分子comp == 0)
                {

                    _ieSigns正負.MoveNext();
                    _ie分子.MoveNext();
                    _ie分母.MoveNext();
                }

                int _分母int = 0;
                int _分子int = 0;
                int _分母off13 = 0;

                int _約分 = 0;

                // Unlike the other streams, this one is moved before it is read, so the value it
                // was primed with is never used; it steps on every pass, rejected or not.
                _ieSetSign.MoveNext();
                int _up符号 = _ieSetSign.Current;  //分子の符号
                // The denominator sign is the numerator sign times a sign drawn from KSign正負, which
                // holds only 1, so every fraction is positive.
                int _low符号 = _up符号 * _ieSigns正負.Current;  //分母との符号


                // Computes the gcd of the drawn pair with the remainder loop below and keeps the
                // pair only when the gcd is 1. Trace for 8 over 12: 12 % 8 = 4, so _stock becomes
                // 8 and _domin3 becomes 4, then 8 % 4 = 0 ends the loop with _約分 = 4.
                if (p出力する分数のタイプ == EN分数の表示形式.真分数)
                {

                    int _分子 = Math.Abs(_分子comp);
                    int _分母 = _分母comp;
                    int _stock = _分母, _domin3 = _分子;
                    while ((_stock % _domin3) > 0)     //最大公約数
                    {
                        // _reminder2 is already smaller than _domin3, so _reminder2 % _domin3
                        // equals _reminder2 and each pass is the ordinary Euclidean step.
                        int _reminder2 = _stock % _domin3;
                        _stock = _domin3;
                        _domin3 = _reminder2 % _domin3;
                    }

                    _約分 = _domin3;

                    _分子 = _分子comp / _約分;
                    _分母 = _分母comp / _約分;

                   
                    // Divides out common factors from the largest candidate downward, resetting j
                    // to _domin4 after each division so smaller factors are tried again.
                    int _domin4 = _分子 > _分母 ? _分子 : _分母;
                    for (int j = _domin4; j > 1; j--)
                    {
                        if (_分子 % j == 0 && _分母 % j == 0)
                        {
                            _分子 /= j; _分母 /= j;
                            j = _domin4;
                        }
                    }

                    // A pair whose gcd is not 1 is dropped and a new one is drawn, so the divided
                    // values above are not carried forward. For example, 8 over 12 is dropped here
                    // while 5 over 12 goes on.
                    if (_約分 != 1 )
                    {
                        _ieSigns正負.MoveNext();
                        _ie分子.MoveNext();
                        _ie分母.MoveNext();

                        continue;
                    }
                    _分母int = _分母 * _low符号;
                    _分子int = _分子 * _up符号;
                    _分母off13 = 0;


                }
                else if (p出力する分数のタイプ == EN分数の表示形式.仮分数 || p出力する分数のタイプ == EN分数の表示形式.帯分数)
                {

                    int _分子 = Math.Abs(_分子comp);
                    int _分母 = _分母comp;

                    // MyMath.Get最大公約数 takes the place of the inline remainder loop used in the
                    // other branches.
                    _約分 = MyMath.Get最大公約数(_分子, _分母);     //最大公約数

                    // As for 真分数, only reduced fractions are kept. A 仮分数 has a numerator no
                    // smaller than its denominator; a 帯分数 must also not be a whole number.
                    if (_約分 != 1 || _分子 < _分母 || (p出力する分数のタイプ == EN分数の表示形式.帯分数 && _分母 == 1))
                    {
                        // Worked cases: 7 over 3 passes for both types; 4 over 2 fails on the gcd;
                        // 3 over 5 fails the size test; 5 over 1 passes as 仮分数 but not as 帯分数.
                        _ieSigns正負.MoveNext();
                        _ie分子.MoveNext();
                        _ie分母.MoveNext();

                        continue;
                    }
                    _分母int = _分母 * _low符号;
                    _分子int = _分子 * _up符号;
                    _分母off13 = 0;

                }
                else if (p出力する分数のタイプ == EN分数の表示形式.仮分数と真分数)
                {
                    
                    // Handles numerators of zero or below. The callers in this file that use this
                    // mode pass numerator ranges starting at 1, so they reach the else branch.
                    if (_分子comp <= 0)
                    {

                        int _分母 = _分母comp;
                        int _分子 = _分子comp;
                        int _stock = _分母, _domin3 = _分子;
                        while ((_stock % _domin3) > 0)     //最大公約数
                        {
                            int _reminder2 = _stock % _domin3;
                            _stock = _domin3;
                            _domin3 = _reminder2 % _domin3;
                        }

                        _約分 = _domin3;

                        _分子 = _分子comp / _約分;
                        _分母 = _分母comp / _約分;

                       
                        int _domin4 = _分子 > _分母 ? _分子 : _分母;
                        for (int j = _domin4 ; j > 1; j--)
                        {
                            if (_分子 % j == 0 && _分母 % j == 0)
                            {
                                _分母 = _分母 / j;
                                _分子 = _分子 / j;
                                j = _domin4;
                            }
                        }


                        // Unlike the 真分数 branch, the values prepared for the yield are the drawn
                        // numerator and denominator as absolute values, not the reduced ones.
                        _分母int = Math.Abs(_分母comp) * _low符号;
                        _分子int = Math.Abs(_分子comp) * _up符号;

                        if (_約分 != 1 )
                        {
                            _ieSigns正負.MoveNext();
                            _ie分子.MoveNext();
                            _ie分母.MoveNext();

                            continue;
                        }
                        _分母off13 = 0;
                    }
                    else //(_分子comp > 0)
                    {

                        // For positive numerators the pair is reduced as in the 真分数 branch, then a
                        // common multiple is searched and checked against the _ieSet通分 draw. A gcd
                        // above 1 is not a reason to reject here, so a pair such as 6 over 4 can
                        // be yielded as drawn.
                        int _分母 = _分母comp;
                        int _分子 = _分子comp;
                        int _stock = _分母, _domin3 = _分子;
                        while ((_stock % _domin3) > 0)     //最大公約数
                        {
                            int _reminder2 = _stock % _domin3;
                            _stock = _domin3;
                            _domin3 = _reminder2 % _domin3;
                        }

                        _約分 = _domin3;

                        _分子 = _分子comp / _約分;
                        _分母 = _分母comp / _約分;

                        int _domin4 = _分子 > _分母 ? _分子 : _分母;
                        for (int j = _domin4; j > 1; j--)
                        {
                            if (_分子 % j == 0 && _分母 % j == 0)
                            {
                                _分母 = _分母 /j;
                                _分子 = _分子 / j;
                                j = _domin4;
                            }
                        }

                        int _commonDivisorLCM = _分母;
                        // _難易度 ranges from 0 to 19 and is drawn from a new Random instance rather
                        // than _random.
                        int _難易度 = (int)(new Random().Next(0, 20));

                        // Walks _domin4 upward from the larger reduced term and counts the common
                        // multiples of both terms until _難易度 of them are seen; the ++ still runs
                        // after the last hit. Trace for 2 over 3 with _難易度 = 2: the hits are 6 and
                        // 12, so _domin4 ends at 13. With _難易度 = 0 the loop is skipped and _domin4
                        // stays 3.
                        for (; _難易度 != 0; ++_domin4)
                        {
                            if (_domin4 % _分母 == 0 && _domin4 % _分子 == 0)
                            {
                                _難易度 = _難易度 - 1;
                            }
                        }

                        _commonDivisorLCM = _domin4;

                        // _domin5 stays fixed in the loop below; only the divisor _最大公約数LCM
                        // changes, and _stocks records its value before each step.
                        int _domin5 = _ieSet通分.Current;
                        int _最大公約数LCM = _commonDivisorLCM;
                        int _reminder;
                        int _stocks = _最大公約数LCM;
                        // Another remainder loop on _domin5 and _commonDivisorLCM, tested before each
                        // step like the loops above so that it never divides by a zero remainder.
                        // When _domin5 is a multiple of _commonDivisorLCM it does not run at all.
                        while ((_domin5 % _最大公約数LCM) >0)     //最小公倍数
                        {
                            // Trace with _domin5 = 20 and _commonDivisorLCM = 13: the remainders
                            // 7, 6 and 2 make the divisor 7, 6 and then 2, and 20 % 2 = 0 stops it
                            // with _stocks = 6. With _domin5 = 9 and 3 the loop does not run and
                            // _stocks stays 3.
                            _reminder= _domin5 % _最大公約数LCM;
                            _stocks = _最大公約数LCM;
                            _最大公約数LCM = _reminder % _最大公約数LCM;
                        }

                        // The draw is kept only when _stocks is a multiple of the reduced
                        // denominator. In the 2 over 3 trace, _stocks = 6 passes and 7 would fail.
                        // On rejection all four value streams move, _ieSet通分 included, so the next
                        // pass gets a new _domin5.
                        if (_分母 > _stocks ||  _stocks % _分母 != 0)
                        {
                            _ieSigns正負.MoveNext();
                            _ie分子.MoveNext();
                            _ie分母.MoveNext();
                            _ieSet通分.MoveNext();

                            continue;
                        }

                        _分母off = _stocks;
                        // As in the branch above, the drawn numerator and denominator are yielded
                        // unreduced with their signs, and with no whole part.
                        _分母int = Math.Abs(_分母comp) * _low符号;
                        _分子int = Math.Abs(_分子comp) * _up符号;
                        _分母off13 = 0;

                    }
                }

                // The next pass draws new values.
                _ie分子.MoveNext();
                _ie分母.MoveNext();
                _ieSet通分.MoveNext();
                _ieSigns正負.MoveNext();
                // Every yielded Fraction gets 0 as its third argument, since each branch sets
                // _分母off13 to 0.
                yield return new Fraction(_分子int, _分母int, _分母off13);

            }
        }



        /// <summary>
        /// Uses two switch levels. The outer one groups the conditions and sets m演算タイプ for the
        /// group; both sum/difference and product/quotient estimates share EN概数の見積もり. The inner one
        /// picks the generator together with its Assist digit set and its rounding function or
        /// symbol set. Only the two quotient cases add a filter, and a condition outside these
        /// cases leaves _ieExpression null at the final Take.
        /// </summary>
        private void get概数の問題群()
        {
     
            IEnumerable<Question概数> _ieExpression = null;

            switch (mEN数と計算の条件)
            {
                case EN数と計算の条件.練習N401N切り上げN十か百の位:
                case EN数と計算の条件.基本N402N切り上げN千か一万の位:
                case EN数と計算の条件.基本N403N切り上げN小数第１位か第２位:
                case EN数と計算の条件.練習N404N切り捨てN十か百の位:
                case EN数と計算の条件.基本N4052N切り捨てN千か一万の位:
                case EN数と計算の条件.基本N406N切り捨てN小数第１位か第２位:
                case EN数と計算の条件.練習N407N四捨五入N十か百の位:
                case EN数と計算の条件.基本N408N四捨五入N千か一万の位:
                case EN数と計算の条件.基本N409N四捨五入N小数第１位か第２位:
                    m演算タイプ = EN演算タイプ.EN概数の変換;

                    switch (mEN数と計算の条件)
                    {
                        case EN数と計算の条件.練習N401N切り上げN十か百の位:
                            // The rounding function is passed as a method group and applied to
                            // each target inside getランダムな概数の変換群.
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁十と百, MyMath.Get切り上げ);
                            break;
                        case EN数と計算の条件.基本N402N切り上げN千か一万の位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁千と万, MyMath.Get切り上げ);
                            break;
                        case EN数と計算の条件.基本N403N切り上げN小数第１位か第２位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁小数１位と２位, MyMath.Get切り上げ);
                            break;
                        case EN数と計算の条件.練習N404N切り捨てN十か百の位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁十と百, MyMath.Get切り捨て);
                            break;
                        case EN数と計算の条件.基本N4052N切り捨てN千か一万の位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁千と万, MyMath.Get切り捨て);
                            break;
                        case EN数と計算の条件.基本N406N切り捨てN小数第１位か第２位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁小数１位と２位, MyMath.Get切り捨て);
                            break;
                        case EN数と計算の条件.練習N407N四捨五入N十か百の位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁十と百, MyMath.Get四捨五入);
                            break;
                        case EN数と計算の条件.基本N408N四捨五入N千か一万の位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁千と万, MyMath.Get四捨五入);
                            break;
                        case EN数と計算の条件.基本N409N四捨五入N小数第１位か第２位:
                            _ieExpression = getランダムな概数の変換群(Assist.IE桁小数１位と２位, MyMath.Get四捨五入);
                            break;
                    }
                    break;

                case EN数と計算の条件.基本N411N切り上げの範囲N整数:
                case EN数と計算の条件.基本N412N切り上げの範囲N小数:
                case EN数と計算の条件.基本N413N切り捨ての範囲N整数:
                case EN数と計算の条件.基本N414N切り捨ての範囲N小数:
                case EN数と計算の条件.基本N415N四捨五入の範囲N整数:
                case EN数と計算の条件.基本N416N四捨五入の範囲N小数:
                    m演算タイプ = EN演算タイプ.EN概数の範囲;

                    switch (mEN数と計算の条件)
                    {
                        case EN数と計算の条件.基本N411N切り上げの範囲N整数:
                            // Range questions for integers use IE桁十と百と千, a different digit set
                            // from the conversion cases above.
                            _ieExpression = getランダムな概算の範囲の問題群(Assist.IE桁十と百と千, EN概数タイプ.切り上げ);
                            break;
                        case EN数と計算の条件.基本N412N切り上げの範囲N小数:
                            _ieExpression = getランダムな概算の範囲の問題群(Assist.IE桁小数１位と２位, EN概数タイプ.切り上げ);
                            break;
                        case EN数と計算の条件.基本N413N切り捨ての範囲N整数:
                            _ieExpression = getランダムな概算の範囲の問題群(Assist.IE桁十と百と千, EN概数タイプ.切り捨て);
                            break;
                        case EN数と計算の条件.基本N414N切り捨ての範囲N小数:
                            _ieExpression = getランダムな概算の範囲の問題群(Assist.IE桁小数１位と２位, EN概数タイプ.切り捨て);
                            break;
                        case EN数と計算の条件.基本N415N四捨五入の範囲N整数:
                            _ieExpression = getランダムな概算の範囲の問題群(Assist.IE桁十と百と千, EN概数タイプ.四捨五入);
                            break;
                        case EN数と計算の条件.基本N416N四捨五入の範囲N小数:
                            _ieExpression = getランダムな概算の範囲の問題群(Assist.IE桁小数１位と２位, EN概数タイプ.四捨五入);
                            break;
                    }
                    break;



                case EN数と計算の条件.練習N421N和と差のがい算N十か百の位:
                case EN数と計算の条件.基本N422N和と差のがい算N千か一万の位:
                case EN数と計算の条件.基本N423N和と差のがい算N小数第１位か第２位:
                case EN数と計算の条件.まとめN424N和と差のがい算のまとめ:
                    m演算タイプ = EN演算タイプ.EN概数の見積もり;
                    switch (mEN数と計算の条件)
                    {
                        case EN数と計算の条件.練習N421N和と差のがい算N十か百の位:
                            _ieExpression = getランダムな概数の和差の問題群(Assist.IE桁十と百, Assist.IE記号和差);
                            break;
                        case EN数と計算の条件.基本N422N和と差のがい算N千か一万の位:
                            _ieExpression = getランダムな概数の和差の問題群(Assist.IE桁千と万, Assist.IE記号和差);
                            break;
                        case EN数と計算の条件.基本N423N和と差のがい算N小数第１位か第２位:
                            _ieExpression = getランダムな概数の和差の問題群(Assist.IE桁小数１位と２位, Assist.IE記号和差);
                            break;
                        case EN数と計算の条件.まとめN424N和と差のがい算のまとめ:
                            _ieExpression = getランダムな概数の和差の問題群(Assist.IE桁全て, Assist.IE記号和差);
                            break;
                    }
                    break;

                case EN数と計算の条件.基本N425N積の見積もり:
                case EN数と計算の条件.基本N426N商の見積もり:
                case EN数と計算の条件.まとめN426N積と商の見積もりのまとめ:
                    m演算タイプ = EN演算タイプ.EN概数の見積もり;
                    switch (mEN数と計算の条件)
                    {
                        case EN数と計算の条件.基本N425N積の見積もり:
                            _ieExpression = getランダムな積と商の見積もり問題群(Assist.IE桁百と千, Assist.IE記号積);
                            break;
                        case EN数と計算の条件.基本N426N商の見積もり:
                            // Keeps only questions whose Answer passes get解が２桁の整数. The source
                            // stops after 10000 attempts, so a strict filter can leave fewer than
                            // i作成する問題数 questions.
                            _ieExpression = from q in (getランダムな積と商の見積もり問題群(Assist.IE桁百と千, Assist.IE記号商))
                                            where get解が２桁の整数(q.Answer)==true
                                            select q;
                            break;
                        case EN数と計算の条件.まとめN426N積と商の見積もりのまとめ:
                            _ieExpression = from q in (getランダムな積と商の見積もり問題群(Assist.IE桁百と千, Assist.IE記号積商))
                                            where get解が２桁の整数(q.Answer) == true
                                            select q;
                            break;
                    }
                    break;

                case EN数と計算の条件.挑戦N431N積のがい算N整数:
                case EN数と計算の条件.挑戦N432N積のがい算N小数:
                case EN数と計算の条件.挑戦N433N商のがい算N整数:
                case EN数と計算の条件.挑戦N434N商のがい算N小数:

                    // These four cases use getランダムな概数の乗除の計算問題群, which has no attempt cap.
                    m演算タイプ = EN演算タイプ.EN概数の概算;
                    switch (mEN数と計算の条件)
                    {
                        case EN数と計算の条件.挑戦N431N積のがい算N整数:
                            _ieExpression = getランダムな概数の乗除の計算問題群(Assist.IE桁百と千, Assist.IE記号積);
                            break;
                        case EN数と計算の条件.挑戦N432N積のがい算N小数:
                            _ieExpression = getランダムな概数の乗除の計算問題群(Assist.IE桁小数１位と２位, Assist.IE記号積);
                            break;
                        case EN数と計算の条件.挑戦N433N商のがい算N整数:
                            _ieExpression = getランダムな概数の乗除の計算問題群(Assist.IE桁百と千, Assist.IE記号商);
                            break;
                        case EN数と計算の条件.挑戦N434N商のがい算N小数:
                            _ieExpression = getランダムな概数の乗除の計算問題群(Assist.IE桁小数１位と２位, Assist.IE記号商);

                          
                            break;
                    }
                    break;
            }

            // Same Take-then-Distinct step as in the fraction method. Generators capped at 10000
            // attempts can end the enumeration before Take is satisfied.
            mListQuestions.AddRange(_ieExpression.Take(i作成する問題数).Distinct());

        }


        /// <summary>
        /// For each pass, a random position from pIEEN位 fixes the exponent _i位, the step _d最小値 and
        /// the target's range. The target is rounded by the MyMath function for pEN概数タイプ, and the
        /// matching MyMath range function receives the rounded value, the exponent and the step.
        /// Random.Next excludes its upper bound, so 十の位 targets run from 100 to 898 and 小数第２位
        /// targets from 0.100 to 8.998.
        /// </summary>
        private IEnumerable<Question概数> getランダムな概算の範囲の問題群(IEnumerable<EN位> pIEEN位, EN概数タイプ pEN概数タイプ)
        {
            EN位[] _rank = pIEEN位.ToArray();
            int _rankMax = _rank.Length;

            EN位 _en位 = EN位.一の位;
            int _i位 = 0;
            decimal _target = 0;
            decimal _d概数 = 0;
            decimal _d最小値 = 0;

            int _count = 0;

            // _count++ compares before incrementing, so exactly 10000 passes run, each yielding
            // one question for the three listed rounding types.
            while (_count++ < 1000 * 10)
            {
                

                _en位 = _rank[_random.Next(0, _rankMax)];

                // A position with no case here, such as 一の位 or 一万の位, leaves _i位, _d最小値 and _target
                // as the previous pass set them, or as 0 on the first pass.
                switch (_en位)
                {
                    case EN位.十の位:
                        _i位 = 1;
                        _d最小値 = 1;
                        _target = _random.Next(100, 899);
                        break;
                    case EN位.百の位:
                        _i位 = 2;
                        _d最小値 = 1;
                        _target = _random.Next(1000, 8999);
                        break;
                    case EN位.千の位:
                        _i位 = 3;
                        _d最小値 = 1;
                        _target = _random.Next(10000, 89999);
                        break;
                    case EN位.小数第１位:
                        _i位 = -1;
                        _d最小値 = 0.01m;
                        // Next(100, 899) * 0.01 gives 1.00 to 8.98 in steps of 0.01, one decimal
                        // place finer than the 小数第１位 position.
                        _target = _random.Next(100, 899) * 0.01m;
                        break;
                    case EN位.小数第２位:
                        _i位 = -2;
                        _d最小値 =0.001m;
                        _target = _random.Next(100, 8999) * 0.001m;
                        break;
                }

                switch (pEN概数タイプ)
                {
                    case EN概数タイプ.切り上げ:
                       _d概数= MyMath.Get切り上げ(_target, _i位);
                        yield return new Question概数(_d概数  , MyMath.GetRange切り上げの範囲(_d概数, _i位,_d最小値), MyMath.GetEN位(_i位), EN概数タイプ.切り上げ);
                        break;
                    case EN概数タイプ.切り捨て:
                        _d概数 = MyMath.Get切り捨て(_target, _i位);
                        yield return new Question概数(_d概数, MyMath.GetRange切り捨ての範囲(_d概数 , _i位,_d最小値), MyMath.GetEN位(_i位), EN概数タイプ.切り捨て);
                        break;
                    case EN概数タイプ.四捨五入:
                        _d概数 = (MyMath.Get四捨五入(_target, _i位));
                        yield return new Question概数(_d概数, MyMath.GetRange四捨五入の範囲(_d概数, _i位, _d最小値), MyMath.GetEN位(_i位), EN概数タイプ.四捨五入);
                        break;
                }
            }
        }

        /// <summary>
        /// Yields estimate questions from two random values, a symbol and a multiplier, over at
        /// most 10000 attempts. Each value starts from a base of 1.00 to 8.89 (Next(1, 9) gives 1
        /// to 8, Next(0, 90) * 0.01 gives 0 to 0.89). That base goes through In10のi乗 for a randomly
        /// chosen position, is raised by 0.01, and then goes through Get切り上げ with 0 or 1.
        /// </summary>
        private IEnumerable<Question概数> getランダムな積と商の見積もり問題群(IEnumerable<EN位> pIEEN位, IEnumerable<string> pIE記号群)
        {
            int _count = 0;
            while (_count++ < 1000 * 10)
            {

                // The arrays are rebuilt on every attempt from the passed sequences.
                var _ie位群 = pIEEN位.ToArray();
                var _ie記号群 = pIE記号群.ToArray();

                decimal _decimal1 = (((EN位)_ie位群[_random.Next(0, _ie位群.Length)]).In10のi乗(_random.Next(1, 9) + _random.Next(0, 90) * 0.01m) + 0.01m)
                    .Get切り上げ((int)_random.Next(0, 2));
                decimal _decimal2 = (((EN位)_ie位群[_random.Next(0, _ie位群.Length)]).In10のi乗(_random.Next(1, 9) + _random.Next(0, 90) * 0.01m) + 0.01m)
                    .Get切り上げ((int)_random.Next(0, 2));

                string _記号 = _ie記号群[_random.Next(0, _ie記号群.Length)];

                decimal _del = 1;

                switch (_記号)
                {
                    case ExtensionEN記号.和:
               
                        _del = 1;
                        break;

                    case ExtensionEN記号.差:
                        // Difference and quotient swap the two values so that the first is never
                        // smaller than the second.
                        if (_decimal1 < _decimal2)
                        {
                            var _dflag = _decimal1;
                            _decimal1 = _decimal2;
                            _decimal2 = _dflag;
                        }
                        _del = 1;
                        break;

                    case ExtensionEN記号.積:
                        // Products get a multiplier from ten fixed values, picked with Next(0,
                        // 10), an index from 0 to 9.
                        _del = new decimal[] {
                0.01M, 0.05m, 0.1M, 0.2m, 0.25m, 0.5m, 1, 3, 5, 10
                }[_random.Next(0, 10)];
                        break;

                    case ExtensionEN記号.商:

                        if (_decimal1 < _decimal2)
                        {
                            var _dflag2 = _decimal1;
                            _decimal1 = _decimal2;
                            _decimal2 = _dflag2;
                        }
                        break;

                    default:
                        // A symbol other than the four handled here skips the attempt, and the
                        // skip still counts toward the 10000.
                        continue;

                }

                // The size cap uses both values times the multiplier whatever the symbol. For
                // sums, differences and quotients the multiplier stays 1, so a pair such as 2000
                // and 600 (1,200,000) is redrawn there too.
                var _decimal誤差 = _decimal1 * _decimal2 * _del;

                if (_decimal誤差 >= 1000000)
                {
                    continue;
                }

                yield return new Question概数(_decimal1, _decimal2, _del, _記号);

            }
        }

        private static bool get解が２桁の整数(decimal pValue)
        {
            // Formats pValue with Program.AppCurrentCulture, strips trailing characters found in
            // Assist.Trimゼロ, and returns true when at most two characters remain; the count
            // includes any sign or separator left in the text.
            return (pValue.ToString(Program.AppCurrentCulture).TrimEnd(Assist.Trimゼロ).Length < 3);
        }

        /// <summary>
        /// Works like the estimate generator, but with no attempt cap and no Get切り上げ step, and the
        /// two values always come from different positions. Symbols other than product and quotient
        /// keep the multiplier 1 and are still yielded.
        /// </summary>
        private IEnumerable<Question概数> getランダムな概数の乗除の計算問題群(IEnumerable<EN位> pIEEN位, IEnumerable<string> pIE記号群)
        {
            while (true)
            {

                var _ie位群 = pIEEN位.ToArray();
                var _ie記号群 = pIE記号群.ToArray();

                EN位 _en1, _en2;

                // Redraws until the two positions differ, so pIEEN位 must offer at least two
                // distinct positions or this loop never ends.
                while (true)
                {
                    _en1 = (EN位)_ie位群[_random.Next(0, _ie位群.Length)];
                    _en2 = (EN位)_ie位群[_random.Next(0, _ie位群.Length)];

                    if (_en1 != _en2)
                    {
                        break;
                    }
                }
                decimal _decimal1 = (_en1.In10のi乗(_random.Next(1, 9) + _random.Next(0, 90) * 0.01m) + 0.01m);
                decimal _decimal2 = (_en2.In10のi乗(_random.Next(1, 9) + _random.Next(0, 90) * 0.01m) + 0.01m);
                _en1 = _decimal1.Get位();
                _en2 = _decimal2.Get位();
                string _記号 = _ie記号群[_random.Next(0, _ie記号群.Length)];

                decimal _del = 1;

                switch (_記号)
                {

                    case ExtensionEN記号.積:
                        _del = new decimal[] {
                0.01M, 0.05m, 0.1M, 0.2m, 0.25m, 0.5m, 1, 3, 5, 10
                }[_random.Next(0, 10)];
                        break;

                    case ExtensionEN記号.商:

                        //割る方が小さくなるように
                        if (_decimal1 < _decimal2)
                        {
                            var _dflag2 = _decimal1;
                            _decimal1 = _decimal2;
                            _decimal2 = _dflag2;
                        }
                        break;

                    default:
                        break;

                }

                var _decimal誤差 = _decimal1 * _decimal2 * _del;

                // Same 1,000,000 cap as the estimate generator; with no attempt limit, rejected
                // draws are simply retried.
                if (_decimal誤差 >= 1000000)
                {
                    continue;
                }

                yield return new Question概数(_decimal1, _decimal2, _del, _記号);


            }
        }

        /// <summary>
        /// Endless generator of sum and difference questions. Values are built as in
        /// getランダムな積と商の見積もり問題群 and then ordered so the first is at least the second for both
        /// symbols. There is no size cap, and _del is an int 1 here rather than a decimal
        /// multiplier.
        /// </summary>
        private IEnumerable<Question概数> getランダムな概数の和差の問題群(IEnumerable<EN位> pIEEN位, IEnumerable<string> pIE記号群)
        {
            while (true)
            {

                var _ie位群 = pIEEN位.ToArray();
                var _ie記号群 = pIE記号群.ToArray();

                decimal _decimal1 = (((EN位)_ie位群[_random.Next(0, _ie位群.Length)]).In10のi乗(_random.Next(1, 9) + _random.Next(0, 90) * 0.01m) + 0.01m)
                    .Get切り上げ((int)_random.Next(0, 2));
                decimal _decimal2 = (((EN位)_ie位群[_random.Next(0, _ie位群.Length)]).In10のi乗(_random.Next(1, 9) + _random.Next(0, 90) * 0.01m) + 0.01m)
                    .Get切り上げ((int)_random.Next(0, 2));


                if (_decimal1 < _decimal2)
                {
                    var _dflag = _decimal1;
                    _decimal1 = _decimal2;
                    _decimal2 = _dflag;
                }

                string _記号 = _ie記号群[_random.Next(0, _ie記号群.Length)];

                int _del = 1;

                switch (_記号)
                {
                    case ExtensionEN記号.和:
                        _del = 1;
                        break;

                    case ExtensionEN記号.差:
                        break;

                    default:
                        // Any symbol other than sum or difference skips the draw, so the symbol
                        // set must include one of them for anything to be yielded.
                        continue;

                }

                yield return new Question概数(_decimal1, _decimal2, _del, _記号);

            }
        }

        /// <summary>
        /// Yields rounding questions for a random position from pIEEN位, passing pFunc the target
        /// and the position cast to int, over at most 10000 attempts. Targets by position: 十の位 100
        /// to 899, 百の位 100 to 9799, 千 and 一万 1000 to 97999, and both decimal positions 0.001 to
        /// 9.799.
        /// </summary>
        private IEnumerable<Question概数> getランダムな概数の変換群(IEnumerable<EN位> pIEEN位, Func<decimal, int, decimal> pFunc)
        {
            EN位[] _rank = pIEEN位.ToArray();
            int _randomMax = _rank.Length;

            EN位 _en位 = EN位.一の位;
            decimal _target = 0;
            int _count = 0;

            while (_count++ < 1000 * 10)
            {



                _en位 = _rank[_random.Next(0, _randomMax)];

                // A position with no case here, such as 一の位, reuses the previous target, or 0 on
                // the first pass.
                switch (_en位)
                {
                    case EN位.十の位:
                        _target = _random.Next(100, 900);
                        break;
                    case EN位.百の位:
                        _target = _random.Next(100, 9800);
                        break;
                    case EN位.千の位:
                    case EN位.一万の位:
                        _target = _random.Next(1000, 98000);
                        break;
                    case EN位.小数第２位:
                    case EN位.小数第１位:
                        _target = _random.Next(1, 9800) * 0.001m;
                        break;
                }
                // Integer targets ending in 0 are skipped, so 430 is skipped and 437 kept. Every
                // decimal target is positive and below 10, so its % 10 is the target itself and it
                // always passes.
                if (_target % 10 > 0)
                {
                    yield return new Question概数(_target, pFunc((decimal)_target, (int)_en位), _en位);
                }
            }
        }

        #endregion


        /// <summary>
        /// Returns the relation sign between two fractions, padded with spaces like the separators
        /// above. Equality is tested first with the Fraction == operator, then the sign of the
        /// difference against Fraction.Zero decides; anything neither equal nor greater gives " ＜
        /// ".
        /// </summary>
        private static string get比較演算子(Fraction pFraction1 , Fraction pFraction2)
        {
            if (pFraction1 == pFraction2)
            {
                return " ＝ ";
            }
            else if (pFraction1-pFraction2>Fraction.Zero)
            {
                return " ＞ ";
            }
            else
            {
                return " ＜ ";
            }
        }
    }
}
