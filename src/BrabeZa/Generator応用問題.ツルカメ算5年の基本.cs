/*
 * Builds randomized word problems about two kinds of items that differ in a per-item amount such
 * as weight, price, capacity or seats, given a combined count and a combined total.
 * `getツルカメ算5年の基本Enumerator` lazily yields questions, and a `RandomTable` chooses one of four
 * generator families for each. Each family draws a sub-case with the shared `_random`, builds
 * number tuples through helpers, and returns a `Question文章題`. That object holds sentence segments,
 * unit-tagged values, a formatted answer string, and the shared layout and condition fields.
 */
namespace BrabeZa {
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using System.Collections.Generic;

	partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題> {


		/// <summary>
		/// Chooses one of four scenarios with `_random.Next(4)`. `default` shares `case 3` so that
		/// every path returns a question.
		/// </summary>
		Question文章題 getツルカメ算の基本0_5() {
			IEnumerable<string> cs = new  string[] { " 1個", "で", "のお菓子と、1個", "で", "のお菓子を合わせて", "いました。買ったお菓子全部の重さを合わせると", "でした。お菓子の代金はいくらでしたか。" };
			Tupleツルカメ q;
			switch ( _random.Next( 4 ) ) {
				case 0:
					// Redraws until the two per-item amounts differ and `i足の数の差` is at most 100.
					// With equal per-item amounts, the combined total cannot separate the two
					// counts, so the question would have no unique answer.
					while ( true ) {
						q = CreateTupleツルカメ( 3, 16, Assist.Next(_random,6, 12,10), 3, 16, Assist.Next(_random,6, 12,10) );
						if ( 100 < q.i足の数の差 || q.iツル足の数 == q.iカメ足の数 ) { continue; }
						break;
					}
					// The two price variables are only labels: both come from `Assist.Next`. They
					// are declared in this section but scoped to the whole switch block, so case 1
					// reuses them after assigning both in its own loop. The loop repeats until the
					// two prices differ.
					int 一個400円;
					int 一個300円;
					while (true) {
						一個400円 = Assist.Next(_random,6, 12,10 );
						一個300円 = Assist.Next(_random,6, 12,10 );
						if ( 一個400円 != 一個300円 ) { break; }
					}
					// The six values fill the gaps between the seven text segments in reading
					// order, so both arrays must change together. The answer multiplies each head
					// count by its price. For example, 5 items at 600 and 7 at 800 give
					// 5×600+7×800=8600, shown as "8600円 ".
					return new Question文章題( cs,
						 new 単位系.I単位Fraction[]{ new 単位系.数え方( q.iツル足の数 , 単位系.EN単位名.Grams ),
												new 単位系.数え方( 一個400円 ,単位系.EN単位名.円  ),
												new 単位系.数え方( q.iカメ足の数 , 単位系.EN単位名.Grams  ),
												new 単位系.数え方( 一個300円  ,単位系.EN単位名.円  ),
												new 単位系.数え方( q.i頭数の合計 , 単位系.EN単位名.個  ),
												new 単位系.数え方( q.i足の数の合計 , 単位系.EN単位名.Grams )},
												string.Format( "{0}円 ", q.iツルの頭数 * 一個400円 + q.iカメの頭数 * 一個300円  ),
												IE小小小小小小小小 ,mEN文章題の条件 );
				case 1:
					while ( true ) {
						q = CreateTupleツルカメ( 3, 16, Assist.Next(_random,6, 12,10), 3, 16, Assist.Next(_random,6, 12,10) );
						if ( 100 < q.i足の数の差 || q.iツル足の数 == q.iカメ足の数 ) { continue; }
						break;
					}
					while (true) {

						一個400円 = Assist.Next(_random,6, 12,10 );
						一個300円 = Assist.Next(_random,6, 12,10 );
						if ( 一個400円 != 一個300円 ) { break; }
					}
					// The pack counter word is part of the text here, so the total count is tagged
					// `None` rather than `個`.
					cs = new  string[] { " 1パック", "で", "のレンズ豆と、1パック", "で", "のひよこ豆を合わせて", "パック買いました。2種類の豆の重さの合計は", "です。豆の代金はいくらでしたか。" };
					return new Question文章題( cs,
						 new 単位系.I単位Fraction[]{ new 単位系.数え方( q.iツル足の数 , 単位系.EN単位名.Grams ),
												new 単位系.数え方( 一個400円 ,単位系.EN単位名.円  ),
												new 単位系.数え方( q.iカメ足の数 , 単位系.EN単位名.Grams  ),
												new 単位系.数え方( 一個300円  ,単位系.EN単位名.円  ),
												new 単位系.数え方( q.i頭数の合計 , 単位系.EN単位名.None  ),
												new 単位系.数え方( q.i足の数の合計 , 単位系.EN単位名.Grams )},
												string.Format( "{0}円 ", q.iツルの頭数 * 一個400円 + q.iカメの頭数 * 一個300円  ),
												IE小小小小小小小小 ,mEN文章題の条件 );

				case 2:
					int 男の子の人数;
					while ( true ) {
						// The boys' count, 3 to 7, doubles as the sheets per boy. Girls get 2 to 6
						// more, so the second per-child amount exceeds the first.
						男の子の人数 = _random.Next( 3, 8 );
						q = CreateTupleツルカメ( 5, 12, 男の子の人数, 5, 12, 男の子の人数 + _random.Next( 2, 7 ) );
						// The differences allowed here run from 2 through 10. The check also
						// rejects tuples whose first per-child amount is not smaller than the
						// second.
						if ( q.i足の数の差 < 2  ) { continue; }
						if (  10 <  q.i足の数の差 || q.iツル足の数 >= q.iカメ足の数  ) { continue; }
						break;
					}

					cs = new  string[] { " 男の子と女の子が合わせて", "います。男の子には", "ずつ 女の子には", "ずつの折り紙を配りました。配った折り紙は全部で", "です。男の子は何人いましたか。" };
					return new Question文章題( cs,
						 new 単位系.I単位Fraction[]{ new 単位系.数え方( q.i頭数の合計 , 単位系.EN単位名.人 ),
												new 単位系.数え方( q.iツル足の数 , 単位系.EN単位名.枚 ),
												new 単位系.数え方( q.iカメ足の数 , 単位系.EN単位名.枚  ),
												new 単位系.数え方( q.i足の数の合計 , 単位系.EN単位名.枚 )},
												string.Format( "男の子{0}人 ", q.iツルの頭数 ),
												IE小小小小 ,mEN文章題の条件 );


				case 3:
				default:
					while ( true ) {
						// Head counts are 3 to 9, and prices come from
						// `Assist.Next(_random,40,55,10)`. The answer is the count of the first
						// item.
						q = CreateTupleツルカメ( 3, 10, Assist.Next(_random,40, 55,10), 3, 10, Assist.Next(_random,40, 55,10) );
						if ( 100 < q.i足の数の差 || q.iツル足の数 == q.iカメ足の数 ) { continue; }
						break;
					}
					cs = new  string[] { " 1冊", "の雑誌と1冊", "のマンガを合わせて", "買うと、", "でした。雑誌を何冊買いましたか。" };
					return new Question文章題( cs,
						 new 単位系.I単位Fraction[]{ new 単位系.数え方( q.iツル足の数 , 単位系.EN単位名.円 ),
												new 単位系.数え方( q.iカメ足の数 , 単位系.EN単位名.円  ),
												new 単位系.数え方( q.i頭数の合計 , 単位系.EN単位名.冊 ),
												new 単位系.数え方( q.i足の数の合計 , 単位系.EN単位名.円 )},
												string.Format( "{0}冊 ", q.iツルの頭数  ),
												IE小小小小 ,mEN文章題の条件 );
			}


		}

		/// <summary>
		/// Draws each head count with `Random.Next`, whose upper bound is exclusive, so (3,16)
		/// yields 3 to 15. The constructor takes its arguments in the order amount, count, amount,
		/// count, which differs from this method's parameter order.
		/// </summary>
		Tupleツルカメ CreateTupleツルカメ( int pツルの頭数Min, int pツルの頭数Max, int pツル足の数, int pカメの頭数Min, int pカメの頭数Max, int pカメ足の数 ) {
				var 乱数01=_random.Next( pツルの頭数Min, pツルの頭数Max );
				var 乱数02=_random.Next( pカメの頭数Min, pカメの頭数Max );
			return new Tupleツルカメ( pツル足の数  ,乱数01 , pカメ足の数  , 乱数02 )  ;
		}

		/// <summary>
		/// ツルカメ算の基本5年
		/// </summary>
		IEnumerable<Question文章題> getツルカメ算5年の基本Enumerator() {
			// Each step asks the `RandomTable` over 0 to 3 which generator family to use.
			RandomTable<int> _rndTable = new RandomTable<int> ( Enumerable.Range( 0, 4 ) );
			int _count = 0, _max = 10000;
			// Because of the post-increment test, exactly 10000 questions are yielded. Each one is
			// built only when the consumer requests it.
			while ( _count++ < _max )
			 {
			 	yield return getツルカメ算5年の基本の問題( _rndTable.Next() );
			 }
		}


		Question文章題 getツルカメ算5年の基本の問題(int pNumber) 
		{
			// Maps 0 to 3 onto the four generator families. Any other value falls through to the
			// last family.
			switch ( pNumber ) {
				case 0:
					return getツルカメ算5年の基本Lv2();

				case 1:
					return getツルカメ算5年の基本_1方袋n倍();

				case 2:
					return getツルカメ算5年の基本_袋n倍();

				case 3:
				default:
					return getツルカメ算5年の基本_個数の取り違え();

			}
		}

		/// <summary>
		/// Each case draws one list from `CreateTupleツルカメ算5年_基本` and reads fixed indexes from it.
		/// Changing that helper's output order would change every value placed here.
		/// </summary>
		Question文章題 getツルカメ算5年の基本Lv2( int pNumber ) 
		{
			switch ( pNumber ) {
				case 0:
				{
						string ツル,カメ;
						setランダムな名前( getRandom野菜個, out ツル );
						setランダムな名前( getRandom果物個1, out カメ );
						// The answer pairs the first price with `rnd[0].abs係数A` and the second
						// with `rnd[0].abs係数B`. The weights come from the same element.
						var rnd=CreateTupleツルカメ算5年_基本( 3, 7, 8, 15, 10, 3, 7, 8, 15, 10 ).ToList();
						int 一個600円;
						int 一個800円;
						while ( true ) {
							一個600円 = Assist.Next(_random,6, 12,10 );
							一個800円 = Assist.Next(_random,6, 12,10 );
							if ( 一個600円 != 一個800円 ) { break; }
						}
						var cs = new  string[] { " 1パック", "で", "のレンズ豆と、1パック", "で", "のひよこ豆を合わせて", "パック買いました。2種類の豆の重さの合計は", "です。豆の代金はいくらでしたか" };
						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{ new 単位系.数え方( rnd[0].abs変数X, 単位系.EN単位名.Grams ),
													new 単位系.数え方( 一個600円 ,単位系.EN単位名.円  ),
													new 単位系.数え方( rnd[0].abs変数Y, 単位系.EN単位名.Grams  ),
													new 単位系.数え方( 一個800円  ,単位系.EN単位名.円  ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.None  ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.Grams )},
													string.Format( " {0}円 ", 一個600円 * rnd[0].abs係数A + 一個800円 * rnd[0].abs係数B ),
													IE小小小小小小小 ,mEN文章題の条件 );


				}
				case 1:
				{
						string ツル,カメ;
						setランダムな名前( getRandomお菓子個, out ツル,out カメ  );
						// Unlike case 0, the weights and their multipliers come from `rnd[1]` and
						// `rnd[2]`. The listed order puts each price before its weight, matching
						// the text.
						var rnd=CreateTupleツルカメ算5年_基本( 3, 7, 8, 18, 10, 3, 7, 8, 18, 10 ).ToList();
						int 一個600円;
						int 一個800円;
						while ( true ) {
							一個600円 = Assist.Next(_random,6, 12,10 );
							一個800円 = Assist.Next(_random,6, 12,10 );
							if ( 一個600円 != 一個800円 ) { break; }
						}
						var cs = new  string[] { " 1個", "で", "入りの"+ツル+"と、1個", "で", "入りの"+カメ+"を合わせて", "買いました。買ったお菓子の重さを全て合わせると", "でした。お菓子の代金はいくらでしたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{ new 単位系.数え方( 一個600円 ,単位系.EN単位名.円  ), 
													new 単位系.数え方( rnd[1].abs変数X , 単位系.EN単位名.Grams ),
													new 単位系.数え方( 一個800円 ,単位系.EN単位名.円  ),
													new 単位系.数え方( rnd[2].abs変数X , 単位系.EN単位名.Grams  ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.個  ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.Grams )},
													string.Format( " {0}円 ", 一個600円 * rnd[1].abs係数A + 一個800円 * rnd[2].abs係数A ),
													IE小小小小小小小 ,mEN文章題の条件 );


				}

				case 2:
				{
						
						var rnd=CreateTupleツルカメ算5年_基本( 2, 8, 4, 8, 1, 2, 8, 4, 8, 1 ).ToList();
						int 個;
						// The leftover balls number 2 to 7. The stated total is `rnd[0].iVal` plus
						// this remainder, so the boxes themselves hold exactly `rnd[0].iVal`.
						個 = _random.Next( 2, 8 );
						var cs = new  string[] { " 赤い箱と白い箱が合わせて", "あります。赤い箱にはボールが", "入り、白い箱にはボールが", "入ります。", "のボールを箱に詰めていくとボールが", "余りました。赤い箱と白い箱はそれぞれいくつありましたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{ new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.個  ), 
													new 単位系.数え方( rnd[0].abs変数X , 単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[0].abs変数Y , 単位系.EN単位名.個  ),
													new 単位系.数え方( rnd[0].iVal + 個 ,単位系.EN単位名.個  ),
													new 単位系.数え方( 個 , 単位系.EN単位名.個  )},
													string.Format( " 赤い箱{0}個 ,白い箱{1}個 ", rnd[0].i係数A, rnd[0].i係数B ),
													IE小小小小小小小 ,mEN文章題の条件 );


				}

				case 3:
				default:
				{
						var rnd=CreateTupleツルカメ算5年_基本( 2, 8, 4, 8, 1, 2, 8, 4, 8, 1 ).ToList();
						// The empty seats run from 1 up to one less than the numerator of the
						// smaller of the two per-bench amounts. The student count is `rnd[0].iVal`
						// minus that number. The last value repeats `abs変数X` to name the bench
						// type being asked about.
						var 個 = _random.Next( 1, ( rnd[0].abs変数X < rnd[0].abs変数Y ? rnd[0].abs変数X : rnd[0].abs変数Y ).Get分子 );
						var cs = new  string[] { " ", "掛けの長いすと", "掛けの長いすが合わせて", "きゃくあります。", "の生徒が順に座っていくと、", "分の空席ができました。", "掛けの長いすはいくつありましたか。" };
						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{ new 単位系.数え方( rnd[0].abs変数X , 単位系.EN単位名.人 ), 
													new 単位系.数え方( rnd[0].abs変数Y , 単位系.EN単位名.人 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.None  ),
													new 単位系.数え方( rnd[0].iVal - 個 ,単位系.EN単位名.人  ),
													new 単位系.数え方( 個 , 単位系.EN単位名.人  ),
													new 単位系.数え方( rnd[0].abs変数X , 単位系.EN単位名.人  )},
													string.Format( " {0}きゃく ", rnd[0].i係数A ),
													IE小小小小小小小 ,mEN文章題の条件 );
				}
			}
		}



		Question文章題 getツルカメ算5年の基本Lv2() 
		{
			// Picks sub-case 0 to 3 at random.
			return getツルカメ算5年の基本Lv2( _random.Next( 4 ));
		}
		/// <summary>
		/// In these cases one item is sold singly and the other in bags or sets. The values are the
		/// single price from `rnd[1]`, the per-bag count and bag price from `rnd[2]`, the total
		/// price from `rnd[0]`, and the total count from `rnd[3]`.
		/// </summary>
		Question文章題 getツルカメ算5年の基本_ツルカメ算1方n倍(  int pNumber)
		{
			switch ( pNumber ) {
				case 0:
				{
						string 果物1,果物2;
						setランダムな名前( getRandom果物個1, out 果物1 ,out 果物2  );
						var rnd=CreateTupleツルカメ算5年_袋数n倍( 8, 18, 10, 1, 1, 4, 7, 8, 18, 10 , 3, 7,2,7 ).ToList();

						var cs = new  string[] { " "+果物1+"は1個", "で、"+果物2+"は", "入りのふくろが", "で売られていました。"+果物1+"をいくつかと"+果物2+"を何ふくろか買うと", "になりました。買った"+果物1+"と"+果物2+"の個数の合計は", "です。"+果物1+"をいくつ買いましたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{new 単位系.数え方( rnd[1].i変数X ,単位系.EN単位名.円 ), 
													new 単位系.数え方( rnd[2].abs係数A ,単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.個 )},
													string.Format( "{0}個 ", rnd[3].i変数X ),
													IE小小小小小小小 ,mEN文章題の条件 );


				}

				// Same layout as case 0, but the answer is `rnd[0].i係数B`, formatted in bags.
				case 1:
				{
						string 果物1,果物2;
						setランダムな名前( getRandom野菜個, out 果物1 ,out 果物2  );
						var rnd=CreateTupleツルカメ算5年_袋数n倍( 7, 14, 5, 1, 1, 4, 7, 7, 14, 5 , 3, 7,2,7 ).ToList();

						var cs = new  string[] { " "+果物1+"は1個", "で、"+果物2+"は", "入りのふくろが", "で売られていました。"+果物1+"をいくつかと"+果物2+"を何ふくろか買うと", "になりました。買った"+果物1+"と"+果物2+"の個数の合計は", "です。"+果物2+"をいくつ買いましたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{new 単位系.数え方( rnd[1].i変数X ,単位系.EN単位名.円 ), 
													new 単位系.数え方( rnd[2].abs係数A ,単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.個 )},
													string.Format( "{0}ふくろ ", rnd[0].i係数B ),
													IE小小小小小小小 ,mEN文章題の条件 );


				}
				case 2:
				{
						// The answer has two parts: the single sheets from `rnd[3].i変数X` and the
						// sets from `rnd[0].i係数B`.
						var rnd=CreateTupleツルカメ算5年_袋数n倍( 4, 12, 5, 1, 1, 5, 12, 4, 12, 5 , 3, 6,3,8 ).ToList();
						var cs = new  string[] { " 黒い画用紙は1枚", "、白い画用紙は1組が", "入りで", "します。両方の画用紙を合わせて", "買うと", "になりました。黒い画用紙を何枚と白い画用紙を何セット買いましたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{new 単位系.数え方( rnd[1].i変数X ,単位系.EN単位名.円 ), 
													new 単位系.数え方( rnd[2].abs係数A ,単位系.EN単位名.枚 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.枚 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.円 )},
													string.Format( "黒い画用紙{0}枚 ,白い画用紙{1}組 ", rnd[3].i変数X ,rnd[0].i係数B),
													IE小小小小小小小 ,mEN文章題の条件 );

				}
				case 3:
				default:
				{

						// Uses the same tuple arguments and answer fields as case 2, with card
						// wording.
						var rnd=CreateTupleツルカメ算5年_袋数n倍( 4, 12, 5, 1, 1, 5, 12, 4, 12, 5 , 3, 6,3,8 ).ToList();
						var cs = new  string[] { " 普通のカードは1枚", "で、限定版のカードは", "1組で", "です。両方のカードを合わせて", "買うと", "でした。 普通のカードを何枚と限定版のカードを何組買いましたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{ new 単位系.数え方( rnd[1].i変数X ,単位系.EN単位名.円 ), 
													new 単位系.数え方( rnd[2].abs係数A , 単位系.EN単位名.枚 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.枚 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.円 )},
													string.Format( "普通のカード{0}枚 ,限定版のカード{1}組 ", rnd[3].i変数X ,rnd[0].i係数B),
													IE小小小小小小小 ,mEN文章題の条件 );
				}


			}
		}

		/// <summary>
		/// Picks sub-case 0 to 3 at random.
		/// </summary>
		Question文章題 getツルカメ算5年の基本_1方袋n倍() 
		{ return getツルカメ算5年の基本_ツルカメ算1方n倍( _random.Next( 4 )); }

		/// <summary>
		/// Both kinds are sold in bags or sets. `rnd[1]` and `rnd[2]` give each kind's per-bag
		/// count and amount, and `rnd[0]` gives the combined total. `case 1` shares `default`, so
		/// values outside 0 to 3 produce the single-answer fruit question.
		/// </summary>
		Question文章題 getツルカメ算5年の基本_袋n倍( int pNumber ) {

			switch ( pNumber ) {
				case 0:
				{

						string 果物1,果物2;
						setランダムな名前( getRandom果物個1, out 果物1 ,out 果物2  );

						var rnd=CreateTupleツルカメ算5年_袋数n倍( 8, 18, 10, 3, 7, 4, 7, 8, 18, 10 , 3, 7,2,7 ).ToList();

						// Here `個` holds the sentence segments, not a number.
						var 個= new  string[] { " "+果物1+"は", "入りのふくろが", "で、"+果物2+"は", "入りのふくろが", "で売られています。両方の果物を何ふくろかずつ買うと代金は", "で、合わせて", "買えました。"+果物1+"と"+果物2+"をそれぞれ何ふくろずつ買いましたか。" };

						return new Question文章題( 個,
							 new 単位系.I単位Fraction[]{new 単位系.数え方( rnd[1].abs係数A ,単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[1].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[2].abs係数A ,単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.個 )},
													string.Format( "{0}{1}ふくろ ,{2}{3}ふくろ", 果物1,rnd[0].i係数A ,果物2 ,rnd[0].i係数B ),
													IE小小小小小小小 ,mEN文章題の条件 );

				}
				case 1:
				default:
				{

						string 果物1,果物2;
						setランダムな名前( getRandom果物個1, out 果物1 ,out 果物2  );

						var rnd=CreateTupleツルカメ算5年_袋数n倍( 8, 18, 10, 3, 7, 4, 7, 8, 18, 10 , 3, 7,2,7 ).ToList();
						// Same tuple as case 0, but each bag amount precedes its count, and only
						// the first fruit's bag count is asked.
						var cs = new  string[] { " 1ふくろ", "で", "入りの"+果物1+"と、1ふくろ", "で", "入りの"+果物2+"が売られています。両方を何ふくろかずつ買うと代金は", "で、合わせて", "買えました。"+果物1+"を何ふくろ買いましたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{ new 単位系.数え方( rnd[1].iVal ,単位系.EN単位名.円 ), 
													new 単位系.数え方( rnd[1].abs係数A ,単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[2].abs係数A , 単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.個 )},
													string.Format( "{0}ふくろ ", rnd[0].i係数A ),
													IE小小小小小小小 ,mEN文章題の条件 );

				}
				case 2:
				{

						var rnd=CreateTupleツルカメ算5年_袋数n倍( 5, 15, 10, 3, 8, 2, 5, 5, 12, 10 , 3, 8, 2, 5 ).ToList();

						var cs =  new  string[] { " コインは一組が", "で", "入り、切手は一組が", "で", "入りです。両方を何組ずつか買うと代金は", "でした。コインと切手は合わせて", "買えました。コインと切手をそれぞれ何組ずつ買いましたか。" };

						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{new 単位系.数え方( rnd[1].iVal ,単位系.EN単位名.円 ), 
													new 単位系.数え方( rnd[1].abs係数A ,単位系.EN単位名.枚 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[2].abs係数A , 単位系.EN単位名.枚 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.円 ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.枚 )},
													string.Format( "コイン{0}組 ,切手{1}組 ", rnd[0].i係数A ,rnd[0].i係数B ),
													IE小小小小小小小 ,mEN文章題の条件 );

				}
				case 3:
				{
						// The per-box amounts are weights, so `rnd[0].iVal` is tagged `Grams`
						// while `rnd[3].iVal` counts pieces.
						var rnd=CreateTupleツルカメ算5年_袋数n倍( 5, 9, 1  , 5, 10  , 2   , 5, 4   , 10  , 1     , 4        , 9        , 2   , 5     ).ToList();

						var cs= new  string[] { " イチゴチョコは1箱が", "入りで", "、バナナチョコは1箱が", "入りで", "です。両方のチョコレートを何箱か買うと、チョコは全部で", "になり、全てのチョコを合わせた重さは", "でした。それぞれのチョコを何箱ずつ買いましたか。" };
						return new Question文章題( cs,
							 new 単位系.I単位Fraction[]{new 単位系.数え方( rnd[1].abs係数A ,単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[1].iVal , 単位系.EN単位名.Grams ),
													new 単位系.数え方( rnd[2].abs係数A ,単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[2].iVal , 単位系.EN単位名.Grams ),
													new 単位系.数え方( rnd[3].iVal , 単位系.EN単位名.個 ),
													new 単位系.数え方( rnd[0].iVal , 単位系.EN単位名.Grams )},
													string.Format( "イチゴチョコ{0}箱 ,バナナチョコ{1}箱 ", rnd[0].i係数A ,rnd[0].i係数B ),
													IE小小小小小小小 ,mEN文章題の条件 );

				}
			}
		}

		/// <summary>
		/// Picks sub-case 0 to 3 at random.
		/// </summary>
		Question文章題 getツルカメ算5年の基本_袋n倍() {
			return getツルカメ算5年の基本_袋n倍( _random.Next( 4 ));
		}

	}
}
