/*
 * Builds randomized division exercises for one selected worksheet condition. CreateQuestion parses
 * the condition string and resets shared state. set問題の条件を設定 then fills the divisor and quotient
 * pools, the remainder mode, the dividend range, the carry and borrow filters and sometimes the
 * operation type. set問題を作成 turns those filters into selector predicates and derives any missing
 * operation type. It then draws random divisor and quotient pairs lazily, up to 10000 tries, keeps
 * distinct ones that pass until the requested count is reached, and pads the rest from questions
 * already accepted. Results are read through GetEnumerator and the Get properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
	/// <summary>
	/// Generates questions for one condition at a time. All pools, filters and results live in
	/// instance fields that are reset and refilled on every CreateQuestion or ReCreateQuestion
	/// call, so one instance serves one worksheet at a time.
	/// </summary>
	[Serializable()]
	internal class Generator整数のわり算 : IGenerator問題作成<Question整数のわり算>
	{
		#region メンバー変数

		/// <summary>
		/// 除数に使う数の大きさのリスト
		/// </summary>
		List<int> use除数Pac1;

		/// <summary>
		/// 商に使う数の大きさのリスト
		/// </summary>
		List<int> use商Pac2;

		/// <summary>
		/// Multipliers drawn at random when use乗数 is set. Duplicates weight the draw: with this
		/// default list a factor of 10 or 100 each comes up 2 times in 5, and 1000 comes up 1 time
		/// in 5.
		/// </summary>
		List<int> m乗数 = new List<int>() { 10, 10, 100, 100, 1000 };

		/// <summary>
		/// 除数に乗数を掛けて問題を作るかどうか
		/// </summary>
		bool use乗数;

		// 商の値を制限することよって最大の値が予想できる条件のときはその値が入る。
		// 例）基本N463N100までの帯小数わる整数N余なし
		int i商でありうる最大値;

		/// <summary>
		/// Remainder mode for the current condition. GetRandomQuestionEnumerator reads it to decide
		/// whether each candidate gets a remainder, including a per-candidate coin flip for ランダム.
		/// </summary>
		EN余の有無 mEN余の有無;
		/// <summary>
		/// Accepted questions for the current run. They are cleared at the start of each run,
		/// filled by set問題を作成, and exposed through GetEnumerator.
		/// </summary>
		List<Question整数のわり算> mListQuestions;
		/// <summary>
		/// Collects the predicates added with AddFilter論理積 by the switch cases and by set問題を作成. Its
		/// filteringQuestion decides which candidates are kept.
		/// </summary>
		QuestionSelector<Question整数のわり算> mQuestionSelector;
		/// <summary>
		/// Holds the carry-digit, carry-count and borrow-digit conditions configured by the switch.
		/// set問題を作成 adds its predicates to the selector only when they are configured.
		/// </summary>
		Filter整数のわり算 mFilter;
		/// <summary>
		/// Dividend range set through SetFilterlingMinMax. It takes part only when CanSelectByRange
		/// reports a range.
		/// </summary>
		Filter範囲指定 mFilterIsRange;

		/// <summary>
		/// 作成したい問題数
		/// </summary>
		int i作成する問題数;

		/// <summary>
		/// Condition parsed from the string passed to CreateQuestion. It drives the switch, the
		/// title and comment strings, and the enum comparison in set演算タイプ.
		/// </summary>
		EN整数のわり算の条件 en問題の作成条件;
		/// <summary>
		/// Reset to None on each CreateQuestion. It is either assigned by a switch case or derived
		/// afterwards by set演算タイプ.
		/// </summary>
		EN演算タイプ en演算タイプ;
		#endregion

		#region 初期化
		/// <summary>
		/// Creates the result list, selector and filters once. Later runs clear and reuse these
		/// objects instead of replacing them.
		/// </summary>
		public Generator整数のわり算()
		{
			// The list and filters are created here and only cleared afterwards, so the same
			// objects persist for the lifetime of the generator.
			mListQuestions = new List<Question整数のわり算>();
			mQuestionSelector = new QuestionSelector<Question整数のわり算>();
			mFilter = new Filter整数のわり算();
			mFilterIsRange = new Filter範囲指定();
		}

		/// <summary>
		/// 除数を生成する数の集合から数値列に設定する。
		/// </summary>
		IEnumerable<int> setUse除数Pac1 { set { use除数Pac1 = value.ToList(); } }

		/// <summary>
		/// 商を生成する数の集合から数値列に設定する。
		/// </summary>
		IEnumerable<int> setUse商Pac2 { set { use商Pac2 = value.ToList(); } }
		#endregion

		#region Getプロパティ
		/// <summary>
		/// Requested count. When enough distinct questions are found, mListQuestions ends up with
		/// this many entries, because padding tops up any shortfall from questions already
		/// accepted.
		/// </summary>
		public int Get作成する問題数 { get { return i作成する問題数; } }
		// プリント番号とプリントタイトルを作成する。
		public string Getタイトル文字列 { get { return AssistEnum<EN整数のわり算の条件>.ToStrプリント番号(en問題の作成条件) + AssistEnum<EN整数のわり算の条件>.ToStrタイトル(en問題の作成条件); } }
		/// <summary>
		/// Comment text for the current condition, looked up from the enum value.
		/// </summary>
		public string Getコメント文字列 { get { return AssistEnum<EN整数のわり算の条件>.ToStrコメント(en問題の作成条件); } }
		/// <summary>
		/// Meaningful only after a run, because it holds either the value a switch case assigned or
		/// the one set演算タイプ derived.
		/// </summary>
		public EN演算タイプ Get演算タイプ { get { return en演算タイプ; } }
		#endregion

		#region publicメソッド
		/// <summary>
		/// Regenerates with the condition and count stored by an earlier CreateQuestion. Unlike
		/// CreateQuestion it leaves use乗数, m乗数 and en演算タイプ as they are, so a type set by the
		/// previous run is kept by set演算タイプ's early return.
		/// </summary>
		public void ReCreateQuestion()
		{
			// Filters are cleared before set問題の条件を設定 because both it and set問題を作成 add to them on
			// every run.
			mListQuestions.Clear();
			mQuestionSelector.ResetFilter();
			mFilter.Clear();
			mFilterIsRange.Clear();

			mEN余の有無 = EN余の有無.余なし;

			set問題の条件を設定();
			set問題を作成();
		}

		/// <summary>
		/// Returns false only when the run produced no questions at all. A partial result is padded
		/// to p問題数 and still returns true.
		/// </summary>
		public bool CreateQuestion(string str問題の作成条件, int p問題数)
		{
			// Parses the condition string into the enum. Everything else on this path works from
			// this parsed value.
			en問題の作成条件 = AssistEnum<EN整数のわり算の条件>.ToEnum文字列から列挙型名(str問題の作成条件);

			// Empties the list so Take and the count_rest padding only count questions from this
			// run.
			if (mListQuestions.Count > 0) { mListQuestions.Clear(); }
			i作成する問題数 = p問題数;

			use乗数 = false;
			// Restores the default multipliers, because the 徹底N464 case replaces the list with one
			// holding three 10s.
			m乗数 = new List<int>() { 10, 10, 100, 100, 1000 };
			// None lets set演算タイプ derive the type for conditions whose case does not assign one.
			en演算タイプ = EN演算タイプ.None;

			// Selector predicates and filter conditions accumulate on every add, so they must be
			// emptied before the switch and set問題を作成 add this run's ones.
			mQuestionSelector.ResetFilter();
			mFilter.Clear();
			mFilterIsRange.Clear();

			// Default remainder mode. It holds for cases that call the four-argument overload or
			// assign the pools directly without setting a mode.
			mEN余の有無 = EN余の有無.余なし;

			// The order matters: the conditions must be configured before set問題を作成 reads the pools
			// and filters.
			set問題の条件を設定();
			set問題を作成();

			// Empty when the pools were never assigned, so set問題を作成 returned early, or when no
			// candidate passed the filters and there was nothing to pad from.
			if (mListQuestions.Count == 0) { return false; }
			return true;
		}
		#endregion

		#region privateメソッド

		/// <summary>
		/// Configures one condition. Each case picks the divisor pool, quotient pool and remainder
		/// mode, either through setUseNumPack割る数と商を設定 or by direct assignment, and may add a
		/// dividend range, carry or borrow filters, direct selector predicates, an explicit maximum
		/// quotient and an operation type. A condition that matches no case leaves the pools from
		/// the previous run.
		/// </summary>
		private void set問題の条件を設定()
		{
			switch (en問題の作成条件)
			{
				#region 余のない２桁で割るわり算
				case EN整数のわり算の条件.練習N301N２と３で割るわり算:
					// Range(2, 2) and Range(1, 9) give divisors 2 and 3 with quotients 1 to 9 and
					// no remainder, so the maximum quotient is 2 + ... that is, 1 + 9 - 1 = 9. No
					// operation type is set, so set演算タイプ derives it.
					setUseNumPack割る数と商を設定(2, 2, 1, 9);
					break;
				case EN整数のわり算の条件.練習N302N４と５で割るわり算:
					setUseNumPack割る数と商を設定(4, 2, 1, 9);
					break;
				case EN整数のわり算の条件.練習N303N６と７で割るわり算:
					setUseNumPack割る数と商を設定(6, 2, 1, 9);
					break;
				case EN整数のわり算の条件.練習N304N８と９で割るわり算:
					setUseNumPack割る数と商を設定(8, 2, 1, 9);
					break;
				case EN整数のわり算の条件.徹底N305N２から５で割るわり算:
					setUseNumPack割る数と商を設定(2, 4, 1, 9);
					break;
				case EN整数のわり算の条件.徹底N306N６から９で割るわり算:
					setUseNumPack割る数と商を設定(6, 4, 1, 9);
					break;
				case EN整数のわり算の条件.まとめN311Nあまりのないわり算のまとめ:
					setUseNumPack割る数と商を設定(1, 9, 1, 9);
					break;
				case EN整数のわり算の条件.練習N321N何十のわり算:
					{
						// Limits the dividend to 0 through 90. The maximum quotient is assigned
						// directly because this path bypasses the helper.
						mFilterIsRange.SetFilterlingMinMax(0, 90);
						setUse除数Pac1 = Assist.IE連続数2から9;
						setUse商Pac2 = Assist.IE10の倍数10から90;
						i商でありうる最大値 = 90;
					}
					break;
				case EN整数のわり算の条件.基本N322N商が２桁のわり算:
					// Divisors 2 to 8 and quotients 10 to 98, so the maximum quotient is 98. The
					// carry filter then restricts which products are kept.
					setUseNumPack割る数と商を設定(2, 7, 10, 89);
					mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_00);
					break;

				#endregion
				#region　余のある２桁で割るわり算
				case EN整数のわり算の条件.練習N331N２と３で割るN余あり:
					setUseNumPack割る数と商を設定(2, 2, 1, 9, EN余の有無.余りあり);
					break;
				case EN整数のわり算の条件.練習N332N４と５で割るN余あり:
					setUseNumPack割る数と商を設定(4, 2, 1, 9, EN余の有無.余りあり);
					break;
				case EN整数のわり算の条件.練習N333N６と７で割るN余あり:
					setUseNumPack割る数と商を設定(6, 2, 1, 9, EN余の有無.余りあり);
					break;
				case EN整数のわり算の条件.練習N334N８と９で割るN余あり:
					setUseNumPack割る数と商を設定(8, 2, 1, 9, EN余の有無.余りあり);
					break;
				case EN整数のわり算の条件.徹底N335N２から５で割るN余あり:
					setUseNumPack割る数と商を設定(2, 4, 1, 9, EN余の有無.余りあり);
					break;
				case EN整数のわり算の条件.徹底N336N６から９で割るN余あり:
					setUseNumPack割る数と商を設定(6, 4, 1, 9, EN余の有無.余りあり);
					break;
				case EN整数のわり算の条件.まとめN337Nあまりのあるわり算のまとめ:
					setUseNumPack割る数と商を設定(2, 8, 1, 9, EN余の有無.余りあり);
					break;
				#endregion
				#region 余あり、なしランダムの２桁で割るわり算
				case EN整数のわり算の条件.練習N351N２から５で割るN余ランダム:
					setUseNumPack割る数と商を設定(2, 4, 1, 9, EN余の有無.ランダム);
					break;
				case EN整数のわり算の条件.練習N352N６から９で割るN余ランダム:
					setUseNumPack割る数と商を設定(6, 4, 1, 9, EN余の有無.ランダム);
					break;
				case EN整数のわり算の条件.まとめN353Nわり算のまとめN余ランダム:
					{
						setUseNumPack割る数と商を設定(2, 8, 1, 9, EN余の有無.ランダム);
						mFilterIsRange.SetFilterlingMinMax(10, 99);
					}
					break;
				#endregion
				#region 何十など
				case EN整数のわり算の条件.基本N401N２桁わる１桁Nくり上がりなし:
					{
						setUse除数Pac1 = Assist.IE連続数2から9;
						// Range(11, 38) covers 11 through 48, and the listed tens are removed from
						// it.
						setUse商Pac2 = Enumerable.Range(11, 38).Except(new List<int>() { 20, 30, 40 });
						i商でありうる最大値 = 49;
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_00);

						en演算タイプ = EN演算タイプ.EN除算2桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.基本N402N２桁わる１桁Nくり上がりあり:
					{
						// Divisors 2 to 9 and quotients 10 to 58. Only dividends from 10 to 99
						// survive the range filter, which caps the usable pairs.
						setUseNumPack割る数と商を設定(2, 8, 10, 49);
						mFilterIsRange.SetFilterlingMinMax(10, 99);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_01);

						en演算タイプ = EN演算タイプ.EN除算2桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.まとめN403N２桁わる１桁のまとめN商２桁:
					{
						setUseNumPack割る数と商を設定(2, 8, 10, 39);
						mFilterIsRange.SetFilterlingMinMax(10, 99);

						en演算タイプ = EN演算タイプ.EN除算2桁わる1桁;
					}
					break;

				case EN整数のわり算の条件.基本N411N３桁わる１桁Nくり上がりなし:
					{
						// Divisors 2 to 9 and quotients 11 to 498, giving a maximum of 498. The
						// range filter keeps only three-digit dividends.
						setUseNumPack割る数と商を設定(2, 8, 11, 488);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_000);

						en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.練習N412N３桁わる１桁Nくり上がり１回:
					{
						// Quotients start at 2 here instead of 11: Range(2, 497) covers 2 through
						// 498.
						setUseNumPack割る数と商を設定(2, 8, 2, 497);
						mFilterIsRange.SetFilterlingMinMax(100, 999);

						// These carry-digit patterns are each added, so the resulting predicates
						// are all added to the selector when set問題を作成 runs.
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_01);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_10);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_010);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_001);

						en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.練習N413N３桁わる１桁Nくり上がり２回:
					{
						setUseNumPack割る数と商を設定(2, 8, 11, 488);
						mFilterIsRange.SetFilterlingMinMax(100, 999);

						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_11);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_011);

						en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.基本N414N３桁わる１桁Nくり上がりあり:
					{
						setUseNumPack割る数と商を設定(2, 8, 11, 488);
						mFilterIsRange.SetFilterlingMinMax(100, 999);

						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_01);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_10);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_010);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_001);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_11);
						mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_011);

						en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.徹底N415N３桁わる１桁N商に０を含む:
					{
						setUse除数Pac1 = Assist.IE連続数2から9;
						// Range(11, 488) covers 11 to 498. Keeping x % 100 < 10 leaves 100–109,
						// 200–209, 300–309 and 400–409, and the Except then removes whatever that
						// set holds.
						setUse商Pac2 = Enumerable.Range(11, 488).Where(x => x % 100 < 10).Except(Assist.IE100の倍数900まで);
						i商でありうる最大値 = 499;
						mFilterIsRange.SetFilterlingMinMax(100, 999);

						en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.徹底N416N３桁わる１桁Nくり下がりあり:
					{
						setUseNumPack割る数と商を設定(2, 8, 11, 488);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						// Adds a borrow-digit condition instead of a carry condition. set問題を作成
						// turns it into the くり下がり predicate.
						mFilter.Addくり下がりの桁指定条件(Assist.IE_010);

						en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					}
					break;
				case EN整数のわり算の条件.まとめN417N３桁わる１桁のまとめ:
					{
						setUseNumPack割る数と商を設定(2, 8, 11, 488);
						mFilterIsRange.SetFilterlingMinMax(100, 999);

						en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					}
					break;
				#endregion
				#region ２桁わる２桁とそのまとめ
				case EN整数のわり算の条件.基本N421N２桁わる２桁Nくり上がりなし:
					{
						// The roles swap here: divisors 10 to 48 with quotients 2 to 9, giving a
						// maximum quotient of 9.
						setUseNumPack割る数と商を設定(10, 39, 2, 8);
						mFilterIsRange.SetFilterlingMinMax(10, 99);
						// The argument is a carry count, 0 in this case, for the two-digit-divisor
						// carry filter.
						mFilter.AddFilterくり上がり数の指定for2桁用(0);

						en演算タイプ = EN演算タイプ.EN除算2桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.基本N422N２桁わる２桁Nくり上がりあり:
					{
						setUseNumPack割る数と商を設定(10, 39, 2, 8);
						mFilterIsRange.SetFilterlingMinMax(10, 99);
						mFilter.AddFilterくり上がり数の指定for2桁用(1);

						en演算タイプ = EN演算タイプ.EN除算2桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.まとめN423N２桁わる２桁のまとめ:
					{
						// The range is set before the pools. The order does not matter, since
						// neither call reads the other's state.
						mFilterIsRange.SetFilterlingMinMax(10, 99);
						setUseNumPack割る数と商を設定(10, 39, 2, 8);
						
						en演算タイプ = EN演算タイプ.EN除算2桁わる2桁;
					}
					break;
				#endregion
				#region 何百何十など
				case EN整数のわり算の条件.練習N424N何百何十わる何十N終わりに０:
					{
						setUse除数Pac1 = Assist.IE10の倍数20から90;
						// Range(2, 89) covers 2 to 90, and x % 10 != 0 drops the multiples of ten,
						// so this case sets 99 as the maximum quotient directly.
						setUse商Pac2 = Enumerable.Range(2, 89).Where(x => x % 10 != 0);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						i商でありうる最大値 = 99;
						en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.基本N425N３桁わる２桁Nくり上がりなし:
					{
						setUse除数Pac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数20から90);
						// Range(1, 98) covers 1 to 98, and the Except removes the named tens set
						// from it.
						setUse商Pac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						i商でありうる最大値 = 99;
						mFilter.AddFilterくり上がり数の指定for2桁用(0);

						en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.練習N426N３桁わる２桁Nくり上がり１回:
					{
						setUse除数Pac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数20から90);
						setUse商Pac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						i商でありうる最大値 = 99;
						mFilter.AddFilterくり上がり数の指定for2桁用(1);

						en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.練習N427N３桁わる２桁Nくり上がり２回:
					{
						setUse除数Pac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数20から90);
						setUse商Pac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						i商でありうる最大値 = 99;
						mFilter.AddFilterくり上がり数の指定for2桁用(2);

						en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.基本N429N３桁わる２桁Nくり上がりあり:
					{
						setUse除数Pac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数20から90);
						setUse商Pac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						i商でありうる最大値 = 99;
						mFilter.AddFilterくり上がり数の指定for2桁用(1);
						mFilter.AddFilterくり上がり数の指定for2桁用(2);
						// Three carry counts are added, which adds three carry-count conditions.
						mFilter.AddFilterくり上がり数の指定for2桁用(3);

						en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.徹底N430N３桁わる２桁Nくり下がりあり:
					{
						setUse除数Pac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数20から90);
						setUse商Pac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
						mFilterIsRange.SetFilterlingMinMax(100, 999);
						i商でありうる最大値 = 99;
						mFilter.Addくり下がりの桁指定条件(Assist.IE_010);

						en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					}
					break;
				case EN整数のわり算の条件.まとめN431N３桁わる２桁のまとめ:
					{
						// Divisors 10 to 98 and quotients 1 to 98. The range filter keeps only
						// dividends from 100 to 999.
						setUseNumPack割る数と商を設定(10, 89, 1, 98);
						mFilterIsRange.SetFilterlingMinMax(100, 999);

						en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					}
					break;
				#endregion
				#region 余あり !!
				case EN整数のわり算の条件.基本N441N２桁わる１桁:
					// Same pools as the 403 case, but with 余りあり every candidate is given a
					// remainder.
					setUseNumPack割る数と商を設定(2, 8, 10, 39, EN余の有無.余りあり);
					mFilterIsRange.SetFilterlingMinMax(10, 99);
					en演算タイプ = EN演算タイプ.EN除算2桁わる1桁;
					break;
				case EN整数のわり算の条件.練習N442N３桁わる１桁Nくり上がりなし:
					setUseNumPack割る数と商を設定(2, 8, 11, 488, EN余の有無.余りあり);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_000);
					en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					break;
				case EN整数のわり算の条件.練習N443N３桁わる１桁Nくり上がり１回:
					setUseNumPack割る数と商を設定(2, 8, 11, 488, EN余の有無.余りあり);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_01);
					mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_10);
					mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_010);
					mFilter.AddFilterくり上がりの桁指定for１桁用(Assist.IE_001);
					en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					break;
				case EN整数のわり算の条件.徹底N444N３桁わる１桁N商に０を含む:
					setUse除数Pac1 = Assist.IE連続数2から9;
					setUse商Pac2 = Enumerable.Range(11, 488).Where(x => x % 100 < 10).Except(Assist.IE100の倍数900まで);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					i商でありうる最大値 = 499;
					// The pools are assigned directly, so the remainder mode is set here instead
					// of by the helper.
					mEN余の有無 = EN余の有無.余りあり;
					en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					break;
				case EN整数のわり算の条件.まとめN445N３桁わる１桁のまとめ:
					setUseNumPack割る数と商を設定(2, 8, 11, 488, EN余の有無.余りあり);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					break;
				#endregion
				#region 余あり ２桁で割るわり算
				case EN整数のわり算の条件.基本N461N２桁わる２桁:
					setUseNumPack割る数と商を設定(10, 39, 2, 8, EN余の有無.余りあり);
					mFilterIsRange.SetFilterlingMinMax(10, 99);
					en演算タイプ = EN演算タイプ.EN除算2桁わる2桁;
					break;
				case EN整数のわり算の条件.練習N462N３桁わる２桁Nくり上がりなし:
					setUse除数Pac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数20から90);
					setUse商Pac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					i商でありうる最大値 = 99;
					mEN余の有無 = EN余の有無.余りあり;
					mFilter.AddFilterくり上がり数の指定for2桁用(0);
					en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					break;
				case EN整数のわり算の条件.練習N463N３桁わる２桁Nくり上がり１回:
					setUse除数Pac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数20から90);
					setUse商Pac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					i商でありうる最大値 = 99;
					mEN余の有無 = EN余の有無.余りあり;
					mFilter.AddFilterくり上がり数の指定for2桁用(1);
					en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					break;
				case EN整数のわり算の条件.徹底N464N何百何十わる何十N終わりに０:
					setUse除数Pac1 = Assist.IE連続数2から9;
					// Quotients 2 to 90 with the multiples of ten removed.
					setUse商Pac2 = Enumerable.Range(2, 89).Where(x => x % 10 > 0);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					i商でありうる最大値 = 99;
					mEN余の有無 = EN余の有無.余りあり;
					en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					// With three 10s the drawn factor is always 10, so a divisor d from the pool
					// becomes 10·d, and remainders are multiples of 10 below it.
					m乗数 = new List<int>() { 10, 10, 10 };
					// A candidate is skipped when divisor × quotient, taken before the factor,
					// exceeds 999. For example, 9 × 89 = 801 passes.
					use乗数 = true;
					break;
				case EN整数のわり算の条件.まとめN465N３桁わる２桁のまとめ:
					setUseNumPack割る数と商を設定(10, 89, 1, 98, EN余の有無.余りあり);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					break;
				#endregion
				#region 余ランダム
				case EN整数のわり算の条件.練習N471N２桁わる１桁N余ランダム:
					setUseNumPack割る数と商を設定(2, 8, 10, 39, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(10, 99);
					en演算タイプ = EN演算タイプ.EN除算2桁わる1桁;
					break;
				case EN整数のわり算の条件.練習N472N３桁わる１桁N余ランダム:
					setUseNumPack割る数と商を設定(2, 8, 11, 488, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					en演算タイプ = EN演算タイプ.EN除算3桁わる1桁;
					break;
				case EN整数のわり算の条件.練習N473N２桁わる２桁N余ランダム:
					setUseNumPack割る数と商を設定(10, 39, 2, 8, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(10, 99);
					en演算タイプ = EN演算タイプ.EN除算2桁わる2桁;
					break;
				case EN整数のわり算の条件.練習N474N３桁わる２桁N余ランダム:
					setUseNumPack割る数と商を設定(10, 89, 1, 98, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					break;
				case EN整数のわり算の条件.基本N475N２桁のわり算のまとめN余ランダム:
					// Divisors 2 to 49 and quotients 2 to 49, filtered down to dividends from 10
					// to 99.
					setUseNumPack割る数と商を設定(2, 48, 2, 48, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(10, 99);
					en演算タイプ = EN演算タイプ.EN除算2桁わる1桁;
					break;
				case EN整数のわり算の条件.基本N476N３桁のわり算のまとめN余ランダム:
					// No type is assigned, so set演算タイプ derives it from the maximum quotient of 98
					// unless an earlier ReCreate left one in place.
					setUseNumPack割る数と商を設定(2, 98, 1, 98, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					break;
				case EN整数のわり算の条件.まとめN477Nわり算のまとめN余ランダム:
					setUseNumPack割る数と商を設定(2, 98, 1, 98, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(10, 999);
					en演算タイプ = EN演算タイプ.EN除算3桁わる2桁;
					break;
				#endregion
				#region 0で終わるわり算
				case EN整数のわり算の条件.徹底N481N終わりに０のあるわり算N余なし:
					// Range(4, 15) covers 4 to 18, with 10 removed. Quotients are Range(3, 96),
					// which covers 3 to 98.
					setUse除数Pac1 = Enumerable.Range(4, 15).Where(x => x != 10);
					setUse商Pac2 = Enumerable.Range(3, 96);

					mEN余の有無 = EN余の有無.余なし;

					// Works with the default multipliers restored by CreateQuestion. For example,
					// 12 × 45 = 540 passes the 999 check, and a factor of 100 makes the divisor
					// 1200.
					mFilterIsRange.SetFilterlingMinMax(100, 234000);
					i商でありうる最大値 = 100;
					en演算タイプ = EN演算タイプ.EN除算終わりに０;
					use乗数 = true;
					break;
				case EN整数のわり算の条件.徹底N482N終わりに０のあるわり算N余あり:
					setUse除数Pac1 = Enumerable.Range(4, 15).Where(x => x != 10);
					setUse商Pac2 = Enumerable.Range(3, 96);

					mEN余の有無 = EN余の有無.余りあり;
					// The lower bound here is 101, against 100 for the no-remainder case.
					mFilterIsRange.SetFilterlingMinMax(101, 234000);
					i商でありうる最大値 = 100;
					en演算タイプ = EN演算タイプ.EN除算終わりに０;
					use乗数 = true;
					break;
				case EN整数のわり算の条件.まとめN483N終わりに０のあるわり算N余ランダム:
					setUse除数Pac1 = Enumerable.Range(4, 15).Where(x => x != 10);
					setUse商Pac2 = Enumerable.Range(3, 96);
					
					mEN余の有無 = EN余の有無.ランダム;
					mFilterIsRange.SetFilterlingMinMax(101, 234000);
					i商でありうる最大値 = 100;
					en演算タイプ = EN演算タイプ.EN除算終わりに０;
					use乗数 = true;
					break;
				#endregion
				case EN整数のわり算の条件.挑戦N484N３桁わる３桁N余ランダム:
					// Divisors 100 to 997 and quotients 2 to 98, kept only when the dividend stays
					// within 100 to 999.
					setUseNumPack割る数と商を設定(100, 898, 2, 97, EN余の有無.ランダム);
					mFilterIsRange.SetFilterlingMinMax(100, 999);
					en演算タイプ = EN演算タイプ.EN除算わる3桁;
					break;

				#region 小数 無し！
				case EN整数のわり算の条件.練習N461N純小数わる整数N余なし:
					{
						// From this case on, conditions add predicates straight to the selector.
						// They also leave the type None, so set演算タイプ derives it from pIE2.Last().
						setUseNumPack割る数と商を設定(Assist.IE連続数2から9, Enumerable.Range(1, 9), EN余の有無.余なし);
						// Keeps only candidates whose dividend is below 10.
						mQuestionSelector.AddFilter論理積(delegate(Question整数のわり算 q) { return q.Get割られる数 < 10; });
						break;
					}
				case EN整数のわり算の条件.基本N462N10以下の帯小数わる整数N余なし:
					{
						setUseNumPack割る数と商を設定(Assist.IE10の倍数20から90, Enumerable.Range(1, 9), EN余の有無.余なし);
						// Needs a dividend above 100 that is not a multiple of 100, and a quotient
						// that does not end in 0.
						mQuestionSelector.AddFilter論理積(delegate(Question整数のわり算 q) { return q.Get割られる数 % 100 > 0 && 100 < q.Get割られる数; });
						mQuestionSelector.AddFilter論理積(delegate(Question整数のわり算 q) { return q.Get商 % 10 > 0; });
						break;
					}
				case EN整数のわり算の条件.基本N463N100までの帯小数わる整数N余なし:
					{
						setUseNumPack割る数と商を設定(Assist.IE10の倍数20から90, Assist.IE連続数10から99, EN余の有無.余なし);
						// Needs a dividend above 1000 that is a multiple of 10 but not of 100.
						mQuestionSelector.AddFilter論理積(delegate(Question整数のわり算 q) { return q.Get割られる数 % 100 > 0 && q.Get割られる数 % 10 == 0 && 1000 < q.Get割られる数; });
						mQuestionSelector.AddFilter論理積(delegate(Question整数のわり算 q) { return q.Get商 % 10 > 0; });
						break;
					}
				case EN整数のわり算の条件.まとめN464N帯小数わる整数のまとめN余なし:
					{
						setUseNumPack割る数と商を設定(Assist.IE10の倍数20から90, Enumerable.Range(1, 89), EN余の有無.余なし);
						mQuestionSelector.AddFilter論理積(delegate(Question整数のわり算 q) { return q.Get割られる数 % 100 > 0 && q.Get割られる数 % 10 == 0 && 100 < q.Get割られる数; });
						mQuestionSelector.AddFilter論理積(delegate(Question整数のわり算 q) { return q.Get商 % 10 > 0; });
						break;
					}
				#endregion

				#region 小数 余りあり
				case EN整数のわり算の条件.基本N463N帯小数わる整数N解を一の位まで求める:
					setUseNumPack割る数と商を設定(Assist.IE10の倍数20から90, Enumerable.Range(1, 9), EN余の有無.余りあり);
					// Keeps only candidates whose remainder is not a multiple of 10.
					mQuestionSelector.AddFilter論理積(q => (q.Get余 % 10 > 0));
					break;
				#endregion

				#region 小数 余なし
				case EN整数のわり算の条件.練習N471Nわり進むわり算N解が純小数:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から9, Enumerable.Range(1, 9), EN余の有無.余なし);
						// Two predicates are added, and a candidate must pass both.
						mQuestionSelector.AddFilter論理積(q => q.Get商 < 10);
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 % 10 == 0);
						break;
					}
				case EN整数のわり算の条件.基本N472Nわり進むわり算N解が小数第１位:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から9, Assist.IE連続数1から99, EN余の有無.余なし);
						// The quotient must be below 100 and must not end in 0.
						mQuestionSelector.AddFilter論理積(q => q.Get商 < 100 && q.Get商 % 10 > 0);
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 % 10 == 0);
						break;
					}
				case EN整数のわり算の条件.基本N473Nわり進むわり算N解が小数第２位:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から9, Assist.IE連続数1から999, EN余の有無.余なし);
						// The dividend must be a multiple of 100, and the quotient must be below
						// 1000 and must not end in 0.
						mQuestionSelector.AddFilter論理積(q => q.Get商 < 1000 && q.Get商 % 10 > 0);
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 % 100 == 0);
						break;
					}
				case EN整数のわり算の条件.練習N521N小数第１位わる整数N小数第１位N余なし:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から9, Assist.IE連続数1から99, EN余の有無.余なし);						
						// The dividend must be below 100 and must not end in 0.
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 100 && q.Get割られる数 % 10 > 0);
						break;
					}
				case EN整数のわり算の条件.練習N523N小数第１位わる純小数N商が整数N余なし:
					{
						// Each quotient in the pool is multiplied by 10, so pIE2.Last() gives a
						// maximum quotient ten times that set's last value.
						setUseNumPack割る数と商を設定(Assist.IE連続数1から9, Assist.IE連続数1から99.Select(n => n * 10), EN余の有無.余なし);
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 100 > 0 && q.Get割られる数 % 10 == 0);
						break;
					}
				case EN整数のわり算の条件.練習N524N小数第１位わる純小数N商が小数第１位N余なし:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数1から9, Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90), EN余の有無.余なし);
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 100 > 0 && q.Get割られる数 % 10 == 0);
						break;
					}
				case EN整数のわり算の条件.基本N525N小数第１位わる小数第１位N小数第１位N余なし:
					{
						setUseNumPack割る数と商を設定(
							Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90), Assist.IE連続数1から999.Except(Assist.IE10の倍数10から90), EN余の有無.余なし);
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 10000 && q.Get割られる数 % 100 > 0 && q.Get割られる数 % 10 == 0);
						break;
					}
				case EN整数のわり算の条件.基本N526N小数第２位わる小数第１位N小数第１位N余なし:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90), Assist.IE連続数1から999, EN余の有無.余なし);						
						// The dividend must be below 1000 and must not end in 0.
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 10 > 0);
						break;
					}
				case EN整数のわり算の条件.まとめN527Nあまりのない小数のわり算のまとめ:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90), Assist.IE連続数1から999, EN余の有無.余なし);						
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 100 > 0);
						break;
					}

				#endregion

				#region 小数 余あり
				case EN整数のわり算の条件.練習N531N小数第１位わる整数N小数第１位N余あり:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から9, Assist.IE連続数1から99, EN余の有無.余りあり);						
						// This is the only predicate: the dividend must not end in 0.
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 % 10 > 0);
						break;
					}
				case EN整数のわり算の条件.練習N533N小数第１位わる純小数N一の位N余あり:
					{
						setUseNumPack割る数と商を設定(Assist.IE10の倍数10から90, Assist.IE連続数1から99, EN余の有無.余りあり);						
						// The dividend must be below 1000, a multiple of 10, and not a multiple of
						// 100.
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 10 == 0 && q.Get割られる数 % 100 > 0);
						break;
					}
				case EN整数のわり算の条件.練習N534N小数第１位わる純小数N小数第１位N余あり:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から9, Assist.IE連続数1から99, EN余の有無.余りあり);						
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 100000 && q.Get割られる数 % 10 == 0 && q.Get割られる数 % 100 > 0);
						break;
					}
				case EN整数のわり算の条件.基本N535N小数第１位わる小数第１位N小数第１位N余あり:
					{
						// The divisor pool keeps only values that do not end in 0.
						setUseNumPack割る数と商を設定(Assist.IE連続数2から99.Where(n => n % 10 > 0), Assist.IE連続数1から99, EN余の有無.余りあり);						
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 100000 && q.Get割られる数 % 10 == 0 && q.Get割られる数 % 100 > 0);
						break;
					}
				case EN整数のわり算の条件.基本N536N小数第２位わる小数第１位N小数第１位N余あり:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から99.Except(Assist.IE10の倍数10から90), Assist.IE連続数1から999, EN余の有無.余りあり);						
						// Same pools and predicate as the 526 case, but every candidate gets a
						// remainder.
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 10 > 0);
						break;
					}
				case EN整数のわり算の条件.まとめN537Nあまりのある小数のわり算のまとめ:
					{
						setUseNumPack割る数と商を設定(Assist.IE連続数2から99.Except(Assist.IE10の倍数10から90), Assist.IE連続数1から999, EN余の有無.余りあり);						
						mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 100 > 0);
						break;
					}

				#endregion
				
				#region 小数余りランダム
				case EN整数のわり算の条件.基本N541N小数第１位わる小数第１位N余ランダム:
					// Remainders are decided per candidate by coin flip.
					setUseNumPack割る数と商を設定(Assist.IE連続数2から99.Where(n => n % 10 > 0), Assist.IE連続数1から99, EN余の有無.ランダム);	
					//余が10になるのを防止（商になるべきものが余になってしまう。例）15÷1.51など）
					mQuestionSelector.AddFilter論理積(q => ( q.Get割られる数 < 100000 && q.Get割られる数 % 10 == 0 && q.Get割られる数 % 100 > 0 && (q.Get商 != 10 || q.Get余 != 0 ) ));
					break;

				case EN整数のわり算の条件.基本N542N小数第２位わる小数第１位N余ランダム:
					setUseNumPack割る数と商を設定(Assist.IE連続数2から99.Except(Assist.IE10の倍数10から90), Assist.IE連続数1から999, EN余の有無.ランダム);						
					// Same pools as the 542 remainder case, with a random remainder per candidate.
					mQuestionSelector.AddFilter論理積(q => q.Get割られる数 < 1000 && q.Get割られる数 % 10 > 0);
					break;

				case EN整数のわり算の条件.まとめN543N小数のわり算のまとめN余ランダム:
                    {
                        // The combined predicate rejects a quotient of exactly 10 with no
                        // remainder.
                        setUseNumPack割る数と商を設定(Assist.IE連続数2から99.Except(Assist.IE10の倍数10から90), Assist.IE連続数1から999, EN余の有無.ランダム);
                        //余が10になるのを防止（商になるべきものが余になってしまう。例）15÷1.51など）
                        mQuestionSelector.AddFilter論理積(q => (q.Get割られる数 < 1000 && q.Get割られる数 % 100 > 0 && (q.Get商 != 10 || q.Get余 != 0)));
                        break;
                    }

				#endregion
			}

		}

		/// <summary>
		/// 問題を作成する。
		/// </summary>
		void set問題を作成()
		{
			// The pools stay null until some case assigns them. Without them nothing is generated,
			// and CreateQuestion returns false.
			if (use除数Pac1 == null || use商Pac2 == null) { return; }
			// Each configured filter becomes one more selector predicate. These are added on every
			// run, which is why callers reset the selector first.
			if (mFilterIsRange.CanSelectByRange) { mQuestionSelector.AddFilter論理積(mFilterIsRange.IsRangeわり算の割られる数の範囲指定); }
			if (mFilter.Can部分積の生成時のくり上がりの桁指定) { mQuestionSelector.AddFilter論理積(mFilter.IsFilter部分積の生成時のくり上がりの桁指定for１桁); }
			if (mFilter.IsFilterくり上がり数) { mQuestionSelector.AddFilter論理積(mFilter.IsFilter部分積の生成時のくり上がり数指定for2桁); }
			if (mFilter.CanSelect部分積同士の減算時のくり下がりの有無) { mQuestionSelector.AddFilter論理積(mFilter.IsFilter割られる数のくり下がりの桁指定); }
			
			// 演算タイプを設定。
			set演算タイプ();

			#region [ 読み辛！ ]

			// 作成する問題数
			int count = i作成する問題数;

			// Take comes after Where and Distinct, so count means count of accepted, different
			// questions.
			if (mQuestionSelector.CancSelect)
			{
				//選択式であるので、MuQuestionsに足して、重複を省く
				mListQuestions.AddRange(
					GetRandomQuestionEnumerator().Where(_q => mQuestionSelector.filteringQuestion(_q)).Distinct().Take(count)
				);
			}
			else
			{
				//単にMyQuestionsに問題を足して、重複を省き、指定された問題数を取得する。
				mListQuestions.AddRange(
				   GetRandomQuestionEnumerator().Distinct().Take(count)
				);
			}

			// もし選択された問題の数が指定された数に足りないなら
			int count_rest = i作成する問題数 - mListQuestions.Count;

			// 残りの数だけ、リストから再取得して足しこみ、問題数を確保する。
			if (count_rest > 0)
			{
				// For example, if 20 are requested and only 14 distinct questions passed,
				// count_rest is 6 and six more are drawn using the accepted list.
				mListQuestions.AddRange(Assist.GetRandomEnumerator(mListQuestions, count_rest));
			}

			#endregion 読み辛！
		}

		/// <summary>
		/// 割られる数と割る数列を指定して、ランダムで選出された条件を満たす可能性がある２つの数のペアをシーケンシャルに返す
		/// </summary>
		/// <returns></returns>
		IEnumerable<Question整数のわり算> GetRandomQuestionEnumerator()
		{
			// Draws pairs lazily. Because Take stops pulling once enough questions are accepted,
			// the full 10000 tries run only when the filters reject often.
			System.Random _ra = new Random();
			List<int> _use除数Pac1 = use除数Pac1;
			List<int> _use商Pac2 = use商Pac2;
			// The pools are Lists so that random index access by position works here.
			int _pacCount1 = _use除数Pac1.Count;
			int _pacCount2 = _use商Pac2.Count;

			// Discards 0 to 29 values before the first pick.
			int _rand状態埋め = _ra.Next(0, 30);
			for (int _i = 0; _i < _rand状態埋め; _i++)
			{
				_ra.Next(0, 30);
			}

			int factor;

			// 余りあり fixes it at true for every candidate. ランダム reassigns it per candidate, and any
			// other mode leaves it false.
			bool b余が存在する = false;
			if (EN余の有無.余りあり == mEN余の有無) { b余が存在する = true; }
			else { b余が存在する = false; }

			// Upper bound on attempts, including skipped ones. After this the sequence ends, and
			// set問題を作成 pads any shortfall.
			int COUNT = 10000;

			for (int cnt = 0; cnt < COUNT; cnt++)
			{
				// factor2を決める
				int facotr1 = _use除数Pac1[_ra.Next(0, _pacCount1)];
				// Pool indices are uniform, so each listed value is equally likely; a value listed
				// twice would be twice as likely.
				int facotr2 = _use商Pac2[_ra.Next(0, _pacCount2)];

				// 余がランダムである限り…
				if (EN余の有無.ランダム == mEN余の有無)
				{
					// One coin flip per candidate, so roughly half of the ランダム questions carry a
					// remainder.
					b余が存在する = _ra.Next(0, 2) == 0 ? true : false;
				}

				// 乗数があり、積が 1000 以上であれば条件を満たさない値だと判定できる。
				if (use乗数)
				{
					// Next(Count) picks a uniform index, so repeated entries in m乗数 weight the
					// factor.
					factor = m乗数[_ra.Next(m乗数.Count)];
					int _seki = facotr1 * facotr2;
					// continue still spends one of the 10000 attempts.
					if (999 < _seki) { continue; }
				}
				else
				{
					factor = 1;
				}

				if (b余が存在する)
				{
					// Next(1, facotr1) returns 1 to facotr1−1, so the third argument is a multiple
					// of factor below the scaled divisor. For example, divisor 4 with factor 10
					// gives 10, 20 or 30 against 40.
					var _掛けられる数 = _ra.Next(1, facotr1) * factor;
					if (_掛けられる数 == 0) { continue; }
					yield return new Question整数のわり算(facotr1 * factor, facotr2, _掛けられる数);
				}
				else
				{
					// Without a remainder only the scaled divisor and the quotient are passed.
					yield return new Question整数のわり算(facotr1 * factor, facotr2);
				}
			}
		}

		void setUseNumPack割る数と商を設定(int start1, int count1, int start2, int count2, EN余の有無 pEN余の有無)
		{
			setUse除数Pac1 = Enumerable.Range(start1, count1);
			setUse商Pac2 = Enumerable.Range(start2, count2);
			mEN余の有無 = pEN余の有無;
			// For example, start2 11 and count2 488 give 11 + 488 − 1 = 498, the last value of the
			// range.
			i商でありうる最大値 = start2 + count2 - 1;
		}

		void setUseNumPack割る数と商を設定(int start1, int count1, int start2, int count2)
		{
			// Shorthand for conditions without remainders.
			setUseNumPack割る数と商を設定(start1, count1, start2, count2, EN余の有無.余なし);
		}

		/// <summary>
		/// Takes arbitrary sequences. pIE2 is enumerated twice, once by the setter's ToList and
		/// once by Last, so it must give the same values each time.
		/// </summary>
		void setUseNumPack割る数と商を設定(IEnumerable<int> pIE1, IEnumerable<int> pIE2, EN余の有無 pEN余の有無)
		{
			setUse除数Pac1 = pIE1;
			setUse商Pac2 = pIE2;
			mEN余の有無 = pEN余の有無;
			// The last quotient in the ascending sequence. For example Range(1, 9) gives 9.
			// Conditions that need a specific value set i商でありうる最大値 themselves after the call.
			i商でありうる最大値 = pIE2.Last();
		}

		/// <summary>
		/// 問題生成条件から演算タイプを決める。（M整数のわり算問題で使われている）
		/// </summary>
		void set演算タイプ()
		{
			// Returns early when the pools were never assigned.
			if (use除数Pac1 == null) { return; }
			// An operation type set by a case in set問題の条件を設定 is kept; the value is derived here
			// only when it is still None.
			if (en演算タイプ != EN演算タイプ.None) { return; }

			// Compares the underlying enum values, so the result depends on the declaration order
			// of EN整数のわり算の条件.
			if (en問題の作成条件 < EN整数のわり算の条件.基本N401N２桁わる１桁Nくり上がりなし)
			{
				en演算タイプ = EN演算タイプ.EN除算1段九九;
				return;
			}

			// Maps the maximum quotient to a type. For example, a quotient pool of Range(1, 98)
			// gives 98, which yields EN除算2桁わる2桁.
			int 商の最大値 = i商でありうる最大値;
			if (商の最大値 < 10)
			{
				// Last is the largest divisor because every pool is built in ascending order.
				if (use除数Pac1.Last() < 10)
				{
					en演算タイプ = EN演算タイプ.EN除算1段九九;
				}
				else
				{
					en演算タイプ = EN演算タイプ.EN除算2桁わる1桁;
				}
			}
			else if (商の最大値 < 100) { en演算タイプ = EN演算タイプ.EN除算2桁わる2桁; }
			else if (商の最大値 < 1000) { en演算タイプ = EN演算タイプ.EN除算わる3桁; }
			else { en演算タイプ = EN演算タイプ.EN除算終わりに０; }

		}
		#endregion
		#region ■ 列挙子
		/// <summary>
		/// Numbering starts at 1, so default(EN余の有無) is 0 and matches no member. Before the first
		/// run the field holds 0, which GetRandomQuestionEnumerator treats as no remainder.
		/// </summary>
		[Serializable()]
		private enum EN余の有無
		{
			余なし = 1,
			余りあり,
			ランダム
		}
		#endregion
		#region インターフェース=>IEnumerable<Question整数のわり算>
		/// <summary>
		/// IEnumerable<Question整数のわり算>の取得メソッド
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Question整数のわり算> GetEnumerator()
		{
			// Enumerates mListQuestions lazily. Starting a new run while enumeration is in
			// progress modifies the list, and List<T> then throws InvalidOperationException.
			foreach (var _question in mListQuestions)
			{
				yield return _question;
			}
		}
		#endregion
	}
}
