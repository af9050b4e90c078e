/*
 * Builds the ratio and multiple questions of Generator数量関係 and appends them to mListQuestions.
 * get倍と割合の問題群 and get倍と割合の換算の問題群 each switch on mEN数量関係の条件, set m演算タイプ and pick one generator with
 * fixed arguments. The static collections above supply the expression forms, blank targets and
 * ratio display forms those generators choose from. The iterator generators draw from the shared
 * _random, and their bodies run only while the caller's Distinct().Take enumerates them, stopping
 * once i作成する問題数 distinct questions exist. ConvertTo倍と割合 turns one 単位系.比率 into the display form a
 * question needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace BrabeZa
{
	partial class Generator数量関係 : IGenerator問題作成<ABQuestion問題>
	{
		#region 倍と割合の問題の指定群
		/// <summary>
		/// 式の形式(文の並び)。_3 は 3 番の形式だけ、_123 は 3 つの形式すべてです。
		/// </summary>
		static readonly IEnumerable<EN倍と割合の指定> en式の形式群_3 = new Collection<EN倍と割合の指定>() { EN倍と割合の指定.元になる量の割合は比べる量3 };
		/// <summary>
		/// Generators pick from these arrays by a uniform index from _random, so each listed form
		/// is equally likely.
		/// </summary>
		static readonly IEnumerable<EN倍と割合の指定> en式の形式群_123 = new Collection<EN倍と割合の指定>() { EN倍と割合の指定.元になる量の比べる量は割合1, EN倍と割合の指定.比べる量は元の量の割合2, EN倍と割合の指定.元になる量の割合は比べる量3 };
		/// <summary>
		/// 設問の対象(空欄にする量)。全体＝元になる量、部分＝比べる量。
		/// </summary>
		static readonly IEnumerable<EN倍と割合の指定> en_設問対象群_全体 = new Collection<EN倍と割合の指定>() { EN倍と割合の指定.元になる量 };
		static readonly IEnumerable<EN倍と割合の指定> en_設問対象群_部分 = new Collection<EN倍と割合の指定>() { EN倍と割合の指定.比べる量 };
		static readonly IEnumerable<EN倍と割合の指定> en_設問対象群_割合 = new Collection<EN倍と割合の指定>() { EN倍と割合の指定.割合 };
		static readonly IEnumerable<EN倍と割合の指定> en_設問対象群_全体部分 = new Collection<EN倍と割合の指定>() { EN倍と割合の指定.元になる量, EN倍と割合の指定.比べる量 };
		static readonly IEnumerable<EN倍と割合の指定> en_設問対象群_割合全体部分 = new Collection<EN倍と割合の指定>() { EN倍と割合の指定.割合, EN倍と割合の指定.元になる量, EN倍と割合の指定.比べる量 };
		/// <summary>
		/// 割合の表し方
		/// </summary>
		static readonly IEnumerable<EN分数の表示形式> en_割合の表示形式群_百分率 = new Collection<EN分数の表示形式>() { EN分数の表示形式.百分率 };
		static readonly IEnumerable<EN分数の表示形式> en_割合の表示形式群_倍百分率 = new Collection<EN分数の表示形式>() { EN分数の表示形式.倍, EN分数の表示形式.百分率 };
		static readonly IEnumerable<EN分数の表示形式> en_割合の表示形式群_百分率歩合 = new Collection<EN分数の表示形式>() { EN分数の表示形式.百分率, EN分数の表示形式.歩合 };
		static readonly IEnumerable<EN分数の表示形式> en_割合の表示形式群_倍百分率歩合 = new Collection<EN分数の表示形式>() { EN分数の表示形式.倍, EN分数の表示形式.百分率, EN分数の表示形式.歩合 };
		/// <summary>
		/// 1000 未満の量に使う単位。getランダムな単位 が m単位の数 個の中から選びます。
		/// </summary>
		static readonly IEnumerable<string> mRandom単位Under1000 = new Collection<string>() { "円", "m", "cm", "mm", "km", "g", "kg", "L", "dL", "mL" };
		#endregion

		#region Random数

		/// <summary>
		/// One shared index from 0 to 40 takes the first two values from the same position of
		/// _numFirsts and _numSeconds, keeping them paired; the third is IE1から9 at an index from 1
		/// to 5.
		/// </summary>
		private Tuple<int, int, int> get積が10の乗数と1桁の疎である整数()
		{
			int _num = _random.Next(0, 41);
			return new Tuple<int, int, int>(_numFirsts[_num], _numSeconds[_num], IE1から9.ElementAt(_random.Next(1, 6)));
		}

		/// <summary>
		/// The first value is drawn from 2 up to m単位の数 - 1. The second starts at 0 so the loop runs
		/// at least once, and it is redrawn until the product is at least 11. The third comes from
		/// _numOther at an index below _numOtherCount.
		/// </summary>
		private Tuple<int, int, int> get積が2桁のペアと2桁の疎である整数()
		{
			int _iPaire1 = _random.Next(2, m単位の数);
			int _iPaire2 = 0;
			while ((_iPaire1 * _iPaire2) < 11)
				_iPaire2 = _random.Next(2, m単位の数);
			int _iOther = _numOther[_random.Next(0, _numOtherCount)];
			return new Tuple<int, int, int>(_iPaire1, _iPaire2, _iOther);
		}

		/// <summary>
		/// Uses the same pair rule as the method above. The third value is IE1から9 with both pair
		/// values removed, taken at an index from 0 to 6; Except also drops duplicates, so when
		/// both pair values are equal only one value is removed.
		/// </summary>
		private Tuple<int, int, int> get積が2桁のペアと1桁の疎である整数()
		{
			int _iPaire1 = _random.Next(2, m単位の数);
			int _iPaire2 = 0;
			while ((_iPaire1 * _iPaire2) < 11)
				_iPaire2 = _random.Next(2, m単位の数);
			int _iOther = IE1から9.Except(new Collection<int> { _iPaire1, _iPaire2 }).ElementAt(_random.Next(0, 7));
			return new Tuple<int, int, int>(_iPaire1, _iPaire2, _iOther);
		}
		/// <summary>
		/// The second value is chosen from the IE1から9 values whose sum with the first exceeds
		/// m単位の数. The filter runs twice, once to count and once to index, so the choice is uniform
		/// over the qualifying values.
		/// </summary>
		private Tuple<int, int> get加法１桁繰上り()
		{
			int _iPaire1 = _random.Next(2, m単位の数);
			int _countRange = IE1から9.Where(x => (x + _iPaire1) > m単位の数).Count();
			return new Tuple<int, int>(_iPaire1, IE1から9.Where(x => (x + _iPaire1) > m単位の数).ElementAt(_random.Next(0, _countRange)));
		}
		/// <summary>
		/// The second value runs from 1 to the first minus one, so the difference is always
		/// positive and never zero.
		/// </summary>
		private Tuple<int, int> get減法１桁繰下り無し0無し()
		{
			int _iPaire1 = _random.Next(2, m単位の数);
			return new Tuple<int, int>(_iPaire1, _random.Next(1, _iPaire1));
		}
		private string getランダムな単位()
		{
			return mRandom単位Under1000.ElementAt(_random.Next(0, m単位の数));
		}
		#endregion Random数

		#region 倍と割合の関係の問題群
		/// <summary>
		/// Cases 531 to 536 build fractional-multiple questions, and their last four arguments give
		/// the denominator range and the percentage range; case 533, for example, accepts reduced
		/// denominators 4 to 16 and percentages 11 to 91. Cases 546 to 560 build decimal ratio
		/// questions: set 1 takes a single ratio form and a single blank target, while set 2 takes
		/// lists and picks from them for each question.
		/// </summary>
		private void get倍と割合の問題群()
		{
			IEnumerable<Question倍と割合> _qList = null;
			m演算タイプ = EN演算タイプ.EN割合の計算;
			switch (mEN数量関係の条件)
			{
				case EN数量関係の条件.練習N531N比べる量を求めるN分数倍:
					_qList = getランダムな分数倍の問題群(EN倍と割合の指定.比べる量, mEN数量関係の条件, en式の形式群_3, 3, m単位の数, 11, 91);
					break;
				case EN数量関係の条件.練習N532N比べる量を求めるN分数が1より大きい:
					_qList = getランダムな分数倍の問題群(EN倍と割合の指定.比べる量, mEN数量関係の条件, en式の形式群_3, 3, m単位の数, 100, 150);
					break;
				case EN数量関係の条件.基本N533N比べる量を求めるN分数倍:
					_qList = getランダムな分数倍の問題群(EN倍と割合の指定.比べる量, mEN数量関係の条件, en式の形式群_123, 4, 16, 11, 91);
					break;
				case EN数量関係の条件.基本N534N割合を求めるN分数倍:
					_qList = getランダムな分数倍の問題群(EN倍と割合の指定.割合, mEN数量関係の条件, en式の形式群_123, 4, 16, 11, 91);
					break;
				case EN数量関係の条件.徹底N535N元になる量を求めるN分数:
					_qList = getランダムな分数倍の問題群(EN倍と割合の指定.元になる量, mEN数量関係の条件, en式の形式群_123, 4, 16, 11, 91);
					break;
				case EN数量関係の条件.まとめN536N分数のまとめ:
					_qList = getランダムな分数倍の問題群(EN倍と割合の指定.元になる量, mEN数量関係の条件, en式の形式群_123, 4, 16, 11, 91);
					break;

				case EN数量関係の条件.練習N546N割合を求めるN倍:
					_qList = getランダムな割合の計算の問題群1(EN分数の表示形式.小数, EN分数の表示形式.倍, en式の形式群_123, EN倍と割合の指定.割合, mEN数量関係の条件);
					break;
				case EN数量関係の条件.基本N547N割合を求めるN歩合:
					_qList = getランダムな割合の計算の問題群1(EN分数の表示形式.小数, EN分数の表示形式.歩合, en式の形式群_123, EN倍と割合の指定.割合, mEN数量関係の条件);
					break;
				case EN数量関係の条件.基本N548N割合を求めるN百分率:
					_qList = getランダムな割合の計算の問題群1(EN分数の表示形式.小数, EN分数の表示形式.百分率, en式の形式群_123, EN倍と割合の指定.割合, mEN数量関係の条件);
					break;
				case EN数量関係の条件.徹底N549N割合を求めるN倍と百分率:
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_倍百分率, en式の形式群_123, en_設問対象群_割合, mEN数量関係の条件);
					break;

				case EN数量関係の条件.基本N550N比べる量を求めるN歩合:
					_qList = getランダムな割合の計算の問題群1(EN分数の表示形式.小数, EN分数の表示形式.歩合, en式の形式群_123, EN倍と割合の指定.比べる量, mEN数量関係の条件);
					break;
				case EN数量関係の条件.基本N551N比べる量を求めるN百分率:
					_qList = getランダムな割合の計算の問題群1(EN分数の表示形式.小数, EN分数の表示形式.百分率, en式の形式群_123, EN倍と割合の指定.比べる量, mEN数量関係の条件);
					break;
				case EN数量関係の条件.徹底N552N比べる量を求める:
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_倍百分率歩合, en式の形式群_123, en_設問対象群_部分, mEN数量関係の条件);
					break;

				case EN数量関係の条件.基本N553N元になる量を求めるN歩合:
					_qList = getランダムな割合の計算の問題群1(EN分数の表示形式.小数, EN分数の表示形式.歩合, en式の形式群_123, EN倍と割合の指定.元になる量, mEN数量関係の条件);
					break;
				case EN数量関係の条件.基本N554N元になる量を求めるN百分率:
					_qList = getランダムな割合の計算の問題群1(EN分数の表示形式.小数, EN分数の表示形式.百分率, en式の形式群_123, EN倍と割合の指定.元になる量, mEN数量関係の条件);
					break;
				case EN数量関係の条件.徹底N555N元になる量を求める:
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_倍百分率歩合, en式の形式群_123, en_設問対象群_全体, mEN数量関係の条件);
					break;

				case EN数量関係の条件.徹底N556N比べる量を求める_全体部分:
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_百分率, en式の形式群_123, en_設問対象群_全体部分, mEN数量関係の条件);
					break;
				case EN数量関係の条件.徹底N557N割合を求める_全体部分:
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_倍百分率歩合, en式の形式群_123, en_設問対象群_全体部分, mEN数量関係の条件);
					break;
				case EN数量関係の条件.まとめN558N割合のまとめN百分率:
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_百分率, en式の形式群_123, en_設問対象群_割合全体部分, mEN数量関係の条件);
					break;
				case EN数量関係の条件.まとめN559N割合のまとめN百分率と歩合:
					// Keeps only questions for which Is出力不可 returns true; case 560 applies the
					// same filter.
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_百分率歩合, en式の形式群_123, en_設問対象群_割合全体部分, mEN数量関係の条件).Where(q => q.Is出力不可());
					break;
				case EN数量関係の条件.まとめN560N割合のまとめ:
					_qList = getランダムな割合の計算の問題群2(EN分数の表示形式.小数, en_割合の表示形式群_倍百分率歩合, en式の形式群_123, en_設問対象群_割合全体部分, mEN数量関係の条件).Where(q => q.Is出力不可());
					break;
				default:
					break;
			}
			// Distinct runs before Take, so duplicates are skipped before the count is cut. _qList
			// stays null for any condition without a case, and this line would then throw.
			mListQuestions.AddRange(_qList.Distinct().Take(i作成する問題数));
		}
		#endregion 倍と割合の問題群
		#region 倍と割合の換算の問題群
		/// <summary>
		/// Each handled case overrides m演算タイプ with EN割合の換算. Each case wraps ratios from
		/// getランダムな小数表示用の分数(1, 120, ...) as 単位系.比率 and passes two forms of the same ratio to
		/// Question倍と割合. Cases 541 and 542 put the plain 比率 first and the percent or 割 form second,
		/// 543 swaps that order, and 544 draws both sides from 歩合 and 百分率.
		/// </summary>
		private void get倍と割合の換算の問題群()
		{
			IEnumerable<Question倍と割合> _qList = null;
			m演算タイプ = EN演算タイプ.EN割合の計算;
			switch (mEN数量関係の条件)
			{
				case EN数量関係の条件.練習N541N小数から百分率:
					m演算タイプ = EN演算タイプ.EN割合の換算;
					_qList = getランダムな小数表示用の分数(1, 120, Assist.IE桁小数１位と２位).Select<Fraction, 単位系.比率>(f => new 単位系.比率(f)).Select(p比率 => new Question倍と割合((単位系.I倍と割合)p比率, ConvertTo倍と割合(EN分数の表示形式.百分率, p比率), mEN数量関係の条件));
					break;
				case EN数量関係の条件.練習N542N小数から歩合:
					m演算タイプ = EN演算タイプ.EN割合の換算;
					_qList = getランダムな小数表示用の分数(1, 120, Assist.IE桁小数１位と２位).Select(f => new 単位系.比率(f)).Select(p比率 => new Question倍と割合((単位系.I倍と割合)p比率, ConvertTo倍と割合(EN分数の表示形式.歩合, p比率), mEN数量関係の条件));
					break;
				case EN数量関係の条件.練習N543N百分率か歩合から小数:
					m演算タイプ = EN演算タイプ.EN割合の換算;
					_qList = getランダムな小数表示用の分数(1, 120, Assist.IE桁小数１位と２位).Select(f => new 単位系.比率(f)).Select(p比率 => new Question倍と割合(ConvertTo倍と割合(Assist.RandomSelect(EN分数の表示形式.歩合, EN分数の表示形式.百分率), p比率), (単位系.I倍と割合)p比率, mEN数量関係の条件));
					break;
				case EN数量関係の条件.基本N544N百分率と歩合:
					m演算タイプ = EN演算タイプ.EN割合の換算;
					{
						var _en値の表示形式群 = new EN分数の表示形式[] { EN分数の表示形式.歩合, EN分数の表示形式.百分率 };
						var _rndTable = new RandomTable<EN分数の表示形式>(_en値の表示形式群);
						// _rndTable.Next() is called once for each side, so the two forms are
						// drawn separately for every question.
						_qList = getランダムな小数表示用の分数(1, 120, Assist.IE桁小数１位と２位).Select(f => new 単位系.比率(f)).Select(p比率 => new Question倍と割合(ConvertTo倍と割合(_rndTable.Next(), p比率), ConvertTo倍と割合(_rndTable.Next(), p比率), mEN数量関係の条件));
					}
					break;
				case EN数量関係の条件.徹底N545N割合を示す単位間の関係:
					m演算タイプ = EN演算タイプ.EN割合の換算;
					_qList = getランダムな割合の換算の問題群ランダム表示(mEN数量関係の条件);
					break;
				default:
					break;
			}
			// Same order as in get倍と割合の問題群, and an unhandled condition leaves _qList null.
			mListQuestions.AddRange(_qList.Distinct().Take(i作成する問題数));
		}
		/// <summary>
		/// For each ratio, the left form is drawn from 倍, 歩合 and 百分率, and the right form is redrawn
		/// until it differs. The two sides of a question therefore always show different forms of
		/// the same value.
		/// </summary>
		private IEnumerable<Question倍と割合> getランダムな割合の換算の問題群ランダム表示(EN数量関係の条件 pEN数量関係の条件)
		{
			EN分数の表示形式[] _en値の表示形式群 = new EN分数の表示形式[] { EN分数の表示形式.倍, EN分数の表示形式.歩合, EN分数の表示形式.百分率 };
			EN分数の表示形式 _en値の表示形式左 = EN分数の表示形式.比率, _en値の表示形式右 = EN分数の表示形式.比率;
			var _queri = getランダムな小数表示用の分数(1, 120, Assist.IE桁小数１位と２位);
			foreach (var _f in _queri)
			{
				単位系.比率 _p比率 = new 単位系.比率(_f);
				_en値の表示形式左 = _en値の表示形式群[_random.Next(0, 3)];
				do
				{
					_en値の表示形式右 = _en値の表示形式群[_random.Next(0, 3)];

				} while (_en値の表示形式左 == _en値の表示形式右);
				yield return new Question倍と割合(ConvertTo倍と割合(_en値の表示形式左, _p比率), ConvertTo倍と割合(_en値の表示形式右, _p比率), pEN数量関係の条件);
			}
		}
		/// <summary>
		/// Casts the ratio to the type that matches the requested form. 小数, or any value not
		/// listed, throws ArgumentOutOfRangeException, so callers must pass one of the five handled
		/// forms.
		/// </summary>
		static 単位系.I倍と割合 ConvertTo倍と割合(EN分数の表示形式 pEN値の表示形式, 単位系.比率 p比率)
		{
			switch (pEN値の表示形式)
			{
				case EN分数の表示形式.分数:
					return (単位系.I倍と割合)(単位系.分数倍)p比率;
				case EN分数の表示形式.倍:
					return (単位系.I倍と割合)(単位系.倍)p比率;
				case EN分数の表示形式.歩合:
					return (単位系.I倍と割合)(単位系.割)p比率;
				case EN分数の表示形式.比率:
					return (単位系.I倍と割合)p比率;
				case EN分数の表示形式.百分率:
					return (単位系.I倍と割合)(単位系.Percent)p比率;
				default:
					throw new ArgumentOutOfRangeException("pEN値の表示形式");
			}
		}
		#endregion 倍と割合の換算の問題群

		#region ランダムな分数倍の問題群
		/// <summary>
		/// Yields up to 10000 candidates. For each, it picks a blank target, a unit and an
		/// expression form, then retries random wholes from 15 to 99 and random fractions. It stops
		/// once the reduced denominator lies in p分母min..p分母max, the part is a whole number and the
		/// approximate percentage lies in p百分率min..p百分率max. p分母max also bounds the raw draws:
		/// denominators start at 4 and numerators at 2, both staying below it.
		/// </summary>
		private IEnumerable<Question倍と割合> getランダムな分数倍の問題群(IEnumerable<EN倍と割合の指定> pIE設問の対象群, EN数量関係の条件 pEN数量関係の条件, IEnumerable<EN倍と割合の指定> pIE式の形式群, int p分母min, int p分母max, int p百分率min, int p百分率max)
		{
			EN倍と割合の指定[] _en式の形式群 = pIE式の形式群.ToArray();
			int _i式の種類の数 = _en式の形式群.Length;
			EN倍と割合の指定[] _en設問の対象群 = pIE設問の対象群.ToArray();
			int _i設問の対象の種類の数 = _en設問の対象群.Length;
			EN倍と割合の指定 _en設問の対象;
			EN倍と割合の指定 _en式の形式 = EN倍と割合の指定.割合;

			string _currnt単位名 = string.Empty;

			int _i分母min = p分母min;
			int _i分母max = p分母max;
			int _i百分率min = p百分率min;
			int _i百分率max = p百分率max;
			int _i係数 = 1;
			int _i単位量 = 0, _i分母 = 0, _i百分率 = 0;

			int _count = 0;
			while (_count++ < 10000)
			{
				if (_i設問の対象の種類の数 > 1)
				{
					_en設問の対象 = _en設問の対象群[_random.Next(0, _i設問の対象の種類の数)];
				}
				else
				{
					_en設問の対象 = _en設問の対象群[0];
				}
				_currnt単位名 = getランダムな単位();
				if (_i式の種類の数 > 1)
				{
					_en式の形式 = _en式の形式群[_random.Next(0, _i式の種類の数)];
				}
				else
				{
					_en式の形式 = _en式の形式群[0];
				}
				// _i係数 is 1 or m単位の数 with equal chance. It gains one more m単位の数 factor when the
				// unit is 円, which gives larger yen amounts.
				_i係数 = _random.Next(2) == 0 ? 1 : m単位の数;
				switch (_currnt単位名)
				{
					case "円":
						_i係数 *= m単位の数;
						break;
					default:
						break;
				}
				Fraction pTarget全体;
				Fraction pTarget割合;
				Fraction pTarget部分;
				do
				{
					_i単位量 = _random.Next(15, 100);
					pTarget全体 = new Fraction(_i単位量, 1);

					_i分母 = _random.Next(4, _i分母max);
					pTarget割合 = new Fraction(_random.Next(2, _i分母max), _i分母);
					// When _i係数 is above 1, half the time one m単位の数 factor moves from _i係数 into 全体
					// before the part is computed.
					if (_random.Next(2) == 0 && 1 < _i係数)
					{
						pTarget全体 *= m単位の数;
						_i係数 /= m単位の数;
					}
					// Reducing first means the range check sees the lowest-terms denominator. With
					// 全体 40, a draw of 6/16 becomes 3/8, giving 部分 15 and a percentage near 37.5,
					// which passes case 533's ranges of 4..16 and 11..91.
					pTarget割合 = pTarget割合.Get約分();
					pTarget部分 = pTarget全体 * pTarget割合;
					_i百分率 = pTarget割合.As百分率に近似;
				}
				while (pTarget割合.Get分母 < _i分母min || _i分母max < pTarget割合.Get分母 || !pTarget部分.Is整数 || _i百分率 < _i百分率min || _i百分率max < _i百分率);
				// Scaling both the whole and the part by the remaining _i係数 leaves 割合 unchanged
				// and keeps the part whole.
				pTarget全体 *= _i係数;
				pTarget部分 *= _i係数;
				yield return new Question倍と割合(pTarget全体, pTarget部分, pTarget割合, EN分数の表示形式.小数, EN分数の表示形式.分数, _currnt単位名, _en式の形式, _en設問の対象, pEN数量関係の条件);
				_i係数 = 1;
			}
		}
		/// <summary>
		/// Wraps the single target in a one-item list and delegates to the list overload.
		/// </summary>
		private IEnumerable<Question倍と割合> getランダムな分数倍の問題群(EN倍と割合の指定 pIE設問の対象, EN数量関係の条件 pEN数量関係の条件, IEnumerable<EN倍と割合の指定> pIE式の形式群, int p分母min, int p分母max, int p百分率min, int p百分率max)
		{
			return getランダムな分数倍の問題群(new Collection<EN倍と割合の指定>() { pIE設問の対象 }, pEN数量関係の条件, pIE式の形式群, p分母min, p分母max, p百分率min, p百分率max);
		}
		#endregion ランダムな分数倍の問題群

		#region ランダムな割合の計算の問題群1
		/// <summary>
		/// Builds a whole of 100 to 800 (unit count 1 to 8) for each ratio and multiplies it by the
		/// ratio to get the part. It then tries to shrink both by one common factor. A question is
		/// yielded only when the whole is no longer a multiple of 100 and is at most 200.
		/// </summary>
		private IEnumerable<Question倍と割合> getランダムな割合の計算の問題群1(EN分数の表示形式 pIE値の表示形式, EN分数の表示形式 pIE割合の表示形式, IEnumerable<EN倍と割合の指定> pIE式の形式群, EN倍と割合の指定 p設問の対象, EN数量関係の条件 pEN数量関係の条件)
		{
			EN分数の表示形式 _en値の表示形式 = pIE値の表示形式;
			EN分数の表示形式 _en割合の表示形式 = pIE割合の表示形式;
			EN倍と割合の指定[] _en式の形式群 = pIE式の形式群.ToArray();
			int _i式の種類の数 = _en式の形式群.Length;
			EN倍と割合の指定 _en設問の対象 = p設問の対象;
			EN倍と割合の指定 _en式の形式 = EN倍と割合の指定.割合;

			string _currnt単位名 = string.Empty;

			int _max割合 = 120;
			int _max単位量 = 9;
			int _m単位量 = 0;
			Fraction _f10 = new Fraction(m単位の数), _f100 = new Fraction(1);
			var _queri = getランダムな小数表示用の分数(1, _max割合, Assist.IE桁小数１位と２位);
			foreach (var _f in _queri)
			{
				// Ratios equal to m単位の数 or to 1 are skipped, so a question never uses a ratio of
				// exactly 1.
				if (_f == _f10 || _f == _f100)
					continue;
				_currnt単位名 = getランダムな単位();
				if (_i式の種類の数 > 1)
				{
					_en式の形式 = _en式の形式群[_random.Next(0, _i式の種類の数)];
				}
				else
				{
					_en式の形式 = _en式の形式群[0];
				}
				_m単位量 = _random.Next(1, _max単位量);
				Fraction pTarget全体 = new Fraction(_m単位量 * 100, 1);
				var pTarget割合 = _f;
				var pTarget部分 = pTarget全体 * pTarget割合;
				// Both numerators must exceed 100 before any division. The first matching factor
				// among 10, 2, 3, 5, 7 and 8 divides both, and the rest are skipped; the 10 test
				// checks only the part, since the whole is a multiple of 100 here. Example: whole
				// 400 with ratio 9/20 gives part 180, so both become 40 and 18.
				if (100 < pTarget全体.Get分子 && 100 < pTarget部分.Get分子)
				{
					if (pTarget部分.Get分子 % 10 == 0)
					{
						pTarget全体 = pTarget全体 / 10;
						pTarget部分 = pTarget部分 / 10;
					}
					else if (pTarget全体.Get分子 % 2 == 0 && pTarget部分.Get分子 % 2 == 0)
					{
						pTarget全体 = pTarget全体 / 2;
						pTarget部分 = pTarget部分 / 2;
					}
					else if (pTarget全体.Get分子 % 3 == 0 && pTarget部分.Get分子 % 3 == 0)
					{
						pTarget全体 = pTarget全体 / 3;
						pTarget部分 = pTarget部分 / 3;
					}
					else if (pTarget全体.Get分子 % 5 == 0 && pTarget部分.Get分子 % 5 == 0)
					{
						pTarget全体 = pTarget全体 / 5;
						pTarget部分 = pTarget部分 / 5;
					}
					else if (pTarget全体.Get分子 % 7 == 0 && pTarget部分.Get分子 % 7 == 0)
					{
						pTarget全体 = pTarget全体 / 7;
						pTarget部分 = pTarget部分 / 7;
					}
					else if (pTarget全体.Get分子 % 8 == 0 && pTarget部分.Get分子 % 8 == 0)
					{
						pTarget全体 = pTarget全体 / 8;
						pTarget部分 = pTarget部分 / 8;
					}
				}

				// A whole still at a multiple of 100 was not divided, so it is dropped. A unit
				// count of 1 leaves the whole at 100, which skips the division above and never
				// yields. In the example, a whole of 40 passes.
				if (pTarget全体.Get分子 % 100 != 0 && pTarget全体.Get分子 <= 200)
					yield return new Question倍と割合(pTarget全体, pTarget部分, pTarget割合, _en値の表示形式, _en割合の表示形式, _currnt単位名, _en式の形式, _en設問の対象, pEN数量関係の条件);
			}
		}
		#endregion ランダムな割合の計算の問題群

		#region ランダムな割合の計算の問題群2
		/// <summary>
		/// Uses the same construction as set 1, but picks the ratio form, expression form and blank
		/// target for each question from the given lists. Unit counts run from 1 to 14, giving
		/// wholes of 100 to 1400, and wholes up to 500 are accepted.
		/// </summary>
		private IEnumerable<Question倍と割合> getランダムな割合の計算の問題群2(EN分数の表示形式 pIE値の表示形式, IEnumerable<EN分数の表示形式> pIE割合の表示形式群, IEnumerable<EN倍と割合の指定> pIE式の形式群, IEnumerable<EN倍と割合の指定> pIE設問の対象群, EN数量関係の条件 pEN数量関係の条件)
		{
			EN分数の表示形式 _en値の表示形式 = pIE値の表示形式;
			EN分数の表示形式[] _en値の表示形式群 = pIE割合の表示形式群.ToArray();
			int _i値の表示の種類の数 = _en値の表示形式群.Length;
			EN倍と割合の指定[] _en式の形式群 = pIE式の形式群.ToArray();
			int _i式の種類の数 = _en式の形式群.Length;
			EN倍と割合の指定[] _en設問の対象群 = pIE設問の対象群.ToArray();
			int _i設問の対象の種類の数 = _en設問の対象群.Length;
			EN倍と割合の指定 _en式の形式 = EN倍と割合の指定.割合;
			EN分数の表示形式 _en割合の表示形式 = EN分数の表示形式.小数;
			EN倍と割合の指定 _en設問の対象 = EN倍と割合の指定.比べる量;

			string _currnt単位名 = string.Empty;

			int _max割合 = 120;
			int _max単位量 = 15;
			int _m単位量 = 0;
			Fraction _f10 = new Fraction(m単位の数), _f100 = new Fraction(1);
			var _queri = getランダムな小数表示用の分数(1, _max割合, Assist.IE桁小数１位と２位);
			foreach (var _f in _queri)
			{
				if (_f == _f10 || _f == _f100)
					continue;
				_currnt単位名 = getランダムな単位();
				if (_i式の種類の数 > 1)
				{
					_en式の形式 = _en式の形式群[_random.Next(0, _i式の種類の数)];
				}
				else
				{
					_en式の形式 = _en式の形式群[0];
				}

				if (_i値の表示の種類の数 > 1)
				{
					_en割合の表示形式 = _en値の表示形式群[_random.Next(0, _i値の表示の種類の数)];
				}
				else
				{
					_en割合の表示形式 = _en値の表示形式群[0];
				}
				if (_i設問の対象の種類の数 > 1)
				{
					_en設問の対象 = _en設問の対象群[_random.Next(0, _i設問の対象の種類の数)];
				}
				else
				{
					_en設問の対象 = _en設問の対象群[0];
				}

				_m単位量 = _random.Next(1, _max単位量);
				Fraction pTarget全体 = new Fraction(_m単位量 * 100, 1);
				var pTarget割合 = _f;
				var pTarget部分 = pTarget全体 * pTarget割合;
				if (100 < pTarget全体.Get分子 && 100 < pTarget部分.Get分子)
				{
					if (pTarget部分.Get分子 % 10 == 0)
					{
						pTarget全体 = pTarget全体 / 10;
						pTarget部分 = pTarget部分 / 10;
					}
					else if (pTarget全体.Get分子 % 2 == 0 && pTarget部分.Get分子 % 2 == 0)
					{
						pTarget全体 = pTarget全体 / 2;
						pTarget部分 = pTarget部分 / 2;
					}
					else if (pTarget全体.Get分子 % 3 == 0 && pTarget部分.Get分子 % 3 == 0)
					{
						pTarget全体 = pTarget全体 / 3;
						pTarget部分 = pTarget部分 / 3;
					}
					else if (pTarget全体.Get分子 % 5 == 0 && pTarget部分.Get分子 % 5 == 0)
					{
						pTarget全体 = pTarget全体 / 5;
						pTarget部分 = pTarget部分 / 5;
					}
					else if (pTarget全体.Get分子 % 7 == 0 && pTarget部分.Get分子 % 7 == 0)
					{
						pTarget全体 = pTarget全体 / 7;
						pTarget部分 = pTarget部分 / 7;
					}
					else if (pTarget全体.Get分子 % 8 == 0 && pTarget部分.Get分子 % 8 == 0)
					{
						pTarget全体 = pTarget全体 / 8;
						pTarget部分 = pTarget部分 / 8;
					}
				}

				// Example: whole 1200 with ratio 3/4 gives part 900. Since 900 ends in 0, both are
				// divided by 10 to 120 and 90, which passes the 500 limit.
				if (pTarget全体.Get分子 % 100 != 0 && pTarget全体.Get分子 <= 500)
					yield return new Question倍と割合(pTarget全体, pTarget部分, pTarget割合, _en値の表示形式, _en割合の表示形式, _currnt単位名, _en式の形式, _en設問の対象, pEN数量関係の条件);
			}
		}
		#endregion ランダムな割合の計算の問題群
	}
}
