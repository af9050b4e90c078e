/*
 * Builds practice sheets for the selected sheet condition and appends them to the question list.
 * get各種用紙群 sends every condition it lists to get用紙の種類Enumerator, a lazy iterator. When that
 * iterator is first read, it sets m演算タイプ, the layout type, from the same condition and then yields
 * up to 100 Paper各種用紙出力 items. Grid sheets get explicit row and column counts, and all other
 * sheets are built from the condition alone. The caller trims the sequence to the requested count
 * and removes duplicates before appending.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
	[Serializable]
	partial class Generator数と計算 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Receives the generated sheets. It must be created before get各種用紙群 runs, because AddRange
		/// is called on it directly.
		/// </summary>
		private List<ABQuestion問題> mListQuestions;

		/// <summary>
		/// Caps how many sheets are taken from the iterator. Any value above 100 still yields at
		/// most 100, because the iterator stops there.
		/// </summary>
		private int i作成する問題数;

		/// <summary>
		/// Chooses both the layout type and the constructor arguments. It is read again on every
		/// loop pass, so all items from one enumeration share the same shape.
		/// </summary>
		EN数と計算の条件 mEN数と計算の条件;
		/// <summary>
		/// Set eagerly in get各種用紙群 and then overwritten inside the iterator. The iterator's value
		/// only takes effect once items are actually pulled from it.
		/// </summary>
		private EN演算タイプ m演算タイプ;

		void get各種用紙群() {
			System.Collections.Generic.IEnumerable<Paper各種用紙出力> _Pa = null;

			EN数と計算の条件 ss = this.mEN数と計算の条件;
			// Sets a starting layout type. The iterator body does not run until AddRange
			// enumerates it, so this value stays in place until then.
			this.m演算タイプ = EN演算タイプ.ENマス計算２段組;
			switch (ss) {
				case EN数と計算の条件.用紙N701Nます計算用紙N縦10横10NLavenderBlush:
				case EN数と計算の条件.用紙N702Nます計算用紙N縦9横9NLavenderBlush:
				case EN数と計算の条件.用紙N703Nます計算用紙N縦7横9:
				case EN数と計算の条件.用紙N704Nます計算用紙N縦7横7:
				case EN数と計算の条件.用紙N705Nます計算用紙N縦5横9:
				case EN数と計算の条件.用紙N706Nます計算用紙N縦3横9:
				case EN数と計算の条件.用紙N707Nます計算用紙N縦5横5:
					_Pa = this.get用紙の種類Enumerator();
					break;
				case (EN数と計算の条件)711:
				case (EN数と計算の条件)712:
				case (EN数と計算の条件)713:
				case (EN数と計算の条件)714:
				case (EN数と計算の条件)715:
				case (EN数と計算の条件)716:
				case (EN数と計算の条件)717:
				case (EN数と計算の条件)718:
				case (EN数と計算の条件)719:
				case (EN数と計算の条件)720:
				case (EN数と計算の条件)721:
				case (EN数と計算の条件)722:
				case (EN数と計算の条件)723:
				case (EN数と計算の条件)724:
				case (EN数と計算の条件)725:
					_Pa = this.get用紙の種類Enumerator();
					break;
				case (EN数と計算の条件)731:
				case (EN数と計算の条件)732:
				case (EN数と計算の条件)733:
				case (EN数と計算の条件)734:
				case (EN数と計算の条件)735:
				case (EN数と計算の条件)736:
				case (EN数と計算の条件)737:
				case (EN数と計算の条件)738:
				case (EN数と計算の条件)739:
					_Pa = this.get用紙の種類Enumerator();
					break;
				case EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段:
				case EN数と計算の条件.用紙N742N英罫11mmラベル付きN11段:
				case EN数と計算の条件.用紙N743N英罫9mmラベル付きN12段:
				case EN数と計算の条件.用紙N744N英罫12mmN11段NSilver:
				case EN数と計算の条件.用紙N745N英罫11mmN12段NSilver:
				case EN数と計算の条件.用紙N746N英罫9mmN13段NSilver:
					_Pa = this.get用紙の種類Enumerator();
					break;
				case EN数と計算の条件.用紙N751N絵日記１マスなし:
				case EN数と計算の条件.用紙N752N絵日記２:
				case EN数と計算の条件.用紙N753N漢字練習14mm罫N１段組:
				case EN数と計算の条件.用紙N754N漢字練習14mm罫N２段組:
				case EN数と計算の条件.用紙N755N漢字練習14mm罫N３段組:
					_Pa = this.get用紙の種類Enumerator();
					break;
				case (EN数と計算の条件)761:
				case (EN数と計算の条件)762:
				case (EN数と計算の条件)763:
				case (EN数と計算の条件)764:
				case (EN数と計算の条件)765:
				case (EN数と計算の条件)766:
				case (EN数と計算の条件)767:
				case (EN数と計算の条件)768:
				case (EN数と計算の条件)769:
				case (EN数と計算の条件)770:
				case (EN数と計算の条件)771:
				case (EN数と計算の条件)772:
					_Pa = this.get用紙の種類Enumerator();
					break;
				case (EN数と計算の条件)781:
				case (EN数と計算の条件)782:
				case (EN数と計算の条件)783:
				case (EN数と計算の条件)784:
				case (EN数と計算の条件)785:
				case (EN数と計算の条件)786:
				case (EN数と計算の条件)787:
				case (EN数と計算の条件)788:
					_Pa = this.get用紙の種類Enumerator();
					break;
			}
			// Enumeration starts here, which is what sets m演算タイプ. For example, with condition 705
			// and a count of 3, the layout becomes ３段組 and three 5×9 sheets are taken. Distinct
			// then drops items that compare equal under Paper各種用紙出力's own equality before they are
			// appended.
			this.mListQuestions.AddRange(_Pa.Take(i作成する問題数).Distinct());
		}

		/// <summary>
		/// Deferred iterator. Nothing below runs, including the layout switch, until a caller
		/// starts reading items.
		/// </summary>
		System.Collections.Generic.IEnumerable<Paper各種用紙出力> get用紙の種類Enumerator() {
			int _max = 100;
			int _count = 0;

			EN数と計算の条件 ss = this.mEN数と計算の条件;
			// Maps each condition to a layout type. Conditions not listed here fall to ENリソース.
			switch (ss) {
				case EN数と計算の条件.用紙N701Nます計算用紙N縦10横10NLavenderBlush:
				case EN数と計算の条件.用紙N702Nます計算用紙N縦9横9NLavenderBlush:
				case EN数と計算の条件.用紙N703Nます計算用紙N縦7横9:
				case EN数と計算の条件.用紙N704Nます計算用紙N縦7横7:
					this.m演算タイプ = EN演算タイプ.ENマス計算２段組;
					break;
				case EN数と計算の条件.用紙N705Nます計算用紙N縦5横9:
					m演算タイプ = EN演算タイプ.ENマス計算３段組;
					break;
				case EN数と計算の条件.用紙N706Nます計算用紙N縦3横9:
					m演算タイプ = EN演算タイプ.ENマス計算４段組;
					break;
				case EN数と計算の条件.用紙N707Nます計算用紙N縦5横5:
					m演算タイプ = EN演算タイプ.ENマス計算３段組２列;
					break;
				case (EN数と計算の条件)711:
				case (EN数と計算の条件)712:
				case (EN数と計算の条件)713:
				case (EN数と計算の条件)714:
				case (EN数と計算の条件)715:
				case (EN数と計算の条件)716:
				case (EN数と計算の条件)717:
				case (EN数と計算の条件)718:
				case (EN数と計算の条件)719:
				case (EN数と計算の条件)720:
				case (EN数と計算の条件)721:
				case (EN数と計算の条件)722:
				case (EN数と計算の条件)723:
				case (EN数と計算の条件)724:
				case (EN数と計算の条件)725:
					m演算タイプ = EN演算タイプ.EN縦1段組;
					break;
				case (EN数と計算の条件)731:
				case (EN数と計算の条件)732:
				case (EN数と計算の条件)733:
				case (EN数と計算の条件)734:
				case (EN数と計算の条件)735:
				case (EN数と計算の条件)736:
				case (EN数と計算の条件)737:
				case (EN数と計算の条件)738:
				case (EN数と計算の条件)739:
					m演算タイプ = EN演算タイプ.EN縦1段組;
					break;
				case EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段:
					m演算タイプ = EN演算タイプ.EN英罫12mm;
					break;
				case EN数と計算の条件.用紙N742N英罫11mmラベル付きN11段:
					m演算タイプ = EN演算タイプ.EN英罫11mm;
					break;
				case EN数と計算の条件.用紙N743N英罫9mmラベル付きN12段:
					m演算タイプ = EN演算タイプ.EN英罫9mm;
					break;
				case EN数と計算の条件.用紙N744N英罫12mmN11段NSilver:
				case EN数と計算の条件.用紙N745N英罫11mmN12段NSilver:
				case EN数と計算の条件.用紙N746N英罫9mmN13段NSilver:
					m演算タイプ = EN演算タイプ.EN縦1段組;
					break;
				case EN数と計算の条件.用紙N751N絵日記１マスなし:
				case EN数と計算の条件.用紙N752N絵日記２:
				case EN数と計算の条件.用紙N753N漢字練習14mm罫N１段組:
					m演算タイプ = EN演算タイプ.EN縦1段組;
					break;
				case EN数と計算の条件.用紙N754N漢字練習14mm罫N２段組:
					m演算タイプ = EN演算タイプ.EN縦2段組;
					break;
				case EN数と計算の条件.用紙N755N漢字練習14mm罫N３段組:
					m演算タイプ = EN演算タイプ.EN縦3段組;
					break;
				case (EN数と計算の条件)761:
				case (EN数と計算の条件)762:
				case (EN数と計算の条件)763:
				case (EN数と計算の条件)764:
				case (EN数と計算の条件)765:
				case (EN数と計算の条件)766:
				case (EN数と計算の条件)767:
				case (EN数と計算の条件)768:
				case (EN数と計算の条件)769:
				case (EN数と計算の条件)770:
				case (EN数と計算の条件)771:
				case (EN数と計算の条件)772:
					m演算タイプ = EN演算タイプ.EN縦1段組;
					break;
				case (EN数と計算の条件)781:
				case (EN数と計算の条件)782:
				case (EN数と計算の条件)783:
				case (EN数と計算の条件)784:
				case (EN数と計算の条件)785:
				case (EN数と計算の条件)786:
				case (EN数と計算の条件)787:
				case (EN数と計算の条件)788:
					m演算タイプ = EN演算タイプ.EN縦1段組;
					break;

				default:
					m演算タイプ = EN演算タイプ.ENリソース;
					break;
			}

			// Produces exactly 100 items unless the consumer stops early, as Take does once it has
			// its count.
			while (_count < _max) {
				EN数と計算の条件 s = this.mEN数と計算の条件;
				switch (s) {
					case EN数と計算の条件.用紙N701Nます計算用紙N縦10横10NLavenderBlush:
						// Grid sheets pass rows first, then columns. For example, 703 gives 7 rows
						// and 9 columns.
						yield return new Paper各種用紙出力(10, 10, this.mEN数と計算の条件);
						break;
					case EN数と計算の条件.用紙N702Nます計算用紙N縦9横9NLavenderBlush:
						yield return new Paper各種用紙出力(9, 9, this.mEN数と計算の条件);
						break;
					case EN数と計算の条件.用紙N703Nます計算用紙N縦7横9:
						yield return new Paper各種用紙出力(7, 9, this.mEN数と計算の条件);
						break;
					case EN数と計算の条件.用紙N704Nます計算用紙N縦7横7:
						yield return new Paper各種用紙出力(7, 7, this.mEN数と計算の条件);
						break;
					case EN数と計算の条件.用紙N705Nます計算用紙N縦5横9:
						yield return new Paper各種用紙出力(5, 9, this.mEN数と計算の条件);
						break;
					case EN数と計算の条件.用紙N706Nます計算用紙N縦3横9:
						yield return new Paper各種用紙出力(3, 9, this.mEN数と計算の条件);
						break;
					case EN数と計算の条件.用紙N707Nます計算用紙N縦5横5:
						yield return new Paper各種用紙出力(5, 5, this.mEN数と計算の条件);
						break;
					default:
						// Every non-grid condition, including the ruled, diary and kanji sheets,
						// uses the constructor that takes only the condition.
						yield return new Paper各種用紙出力(this.mEN数と計算の条件);
						break;
				}
				_count++;
			}
		}
	}
}
