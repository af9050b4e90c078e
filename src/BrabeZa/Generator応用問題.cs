/*
 * Fills a list of word-problem questions for one selected problem condition and then hands them
 * out. set問題を作成 routes the condition to one of three grade-level methods; the chosen one sets the
 * layout type field and appends up to the requested count of distinct questions from a matching
 * enumerator to the shared list. If the list is still short of the requested count, set問題を作成 pads
 * it using Assist.GetRandomEnumerator over the list itself. GetEnumerator then yields the list.
 * The list, count and condition fields are read without checks, so they must be set before
 * set問題を作成 runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
	//応用問題のジェネレータ
	partial class Generator応用問題: IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Shared output list: the grade methods append to it first, the padding step appends after
		/// them, and GetEnumerator reads it, so it must be non-null before set問題を作成 is called.
		/// </summary>
		List<ABQuestion問題> mListQuestions;

		/// <summary>
		/// Requested number of questions; it serves both as the Take limit in each grade method and
		/// as the target that the padding step fills up to.
		/// </summary>
		int i作成する問題数;
		EN文章題の条件 mEN文章題の条件;
		/// <summary>
		/// Written as a side effect of whichever grade method runs, so its value is only meaningful
		/// after set問題を作成.
		/// </summary>
		EN演算タイプ m演算タイプ;

		/// <summary>
		/// Gathers questions for the current condition and tops the list up to the requested count;
		/// a condition matched by no case adds nothing here and goes straight to padding.
		/// </summary>
		void set問題を作成()
		{

			switch(mEN文章題の条件)
			{
				case EN文章題の条件.基本N401N和差算4年1差の２数:
				case EN文章題の条件.基本N402N和差算4年1差の３数:
				case EN文章題の条件.応用N403N和差算4年1割合の２数:
				case EN文章題の条件.基本N404N和差算4年1差と割合の２数:
				case EN文章題の条件.徹底N405N和差算4年1差と割合の２数:
				case EN文章題の条件.徹底N406N和差算4年1差と割合の３数:
				case EN文章題の条件.応用N407N和差算4年1差と割合の３数:
				case EN文章題の条件.基本N411N過不足算4年:
				case EN文章題の条件.基本N413Nツルカメ算:
				case EN文章題の条件.徹底N414N面積図を用いた時間の文章題2:
				case EN文章題の条件.基本N421N消去算1N加減:
				case EN文章題の条件.基本N422N消去算2N交換:
				case EN文章題の条件.まとめN423N消去算N消去算1と消去算2の混合:
					get4年生の文章題群();
					break;

				case EN文章題の条件.基本N501N和差算1差の２数:
				case EN文章題の条件.基本N511N過不足算:
				case EN文章題の条件.基本N521Nツルカメ算1:
				case EN文章題の条件.基本N522Nツルカメ算2:
				case EN文章題の条件.練習N541N消去算1:
				case EN文章題の条件.基本N542N消去算2N差を含む:
				case EN文章題の条件.基本N561N損益の文章題1:
				case EN文章題の条件.徹底N562N損益の文章題2:
				case EN文章題の条件.応用N563N損益の文章題3:
				case EN文章題の条件.基本N565N濃度の文章題1:
				case EN文章題の条件.徹底N566N濃度の文章題2:
				case EN文章題の条件.応用N567N濃度の文章題3:
					get5年生の文章題群();
					break;

				case EN文章題の条件.練習N601N分数の文章題1N和差:
				case EN文章題の条件.基本N602N分数の文章題2N積:
				case EN文章題の条件.基本N603N分数の文章題3N商:
				case EN文章題の条件.まとめN604N分数のまとめN1から3の混合:
				case EN文章題の条件.基本N631N速さの文章題1:
				case EN文章題の条件.徹底N632N速さの文章題2N旅人算:
				case EN文章題の条件.徹底N633N速さの文章題3N通過算:
				case EN文章題の条件.応用N634N速さの文章題4N流水算:
				case EN文章題の条件.応用N635N速さの文章題5Netc:
				// This label has no statements, so the speed conditions above fall through into
				// the fraction, ratio and comparison labels below and also reach get6年生の文章題群.
				case EN文章題の条件.まとめN636N速さの文章題のまとめ:

				case EN文章題の条件.基本N605N分数と割合1:
				case EN文章題の条件.徹底N606N分数と割合2:
				case EN文章題の条件.徹底N607N分数と割合3N相当算のみ:
				case EN文章題の条件.まとめN608N分数と割合のまとめN1から3の混合:
				case EN文章題の条件.応用N609N分数と割合4:
				case EN文章題の条件.練習N611N比の文章題1:
				case EN文章題の条件.基本N612N比の文章題2:
				case EN文章題の条件.徹底N613N比の文章題3:
				case EN文章題の条件.まとめN614N比のまとめ:
					get6年生の文章題群();
					break;
			}

			// Example: 10 requested and 7 distinct questions gathered gives 3 to add; if the list
			// already holds 10 or more, nothing is added.
			int c追加する問題数 = i作成する問題数 - mListQuestions.Count;
			if(c追加する問題数 <= 0)
			{
				return;
			}

			// The list being filled is passed as the source, so the extra items are drawn from
			// questions already gathered rather than from a fresh enumerator.
			mListQuestions.AddRange(Assist.GetRandomEnumerator(mListQuestions, c追加する問題数));
		}

		//四年生の文章題群から必要数を取得
		void get4年生の文章題群()
		{
			// Starts as null; every listed case assigns it, and default returns before it is used.
			IEnumerable<Question文章題> _ie = null;

			switch(mEN文章題の条件)
			{
				case EN文章題の条件.基本N401N和差算4年1差の２数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get和差算4年_差2数の練習Enumerator();
					break;

				case EN文章題の条件.基本N402N和差算4年1差の３数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get和差算4年_差3数の練習Enumerator();
					break;

				case EN文章題の条件.応用N403N和差算4年1割合の２数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get和差算4年_割合2数の練習Enumerator();
					break;

				case EN文章題の条件.基本N404N和差算4年1差と割合の２数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get和差算4年の基本Enumerator();
					break;

				case EN文章題の条件.徹底N405N和差算4年1差と割合の２数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get和差算4年_差と割合2数の徹底Enumerator();
					break;

				case EN文章題の条件.徹底N406N和差算4年1差と割合の３数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get和差算4年_差と割合3数の徹底Enumerator();
					break;

				case EN文章題の条件.応用N407N和差算4年1差と割合の３数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get和差算4年_割合2数と基準3数の応用Enumerator();
					break;

				case EN文章題の条件.基本N411N過不足算4年:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get過不足算4年の基本Enumerator();
					break;

				case EN文章題の条件.基本N413Nツルカメ算:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = getツルカメ算4年の練習Enumerator();
					break;

				case EN文章題の条件.徹底N414N面積図を用いた時間の文章題2:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = vi();
					break;

				case EN文章題の条件.基本N421N消去算1N加減:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get消去算4年の基本_加減Enumerator();
					break;

				case EN文章題の条件.基本N422N消去算2N交換:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get消去算4年の基本_交換Enumerator();
					break;

				case EN文章題の条件.まとめN423N消去算N消去算1と消去算2の混合:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get消去算4年Enumerator();
					break;

				// Returns without touching the list or the layout type; set問題を作成 only calls this
				// method for the conditions listed above.
				default:
					return;
			}

			// Take runs before Distinct, so duplicates among the first items shrink the result:
			// taking 10 with 2 repeats adds only 8, and set問題を作成 pads the shortfall.
			mListQuestions.AddRange(_ie.Take(i作成する問題数).Distinct());
		}

		//五年生問題群から必要数を取得
		void get5年生の文章題群()
		{
			IEnumerable<Question文章題> _ie = null;

			switch(mEN文章題の条件)
			{
				case EN文章題の条件.基本N501N和差算1差の２数:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = Create和差算のEnumerator();
					break;

				case EN文章題の条件.基本N511N過不足算:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get過不足算5年の基本Enumerator();
					break;

				case EN文章題の条件.基本N521Nツルカメ算1:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = getツルカメ算5年の基本Enumerator();
					break;

				case EN文章題の条件.基本N522Nツルカメ算2:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = getツルカメ算5年の徹底Enumerator();
					break;

				case EN文章題の条件.練習N541N消去算1:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get消去算5年の練習Enumerator();
					break;

				case EN文章題の条件.基本N542N消去算2N差を含む:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get消去算5年の基本Enumerator();
					break;

				case EN文章題の条件.基本N561N損益の文章題1:
					// Only the basic profit-and-loss and basic concentration conditions use the
					// five-row layout in this grade; the rest use four rows.
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列5段;
					_ie = get損益算の基本Enumerator();
					break;

				case EN文章題の条件.徹底N562N損益の文章題2:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get損益算の徹底Enumerator();
					break;

				case EN文章題の条件.応用N563N損益の文章題3:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get損益算の応用Enumerator();
					break;

				case EN文章題の条件.基本N565N濃度の文章題1:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列5段;
					_ie = get濃度算の基本Enumerator();
					break;

				case EN文章題の条件.徹底N566N濃度の文章題2:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get濃度算の徹底Enumerator();
					break;

				case EN文章題の条件.応用N567N濃度の文章題3:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get濃度算の応用Enumerator();
					break;

				default:
					return;
			}

			// Same order as the fourth-grade method: at most the requested count is taken, then
			// duplicates are dropped, so fewer may be added.
			mListQuestions.AddRange(_ie.Take(i作成する問題数).Distinct());
		}

		//六年生問題群から必要数を取得
		void get6年生の文章題群()
		{
			IEnumerable<Question文章題> _ie = null;

			switch(mEN文章題の条件)
			{
				case EN文章題の条件.練習N601N分数の文章題1N和差:
					// The four fraction-arithmetic conditions use the five-row layout; every other
					// sixth-grade condition uses four rows.
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列5段;
					_ie = get分数6年加減の練習Enumerator();
					break;

				case EN文章題の条件.基本N602N分数の文章題2N積:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列5段;
					_ie = get分数6年乗算の基本Enumerator();
					break;

				case EN文章題の条件.基本N603N分数の文章題3N商:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列5段;
					_ie = get分数6年除算の基本Enumerator();
					break;

				case EN文章題の条件.まとめN604N分数のまとめN1から3の混合:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列5段;
					_ie = get分数6年のまとめEnumerator();
					break;

				case EN文章題の条件.基本N605N分数と割合1:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get分数倍6年の基本1Enumerator();
					break;

				case EN文章題の条件.徹底N606N分数と割合2:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get分数倍6年の徹底2Enumerator();
					break;

				case EN文章題の条件.徹底N607N分数と割合3N相当算のみ:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get分数倍6年の相当算Enumerator();
					break;

				case EN文章題の条件.まとめN608N分数と割合のまとめN1から3の混合:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get分数倍6年のまとめEnumerator();
					break;

				case EN文章題の条件.応用N609N分数と割合4:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get分数倍6年の応用Enumerator();
					break;

				case EN文章題の条件.練習N611N比の文章題1:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get比6年の練習Enumerator();
					break;

				case EN文章題の条件.基本N612N比の文章題2:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get比6年の基本Enumerator();
					break;

				case EN文章題の条件.徹底N613N比の文章題3:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get比6年の徹底Enumerator();
					break;

				case EN文章題の条件.まとめN614N比のまとめ:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get比6年のまとめEnumerator();
					break;

				case EN文章題の条件.基本N631N速さの文章題1:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get速さの基本問題Enumerator();
					break;

				case EN文章題の条件.徹底N632N速さの文章題2N旅人算:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get旅人算Enumerator();
					break;

				case EN文章題の条件.徹底N633N速さの文章題3N通過算:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get通過算Enumerator();
					break;

				case EN文章題の条件.応用N634N速さの文章題4N流水算:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get流水算Enumerator();
					break;

				case EN文章題の条件.応用N635N速さの文章題5Netc:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get速さの応用問題Enumerator();
					break;

				case EN文章題の条件.まとめN636N速さの文章題のまとめ:
					m演算タイプ =  EN演算タイプ.EN作図付き問題1列4段;
					_ie = get速さの応用問題のまとめEnumerator();
					break;

				default:
					return;
			}

			// Same Take-then-Distinct step, so the result can be smaller than requested when the
			// enumerator repeats questions.
			mListQuestions.AddRange(_ie.Take(i作成する問題数).Distinct());
		}

		#region IGenerator問題作成<ABQuestion問題>メンバ

		//作成した問題を取得
		public IEnumerable<ABQuestion問題> GetEnumerator()
		{
			foreach(var _question in mListQuestions)
			{
				yield return _question;
			}
		}

		#endregion
	}
}
