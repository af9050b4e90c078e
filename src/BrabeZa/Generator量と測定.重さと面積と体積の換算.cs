/*
 * Builds unit-conversion and unit-arithmetic questions for weight, area and volume. Each get…問題群
 * method sets m演算タイプ, picks a lazy question sequence by switching on mEN量と測定の問題の条件, then adds up
 * to i作成する問題数 distinct questions to mListQuestions, passing them through
 * mQuestionSelector.filteringQuestion first when CancSelect is true. The area and volume
 * enumerators pick a random conversion from the list they are given, make a random value in one
 * unit, cast it to the other unit, and yield the pair in random order, stopping after 10000 pairs.
 * The weight sequences come from separate enumerators of the class. All random choices share the
 * class's _random.
 */
using System.Collections;
using System.Collections.Generic;
using System;

using 単位系;

using System.Linq;


namespace BrabeZa
{
	partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題> {


		#region 重さの問題
		
		void get重さの問題群(){
			// Each case assigns this; the default case leaves it null.
			IEnumerable<Question単位> _IEQuestion問題=null;

			// Conversion is the default type, and the calculation cases below overwrite it. The
			// Select lambdas read the m演算タイプ field lazily, during AddRange, so they see whatever
			// value it holds at that point.
			m演算タイプ=EN演算タイプ.EN単位の換算;

			switch(mEN量と測定の問題の条件){
					
				case EN量と測定の問題の条件.練習N341N重さの換算Nkgとg:
					// The simple-conversion enumerator yields pairs of quantities, and this Select
					// wraps each pair into a Question単位 of the current type.
					_IEQuestion問題=get重さの単純換算Enumerator (new EN単位換算[]{EN単位換算.キログラムとグラム })
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.練習N342N重さの換算Ntとkg:
					_IEQuestion問題=get重さの単純換算Enumerator (new EN単位換算[]{EN単位換算.トンとキログラム})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.基本N343N重さの換算Ntとkgとg:
					_IEQuestion問題=get重さの単純換算Enumerator (new EN単位換算[]{EN単位換算.キログラムとグラム,EN単位換算.トンとキログラム})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.基本N345N重さの換算Nkgとgの併用:
					// No Select is needed here, because this enumerator already yields Question単位
					// objects.
					_IEQuestion問題=get重さの換算問題Enumerator(new EN単位換算[]{EN単位換算.グラムとキログラム});
					break;

				case EN量と測定の問題の条件.基本N346N重さの換算Ntとkgの併用:
					_IEQuestion問題=get重さの換算問題Enumerator(new EN単位換算[]{EN単位換算.キログラムとトン});
					break;

				case EN量と測定の問題の条件.まとめN347N重さの換算のまとめ:
					_IEQuestion問題=get重さの換算問題Enumerator(new EN単位換算[]{EN単位換算.グラムとキログラム,EN単位換算.キログラムとトン});
					break;


				case EN量と測定の問題の条件.練習N351N重さの計算Nkgとg:
					// This is set before the sequence is built and enumerated, so the created
					// questions carry the calculation type instead of the conversion type.
					m演算タイプ=EN演算タイプ.EN単位の計算;
					_IEQuestion問題=get重さの合成の問題Enumerator (new EN単位換算[]{EN単位換算.キログラムとグラム},Assist.IE記号和差);
					break;

				case EN量と測定の問題の条件.練習N352N重さの計算Ntとkg:
					m演算タイプ=EN演算タイプ.EN単位の計算;
					_IEQuestion問題=get重さの合成の問題Enumerator (new EN単位換算[]{EN単位換算.トンとキログラム},Assist.IE記号和差);
					break;

				case EN量と測定の問題の条件.基本N353N重さの計算Ntとkgとg:
					m演算タイプ=EN演算タイプ.EN単位の計算;
					_IEQuestion問題=get重さの合成の問題Enumerator (new EN単位換算[]{EN単位換算.キログラムとグラム,EN単位換算.トンとキログラム},Assist.IE記号和差);
					break;
					
				default:
					break;
			}

			// The requested count is read once, and Take uses it to cap how many questions this
			// call adds.
			var _int作成する問題数=i作成する問題数;
			
			// Filtering happens before Take, so the count applies to accepted questions only.
			// Distinct runs before Take, so duplicates are skipped and the count applies to
			// distinct questions.
			if(mQuestionSelector.CancSelect){
				mListQuestions.AddRange(_IEQuestion問題
					.Where(_q=>mQuestionSelector.filteringQuestion (_q))
					.Distinct()
					.Take (_int作成する問題数) );
			}else{
				// Without a selector only duplicates are removed. Because Take stops pulling once
				// it has enough, the source enumerators are only run as far as needed.
				mListQuestions.AddRange (_IEQuestion問題.Distinct().Take(_int作成する問題数));
			}


		}
		
		#endregion	
	
		
		#region 面積の問題
		
		void get面積の換算の問題群(){
			IEnumerable<Question単位> _IEQuestion問題=null;

			// Every area case is a plain conversion, so this value is never changed below.
			m演算タイプ=EN演算タイプ.EN単位の換算;

			switch(mEN量と測定の問題の条件){
			
				case EN量と測定の問題の条件.練習N401N面積の換算cm2とm2 :
					_IEQuestion問題=get面積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｍ平方とｃｍ平方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;
					
				case EN量と測定の問題の条件.練習N402N面積の換算m2とa:
					_IEQuestion問題=get面積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.アールとｍ平方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;
					
				case EN量と測定の問題の条件.練習N403N面積の換算m2とha:
					_IEQuestion問題=get面積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ヘクタールとｍ平方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.練習N404N面積の換算m2とkm2:
					_IEQuestion問題=get面積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｋｍ平方とｍ平方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.基本N405N面積の換算cm2とm2とkm2:
					_IEQuestion問題=get面積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｍ平方とｃｍ平方,EN単位換算.ｋｍ平方とｍ平方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.基本N406N面積の換算m2とaとha:
					_IEQuestion問題=get面積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.アールとｍ平方,EN単位換算.ヘクタールとｍ平方,EN単位換算.ヘクタールとアール})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.まとめN407N面積の換算のまとめ:
					// The summary case mixes all six area conversions, each picked with equal
					// probability per generated question.
					_IEQuestion問題=get面積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｍ平方とｃｍ平方,EN単位換算.ｋｍ平方とｍ平方,EN単位換算.アールとｍ平方,EN単位換算.ヘクタールとｍ平方,EN単位換算.ヘクタールとアール,EN単位換算.ｋｍ平方とヘクタール})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				default:
					break;
			}

			var _int作成する問題数=i作成する問題数;
			
			// The filtering path is the same as for weight, and the same path is used for volume.
			if(mQuestionSelector.CancSelect){
				mListQuestions.AddRange(_IEQuestion問題
					.Where(_q=>mQuestionSelector.filteringQuestion (_q))
					.Distinct()
					.Take (_int作成する問題数) );
			}else{
				mListQuestions.AddRange (_IEQuestion問題.Distinct().Take(_int作成する問題数));
			}


		}

		/// <summary>
		/// Yields random pairs of equal areas in two units. The list must be non-empty, because the
		/// index comes from Next(0,_typeCount), which can only be 0.._typeCount-1.
		/// </summary>
		IEnumerable<Tuple<I面積,I面積>> get面積の問題解１０万以下Enumerator(IEnumerable<EN単位換算> pIE単位換算){
			var _IE面積の単位群=pIE単位換算.ToList();
			var _typeCount=_IE面積の単位群.Count;
			var _current単位換算=EN単位換算.None;
			// This zero-valued area is returned for any conversion that no case handles, so such
			// entries produce a pair of two zeros.
			var _milli平方=new Milli平方(0);

			
			// The cap keeps Distinct plus Take from looping forever when the pool of distinct
			// questions is smaller than the requested count.
			int _max=10000;
			int _count=0;

			// The post-increment test passes for _count 0 through 9999, so exactly 10000 pairs are
			// yielded.
			while(_count++<_max){
				_current単位換算=_IE面積の単位群[_random.Next(0,_typeCount)];
				I面積 _i面積1,_i面積2;


				switch(_current単位換算){
						
					case EN単位換算.ｍ平方とｃｍ平方:
						// Next's upper bound is exclusive, so the starting value is 1 to 99. The
						// explicit cast gives the same area expressed in the second unit.
						var _meter平方=new Meter平方(_random.Next(1,100));
							_i面積1=_meter平方;
							_i面積2=(Centi平方)_meter平方;
						break;
						
					case EN単位換算.ｋｍ平方とｍ平方:
						var _kilo平方=new Kilo平方(_random.Next(1,100));
							_i面積1=_kilo平方;
							_i面積2=(Meter平方)_kilo平方;
						break;

					case EN単位換算.アールとｍ平方:
						var _are平方=new Are(_random.Next(1,100));
							_i面積1=_are平方;
							_i面積2=(Meter平方)_are平方;
						break;

					case EN単位換算.ヘクタールとｍ平方:
						var _hectAre=new HectAre(_random.Next(1,100));
							_i面積1=_hectAre;
							_i面積2=(Meter平方)_hectAre;
						break;

					case EN単位換算.ヘクタールとアール:
							// _hectAre is declared in the previous case section. Switch sections
							// share one scope, so here it is only reassigned.
							_hectAre=new HectAre(_random.Next(1,100));
							_i面積1=_hectAre;
							_i面積2=(Are)_hectAre;
						break;

					case EN単位換算.ｋｍ平方とヘクタール:
							_kilo平方=new Kilo平方(_random.Next(1,100));
							_i面積1=_kilo平方;
							_i面積2=(HectAre)_kilo平方;
						break;
						
					default:
						_i面積1=_milli平方;
						_i面積2=_milli平方;
						break;
				}

				// A coin flip decides which unit is given and which is asked. For example, the
				// pair (Kilo平方, Meter平方) may come out in either order.
				yield return _random.Next(0,2)==0 ? new Tuple<I面積,I面積>(_i面積1,_i面積2) : new Tuple<I面積,I面積>(_i面積2,_i面積1);

			}
		}
		#endregion


		#region 体積の問題

		void get体積の換算の問題群(){
			IEnumerable<Question単位> _IEQuestion問題=null;

			// Every volume case is a conversion too.
			m演算タイプ=EN演算タイプ.EN単位の換算;

			switch(mEN量と測定の問題の条件){
			
				case EN量と測定の問題の条件.基本N531N体積の換算cm3とm3 :
					_IEQuestion問題=get体積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｍ立方とｃｍ立方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;
					
				case EN量と測定の問題の条件.練習N532N体積の換算m3とkm3:
					_IEQuestion問題=get体積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｋｍ立方とｍ立方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;
					
				case EN量と測定の問題の条件.練習N533N体積の換算cm3とmLとcc:
					_IEQuestion問題=get体積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｃｍ立方とミリリットル})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.練習N534N体積の換算m3とLとkL:
					_IEQuestion問題=get体積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｍ立方とリットル,EN単位換算.ｍ立方とキロリットル,EN単位換算.キロリットルとリットル})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.徹底N535N体積の換算cm3とmLとLとm3:
					_IEQuestion問題=get体積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｃｍ立方とミリリットル,EN単位換算.ｍ立方とリットル,EN単位換算.ｍ立方とｃｍ立方,EN単位換算.リットルとｃｍ立方,EN単位換算.リットルとミリリットル})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				case EN量と測定の問題の条件.まとめN536N体積の換算のまとめ:
					// The summary case mixes ten conversions, including ones with mm³ that no
					// other case uses.
					_IEQuestion問題=get体積の問題解１０万以下Enumerator (new EN単位換算[]{EN単位換算.ｃｍ立方とミリリットル,EN単位換算.ｍ立方とリットル,EN単位換算.ｍ立方とｃｍ立方,EN単位換算.リットルとｃｍ立方,EN単位換算.リットルとミリリットル,EN単位換算.キロリットルとリットル,EN単位換算.ｋｍ立方とｍ立方,EN単位換算.ｍ立方とキロリットル,EN単位換算.ｍｍ立方とミリリットル,EN単位換算.ｃｍ立方とｍｍ立方})
						.Select(m=>new Question単位(m.Item1,m.Item2,m演算タイプ));
					break;

				default:
					break;
			}

			var _int作成する問題数=i作成する問題数;
			
			if(mQuestionSelector.CancSelect){
				mListQuestions.AddRange(_IEQuestion問題
					.Where(_q=>mQuestionSelector.filteringQuestion (_q))
					.Distinct()
					.Take (_int作成する問題数) );
			}else{
				mListQuestions.AddRange (_IEQuestion問題.Distinct().Take(_int作成する問題数));
			}


		}

		/// <summary>
		/// Works like the area enumerator but uses volume units. Each conversion has its own value
		/// range, chosen in the switch below.
		/// </summary>
		IEnumerable<Tuple<I体積,I体積>> get体積の問題解１０万以下Enumerator(IEnumerable<EN単位換算> pIE単位換算){
			var _IE体積の単位群=pIE単位換算.ToList();
			var _typeCount=_IE体積の単位群.Count;
			var _current単位換算=EN単位換算.None;
			var _milli立方=new Milli立方(0);

			
			int _max=10000;
			int _count=0;

			while(_count++<_max){
				_current単位換算=_IE体積の単位群[_random.Next(0,_typeCount)];
				I体積 _i体積1,_i体積2;


				// Upper bounds are exclusive, so Next(1,101) gives 1..100, Next(1,21) gives 1..20,
				// Next(1,11) gives 1..10 and Next(1,100) gives 1..99.
				switch(_current単位換算){
				
					case EN単位換算.ｃｍ立方とミリリットル:
						var _centi立方=new Centi立方(_random.Next(1,101));
						_i体積1=_centi立方;
						_i体積2=(MilliLiters)_centi立方;
						break;
						
					case EN単位換算.ｍ立方とリットル:
						// m³ to litres uses only 1..20, while m³ to kL at 325 allows 1..100.
						var _meter立方=new Meter立方(_random.Next(1,21));
						_i体積1=_meter立方;
						_i体積2=(Liters)_meter立方;
						break;
						
					case EN単位換算.リットルとｃｍ立方:
						var _liters=new Liters(_random.Next(1,100));
						_i体積1=_liters;
						_i体積2=(Centi立方)_liters;
						break;
						
					case EN単位換算.リットルとミリリットル:
						_liters=new Liters(_random.Next(1,11));
						_i体積1=_liters;
						_i体積2=(MilliLiters)_liters;
						break;
						
					case EN単位換算.キロリットルとリットル:
						var _kiloLiters=new KiloLiters(_random.Next(1,11));
						_i体積1=_kiloLiters;
						_i体積2=(Liters)_kiloLiters;
						break;
						
					case EN単位換算.ｍ立方とキロリットル:
						_meter立方=new Meter立方(_random.Next(1,101));
						_i体積1=_meter立方;
						_i体積2=(KiloLiters)_meter立方;
						break;
						
					case EN単位換算.ｍｍ立方とミリリットル:
						var _milliLiters=new MilliLiters(_random.Next(1,101));
						_i体積1=_milliLiters;
						_i体積2=(Milli立方)_milliLiters;
						break;
						
					case EN単位換算.ｃｍ立方とｍｍ立方:
						_centi立方=new Centi立方(_random.Next(1,101));
						_i体積1=_centi立方;
						_i体積2=(Milli立方)_centi立方;
						break;
						
					case EN単位換算.ｍ立方とｃｍ立方:
						_meter立方=new Meter立方(_random.Next(1,21));
						_i体積1=_meter立方;
						_i体積2=(Centi立方)_meter立方;
						break;

					case EN単位換算.ｋｍ立方とｍ立方:
						var _kilo立方=new Kilo立方(_random.Next(1,21));
						_i体積1=_kilo立方;
						_i体積2=(Meter立方)_kilo立方;
						break;
						
					default:
						// Any unhandled conversion falls back to a pair of zero mm³ values.
						_i体積1=_milli立方;
						_i体積2=_milli立方;
						break;
				}

				// The order is swapped at random here as well, so either unit can be the one asked
				// for.
				yield return _random.Next(0,2)==0 ? new Tuple<I体積,I体積>(_i体積1,_i体積2) : new Tuple<I体積,I体積>(_i体積2,_i体積1);

			}
		}
		#endregion

	}
}
