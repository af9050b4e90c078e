/*
 * Models a rectangle question that holds a width, a height and an area, with a condition that
 * picks which of the three is asked for. Str計算記号Enumerator and Get問題の値Enumerator yield labels and
 * values in matching order, Zip pairs them into the question text, and str等号 adds the target
 * phrase. Str解Enumerator and Answer then supply the value being sought. AddTuple図形 draws the
 * rectangle with pixel sizes derived from width and height, adds a unit grid for the grid
 * condition, and labels the given sides. Equality looks only at the width and height values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using 単位系;
//	@formatter:off
//	@formatter:on

namespace BrabeZa {
	/// <summary>
	/// The fields are assigned only in the constructor, so the condition and the three values stay
	/// fixed, and Is単位指定 is the only state that can change later.
	/// </summary>
	[Serializable]
	class Question長方形:ABQuestion図形問題, IEquatable<Question長方形> {

		/// <summary>
		/// Colour value handed to the line drawer for the grid lines.
		/// </summary>
		static int i線色Gainsboro = 1114;

		/// <summary>
		/// Width, height and area are stored separately, and nothing here checks that the area
		/// equals width times height, so callers must pass consistent values.
		/// </summary>
		private I長さ mI横;
		private I長さ mIたて;
		private I面積 mI面積;
		private EN図形の問題の条件 mEN図形の問題の条件;
		//	========

		internal Question長方形(
			I長さ pI横,
			I長さ pIたて,
			I面積 pI面積,
			EN図形の問題の条件 pEN図形の問題の条件,
			bool p単位指定)
		{
			this.mI横 = pI横;
			this.mIたて = pIたて;
			this.mI面積 = pI面積;
			this.mEN図形の問題の条件 = pEN図形の問題の条件;
			this.Is単位指定 = p単位指定;
		}

		/// <summary>
		/// Defaults to no unit shown in the question.
		/// </summary>
		internal Question長方形(I長さ pI横, I長さ pIたて, I面積 pI面積, EN図形の問題の条件 pEN図形の問題の条件)
			:this(pI横, pIたて, pI面積, pEN図形の問題の条件, false)
		{
		}

		/// <summary>
		/// This shortest form asks for the area and shows no unit.
		/// </summary>
		internal Question長方形(I長さ pI横, I長さ pIたて, I面積 pI面積)
			: this(pI横, pIたて, pI面積, EN図形の問題の条件.長方形の面積を求める)
		{
		}

		//--------

		string str等号
		{
			get
			{
				// Both area conditions share one phrase, and any other condition falls back to a
				// full-width equals sign.
				switch (mEN図形の問題の条件) {
				case EN図形の問題の条件.長方形の面積を求めるマス付:
				case EN図形の問題の条件.長方形の面積を求める:
					return "の長方形の面積 ";

				case EN図形の問題の条件.長方形の縦の長さを求める:
					return "の長方形のたて ";

				case EN図形の問題の条件.長方形の横の長さを求める:
					return "の長方形の横 ";

				default:
					return "＝";
				}
			}
		}

		/// <summary>
		/// Because this can be set after construction, changing it alters the target label and the
		/// question text on their next read.
		/// </summary>
		internal bool Is単位指定
		{
			get;
			set;
		}

		//	--------

		public override string Get求積対象
		{
			get {
				// Unknown conditions throw here and in Answer, while the enumerators return
				// placeholder text instead.
				switch (mEN図形の問題の条件) {
				case EN図形の問題の条件.長方形の面積を求めるマス付:
				case EN図形の問題の条件.長方形の面積を求める:
					// With a unit requested, the target label includes the unit text, for example
					// area followed by its unit in brackets.
					return Is単位指定 ? "面積(" + 単位拡張.Get単位文字列(this.Get単位) + ")" : str面積;

				case EN図形の問題の条件.長方形の縦の長さを求める:
					return "たての長さ";

				case EN図形の問題の条件.長方形の横の長さを求める:
					return "横の長さ";

				default:
					throw new NotImplementedException();
				}
			}
		}
		//	--------

		public override string Get図形の名前
		{
			get { return str長方形; }
		}

		public override I単位Decimal Answer
		{
			get
			{
				// Returns the stored value that the question hides, for example mI面積 for either
				// area condition.
				switch (mEN図形の問題の条件) {
				case EN図形の問題の条件.長方形の面積を求めるマス付:
				case EN図形の問題の条件.長方形の面積を求める:
					return this.mI面積;

				case EN図形の問題の条件.長方形の縦の長さを求める:
					return this.mIたて;

				case EN図形の問題の条件.長方形の横の長さを求める:
					return this.mI横;

				default:
					throw new NotImplementedException();
				}
			}
		}

		//	--------------------------------------------------

		internal override String Get問題と解AsString
		{
			get {
				// Each label is joined to its value and a space, for example "たてが" plus the height
				// and then "横が" plus the width, followed by the target phrase and the single
				// answer string. First() cannot fail, because Str解Enumerator yields exactly one
				// item in every branch.
				return
					String.Join(
						String.Empty,
						Str計算記号Enumerator().Zip(
							Str問題の値Enumerator(),
							(kigou, number) => kigou + number + " "))
						+ this.str等号 + Str解Enumerator().First();
			}
		}

		internal override String Get問題AsString
		{
			get
			{
				// Unlike Get求積対象, this appends Get単位 directly inside brackets rather than passing
				// it through 単位拡張.Get単位文字列.
				return
					String.Join(
						String.Empty,
						Str計算記号Enumerator().Zip(
							Str問題の値Enumerator(),
							(kigou, number) => kigou + number + " "))
						+ this.str等号
						+ (Is単位指定 ? "(" + Get単位 + ")" : String.Empty);
			}
		}

		//	--------

		public override String ToString()
		{
			return String.Format(
				"[Question長方形]：{0}",
				this.Get問題と解AsString);
		}

		internal override IEnumerable<string> Str計算記号Enumerator()
		{
			switch (mEN図形の問題の条件) {
			case EN図形の問題の条件.長方形の面積を求めるマス付:
			// Label order must match the value order in Get問題の値Enumerator, because Zip pairs them
			// by position.
			case EN図形の問題の条件.長方形の面積を求める:
				yield return "たてが";
				yield return "横が";
				break;

			case EN図形の問題の条件.長方形の縦の長さを求める:
				yield return "横が";
				yield return "面積が";
				break;

			case EN図形の問題の条件.長方形の横の長さを求める:
				yield return "面積が";
				yield return "たてが";
				break;

			default:
				// An unknown condition yields one label and no values, so Zip gives an empty
				// question.
				yield return "Str問題の値Enumerator()";
				break;
			}
		}

		internal override IEnumerable<I単位Decimal> Get問題の値Enumerator()
		{
			switch (this.mEN図形の問題の条件) {
			case EN図形の問題の条件.長方形の面積を求めるマス付:
			case EN図形の問題の条件.長方形の面積を求める:
				yield return this.mIたて;
				yield return this.mI横;
				break;

			case EN図形の問題の条件.長方形の縦の長さを求める:
				yield return this.mI横;
				yield return this.mI面積;
				break;

			case EN図形の問題の条件.長方形の横の長さを求める:
				yield return this.mI面積;
				yield return this.mIたて;
				break;

			// An unknown condition yields no values, which makes the zipped question text empty.
			default:
				break;
			}
		}

		internal override IEnumerable<string> Str問題の値Enumerator()
		{
			// Iteration is deferred, so the strings reflect the field values at the time of
			// enumeration.
			foreach (var item in this.Get問題の値Enumerator()) {
				yield return item.ToString();
			}
		}

		internal override IEnumerable<String> Str解Enumerator()
		{
			switch (mEN図形の問題の条件) {
			case EN図形の問題の条件.長方形の面積を求めるマス付:
			case EN図形の問題の条件.長方形の面積を求める:
				yield return this.mI面積.ToString();
				break;

			case EN図形の問題の条件.長方形の縦の長さを求める:
				yield return this.mIたて.ToString();
				break;

			case EN図形の問題の条件.長方形の横の長さを求める:
				yield return this.mI横.ToString();
				break;

			default:
				yield return "Str解Enumerator()";
				break;
			}
		}

		//--------------------------------------------------
		//	Equals

		#region Equals

		public override bool Equals(Object otherObject)
		{
			//	'Equals'処理高速化テンプレート
			if (otherObject == null || this.GetType() != otherObject.GetType()) {
				//	nullか型が違うかどうかを、比較していることになる。
				//	型が同じとは、((Object)this).GetType() == ((Object)this).GetType()、ということ。
				return false;
				//	普通は、他のオブジェクトの型を、XXX otherObject = (XXX)otherObject;として、
				//	'otherObject'から'XXX'型の値として、取り出して扱うものです。
			}
			else {
				// Both types are already known to match here, so the cast cannot produce null.
				return this.Equals(otherObject as Question長方形);
				//	otherObjectを型XXXに変換して、XXXのイコールオーバーロードメソッドを再処理して呼び出している。
				//	XXXのイコールオーバーロードメソッドを接続している変換をすれば、比較処理できる。
			}
		}
		//	--------
		//	'IEquatable<XXX>'のイコールメソッド

		public override Boolean Equals(ABQuestion問題 otehrQuestion)
		{
			//	nullだったら異なる(null != null)。
			if (otehrQuestion == null) {
				return false;
			}
			//	型を調べる。比較する型を変えるときは、仮定する型を適切に変更する。
			var otherQuestion長方形 = otehrQuestion as Question長方形;
			if (otherQuestion長方形 == null) {
				return false;
			}
			//	'IEquatable<XXX>'のイコールメソッドを再処理して呼び出している。
			//	XXXのイコールメソッドを呼べば、比較処理できる。
			return this.Equals(otherQuestion長方形);
		}

		/// <summary>
		/// Area, condition and the unit flag are ignored, so an area question and a height question
		/// with the same width and height compare equal, and GetHashCode hashes the same two values
		/// to stay consistent.
		/// </summary>
		public Boolean Equals(Question長方形 otehrQuestion)
		{
			//	nullだったら異なる(null != null)。
			if (otehrQuestion == null) {
				return false;
			}
			//	null以外なら、プロパティで比較して判定する。

			return this.mI横.GetValue == otehrQuestion.mI横.GetValue
				&& this.mIたて.GetValue == otehrQuestion.mIたて.GetValue;
		}

		//	プロパティによって、比較の仕方を変えたいときは書き換える。
		public override int GetHashCode()
		{
			//	プロパティが'ListString'型なら、'string'型のメソッドで書く。			==========
			//	XXXが値型構造体なら'return this.FieldXXX;'

			//	または'???'に'int', 'float', 'Petit20150916時刻型'などの値型構造体なら`.GetHashCode()`が付けられる。
			return this.mI横.GetValue.GetHashCode() ^ this.mIたて.GetValue.GetHashCode();
		}

		//	既存の演算子に別の動作を出来る様にする場合は、こうして↓記述(オーバーライド)。
		//	左辺が正しく'null'と評価されるのを確かめる。
		//	左辺も右辺もnullならtrue。左辺がnullだったら、右辺の内容がnullならtrue。
		//	左辺非null、右辺はnullならfalse。両方nullでなかったら、比較する。
		//	演算子でやった方が安全。
		public static bool operator ==(Question長方形 pQuestion1, Question長方形 pQuestion2)
		{
			//	Equalsの規約を守る。
			//	Equalsではパフォーマンスの為、左辺と右辺の型がおなじかどうかで早期リターンしていたが、
			//	'==' 演算子は常に通す事を予め決めておく。
			if ((object)pQuestion1 == null) {
				// Two nulls are equal. The object casts keep this check from recursing into the
				// operator itself.
				return ((object)pQuestion2 == null);
			}
			if ((object)pQuestion2 == null) {
				return false;
			}
			return pQuestion1.Equals(pQuestion2);
		}

		//	同じく'==' 演算子が定義されているなら'!='も定義しなければならない。
		public static bool operator !=(Question長方形 pQuestion1, Question長方形 pQuestion2)
		{
			return !(pQuestion1 == pQuestion2);
		}

		#endregion Equals
		//	@formatter:on

		//--------------------------------------------------
		//	図形に特有の情報

		public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
		{
			//	==========
			var i図形の幅の最大 = 100;
			//	'int'値を調整して決める。
			var i図形の外付けUIの高さドット = 50;
			// Scales width and height together so the longer side is at most 100 pixels.
			var tuple図形の一辺の長さの比を100分率で出したものピクセル数tuple = ABQuestion図形問題.Get図形の幅と高さ(this.mI横.GetValue, this.mIたて.GetValue, i図形の幅の最大);
			// Item1 is the width in pixels and Item2 is the height in pixels, both derived from
			// the width and height values against the maximum of 100.
			var i図形横幅 = tuple図形の一辺の長さの比を100分率で出したものピクセル数tuple.Item1;
			var i図形高さ = tuple図形の一辺の長さの比を100分率で出したものピクセル数tuple.Item2;
			//	長方形の外枠を、中央付近に表示するための値を算出する。

			var i図形横の中央X座標差 = ABQuestion図形問題.i図形マージン左 + pRectangle.X + i図形の外付けUIの高さドット;
			// This point is the rectangle's centre. It is offset from pRectangle by the margin
			// plus 50 on each axis, and the shape is drawn starting half its size up and to the
			// left of it.
			var y図形上端の中央Y座標差 = ABQuestion図形問題.i図形マージン上 + pRectangle.Y + i図形の外付けUIの高さドット;
			//	長方形を描く。
			pDrawItems.Add四角形(
				i図形横の中央X座標差 - i図形横幅 / 2,
				y図形上端の中央Y座標差 - i図形高さ / 2,
				i図形横幅,
				i図形高さ);
			//	--------
			//	マスを描く。

			if (EN図形の問題の条件.長方形の面積を求めるマス付 == this.mEN図形の問題の条件) {
				// The grid reuses the exact bounds of the drawn rectangle so its lines meet the
				// outline.
				var rect図形 = new Rectangle(i図形横の中央X座標差 - i図形横幅 / 2, y図形上端の中央Y座標差 - i図形高さ / 2, i図形横幅, i図形高さ);


				//	--------

				var d横幅の比 = (decimal)i図形横幅 / this.mI横.GetValue;
				// These ratios give pixels per unit length. For example, a height of 80 pixels for
				// a value of 4 gives 20 pixels per unit.
				var d高さの比 = (decimal)i図形高さ / this.mIたて.GetValue;
				// The cast drops any fraction, so a width of 4.5 draws grid lines for 4 units
				// only.
				var i横 = (int)this.mI横.GetValue;

				//	--------
				//	横向きの線

				var i縦 = (int)this.mIたて.GetValue;
				//	高さの比で線の間隔を1つずつ増やす。
				for (int i1つの升の高さ = 0; i1つの升の高さ <= i縦; i1つの升の高さ++) {
					// With 20 pixels per unit and a height of 4, lines fall at Top plus 0, 20, 40,
					// 60 and 80. Because the loop uses <=, that makes five lines, including both
					// edges.
					pDrawItems.Add線分(i線色Gainsboro,
						rect図形.Left,
						(int)(rect図形.Top + d高さの比 * i1つの升の高さ),
						rect図形.Right,
						(int)(rect図形.Top + d高さの比 * i1つの升の高さ));
				}
				//	--------
				//	縦向きの線

				for (int i1つの升の幅 = 0; i1つの升の幅 <= i横; i1つの升の幅++) {
					// Vertical lines follow the same scheme across the width, again drawing one
					// more line than the whole number of units.
					pDrawItems.Add線分(i線色Gainsboro,
						(int)(rect図形.Left + d横幅の比 * i1つの升の幅),
						rect図形.Top,
						 (int)(rect図形.Left + d横幅の比 * i1つの升の幅),
						  rect図形.Bottom);
				}
			}

			//	--------
			//	図形に表示する寸法値を描く。

			var i寸法値の線配置補正 = 2;
			// The height label is raised 10 pixels above the centre line.
			var i字下げ = 10;
			switch (this.mEN図形の問題の条件) {
			case EN図形の問題の条件.長方形の面積を求めるマス付:
			case EN図形の問題の条件.長方形の面積を求める:

				// The width label is centred under the bottom edge by subtracting half its output
				// width from the centre x, and sits 2 pixels below that edge.
				pDrawItems.Add寸法値(
					ABQuestion図形問題.font図説12黒用,
					ABQuestion図形問題.chr半角文字の幅11,
					this.mI横,
					i図形横の中央X座標差 - ABQuestion図形問題.Get寸法の出力幅(this.mI横) / 2,
					y図形上端の中央Y座標差 + i図形高さ / 2 + i寸法値の線配置補正);
				// The height label is placed 2 pixels to the right of the right edge.
				pDrawItems.Add寸法値(
					ABQuestion図形問題.font図説12黒用,
					ABQuestion図形問題.chr半角文字の幅11,
					this.mIたて,
					i図形横の中央X座標差 + i図形横幅 / 2 + i寸法値の線配置補正,
					y図形上端の中央Y座標差 + -i字下げ);//消しているのは字下げ。
				break;

			// A height question shows only the width beside the shape. The area is not drawn, and
			// any unknown condition draws no labels.
			case EN図形の問題の条件.長方形の縦の長さを求める:

				pDrawItems.Add寸法値(
					ABQuestion図形問題.font図説12黒用,
					ABQuestion図形問題.chr半角文字の幅11,
					this.mI横,
					i図形横の中央X座標差 - ABQuestion図形問題.Get寸法の出力幅(this.mI横) / 2,
					y図形上端の中央Y座標差 + i図形高さ / 2 + i寸法値の線配置補正);
				break;

			// A width question shows only the height, at the same place as in the area case.
			case EN図形の問題の条件.長方形の横の長さを求める:

				pDrawItems.Add寸法値(
					ABQuestion図形問題.font図説12黒用,
					ABQuestion図形問題.chr半角文字の幅11,
					this.mIたて,
					i図形横の中央X座標差 + i図形横幅 / 2 + i寸法値の線配置補正,
					y図形上端の中央Y座標差 + -i字下げ);
				break;
			}
		}





	}
}
