/*
 * Fills mListQuestions with whole-number property questions (even and odd numbers, primes,
 * multiples with a printed label, common multiples, least common multiples, divisors and greatest
 * common divisors) for the lesson in mEN数と計算の条件. Each case chains a random stream from the
 * enumerator methods in the other partial file through Where filters that reject unsuitable draws,
 * then Select into Question数と計算<int> holding the question numbers and the answer. Each case also
 * sets m演算タイプ, which picks the answer layout. Those random streams stop after 10000 draws, so
 * strict filters can leave fewer questions than i作成する問題数.
 */
using System.Linq;
using System.Collections.Generic;

namespace BrabeZa
{
	// 数と計算クラス
	internal partial class Generator数と計算 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Builds a lazy query of questions for the selected lesson, then adds up to i作成する問題数 of
		/// them to mListQuestions; nothing is drawn until the Take at the end.
		/// </summary>
		private void get整数の性質の問題群()	{ // 整数の性質問題
			// Each case assigns its query here, and only the final AddRange enumerates it.
			IEnumerable<Question数と計算<int>> question = null;
			// The number of multiples listed as the answer in 基本N521 and 基本N522.
			int _amountAns = 3;
			// m演算タイプ is set as soon as a case runs, but _random is only consumed later, when
			// AddRange enumerates the query.
			switch (mEN数と計算の条件)
			{
			case EN数と計算の条件.練習N501N偶数N100以下:
					{
						// Range(1, 100) is 1 to 100.
						var _num1_3To_6 = Enumerable.Range( 1, 100 );
						var _num2_2To_4 = Enumerable.Range( 1, 100 );
						// Zipping a three-number pack with a two-number pack gives five numbers
						// per question. The filter below keeps only sets of five different numbers
						// that contain at least one answer, and rejected sets are replaced by
						// drawing more packs.
						var _getEnumNum = getランダムなNumPack３項Enumerator( _num1_3To_6 )
							.Zip( getランダムなNumPack２項Enumerator( _num2_2To_4 ), (pack1, pack2) => pack1.GetEnumerator().Concat( pack2.GetEnumerator() ) );
						// Both streams draw from the same _random, so their draws interleave. Zip
						// stops when the shorter stream ends, which gives at most 10000 candidate
						// sets before filtering.
						var enumerator = _getEnumNum
							.Where( n => (n.Distinct().Count() == 5) && MyMath.HasMatchFunc( n, x => x % 2 == 0 ) );
						// Both the shown numbers and the answer are sorted ascending. For the
						// draws 7, 42, 3 and 18, 99, the question is 3, 7, 18, 42, 99 and the
						// answer is 18, 42.
						question = enumerator
							.Select( n => new Question数と計算<int>(
								n.OrderBy(c=>c),
								n.Where(x=>x%2==0).OrderBy(c=>c),
								this.mEN数と計算の条件 ) );
						// Chooses the comma-separated answer layout.
						this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
					}
					break;
			case EN数と計算の条件.練習N502N奇数N100以下:
					{
						var _num1_3To_6 = Enumerable.Range( 1, 100 );
						var _num2_2To_4 = Enumerable.Range( 1, 100 );
						var _getEnumNum = getランダムなNumPack３項Enumerator( _num1_3To_6 )
							.Zip( getランダムなNumPack２項Enumerator( _num2_2To_4 ), (pack1, pack2) => pack1.GetEnumerator().Concat( pack2.GetEnumerator() ) );
						// All inputs are positive, so x % 2 == 1 marks exactly the odd numbers. A
						// set like 2, 4, 10, 20, 50 is rejected and replaced.
						var enumerator = _getEnumNum
							.Where( n => (n.Distinct().Count() == 5) && MyMath.HasMatchFunc( n, x => x % 2 == 1 ) );
						question = enumerator
							.Select( n => new Question数と計算<int>(
								n.OrderBy(c=>c),
								n.Where(x=>x%2==1).OrderBy(c=>c),
								this.mEN数と計算の条件 ) );
						this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
					}
					break;
			case EN数と計算の条件.基本N503N素数N41以下:
				{
					// Range(2, 40) is 2 to 41, which starts at 2 because 1 is not prime.
					var _num1_3To_6 = Enumerable.Range( 2, 40 );
					var _num2_2To_4 = Enumerable.Range( 2, 40 );
					var _getEnumNum = getランダムなNumPack３項Enumerator( _num1_3To_6 )
						.Zip( getランダムなNumPack２項Enumerator( _num2_2To_4 ), (pack1, pack2) => pack1.GetEnumerator().Concat( pack2.GetEnumerator() ) );
					// A set must hold five different numbers and pass MyMath.Has100以下の素数. The
					// answer is whatever MyMath.Get含まれている素数 returns for it, sorted.
					var enumerator = _getEnumNum
							.Where( n => (n.Distinct().Count() == 5) && MyMath.Has100以下の素数(n) );
					question = enumerator
							.Select( n => new Question数と計算<int>(
								n.OrderBy(c=>c),
								MyMath.Get含まれている素数(n).OrderBy(c=>c),
								this.mEN数と計算の条件 ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.基本N504N素数N100以下:
				{
					// Range(2, 98) is 2 to 99.
					var _num1_3To_6 = Enumerable.Range( 2, 98 );
					var _num2_2To_4 = Enumerable.Range( 2, 98 );
					var _getEnumNum = getランダムなNumPack３項Enumerator( _num1_3To_6 )
						.Zip( getランダムなNumPack２項Enumerator( _num2_2To_4 ), (pack1, pack2) => pack1.GetEnumerator().Concat( pack2.GetEnumerator() ) );
					// This uses the same filter and answer as the 41-or-below case. Only the range
					// of drawn numbers differs.
					var enumerator = _getEnumNum
							.Where( n => (n.Distinct().Count() == 5) && MyMath.Has100以下の素数(n) );
					question = enumerator
							.Select( n => new Question数と計算<int>(
								n.OrderBy(c=>c),
								MyMath.Get含まれている素数(n).OrderBy(c=>c),
								this.mEN数と計算の条件 ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			// Unlike the five-number cases, duplicates inside a pack are not rejected here, and
			// the numbers keep their draw order.
			case EN数と計算の条件.基本N511N２の倍数N一の位が偶数:
				{
					// Range(50, 450) is 50 to 499, and only packs containing at least one multiple
					// are kept.
					var _getEnum = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) )
						.Where( n => Assist.HasNの倍数(n, m => (m % 2) == 0) );
					// The answer comes from Assist.GetNの倍数 with the same predicate the filter
					// used. The label string is passed as the fourth argument for display.
					question = _getEnum
							.Select( p => new Question数と計算<int>( p.GetEnumerator(),
								Assist.GetNの倍数(p, m => (m % 2) == 0),
								this.mEN数と計算の条件, " (２の倍数) " ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.基本N512N５の倍数N一の位が０か５:
				{
					// This mirrors the case for multiples of 2. When copying it, the modulus in
					// the filter, the modulus in the answer and the label must all change
					// together.
					var _getEnum = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) )
						.Where( n => Assist.HasNの倍数(n, m => (m % 5) == 0) );
					question = _getEnum
							.Select( p => new Question数と計算<int>( p.GetEnumerator(),
								Assist.GetNの倍数(p, m => (m % 5) == 0),
								this.mEN数と計算の条件, " (５の倍数) " ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.基本N513N３の倍数N各位の数の和が３の倍数:
				{
					var _getEnum = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) )
						.Where( n => Assist.HasNの倍数(n, m => (m % 3) == 0) );
					question = _getEnum
							.Select( p => new Question数と計算<int>( p.GetEnumerator(),
								Assist.GetNの倍数(p, m => (m % 3) == 0),
								this.mEN数と計算の条件, " (３の倍数) " ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.基本N514N９の倍数N各位の数の和が９の倍数:
				{
					var _getEnum = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) )
						.Where( n => Assist.HasNの倍数(n, m => (m % 9) == 0) );
					question = _getEnum
							.Select( p => new Question数と計算<int>( p.GetEnumerator(),
								Assist.GetNの倍数(p, m => (m % 9) == 0),
								this.mEN数と計算の条件, " (９の倍数) " ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.徹底N515N６の倍数N２の倍数かつ３の倍数:
				{
					// Multiples of 6 use the same shape as the cases above. Only the modulus and
					// the label differ.
					var _getEnum = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) ).Where(
						n => Assist.HasNの倍数(n, m => (m % 6) == 0) );
					question = _getEnum
							.Select( p => new Question数と計算<int>( p.GetEnumerator(),
								Assist.GetNの倍数(p, m => (m % 6) == 0),
								this.mEN数と計算の条件, " (６の倍数) " ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.徹底N516N４の倍数N下2桁が00か4の倍数:
				{
					var _getEnum = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) )
						.Where( n => Assist.HasNの倍数(n, m => (m % 4) == 0) );
					question = _getEnum
							.Select( p => new Question数と計算<int>( p.GetEnumerator(),
								Assist.GetNの倍数(p, m => (m % 4) == 0),
								this.mEN数と計算の条件, " (４の倍数) " ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.徹底N517N11の倍数N1桁おきの数の和の差が0か11:
				{
					// The label for multiples of 11 uses half-width digits, unlike the other
					// labels.
					var _getEnum = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) )
						.Where( n => Assist.HasNの倍数(n, m => (m % 11) == 0) );
					question = _getEnum
							.Select( p => new Question数と計算<int>( p.GetEnumerator(),
								Assist.GetNの倍数(p, m => (m % 11) == 0),
								this.mEN数と計算の条件, " (11の倍数) " ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.まとめN518N倍数の見分け方:
				{
					// Order matters only through getランダムな倍数の見分け方の指定数字 and getの指定文字列. This array is
					// passed to the first, and the second maps the chosen divisor back to a label.
					var 指定文字列 = new string[] { " (２の倍数) " ," (３の倍数) " ," (４の倍数) "
						," (５の倍数) " ," (６の倍数) " ," (９の倍数) " ," (11の倍数) " };
					// Each pack is paired with a divisor from getランダムな倍数の見分け方の指定数字. Item2 is used
					// both as the modulus and, through getの指定文字列, to choose the printed label, so
					// the two must stay in step.
					var _getEnumTuple = getランダムなNumPack３項Enumerator( Enumerable.Range( 50, 450 ) )
						.Zip( getランダムな倍数の見分け方の指定数字(指定文字列), (pack, i) => new System.Tuple<Generator数と計算.NumPack３項,int>( pack,i ) )
						.Where( _tuple => Assist.HasNの倍数(_tuple.Item1,n=>(n%_tuple.Item2)==0) );
					// The tuple carries the divisor from the filter into the projection, so the
					// answer uses the same modulus that the pack was checked against.
					question = _getEnumTuple
						.Select( p => new Question数と計算<int>( p.Item1.GetEnumerator(),
								Assist.GetNの倍数(p.Item1, m => (m % p.Item2) == 0),
								this.mEN数と計算の条件, getの指定文字列(p.Item2) ) );
					this.m演算タイプ = EN演算タイプ.ENカンマ区切り;
				}
				break;
			case EN数と計算の条件.基本N521N倍数:
					{
						// Range(2, 30) is 2 to 31.
						var _getEnum = getランダムな整数Enumerator( Enumerable.Range( 2, 30 ) );
						// Each question shows one number n, and its answer is the first _amountAns
						// values from MyMath.Get倍数Under2000Enumerator(n). No filter follows, so
						// every draw becomes a question.
						question = _getEnum
							.Select( n => new Question数と計算<int>( n,
								MyMath.Get倍数Under2000Enumerator( n ).Take( _amountAns ),
								this.mEN数と計算の条件 ) );
						// Chooses the multiples layout.
						this.m演算タイプ = EN演算タイプ.EN倍数;
					}
					break;
			case EN数と計算の条件.基本N522N２つの数の公倍数:
					{
						// Range(2, 15) is 2 to 16, and equal pairs are skipped because their
						// common multiples are just their own multiples.
						var _getEnum = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 15 ) )
							.Where( n => (n.Num1 != n.Num2) );
						// The first result filter keeps only answers that reached all _amountAns
						// values. The second keeps the last listed value below 12 times the
						// smaller of the two numbers. For 4 and 6, a last value of 36 passes
						// because 36 < 48.
						question = _getEnum
							.Select( n => new Question数と計算<int>(n.GetEnumerator(),
								MyMath.Get倍数Under2000Enumerator( MyMath.Get最小公倍数(n.Num1, n.Num2) ).Take( _amountAns ),
								this.mEN数と計算の条件 ) )
							.Where(q=>2<q.GetConverted.Count())
							.Where(q=>q.GetConverted.Last()<((q.GetTarget.ElementAt(0)<q.GetTarget.ElementAt(1))? q.GetTarget.ElementAt(0) : q.GetTarget.ElementAt(1))*12);
						// Chooses the common-multiple layout.
						this.m演算タイプ = EN演算タイプ.EN公倍数;
					}
					break;
			case EN数と計算の条件.練習N523N最小公倍数N最大公約数が１:
					{
						// Range(2, 9) is 2 to 10.
						var _getEnum = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 9 ) )
							.Where( n => (n.Num1 != n.Num2) && MyMath.Is最小公倍数が２数の積( n.Num1, n.Num2 ) );
						// Only pairs of different numbers in 2..10 for which MyMath.Is最小公倍数が２数の積
						// holds are kept. The answer is a single value from MyMath.Get最小公倍数.
						question = _getEnum
							.Select( n => new Question数と計算<int>( n.GetEnumerator(), 
								MyMath.Get最小公倍数( n.Num1, n.Num2 ),
								this.mEN数と計算の条件 ) );
						this.m演算タイプ = EN演算タイプ.EN公倍数;
					}
					break;
			case EN数と計算の条件.練習N524N最小公倍数N１方がもう１方の倍数:
					{
						var _getEnum = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 9 ) )
							.Where( n => (n.Num1 != n.Num2) && MyMath.Is１方がもう１方の倍数( n.Num1, n.Num2 ) );
						// This matches the previous case except for the filter predicate,
						// MyMath.Is１方がもう１方の倍数.
						question = _getEnum
							.Select( n => new Question数と計算<int>( n.GetEnumerator(), 
								MyMath.Get最小公倍数( n.Num1, n.Num2 ),
								this.mEN数と計算の条件 ) );
						this.m演算タイプ = EN演算タイプ.EN公倍数;
					}
					break;
			case EN数と計算の条件.練習N525N最小公倍数N２数の積より小さい:
					{
						var _getEnum = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 9 ) )
							.Where( n => (n.Num1 != n.Num2) && MyMath.Is最小公倍数が２数の積よりも小さい( n.Num1, n.Num2 ) );
						question = _getEnum
							.Select( n => new Question数と計算<int>( n.GetEnumerator(), 
								MyMath.Get最小公倍数( n.Num1, n.Num2 ),
								this.mEN数と計算の条件) );
						this.m演算タイプ = EN演算タイプ.EN公倍数;
					}
					break;
			case EN数と計算の条件.まとめN526N最小公倍数のまとめ:
					{
						var _getEnum = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 9 ) )
							.Where( n => (n.Num1 != n.Num2) );
						// This summary case keeps every pair of different numbers, so it mixes the
						// kinds filtered for separately in the three cases above.
						question = _getEnum
							.Select( n => new Question数と計算<int>( n.GetEnumerator(), 
								MyMath.Get最小公倍数( n.Num1, n.Num2 ),
								this.mEN数と計算の条件) );
						this.m演算タイプ = EN演算タイプ.EN公倍数;
					}
					break;
			case EN数と計算の条件.応用N531N３つの数の最小公倍数N解１００以下:
					{
						// Range(2, 16) is 2 to 17, with all three numbers different.
						var _原数 = Enumerable.Range( 2, 16 );
						var _getEnum = getランダムなNumPack３項Enumerator( _原数 )
							.Where(n=> (n.Num1 != n.Num2) && (n.Num2 != n.Num3) && (n.Num3 != n.Num1) );
						// Triples whose answer is 3 or less, or above 100, are dropped after the
						// answer is computed, and the stream simply moves on to the next triple.
						question = _getEnum.Select( n => new Question数と計算<int>( n.GetEnumerator(),
								MyMath.Get最小公倍数( n.GetEnumerator() ),
								this.mEN数と計算の条件 ) )
							.Where(q=> 3 < q.GetConverted.ElementAt(0) && q.GetConverted.ElementAt(0) < 101 );
						this.m演算タイプ = EN演算タイプ.EN公倍数;
					}
					break;
			case EN数と計算の条件.練習N531N約数N40以下:
					{
						// Range(2, 38) is 2 to 39.
						var _10以下 = getランダムな整数Enumerator( Enumerable.Range( 2, 38 ));
						// Numbers whose divisor list has 10 or more entries are dropped, so the
						// range limits which numbers reach the output.
						question = _10以下
							.Select( n => new Question数と計算<int>( n,
								MyMath.Get約数Enumerator( n ),
								this.mEN数と計算の条件 ) )
							.Where(q=>q.GetConverted.Count()<10);
						// Chooses the divisor layout.
						this.m演算タイプ = EN演算タイプ.EN約数;
					}
					break;
			case EN数と計算の条件.基本N532N約数N100以下:
					{
						// Range(2, 100) is 2 to 101.
						var _10以下 = getランダムな整数Enumerator( Enumerable.Range( 2, 100 ));
						// This is the same filter as the 2 to 39 case over a wider range, so
						// numbers with many divisors are skipped more often.
						question = _10以下
							.Select( n => new Question数と計算<int>( n,
								MyMath.Get約数Enumerator( n ),
								this.mEN数と計算の条件 ) )
							.Where(q=>q.GetConverted.Count()<10);
						this.m演算タイプ = EN演算タイプ.EN約数;
					}
					break;
			case EN数と計算の条件.基本N533N２つの数の公約数:
					{
						// Range(2, 48) is 2 to 49.
						var _8以下 = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 48 ) )
							.Where( n => n.Num1 != n.Num2 );
						// Only pairs with more than two common divisors are kept, so pairs sharing
						// only one or two divisors are redrawn.
						question = _8以下
							.Select( n => new Question数と計算<int>( n.GetEnumerator(),
								MyMath.Get公約数Enumerator( n.GetEnumerator() ),
								this.mEN数と計算の条件 ))
							.Where(q=>q.GetConverted.Count()>2);
						this.m演算タイプ = EN演算タイプ.EN約数;
					}
					break;
			case EN数と計算の条件.基本N534N２つの数の最大公約数N2数が50以下:
					{
						// Requiring both numbers above 3 narrows the effective range to 4..49.
						var _60以下 = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 48 ) )
							.Where( n => n.Num1 != n.Num2 && n.Num1 > 3 && n.Num2 > 3 );
						// The answer must differ from the smaller of the two numbers and must
						// exceed 1. An answer of 8 for the pair 8 and 16 would be dropped.
						question = _60以下
							.Select( n => new Question数と計算<int>( n.GetEnumerator(),
								MyMath.Get最大公約数( n.Num1, n.Num2 ), 
								this.mEN数と計算の条件 ) )
							.Where(q=>q.GetTarget.Min() != q.GetConverted.ElementAt(0) 
								&& 1 < q.GetConverted.ElementAt(0));
						this.m演算タイプ = EN演算タイプ.EN約数;
					}
					break;
			case EN数と計算の条件.徹底N535N２つの数の最大公約数N解が素因数の積:
					{
						// Range(2, 150) is 2 to 151.
						var _150以下 = getランダムなNumPack２項Enumerator( Enumerable.Range( 2, 150 ) )
							.Where( n => n.Num1 != n.Num2 && n.Num1 > 3 && n.Num2 > 3 );
						// The answer must also yield more than one entry from
						// MyMath.Get素因数Enumerator. An answer such as 7, with a single entry, is
						// rejected.
						question = _150以下
							.Select( n => new Question数と計算<int>( n.GetEnumerator(), 
								MyMath.Get最大公約数( n.Num1, n.Num2 ),
								this.mEN数と計算の条件 ) )
							.Where(q=>q.GetTarget.Min() != q.GetConverted.ElementAt(0)
								&& 1 < MyMath.Get素因数Enumerator( q.GetConverted.ElementAt(0) ).Count());
						this.m演算タイプ = EN演算タイプ.EN約数;
					}
					break;
			case EN数と計算の条件.応用N536N３つの数の最大公約数N解３以上:
					{
						// Range(2, 98) is 2 to 99, with all three numbers different.
						var _100以下 = Enumerable.Range( 2, 98 );
						var _get = getランダムなNumPack３項Enumerator( _100以下 )
							.Where(n=> n.Num1 != n.Num2 && n.Num2 != n.Num3 && n.Num3 != n.Num1 );
						// Triples of three different numbers are answered by MyMath.Get最大公約数 over
						// all three, and answers of 2 or less are rejected afterwards.
						question = _get
							.Select( n => new Question数と計算<int>( n.GetEnumerator(),
								MyMath.Get最大公約数( n.GetEnumerator() ),
								this.mEN数と計算の条件 ))
							.Where(q=>q.GetConverted.ElementAt(0)>2);
						this.m演算タイプ = EN演算タイプ.EN約数;
					}
					break;

			}
			// Distinct runs before Take, so repeated questions are dropped before counting and
			// up to i作成する問題数 different questions are added. If mEN数と計算の条件 matches no case, question is still
			// null and Distinct throws.
			this.mListQuestions.AddRange( question.Distinct().Take( this.i作成する問題数 ) );
		}
	}
}
