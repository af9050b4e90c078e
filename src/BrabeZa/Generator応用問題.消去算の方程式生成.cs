/*
 * Builds pairs of two-unknown linear equations with whole-number answers for elimination word
 * problems, and turns one kind of pair into a fill-in word problem. Each CreateIE method first
 * fixes the unknowns X and Y, or derives X from Y. It then draws coefficients in retry loops on
 * the shared _random, through Assist.Next, until the pair meets its rules, and yields two
 * Tuple3元1次方程式 that share the same X and Y. Because these methods are iterators, nothing is drawn
 * until the result is enumerated, and a second enumeration draws a new pair; the word-problem
 * method calls ToList once and then indexes the list. That method reads the sign of the second
 * equation's Z to pick its wording, and passes sentence fragments, unit values and an answer
 * string to Question文章題.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrabeZa;
using 単位系;


namespace BrabeZa
{
    /// <summary>
    /// X,Yについての
    /// aX+bY=mとcX+dY=nの形の方程式生成
    /// </summary>
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region 文章問題メソッド

        #region 消去算5年の基本_差額1_双方n倍

        /// <summary>
        /// 消去算５年の【消去加減・交換】Bの差額1双方n倍のバリエーション
        /// </summary>
        private Question文章題
            get消去算5年の基本_差額1双方n倍( int pNumber )
        {
            IEnumerable<String> setSen;
            String _s4;
            String _s12;
            String _s34;

            List<Tuple3元1次方程式> e;

            // pNumber picks one of four templates. Cases 0 to 2 are fixed, and every other value,
            // including the 3 drawn by the parameterless overload, falls to default.
            switch ( pNumber )
            {
                case 0:
                    #region　正常
                    // Cases 0 and 1 ask for equations with identical parameters. They differ only
                    // in which equation the sentences state first.
                    e
                        = CreateIE消去算5年_交換差額1_双方n倍(
                            2, 14, 3, 14,
                            1,
                            4, 12, 4, 12, 1
                        ).ToList();

                    // The comparison is strict, so a Z of zero takes the second word, the same as
                    // a negative Z.
                    _s4 
                        = ( ( Fraction )0 < e[ 1 ].i変数Z )
                            ? "大きく"
                            : "小さく";

                    // There are seven text fragments and six values. The values array below lists
                    // them in the order the sentences mention them: the first equation's two
                    // multipliers and iVal, then the second equation's multipliers and the size of
                    // its Z.
                    setSen = new String[] {
                        " ＡとＢの2つの数があります。Ａを",
                        "した数とＢを",
                        "した数の和は",
                        "です。また、Ａを",
                        "した数は、Ｂを",
                        "した数より",
                        ( _s4 + "なります。ＡとＢの2数はそれぞれいくつですか。" ),
                    };
                    // The answer always comes from the first equation's X and Y.
                    return new Question文章題(
                        setSen,
                        new 単位系.I単位Fraction[] {
                            new 単位系.数え方( e[0].abs係数A ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[0].abs係数B ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[0].iVal ,単位系.EN単位名.None ),
                            new 単位系.数え方( e[1].abs係数A ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[1].abs係数B ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[1].abs変数Z ,単位系.EN単位名.None ),
                        },
                        String.Format( "Ａ {0} ,Ｂ {1} ",
                            e[ 0 ].abs変数X, e[ 0 ].abs変数Y ),
                        IE小小小小小小小,
                        mEN文章題の条件
                    );
                    #endregion

                case 1:
                    #region　正常
                    e
                        = CreateIE消去算5年_交換差額1_双方n倍(
                            2, 14, 3, 14,
                            1,
                            4, 12, 4, 12, 1
                        ).ToList();

                    _s4 
                        = ( ( Fraction )0 < e[ 1 ].i変数Z )
                            ? "大きく"
                            : "小さく";

                    // This text states the second equation first, so the values array lists e[1]
                    // before e[0]. The answer is still read from e[0].
                    setSen = new String[] {
                        " ＡとＢの2つの数があります。Ａを",
                        "した数は、Ｂを",
                        "した数より",
                        ( _s4 + "なります。また、Ａを" ),
                        "した数とＢを",
                        "した数の和は",
                        "です。ＡとＢの2数はそれぞれいくつですか。"
                    };
                    return new Question文章題(
                        setSen ,
                        new 単位系.I単位Fraction[] {
                            new 単位系.数え方( e[1].abs係数A ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[1].abs係数B ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[1].abs変数Z ,単位系.EN単位名.None ),
                            new 単位系.数え方( e[0].abs係数A ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[0].abs係数B ,単位系.EN単位名.倍 ),
                            new 単位系.数え方( e[0].iVal ,単位系.EN単位名.None ),
                        }, 
                        String.Format( "Ａ {0} ,Ｂ {1} ",
                            e[0].abs変数X, e[0].abs変数Y ),
                        IE小小小小小小小,
                        mEN文章題の条件
                    );
                    #endregion

                case 2:
                    #region　正常
                    // The last five arguments change to 4, 20, 4, 20, 5 here. The values carry 個
                    // and gram units instead of 倍.
                    e
                        = CreateIE消去算5年_交換差額1_双方n倍(
                            2, 14, 3, 14,
                            1,
                            4, 20, 4, 20, 5 
                        ).ToList();

                    _s4 
                        = ( ( Fraction )0 < e[ 1 ].i変数Z )
                            ? "重く"
                            : "軽く";

                    setSen = new String[] {
                        " おもりＡ",
                        "とおもりＢ",
                        "を合わせると",
                        "です。おもりＡは",
                        "で、おもりＢ",
                        "より",
                        ( _s4 + "なります。おもりＡ1個とおもりＢ1個の重さはそれぞれ何gですか。" )
                    };
                    return new Question文章題(
                        setSen,
                        new 単位系.I単位Fraction[] {
                            new 単位系.数え方( e[0].abs係数A ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[0].abs係数B ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[0].iVal ,単位系.EN単位名.Grams ),
                            new 単位系.数え方( e[1].abs係数A ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[1].abs係数B ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[1].abs変数Z ,単位系.EN単位名.Grams ),
                        }, 
                        String.Format( "おもりＡ {0}g ,おもりＢ {1}g ",
                            e[ 0 ].abs変数X, e[ 0 ].abs変数Y ),
                        IE小小小小小小小,
                        mEN文章題の条件
                    );
                    #endregion

                default:
                    #region　正常
                    setランダムな名前(getRandomペン本, out _s34);
                    setランダムな名前(getRandom定規個, out _s12);

                    // This uses the same parameters as case 2. The sentences state the difference
                    // between the parts first, so e[1] leads the values array, and the adjective
                    // form 重い/軽い replaces 重く/軽く.
                    e
                        = CreateIE消去算5年_交換差額1_双方n倍(
                            2, 14, 3, 14,
                            1,
                            4, 20, 4, 20, 5
                        ).ToList();
                    _s4
                        = ((Fraction)0 < e[1].i変数Z)
                            ? "重い"
                            : "軽い";
                    setSen = new String[]{
                        " 部品Ａ",
                        "は、部品Ｂ",
                        "より",
                        _s4 + "です。部品Ａを"
                            ,"と部品Ｂを",
                            "を合わせると",
                        "です。部品Ａ1個と部品Ｂ1個の重さはそれぞれ何gですか。"
                    };
                    return new Question文章題(
                        setSen,
                        new 単位系.I単位Fraction[] {
                            new 単位系.数え方( e[1].abs係数A ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[1].abs係数B ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[1].abs変数Z ,単位系.EN単位名.Grams ),
                            new 単位系.数え方( e[0].abs係数A ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[0].abs係数B ,単位系.EN単位名.個 ),
                            new 単位系.数え方( e[0].iVal ,単位系.EN単位名.Grams ),
                        }, 
                        String.Format( "部品Ａ {0}g ,部品Ｂ {1}g ",
                            e[ 0 ].abs変数X, e[ 0 ].abs変数Y ),
                        IE小小小小小小小,
                        mEN文章題の条件
                    );
                    #endregion
            }
        }

        /// <summary>
        /// 消去算５年の【消去代入】Bの差額1双方n倍
        /// </summary>
        private Question文章題 get消去算5年の基本_差額1双方n倍()
        {
            // Random.Next(4) returns 0 to 3 with equal chance, so each of the four templates is
            // equally likely; 3 reaches the default branch.
            return get消去算5年の基本_差額1双方n倍( _random.Next( 4 ) );
        }

        #endregion

        #region 消去算4年の【消去加減】

        /// <summary>
        /// 消去算４年の【消去加減】Aかと列がAに固定されているLの分離
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_加減_揃Fix(
                bool bIsAFixed,
                int minAB, int maxAB, int pStepAB,
                int minX, int maxX, int pStepX,
                int minY, int maxY, int pStepY
            )
        {
            int _iX;
            int _iY;

            // Redraw until X and Y differ. Both yielded equations use this same pair, so they
            // share one solution.
            do {
                _iX = Assist.Next( _random, minX, maxX, pStepX );
                _iY = Assist.Next( _random, minY, maxY, pStepY );
            } while ( _iX == _iY );

            int _iA1,
                _iB1,
                _iA2,
                _iB2;

            // One coefficient column is fixed at 1 in both equations. Only the other column
            // varies.
            if ( bIsAFixed ) {
                _iA2 = _iA1 = 1;
                // Redraw both B values until they differ by at least 2. For example, 3 and 4 are
                // rejected, and 3 and 5 are kept.
                do {
                    _iB1 = Assist.Next( _random, minAB, maxAB, pStepAB );
                    _iB2 = Assist.Next( _random, minAB, maxAB, pStepAB );
                } while ( _iB1 == _iB2 || Math.Abs( _iB1 - _iB2 ) < 2 );
            }
            else {
                do {
                    _iA1 = Assist.Next( _random, minAB, maxAB, pStepAB );
                    _iA2 = Assist.Next( _random, minAB, maxAB, pStepAB );
                }
                while ( _iA1 == _iA2
                            || Math.Abs( _iA1 - _iA2 ) < 2
                        );
                _iB2 = _iB1 = 1;
            }

            // Each tuple is built as (coefficient of X, X, coefficient of Y, Y).
            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY 
                );

            yield return new Tuple3元1次方程式(
                  _iA2,
                  _iX,
                  _iB2,
                  _iY 
              );
        }

        /// <summary>
        /// 消去算４年の【消去加減】揃
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_加減_揃(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX, int pStepX,
                int minY, int maxY, int pStepY
            )
        {
            int _iX;
            int _iY;

            do {
                _iX = Assist.Next( _random, minX, maxX, pStepX );
                _iY = Assist.Next( _random, minY, maxY, pStepY );
            } while ( _iX == _iY );

            int _iA1,
                _iB1,
                _iA2,
                _iB2;

            // A coin flip decides which column is made equal across the two equations.
            if ( _random.Next( 2 ) == 0 ) {
                // The shared coefficient is drawn between 1 and 3 with pStepAB, whatever minA and
                // maxA are. Only the other column uses the caller's range and must differ by at
                // least 2.
                _iA1 = Assist.Next( _random, 1, 3, pStepAB );
                _iA2 = _iA1;
                do {
                    _iB1 = Assist.Next( _random, minB, maxB, pStepAB );
                    _iB2 = Assist.Next( _random, minB, maxB, pStepAB );
                }
                while ( _iB1 == _iB2
                            || Math.Abs( _iB1 - _iB2 ) < 2
                        );
            }
            else {
                _iB1 = Assist.Next( _random, 1, 3, pStepAB );
                _iB2 = _iB1;
                do {
                    _iA1 = Assist.Next( _random, minA, maxA, pStepAB );
                    _iA2 = Assist.Next( _random, minA, maxA, pStepAB );
                }
                while ( _iA1 == _iA2
                            || Math.Abs( _iA1 - _iA2 ) < 2
                        );
            }

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY 
                );

            yield return new Tuple3元1次方程式(
                  _iA2,
                  _iX,
                  _iB2,
                  _iY 
              );
        }

        /// <summary>
        /// 消去算４年の【消去加減】一方の式の値がもう一方の式の値の倍数になる
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_加減_1方n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX, int pStepX,
                int minY, int maxY, int pStepY
            )
        {
            int _iX;
            int _iY;

            do {
                _iX = Assist.Next( _random, minX, maxX, pStepX );
                _iY = Assist.Next( _random, minY, maxY, pStepY );
            } while ( _iX == _iY );

            int _iA1,
                _iB1,
                _iA2,
                _iB2,
                _iValDif;

            // Outer retry: both multipliers restart at 1 on each pass, and a pass is kept only
            // when the scaled coefficient sums below differ by 2 to 12.
            do {
                int _i係数1 = 1;
                int _i係数2 = 1;

                _iValDif = 0;
                bool _bA = false;
                bool _bB = false;

                // Within each column the two coefficients must differ. The pairs are redrawn until
                // the multiple test on the A pair and the test on the B pair give different
                // results, so exactly one column passes.
                do {
                    _iA1 = Assist.Next( _random, minA, maxA, pStepAB );
                    do {
                        _iA2 = Assist.Next( _random, minA, maxA, pStepAB );
                    } while ( ( _iA1 == _iA2 ) );

                    _iB1 = Assist.Next( _random, minB, maxB, pStepAB );
                    do {
                        _iB2 = Assist.Next( _random, minB, maxB, pStepAB );
                    } while ( ( _iB1 == _iB2 ) );

                    _bA = MyMath
                            .Is１方がもう１方の倍数(
                                _iA1, _iA2
                            );
                    _bB = MyMath
                            .Is１方がもう１方の倍数(
                                _iB1, _iB2
                            );
                }
                while ( _bA == _bB );
                
                // The column that passed gives the multiplier, by integer division of its larger
                // coefficient by its smaller one, applied to the equation with the smaller
                // coefficient. For example, A1 = 2 and A2 = 6 give _i係数1 = 6 / 2 = 3, and _i係数2
                // stays 1.
                if ( _bA ) {
                    if ( _iA2 < _iA1 ) {
                        _i係数2 = _iA1 / _iA2;
                    }
                    else {
                        _i係数1 = _iA2 / _iA1;
                    }
                }
                else {
                    if ( _iB2 < _iB1 ) {
                        _i係数2 =  _iB1 / _iB2;
                    }
                    else {
                        _i係数1 = _iB2 / _iB1;
                    }
                }

                // Each value is that equation's coefficient sum times its multiplier; X and Y take
                // no part. With A1 = 2, B1 = 3, A2 = 6, B2 = 5 and _i係数1 = 3, the values are 15
                // and 11, a difference of 4, which is kept.
                int _iValA = _iA1 * _i係数1 + _iB1 * _i係数1;
                int _iValB = _iA2 * _i係数2 + _iB2 * _i係数2;

                _iValDif = Math.Abs( _iValA - _iValB );
            }
            while ( ( _iValDif < 2 ) || ( 12 < _iValDif ) );

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY 
                );

            yield return new Tuple3元1次方程式(
                  _iA2,
                  _iX,
                  _iB2,
                  _iY 
              );
        }

        /// <summary>
        /// 消去算４年の【消去加減】一方の式の値がもう一方の式の値の倍数にならない双方が倍数な最小公倍数
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_加減_双方n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX, int pStepX,
                int minY, int maxY, int pStepY
            )
        {
            int _iX;
            int _iY;

            do {
                _iX = Assist.Next( _random, minX, maxX, pStepX );
                _iY = Assist.Next( _random, minY, maxY, pStepY );
            } while ( _iX == _iY );

            int _iA1,
                _iB1,
                _iA2,
                _iB2;

            // Retry until an A pair passes the least-common-multiple test, a B pair passes it too,
            // and the cross conditions below hold. If those conditions fail, the A pair is drawn
            // again as well.
            for ( ;;) {
                _iA1 = Assist.Next( _random, minA, maxA, pStepAB );
                _iA2 = Assist.Next( _random, minA, maxA, pStepAB );

                if ( MyMath.Is最小公倍数が２数の積( _iA1, _iA2 ) ) {
                    do {
                        _iB1 = Assist.Next( _random, minB, maxB, pStepAB );
                        _iB2 = Assist.Next( _random, minB, maxB, pStepAB );
                    } while ( !MyMath.Is最小公倍数が２数の積( _iB1, _iB2 ) );

                    // The two coefficients in each equation must differ, and |A1·B2 − A2·B1| may
                    // be at most 15. For example, A1 = 2, B1 = 3, A2 = 3, B2 = 5 give |10 − 9| =
                    // 1.
                    if ( ( _iA1 != _iB1 )
                            && ( _iA2 != _iB2 )
                            && ( 15 >= Math.Abs( _iA1 * _iB2 - _iA2 * _iB1 ) )
                            ) {
                        break;
                    }
                }
            }

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY
                );

            yield return new Tuple3元1次方程式(
                  _iA2,
                  _iX,
                  _iB2,
                  _iY
              );
        }

        #endregion

        #region 消去算4年の【消去代入】

        /// <summary>
        /// 消去算４年の【消去代入】Aの列揃の片方のXないしはYの係数が1倍であるもの
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_交換_揃1倍(
                int minB1, int maxB1,
                int minB2, int maxB2,
                int pStepB,
                int minX, int maxX,
                int minY, int maxY,
                int pStepY
            )
        {
            // This limit bounds B1 + B2. It is 10 when Y moves in steps larger than 1, and 20
            // otherwise.
            int _i倍Limit = ( 1 < pStepY ) 
                                ? 10
                                : 20;

            int _iX;
            int _iY;
            int _iB1;
            int _iB2;

            // Y and one multiplier are drawn, and X is set to B2·Y so that X is an exact multiple
            // of Y. B2 is drawn from the minB1/maxB1 range and B1 from the minB2/maxB2 range.
            do {
                _iY = Assist.Next( _random, minY, maxY, pStepY );
                _iB2 = Assist.Next( _random, minB1, maxB1, pStepB );
                // Example: Y = 3 and B2 = 4 give X = 12. The draw is then kept only if 12 lies in
                // minX to maxX, B1 + 4 does not exceed the limit, and 12 ≠ 3.
                _iX = _iB2 * _iY;
                _iB1 = Assist.Next( _random, minB2, maxB2, pStepB );
            } while ( ( _iX < minX ) || ( maxX < _iX )
                        || ( _i倍Limit < ( _iB1 + _iB2 ) )
                        || ( _iX == _iY )
                    );

            // Both equations have 1 as the X coefficient; they differ only in their Y
            // coefficients, B1 and B2.
            yield return new Tuple3元1次方程式(
                    1,
                    _iX,
                    _iB1,
                    _iY
                );

            yield return new Tuple3元1次方程式(
                    1,
                    _iX,
                    _iB2,
                    _iY
                );
        }

        /// <summary>
        /// 消去算４年の【消去代入】XないしはYの枚挙が代入対象で片側が1倍か係数があるもの
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_交換_代入する側n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX,
                int minY, int maxY,
                int pStepY
            )
        {
            // This limit bounds both B1 + B2 and B1 + A1·B2. It is 15 when Y steps are larger than
            // 1, and 20 otherwise.
            int _i倍Limit = ( 1 < pStepY )
                                ? 15
                                : 20;

            int _iX;
            int _iY;
            int _iA1;
            int _iB1;
            int _iB2;

            // Each failed check restarts the loop from a fresh Y, so the whole set is redrawn
            // together.
            for ( ;;) {
                _iY = Assist.Next( _random, minY, maxY, pStepY );
                // B2 is drawn from the A range, and X = B2·Y makes X an exact multiple of Y.
                _iB2 = Assist.Next( _random, minA, maxA, pStepAB );
                _iX = _iB2 * _iY;
                _iB1 = Assist.Next( _random, minB, maxB, pStepAB );

                if ( ( minX <= _iX ) && ( _iX <= maxX )
                        && ( _i倍Limit >= ( _iB1 + _iB2 ) )
                        && ( _iX != _iY )
                        ) {
                    // Random.Next(2, 7) returns 2 to 6, because the upper bound is excluded.
                    _iA1 = _random.Next( 2, 7 );
                    // Example with the limit at 15: Y = 5 and B2 = 3 give X = 15. A1 = 4 and B1 =
                    // 2 then give 2 + 4·3 = 14, which is within the limit, and 4 ≠ 3, so the draw
                    // is kept.
                    if ( ( _i倍Limit >= ( _iB1 + ( _iA1 * _iB2 ) ) )
                            && ( _iA1 != _iB2 )
                        ) {
                        break;
                    }
                }
            }

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY
                );

            // The X coefficient here is −1. Because X = B2·Y, the terms −X + B2·Y sum to zero.
            yield return new Tuple3元1次方程式(
                    -1,
                    _iX,
                    _iB2,
                    _iY
                );
        }

        /// <summary>
        /// 消去算４年の【消去代入】大きい方の式の係数が1倍か1で書けるもの
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_交換_式側n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX,
                int minY, int maxY,
                int pStepY
            )
        {
            // This limit bounds B1 + B2·A2. It is 15 when Y steps are larger than 1, and 20
            // otherwise.
            int _i倍Limit = ( 1 < pStepY )
                                ? 15
                                : 20;

            int _iX;
            int _iY;
            int _iA1;
            int _iB1;
            int _iA2;
            int _iB2;

            do {
                // The outer loop redraws Y whenever the X it derives fails the range, divisibility
                // or X ≠ Y checks. The inner loop then redraws all coefficients from scratch.
                _iY = Assist.Next( _random, minY, maxY, pStepY );

                // A1 stays 1, so A2 is just the drawn value, and the division by A1 below leaves
                // the product B2·A2 unchanged.
                for ( ;;) {
                    _iA1 = 1;
                    _iA2 = _iA1
                            * Assist.Next( _random,
                                            minA,
                                            maxA,
                                           pStepAB
                            );
                    do {
                        _iB2 = Assist.Next( _random,
                                                minB,
                                                maxB,
                                                pStepAB
                        );
                    } while ( _iA2 == _iB2 );

                    // The least-common-multiple test is applied in both argument orders. Only then
                    // is B1 drawn, and it must differ from A2 and B2.
                    if ( ( MyMath.Is最小公倍数が２数の積( _iA2, _iB2 ) )
                            && ( MyMath.Is最小公倍数が２数の積( _iB2, _iA2 ) )
                            ) {
                        _iB1 = Assist.Next( _random,
                                                minB, 
                                                maxB,
                                                pStepAB
                                            );

                        if ( ( _iB1 != _iA2 )
                                && ( _iB1 != _iB2 )
                                && ( _i倍Limit >= ( _iB1 + ( _iB2 * _iA2 / _iA1 ) ) )
                                ) {
                            break;
                        }
                    }
                }

                // X is set so that A2·X equals B2·Y. Integer division can truncate, which is why
                // the loop also rejects a draw when B2·Y leaves a positive remainder on division
                // by A2·pStepY. For example, with pStepY = 1, A2 = 3, B2 = 2 and Y = 6, X = 12 / 3
                // = 4 and the remainder is 0, so the draw is kept.
                _iX = _iB2 * _iY / _iA2;
            } while ( ( _iX < minX ) || ( maxX < _iX ) 
                        || ( 0 < ( _iB2 * _iY % ( _iA2 * pStepY ) ) )
                        || ( _iX == _iY )
                        );

            // The first equation has 1 as its X coefficient; the second uses A2 and B2, which
            // satisfy A2·X = B2·Y.
            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY
                );

            yield return new Tuple3元1次方程式(
                    _iA2,
                    _iX,
                    _iB2,
                    _iY
                );
        }

        /// <summary>
        /// 消去算４年の【消去代入】双方n倍
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算4年_交換_双方n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX,
                int minY, int maxY,
                int pStepY
            )
        {
            int _iX;
            int _iY;
            int _iA1;
            int _iB1;
            int _iA2;
            int _iB2;
            int _i割る数;

            // Outer retry: everything is redrawn if X is out of range or not divisible, if the
            // A1/B1 pair fails the test, or if _i割る数 is over 60 or listed in m割る数として不適格.
            do {
                _iA2 = Assist.Next( _random, minA, maxA, pStepAB );

                // This loop keeps drawing B2, and a Y for each B2 that differs from A2, until A2
                // and B2 pass the coprime test and Y and A2 pass the multiple test.
                for ( ;;) {
                    _iB2 = Assist.Next( _random, minB, maxB, pStepAB );
                    if ( _iA2 != _iB2 ) {
                        _iY = Assist.Next( _random, minY, maxY, pStepY );
                        if ( ( MyMath.Is異なる2数が互いに疎( _iA2, _iB2 ) )
                                && ( MyMath.Is１方がもう１方の倍数( _iY, _iA2 ) )
                                ) {
                            break;
                        }
                    }
                }
                
                // A1 and B1 must differ within the first equation. Each must also pass the coprime
                // test against its counterpart in the second equation.
                do {
                    _iA1 = Assist.Next( _random, minA, maxA, pStepAB );
                    do {
                        _iB1 = Assist.Next( _random, minB, maxB, pStepAB );
                    } while ( _iA1 == _iB1 );
                } while ( ( !MyMath.Is異なる2数が互いに疎( _iB1, _iB2 ) )
                                || ( !MyMath.Is異なる2数が互いに疎( _iA1, _iA2 ) )
                            );

                // As in the other methods, A2·X = B2·Y holds when the remainder check in the loop
                // condition finds no positive remainder.
                _iX = _iB2 * _iY / _iA2;
                // This sum multiplies each coefficient by the other equation's opposite
                // coefficient. For example, A1 = 2, B1 = 3, A2 = 3, B2 = 4 give 2·4 + 3·3 = 17.
                _i割る数 = _iA1 * _iB2 + _iA2 * _iB1;
            } while ( ( _iX < minX ) || ( maxX < _iX )
                        || ( !MyMath.Is異なる2数が互いに疎( _iA1, _iB1 ) )
                        || ( 0 < ( ( _iB2 * _iY ) % ( _iA2 * pStepY ) ) )
                        || 60 < _i割る数
                        || m割る数として不適格.Contains( _i割る数 )
                    );

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY
                );

            yield return new Tuple3元1次方程式(
                    _iA2,
                    _iX,
                    _iB2,
                    _iY
                );
        }

        #endregion

        #region 消去算5年の【消去代入】

        /// <summary>
        /// 消去算５年の【消去代入】双方n倍で差額が1になるもの
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算5年_交換差額1_揃n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX,
                int minY, int maxY,
                int pStepY
            )
        {
            // The X bounds are scaled by pStepY, so minX and maxX count steps rather than raw
            // values.
            int _iMinXLimit = minX * pStepY;
            int _iMaxXLimit = maxX * pStepY;

            // Rejects a maxY that is not above minY. The draw below then needs at least one value
            // in the range minY + 1 to maxY − 1.
            if ( maxY < ( minY + 1 ) ) {
                throw new ArgumentOutOfRangeException( 
                        "maxY", 
                        "変数maxYは、変数minYよりも2以上大きい必要があります。" );
            }

            int _iX;
            int _iA2X;
            int _iY;
            int _iZ;
            int _iA1;
            int _iA2;
            int _iB1;
            int _iB2;

            // The loop redraws Y, Z and the second equation's coefficients until they give an X
            // that is a whole multiple of pStepY, lies within the scaled bounds and differs from
            // Y.
            do {
                // _i仮y comes from minY + 1 to maxY − 1. Z's size is drawn from 1 to about half of
                // it, and a coin flip sets Z's sign.
                int _i仮y = _random.Next( minY + 1, maxY );
                _iZ = Assist.Next( _random, 1, _i仮y / 2, pStepY )
                                * ( ( 0 < _random.Next( 2 ) ) ? 1 : -1 );
                _iY = ( _i仮y * pStepY );

                _iA2 = Assist.Next( _random, minA, maxA, pStepAB );
                do {
                    _iB2 = Assist.Next( _random, minB, maxB, pStepAB );
                } while ( !MyMath.Is異なる2数が互いに疎( _iA2, _iB2 ) );

                // This enforces A2·X = B2·Y + Z, so Z is the gap between the two sides. Example
                // with pStepY = 1: _i仮y = 5 gives Y = 5; with Z = 2, A2 = 3 and B2 = 2, A2X = 12
                // and X = 4, and 3·4 − 2·5 = 2.
                _iA2X = _iB2 * _iY + _iZ;

                // The loop condition rejects a positive remainder from A2X / A2, and an X that is
                // not a multiple of pStepY.
                _iX = ( _iA2X / _iA2 );
            } while ( ( ( 0 < ( _iA2X % _iA2 ) )
                            || ( 0 < ( _iX % pStepY ) )
                            || ( _iX < _iMinXLimit )
                            || ( _iMaxXLimit < _iX )
                            || _iX == _iY
                        )
                    );

            // B1 is redrawn until A2 + B1 is at most 20. A1 is then copied from A2, so both
            // equations share the same X coefficient.
            int _i倍Limit = 20;
            do {
                _iB1 = Assist.Next( _random, minB, maxB, pStepAB );
            } while ( _i倍Limit < _iA2 + _iB1 );

            _iA1 = _iA2;

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY
                );

            // The second tuple carries −A2 for X plus an extra term with coefficient 1 and value
            // Z. Given A2·X = B2·Y + Z, it pairs −A2·X with B2·Y and Z; with X = 4, Y = 5 and Z =
            // 2 above, that is −12 + 10 = −2.
            yield return new Tuple3元1次方程式(
                    -1 * _iA2,
                    _iX,
                    _iB2,
                    _iY,
                    1,
                    _iZ
                );
        }

        /// <summary>
        /// 消去算５年の【消去代入】代入側のY（ないしはX）の係数が1倍で差額がYないしはXの枚挙値である
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算5年_交換差額1_代入側n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX,
                int minY, int maxY,
                int pStepY
            )
        {
            // The X bounds are scaled by pStepY, as in the method above.
            int _iMinXLimit = minX * pStepY;
            int _iMaxXLimit = maxX * pStepY;

            // minY must be at least 4 and maxY at least 8; both exceptions name maxY.
            if ( minY < 4 ) {
                throw new ArgumentOutOfRangeException( 
                        "maxY", 
                        "変数maxYは、4よりも大きい必要があります。" );
            }
            if ( maxY < 8 ) {
                throw new ArgumentOutOfRangeException( 
                        "maxY", 
                        "変数maxYは、4よりも大きい必要があります。" );
            }

            int _iX;
            int _iA1;
            int _iY;
            int _iZ;
            int _iB1;
            int _iA2;
            int _iB2;

            // Each pass draws Y, Z and the second equation, and leaves only when a first equation
            // is also found whose A1 differs from A2.
            for ( ;;) {
                // Random.Next(minY, maxY) excludes maxY. Z's size runs from 1 to about half of
                // _i仮y, with a random sign.
                int _i仮y = _random.Next( minY, maxY );
                _iZ = Assist.Next( _random, 1, _i仮y / 2, pStepY )
                                * ( ( 0 < _random.Next( 2 ) ) ? 1 : -1 );
                _iY = ( _i仮y * pStepY );

                // A2 is drawn from 1 to half of maxA, ignoring minA, so that A1 can be a larger
                // multiple of it.
                _iA2 = Assist.Next( _random, 1, maxA / 2, pStepAB );
                do {
                    _iB2 = Assist.Next( _random, minB, maxB, pStepAB );
                } while ( !MyMath.Is異なる2数が互いに疎( _iA2, _iB2 ) );

                // As before, this enforces A2·X = B2·Y + Z, and the checks below require exact
                // division and an X that is a multiple of pStepY within the bounds.
                int _iA2X = _iB2 * _iY + _iZ;

                _iX = ( _iA2X / _iA2 );
                if ( ( 0 >= ( _iA2X % _iA2 ) )
                        && ( 0 >= ( _iX % pStepY ) )
                        && ( _iX >= _iMinXLimit )
                        && ( _iMaxXLimit >= _iX )
                        && ( _iX != _iY )
                        ) {
                    // The inner loop runs at least 10 times because of _count, and only its last
                    // draw is kept. That draw must pass the coprime tests, give an A1 divisible by
                    // A2, and keep B2·(A1 / A2) + B1 at most 20.
                    int _count = 0;
                    _iA1 = 0;
                    _iB1 = 0;
                    // Example: A2 = 2 and A1 = 6 give A1 / A2 = 3. With B2 = 3 and B1 = 5, 3·3 + 5
                    // = 14, which is within 20.
                    do {
                        _iA1 = Assist.Next( _random, minA, maxA, pStepAB );
                        do {
                            _iB1 = Assist.Next( _random, minB, maxB, pStepAB );
                        } while ( ( !MyMath.Is異なる2数が互いに疎( _iA1, _iB1 ) )
                                    || ( !MyMath.Is異なる2数が互いに疎( _iB1, _iB2 ) )
                                );
                        _count++;
                    }while ( ( 0 < ( _iA1 % _iA2 ) )
                            || ( 20 < _iB2 * ( _iA1 / _iA2 ) + _iB1 )
                            || ( _count < 10 )
                            );

                    // An A1 equal to A2 sends control back to the top, where Y, Z and the second
                    // equation are drawn again.
                    if ( _iA1 != _iA2 ) {
                        break;
                    }
                }
            }

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY
                );

            // This has the same layout as the other 5年 methods: −A2 for X, B2 for Y, and the extra
            // term 1 with value Z.
            yield return new Tuple3元1次方程式(
                    -1 * _iA2,
                    _iX,
                    _iB2,
                    _iY,
                    1,
                    _iZ
                );
        }

        /// <summary>
        /// 消去算５年の【消去代入】式側のY（ないしはX）の係数が1倍で差額がYないしはXの枚挙値である
        /// </summary>
        private IEnumerable<Tuple3元1次方程式>
            CreateIE消去算5年_交換差額1_式側n倍(
                int minA, int maxA,
                int minB, int maxB,
                int pStepAB,
                int minX, int maxX,
                int minY, int maxY,
                int pStepY
            )
        {
            // The X bounds are scaled by pStepY, and the same minY and maxY limits as above apply.
            int _iMinXLimit = minX * pStepY;
            int _iMaxXLimit = maxX * pStepY;

            if ( minY < 4 ) {
                throw new ArgumentOutOfRangeException( 
                        "maxY", 
                        "変数maxYは、4よりも大きい必要があります。" 
                    );
            }
            if ( maxY < 8 ) {
                throw new ArgumentOutOfRangeException( 
                        "maxY", 
                        "変数maxYは、4よりも大きい必要があります。" 
                    );
            }

            int _iX;
            int _iA1;
            int _iY;
            int _iZ;
            int _iB1;
            int _iA2;
            int _iB2;

            for ( ;;) {
                // Unlike 代入側n倍, Z's size here may run up to _i仮y itself rather than about half of
                // it.
                int _i仮y = _random.Next( minY, maxY );
                _iZ = Assist.Next( _random, 1, _i仮y, pStepY )
                                * ( ( 0 < _random.Next( 2 ) ) ? 1 : -1 );
                _iY = ( _i仮y * pStepY );

                // A1 is drawn first and A2 is A1 times a drawn factor, so A2 is always a multiple
                // of A1. The pair is redrawn until A2 lies within minA to maxA and is not below
                // A1.
                do {
                    _iA1 = Assist.Next( _random, 1, maxA / 2, pStepAB );
                    // Example: A1 = 2 and a factor of 3 give A2 = 6, which is kept if 6 lies
                    // within minA to maxA.
                    _iA2 = _iA1 * Assist.Next( _random, 1, maxA / 3, pStepAB );
                }
                while ( ( _iA2 < minA ) || ( maxA < _iA2 )
                            || ( _iA2 < _iA1 )
                        );
                do {
                    _iB2 = Assist.Next( _random, minB, maxB, pStepAB );
                } while ( !MyMath.Is異なる2数が互いに疎( _iA2, _iB2 ) );

                // This enforces A2·X = B2·Y + Z. The conditions below keep X exact, a multiple of
                // pStepY, within the scaled bounds and different from Y.
                int _iA2X = _iB2 * _iY + _iZ;

                _iX = ( _iA2X / _iA2 );
                if ( ( 0 >= ( _iA2X % _iA2 ) )
                        && ( 0 >= ( _iX % pStepY ) )
                        && ( _iX >= _iMinXLimit )
                        && ( _iMaxXLimit >= _iX )
                        && ( _iX != _iY )
                        ) {
                    // B1 is drawn at least 10 times, and only the last draw is kept; that draw
                    // must pass the coprime test against B2.
                    int _count = 0;
                    _iB1 = 0;
                    do {
                        _count++;
                        _iB1 = Assist.Next( _random, minB, maxB, pStepAB );
                    } while ( !MyMath.Is異なる2数が互いに疎( _iB1, _iB2 ) 
                                || _count < 10 );
                    // This requires B1·(A2 / A1) + B2 ≤ 20, A1 ≠ B1 and A1 ≠ A2; otherwise the
                    // outer loop starts over from a new Y. For example, A1 = 2, A2 = 6, B1 = 3, B2
                    // = 5 give 3·3 + 5 = 14.
                    if ( ( 20 >= ( _iB1 * ( _iA2 / _iA1 ) + _iB2 ) )
                            && ( _iA1 != _iB1 )
                            && ( _iA1 != _iA2 )
                            ) {
                        break;
                    }
                }
            }

            yield return new Tuple3元1次方程式(
                    _iA1,
                    _iX,
                    _iB1,
                    _iY
                );

            // As in the other 5年 methods, the second tuple carries −A2, B2 and the extra Z term
            // tied by A2·X = B2·Y + Z.
            yield return new Tuple3元1次方程式(
                    -1 * _iA2,
                    _iX,
                    _iB2,
                    _iY, 
                    1,
                    _iZ
                );
        }

        #endregion

        #endregion
    }
}
