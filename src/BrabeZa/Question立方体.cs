/*
 * Represents a cube question that holds an edge length, a surface area, a volume and a condition
 * that selects which of the two results is asked for. The condition picks the label text, the
 * answer value and the sentence ending. The question text is built by pairing each label with each
 * given value, then adding the ending and, for the answer form, the first answer string. Equality
 * and hashing look only at the edge length's value. AddTuple図形 adds a cube outline and three
 * edge-length labels to DrawItems.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using 単位系;
//	@formatter:off
//	@formatter:on

namespace BrabeZa {
	[Serializable]
	class Question立方体 : ABQuestion図形問題, IEquatable<Question立方体> {
		/// <summary>
		/// Edge length; the only field used by equality, hashing and drawing, while area and volume
		/// are stored as passed, not computed here.
		/// </summary>
		I長さ mI一辺の長さ;
		I面積 mI表面積;
		I体積 mI体積;
		EN図形の問題の条件 mEN図形の問題の条件;
		//	========

		internal Question立方体(I長さ pI一辺の長さ, I面積 pI表面積, I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
		{
			this.mI一辺の長さ = pI一辺の長さ;
			this.mI表面積 = pI表面積;
			this.mI体積 = p体積;
			this.mEN図形の問題の条件 = pEN図形の問題の条件;
		}

		/// <summary>
		/// Defaults the condition to asking for the surface area.
		/// </summary>
		internal Question立方体(I長さ pI一辺の長さ, I面積 pI表面積, I体積 p体積)
			: this(pI一辺の長さ, pI表面積, p体積, EN図形の問題の条件.立方体の表面積を求める)
		{
		}
		//	--------

		internal EN図形の問題の条件 GetEN図形の問題の条件
		{
			get { return this.mEN図形の問題の条件; }
		}

		/// <summary>
		/// Text placed after the given values; any condition other than the two cube ones gets "＝".
		/// </summary>
		string str等号
		{
			get
			{
				switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.立方体の体積を求める:
					return "の立方体の体積 ";

				case EN図形の問題の条件.立方体の表面積を求める:
					return "の立方体の表面積 ";

				default:
					return "＝";
				}
			}
		}

		/// <summary>
		/// Throws NotImplementedException for any other condition, as Answer also does.
		/// </summary>
		public override string Get求積対象
		{
			get
			{
				switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.立方体の体積を求める:
					return str体積;

				case EN図形の問題の条件.立方体の表面積を求める:
					return str表面積;

				default:
					throw new NotImplementedException();
				}
			}
		}

		public override string Get図形の名前
		{
			get { return str立方体; }
		}

		public override I単位Decimal Answer
		{
			get
			{
				switch (this.mEN図形の問題の条件) {
				case EN図形の問題の条件.立方体の体積を求める:
					return this.mI体積;

				case EN図形の問題の条件.立方体の表面積を求める:
					return this.mI表面積;

				default:
					throw new NotImplementedException();
				}
			}
		}

		internal override String Get問題と解AsString
		{
			// Zip pairs each label with each value, one each for a cube condition, giving label +
			// value + space, then the ending and the answer. For any other condition all three
			// sequences are empty, so First() throws InvalidOperationException.
			get { return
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
			get { return
					String.Join(
						String.Empty,
						Str計算記号Enumerator().Zip(
							Str問題の値Enumerator(),
							(kigou, number) => kigou + number + " "))
						+ this.str等号;
			}
		}

		/// <summary>
		/// Yields nothing for other conditions, so the Zip in the text properties produces an empty
		/// string.
		/// </summary>
		internal override IEnumerable<string> Str計算記号Enumerator()
		{
			switch (this.mEN図形の問題の条件) {
			case EN図形の問題の条件.立方体の表面積を求める:
			case EN図形の問題の条件.立方体の体積を求める:
				yield return "一辺の長さが";
				break;

			default:
				break;
			}
		}

		internal override IEnumerable<I単位Decimal> Get問題の値Enumerator()
		{
			switch (this.mEN図形の問題の条件) {
			case EN図形の問題の条件.立方体の表面積を求める:
			case EN図形の問題の条件.立方体の体積を求める:
				yield return this.mI一辺の長さ;
				break;
			}
		}

		internal override IEnumerable<string> Str問題の値Enumerator()
		{
			foreach (var item in this.Get問題の値Enumerator()) {
				yield return item.ToString();
			}
		}

		internal override IEnumerable<String> Str解Enumerator()
		{
			switch (this.mEN図形の問題の条件) {
			case EN図形の問題の条件.立方体の体積を求める:
				yield return this.mI体積.ToString();
				break;

			case EN図形の問題の条件.立方体の表面積を求める:
				yield return this.mI表面積.ToString();
				break;
			}
		}

		//--------------------------------------------------
		//	Equals
		//	@formatter:off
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
				// The type check above has passed, so this cast yields a non-null cube for the
				// typed overload.
				return this.Equals(otherObject as Question立方体);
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
			var otherQuestion立方体 = otehrQuestion as Question立方体;
			if (otherQuestion立方体 == null) {
				return false;
			}
			//	'IEquatable<XXX>'のイコールメソッドを再処理して呼び出している。
			//	XXXのイコールメソッドを呼べば、比較処理できる。
			return this.Equals(otherQuestion立方体);
		}

		/// <summary>
		/// Only the edge length is compared, so a volume question and a surface area question with
		/// the same edge are equal.
		/// </summary>
		public Boolean Equals(Question立方体 otehrQuestion)
		{
			//	nullだったら異なる(null != null)。
			if (otehrQuestion == null) {
				return false;
			}
			//	null以外なら、プロパティで比較して判定する。
			return this.mI一辺の長さ.GetValue == otehrQuestion.mI一辺の長さ.GetValue;
		}

		//	プロパティによって、比較の仕方を変えたいときは書き換える。
		public override int GetHashCode()
		{
			//	プロパティが'ListString'型なら、'string'型のメソッドで書く。	==========
			//	XXXが値型構造体なら'return this.FieldXXX;'

			//	または'???'に'int', 'float', 'Petit20150916時刻型'などの値型構造体なら`.GetHashCode()`が付けられる。
			return this.mI一辺の長さ.GetValue.GetHashCode();
		}

		//	既存の演算子に別の動作を出来る様にする場合は、こうして↓記述(オーバーライド)。
		//	左辺が正しく'null'と評価されるのを確かめる。
		//	左辺も右辺もnullならtrue。左辺がnullだったら、右辺の内容がnullならtrue。
		//	左辺非null、右辺はnullならfalse。両方nullでなかったら、比較する。
		//	演算子でやった方が安全。
		public static bool operator ==(Question立方体 pQuestion1, Question立方体 pQuestion2)
		{
			//	Equalsの規約を守る。
			//	Equalsではパフォーマンスの為、左辺と右辺の型がおなじかどうかで早期リターンしていたが、
			//	'==' 演算子は常に通す事を予め決めておく。
			if ((object)pQuestion1 == null) {
				// Casting to object avoids calling this operator again; two nulls count as equal.
				return ((object)pQuestion2 == null);
			}
			if ((object)pQuestion2 == null) {
				return false;
			}
			return pQuestion1.Equals(pQuestion2);
		}

		//	同じく'==' 演算子が定義されているなら'!='も定義しなければならない。
		public static bool operator !=(Question立方体 pQuestion1, Question立方体 pQuestion2)
		{
			return !(pQuestion1 == pQuestion2);
		}

		#endregion Equals
		//	@formatter:on

		//--------------------------------------------------
		//	図形に特有の情報

		public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
		{
			//	'int'値を調整して決める。
			var i図形の外付けUIの高さドット = 50;
			var i図形相一辺のサイズ最大 = 60;
			// The edge value is passed for depth, width and height, so all three scale to the same
			// pixel size, with 60 as the limit.
			var i図形の一辺の長さの比とピクセル数tuple = ABQuestion図形問題.Get図形のサイズの標準化(this.mI一辺の長さ.GetValue, this.mI一辺の長さ.GetValue, this.mI一辺の長さ.GetValue, i図形相一辺のサイズ最大);
			var i図形奥行き = i図形の一辺の長さの比とピクセル数tuple.ElementAt(0);
			var i図形横幅 = i図形の一辺の長さの比とピクセル数tuple.ElementAt(1);
			var i図形高さ = i図形の一辺の長さの比とピクセル数tuple.ElementAt(2);
			// The front face sits 50 pixels lower than the margins alone would place it.
			var rect手前 = new Rectangle
				(ABQuestion図形問題.i図形マージン左 + pRectangle.X,
				ABQuestion図形問題.i図形マージン上 + pRectangle.Y + i図形の外付けUIの高さドット,
				i図形横幅,
				i図形高さ);
			// The back face's top-left corner is the front corner shifted by the projected depth.
			var p奥行き変位後右上端の点 = ABQuestion図形問題.get投影座標(rect手前.X, rect手前.Y, i図形奥行き);
			var rect奥 = new Rectangle
				(p奥行き変位後右上端の点.X,
				 p奥行き変位後右上端の点.Y,
				 i図形横幅,
				 i図形高さ);
			// Draws the front face plus only the visible edges: the top and right of the back face
			// and the three edges joining top-left, top-right and bottom-right corners.
			pDrawItems.Add四角形(rect手前);
			pDrawItems.Add線分(rect奥.Left, rect奥.Top, rect奥.Right, rect奥.Top);
			pDrawItems.Add線分(rect奥.Right, rect奥.Top, rect奥.Right, rect奥.Bottom);
			pDrawItems.Add線分(rect手前.Left, rect手前.Top, rect奥.Left, rect奥.Top);
			pDrawItems.Add線分(rect手前.Right, rect手前.Top, rect奥.Right, rect奥.Top);
			pDrawItems.Add線分(rect手前.Right, rect手前.Bottom, rect奥.Right, rect奥.Bottom);

			//	--------
			//	図形に表示する寸法値を描く。

			var i線配置補正 = 2;
			var i寸法値幅 = 0;
			var i字下げ = 10;
			// The label width lets the bottom label be centered: left + (width - label width) / 2.
			i寸法値幅 = ABQuestion図形問題.Get寸法の出力幅(this.mI一辺の長さ);
			pDrawItems.Add寸法値
			(
				ABQuestion図形問題.font図説12黒用,
				ABQuestion図形問題.chr半角文字の幅11,
				this.mI一辺の長さ,
				rect手前.Left + (rect手前.Width - i寸法値幅) / 2,
				rect手前.Bottom + i線配置補正
				);
			// Places the label near the middle of the receding bottom-right edge; with front right
			// at 100 and back right at 130, x = 130 - 15 + 2 = 117, and y is likewise halfway,
			// raised by 10 and lowered by 2.
			pDrawItems.Add寸法値
			(
				ABQuestion図形問題.font図説12黒用,
				ABQuestion図形問題.chr半角文字の幅11,
				this.mI一辺の長さ,
				rect奥.Left + rect奥.Width - (((rect奥.X + rect奥.Width) - (rect手前.X + rect手前.Width)) / 2) + i線配置補正,
				rect手前.Bottom - ((rect手前.Bottom - rect奥.Bottom) / 2) - i字下げ + i線配置補正
				);
			// Third label sits just right of the back face, at its vertical middle less 10.
			pDrawItems.Add寸法値
			(
				ABQuestion図形問題.font図説12黒用,
				ABQuestion図形問題.chr半角文字の幅11,
				this.mI一辺の長さ,
				rect奥.Left + rect奥.Width + i線配置補正,
				rect奥.Top + rect奥.Height / 2 - i字下げ
				);
		}
	}
}
