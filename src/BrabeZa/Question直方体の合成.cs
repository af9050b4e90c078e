/*
 * Models a problem asking for the volume of a solid made from two boxes. It stores the first box's
 * width, depth and height, the second box's width, depth and height, a given volume and a shape
 * condition. Every text member sends all conditions to one shared branch, so the question is a
 * fixed phrase and the answer is the stored volume as text. Equality and hashing use only the
 * first box's three sizes. AddTuple図形 draws the solid into a DrawItems list in two passes,
 * outlines and then dimension labels, and the second pass reuses rectangles the first pass leaves
 * behind.
 */
namespace BrabeZa
{
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using 単位系;

	/// <summary>直方体の合成を扱う問題クラス</summary>
	[Serializable()]
	class Question直方体の合成
		: ABQuestion図形問題
		, IEquatable<Question直方体の合成>
	{

		/// <summary>直方体の合成を扱う問題クラス</summary>
		internal Question直方体の合成(int pI幅1, int pI奥行1, int pI高さ1, int pI幅2, int pI奥行2, int pI高さ2, I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
		{
			// Stores the arguments as given; nothing here checks that the volume agrees with the
			// six sizes or that any size is positive.
			mI幅1 = pI幅1;
			mI幅2 = pI幅2;
			mI奥行1 = pI奥行1;
			mI奥行2 = pI奥行2;
			mI高さ1 = pI高さ1;
			mI高さ2 = pI高さ2;
			mI体積 = p体積;
			mEN図形の問題の条件 = pEN図形の問題の条件;
		}


		/// <summary>
		/// The second set of sizes is drawn as the notch or opening in the first box, scaled by the
		/// same fraction as the first box so the two stay in proportion.
		/// </summary>
		int mI幅1;
		int mI幅2;
		int mI奥行1;
		int mI奥行2;
		int mI高さ1;
		int mI高さ2;
		/// <summary>
		/// Returned as the answer and printed as text; it is never recomputed from the sizes.
		/// </summary>
		I体積 mI体積;
		EN図形の問題の条件 mEN図形の問題の条件;


		internal string str等号
		{
			get
			{
				// All four conditions fall through to default, so every condition gives the same
				// phrase.
				switch (mEN図形の問題の条件)
				{
				case EN図形の問題の条件.四角柱の合成角がかける右上:
				case EN図形の問題の条件.四角柱の合成角がかける前上:
				case EN図形の問題の条件.四角柱の合成角がかける右上前:
				case EN図形の問題の条件.四角柱の合成角くり抜き上下:
				default:
					return "下の図のような立体の体積";
				}
			}
		}


		#region 文字列

		#region Property

		/// <summary>求積の対象を表す文字列</summary>
		public override string Get求積対象
		{
			get
			{
				// Every condition shares one branch, so the target is always the inherited str体積.
				switch (mEN図形の問題の条件)
				{
				case EN図形の問題の条件.四角柱の合成角がかける右上:
				case EN図形の問題の条件.四角柱の合成角がかける前上:
				case EN図形の問題の条件.四角柱の合成角がかける右上前:
				case EN図形の問題の条件.四角柱の合成角くり抜き上下:
				default:
					return str体積;
				}
			}
		}

		/// <summary>図形の名前</summary>
		public override string Get図形の名前
		{
			get
			{
				switch (mEN図形の問題の条件)
				{
				case EN図形の問題の条件.四角柱の合成角がかける右上:
				case EN図形の問題の条件.四角柱の合成角がかける前上:
				case EN図形の問題の条件.四角柱の合成角がかける右上前:
				case EN図形の問題の条件.四角柱の合成角くり抜き上下:
				default:
					return "下の図のような立体の体積";
				}
			}
		}

		/// <summary>解答を単位付きで返す</summary>
		public override I単位Decimal Answer
		{
			get { return mI体積; }
		}

		/// <summary>問題と解答を表す文字列</summary>
		internal override string Get問題と解AsString
		{
			get
			{
				// Str計算記号Enumerator and Str問題の値Enumerator both yield nothing, so the Zip is empty
				// and the Join gives an empty string. The result is str等号 followed by the volume's
				// text. First() cannot throw because Str解Enumerator always yields one item.
				return string.Join(
					string.Empty,
					Str計算記号Enumerator().Zip(Str問題の値Enumerator(),
					(kigou, number) => kigou + number + " ")) +
					str等号 +
					Str解Enumerator().First();
			}
		}

		/// <summary>問題を表す文字列</summary>
		internal override string Get問題AsString
		{
			get
			{
				// With both enumerators empty this is just str等号.
				return string.Join(
					string.Empty,
					Str計算記号Enumerator().Zip(Str問題の値Enumerator(),
					(kigou, number) => kigou + number + " ")) +
					str等号;
			}
		}

		#endregion


		/// <summary>問題の計算記号のEnumerator</summary>
		internal override IEnumerable<string> Str計算記号Enumerator()
		{
			// Yields no symbols for any condition, which leaves the Zip in the string properties
			// empty.
			switch (mEN図形の問題の条件)
			{
			case EN図形の問題の条件.四角柱の合成角がかける右上:
			case EN図形の問題の条件.四角柱の合成角がかける前上:
			case EN図形の問題の条件.四角柱の合成角がかける右上前:
			case EN図形の問題の条件.四角柱の合成角くり抜き上下:
			default:
				yield break;
			}
		}

		/// <summary>問題の単位付きの値のEnumerator</summary>
		internal override IEnumerable<I単位Decimal> Get問題の値Enumerator()
		{
			// Yields no values for any condition, so Str問題の値Enumerator is empty too.
			switch (mEN図形の問題の条件)
			{
			case EN図形の問題の条件.四角柱の合成角がかける右上:
			case EN図形の問題の条件.四角柱の合成角がかける前上:
			case EN図形の問題の条件.四角柱の合成角がかける右上前:
			case EN図形の問題の条件.四角柱の合成角くり抜き上下:
			default:
				yield break;
			}
		}

		/// <summary>問題の値のEnumerator</summary>
		internal override IEnumerable<string> Str問題の値Enumerator()
		{
			// Concatenating with string.Empty turns each value into its string form, or an empty
			// string for null.
			foreach (var i单位付き四角形 in Get問題の値Enumerator())
			{ yield return i单位付き四角形 + string.Empty; }
		}

		/// <summary>問題の解答を表す数値のEnumerator</summary>
		internal override IEnumerable<string> Str解Enumerator()
		{
			switch (mEN図形の問題の条件)
			{
			case EN図形の問題の条件.四角柱の合成角がかける右上:
			case EN図形の問題の条件.四角柱の合成角がかける前上:
			case EN図形の問題の条件.四角柱の合成角がかける右上前:
			case EN図形の問題の条件.四角柱の合成角くり抜き上下:
			default:
				// Yields exactly one item, the volume's text; the string properties rely on that
				// for First().
				yield return mI体積 + string.Empty;
				yield break;
			}
		}

		#endregion


		#region Equals

		public override bool Equals(object otherObject)
		{
			// Requires the exact same runtime type before the typed comparison.
			if (otherObject == null || this.GetType() != otherObject.GetType()) { return false; }
			return this.Equals(otherObject as Question直方体の合成);
		}

		public override bool Equals(ABQuestion問題 otehrQuestion)
		{
			if (otehrQuestion == null) { return false; }

			// The as-cast turns any other question type into null, which returns false instead of
			// throwing.
			var _otherQuestion = otehrQuestion as Question直方体の合成;
			if (_otherQuestion == null) { return false; }

			return this.Equals(_otherQuestion);
		}

		public bool Equals(Question直方体の合成 otehrQuestion)
		{
			if (otehrQuestion == null) { return false; }

			// Only the first box's width, depth and height are compared. Two questions that differ
			// only in the second box, the volume or the condition are equal.
			return
				this.mI幅1 == otehrQuestion.mI幅1 &&
				this.mI奥行1 == otehrQuestion.mI奥行1 &&
				this.mI高さ1 == otehrQuestion.mI高さ1;
		}

		/// <summary>
		/// XORs the same three fields as Equals, so equal questions hash alike. XOR ignores order,
		/// so (3,4,5) and (5,4,3) both give 2: 3^4=7 and 7^5=2, while 5^4=1 and 1^3=2.
		/// </summary>
		public override int GetHashCode()
		{ return this.mI幅1.GetHashCode() ^ this.mI奥行1.GetHashCode() ^ mI高さ1.GetHashCode(); }

		static public bool operator ==(Question直方体の合成 pQuestion1, Question直方体の合成 pQuestion2)
		{
			// ReferenceEquals avoids calling this operator again. Two nulls are equal; one null is
			// unequal.
			if (ReferenceEquals(pQuestion1, null)) { return ReferenceEquals(pQuestion2, null); }
			if (ReferenceEquals(pQuestion2, null)) { return false; }

			return pQuestion1.Equals(pQuestion2);
		}

		static public bool operator !=(Question直方体の合成 pQuestion1, Question直方体の合成 pQuestion2)
		{ return !(pQuestion1 == pQuestion2); }

		#endregion


		#region 図形

		public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
		{
			var _i文字の高さ = font図説12黒用の文字の高さ;
			const int c寸法との間隔 = 9;
			const int c図形サイズ = 55;

			// Adds fixed offsets of 50 and 66 to the inherited margins and the target rectangle's
			// origin, which leaves room for the labels drawn left of and above the figure.
			var _int図形マージン左 = i図形マージン左 + pRectangle.X + 50;
			var _int図形マージン上 = i図形マージン上 + pRectangle.Y + 66;

			// The indexes 1 and 4 used below match the positions of mI奥行1 and mI奥行2 in this
			// collection.
			var _size = Get図形のサイズの標準化(new Collection<decimal> { mI幅1, mI奥行1, mI高さ1, mI幅2, mI奥行2, mI高さ2 }, c図形サイズ).ToArray();
			// The larger front size is the denominator, so the fraction is 55/10 when 幅1=10 and
			// 高さ1=5. All front rectangles use this fraction.
			var _fr縮尺Front = new Fraction(c図形サイズ, Math.Max(mI幅1, mI高さ1));
			var _rctStacked = new Rectangle();
			var _rctT = new Rectangle();
			var _points = Enumerable.Empty<Point>();
			var _points投影 = Enumerable.Empty<Point>();
			const int c線分からの間隔 = 7;
			const int c角でない角からの寸法の間隔 = 48;

			// The front face is scaled first. The projection frame from the first depth then
			// supplies the offset of the back face.
			var _rct基準面 = Assist.Change縮尺(new Rectangle(0, 0, mI幅1, mI高さ1), _fr縮尺Front);
			var _rct投影基準 = get投影枠(_rct基準面.X, _rct基準面.Y, _size[1], c角でない角からの寸法の間隔);
			_rct基準面.Offset(_int図形マージン左 - _rct投影基準.X / 2, _int図形マージン上 + _rct投影基準.Y / 2);
			// The back face has the front face's size, shifted by the projection frame's Width and
			// Height.
			var _rct上面 = new Rectangle(_rct基準面.X + _rct投影基準.Width, _rct基準面.Y + _rct投影基準.Height, _rct基準面.Width, _rct基準面.Height);
			// The frame is padded by 7 around both faces, and Math.Abs allows a negative
			// projection height. Labels are anchored to its edges so they sit outside the lines.
			var _rct線分の枠 = new Rectangle(
				_rct基準面.Left - c線分からの間隔, _rct上面.Top - c線分からの間隔,
				_rct基準面.Width + _rct投影基準.Width + c線分からの間隔 * 3, _rct上面.Height + Math.Abs(_rct投影基準.Height) + c線分からの間隔 * 2);
			// First pass: outlines. The default case draws nothing.
			switch (mEN図形の問題の条件)
			{
			case EN図形の問題の条件.四角柱の合成角がかける右上:
				// The notch rectangle sits with its right edge on the front face's right edge and
				// its top on the front face's top.
				_rctStacked = Assist.Change縮尺(new Rectangle(0, 0, mI幅2, mI高さ2), _fr縮尺Front);
				_rctStacked.Offset(_rct基準面.Right - _rctStacked.Width, _rct基準面.Top);
				// Traces the front outline around the missing corner: across the top to the notch,
				// down its left side, along its bottom to the right edge, then down to the
				// bottom-right corner.
				_points = new Collection<Point> { _rct基準面.Location, _rctStacked.Location, _rctStacked.Location左下(), _rctStacked.Location右下(), _rct基準面.Location右下() };
				pDrawItems.Add線分(_points);
				pDrawItems.Add線分(_rct基準面.Location, _rct基準面.Location左下());
				pDrawItems.Add線分(_rct基準面.Location左下(), _rct基準面.Location右下());
				// Projects the same path by the first depth, so this notch runs through the whole
				// depth.
				_points投影 = get投影座標(_points, _size[1], c角でない角からの寸法の間隔);
				pDrawItems.Add線分(_points投影);
				pDrawItems.Add線分(_points, _points投影);
				break;
			case EN図形の問題の条件.四角柱の合成角がかける前上:
				// The notch sits at the front face's top-left corner.
				_rctStacked = Assist.Change縮尺(new Rectangle(0, 0, mI幅2, mI高さ2), _fr縮尺Front);
				_rctStacked.Offset(_rct基準面.Location);
				// Here the projection uses the second depth, so the notch only reaches that far
				// back.
				_rct投影基準 = get投影枠(_rctStacked.X, _rctStacked.Y, _size[4], c角でない角からの寸法の間隔);
				_rctT = new Rectangle(_rctStacked.X + _rct投影基準.Width, _rctStacked.Y + _rct投影基準.Height, _rctStacked.Width, _rctStacked.Height);
				// Traces the left-side profile of the solid with the step where the notch ends.
				_points = new Collection<Point> { _rct基準面.Location左下(), _rctStacked.Location左下(), _rctT.Location左下(), _rctT.Location, _rct上面.Location };
				pDrawItems.Add線分(_points);
				pDrawItems.Add線分(_rct上面.Location右上(), _rct上面.Location右下());
				pDrawItems.Add線分(_rct基準面.Location右下(), _rct上面.Location右下());
				// Copies the profile across by the front width to get the right side.
				_points投影 = _points.Select(p => new Point(p.X + _rct基準面.Width, p.Y));
				pDrawItems.Add線分(_points投影);
				pDrawItems.Add線分(_points, _points投影);
				break;
			case EN図形の問題の条件.四角柱の合成角がかける右上前:
				// The notch sits at the top-right corner and is projected by the second depth.
				_rctStacked = Assist.Change縮尺(new Rectangle(0, 0, mI幅2, mI高さ2), _fr縮尺Front);
				_rctStacked.Offset(_rct基準面.Right - _rctStacked.Width, _rct基準面.Top);
				_rct投影基準 = get投影枠(_rctStacked.X, _rctStacked.Y, _size[4], c角でない角からの寸法の間隔);
				_rctT = new Rectangle(_rctStacked.X + _rct投影基準.Width, _rctStacked.Y + _rct投影基準.Height, _rctStacked.Width, _rctStacked.Height);
				// Draws the full box silhouette first. The lines after it draw the notch block's
				// outline and its inner edges.
				pDrawItems.Add線分(new[]{
					_rct基準面.Location, _rct基準面.Location左下(), _rct基準面.Location右下(), _rct上面.Location右下(), _rct上面.Location右上(), _rct上面.Location, _rct基準面.Location });
				pDrawItems.Add線分(_rct基準面.Location, _rctStacked.Location);
				pDrawItems.Add線分(_rctT.Location右上(), _rct上面.Location右上());
				pDrawItems.Add線分(_rctStacked.Location右下(), _rct基準面.Location右下());
				pDrawItems.Add線分(new[]{
					_rctStacked.Location, _rctStacked.Location左下(), _rctStacked.Location右下(), _rctT.Location右下(), _rctT.Location右上(), _rctT.Location, _rctStacked.Location });
				pDrawItems.Add線分(_rctT.Location, _rctT.Location左下());
				pDrawItems.Add線分(_rctStacked.Location左下(), _rctT.Location左下());
				pDrawItems.Add線分(_rctT.Location左下(), _rctT.Location右下());
				break;
			case EN図形の問題の条件.四角柱の合成角くり抜き上下:
				// Draws the full silhouette plus the top and right front edges, because here the
				// box is complete apart from the opening.
				pDrawItems.Add線分(new[]{
					_rct基準面.Location, _rct基準面.Location左下(), _rct基準面.Location右下(), _rct上面.Location右下(), _rct上面.Location右上(), _rct上面.Location, _rct基準面.Location });
				pDrawItems.Add線分(_rct基準面.Location, _rct基準面.Location右上());
				pDrawItems.Add線分(_rct上面.Location右上(), _rct基準面.Location右上());
				pDrawItems.Add線分(_rct基準面.Location右上(), _rct基準面.Location右下());
				_rctStacked = Assist.Change縮尺(new Rectangle(0, 0, mI幅2, mI高さ2), _fr縮尺Front);
				// Uses half of the leftover depth to centre the opening front to back. With
				// normalized depths 40 and 20, the opening starts 10 back.
				_rct投影基準 = get投影枠(_rctStacked.X, _rctStacked.Y, (_size[1] - _size[4]) / 2, c角でない角からの寸法の間隔);
				// (front width - opening width)/2 centres the opening left to right.
				_rctStacked.Offset(_rct基準面.X + _rct投影基準.Width + (_rct基準面.Width - _rctStacked.Width) / 2, _rct基準面.Y + _rct投影基準.Height);
				_rct投影基準 = get投影枠(_rctStacked.X, _rctStacked.Y, _size[4], c角でない角からの寸法の間隔);
				_rctT = new Rectangle(_rctStacked.X + _rct投影基準.Width, _rctStacked.Y + _rct投影基準.Height, _rctStacked.Width, _rctStacked.Height);
				// Draws the opening's rim on the top face, from its front edge to its back copy.
				pDrawItems.Add線分(new[]{
					_rctStacked.Location, _rctT.Location, _rctT.Location右上(), _rctStacked.Location右上(), _rctStacked.Location });
				// When the back copy's bottom lies above the rim's front edge, part of the inner
				// wall shows. Its lower edges stop where Get二直線の交点 meets the rim lines. Otherwise
				// only a short line from the back-left corner down to rim level is drawn.
				if (_rctT.Bottom < _rctStacked.Top)
				{
					pDrawItems.Add線分(_rctT.Location, _rctT.Location左下());
					pDrawItems.Add線分(_rctT.Location左下(), MyMath.Get二直線の交点(
						_rctStacked.Location左下(), _rctT.Location左下(), _rctStacked.Location, _rctStacked.Location右上()));
					pDrawItems.Add線分(_rctT.Location左下(), MyMath.Get二直線の交点(
						_rctT.Location左下(), _rctT.Location右下(), _rctStacked.Location右上(), _rctT.Location右上()));
				}
				else { pDrawItems.Add線分(_rctT.Location, new Point(_rctT.Left, _rctStacked.Top)); }
				break;
			default:
				break;
			}

			// Second pass: dimension labels with dashed extension lines. It relies on _rctStacked,
			// _rct投影基準 and _rctT as the first pass left them for the same condition, so the two
			// switches must stay in this order.
			var mL = new CentiMeter(0);
			var _i投影値の高さ = 0;
			var _i投影寸法高さOffset = 2;
			switch (mEN図形の問題の条件)
			{
			case EN図形の問題の条件.四角柱の合成角がかける右上:
				mL = new CentiMeter(mI幅1);
				pDrawItems.Add寸法値(mL,
					_rct基準面.Left + (_rct基準面.Width - Get寸法の出力幅(mL)) / 2, _rct線分の枠.Bottom);
				mL = new CentiMeter(mI高さ1);
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Left - Get寸法の出力幅(mL), _rct基準面.Top + _rct基準面.Height / 2 - c寸法との間隔);
				mL = new CentiMeter(mI高さ2);
				// The first pass left _rctT empty for this condition, so it is built here from the
				// notch and the first-depth projection.
				_rctT = new Rectangle(_rctStacked.X + _rct投影基準.Width, _rctStacked.Y + _rct投影基準.Height, _rctStacked.Width, _rctStacked.Height);
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Right,
					_rctT.Bottom - (_rctT.Bottom - _rctT.Top) / 2 - c寸法との間隔);
				pDrawItems.Add破線(_rctT.Right + _i投影寸法高さOffset, _rctT.Top, _rct線分の枠.Right, _rctT.Top);
				pDrawItems.Add破線(_rctT.Right + _i投影寸法高さOffset, _rctT.Bottom, _rct線分の枠.Right, _rctT.Bottom);
				mL = new CentiMeter(mI奥行1);
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Right,
					_rct基準面.Bottom - (_rct基準面.Bottom - _rct上面.Bottom) / 2 - c寸法との間隔);
				pDrawItems.Add破線(_rctT.Right + _i投影寸法高さOffset, _rct上面.Bottom, _rct線分の枠.Right, _rct上面.Bottom);
				pDrawItems.Add破線(_rct基準面.Right + _i投影寸法高さOffset, _rct基準面.Bottom, _rct基準面.Right + c線分からの間隔 * 3, _rct基準面.Bottom);
				mL = new CentiMeter(mI幅2);
				_i投影値の高さ = Get寸法の出力幅(mL);
				// _i投影値の高さ holds the label's output width. The label is centred over the notch's
				// back copy if it fits, otherwise it is placed 2 units in from the left.
				pDrawItems.Add寸法値(mL, _rctT.Left + (_i投影値の高さ < _rctT.Width ? (_rctT.Width - _i投影値の高さ) / 2 : _i投影寸法高さOffset), _rct線分の枠.Top - chr半角文字の高さ25 + _i投影寸法高さOffset);
				pDrawItems.Add破線(_rct上面.Left, _rct上面.Top, _rct上面.Left, _rct線分の枠.Top);
				pDrawItems.Add破線(_rctT.Left, _rct上面.Top, _rctT.Left, _rct線分の枠.Top);
				// Labels the width left beside the notch, e.g. 幅1=10 and 幅2=4 give 6 cm.
				mL = new CentiMeter(mI幅1 - mI幅2);
				_i投影値の高さ = Get寸法の出力幅(mL);
				pDrawItems.Add寸法値(mL, _rct上面.Right - _rctT.Width - (_i投影値の高さ < _rct上面.Width - _rctT.Width ? (_rct上面.Width - _rctT.Width + _i投影値の高さ) / 2 + _i投影寸法高さOffset : _i投影値の高さ), _rct線分の枠.Top - chr半角文字の高さ25 + _i投影寸法高さOffset);
				pDrawItems.Add破線(_rctT.Right, _rct上面.Top, _rctT.Right, _rct線分の枠.Top);
				break;
			case EN図形の問題の条件.四角柱の合成角がかける前上:
				mL = new CentiMeter(mI幅1);
				pDrawItems.Add寸法値(mL, _rct基準面.Left + (_rct基準面.Width - Get寸法の出力幅(mL)) / 2, _rct線分の枠.Bottom);
				mL = new CentiMeter(mI高さ1);
				pDrawItems.Add寸法値(mL, _rct線分の枠.Right, _rct上面.Top + _rct上面.Height / 2 - c寸法との間隔);
				pDrawItems.Add破線(_rct上面.Right + _i投影寸法高さOffset, _rct上面.Top, _rct線分の枠.Right, _rct上面.Top);
				pDrawItems.Add破線(_rct上面.Right + _i投影寸法高さOffset, _rct上面.Bottom, _rct線分の枠.Right, _rct上面.Bottom);
				mL = new CentiMeter(mI奥行1);
				pDrawItems.Add寸法値(mL, _rct線分の枠.Right - chr半角文字の幅11, _rct上面.Bottom + (_rct基準面.Bottom - _rct上面.Bottom) / 2 - c寸法との間隔 + _i投影寸法高さOffset);
				pDrawItems.Add破線(_rct基準面.Right + _i投影寸法高さOffset, _rct基準面.Bottom, _rct基準面.Right + c線分からの間隔 * 2, _rct基準面.Bottom);
				mL = new CentiMeter(mI高さ2);
				_rctT = new Rectangle(_rctStacked.X + _rct投影基準.Width, _rctStacked.Y + _rct投影基準.Height, _rctStacked.Width, _rctStacked.Height);
				// Centres the label on the step's height when the text height fits inside it,
				// otherwise aligns it with the step's bottom.
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Left - Get寸法の出力幅(mL),
					_i文字の高さ < (_rctT.Bottom - _rctT.Top) ? _rctT.Bottom - (_rctT.Bottom - _rctT.Top) / 2 - c寸法との間隔 : _rctT.Bottom - _i文字の高さ);
				pDrawItems.Add破線(_rct線分の枠.Left, _rctT.Top, _rctT.Left, _rctT.Top);
				pDrawItems.Add破線(_rct線分の枠.Left, _rctT.Bottom, _rctT.Left, _rctT.Bottom);
				mL = new CentiMeter(mI奥行2);
				pDrawItems.Add寸法値(mL,
					_rct基準面.Left - (_rctT.Left - _rct線分の枠.Left) - Get寸法の出力幅(mL),
					_i文字の高さ < (_rctStacked.Bottom - _rctT.Bottom) ? _rctT.Bottom + (_rctStacked.Bottom - _rctT.Bottom) / 2 - c寸法との間隔 : _rctT.Bottom);
				pDrawItems.Add破線(_rct基準面.Left - (_rctT.Left - _rct線分の枠.Left), _rctStacked.Bottom, _rctT.Left, _rctStacked.Bottom);
				break;
			case EN図形の問題の条件.四角柱の合成角がかける右上前:
				mL = new CentiMeter(mI幅1);
				pDrawItems.Add寸法値(mL,
					_rct基準面.Left + (_rct基準面.Width - Get寸法の出力幅(mL)) / 2, _rct線分の枠.Bottom);
				mL = new CentiMeter(mI高さ1);
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Left - Get寸法の出力幅(mL), _rct基準面.Top + _rct基準面.Height / 2 - c寸法との間隔);
				mL = new CentiMeter(mI高さ2);
				_rctT = new Rectangle(_rctStacked.X + _rct投影基準.Width, _rctStacked.Y + _rct投影基準.Height, _rctStacked.Width, _rctStacked.Height);
				// Shifted right by the projection width because the notch's back copy reaches past
				// the frame.
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Right + _rct投影基準.Width,
					_rctT.Bottom - (_rctT.Bottom - _rctT.Top) / 2 - c寸法との間隔);
				pDrawItems.Add破線(_rctT.Right + _i投影寸法高さOffset, _rctT.Top, _rct線分の枠.Right + _rct投影基準.Width, _rctT.Top);
				pDrawItems.Add破線(_rctT.Right + _i投影寸法高さOffset, _rctT.Bottom, _rct線分の枠.Right + _rct投影基準.Width, _rctT.Bottom);
				mL = new CentiMeter(mI奥行1);
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Left - Get寸法の出力幅(mL),
					_rct基準面.Top - (c寸法との間隔 < (_rct基準面.Top - _rct上面.Top) / 2 ? (_rct基準面.Top - _rct上面.Top) / 2 + c寸法との間隔 + _i投影寸法高さOffset : chr半角文字の高さ25));
				pDrawItems.Add破線(_rct上面.Left - c線分からの間隔 * 3, _rct上面.Top, _rct上面.Left - _i投影寸法高さOffset, _rct上面.Top);
				pDrawItems.Add破線(_rct基準面.Left - c線分からの間隔 * 3, _rct基準面.Top, _rct基準面.Left - _i投影寸法高さOffset, _rct基準面.Top);
				mL = new CentiMeter(mI奥行2);
				pDrawItems.Add寸法値(mL,
					_rct線分の枠.Right + _rct投影基準.Width - chr半角文字の幅11,
					_rctT.Bottom + (_i文字の高さ < (_rctStacked.Bottom - _rctT.Bottom) / 2 ? (_rctStacked.Bottom - _rctT.Bottom) / 2 - c寸法との間隔 : 0));
				pDrawItems.Add破線(_rctT.Right + _i投影寸法高さOffset, _rctT.Bottom, _rct線分の枠.Right + _rct投影基準.Width, _rctT.Bottom);
				pDrawItems.Add破線(_rctStacked.Right + _i投影寸法高さOffset, _rctStacked.Bottom, _rct線分の枠.Right, _rctStacked.Bottom);
				mL = new CentiMeter(mI幅2);
				_i投影値の高さ = Get寸法の出力幅(mL);
				pDrawItems.Add寸法値(mL, _rctT.Left + (_rctT.Width - _i投影値の高さ) / 2, _rct線分の枠.Top - chr半角文字の高さ25 + _i投影寸法高さOffset);
				pDrawItems.Add破線(_rctT.Left, _rctT.Top - _i投影寸法高さOffset, _rctT.Left, _rct線分の枠.Top);
				pDrawItems.Add破線(_rctT.Right, _rctT.Top - _i投影寸法高さOffset, _rctT.Right, _rct線分の枠.Top);
				break;
			case EN図形の問題の条件.四角柱の合成角くり抜き上下:
				mL = new CentiMeter(mI幅1);
				pDrawItems.Add寸法値(mL, _rct基準面.Left + (_rct基準面.Width - Get寸法の出力幅(mL)) / 2, _rct線分の枠.Bottom);
				mL = new CentiMeter(mI高さ1);
				pDrawItems.Add寸法値(mL, _rct線分の枠.Right, _rct上面.Top + _rct上面.Height / 2 - c寸法との間隔);
				pDrawItems.Add破線(_rct上面.Right + _i投影寸法高さOffset, _rct上面.Top, _rct線分の枠.Right, _rct上面.Top);
				pDrawItems.Add破線(_rct上面.Right + _i投影寸法高さOffset, _rct上面.Bottom, _rct線分の枠.Right, _rct上面.Bottom);
				mL = new CentiMeter(mI奥行1);
				pDrawItems.Add寸法値(mL, _rct線分の枠.Right - chr半角文字の幅11, _rct上面.Bottom + (_rct基準面.Bottom - _rct上面.Bottom) / 2 - c寸法との間隔 + _i投影寸法高さOffset);
				pDrawItems.Add破線(_rct基準面.Right + _i投影寸法高さOffset, _rct基準面.Bottom, _rct基準面.Right + c線分からの間隔 * 2, _rct基準面.Bottom);
				mL = new CentiMeter(mI奥行2);
				pDrawItems.Add寸法値(mL,
					_rctStacked.Left - (_rctT.Left - _rct線分の枠.Left) / 2 - Get寸法の出力幅(mL),
					_i文字の高さ < (_rctStacked.Top - _rctT.Top) ? _rctStacked.Top - (_rctStacked.Top - _rctT.Top) / 2 - c寸法との間隔 : _rctStacked.Top - _i文字の高さ);
				pDrawItems.Add破線(_rct線分の枠.Left, _rctT.Top, _rctT.Left - _i投影寸法高さOffset, _rctT.Top);
				pDrawItems.Add破線(_rctStacked.Left - (_rctT.Left - _rct線分の枠.Left), _rctStacked.Top, _rctStacked.Left - _i投影寸法高さOffset, _rctStacked.Top);
				mL = new CentiMeter(mI幅2);
				_i投影値の高さ = Get寸法の出力幅(mL);
				// Centres the opening's width label over its back edge when it fits, otherwise
				// places it 2 units in from the left.
				pDrawItems.Add寸法値(mL, _rctT.Left + (_i投影値の高さ < _rctT.Width ? (_rctT.Width - _i投影値の高さ) / 2 : _i投影寸法高さOffset), _rct線分の枠.Top - chr半角文字の高さ25 + _i投影寸法高さOffset);
				pDrawItems.Add破線(_rctT.Left, _rctT.Top - _i投影寸法高さOffset, _rctT.Left, _rct線分の枠.Top);
				pDrawItems.Add破線(_rctT.Right, _rctT.Top - _i投影寸法高さOffset, _rctT.Right, _rct線分の枠.Top);
				break;
			default: break;
			}
		}

		#endregion
	}
}
