/*
 * Describes the shape of an arithmetic expression as a pair: a placement of parentheses from
 * EN括弧の位置 and an ordered sequence of Exp式の要素 values. Static iterator properties hand out fixed
 * lists of these shapes, each built from two-element sequences placed under 括弧なし, 括弧AB or 括弧BC.
 * RandomPattern４項 instead draws three operators and one of eleven placements from two lookup
 * tables, using one shared Random. Callers read the two values back through the Get properties,
 * and no member shown here changes them after construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace BrabeZa
{
	/// <summary>
	/// Binary serialization through this attribute writes both fields, so the object stored in
	/// m演算子群 has to be serializable as well. The patterns below pass Collection&lt;T&gt;, which is
	/// serializable.
	/// </summary>
	[System.Serializable()]  //(2015.12.26) データーの保存と呼び出しにシリアル化を利用する。
	internal struct Exp式の構成
	{
		/// <summary>
		/// Stores the sequence reference exactly as given, with no copy, null check or length
		/// check. Later changes to a mutable collection passed here show up through Get演算子群. Fixed
		/// patterns pass two elements and the random pattern passes three.
		/// </summary>
		internal Exp式の構成(EN括弧の位置 pEN多項式の形, IEnumerable<Exp式の要素> p演算子群)
		{
			mEN括弧の位置 = pEN多項式の形;
			m演算子群 = p演算子群;
		}

		/// <summary>
		/// For default(Exp式の構成) this holds the enum's zero value, because no constructor runs.
		/// </summary>
		EN括弧の位置 mEN括弧の位置;

		public EN括弧の位置 GetEN括弧の位置
		{
			get { return this.mEN括弧の位置; }
		}

		/// <summary>
		/// Null for default(Exp式の構成), so Get演算子群 on such a value returns null instead of an empty
		/// sequence.
		/// </summary>
		IEnumerable<Exp式の要素> m演算子群;

		/// <summary>
		/// Returns the stored reference itself. For values built by the patterns below it is a
		/// Collection, so it can be enumerated more than once.
		/// </summary>
		public IEnumerable<Exp式の要素> Get演算子群
		{
			get { return m演算子群; }
		}

		//　**********　0***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern２項の四則演算
		{
			// Each pattern getter is an iterator, so nothing is built until enumeration starts.
			// Every new pass builds new struct values and new Collection instances in the same
			// fixed order, so two passes never share a collection.
			get	{
				// Unlike every other fixed pattern, the second element here is テスト instead of a
				// second operator.
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.テスト });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.テスト });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.テスト });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.テスト });
			}
		}

		//　**********　1***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern計算の工夫
		{
			// Both entries have たす, たす and differ only in placement: 括弧なし, then 括弧BC.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.たす });
			}
		}

		//　**********　5***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern加法の結合法則
		{
			// A one-item sequence whose content equals the first entry of Pattern計算の工夫, built as a
			// separate instance.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.たす });
			}
		}

		//　**********　6***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern加減の拡張結合法則
		{
			// Covers every mix of たす and ひく except たす, たす, which Pattern加法の結合法則 yields.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.ひく });
			}
		}

		//　**********　7***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern乗法の結合法則
		{
			// Multiplicative counterpart of Pattern加法の結合法則: one unparenthesized かける, かける entry.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.かける });
			}
		}

		//　**********　8***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern乗除の拡張結合法則
		{
			// Covers every mix of かける and わる except かける, かける, which Pattern乗法の結合法則 yields.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.わる });
			}
		}


		//　**********　9***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern乗除から和差
		{
			// First operator is かける or わる, second is たす or ひく. All four combinations appear,
			// without parentheses.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.ひく });
			}
		}

		//　**********　9'***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern乗除を優先
		{
			// The reverse order of Pattern乗除から和差: たす or ひく first, then かける or わる, again
			// unparenthesized.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.わる });
			}
		}

		//　**********　10***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern差の結合が不成立
		{
			// ひく is always first, followed by たす or ひく, and both entries use 括弧BC.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.ひく });
			}
		}

		//　**********　11***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern除の結合が不成立
		{
			// Same layout as Pattern差の結合が不成立, with わる first and かける or わる second.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.わる });
			}
		}

		//　**********　12***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern分配法則３項
		{
			// The placement follows a rule. When the first operator is たす or ひく and the second is
			// かける or わる, it uses 括弧AB. When the order is reversed, it uses 括弧BC. The eight entries
			// are every combination under that rule.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.ひく });
			}
		}

		//　**********　13***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern括弧付きの加減の結合
		{
			// All four たす/ひく orders appear under 括弧AB. Under 括弧BC only the two that start with たす
			// appear.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.ひく });
			}
		}

		//　**********　14***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern括弧付きの乗除の結合
		{
			// Mirrors Pattern括弧付きの加減の結合 with かける/わる: four orders under 括弧AB, and under 括弧BC only
			// those starting with かける.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.わる });
			}
		}

		//　**********　15***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern括弧内の乗除と加減の式
		{
			// Uses the opposite rule to Pattern分配法則３項. 括弧AB pairs かける or わる first with たす or ひく
			// second, and 括弧BC pairs たす or ひく first with かける or わる second.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.わる });
			}
		}

		//　**********　16***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern和の結合法則の公式の左辺
		{
			// たす is first in every entry, followed by たす or ひく, and each pair appears under both
			// 括弧AB and 括弧BC.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.ひく });
			}
		}

		//　**********　17***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern減法の結合が不成立になる左辺
		{
			// The only list here that uses all three placements. Its pairs always start with ひく:
			// both orders under 括弧AB and 括弧BC, plus the two unparenthesized ones.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.ひく });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧なし, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.ひく });
			}
		}

		//　**********　18***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern積の結合法則の公式の左辺
		{
			// Same layout as Pattern和の結合法則の公式の左辺, with かける first and かける or わる second.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.わる });
			}
		}

		//　**********　19***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern和の積の分配法則３項
		{
			// Each of the next four lists is a two-entry subset of Pattern分配法則３項, keeping that
			// list's placement rule. Here the rule applies to たす with かける.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.たす });
			}
		}

		//　**********　20***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern差の積の分配法則３項
		{
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.ひく });
			}
		}

		//　**********　21***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern和の商の分配法則３項
		{
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.たす });
			}
		}

		//　**********　22***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern差の商の分配法則３項
		{
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.ひく });
			}
		}

		//　**********　23***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern積の分配法則３項
		{
			// Yields exactly the entries of Pattern和の積の分配法則３項 followed by those of
			// Pattern差の積の分配法則３項.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.かける });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.かける, Exp式の要素.ひく });
			}
		}

		//　**********　24***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> Pattern商の分配法則３項
		{
			// Yields exactly the entries of Pattern和の商の分配法則３項 followed by those of
			// Pattern差の商の分配法則３項.
			get	{
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.たす, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.たす });
				yield return new Exp式の構成(
					EN括弧の位置.括弧AB, new Collection<Exp式の要素>() { Exp式の要素.ひく, Exp式の要素.わる });
				yield return new Exp式の構成(
					EN括弧の位置.括弧BC, new Collection<Exp式の要素>() { Exp式の要素.わる, Exp式の要素.ひく });
			}
		}

		//　**********　25***********************************
		internal static System.Collections.Generic.IEnumerable<Exp式の構成> RandomPattern４項
		{
			get	{
				// Post-decrement tests 10000, 9999 … 1 before stopping at 0, so exactly 10000
				// shapes come out. Because the getter is lazy, a caller using Take(n) stops the
				// draws after n items.
				int カウント = 10000;
				while (カウント-- > 0) {
					// Next(0, 11) excludes its upper bound and returns 0 to 10, the eleven indices
					// of m全ての括弧の位置群. Adding or removing a placement there means changing 11 here,
					// or an index goes out of range or an entry is never picked.
					EN括弧の位置 numB = Exp式の構成.m全ての括弧の位置群[Exp式の構成._random.Next(0, 11)];

					// Next(0, 4) returns 0 to 3, one index per operator in mExp四則演算記号. The three
					// draws are independent and may repeat, which gives 4 × 4 × 4 = 64 operator
					// triples times 11 placements, or 704 possible shapes. Duplicates among the
					// 10000 results are therefore expected.
					Exp式の要素 num演算子Left1 = Exp式の構成.mExp四則演算記号[Exp式の構成._random.Next(0, 4)];
					Exp式の要素 num演算子Left2 = Exp式の構成.mExp四則演算記号[Exp式の構成._random.Next(0, 4)];
					Exp式の要素 num演算子Left3 = Exp式の構成.mExp四則演算記号[Exp式の構成._random.Next(0, 4)];

					// Three operators, unlike the two-element sequences of the fixed patterns.
					yield return new Exp式の構成(
						numB, new Collection<Exp式の要素>() { num演算子Left1, num演算子Left2, num演算子Left3 });
				}
			}
		}

		/// <summary>
		/// The eleven placements RandomPattern４項 can pick from. Its length has to stay in step with
		/// the bound passed to Next there.
		/// </summary>
		private static readonly EN括弧の位置[] m全ての括弧の位置群 = (new EN括弧の位置[] {
			EN括弧の位置.括弧なし,
			EN括弧の位置.括弧AB,
			EN括弧の位置.括弧BC,
			EN括弧の位置.括弧CD,
			EN括弧の位置.括弧ABとCD,
			EN括弧の位置.括弧ABC,
			EN括弧の位置.括弧BCD,
			EN括弧の位置.大括弧ABCと括弧AB,
			EN括弧の位置.大括弧ABCと括弧BC,
			EN括弧の位置.大括弧BCDと括弧BC,
			EN括弧の位置.大括弧BCDと括弧CD,
		});

		/// <summary>
		/// Holds the four operators used for random draws. テスト is not in this table, so random
		/// shapes never contain it.
		/// </summary>
		private static readonly Exp式の要素[] mExp四則演算記号 = (new Exp式の要素[] {
			Exp式の要素.たす,
			Exp式の要素.ひく,
			Exp式の要素.かける,
			Exp式の要素.わる
		});


		/// <summary>
		/// Created once by the static initializer and shared by every enumeration. Successive
		/// passes over RandomPattern４項 continue one stream of numbers instead of repeating the same
		/// shapes.
		/// </summary>
		private static Random _random = new Random();

	}
}
