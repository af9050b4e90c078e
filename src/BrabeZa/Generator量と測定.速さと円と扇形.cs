/*
 * Produces the speed and circle/sector question lists for this generator. Each get…問題群 method
 * reads the shared mEN量と測定の問題の条件, sets m演算タイプ, picks a lazy random generator with fixed
 * parameters, and appends up to i作成する問題数 questions to mListQuestions. The generators draw from the
 * shared _random and stop after at most 10000 loop passes, so Take ends early once enough
 * questions have been pulled. A draw that fails a check is skipped rather than retried, so fewer
 * questions than requested can come out.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
	partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// m演算タイプ starts as the speed-calculation type and is switched to the conversion type only
		/// by the conversion cases. A condition outside these cases leaves Q問題列 null, and the LINQ
		/// calls below then throw ArgumentNullException.
		/// </summary>
		private void get速さの問題群()
		{
			IEnumerable<Question速さ> Q問題列 = null;
			m演算タイプ = EN演算タイプ.EN速さの計算;
			switch (mEN量と測定の問題の条件)
			{
				case EN量と測定の問題の条件.練習N645N速さの換算N距離が異なる:
					m演算タイプ = EN演算タイプ.EN速さの換算;
					Q問題列 = getQuestion速さ(en距離が異なる, true);
					break;
				case EN量と測定の問題の条件.練習N646N速さの換算N時間が異なる:
					m演算タイプ = EN演算タイプ.EN速さの換算;
					Q問題列 = getQuestion速さ(en時間が異なる, true);
					break;
				case EN量と測定の問題の条件.基本N647N速さの換算N距離か時間が異なる:
					m演算タイプ = EN演算タイプ.EN速さの換算;
					Q問題列 = getQuestion速さ(en距離か時間が異なる, false);
					break;
				case EN量と測定の問題の条件.徹底N648N速さの換算N距離と時間が異なる:
					m演算タイプ = EN演算タイプ.EN速さの換算;
					Q問題列 = getQuestion速さ(en距離と時間が異なる, true);
					break;
				case EN量と測定の問題の条件.まとめN649N速さの換算のまとめ:
					m演算タイプ = EN演算タイプ.EN速さの換算;
					Q問題列 = getQuestion速さ(en換算のまとめ, false);
					break;
				case EN量と測定の問題の条件.練習N651N速さを求めるN時速km:
					// The four arguments fix the speed units, the formula orders, the fraction
					// display forms and the asked-for quantity for this drill.
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_時速km, en式の順序群_速さ, en_分数の表示形式群_小数, en_設問対象群_速さ);
					break;
				case EN量と測定の問題の条件.練習N652N道のりを求めるN時速km:
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_時速km, en式の順序群_道のり, en_分数の表示形式群_小数, en_設問対象群_道のり);
					break;
				case EN量と測定の問題の条件.練習N653N時間を求めるN時速km:
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_時速km, en式の順序群_時間, en_分数の表示形式群_小数, en_設問対象群_時間);
					break;
				case EN量と測定の問題の条件.基本N654N速さを求める:
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_分速m時速km, en式の順序群_123, en_分数の表示形式群_小数, en_設問対象群_速さ);
					break;
				case EN量と測定の問題の条件.基本N655N道のりを求める:
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_分速m時速km, en式の順序群_123, en_分数の表示形式群_小数, en_設問対象群_時間道のり);
					break;
				case EN量と測定の問題の条件.基本N656N時間を求める:
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_分速m時速km, en式の順序群_123, en_分数の表示形式群_小数, en_設問対象群_速さ時間道のり);
					break;
				case EN量と測定の問題の条件.徹底N657N速さを求めるN時間が不揃い:
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_時分速km分秒速m, en式の順序群_速さ, en_分数の表示形式群_小数, en_設問対象群_速さ);
					break;
				case EN量と測定の問題の条件.徹底N658N道のりを求めるN道のりが不揃い: 
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_時分速km分秒速m, en式の順序群_23, en_分数の表示形式群_小数, en_設問対象群_時間道のり);
					break;
				case EN量と測定の問題の条件.まとめN659N速さのまとめ: 
					Q問題列 = getランダムな速さの問題群(en_速さの表示形式群_まとめ, en式の順序群_123, en_分数の表示形式群_小数, en_設問対象群_速さ時間道のり);
					break;
				default:
					break;
			}
			// Take pulls lazily from the generator, so generation stops as soon as i問題の数 distinct
			// questions pass.
			int i問題の数 = this.i作成する問題数;
			if (mQuestionSelector.CancSelect)
			{
				// Filter first, then Distinct, then Take: duplicates are removed before counting.
				mListQuestions.AddRange(
				Q問題列
					.Where(_q => mQuestionSelector.filteringQuestion(_q))
					.Distinct().Take(i問題の数)
				);
			}
			else
			{
				// Without a selector, every generated question is eligible and only Distinct
				// limits the count.
				mListQuestions.AddRange(Q問題列.Distinct().Take(i問題の数));
			}
		}

		/// <summary>
		/// Each loop pass draws a formula order, a display form, a question target and a speed
		/// kind, builds a time and a speed, and yields one question whose distance is time times
		/// speed. Every argument sequence must have at least one element, because the first element
		/// is read as the default.
		/// </summary>
		private IEnumerable<Question速さ> getランダムな速さの問題群(IEnumerable<EN速さの指定> pIE速さの指定群, IEnumerable<EN速さの指定> pIE式の順序群, IEnumerable<EN分数の表示形式> pIE分数の表示形式群, IEnumerable<EN速さの指定> pIE設問の対象群)
		{
			EN速さの指定[] _en速度群 = pIE速さの指定群.ToArray();
			int _i速度群の数 = _en速度群.Length;
			EN速さの指定 _current速度 = _en速度群[0];
			EN分数の表示形式[] _en分数の表示形式群 = pIE分数の表示形式群.ToArray();
			int _i分数の表示の種類の数 = _en分数の表示形式群.Length;
			EN分数の表示形式 _en分数の表示形式for速さ = _en分数の表示形式群[0];
			// The display form for time is taken from the first element and never redrawn, unlike
			// the one for speed.
			EN分数の表示形式 _en分数の表示形式for時間 = _en分数の表示形式群[0];
			
			EN速さの指定[] _en式の順序群=pIE式の順序群.ToArray();
			int _i式の順序の数=_en式の順序群.Length;
			EN速さの指定 _en式の順序 = _en式の順序群[0];

			IEnumerable<string> _s公式10 = Question速さ.IE公式10道のり割る時間は速さ;
			IEnumerable<string> _s公式11 = Question速さ._s公式11;
			IEnumerable<string> _s公式20 = Question速さ._s公式20;
			IEnumerable<string> _s公式21 = Question速さ._s公式21;
			IEnumerable<string> _s公式30 = Question速さ._s公式30;
			IEnumerable<string> _s公式31 = Question速さ._s公式31;

			EN速さの指定[] _en設問の対象群 = pIE設問の対象群.ToArray();
			int _i設問の対象の種類の数 = _en設問の対象群.Length;
			EN速さの指定 _en設問の対象 = _en設問の対象群[0];

			Fraction pFraction速さ = new Fraction();

			int _count = 0;

			// The counter is incremented in the condition, so passes ended by continue still count
			// toward the 10000 cap.
			while(_count++ < 10000)
			{
				// With a single order the first element is kept for every question.
				if (1 < _i式の順序の数) { _en式の順序 = _en式の順序群[this._random.Next(0, _i式の順序の数)]; }
				IEnumerable<string> _p問題文群;
				switch (_en式の順序)
				{
					case EN速さの指定.公式10道のり割る時間は速さ:
				        _p問題文群 = _s公式10;
						break;
					case EN速さの指定.公式11時間と道のりで速さ:
						_p問題文群 = _s公式11;
						break;
					case EN速さの指定.公式20時間かける速さは道のり:
						_p問題文群 = _s公式20;
						break;
					case EN速さの指定.公式21速さかける時間は道のり:
						_p問題文群 = _s公式21;
						break;
					case EN速さの指定.公式30道のり割る速さは時間:
						_p問題文群 = _s公式30;
						break;
					case EN速さの指定.公式31速さで道のりは時間:
						_p問題文群 = _s公式31;
						break;
					default:
						// An order outside the six formulas throws only when the sequence is
						// enumerated, not when this method is called.
						throw new NotImplementedException();
				}

				if (1 < _i分数の表示の種類の数) { _en分数の表示形式for速さ = _en分数の表示形式群[this._random.Next(0, _i分数の表示の種類の数)]; }
				if (1 < _i設問の対象の種類の数) { _en設問の対象 = _en設問の対象群[this._random.Next(0, _i設問の対象の種類の数)]; }

				// Random.Next excludes its upper bound, so for example 秒速m gives 1 to 59 seconds
				// and a speed of 1 to 29.
				_current速度 = _en速度群[this._random.Next(0, _i速度群の数)];
				単位系.I時間 _current時間;
				単位系.I速さ _currentI速さ;
				switch (_current速度)
				{
					case EN速さの指定.秒速m:
						_current時間 = new 単位系.Second(_random.Next(1, 60));
						pFraction速さ = new Fraction(_random.Next(1, 30), 1);
						_currentI速さ = new 単位系.Meter毎秒(pFraction速さ);
						break;
					case EN速さの指定.分速m:
						_current時間 = new 単位系.Minute(_random.Next(1, 60));
						pFraction速さ = new Fraction(_random.Next(1, 30), 1);
						_currentI速さ = new 単位系.Meter毎分(pFraction速さ);
						break;
					case EN速さの指定.分秒速m:
						// The numerator is 0 or 60 plus 0, 10, 20, 30 or 40, over 60, giving 0 to
						// 100 in steps of 10.
						_current時間 = new 単位系.Minute(_random.Next(0, 2) * 60 + _random.Next(0, 5) * 10, 60);
						// Draws with numerator 0 or 60 are dropped, leaving 10 to 50 and 70 to
						// 100.
						if (_current時間.GetFraction.Get分子 == 0 || _current時間.GetFraction.Get分子 == 60) { continue; }
						// The speed is 18 to 192 in steps of 6, so a time of 10/60 times 18 gives
						// a whole distance of 3.
						pFraction速さ = new Fraction( _random.Next(3,33 ) * 6 ,1);
						_currentI速さ = new 単位系.Meter毎分(pFraction速さ); ;
						break;
					case EN速さの指定.分速km:
						_current時間 = new 単位系.Minute(_random.Next(1, 60));
						pFraction速さ = new Fraction(_random.Next(1, 30), 1);
						_currentI速さ = new 単位系.KiloMeter毎分(pFraction速さ);
						break;
					case EN速さの指定.時速m:
						_current時間 = new 単位系.Hour(_random.Next(1, 8));
						pFraction速さ = new Fraction(_random.Next(1, 30), 1);
						_currentI速さ = new 単位系.Meter毎時(pFraction速さ);
						break;
					case EN速さの指定.時分速km:
						_current時間 = new 単位系.Hour(_random.Next(0, 2) * 60 + _random.Next(0, 5) * 10, 60);
						if (_current時間.GetFraction.Get分子 == 0 || _current時間.GetFraction.Get分子 == 60) { continue; }
						pFraction速さ = new Fraction(_random.Next(3, 33)*6, 1);
						_currentI速さ = new 単位系.KiloMeter毎時(pFraction速さ);
						break;
					case EN速さの指定.時速km:
						_current時間 = new 単位系.Hour(_random.Next(1, 8));
						pFraction速さ = new Fraction(_random.Next(20, 100), 1);
						_currentI速さ = new 単位系.KiloMeter毎時(pFraction速さ);
						break;
					// An unhandled speed kind ends the whole sequence, not just this pass.
					default : yield break;
				}
				// The distance is the product of the two fractions; for example, a time fraction
				// of 3 and a speed of 45 give 135.
				Fraction pTarget道のり =  _current時間.GetFraction * pFraction速さ;
				yield return new Question速さ(_currentI速さ, _current時間, pTarget道のり, _en分数の表示形式for時間, _en分数の表示形式for速さ, _p問題文群,_en式の順序 ,_en設問の対象, mEN量と測定の問題の条件);
			}
		}

		/// <summary>
		/// Builds conversion questions: for metre speeds, a metre value paired with a kilometre
		/// value, and for the mixed kinds, three questions per draw built from one speed and one
		/// time. Is整数 chooses between whole-number metre values and values with decimals.
		/// </summary>
		private IEnumerable<Question速さ> getランダムな速さの換算問題群(IEnumerable<EN速さの指定> pIE速さの指定群,bool Is整数)
		{
			EN速さの指定[] _en速度群 = pIE速さの指定群.ToArray();
			int _i速度群の数 = _en速度群.Length;
			EN速さの指定 _current速度 = _en速度群[0];

			int _count = 0;

			// _count grows only at the end of a pass, so draws skipped by continue are not counted
			// toward the cap.
			while (_count < 10000)
			{
				_current速度 = _en速度群[this._random.Next(0, _i速度群の数)];
				decimal dc,dk;
				switch (_current速度)
				{
					case EN速さの指定.分速m: 
					case EN速さの指定.時速m:
						if (Is整数) 
						{
							dc = (decimal)this.getRandomIntFor百倍();
							// For example, dc = 40 gives dk = 0.04.
							dk = dc / 1000m;
						}
						else
						{
							// For example, iAll = 1234 and iSmall = 5 give dc = 1234 and dk =
							// 12.34 + 0.0005 = 12.3405.
							int iAll = this._random.Next(2, 9999);
							int iSmall = this._random.Next(1, 99);
							dc = (decimal)iAll;
							dk = (decimal)iAll/100m + (decimal)iSmall/10000m;
						}
						yield return ( _current速度==EN速さの指定.分速m)? new Question速さ(new 単位系.Meter毎分(Fraction.ConvertFromDecimal(dc)), new 単位系.KiloMeter毎分(Fraction.ConvertFromDecimal(dk))): (Question速さ)new Question速さ(new 単位系.Meter毎時(Fraction.ConvertFromDecimal(dc)), new 単位系.KiloMeter毎時(Fraction.ConvertFromDecimal(dk)));
						break;
					case EN速さの指定.分秒速m: 
					case EN速さの指定.時分速km : 
						int _i時ずれ = this._random.Next(20, 100);
 						// The speed is 20 to 99 times 2000 plus 10 to 1999, so it ranges from
 						// 40010 to 199999.
 						Fraction pFraction速さ = new Fraction( _i時ずれ*2000+this._random.Next(10 , 2000) , 1);
						int _i時 = this._random.Next(0, 2);
						int _i分 = this._random.Next(0, 7) * 10;
						// Hours are 0 or 1 and minutes 0 to 60 in steps of 10; dropping the
						// 0-and-0 draw keeps the time, and so the division below, non-zero.
						if (_i時 == 0 && _i分 == 0) { continue; }
						Fraction pFraction時間;
						if (_i時 == 0)
						{
							pFraction時間 = new Fraction(_i分 , 1);
						}
						else
						{
							// The time is held in minutes, so 1 hour 20 minutes becomes 80.
							pFraction時間 = new Fraction(60 , 1) + new Fraction(_i分, 1);
						}
						Fraction pFraction分;

						// 60 divided by the time then times speed; a zero time is skipped above.
						pFraction分 = new Fraction(60, 1) / pFraction時間 * pFraction速さ;

						単位系.I時間 currentI時間;
						単位系.I速さ currentI速さ分;
						単位系.I速さ currentI速さ;
						if (_current速度==EN速さの指定.分秒速m)
						{
							currentI時間 = new 単位系.Minute(_i時 * 60 + _i分);
							currentI速さ分 = new 単位系.Meter毎分(pFraction分);
							currentI速さ = new 単位系.Meter毎分(pFraction速さ);
						}
						else
						{
							// The same minute count is passed over 60, so the Hour value holds
							// hours as a fraction, such as 80/60.
							currentI時間 = new 単位系.Hour(_i時 * 60 + _i分, 60);
							currentI速さ分 = new 単位系.Meter毎時(pFraction分);
							currentI速さ = new 単位系.KiloMeter毎時(pFraction速さ);
						}
						// The three yields differ only in which time and speed values are passed
						// and in their order, and all three share the same speed fraction.
						yield return new Question速さ(currentI速さ分, currentI時間, pFraction速さ , EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, Question速さ.IE公式10道のり割る時間は速さ);
						yield return new Question速さ(currentI時間, currentI速さ分, pFraction速さ, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, Question速さ.IE公式10道のり割る時間は速さ);
						yield return new Question速さ(currentI時間, currentI速さ, pFraction速さ, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, Question速さ.IE公式10道のり割る時間は速さ);
						break;
					default :
						yield break;
				}
				++_count;
			}
		}

		/// <summary>
		/// Yields whole fractions that are multiples of 60, with a multiplier from p小数Min up to but
		/// excluding p小数Max / 10. For example, 1 and 100 give multipliers 1 to 9, so 60 to 540;
		/// Random.Next throws if p小数Min exceeds p小数Max / 10.
		/// </summary>
		private IEnumerable<Fraction> getランダムな小数表示用の分数(int p小数Min, int p小数Max)
		{
			int _min = p小数Min;
			int _max1 = p小数Max / 10;
			int _i分子 = 0;

			int _count = 0;

			while (_count < 10000)
			{
				_i分子 = _random.Next(_min, _max1)* 60;
				yield return new Fraction( _i分子, 1 );
				++_count;
			}
		}

		private int getRandomIntFor千倍()
		{
			// iBaseRandom is a field, so each call overwrites the value left by the previous one.
			iBaseRandom = _random.Next(0, 3);
			switch (iBaseRandom)
			{
				// The three branches give 100 to 800 or 1000 to 8000 in steps of 100 or 1000, or
				// 100 to 9800 in steps of 100.
				case 0: return _random.Next(1, 9) * 100;
				case 1: return _random.Next(1, 9)* 1000;
				case 2: return _random.Next(1, 99) * 100;
			}
			return 0;
		}

		private int getRandomIntFor百倍()
		{
			iBaseRandom = _random.Next(0, 3);
			switch (iBaseRandom)
			{
				// The three branches give 1 to 8, 10 to 80, or 10 to 160 in steps of 10.
				case 0: return _random.Next(1, 9);
				case 1: return _random.Next(1, 9)*10;
				case 2: return _random.Next(1, 17)*10;
			}
			return 0;
		}

		/// <summary>
		/// Works like get速さの問題群, except that each condition maps to a set of figure question kinds,
		/// and one kind is drawn at random for each question.
		/// </summary>
		private void get円と扇形の問題群()
		{
			IEnumerable<ABQuestion図形問題> Q問題列 = null;
			m演算タイプ = EN演算タイプ.EN図形平面の求積;
			switch (mEN量と測定の問題の条件)
			{
				case EN量と測定の問題の条件.基本N551N円周N直径から:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.円の直径から円周を求める });
					break;
				case EN量と測定の問題の条件.練習N552N円周N半径から:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.円の半径から円周を求める });
					break;
				case EN量と測定の問題の条件.まとめN554N円周率と円の長さのまとめ:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.円の直径から円周を求める,EN図形の問題の条件.円の半径から円周を求める ,EN図形の問題の条件.円周から直径を求める,EN図形の問題の条件.円周から半径を求める});
					break;
				case EN量と測定の問題の条件.基本N555N扇形の弧の長さ:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.扇形の円弧長を求める });
					break;
				case EN量と測定の問題の条件.練習N556N扇形の外周:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.扇形の外周を求める });
					break;
				case EN量と測定の問題の条件.徹底N557N円と扇形の長さ:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.円の直径から円周を求める,EN図形の問題の条件.円の半径から円周を求める ,EN図形の問題の条件.円周から直径を求める,EN図形の問題の条件.円周から半径を求める,EN図形の問題の条件.扇形の円弧長を求める ,EN図形の問題の条件.扇形の外周を求める});
					break;
				case EN量と測定の問題の条件.基本N602N円の面積:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.円の半径から面積を求める, EN図形の問題の条件.円の直径から面積を求める });
					break;
				case EN量と測定の問題の条件.基本N603N扇形の面積:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.扇形の面積を求める });
					break;
				case EN量と測定の問題の条件.基本N604N円と扇形の面積:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.円の半径から面積を求める, EN図形の問題の条件.円の直径から面積を求める, EN図形の問題の条件.扇形の面積を求める });
					break;
				case EN量と測定の問題の条件.まとめN605N円周率のまとめ:
					Q問題列 = Get円と扇形の基本問題Enumerator(new[] { EN図形の問題の条件.円の半径から面積を求める,EN図形の問題の条件.円の直径から面積を求める ,EN図形の問題の条件.扇形の面積を求める,EN図形の問題の条件.円の直径から円周を求める,EN図形の問題の条件.円の半径から円周を求める ,EN図形の問題の条件.扇形の円弧長を求める});
					break;
				default:
					break;
			}
			int i問題の数 = this.i作成する問題数;
			if (mQuestionSelector.CancSelect)
			{
				mListQuestions.AddRange(
				Q問題列
					.Where(_q => mQuestionSelector.filteringQuestion(_q))
					.Distinct().Take(i問題の数)
				);
			}
			else
			{
				mListQuestions.AddRange(Q問題列.Distinct().Take(i問題の数));
			}
		}

		/// <summary>
		/// Each pass draws one of the given question kinds. Circle kinds always yield, while sector
		/// kinds yield only when the size check passes, so the sequence can hold fewer than 10000
		/// items.
		/// </summary>
		private IEnumerable<ABQuestion図形問題> Get円と扇形の基本問題Enumerator(IEnumerable<EN図形の問題の条件> pIE図形の問題の条件)
		{
			List<EN図形の問題の条件> _IE図形の問題の条件群 = pIE図形の問題の条件.ToList();
			int _i問題の条件Count = _IE図形の問題の条件群.Count;
			// This starting kind is always replaced before it is used, because a kind is drawn at
			// the top of every pass.
			EN図形の問題の条件 _currentEN図形の問題の条件 = EN図形の問題の条件.三角形の面積を求める;
			単位系.CentiMeter _cm半径 = new 単位系.CentiMeter(0M);

			int _part = 0;

			const int _max = 10000;
			int _count = 0;
			while (_count < _max)
			{
				_currentEN図形の問題の条件 = _IE図形の問題の条件群[this._random.Next(0, _i問題の条件Count)];
				単位系.角度 _r角度;
				switch (_currentEN図形の問題の条件)
				{
					case EN図形の問題の条件.円の直径から円周を求める:
					case EN図形の問題の条件.円の半径から円周を求める:
					case EN図形の問題の条件.円周から直径を求める:
					case EN図形の問題の条件.円周から半径を求める:
					case EN図形の問題の条件.円の直径から面積を求める:
					case EN図形の問題の条件.円の半径から面積を求める:
						// Every circle question carries its radius, diameter, circumference and
						// area, whichever value is asked for.
						_cm半径 = new 単位系.CentiMeter((decimal)_random.Next(1, 11)); //半径は1から10
						yield return new Question円(_cm半径, 単位系.公式.Get円の半径から直径(_cm半径), 単位系.公式.Get円の半径から円周(_cm半径),単位系.公式.Get円の半径から面積(_cm半径),_currentEN図形の問題の条件);
						break;
					case EN図形の問題の条件.扇形の円弧長を求める:
					case EN図形の問題の条件.扇形の外周を求める:
						_part = r扇形の分割.ElementAt<int>(_random.Next(0,count扇形の分割));
						// Integer division is done before the decimal cast, so 360 / 7 gives 51.
						_r角度 = new 単位系.角度( (decimal)(360/_part));
						_cm半径 = new 単位系.CentiMeter((decimal)_random.Next(1, 24));
						// The diameter times the angle's fraction must be a whole number no
						// greater than 10, or the draw is dropped.
						if ( ( (int)_cm半径.GetValue*2*_r角度.AsFraction).Get分母==1 && ((int)_cm半径.GetValue*2*_r角度.AsFraction).Get分子 <= 10)
						{
							yield return new Question扇形(_cm半径, _r角度, 単位系.公式.Get扇形の円弧長(_cm半径,_r角度), 単位系.公式.Get扇形の外周(_cm半径,_r角度), 単位系.公式.Get扇形の面積(_cm半径,_r角度),_currentEN図形の問題の条件);
						}
						break;
					case EN図形の問題の条件.扇形の面積を求める:
						_part = r扇形の分割.ElementAt<int>(_random.Next(0,count扇形の分割));
						// The angle is drawn 50/50: either one part, or one part times a
						// multiplier from 1 to _part - 2, which with _part = 8 gives 45° × 1..6.
						_r角度 = (_random.Next(2)==0)?new 単位系.角度((decimal)(360 / _part)): new 単位系.角度((decimal)(360 / _part)* _random.Next(1,_part-1));
						_cm半径 = new 単位系.CentiMeter((decimal)_random.Next(1, 24));
						// This check is the same as for arcs, but the limit here is 15 instead of
						// 10.
						if (((int)_cm半径.GetValue * 2 * _r角度.AsFraction).Get分母 == 1 && ((int)_cm半径.GetValue * 2 * _r角度.AsFraction).Get分子 <= 15)
						{
							yield return new Question扇形(_cm半径, _r角度, 単位系.公式.Get扇形の円弧長(_cm半径, _r角度), 単位系.公式.Get扇形の外周(_cm半径, _r角度), 単位系.公式.Get扇形の面積(_cm半径, _r角度),_currentEN図形の問題の条件);
						}
						break;
					default:
						break;
				}
				// Dropped sector draws are counted too, so the 10000 passes bound the loop even
				// when most draws fail.
				++_count;
			}
		}
	}
}
