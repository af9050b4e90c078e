/*
 * Builds ratio, proportion, proportional-division and continued-ratio questions for the current
 * condition mEN数量関係の条件. get比の問題群 dispatches on that condition to one of the lazy generator methods
 * below, sets m演算タイプ, and appends the first i作成する問題数 results to mListQuestions. Each generator
 * runs at most 10000 iterations, drawing values through getランダムな分数, getランダムな分数表示指定 or
 * getランダムな表示形式群, and many results are filtered by Question比 checks, so a sequence can end with
 * fewer items than requested. All randomness comes from the shared _random, and m単位の数 bounds
 * several of the value ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrabeZa {
    /// <summary>
    /// 比や比例式の問題を、プロパティらの条件から作ります。
    /// </summary>
    partial class Generator数量関係: IGenerator問題作成<ABQuestion問題> {

        #region 各関数

        /// <summary>
        /// Chooses the generator and m演算タイプ for mEN数量関係の条件; the generators are lazy, so no question
        /// is built until Take runs at the end of this method.
        /// </summary>
        private void get比の問題群() {
            // A condition with no matching case leaves this null, and the Take call at the end
            // then throws ArgumentNullException.
            IEnumerable<Question比> _queefs = null;
            switch( mEN数量関係の条件 ) {
                case EN数量関係の条件.練習N631N簡単な比に直すN整数: {
                    _queefs = getランダムな等比の問題群で左辺表示を統一( Assist.IE表示の整数, mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.練習N632N簡単な比に直すN小数: {
                    _queefs = getランダムな等比の問題群で左辺表示を統一( Assist.IE表示の小数, mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.練習N633N簡単な比に直すN分数: {
                    _queefs = getランダムな等比の問題群で左辺表示を統一( Assist.IE表示の分数, mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.基本N634N簡単な比に直す: {
                    _queefs = getランダムな等比の問題群で左辺表示を統一( Assist.IE表示の分数と小数と整数, mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.徹底N635N簡単な比に直すN異種: {
                    // Left and right sides may use different display forms here, so the range
                    // check is applied in this method rather than inside the generator.
                    _queefs = from _q in getランダムな等比の問題群で左辺表示を不統一( Assist.IE表示の分数と小数と整数, mEN数量関係の条件 )
                              where Question比.Is比の問題として適切な値の範囲( _q )
                              select _q;
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.徹底N636N簡単な比に直すN多項: {
                    _queefs = getランダムな多項の比の問題群で左辺表示を統一( Assist.IE表示の分数と小数と整数, mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.練習N637N比の値を求めるN整数: {
                    // Keeps only ratios where at least one value from GetConverted has Get分母 below
                    // 40; the rest are discarded lazily and count toward the generator's 10000
                    // draws.
                    _queefs = from _q in getランダムな等比の問題群で左辺表示を統一( Assist.IE表示の整数, mEN数量関係の条件 )
                              where _q.GetConverted.Any( m => m.Get分母 < 40 )
                              select _q;
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.基本N638N比の値を求める: {
                    m演算タイプ = EN演算タイプ.EN比の値;
                    _queefs = from _q in getランダムな等比の問題群で左辺表示を統一( Assist.IE表示の分数と小数と整数, mEN数量関係の条件 )
                              where _q.GetConverted.Any( m => m.Get分母 < 40 )
                              select _q;
                    m演算タイプ = EN演算タイプ.EN比の値;
                    break;
                }
                case EN数量関係の条件.基本N641N比例式を解くN整数: {
                    _queefs = getランダムな比例式の問題群( Assist.IE表示の整数, mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の計算;
                    break;
                }
                case EN数量関係の条件.基本N642N比例式を解くN分数: {
                    _queefs = getランダムな比例式の問題群( Assist.IE表示の分数と整数, mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の計算;
                    break;
                }
                case EN数量関係の条件.練習N645N比例配分: {
                    _queefs = get練習N645N比例配分( mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の計算;
                    break;
                }
                case EN数量関係の条件.基本N646N比例配分: {
                    _queefs = get基本N646N比例配分( mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の計算;
                    break;
                }
                case EN数量関係の条件.基本N647N比例配分N多項: {
                    _queefs = get基本N647N比例配分N多項( mEN数量関係の条件 );
                    m演算タイプ = EN演算タイプ.EN比の計算;
                    break;
                }
                case EN数量関係の条件.練習N651N連比N整数かつ両辺にA: {
                    // Every question from this generator uses the ABAC designation, so A appears
                    // on both sides of the continued ratio.
                    _queefs = from _q in getランダムな連比Aが共通の問題群( Assist.IE表示の整数, mEN数量関係の条件 )
                              where Question比.Is連比の問題として適切な値の範囲( _q )
                              select _q;
                    m演算タイプ = EN演算タイプ.EN連比;
                    break;
                }
                case EN数量関係の条件.基本N652N連比N整数: {
                    // Each continued-ratio question gets one of these three designations at
                    // random.
                    var _IEXの指定群 = new Question比.EN比の指定[] { Question比.EN比の指定.ABAC, Question比.EN比の指定.ABBC, Question比.EN比の指定.ACBC };
                    _queefs = from _q in getランダムな連比の問題群( Assist.IE表示の整数, _IEXの指定群, mEN数量関係の条件 )
                              where Question比.Is連比の問題として適切な値の範囲( _q )
                              select _q;
                    m演算タイプ = EN演算タイプ.EN連比;
                    break;
                }
                case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一: {
                    var _IEXの指定群 = new Question比.EN比の指定[] { Question比.EN比の指定.ABAC, Question比.EN比の指定.ABBC, Question比.EN比の指定.ACBC };
                    _queefs = from _q in getランダムな連比の問題群( Assist.IE表示の分数と小数, _IEXの指定群, mEN数量関係の条件 )
                              where Question比.Is連比の問題として適切な値の範囲( _q )
                              select _q;
                    m演算タイプ = EN演算タイプ.EN連比分数;
                    break;
                }
            }
            // Distinct runs after Take, so duplicate questions among the first i作成する問題数 are
            // dropped and fewer than that number can be added.
            mListQuestions.AddRange( _queefs.Take( i作成する問題数 ).Distinct() );
        }

        /// <remarks>
        /// 「左辺を同じ指定にしたものを返す」簡単なメソッドはなさそう
        /// </remarks>
        private IEnumerable<Question比> getランダムな連比Aが共通の問題群( IEnumerable<EN分数の表示形式> pIE値の表示形式, EN数量関係の条件 pEN数量関係の条件 ) {
            // The display form is drawn once per question, so all four values of a question share
            // the same form.
            EN分数の表示形式[] _pEN値の表示形式群 = pIE値の表示形式.ToArray();
            int _viewTypeMax = _pEN値の表示形式群.Length;
            var _current指定X = Question比.EN比の指定.ABAC;
            // Yields exactly 10000 questions with no filtering; get比の問題群 filters them afterwards
            // with Is連比の問題として適切な値の範囲.
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                EN分数の表示形式 _currentView = _pEN値の表示形式群[_random.Next( 0, _viewTypeMax )];
                // Each of the four values comes from getランダムな分数表示指定 with limits 9, 9 and 24,
                // giving fractions with numerator 1..8 and denominator 2..8, or integers 1..8, or
                // decimals with numerator 1..23.
                var _currentQ = new Question比(
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           _currentView, _current指定X, pEN数量関係の条件
                       );
                yield return _currentQ;
            }
        }

        /// <remarks>
        /// 「左辺を同じ指定にしたものを返す」簡単なメソッドはなさそう
        /// </remarks>
        private IEnumerable<Question比> getランダムな連比の問題群( IEnumerable<EN分数の表示形式> pIE値の表示形式, IEnumerable<Question比.EN比の指定> pIE指定X, EN数量関係の条件 pEN数量関係の条件 ) {
            EN分数の表示形式[] _pEN値の表示形式群 = pIE値の表示形式.ToArray();
            int _viewTypeMax = _pEN値の表示形式群.Length;
            Question比.EN比の指定[] _pEN指定X群 = pIE指定X.ToArray();
            int _numTypeMax = _pEN指定X群.Length;
            var _current指定X = Question比.EN比の指定.ABAC;
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                EN分数の表示形式 _currentView = _pEN値の表示形式群[_random.Next( 0, _viewTypeMax )];
                // Unlike the A-common variant, the designation is redrawn on every iteration from
                // the caller's list.
                _current指定X = _pEN指定X群[_random.Next( 0, _numTypeMax )];
                var _currentQ = new Question比(
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           this.getランダムな分数表示指定( 9, 9, 24, _currentView ),
                           _currentView, _current指定X, pEN数量関係の条件
                       );
                yield return _currentQ;
            }
        }

        private IEnumerable<Question比> getランダムな等比の問題群で左辺表示を不統一( IEnumerable<EN分数の表示形式> pIE値の表示形式, EN数量関係の条件 pEN数量関係の条件 ) {
            EN分数の表示形式[] _IE値の表示形式群 = pIE値の表示形式.ToArray();
            var _en値の表示形式1 = EN分数の表示形式.None;  //たぶんどうでもいい初期化
            var _en値の表示形式2 = EN分数の表示形式.None;  //たぶんどうでもいい初期化
            var _en分数と小数 = new EN分数の表示形式[] { EN分数の表示形式.分数, EN分数の表示形式.小数 };
            var _en小数と整数 = new EN分数の表示形式[] { EN分数の表示形式.小数, EN分数の表示形式.整数 };
            var _en整数と分数 = new EN分数の表示形式[] { EN分数の表示形式.整数, EN分数の表示形式.分数 };
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                // Next(0, 2) only ever indexes the first two entries of the given array, so the
                // array needs at least two entries.
                _en値の表示形式1 = _IE値の表示形式群[_random.Next( 0, 2 )];
                // The second form is always different from the first: 分数 pairs with 小数 or 整数, 整数
                // with 分数 or 小数, and 小数 with 整数 or 分数. Any other first form leaves _en値の表示形式2 at
                // its previous value.
                switch( _en値の表示形式1 ) {
                    case EN分数の表示形式.分数: //比の左辺が分数
                        _en値の表示形式2 = _en小数と整数[_random.Next( 0, 2 )];
                        break;
                    case EN分数の表示形式.整数: //比の左辺が整数
                        _en値の表示形式2 = _en分数と小数[_random.Next( 0, 2 )];
                        break;
                    case EN分数の表示形式.小数: //比の左辺が小数
                        _en値の表示形式2 = _en整数と分数[_random.Next( 0, 2 )];
                        break;
                }
                yield return new Question比(
                    getランダムな分数( _en値の表示形式1 ),              //a
                    _en値の表示形式1,
                    getランダムな分数( _en値の表示形式2 ),              //b
                    _en値の表示形式2,
                    pEN数量関係の条件
                    );
            }
        }

        private IEnumerable<Question比> getランダムな等比の問題群で左辺表示を統一( IEnumerable<EN分数の表示形式> pIE値の表示形式, EN数量関係の条件 pEN数量関係の条件 ) {

            // One display form is drawn per question and shared by a and b, so both sides use the
            // same form.
            var _queefs = from _type in this.getランダムな表示形式群( pIE値の表示形式 )
                          //a:b
                          select new Question比(
                                  this.getランダムな分数( _type ),    //a
                                  this.getランダムな分数( _type ),    //b
                                  _type,
                      pEN数量関係の条件
                              );
            // The range check runs lazily, so the 10000 draws from getランダムな表示形式群 can yield fewer
            // than 10000 questions.
            return from _q in _queefs
                   where Question比.Is比の問題として適切な値の範囲( _q )
                   select _q;
        }

        private IEnumerable<Question比> getランダムな多項の比の問題群で左辺表示を統一( IEnumerable<EN分数の表示形式> pIE値の表示形式, EN数量関係の条件 pEN数量関係の条件 ) {

            // Same as the two-term version, but a, b and c share the drawn form.
            var _queefs = from _type in this.getランダムな表示形式群( pIE値の表示形式 )
                          //a:b:c
                          select new Question比(
                                  this.getランダムな分数( _type ),    //a
                                  this.getランダムな分数( _type ),    //b
                                  this.getランダムな分数( _type ),    //c
                                  _type,
                      pEN数量関係の条件
                              );
            return from _q in _queefs
                   where Question比.Is比の問題として適切な値の範囲( _q )
                   select _q;
        }

        private IEnumerable<Question比> getランダムな比例式の問題群( IEnumerable<EN分数の表示形式> pIE値の表示形式, EN数量関係の条件 pEN数量関係の条件 ) {
            EN分数の表示形式[] _IE値の表示形式群 = pIE値の表示形式.ToArray();
            int _viewTypeMax = _IE値の表示形式群.Length;
            Question比.EN比の指定[] _xの位置指定群 = new Question比.EN比の指定[]{
                Question比.EN比の指定.A, Question比.EN比の指定.B, Question比.EN比の指定.C, Question比.EN比の指定.D
            };
            var _current指定X = Question比.EN比の指定.None;
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                // All three random values use the same display form for this question.
                EN分数の表示形式 _currentView = _IE値の表示形式群[_random.Next( 0, _viewTypeMax )];
                // The exclusive upper bound 3 picks only A, B or C from the four entries.
                _current指定X = _xの位置指定群[_random.Next( 0, 3 )];
                Question比 _currentQ = new Question比(
                    this.getランダムな分数( _currentView ),
                    this.getランダムな分数( _currentView ),
                    this.getランダムな分数( _currentView ),
                    _currentView, _current指定X, pEN数量関係の条件 );
                // A question is yielded only when the condition is one of the two proportion
                // conditions and the matching Question比 check accepts it. For any other condition
                // this generator yields nothing, and rejected draws still count toward the 10000
                // iterations.
                if( pEN数量関係の条件 == EN数量関係の条件.基本N641N比例式を解くN整数 && Question比.Is整数の比例式の問題として適切( _currentQ ) ) {
                    yield return _currentQ;
                } else if( pEN数量関係の条件 == EN数量関係の条件.基本N642N比例式を解くN分数 && Question比.Is分数の比例式の問題として適切( _currentQ ) ) {
                    yield return _currentQ;
                }


            }
        }

        /// <summary>
        /// The first constructor argument is the total to be shared and the next two are the ratio
        /// terms. The total is a multiple of A+B, so each share A*round and B*round is an integer.
        /// </summary>
        private IEnumerable<Question比> get練習N645N比例配分( EN数量関係の条件 pEN数量関係の条件 ) {

            int _round = 0;    //与えられた比の和の何倍か.
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                // Terms range from 1 to m単位の数-1 because Next excludes its upper bound.
                int _iA = _random.Next( 1, m単位の数 );
                int _iB = _random.Next( 1, m単位の数 );
                //和が等しいと、内項の置き換えで済まされる
                if( _iA != _iB ) {
                    int _sum;
                    // The multiplier is redrawn until the total lies between m単位の数 and 50
                    // inclusive. For example, A=3, B=4 and round 5 give a total of 35, which is
                    // accepted when m単位の数 is at most 35.
                    do {
                        _round = _random.Next( 2, m単位の数 );  //2から始めます.
                        _sum = ((_iA + _iB) * _round);
                    } while( _sum < m単位の数 || ((50) < _sum) );
                    yield return new Question比(
                        new Fraction( _sum ),
                        new Fraction( _iA ),
                        new Fraction( _iB ),
                        pEN数量関係の条件
                    );
                }
            }
        }

        /// <summary>
        /// Terms are 1..11 and the total is (A+B)*5*round with round 2..49. For example, A=2, B=3
        /// and round 4 give a total of 100, with integer shares 40 and 60.
        /// </summary>
        private IEnumerable<Question比> get基本N646N比例配分( EN数量関係の条件 pEN数量関係の条件 ) {
            int _iA = 0;
            int _iB = 0;
            int _step = 5;
            int _round = 0;
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                _iA = _random.Next( 1, 12 );
                _iB = _random.Next( 1, 12 );
                //和が等しいと、内項の置き換えで済まされる
                if( _iA != _iB ) {
                    _round = _random.Next( 2, 50 );  //2から始めます.
                    yield return new Question比(
                        new Fraction( (_iA + _iB) * _step * _round ),
                        new Fraction( _iA ),
                        new Fraction( _iB ),
                        pEN数量関係の条件
                    );
                }
            }
        }
        /// <summary>
        /// The three terms are 1..5 and pairwise distinct, and the total is (A+B+C)*5*round. For
        /// example, A=1, B=2, C=4 and round 3 give a total of 105, with shares 15, 30 and 60.
        /// </summary>
        private IEnumerable<Question比> get基本N647N比例配分N多項( EN数量関係の条件 pEN数量関係の条件 ) {
            int _iA = 0;
            int _iB = 0;
            int _iC = 0;
            int _step = 5;
            int _round = 0;
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                _iA = _random.Next( 1, 6 );
                _iB = _random.Next( 1, 6 );
                _iC = _random.Next( 1, 6 );
                //内項を入れ替えて済まされることがないように
                if( _iA != _iB && _iB != _iC && _iC != _iA ) {
                    _round = _random.Next( 2, 50 );  //2から始めます.
                    yield return new Question比(
                        new Fraction( (_iA + _iB + _iC) * _step * _round ),
                        new Fraction( _iA ),
                        new Fraction( _iB ),
                        new Fraction( _iC ),
                        pEN数量関係の条件
                    );
                }
            }
        }

        #endregion

        #region 問題生成用ユーティリティ

        /// <summary>
        /// 与えられた型、位以内のランダムな小数表示用分数を作ります.
        /// </summary>
        private IEnumerable<Fraction> getランダムな小数表示用の分数( int p小数Min, int p小数Max, IEnumerable<EN位> pEN位 ) {
            // Each iteration picks a decimal place at random from pEN位. An entry other than the
            // three handled places yields nothing for that iteration.
            var _en位群 = pEN位.ToArray();
            int _iEN位群Length = _en位群.Length;
            int _min = p小数Min;
            // Three numerator bounds are derived from p小数Max by dividing by m単位の数, using it as is,
            // or multiplying by m単位の数, one for each decimal place handled in the switch below.
            int _max1 = p小数Max / m単位の数;
            int _max10 = p小数Max;
            int _max100 = p小数Max * m単位の数;
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                EN位 _currentEN位 = _en位群[_random.Next( 0, _iEN位群Length )];
                switch( _currentEN位 ) {
                    case EN位.小数第１位:    //小数第１位
                        // The drawn value is scaled by m単位の数 before division by 100, keeping the
                        // numerator a multiple of m単位の数.
                        yield return new Fraction( _random.Next( _min, _max1 ) * m単位の数, 100 );
                        break;
                    case EN位.小数第２位:    //小数第２位
                        yield return new Fraction( _random.Next( _min, _max10 ), 100 );
                        break;
                    case EN位.小数第３位:    //小数第３位
                        // Uses _max100 with denominator 1000, so the range of values mirrors the
                        // 小数第２位 case at a finer step.
                        yield return new Fraction( _random.Next( _min, _max100 ), 1000 );
                        break;
                }
            }
        }

        /// <summary>
        /// Validates the limits first, then builds one value in the requested display form. Each
        /// limit is an exclusive upper bound for Next, so a limit of 9 gives at most 8.
        /// </summary>
        private Fraction getランダムな分数表示指定( int p分数Max, int p整数Max, int p小数Max, EN分数の表示形式 pIE値の表示形式 ) {
            //分数についてのチェック.
            if( p分数Max < 1 || 15 < p分数Max ) {
                throw new ArgumentOutOfRangeException( "p分数Max" );
            }
            //整数についてのチェック.
            if( p整数Max < 1 || 15 < p整数Max ) {
                throw new ArgumentOutOfRangeException( "p整数Max" );
            }
            //小数についてのチェック.
            if( p小数Max < 1 || 30 < p小数Max ) {
                throw new ArgumentOutOfRangeException( "p小数Max" );
            }

            int _lvl1 = 0;
            int _lvl2 = 0;
            switch( pIE値の表示形式 ) {
                case EN分数の表示形式.分数:   //比の一つが分数
                    // The numerator is fixed first, then only the denominator is redrawn. The
                    // denominator is rejected if it is 1, equals the numerator, divides it, or
                    // shares a factor with it, which leaves a fraction in lowest terms with
                    // denominator 2 or more. For example, a numerator of 6 with limit 9 accepts
                    // only 5 or 7.
                    _lvl1 = _lvl2 = _random.Next( 1, p分数Max );
                    //とりあえず、約分できる数でないことを.
                    while( (1) == _lvl2 ||
                           (_lvl1 == _lvl2) ||
                           (_lvl1 % _lvl2) == 0 ||
                           MyMath.Get最大公約数( _lvl1, _lvl2 ) > 1 ) {
                        _lvl2 = _random.Next( 1, p分数Max );
                    }
                    return new Fraction( _lvl1, _lvl2 );   //a
                case EN分数の表示形式.整数:   //比の一つが整数
                    return new Fraction( _random.Next( 1, p整数Max ) );  //a
                case EN分数の表示形式.小数:
                    // Half of the time the value is n/m単位の数, and otherwise n/100, with n from 1 to
                    // p小数Max-1.
                    if( _random.Next( 0, 2 ) == 0 ) {
                        return new Fraction( _random.Next( 1, p小数Max ), m単位の数 );
                    }
                    return new Fraction( _random.Next( 1, p小数Max ), 100 );
                default:
                    // Display forms other than 分数, 整数 and 小数, such as None, are rejected here.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Same construction as getランダムな分数表示指定 but with fixed bounds: a fraction with numerator
        /// 1..17 in lowest terms, an integer 1..98, or a decimal n/m単位の数 with n 1..29 or n/100 with
        /// n 1..98.
        /// </summary>
        private Fraction getランダムな分数( EN分数の表示形式 pIE値の表示形式 ) {
            int _lvl1 = 0;
            int _lvl2 = 0;
            switch( pIE値の表示形式 ) {
                case EN分数の表示形式.分数:   //比の一つが分数
                    _lvl1 = _lvl2 = _random.Next( 1, 18 );
                    //とりあえず、約分できる数でないことを.
                    while( (1) == _lvl2 ||
                           (_lvl1 == _lvl2) ||
                           (_lvl1 % _lvl2) == 0 ||
                       MyMath.Get最大公約数( _lvl1, _lvl2 ) > 1 ) {
                        _lvl2 = _random.Next( 1, 18 );
                    }
                    return new Fraction( _lvl1, _lvl2 );   //a
                case EN分数の表示形式.整数:   //比の一つが整数
                    return new Fraction( _random.Next( 1, 99 ) );  //a
                case EN分数の表示形式.小数:
                    if( _random.Next( 0, 2 ) == 0 ) {
                        return new Fraction( _random.Next( 1, 30 ), m単位の数 );
                    }
                    return new Fraction( _random.Next( 1, 99 ), 100 );
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Produces 10000 forms drawn uniformly from the given list; this caps how many questions
        /// the single-form generators can build before filtering.
        /// </summary>
        private IEnumerable<EN分数の表示形式> getランダムな表示形式群( IEnumerable<EN分数の表示形式> pIE値の表示形式 ) {
            var _IE値の表示形式群 = pIE値の表示形式.ToArray();
            int _viewTypeMax = _IE値の表示形式群.Length;
            for( int _count = 0 ; _count < 10000 ; _count++ ) {
                yield return _IE値の表示形式群[_random.Next( 0, _viewTypeMax )];
            }
        }
        #endregion
    }
}
