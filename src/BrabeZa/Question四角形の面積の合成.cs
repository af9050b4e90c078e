/*
 * Models an area question about a figure built from rectangles: a base rectangle, up to two inner
 * rectangles, the expected area, a figure condition, and a flag for naming the unit in the prompt.
 * The condition picks the prompt and answer-header wording. The operator and value enumerators
 * yield nothing, so both text forms reduce to the prompt followed by either the answer or an
 * optional unit. Equality and hashing use only the three rectangles.
 */
namespace BrabeZa {
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using 単位系;


	[System.Serializable]
	internal partial class Question四角形の面積の合成 : ABQuestion図形問題, System.IEquatable<Question四角形の面積の合成> {
		/// <summary>
		/// Sizes in these rectangles are the values printed as dimension labels; the drawing
		/// partial scales them to fit the figure box.
		/// </summary>
		private Rectangle mRctBase;
		private Rectangle mRctClipA;
		private Rectangle mRctClipB;
		/// <summary>
		/// Expected answer, returned by Answer and printed by Str解Enumerator; nothing here derives
		/// it from the rectangles.
		/// </summary>
		private I面積 mI面積;
		private EN図形の問題の条件 mEN図形の問題の条件;

		internal Question四角形の面積の合成(Rectangle pRctBase, Rectangle pRctClipA, Rectangle pRctClipB, I面積 pI面積, EN図形の問題の条件 pEN図形の問題の条件, bool p単位指定) {
			this.mRctBase = pRctBase;
			this.mRctClipA = pRctClipA;
			this.mRctClipB = pRctClipB;
			this.mI面積 = pI面積;
			this.mEN図形の問題の条件 = pEN図形の問題の条件;
			this.Is単位指定 = p単位指定;
		}

		internal Question四角形の面積の合成(Rectangle pRctBase, Rectangle pRctClipA, Rectangle pRctClipB, I面積 pI面積, EN図形の問題の条件 pEN図形の問題の条件) : this(pRctBase, pRctClipA, pRctClipB, pI面積, pEN図形の問題の条件,false) { }

		/// <summary>
		/// Single inner-rectangle form: ClipB is left as the default Rectangle and the unit flag is
		/// off.
		/// </summary>
		internal Question四角形の面積の合成(Rectangle pRctBase, Rectangle pRctClipA, I面積 pI面積, EN図形の問題の条件 pEN図形の問題の条件) : this(pRctBase, pRctClipA, default(Rectangle), pI面積, pEN図形の問題の条件, false) { }

		/// <summary>
		/// The twelve listed conditions get the coloured-part wording; any other condition falls
		/// back to the generic shape wording.
		/// </summary>
		private string str等号 {
			get {
				switch(mEN図形の問題の条件) {
				case EN図形の問題の条件.四角形の面積角がかける左上:
				case EN図形の問題の条件.四角形の面積角がかける右上:
				case EN図形の問題の条件.四角形の面積角がかける左下:
				case EN図形の問題の条件.四角形の面積角がかける右下:
				case EN図形の問題の条件.四角形の面積くり抜き:
				case EN図形の問題の条件.四角形の面積縁取り:
				case EN図形の問題の条件.四角形の面積凹型右下がり:
				case EN図形の問題の条件.四角形の面積凸型:
				case EN図形の問題の条件.四角形の面積道路縦:
				case EN図形の問題の条件.四角形の面積Ｌ字路:
				case EN図形の問題の条件.四角形の面積Ｔ字路:
				case EN図形の問題の条件.四角形の面積十字路:
					return "下の図の色のついた部分の面積";
				default:
					return "下の図のような形の面積";
				}
			}
		}

		internal bool Is単位指定 {
			get;
			set;
		}

		/// <summary>
		/// The four corner conditions, くり抜き and 縁取り always use str面積. Other conditions append the
		/// unit from Get単位 in parentheses, but only when Is単位指定 is set.
		/// </summary>
		public override string Get求積対象 {
			get {
				switch(mEN図形の問題の条件) {
				case EN図形の問題の条件.四角形の面積角がかける左上:
				case EN図形の問題の条件.四角形の面積角がかける右上:
				case EN図形の問題の条件.四角形の面積角がかける左下:
				case EN図形の問題の条件.四角形の面積角がかける右下:
				case EN図形の問題の条件.四角形の面積くり抜き:
				case EN図形の問題の条件.四角形の面積縁取り:
					return str面積;
				default:
					if(!Is単位指定) {
						return str面積;
					}
					return "面積(" + 単位系.単位拡張.Get単位文字列(Get単位) + ")";
				}
			}
		}

		/// <summary>
		/// The grouping is reversed from str等号: the first six listed conditions get the generic
		/// wording, and the next six get the coloured-part wording.
		/// </summary>
		public override string Get図形の名前 {
			get {
				switch(mEN図形の問題の条件) {
				case EN図形の問題の条件.四角形の面積角がかける左上:
				case EN図形の問題の条件.四角形の面積角がかける右上:
				case EN図形の問題の条件.四角形の面積角がかける左下:
				case EN図形の問題の条件.四角形の面積角がかける右下:
				case EN図形の問題の条件.四角形の面積くり抜き:
				case EN図形の問題の条件.四角形の面積縁取り:
					return "下の図のような形の面積";
				case EN図形の問題の条件.四角形の面積凹型右下がり:
				case EN図形の問題の条件.四角形の面積凸型:
				case EN図形の問題の条件.四角形の面積道路縦:
				case EN図形の問題の条件.四角形の面積Ｌ字路:
				case EN図形の問題の条件.四角形の面積Ｔ字路:
				case EN図形の問題の条件.四角形の面積十字路:
					return "下の図の色のついた部分の面積";
				default:
					return "下の図のような形の面積";
				}
			}
		}

		public override I単位Decimal Answer {
			get {
				return mI面積;
			}
		}

		/// <summary>
		/// Str計算記号Enumerator yields nothing, so Zip is empty and the joined prefix is an empty
		/// string. The result is therefore str等号 followed directly by the single item of
		/// Str解Enumerator, the area text.
		/// </summary>
		internal override string Get問題と解AsString {
			get {
				return
					string.Join(string.Empty,
						Str計算記号Enumerator()
						.Zip(Str問題の値Enumerator(),
							(kigou, number) => kigou + number + " ")
						) + str等号+Str解Enumerator().First();
			}
		}

		/// <summary>
		/// Same empty prefix as above; the prompt ends with the unit in parentheses when Is単位指定 is
		/// set.
		/// </summary>
		internal override string Get問題AsString {
			get { 
				return
					string.Join(string.Empty,
						Str計算記号Enumerator()
						.Zip(Str問題の値Enumerator(),
							(kigou, number) => kigou + number + " ")
						) + str等号 + (Is単位指定?"("+Get単位+")":string.Empty);
			}
		}

		public override string ToString() { return "[Question四角形の合成]：" + Get問題と解AsString; }

		internal override IEnumerable<string> Str計算記号Enumerator() {
			yield break;
		}

		internal override IEnumerable<I単位Decimal> Get問題の値Enumerator() {
			yield break;
		}

		internal override IEnumerable<string> Str問題の値Enumerator() {
			foreach(I単位Decimal x in Get問題の値Enumerator())
				yield return x.ToString();
		}

		internal override IEnumerable<string> Str解Enumerator() {
			yield return mI面積.ToString();
		}

		/// <summary>
		/// Requires the exact same runtime type before deferring to the typed overload.
		/// </summary>
		public override bool Equals(object otherObject) {
			if(otherObject == null || GetType() != otherObject.GetType())
				return false;

			return Equals(otherObject as Question四角形の面積の合成);
		}

		public override bool Equals(ABQuestion問題 otehrQuestion) {
			if((object)otehrQuestion == null)
				return false;

			Question四角形の面積の合成 tQuestion四角形の面積の合成 = otehrQuestion as Question四角形の面積の合成;
			return (tQuestion四角形の面積の合成 != null) && Equals(tQuestion四角形の面積の合成);
		}

		/// <summary>
		/// Only the three rectangles are compared; area, condition and unit flag play no part, so
		/// questions with equal rectangles are equal.
		/// </summary>
		public bool Equals(Question四角形の面積の合成 otehrQuestion) {
			if((object)otehrQuestion == null)
				return false;

			return
				(mRctBase == otehrQuestion.mRctBase)
				&& (mRctClipA == otehrQuestion.mRctClipA)
				&& (mRctClipB == otehrQuestion.mRctClipB);
		}

		/// <summary>
		/// XOR of the same three fields Equals compares, so equal questions share a hash.
		/// </summary>
		public override int GetHashCode() {
			return mRctBase.GetHashCode() ^ mRctClipA.GetHashCode() ^ mRctClipB.GetHashCode();
		}

		/// <summary>
		/// Null on both sides is equal, null on one side is not; otherwise the typed Equals
		/// decides.
		/// </summary>
		public static bool operator ==(Question四角形の面積の合成 pQuestion1, Question四角形の面積の合成 pQuestion2) {
			if((object)pQuestion1 == null)
				return (object)pQuestion2 == null;

			if((object)pQuestion2 == null)
				return false;

			return pQuestion1.Equals(pQuestion2);
		}

		public static bool operator !=(Question四角形の面積の合成 pQuestion1, Question四角形の面積の合成 pQuestion2) {
			return !(pQuestion1 == pQuestion2);
		}
	}
}
