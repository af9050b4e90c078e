/*
 * Builds fraction practice questions according to mEN数と計算の条件. One method makes reduction and
 * common-denominator questions; the other makes improper/mixed conversion and size-comparison
 * questions. Each condition selects one lazy LINQ pipeline: random fractions or fraction pairs are
 * drawn, filtered by a rule, and wrapped as Question数と計算 objects with their answer. Some pipelines
 * then filter again on that answer. Nothing is drawn until the closing AddRange, where Distinct
 * and Take pull items until i作成する問題数 questions are gathered, appended to mListQuestions and
 * recorded under the shared m演算タイプ.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace BrabeZa
{
	/// <summary>
	/// テキスト問題作成を実装します。
	/// </summary>
	partial class Generator数と計算 : IGenerator問題作成<ABQuestion問題>
	{
		#region メソッド
		/// <summary>
		/// The reduction cases differ only in the Where predicate on a single drawn fraction. The
		/// common-denominator cases zip two fraction streams into two-element lists and filter on
		/// the pair.
		/// </summary>
		void get通分約分の問題群()
		{
			IEnumerable<Question数と計算<Fraction>> qs = null;
			switch ( mEN数と計算の条件 )
			{
				case EN数と計算の条件.練習N544N分数の約分:
					// The fractions are drawn unreduced, since getランダムな分数Enumerator yields only
					// reduced ones. The random source is filtered lazily, so only as many fractions
					// are drawn as Take needs to reach the requested count.
					qs = getランダムなNumPack２項Enumerator( Enumerable.Range( 1, 99 ) ).Select( n => new Fraction( n.Num1, n.Num2 ) ).Where( n => n.Is真分数 && n.Has分母が他方の分母の倍数 ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get約分( n ), mEN数と計算の条件 ) );
					m演算タイプ = EN演算タイプ.EN分数の約分;
					break;
				case EN数と計算の条件.練習N545N分数の約分N公約数を使う:
					// The draw is the same as in the case above; only the predicate changes, to
					// Has最大公約数による約分.
					qs = getランダムなNumPack２項Enumerator( Enumerable.Range( 1, 99 ) ).Select( n => new Fraction( n.Num1, n.Num2 ) ).Where( n => n.Is真分数 && n.Has最大公約数による約分 ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get約分( n ), mEN数と計算の条件 ) );
					m演算タイプ = EN演算タイプ.EN分数の約分;
					break;
				case EN数と計算の条件.まとめN546N分数の約分のまとめ:
					// This case accepts any proper fraction for which Is約分可能 holds, with no
					// further condition on how it reduces.
					qs = getランダムなNumPack２項Enumerator( Enumerable.Range( 1, 99 ) ).Select( n => new Fraction( n.Num1, n.Num2 ) ).Where( n => n.Is真分数 && n.Is約分可能 ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get約分( n ), mEN数と計算の条件 ) );
					m演算タイプ = EN演算タイプ.EN分数の約分;
					break;
				case EN数と計算の条件.練習N551N分数の通分N分母同士が素:
					// Zip pairs element i of one stream with element i of the other and stops as
					// soon as either stream ends. The resulting two-element list is both the
					// question's target and the input to Get通分.
					var list2 = Enumerable.Zip( getランダムな分数Enumerator( Enumerable.Range( 1, 16 ), Enumerable.Range( 2, 8 ), EN分数の表示形式.真分数 ), getランダムな分数Enumerator( Enumerable.Range( 1, 16 ), Enumerable.Range( 2, 8 ), EN分数の表示形式.真分数 ), ( f1, f2 ) => new List<Fraction>( 2 ) { f1, f2 } );
					var qs2 = list2.Where( list => Filter分数の計算.Has問題の分母が互いに素( list[0], list[1] ) ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get通分( n[0], n[1] ), mEN数と計算の条件 ) );
					qs = qs2;
					m演算タイプ = EN演算タイプ.EN分数の通分;
					break;
				case EN数と計算の条件.練習N552N分数の通分N片方のみ倍分:

					var list3 = Enumerable.Zip( getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.真分数 ), getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.真分数 ), ( f1, f2 ) => new List<Fraction>( 2 ) { f1, f2 } );
					var qs3 = list3.Where( list => Filter分数の計算.Has問題の分母が一方の分母の約数( list[ 0 ], list[ 1 ] ) ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get通分( n[0], n[1] ), mEN数と計算の条件 ) );
					qs = qs3;
					m演算タイプ = EN演算タイプ.EN分数の通分;
					break;
				case EN数と計算の条件.練習N553N分数の通分N分母が最小公倍数:
					var list4 = Enumerable.Zip( getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.真分数 ), getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.真分数 ), ( f1, f2 ) => new List<Fraction>( 2 ) { f1, f2 } );
					// The second Where runs after Get通分 on the converted pair. It drops the
					// question if any converted numerator or denominator reaches 100, for example
					// a common denominator of 105.
					var qs4 = list4.Where( list => Filter分数の計算.Has問題の互いの分母以外で通分( list[ 0 ], list[ 1 ] ) ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get通分( n[0], n[1] ), mEN数と計算の条件 ) ).Where( q => q.GetConverted.ElementAt( 0 ).Get分子 < 100 && q.GetConverted.ElementAt( 0 ).Get分母 < 100 && q.GetConverted.ElementAt( 1 ).Get分子 < 100 && q.GetConverted.ElementAt( 1 ).Get分母 < 100 );
					qs = qs4;
					m演算タイプ = EN演算タイプ.EN分数の通分;
					break;
				case EN数と計算の条件.基本N554N真分数の通分:
					var list5 = Enumerable.Zip( getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.真分数 ), getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.真分数 ), ( f1, f2 ) => new List<Fraction>( 2 ) { f1, f2 } );
					var qs5 = list5.Where( list => Filter分数の計算.Has公約数を用いる通分( list[ 0 ], list[ 1 ] ) ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get通分( n[0], n[1] ), mEN数と計算の条件 ) ).Where( q => q.GetConverted.ElementAt( 0 ).Get分子 < 100 && q.GetConverted.ElementAt( 0 ).Get分母 < 100 && q.GetConverted.ElementAt( 1 ).Get分子 < 100 && q.GetConverted.ElementAt( 1 ).Get分母 < 100 );
					qs = qs5;
					m演算タイプ = EN演算タイプ.EN分数の通分;
					break;
				case EN数と計算の条件.基本N555N仮分数の通分:
					var list6 = Enumerable.Zip( getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.仮分数 ), getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.仮分数 ), ( f1, f2 ) => new List<Fraction>( 2 ) { f1, f2 } );
					// This is the same post-conversion check with a bound of 56. A pair such as
					// 3/28 and 5/6 brought to denominator 84 would be dropped.
					var qs6 = list6.Where( list => Filter分数の計算.Has公約数を用いる通分( list[ 0 ], list[ 1 ] ) ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get通分( n[0], n[1] ), mEN数と計算の条件 ) ).Where( q => q.GetConverted.ElementAt( 0 ).Get分子 < 56 && q.GetConverted.ElementAt( 0 ).Get分母 < 56 && q.GetConverted.ElementAt( 1 ).Get分子 < 56 && q.GetConverted.ElementAt( 1 ).Get分母 < 56 );
					qs = qs6;
					m演算タイプ = EN演算タイプ.EN分数の通分;
					break;
				case EN数と計算の条件.まとめN556N分数の通分のまとめ:
					var list7 = Enumerable.Zip( getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.仮分数と真分数 ), getランダムな分数Enumerator( Enumerable.Range( 1, 18 ), Enumerable.Range( 2, 35 ), EN分数の表示形式.仮分数と真分数 ), ( f1, f2 ) => new List<Fraction>( 2 ) { f1, f2 } );
					var qs7 = list7.Where( list =>
					{
						// Next(0, 3) returns 0, 1 or 2 and is drawn afresh for each pair as Where
						// evaluates it, so each pair is tested against one randomly chosen rule.
						// The value 2 falls to default.
						switch ( _random.Next( 0, 3 ) )
						{
							case 0:
								return Filter分数の計算.Has問題の分母が互いに素( list[ 0 ], list[ 1 ] );
							case 1:
								return Filter分数の計算.Has問題の互いの分母以外で通分( list[ 0 ], list[ 1 ] );
							default:
								return Filter分数の計算.Has公約数を用いる通分( list[ 0 ], list[ 1 ] );
						}
					} ).Select( n => new Question数と計算<Fraction>( n, Fraction.Get通分( n[0], n[1] ), mEN数と計算の条件 ) ).Where( q => q.GetConverted.ElementAt( 0 ).Get分子 < 56 && q.GetConverted.ElementAt( 0 ).Get分母 < 56 && q.GetConverted.ElementAt( 1 ).Get分子 < 56 && q.GetConverted.ElementAt( 1 ).Get分母 < 56 );
					qs = qs7;
					m演算タイプ = EN演算タイプ.EN分数の通分;
					break;
			}
			// Distinct runs before Take, so duplicate questions are skipped before the cap and the
			// list is filled up to i作成する問題数. If mEN数と計算の条件 matches no case, qs is still
			// null here and Distinct throws ArgumentNullException.
			mListQuestions.AddRange( qs.Distinct().Take( i作成する問題数 ) );
		}

		/// <summary>
		/// 仮分数と帯分数問題群を作成します。
		/// </summary>
		void get仮分数と帯分数の問題群()
		{
			IEnumerable<Question数と計算<Tuple帯分数>> qs = null;
			// This is set before the switch, so the two conversion cases keep EN仮分数と帯分数. The four
			// comparison cases overwrite it with EN数の大小.
			m演算タイプ = EN演算タイプ.EN仮分数と帯分数;
			switch ( mEN数と計算の条件 )
			{
				case EN数と計算の条件.練習N541N仮分数から帯分数:
					// The Is整数 check excludes fractions equal to a whole number, such as 6/3,
					// whose mixed form would have no fractional part.
					var list = getランダムな分数Enumerator( Enumerable.Range( 1, 33 ), Enumerable.Range( 1, 15 ), EN分数の表示形式.仮分数 ).Where( f => f.Is整数 == false );
					// Tuple帯分数(0, f) shows the improper fraction with a whole part of 0, and
					// f.ConvertTo帯分数() is the expected answer.
					qs = list.Select( f => new Question数と計算<Tuple帯分数>( new Tuple帯分数( 0, f ), f.ConvertTo帯分数(), mEN数と計算の条件 ) );
					break;
				case EN数と計算の条件.練習N542N帯分数から仮分数:
					var list1 = getランダムな分数Enumerator( Enumerable.Range( 1, 33 ), Enumerable.Range( 1, 15 ), EN分数の表示形式.仮分数 ).Where( f => f.Is整数 == false );
					// Target and answer are swapped here. The Where keeps only questions whose
					// first target element and first converted element share a denominator.
					qs = list1.Select( f => new Question数と計算<Tuple帯分数>( f.ConvertTo帯分数(), new Tuple帯分数( 0, f ), mEN数と計算の条件 ) ).Where( q => q.GetTarget.First().Get分母 == q.GetConverted.First().Get分母 );
					break;
				case EN数と計算の条件.基本N543N仮分数と帯分数:
					var list2 = getランダムな分数Enumerator( Enumerable.Range( 1, 33 ), Enumerable.Range( 1, 15 ), EN分数の表示形式.帯分数 ).Where( f => f.Is整数 == false );
					// Next(0, 2) gives 0 or 1, so each fraction goes in either direction with
					// equal chance: 1 means improper to mixed, 0 means mixed to improper.
					qs = list2.Select( f => _random.Next( 0, 2 ) != 0 ? new Question数と計算<Tuple帯分数>( new Tuple帯分数( 0, f ), f.ConvertTo帯分数(), mEN数と計算の条件 ) : new Question数と計算<Tuple帯分数>( f.ConvertTo帯分数(), new Tuple帯分数( 0, f ), mEN数と計算の条件 ) ).Where( q => q.GetTarget.First().Get分母 == q.GetConverted.First().Get分母 );
					break;
				case EN数と計算の条件.練習N557N分数の大きさN同分母:
					var list3l = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.真分数 );
					var list3r = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.真分数 );
					// get比較演算子 is computed from x and y. Questions whose operator string is
					// exactly " ＝ " are removed, and then only pairs with equal denominators
					// remain.
					qs = Enumerable.Zip( list3l, list3r, ( x, y ) => new Question数と計算<Tuple帯分数>( new Tuple帯分数( 0, x ), new Tuple帯分数( 0, y ), mEN数と計算の条件, get比較演算子( x, y ) ) ).Where( q => q.Get等号 != " ＝ " ).Where( q => q.GetTarget.ElementAt( 0 ).Get分母 == q.GetConverted.ElementAt( 0 ).Get分母 );
					m演算タイプ = EN演算タイプ.EN数の大小;
					break;
				case EN数と計算の条件.練習N558N分数の大きさN同分母の仮分数と帯分数:
					var list4l = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.仮分数 );
					var list4r = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.仮分数 );
					// One randomly chosen side is shown as a mixed number, but the operator still
					// comes from the original x and y. The last filter drops pairs where either
					// side's first element is a whole number.
					qs = Enumerable.Zip( list4l, list4r, ( x, y ) => _random.Next( 0, 2 ) != 0 ? new Question数と計算<Tuple帯分数>( x.ConvertTo帯分数(), new Tuple帯分数( 0, y ), mEN数と計算の条件, get比較演算子( x, y ) ) : new Question数と計算<Tuple帯分数>( new Tuple帯分数( 0, x ), y.ConvertTo帯分数(), mEN数と計算の条件, get比較演算子( x, y ) ) ).Where( q => q.GetTarget.ElementAt( 0 ).Get分母 == q.GetConverted.ElementAt( 0 ).Get分母 ).Where( q => q.GetTarget.ElementAt( 0 ).Is整数 == false && q.GetConverted.ElementAt( 0 ).Is整数 == false );
					m演算タイプ = EN演算タイプ.EN数の大小;
					break;
				case EN数と計算の条件.練習N559N分数の大きさN異分母:
					var list5l = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.真分数 );
					var list5r = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.真分数 );
					// This works as the same-denominator case does, except that it keeps only
					// pairs whose denominators differ.
					qs = Enumerable.Zip( list5l, list5r, ( x, y ) => new Question数と計算<Tuple帯分数>( new Tuple帯分数( 0, x ), new Tuple帯分数( 0, y ), mEN数と計算の条件, get比較演算子( x, y ) ) ).Where( q => q.Get等号 != " ＝ " ).Where( q => q.GetTarget.ElementAt( 0 ).Get分母 != q.GetConverted.ElementAt( 0 ).Get分母 );
					m演算タイプ = EN演算タイプ.EN数の大小;
					break;
				case EN数と計算の条件.練習N560N分数の大きさN異分母の仮分数と帯分数:
					var list6l = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.仮分数 );
					var list6r = getランダムな分数Enumerator( Enumerable.Range( 1, 15 ), Enumerable.Range( 2, 16 ), EN分数の表示形式.仮分数 );
					qs = Enumerable.Zip( list6l, list6r, ( x, y ) => _random.Next( 0, 2 ) != 0 ? new Question数と計算<Tuple帯分数>( x.ConvertTo帯分数(), new Tuple帯分数( 0, y ), mEN数と計算の条件, get比較演算子( x, y ) ) : new Question数と計算<Tuple帯分数>( new Tuple帯分数( 0, x ), y.ConvertTo帯分数(), mEN数と計算の条件, get比較演算子( x, y ) ) ).Where( q => q.GetTarget.ElementAt( 0 ).Get分母 != q.GetConverted.ElementAt( 0 ).Get分母 ).Where( q => q.GetTarget.ElementAt( 0 ).Is整数 == false && q.GetConverted.ElementAt( 0 ).Is整数 == false );
					m演算タイプ = EN演算タイプ.EN数の大小;
					break;
			}
			// As at the end of get通分約分の問題群, a condition not listed above leaves qs null here. If
			// the random sources end before enough questions pass the filters, fewer than i作成する問題数
			// are added.
			mListQuestions.AddRange( qs.Distinct().Take( i作成する問題数 ) );
		}
		#endregion
	}
}
