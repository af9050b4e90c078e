/*
 * Defines two serializable geometry questions, a sector and a square, each built from measurements
 * passed in and a condition enum that picks which quantity is the answer. The condition drives
 * every switch: which value Answer returns, which labels and values the enumerators yield, and how
 * the text templates join them. Question text is built by zipping label strings with value strings
 * by position, then adding a connector and, in the full form, the first answer string. AddTuple図形
 * lays out a fixed-size figure inside a given rectangle through DrawItems. Each type's equality
 * looks at a single measurement, and GetHashCode hashes that same value so equal questions hash
 * alike.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 単位系;

namespace BrabeZa {
	[Serializable]
	internal class Question扇形 : ABQuestion図形問題, IEquatable<Question扇形>
	{
		/// <summary>
		/// Label for arc length when it is the answer; the perimeter, area and shape-name labels
		/// come from the base class.
		/// </summary>
		const string str弧の長さ = "弧の長さ";

		private 単位系.I長さ mI半径;
		private 単位系.角度  mI中心角;
		private 単位系.I長さ mI円弧長;
		private 単位系.I長さ mI外周;
		private 単位系.I面積 mI面積;
		private EN図形の問題の条件 mEN図形の問題の条件;
		/// <summary>
		/// Lazily filled by Get等号 and null until then; the condition never changes after
		/// construction, so the cached text stays valid.
		/// </summary>
		private String str等号;

		/// <summary>
		/// Stores every measurement as given; arc length, perimeter and area are not derived from
		/// radius and angle here, so the caller must supply consistent values.
		/// </summary>
		internal Question扇形(
			単位系.I長さ pI半径,
			単位系.角度 pI中心角, 
			単位系.I長さ pI円弧長,
			単位系.I長さ pI外周,
			単位系.I面積 pI面積,
			EN図形の問題の条件 pEN図形の問題の条件) {
			this.mI半径 = pI半径;
			this.mI中心角 = pI中心角;
			this.mI円弧長 = pI円弧長;
			this.mI外周 = pI外周;
			this.mI面積 = pI面積;
			this.mEN図形の問題の条件 = pEN図形の問題の条件;
		}
		#region 値アクセス
		internal 単位系.I長さ GetI半径 {
			get { return this.mI半径; }
		}
		internal 単位系.角度 GetI中心角 {
			get { return this.mI中心角; }
		}
		internal 単位系.I長さ GetI円弧長 {
			get { return this.mI円弧長; }
		}
		internal 単位系.I長さ GetI外周 {
			get { return this.mI外周; }
		}
		internal 単位系.I面積 GetI面積 {
			get { return this.mI面積; }
		}
		internal EN図形の問題の条件 GetEN図形の問題の条件 {
			get { return this.mEN図形の問題の条件; }
		}
		/// <summary>
		/// Built on first read and reused; the three sector conditions give a phrase ending in a
		/// space, and any other condition gives the full-width equals sign.
		/// </summary>
		internal String Get等号 {
			get {
				if (String.IsNullOrEmpty(this.str等号)){
					switch (this.mEN図形の問題の条件) {
						case EN図形の問題の条件.扇形の円弧長を求める:
							this.str等号  = "の扇形の円弧長 ";
							break;
						case EN図形の問題の条件.扇形の外周を求める:
							this.str等号  = "の扇形の外周 ";
							break;
						case EN図形の問題の条件.扇形の面積を求める:
							this.str等号  = "の扇形の面積 ";
							break;
						default:
							this.str等号  = "＝";
							break;
					}
				}
				return this.str等号;
			}
		}
		/// <summary>
		/// Only the three sector conditions are handled; any other condition throws, as Answer and
		/// the label and value enumerators do.
		/// </summary>
		public override String Get求積対象 {
			get {
				switch (this.mEN図形の問題の条件) {
					case EN図形の問題の条件.扇形の円弧長を求める:
						return Question扇形.str弧の長さ;
					case EN図形の問題の条件.扇形の外周を求める:
						return Question扇形.str外周;
					case EN図形の問題の条件.扇形の面積を求める:
						return Question扇形.str面積;
					default:
						throw new System.NotImplementedException();
				}
			}
		}
		public override String Get図形の名前 {
			get { return Question扇形.str扇形; }
		}
		public override 単位系.I単位Decimal Answer {
			get {
				switch (this.mEN図形の問題の条件) {
					case EN図形の問題の条件.扇形の円弧長を求める:
						return this.GetI円弧長;
					case EN図形の問題の条件.扇形の外周を求める:
						return this.GetI外周;
					case EN図形の問題の条件.扇形の面積を求める:
						return this.GetI面積;
					default:
						throw new System.NotImplementedException();
				}
			}
		}
		#endregion
		#region 問題文テンプレートで使用
		/// <summary>
		/// Each label/value pair is followed by a space, so the result reads like
		/// "半径が&lt;radius&gt; 中心角が&lt;angle&gt; " plus the connector and answer; Zip stops at the
		/// shorter sequence, so both enumerators must yield the same count.
		/// </summary>
		internal override string Get問題と解AsString {
			get {
				return String.Join(String.Empty,
				                   this.Str計算記号Enumerator().Zip(
				                   	this.Str問題の値Enumerator(),
				                   	(kigou, number) => kigou + number + " ")) +
					this.Get等号 + this.Str解Enumerator().First();
			}
		}
		internal override string Get問題AsString {
			get {
				return String.Join(String.Empty,
				                   this.Str計算記号Enumerator().Zip(
				                   	this.Str問題の値Enumerator(),
				                   	(kigou, number) => kigou + number + " ")) +
					this.Get等号;
			}
		}
		#endregion
		#region Enumerator
		/// <summary>
		/// As an iterator, the switch runs only when enumeration starts, so an unsupported
		/// condition throws on the first MoveNext, not at the call.
		/// </summary>
		internal override IEnumerable<string> Str計算記号Enumerator() {
			switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.扇形の円弧長を求める:
				case EN図形の問題の条件.扇形の外周を求める:
				case EN図形の問題の条件.扇形の面積を求める:
					yield return "半径が";
					yield return "中心角が";
					break;
				default:
					throw new NotImplementedException();
			}
		}
		/// <summary>
		/// Radius then angle, matching the label order, because Zip pairs them by position.
		/// </summary>
		internal override IEnumerable<単位系.I単位Decimal> Get問題の値Enumerator() {
			switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.扇形の円弧長を求める:
				case EN図形の問題の条件.扇形の外周を求める:
				case EN図形の問題の条件.扇形の面積を求める:
					yield return this.GetI半径;
					yield return this.GetI中心角;
					break;
				default:
					throw new NotImplementedException();
			}
		}
		internal override IEnumerable<String> Str問題の値Enumerator() {
			foreach (var item in this.Get問題の値Enumerator()) {
				yield return item.ToString();
			}
		}
		/// <summary>
		/// For any other condition this yields nothing, and First() in Get問題と解AsString would then
		/// throw InvalidOperationException.
		/// </summary>
		internal override IEnumerable<String> Str解Enumerator() {
			switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.扇形の円弧長を求める:
					yield return this.GetI円弧長.ToString();
					break;
				case EN図形の問題の条件.扇形の外周を求める:
					yield return this.GetI外周.ToString();
					break;
				case EN図形の問題の条件.扇形の面積を求める:
					yield return this.GetI面積.ToString();
					break;
			}
		}
		#endregion
		#region Equals
		/// <summary>
		/// Requires an exact runtime type match, so an instance of a derived type never equals a
		/// plain sector.
		/// </summary>
		public override bool Equals(object otherObject) {
			if (otherObject == null || this.GetType() != otherObject.GetType()) {
				return (false);
			}
			return (this.Equals(otherObject as Question扇形));
		}

		/// <summary>
		/// Any question that is not a sector compares unequal.
		/// </summary>
		public override bool Equals(ABQuestion問題 otehrQuestion) {
			if (otehrQuestion == null) {
				return (false);
			}

			var otherQuestion扇形 = otehrQuestion as Question扇形;

			if (otherQuestion扇形 == null) {
				return (false);
			}
			return (this.Equals(otherQuestion扇形));
		}
		public bool Equals(Question扇形 otehrQuestion) {
			if (otehrQuestion == null) {
				return (false);
			}

			// Two sectors count as equal when their central angles are equal; radius and the
			// asked-for quantity are not compared.
			return (this.mI中心角.GetValue == otehrQuestion.mI中心角.GetValue);
		}

		public override int GetHashCode() {
			// Hashes the central angle, the same value Equals compares.
			return (this.mI中心角.GetValue.GetHashCode());
		}
		/// <summary>
		/// Casting to object makes the null checks use reference comparison instead of re-entering
		/// this operator; two nulls are equal.
		/// </summary>
		public static bool operator == (Question扇形 pQuestion1, Question扇形 pQuestion2) {
			if (((object)pQuestion1) == null) {
				return (((object)pQuestion2) == null);
			}
			if (((object)pQuestion2) == null) {
				return (false);
			}
			return (pQuestion1.Equals(pQuestion2));
		}
		public static bool operator != (Question扇形 pQuestion1, Question扇形 pQuestion2) {
			return (!(pQuestion1 == pQuestion2));
		}

		#endregion
		/// <summary>
		/// Draws at a fixed 60-pixel radius whatever the radius value is, with the centre 50 pixels
		/// in from the base-class margins of pRectangle; the angle is cast to int, truncating any
		/// fraction.
		/// </summary>
		public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems) {
			int i図形マージン左上 = 50;
			int i図形の半径 = 60;
			int i図形の直径 = i図形の半径 * 2;
			// ------------------------------
			int i弧の中心X = ABQuestion図形問題.i図形マージン左 + pRectangle.X + i図形マージン左上;
			int i弧の中心Y = ABQuestion図形問題.i図形マージン上 + pRectangle.Y + i図形マージン左上;
			// ----
			int i図形の左端X = i弧の中心X - i図形の半径;
			int i図形の右端X = i弧の中心X + i図形の半径;
			int i図形の上端Y = i弧の中心Y - i図形の半径;
			
			int i中心角 = (int)this.mI中心角.GetValue;
			
			pDrawItems.Add円弧(i図形の左端X, i図形の上端Y, i図形の直径, i図形の直径, -i中心角, i中心角);
			// Two-pixel dot at the centre, offset by one so it is centred on the point.
			pDrawItems.Add円(i弧の中心X - 1, i弧の中心Y - 1, 2);
			// The two radius segments bound the wedge: one runs right along the horizontal, the
			// other to the arc point at the central angle.
			pDrawItems.Add線分(0, i弧の中心X, i弧の中心Y, i図形の右端X, i弧の中心Y);
			var 弧上の座標 = get円弧上の座標(i図形の半径, this.mI中心角);
			pDrawItems.Add線分(0, i弧の中心X, i弧の中心Y, i弧の中心X + 弧上の座標.Item1, i弧の中心Y + 弧上の座標.Item2);
			int i図説12文字の高さ = ABQuestion図形問題.font図説12黒用の文字の高さ;
			switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.扇形の円弧長を求める:
				case EN図形の問題の条件.扇形の外周を求める:
				case EN図形の問題の条件.扇形の面積を求める:
					int i出力幅 = ABQuestion図形問題.Get寸法の出力幅(this.mI半径);
					// Over 270 degrees the wedge reaches below the right-hand radius, so the
					// radius label is lifted one text height; otherwise it sits at centre Y,
					// centred on the 60-pixel radius, e.g. output width 30 gives centre X plus 15.
					if (i中心角 <= 270) {
						pDrawItems.Add寸法値(ABQuestion図形問題.font図説12黒用, ABQuestion図形問題.font図説12黒用の半角文字幅, this.mI半径,
						                 i弧の中心X + (i図形の半径 - i出力幅) / 2, i弧の中心Y);
					} else {
						pDrawItems.Add寸法値(ABQuestion図形問題.font図説12黒用, ABQuestion図形問題.font図説12黒用の半角文字幅, this.mI半径,
						                 i弧の中心X + (i図形の半径 - i出力幅) / 2, i弧の中心Y - i図説12文字の高さ);
					}
					// Reused for the angle label: its output width less one half-width character.
					i出力幅 = ABQuestion図形問題.Get寸法の出力幅(this.mI中心角) - ABQuestion図形問題.font図説12黒用の半角文字幅;
					// Between 90 and 180 degrees the angle label starts at the centre; at other
					// angles it is shifted left by that width so it ends near the centre.
					if (90 <= i中心角 && i中心角 <= 180) {
						pDrawItems.Add寸法値(ABQuestion図形問題.font図説12黒用, ABQuestion図形問題.font図説12黒用の半角文字幅, this.mI中心角,
						                 i弧の中心X, i弧の中心Y - i図説12文字の高さ);
					} else {
						pDrawItems.Add寸法値(ABQuestion図形問題.font図説12黒用, ABQuestion図形問題.font図説12黒用の半角文字幅, this.mI中心角,
						                 i弧の中心X - i出力幅, i弧の中心Y - i図説12文字の高さ);
					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Returns the offset from the centre to the point on the circle at the given angle,
		/// measured counterclockwise from the positive X axis.
		/// </summary>
		static Tuple<int, int> get円弧上の座標(int p半径, 単位系.角度 p角度) {
			int i弧の半径 = p半径;
			double dラジアン = p角度.Asラジアン;

			double d自分上のX = 0.0, d自分上のY = 0.0;
			d自分上のX = Math.Cos(dラジアン) * i弧の半径;
			d自分上のY = (Math.Sin(dラジアン) * i弧の半径) * -1.0;	// 座標上では-Y(上)としているため「＊-1」

			// The int casts truncate toward zero: radius 60 at 60 degrees gives cos·60 = 30 and
			// −sin·60 ≈ −51.96, so (30, −51); at 90 degrees it gives (0, −60), straight up.
			return new Tuple<int, int>((int)d自分上のX, (int)d自分上のY);
		}
	}

	/// <summary>
	/// Square question: the condition asks for the area, with or without a grid, or for the side
	/// length, and Is単位指定 adds unit text to the labels.
	/// </summary>
	[Serializable]
	internal class Question正方形 : ABQuestion図形問題, IEquatable<Question正方形>
	{
		private 単位系.I長さ mI辺長;
		private 単位系.I面積 mI面積;
		private EN図形の問題の条件 mEN図形の問題の条件;

		internal Question正方形(
			単位系.I長さ pI辺長,
			単位系.I面積 pI面積,
			EN図形の問題の条件 pEN図形の問題の条件,
			bool p単位指定) {
			this.mI辺長 = pI辺長;
			this.mI面積 = pI面積;
			this.mEN図形の問題の条件 = pEN図形の問題の条件;
			this.Is単位指定 = p単位指定;
		}

		/// <summary>
		/// The shorter constructors default Is単位指定 to false, and the two-argument one also defaults
		/// to the plain area condition.
		/// </summary>
		internal Question正方形(
			単位系.I長さ pI辺長,
			単位系.I面積 pI面積,
			EN図形の問題の条件 pEN図形の問題の条件) : this(pI辺長, pI面積, pEN図形の問題の条件, false) {
		}

		internal Question正方形(
			単位系.I長さ pI辺長,
			単位系.I面積 pI面積) : this(pI辺長, pI面積, EN図形の問題の条件.正方形の面積を求める, false) {
		}

		#region 値アクセス
		/// <summary>
		/// Recomputed on every read, not cached; any other condition gives an empty string.
		/// </summary>
		string str等号 {
			get {
				switch (this.mEN図形の問題の条件) {
					case EN図形の問題の条件.正方形の面積を求めるマス付:
					case EN図形の問題の条件.正方形の面積を求める:
						return "の正方形の面積 ";
					case EN図形の問題の条件.正方形の辺の長さを求める:
						return "の正方形の高さ ";
					default:
						return String.Empty;
				}
			}
		}
		/// <summary>
		/// With Is単位指定 set, the label carries the unit string from the base-class Get単位, e.g. "面積("
		/// + unit + ")".
		/// </summary>
		public override String Get求積対象 {
			get {
				switch (this.mEN図形の問題の条件) {
					case EN図形の問題の条件.正方形の面積を求めるマス付:
					case EN図形の問題の条件.正方形の面積を求める:
						if (!this.Is単位指定) {
							return Question正方形.str面積;
						}
						return "面積(" + this.Get単位.Get単位文字列() + ")";
					case EN図形の問題の条件.正方形の辺の長さを求める:
						if (!this.Is単位指定) {
							return Question正方形.str高さ;
						}
						return "高さ(" + this.Get単位.Get単位文字列() + ")";
					default:
						return String.Empty;
				}
			}
		}
		internal bool Is単位指定 { get; set; }
		public override String Get図形の名前 {
			get { return Question正方形.str正方形; }
		}
		public override 単位系.I単位Decimal Answer {
			get {
				switch (this.mEN図形の問題の条件) {
					case EN図形の問題の条件.正方形の面積を求めるマス付:
					case EN図形の問題の条件.正方形の面積を求める:
						return this.mI面積;
					case EN図形の問題の条件.正方形の辺の長さを求める:
						return this.mI辺長;
					default:
						throw new System.NotImplementedException();
				}
			}
		}
		#endregion
		#region 問題文テンプレートで使用
		/// <summary>
		/// Unlike the sector text, no space is inserted between a value and the connector; each
		/// supported condition yields one label and one value.
		/// </summary>
		internal override string Get問題と解AsString {
			get {
				return String.Join(String.Empty,
				                   this.Str計算記号Enumerator().Zip(
				                   	this.Str問題の値Enumerator(),
				                   	(kigou, number) => kigou + number)) +
					this.str等号 + this.Str解Enumerator().First();
			}
		}
		/// <summary>
		/// Only this question-only form appends the parenthesised unit when Is単位指定 is set; the form
		/// with the answer does not.
		/// </summary>
		internal override string Get問題AsString {
			get {
				return String.Join(String.Empty,
				                   this.Str計算記号Enumerator().Zip(
				                   	this.Str問題の値Enumerator(),
				                   	(kigou, number) => kigou + number)) +
					this.str等号 + (this.Is単位指定 ? "(" + this.Get単位文字列 + ")" : String.Empty);
			}
		}
		#endregion
		#region Enumerator
		/// <summary>
		/// For other conditions a literal label is still yielded, but Get問題の値Enumerator yields
		/// nothing there, so Zip yields no pairs and only the empty connector remains.
		/// </summary>
		internal override IEnumerable<string> Str計算記号Enumerator() {
			switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.正方形の面積を求めるマス付:
				case EN図形の問題の条件.正方形の面積を求める:
					yield return "一辺の長さが";
					break;
				case EN図形の問題の条件.正方形の辺の長さを求める:
					yield return "面積が";
					break;
				default:
					yield return "Str問題の値Enumerator()";
					break;
			}
		}
		internal override IEnumerable<単位系.I単位Decimal> Get問題の値Enumerator() {
			switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.正方形の面積を求めるマス付:
				case EN図形の問題の条件.正方形の面積を求める:
					yield return this.mI辺長;
					break;
				case EN図形の問題の条件.正方形の辺の長さを求める:
					yield return this.mI面積;
					break;
			}
		}
		internal override IEnumerable<String> Str問題の値Enumerator() {
			foreach (var item in this.Get問題の値Enumerator()) {
				yield return item.ToString();
			}
		}
		internal override IEnumerable<String> Str解Enumerator() {
			switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.正方形の面積を求めるマス付:
				case EN図形の問題の条件.正方形の面積を求める:
					yield return this.mI面積.ToString();
					break;
				case EN図形の問題の条件.正方形の辺の長さを求める:
					yield return this.mI辺長.ToString();
					break;
				default:
					yield return "Str解Enumerator()";
					break;
			}
		}
		#endregion
		#region Equals
		public override bool Equals(object otherObject) {
			if (otherObject == null || this.GetType() != otherObject.GetType()) {
				return (false);
			}
			return (this.Equals(otherObject as Question正方形));
		}

		public override bool Equals(ABQuestion問題 otehrQuestion) {
			if (otehrQuestion == null) {
				return (false);
			}

			var otherQuestion正方形 = otehrQuestion as Question正方形;

			if (otherQuestion正方形 == null) {
				return (false);
			}
			return (this.Equals(otherQuestion正方形));
		}
		/// <summary>
		/// Equality looks only at side length, so area and condition are ignored.
		/// </summary>
		public bool Equals(Question正方形 otehrQuestion) {
			if (otehrQuestion == null) {
				return (false);
			}
			
			return (this.mI辺長.GetValue == otehrQuestion.mI辺長.GetValue);
		}

		public override int GetHashCode() {
			return (this.mI辺長.GetValue.GetHashCode());
		}
		public static bool operator == (Question正方形 pQuestion1, Question正方形 pQuestion2) {
			if (((object)pQuestion1) == null) {
				return (((object)pQuestion2) == null);
			}
			if (((object)pQuestion2) == null) {
				return (false);
			}
			return (pQuestion1.Equals(pQuestion2));
		}
		public static bool operator != (Question正方形 pQuestion1, Question正方形 pQuestion2) {
			return (!(pQuestion1 == pQuestion2));
		}

		#endregion

		/// <summary>
		/// The square is always 100×100 pixels at the base-class margins, whatever the side length.
		/// </summary>
		public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems) {
			int i原点X = pRectangle.X + ABQuestion図形問題.i図形マージン左;
			int i原点Y = pRectangle.Y + ABQuestion図形問題.i図形マージン上;
			int i横サイズ = 100;
			int i縦サイズ = 100;
			pDrawItems.Add四角形(i原点X, i原点Y, i横サイズ, i縦サイズ);

			int i線色Gainsboro = 0x0000045A;
			// The grid appears only for the grid variant: 100 divided by the side length gives the
			// spacing, and the loops draw side+1 lines in each direction including both edges,
			// e.g. side 4 gives lines at 0, 25, 50, 75 and 100.
			if (EN図形の問題の条件.正方形の面積を求めるマス付 == this.mEN図形の問題の条件) {
				Rectangle border = new Rectangle(i原点X, i原点Y, i横サイズ, i縦サイズ);
				decimal dim = (decimal)i横サイズ / this.mI辺長.GetValue;
				decimal div = (decimal)i縦サイズ / this.mI辺長.GetValue;
				int i横線数 = (int)this.mI辺長.GetValue;
				int i縦線数 = (int)this.mI辺長.GetValue;
				for (int yi = 0; yi <= i縦線数; yi++) {
					pDrawItems.Add線分(i線色Gainsboro, border.Left, (int)(border.Top + (div * yi)), border.Right, (int)(border.Top + (div * yi)));
				}
				for (int xi = 0; xi <= i横線数; xi++) {
					pDrawItems.Add線分(i線色Gainsboro, (int)(border.Left + (dim * xi)), border.Top, (int)(border.Left + (dim * xi)), border.Bottom);
				}
			}
			
			// Side labels: one below the bottom edge, 2 pixels down and centred horizontally
			// (output width 30 gives origin X plus 35); the other 2 pixels right of the right
			// edge, at mid-height raised by 8 pixels.
			int i寸法矢印の引き出し線の余剰部 = 2;
			int i寸法X = i原点X + i横サイズ;
			int i寸法Y = i原点Y + i縦サイズ;
			int i縦中心寄せ用高 = 8;	// 縦は8/22Y
			pDrawItems.Add寸法値(ABQuestion図形問題.font図説12黒用, ABQuestion図形問題.chr半角文字の幅11, this.mI辺長, i原点X + ((i横サイズ - ABQuestion図形問題.Get寸法の出力幅(this.mI辺長)) / 2), i寸法Y + i寸法矢印の引き出し線の余剰部);
			pDrawItems.Add寸法値(ABQuestion図形問題.font図説12黒用, ABQuestion図形問題.chr半角文字の幅11, this.mI辺長, i寸法X + i寸法矢印の引き出し線の余剰部, i原点Y + (i縦サイズ / 2) - i縦中心寄せ用高);
		}
	}
}
