/*
 * Adds the figure for a rectangle-area question to a DrawItems list. It scales the base rectangle
 * by 75 over its longer side and shifts it by half its size back from an anchor inside the given
 * area. It then fills the inner rectangles that the condition selects and adds dimension labels
 * with dashed extension lines. An outer rectangle, the base grown by the line width on every side,
 * marks where side labels and extension lines end. The first switch sets tRectangleClip and
 * tRectangleClip縁, which the second switch reads for every label position, so the two must stay in
 * this order.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BrabeZa {
	using System.Drawing;

	partial class Question四角形の面積の合成 {
		/// <summary>
		/// Only the X and Y of pRectangle are read; they shift the anchor point.
		/// </summary>
		public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems) {
			/*	道路図がちょうどよく入る様に、適当に原点を移動して共通出力に移す	*/
			const int c文字五十 = 50;
			// Screen length given to the base's longer side through the scale factor tI.
			const int c図形サイズ = 75;
			const int c色 = 999;
			const int c道路塗り潰し色 = 222;

			// Anchor point: the class margin plus the area origin plus 55. For example, a left
			// margin of 10 and an X of 0 give an anchor X of 65.
			int tX間隔 = ABQuestion図形問題.i図形マージン左 + pRectangle.X + c文字五十 + 5;
			int tY間隔 = ABQuestion図形問題.i図形マージン上 + pRectangle.Y + c文字五十 + 5;
			// Scale factor 75 over the base's longer side. A 10×6 base gives 75/10, so 10 maps to
			// 75 and 6 to 45. A base with both sides zero gives a zero denominator.
			Fraction tI = new Fraction(c図形サイズ, Math.Max(this.mRctBase.Width, this.mRctBase.Height));
			Rectangle tRctBase = default(Rectangle);
			Rectangle tRectangleClip = default(Rectangle);
			Rectangle tRectangleClip縁 = default(Rectangle);

			// Gap between the figure and the outer line. With a 75-wide base, the outer rectangle
			// starts 7 to the left and is 89 wide. 凹型右下がり also reuses this value as the length of
			// its short dashed ticks.
			int i線幅 = 7;

			tRctBase = Assist.Change縮尺(this.mRctBase, tI);
			// Shifts the scaled base back by half its size from the anchor. For 75×45 that is
			// (anchor X − 37, anchor Y − 22), because integer halves round down.
			tRctBase.Offset(tX間隔 - tRctBase.Width / 2, tY間隔 - tRctBase.Height / 2);
			//道路とは異なるが、メインとなる図形のベースを拡張する。
			System.Drawing.Rectangle re色付きの図形1 = new Rectangle(tRctBase.X - i線幅
				, tRctBase.Y - i線幅
				, tRctBase.Width + i線幅 * 2
				, tRctBase.Height + i線幅 * 2);

			// The base fill goes in first, so the inner fills added after it lie on top.
			pDrawItems.Addポリゴン(c色, tRctBase);
			// Any clip rectangle that a case leaves unset stays a default empty Rectangle for the
			// label switch.
			switch(this.mEN図形の問題の条件) {
			case EN図形の問題の条件.四角形の面積角がかける左上:
			case EN図形の問題の条件.四角形の面積角がかける右上:
			case EN図形の問題の条件.四角形の面積くり抜き:
			case EN図形の問題の条件.四角形の面積縁取り:
				// The inner rectangle is scaled, placed relative to the scaled base's top-left,
				// and filled.
				tRectangleClip = Get縮尺変換と原点指定(this.mRctClipA, tI, tRctBase.Left, tRctBase.Top);
				pDrawItems.Addポリゴン(c道路塗り潰し色, tRectangleClip);
				break;
			case EN図形の問題の条件.四角形の面積角がかける左下:
				// Only the scaled size is used here. The fill is pinned to the base's bottom-left
				// corner whatever position mRctClipA stores.
				tRectangleClip = Get縮尺変換(this.mRctClipA, tI);
				pDrawItems.Addポリゴン(c道路塗り潰し色, new Rectangle(tRctBase.Left, tRctBase.Bottom - tRectangleClip.Height, tRectangleClip.Width, tRectangleClip.Height));
				// tRectangleClip is then replaced by the origin-placed clip, and that value is
				// what the label code below measures from.
				tRectangleClip = Get縮尺変換と原点指定(this.mRctClipA, tI, tRctBase.Left, tRctBase.Top);
				break;
			case EN図形の問題の条件.四角形の面積角がかける右下:
				tRectangleClip = Get縮尺変換(this.mRctClipA, tI);
				// Like 左下 but pinned to the bottom-right corner: X is the base Right minus the
				// clip width, and Y is the base Bottom minus the clip height.
				pDrawItems.Addポリゴン(c道路塗り潰し色, new Rectangle(tRctBase.Right - tRectangleClip.Width, tRctBase.Bottom - tRectangleClip.Height, tRectangleClip.Width, tRectangleClip.Height));
				tRectangleClip = Get縮尺変換と原点指定(this.mRctClipA, tI, tRctBase.Left, tRctBase.Top);
				break;
			// Both inner rectangles are placed from the base's top-left and filled.
			case EN図形の問題の条件.四角形の面積凹型右下がり:
			case EN図形の問題の条件.四角形の面積凸型:
				tRectangleClip = Get縮尺変換と原点指定(this.mRctClipA, tI, tRctBase.Left, tRctBase.Top);
				tRectangleClip縁 = Get縮尺変換と原点指定(this.mRctClipB, tI, tRctBase.Left, tRctBase.Top);
				pDrawItems.Addポリゴン(c道路塗り潰し色, tRectangleClip);
				pDrawItems.Addポリゴン(c道路塗り潰し色, tRectangleClip縁);
				break;
			// Road conditions and any other value also add the base outline before both inner
			// rectangles are filled.
			default:
				pDrawItems.Add四角形(tRctBase);
				tRectangleClip = Get縮尺変換と原点指定(this.mRctClipA, tI, tRctBase.Left, tRctBase.Top);
				tRectangleClip縁 = Get縮尺変換と原点指定(this.mRctClipB, tI, tRctBase.Left, tRctBase.Top);
				pDrawItems.Addポリゴン(c道路塗り潰し色, tRectangleClip);
				pDrawItems.Addポリゴン(c道路塗り潰し色, tRectangleClip縁);
				break;
			}

			// i外 keeps lines and labels 2 units off an edge, and iMag lifts side labels 10 above
			// the midpoint they mark. i内側の引き算 holds the printed width of the current label.
			int i外 = 2;
			int i内側の引き算 = 0;
			int iMag = 10;//マグニチュード

			// Corner, くり抜き and 縁取り cases print CentiMeter values; the others print Meter values.
			単位系.CentiMeter tCM = default(単位系.CentiMeter);
			単位系.Meter tM = default(単位系.Meter);

			// Each case pairs value labels with dashed lines running from a figure edge out to the
			// outer rectangle. Horizontal labels are centred as Left + (span − label width) / 2;
			// for example, span 75 and label 25 give Left + 25. Right-side labels start at the
			// outer Right, and left-side labels end at the outer Left.
			switch(this.mEN図形の問題の条件) {
			// Base width below, base height on the right, corner height on the left and corner
			// width on top.
			case EN図形の問題の条件.四角形の面積角がかける左上:
				tCM = new 単位系.CentiMeter(this.mRctBase.Width);
				pDrawItems.Add寸法値(tCM
					, tRctBase.Left + (tRctBase.Width - ABQuestion図形問題.Get寸法の出力幅(tCM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add寸法値(new 単位系.CentiMeter(this.mRctBase.Height)
					, re色付きの図形1.Right
					, tRctBase.Top + tRctBase.Height / 2 - iMag);
				tCM = new 単位系.CentiMeter(this.mRctClipA.Height);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tCM)
					, tRectangleClip.Top + tRectangleClip.Height / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Top, tRctBase.Left, tRectangleClip.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Bottom, tRctBase.Left, tRectangleClip.Bottom);
				tCM = new 単位系.CentiMeter(this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				// If the label is narrower than the clip, it is centred: Right − (W + w)/2 equals
				// Left + (W − w)/2, so W 40 and w 20 give Left + 10. Otherwise it starts w before
				// Right and ends flush with the clip's right edge. Y is one text height above the
				// outer top, lowered by i外.
				pDrawItems.Add寸法値(tCM, tRectangleClip.Right - (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width + i内側の引き算) / 2 : i内側の引き算)
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top);
				break;
			// The top row splits the base width into the part left of the corner and the corner
			// width.
			case EN図形の問題の条件.四角形の面積角がかける右上:
				tCM = new 単位系.CentiMeter(this.mRctBase.Width - this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				// When the label fits the span left of the clip, it is centred there and nudged 3
				// further left. Otherwise it ends i外 before the clip's left edge.
				pDrawItems.Add寸法値(tCM
					, tRectangleClip.Left - (i内側の引き算 < tRctBase.Width - tRectangleClip.Width
						? ((tRctBase.Width - tRectangleClip.Width + i内側の引き算) / 2 + 3) : (i内側の引き算 + i外))
					, tRctBase.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				tCM = new 単位系.CentiMeter(this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM
					, tRectangleClip.Left + (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width - i内側の引き算) / 2 : i外)
					, tRctBase.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip.Top, re色付きの図形1.Right, tRectangleClip.Top);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip.Bottom, re色付きの図形1.Right, tRectangleClip.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, re色付きの図形1.Right, tRctBase.Bottom);
				// On the right: the clip height at the clip's midpoint, then the remaining height
				// at the midpoint of the part below it.
				pDrawItems.Add寸法値(new 単位系.CentiMeter(this.mRctClipA.Height)
					, re色付きの図形1.Right
					, tRectangleClip.Bottom - tRectangleClip.Height / 2 - iMag);
				tCM = new 単位系.CentiMeter(this.mRctBase.Height - this.mRctClipA.Height);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Right
					, tRectangleClip.Bottom + (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Left, re色付きの図形1.Top, tRctBase.Left, tRctBase.Top);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top);
				break;
			// Here the base width sits one text height above the base top itself, not above the
			// outer line.
			case EN図形の問題の条件.四角形の面積角がかける左下:
				tCM = new 単位系.CentiMeter(mRctBase.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM
					, tRctBase.Left + (tRctBase.Width - i内側の引き算) / 2
					, tRctBase.Top - ABQuestion図形問題.chr半角文字の高さ25);
				pDrawItems.Add寸法値(new 単位系.CentiMeter(this.mRctBase.Height)
					, re色付きの図形1.Right
					, tRctBase.Top + tRctBase.Height / 2 - iMag);
				// Remaining height on the left. Its Y is the origin-placed clip's Top minus half
				// the screen span, less iMag.
				tCM = new 単位系.CentiMeter(this.mRctBase.Height - this.mRctClipA.Height);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tCM)
					, tRectangleClip.Top - (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				// Remaining width below, centred in the span right of the clip: clip Right + (base
				// width − clip width − w)/2.
				tCM = new 単位系.CentiMeter(this.mRctBase.Width - this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM
					, tRectangleClip.Right + (tRctBase.Width - tRectangleClip.Width - i内側の引き算) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(re色付きの図形1.Left, tRctBase.Top, tRctBase.Left, tRctBase.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Top, tRctBase.Left, tRectangleClip.Top);
				pDrawItems.Add破線(tRectangleClip.Right, tRctBase.Bottom, tRectangleClip.Right, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				break;
			// Mirror of 左下: the two heights go on the right, and the remaining width below is
			// centred left of the clip at Left − (span + w)/2.
			case EN図形の問題の条件.四角形の面積角がかける右下:
				tCM = new 単位系.CentiMeter(this.mRctBase.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM
					, tRctBase.Left + (tRctBase.Width - i内側の引き算) / 2
					, tRctBase.Top - ABQuestion図形問題.chr半角文字の高さ25);
				tCM = new 単位系.CentiMeter(this.mRctBase.Height - this.mRctClipA.Height);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Right
					, tRectangleClip.Top - (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				pDrawItems.Add寸法値(new 単位系.CentiMeter(this.mRctClipA.Height)
					, re色付きの図形1.Right
					, tRectangleClip.Top + tRectangleClip.Height / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Top, re色付きの図形1.Right, tRctBase.Top);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip.Top, re色付きの図形1.Right, tRectangleClip.Top);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip.Bottom, re色付きの図形1.Right, tRectangleClip.Bottom);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRectangleClip.Left, tRctBase.Bottom, tRectangleClip.Left, re色付きの図形1.Bottom);
				tCM = new 単位系.CentiMeter(this.mRctBase.Width - this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM
					, tRectangleClip.Left - (tRctBase.Width - tRectangleClip.Width + i内側の引き算) / 2
					, re色付きの図形1.Bottom);
				break;
			// Base size below and on the right, hole height on the left and hole width on top.
			case EN図形の問題の条件.四角形の面積くり抜き:
				tCM = new 単位系.CentiMeter(this.mRctBase.Width);
				pDrawItems.Add寸法値(tCM
					, tRctBase.Left + (tRctBase.Width - ABQuestion図形問題.Get寸法の出力幅(tCM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add寸法値(new 単位系.CentiMeter(this.mRctBase.Height)
					, re色付きの図形1.Right
					, tRctBase.Top + tRctBase.Height / 2 - iMag);
				tCM = new 単位系.CentiMeter(this.mRctClipA.Height);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tCM)
					, tRectangleClip.Top + tRectangleClip.Height / 2 - iMag);
				// These extension lines stop i外 short of the hole's left edge.
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Top, tRectangleClip.Left - i外, tRectangleClip.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Bottom, tRectangleClip.Left - i外, tRectangleClip.Bottom);
				tCM = new 単位系.CentiMeter(this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM, tRectangleClip.Right - (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width + i内側の引き算) / 2 : i内側の引き算)
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top - i外);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top - i外);
				break;
			case EN図形の問題の条件.四角形の面積縁取り:
				// Border width is half the width difference, using integer division: base 10 and
				// hole 6 give 2, and base 10 and hole 5 also give 2. The same value is labelled
				// below on the right of the hole and then on its left.
				tCM = new 単位系.CentiMeter((this.mRctBase.Width - this.mRctClipA.Width) / 2);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM
					, tRectangleClip.Right + (tRctBase.Width - tRectangleClip.Width - i内側の引き算) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add寸法値(tCM
					, tRectangleClip.Left - (tRctBase.Width - tRectangleClip.Width + i内側の引き算) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Top, re色付きの図形1.Right, tRctBase.Top);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip.Top, re色付きの図形1.Right, tRectangleClip.Top);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip.Bottom, re色付きの図形1.Right, tRectangleClip.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, re色付きの図形1.Right, tRctBase.Bottom);
				// Border height is found the same way and placed twice on the right, at the
				// midpoints of the strips above and below the hole.
				tCM = new 単位系.CentiMeter((this.mRctBase.Height - this.mRctClipA.Height) / 2);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Right
					, tRectangleClip.Top - (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Right
					, tRectangleClip.Bottom + (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRectangleClip.Left, tRctBase.Bottom, tRectangleClip.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRectangleClip.Right, tRctBase.Bottom, tRectangleClip.Right, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				// Hole height on the left and hole width on top, with lines stopping i外 short of
				// the hole as in くり抜き.
				tCM = new 単位系.CentiMeter(this.mRctClipA.Height);
				pDrawItems.Add寸法値(tCM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tCM)
					, tRectangleClip.Top + tRectangleClip.Height / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Top, tRectangleClip.Left - i外, tRectangleClip.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Bottom, tRectangleClip.Left - i外, tRectangleClip.Bottom);
				tCM = new 単位系.CentiMeter(this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tCM, tRectangleClip.Right - (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width + i内側の引き算) / 2 : i内側の引き算)
					, re色付きの図形1.Top-ABQuestion図形問題.chr半角文字の高さ25+i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top - i外);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top - i外);
				break;
			// Top label: base width minus both inner widths, placed in the span left of ClipA.
			// When it is too wide, it ends at ClipA's left edge.
			case EN図形の問題の条件.四角形の面積凹型右下がり:
				tM = new 単位系.Meter(this.mRctBase.Width - this.mRctClipA.Width - this.mRctClipB.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM
					, tRectangleClip.Left - (i内側の引き算 < tRctBase.Width - tRectangleClip.Width - tRectangleClip縁.Width
						? ((tRctBase.Width - tRectangleClip.Width - tRectangleClip縁.Width + i内側の引き算) / 2) : i内側の引き算)
					, tRctBase.Top - ABQuestion図形問題.chr半角文字の高さ25);
				pDrawItems.Add破線(tRctBase.Left, re色付きの図形1.Top, tRctBase.Left, tRectangleClip.Top - i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top - i外);
				tM = new 単位系.Meter(this.mRctClipB.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				// ClipB's width is written inside the figure, one text height above ClipB's
				// bottom. When it does not fit, it starts at ClipB's left edge.
				pDrawItems.Add寸法値(tM
					, tRectangleClip縁.Left + (i内側の引き算 < tRectangleClip縁.Width ? (tRectangleClip縁.Width - i内側の引き算) / 2 : 0)
					, tRectangleClip縁.Bottom - ABQuestion図形問題.chr半角文字の高さ25);
				// Short ticks, i線幅 long, rise from ClipB's bottom corners.
				pDrawItems.Add破線(tRectangleClip縁.Left, tRectangleClip縁.Bottom - i線幅, tRectangleClip縁.Left, tRectangleClip縁.Bottom);
				pDrawItems.Add破線(tRectangleClip縁.Right, tRectangleClip縁.Bottom - i線幅, tRectangleClip縁.Right, tRectangleClip縁.Bottom);
				// On the right: ClipA height minus ClipB height, then base height minus ClipA
				// height, each at the midpoint of its span.
				tM = new 単位系.Meter(this.mRctClipA.Height - this.mRctClipB.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Right
					, tRectangleClip.Bottom - (tRectangleClip.Height - tRectangleClip縁.Height) / 2 - iMag);
				tM = new 単位系.Meter(this.mRctBase.Height - this.mRctClipA.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Right
					, tRctBase.Bottom - (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip縁.Bottom, re色付きの図形1.Right, tRectangleClip縁.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip.Bottom, re色付きの図形1.Right, tRectangleClip.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, re色付きの図形1.Right, tRctBase.Bottom);
				// On the left: ClipA height and base height minus ClipA height, then the full base
				// width below.
				tM = new 単位系.Meter(this.mRctClipA.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRectangleClip.Top + tRectangleClip.Height / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Top, tRctBase.Left, tRectangleClip.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Bottom, tRctBase.Left, tRectangleClip.Bottom);
				tM = new 単位系.Meter(this.mRctBase.Height - this.mRctClipA.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRctBase.Bottom - (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRctBase.Bottom, tRctBase.Left, tRctBase.Bottom);
				tM = new 単位系.Meter(this.mRctBase.Width);
				pDrawItems.Add寸法値(tM
					, tRctBase.Left + (tRctBase.Width - ABQuestion図形問題.Get寸法の出力幅(tM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				break;
			// ClipA and ClipB widths on top. On the right: ClipB height and the rest of the base
			// height. On the left: ClipA height and the rest. Base width goes below.
			case EN図形の問題の条件.四角形の面積凸型:
				tM = new 単位系.Meter(this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM
					, tRectangleClip.Right - (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width + i内側の引き算) / 2 : (i内側の引き算 + i外))
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top - i外);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top - i外);
				tM = new 単位系.Meter(this.mRctClipB.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM
					, tRectangleClip縁.Left + (i内側の引き算 < tRectangleClip縁.Width ? (tRectangleClip縁.Width - i内側の引き算) / 2 : 0)
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRectangleClip縁.Left, re色付きの図形1.Top, tRectangleClip縁.Left, tRectangleClip縁.Top - i外);
				pDrawItems.Add破線(tRectangleClip縁.Right, re色付きの図形1.Top, tRectangleClip縁.Right, tRectangleClip縁.Top - i外);
				pDrawItems.Add寸法値(new 単位系.Meter(this.mRctClipB.Height)
					, re色付きの図形1.Right
					, tRectangleClip縁.Bottom - tRectangleClip縁.Height / 2 - iMag);
				tM = new 単位系.Meter(this.mRctBase.Height - this.mRctClipB.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Right
					, tRctBase.Bottom - (tRctBase.Height - tRectangleClip縁.Height) / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip縁.Top, re色付きの図形1.Right, tRectangleClip縁.Top);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip縁.Bottom, re色付きの図形1.Right, tRectangleClip縁.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, re色付きの図形1.Right, tRctBase.Bottom);
				tM = new 単位系.Meter(this.mRctClipA.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRectangleClip.Top + tRectangleClip.Height / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Top, tRctBase.Left, tRectangleClip.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Bottom, tRctBase.Left, tRectangleClip.Bottom);
				tM = new 単位系.Meter(this.mRctBase.Height - this.mRctClipA.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRctBase.Bottom - (tRctBase.Height - tRectangleClip.Height) / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRctBase.Bottom, tRctBase.Left, tRctBase.Bottom);
				tM = new 単位系.Meter(this.mRctBase.Width);
				pDrawItems.Add寸法値(tM
					, tRctBase.Left + (tRctBase.Width - ABQuestion図形問題.Get寸法の出力幅(tM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				break;
			case EN図形の問題の条件.四角形の面積道路縦:
				// Distance from the base's left edge to the road, taken from the stored
				// rectangles. When it fits, it is centred in the gap left of the road and shifted
				// by i外. Otherwise it ends i外 before the road.
				tM = new 単位系.Meter(this.mRctClipA.Left - this.mRctBase.Left); i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM, tRectangleClip.Left - (i内側の引き算 < tRectangleClip.Left - tRctBase.Left ? (tRectangleClip.Left - tRctBase.Left + i内側の引き算) / 2 + i外 : (i内側の引き算 + i外))
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRctBase.Left, re色付きの図形1.Top, tRctBase.Left, tRectangleClip.Top - i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top - i外);
				tM = new 単位系.Meter(this.mRctClipA.Width); i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM, tRectangleClip.Left + (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width + i内側の引き算) / 2 : 0)
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top - i外);
				// Base width below and base height on the right, each with extension lines at both
				// ends.
				tM = new 単位系.Meter(this.mRctBase.Width);
				pDrawItems.Add寸法値(tM
					, tRctBase.Left + (tRctBase.Width - ABQuestion図形問題.Get寸法の出力幅(tCM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				pDrawItems.Add寸法値(new 単位系.Meter(this.mRctBase.Height)
					, re色付きの図形1.Right
					, tRctBase.Top + tRctBase.Height / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Top, re色付きの図形1.Right, tRctBase.Top);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, re色付きの図形1.Right, tRctBase.Bottom);
				break;

			case EN図形の問題の条件.四角形の面積Ｌ字路:
				// Road width on top, then base height on the left.
				tM = new 単位系.Meter(this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM, tRectangleClip.Right - (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width + i内側の引き算) / 2 : i内側の引き算)
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top - i外);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top - i外);
				tM = new 単位系.Meter(this.mRctBase.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRctBase.Top + tRctBase.Height / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRctBase.Top, tRctBase.Left, tRctBase.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRctBase.Bottom, tRctBase.Left, tRctBase.Bottom);
				// The bottom row splits the base width into the part left of ClipA and the
				// combined ClipA + ClipB width, with a dashed line at ClipA's left between them.
				tM = new 単位系.Meter(this.mRctBase.Width - this.mRctClipA.Width - this.mRctClipB.Width);
				pDrawItems.Add寸法値(tM
					, tRectangleClip.Left - (tRctBase.Width - tRectangleClip.Width - tRectangleClip縁.Width + ABQuestion図形問題.Get寸法の出力幅(tCM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRectangleClip.Left, tRctBase.Bottom, tRectangleClip.Left, re色付きの図形1.Bottom);
				tM = new 単位系.Meter(this.mRctClipA.Width + this.mRctClipB.Width);
				pDrawItems.Add寸法値(tM
					, tRectangleClip.Left + (tRectangleClip.Width + tRectangleClip縁.Width - ABQuestion図形問題.Get寸法の出力幅(tCM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				// ClipB height on the right, at ClipB's vertical midpoint.
				pDrawItems.Add寸法値(new 単位系.Meter(this.mRctClipB.Height)
					, re色付きの図形1.Right
					, tRectangleClip縁.Top + tRectangleClip縁.Height / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip縁.Top, re色付きの図形1.Right, tRectangleClip縁.Top);
				pDrawItems.Add破線(tRctBase.Right, tRectangleClip縁.Bottom, re色付きの図形1.Right, tRectangleClip縁.Bottom);
				break;
			case EN図形の問題の条件.四角形の面積Ｔ字路:
				// Base width on top, with the fit rule applied to the whole base, and base height
				// on the right.
				tM = new 単位系.Meter(this.mRctBase.Width); i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM, tRctBase.Right - (i内側の引き算 < tRctBase.Width ? (tRctBase.Width + i内側の引き算) / 2 : i内側の引き算)
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRctBase.Left, re色付きの図形1.Top, tRctBase.Left, tRctBase.Top - i外);
				pDrawItems.Add破線(tRctBase.Right, re色付きの図形1.Top, tRctBase.Right, tRctBase.Top - i外);
				pDrawItems.Add寸法値(new 単位系.Meter(this.mRctBase.Height)
					, re色付きの図形1.Right
					, tRctBase.Top + tRctBase.Height / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Top, re色付きの図形1.Right, tRctBase.Top);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, re色付きの図形1.Right, tRctBase.Bottom);
				// Half of base height minus ClipA height is labelled twice on the left, once for
				// each strip above and below ClipA. A strip (H − h)/2 tall has its midpoint (H −
				// h)/4 from its outer edge; for example, H 75 and h 15 give Top + 15 and Bottom −
				// 15.
				tM = new 単位系.Meter((this.mRctBase.Height - this.mRctClipA.Height) / 2);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRctBase.Top + (tRctBase.Height - tRectangleClip.Height) / 4 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRctBase.Top, tRctBase.Left, tRctBase.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Top, tRctBase.Left, tRectangleClip.Top);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRctBase.Bottom - (tRctBase.Height - tRectangleClip.Height) / 4 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip.Bottom, tRctBase.Left, tRectangleClip.Bottom);
				pDrawItems.Add破線(re色付きの図形1.Left, tRctBase.Bottom, tRctBase.Left, tRctBase.Bottom);
				// Bottom row: the gap from the base's left edge to ClipB, and from ClipB's right
				// to the base's right. When the left gap is narrower than the label, the label
				// ends at ClipB's left edge. When the right gap is narrower, the label starts at
				// ClipB's right edge.
				tM = new 単位系.Meter(this.mRctClipB.Left - this.mRctBase.Left); i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tM
					, tRectangleClip縁.Left - (tRectangleClip縁.Left - tRctBase.Left < i内側の引き算
						? i内側の引き算 : (tRectangleClip縁.Left - tRctBase.Left + ABQuestion図形問題.Get寸法の出力幅(tCM)) / 2)
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRectangleClip縁.Left, tRctBase.Bottom, tRectangleClip縁.Left, re色付きの図形1.Bottom);
				tM = new 単位系.Meter(this.mRctBase.Right - this.mRctClipB.Right); i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tCM);
				pDrawItems.Add寸法値(tM
					, tRectangleClip縁.Right + (tRctBase.Right - tRectangleClip縁.Right < i内側の引き算 ? 0 : (tRctBase.Right - tRectangleClip縁.Right - i内側の引き算) / 2)
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRectangleClip縁.Right, tRctBase.Bottom, tRectangleClip縁.Right, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				break;
			case EN図形の問題の条件.四角形の面積十字路:
				// ClipA width on top, then ClipB height on the left with lines stopping i外 short
				// of ClipB.
				tM = new 単位系.Meter(this.mRctClipA.Width);
				i内側の引き算 = ABQuestion図形問題.Get寸法の出力幅(tM);
				pDrawItems.Add寸法値(tM, tRectangleClip.Right - (i内側の引き算 < tRectangleClip.Width ? (tRectangleClip.Width + i内側の引き算) / 2 : i内側の引き算)
					, re色付きの図形1.Top - ABQuestion図形問題.chr半角文字の高さ25 + i外);
				pDrawItems.Add破線(tRectangleClip.Left, re色付きの図形1.Top, tRectangleClip.Left, tRectangleClip.Top - i外);
				pDrawItems.Add破線(tRectangleClip.Right, re色付きの図形1.Top, tRectangleClip.Right, tRectangleClip.Top - i外);
				tM = new 単位系.Meter(this.mRctClipB.Height);
				pDrawItems.Add寸法値(tM
					, re色付きの図形1.Left - ABQuestion図形問題.Get寸法の出力幅(tM)
					, tRectangleClip縁.Top + tRectangleClip縁.Height / 2 - iMag);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip縁.Top, tRectangleClip縁.Left - i外, tRectangleClip縁.Top);
				pDrawItems.Add破線(re色付きの図形1.Left, tRectangleClip縁.Bottom, tRectangleClip縁.Left - i外, tRectangleClip縁.Bottom);
				// Base width below and base height on the right, closing the crossroads figure.
				tM = new 単位系.Meter(this.mRctBase.Width);
				pDrawItems.Add寸法値(tM
					, tRctBase.Left + (tRctBase.Width - ABQuestion図形問題.Get寸法の出力幅(tCM)) / 2
					, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Left, tRctBase.Bottom, tRctBase.Left, re色付きの図形1.Bottom);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, tRctBase.Right, re色付きの図形1.Bottom);
				pDrawItems.Add寸法値(new 単位系.Meter(this.mRctBase.Height)
					, re色付きの図形1.Right
					, tRctBase.Top + tRctBase.Height / 2 - iMag);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Top, re色付きの図形1.Right, tRctBase.Top);
				pDrawItems.Add破線(tRctBase.Right, tRctBase.Bottom, re色付きの図形1.Right, tRctBase.Bottom);
				break;
			}
		}
	}
}
