 /*
  * Draws a page of generated problems onto the printer's Graphics and sets up the page settings
  * the print job uses. prt印刷の実行 walks each DrawItems held by the PrintMediator and paints its
  * shapes in a fixed order: filled polygons, line segments, strings, dots, arcs, then frame
  * rectangles. Each shape carries an integer code, and a switch maps that code to one of the pens,
  * brushes or fonts created for this page. The class constants are those codes, so a shape is
  * drawn in a given style only if its code matches a case here. The color flag on the paper only
  * changes the pen used for frames.
  */
 using System;
using System.Linq;		/* LINQ */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace BrabeZa {
    /// <summary>
    /// Maps numeric style codes on drawing tuples to GDI+ pens, brushes and fonts, and paints them
    /// on a print page.
    /// </summary>
    class Action問題の印刷 {

        /* lineのスタイル */
        const int lineType実線 = 111;
        const int lineType破線 = 333;

        /* lineカラー変更 */
        const int color枠色黒 = 0;
        const int color枠色青 = 3;

        /* シンプルカラー */
        const int color線色黒 = 0;
        /// <summary>
        /// Color codes compared with the m線色 of line segments, dots and arcs. One code value may
        /// serve several tables, e.g. 1111 picks the DimGray pen for a line but the black brush for
        /// a dot.
        /// </summary>
        const int color線色DimGray = 1111;
        const int color線色DarkGray = 1112;
        const int color線色Silver = 1113;
        const int color線色Gainsboro = 1114;
        const int color破線Silver =3333;
        const int color破線Gainsboro =3334;

        /* シンプル 濃淡色 */
        const int color線色青 = 3;
        const int color線色赤 = 6;

        /* Aqua(マリン) 濃淡色 */
        const int color線色Aqua濃 = 1121;
        const int color線色Aqua = 1122;
        const int color線色Aqua淡 = 1123;
        const int color破線Aqua = 1124;

        /* Pink 濃淡色 */
        const int color線色Pink濃 = 1131;
        const int color線色Pink = 1132;
        const int color線色Pink淡 = 1133;
        const int color破線Pink = 1134;

        /* Green 濃淡色 */
        const int color線色Green濃 = 1141;
        const int color線色Green = 1142;
        const int color線色Green淡 = 1143;
        const int color破線Green = 1144;

        /* brush */
        internal const int brush塗り潰し白 = 222;
        internal const int brush塗り潰し薄灰 = 999;
        internal const int brushハッチング灰 = 555;

        /* Font種類 */
        const int fontタイトル13 = 13;
        const int font名前10 = 10;
        const int font番号8 = 8;
        const int fontコメント14 = 14;
        const int font問題文14黒 = 12;
        const int font解答14赤 = 22;
        const int font指数10赤 = 23;
        const int font図説12黒 = 18;

        /* Pen幅 */
        const int font線幅2黒 = 200;
        const int font線幅4黒 = 400;

        /* プリントページ設定 */
        internal static PrintDocument Setプリントページ設定(用紙 iPaper) {
            using (PrintDocument prInfo = new PrintDocument()) {
                prInfo.DefaultPageSettings.Color = iPaper.Get印刷カラー;
                prInfo.DefaultPageSettings.Landscape = false;				/* 印刷ページ向きは縦 */
                prInfo.DefaultPageSettings.PaperSize = iPaper.GetPaperSize();		/* 用紙の設定 */
                prInfo.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);		/* プリンタの余白をゼロにする */
                return prInfo;
            }
        }

        /// <summary>
        /// Paints every drawing item of the mediator on the page in e.Graphics. It returns false
        /// when there is nothing to print or when drawing throws, and true otherwise.
        /// </summary>
        internal static bool prt印刷の実行(PrintMediator iPrint, PrintPageEventArgs e) {
            // A null mediator or a count of zero or less shows a message and stops before any GDI
            // objects are created.
            if (iPrint == null || iPrint.Count <= 0) {
                MyDialog.ShowMessageBox("問題が作成されていません。");
                return false;
            }

            // Read once here. It is used only to choose the frame pen after each item's other
            // shapes.
            bool _isColor印刷 = iPrint.GetPaper印刷用紙.Get印刷カラー;
            string mincho = "ＭＳ 明朝";
            string gothic = "ＭＳ ゴシック";

            // All pens, brushes and fonts live for this one page and are disposed when the block
            // ends. The fonts use MS Mincho and MS Gothic by name.
            using (Pen _penBlack = new Pen(Color.DarkSlateGray, 1))						/* 黒 */
            using (Pen _penDimGray = new Pen(Color.DimGray, 1))
            using (Pen _penDarkGray = new Pen(Color.DarkGray, 1))
            using (Pen _penSilver = new Pen(Color.Silver, 1))
            using (Pen _penGainsboro = new Pen(Color.Gainsboro, 1))
            using (Pen _penGray幅2 = new Pen(Color.DimGray, 2))
            using (Pen _penGray幅4 = new Pen(Color.DimGray, 4))
            using (Pen _pen破線 = new Pen(Color.DimGray, 1))
            using (Pen _pen破線Silver = new Pen(Color.Silver, 1))						/* 点線 */
            using (Pen _pen破線Gainsboro = new Pen(Color.Gainsboro, 1))

            using (Pen _penRed = new Pen(Color.Red, 1))							/* 赤 */
            using (Pen _penAqua濃 = new Pen(Color.SteelBlue, 1))					/* アクア色 */
            using (Pen _penAqua = new Pen(Color.FromArgb(178, 216, 255), 1))
            using (Pen _penAqua淡 = new Pen(Color.FromArgb(209, 232, 255), 1))
            using (Pen _pen破線Aqua = new Pen(Color.FromArgb(209, 232, 255), 1))
            using (Pen _penPink濃 = new Pen(Color.Firebrick, 1))					/* ピンク色 */  
            using (Pen _penPink = new Pen(Color.FromArgb(228, 171, 155), 1))
            using (Pen _penPink淡 = new Pen(Color.FromArgb(232, 211, 209), 1))
            using (Pen _pen破線Pink = new Pen(Color.FromArgb(232, 211, 209), 1))
            using (Pen _penGreen濃 = new Pen(Color.SeaGreen, 1))					/* 緑色 */
            using (Pen _penGreen = new Pen(Color.FromArgb(193, 216, 172), 1))
            using (Pen _penGreen淡 = new Pen(Color.FromArgb(219, 235, 196), 1))
            using (Pen _pen破線Green = new Pen(Color.FromArgb(219, 235, 196), 1))

            using (Brush _brushStrBlack = new SolidBrush(Color.DarkSlateGray))
            using (Brush _brushStrRed = new SolidBrush(Color.Red))
            using (Brush _brush塗り潰し白 = new SolidBrush(Color.White))
            using (Brush _brushHatchGray = new HatchBrush(HatchStyle.ForwardDiagonal, Color.Gray, Color.Transparent))
            using (Brush _brush塗り潰し薄灰 = new SolidBrush(Color.LightGray))

            using (Font _font番号8 = new Font(gothic, 8, FontStyle.Regular))			/* ゴシック */
            using (Font _fontコメント14 = new Font(mincho, 14, FontStyle.Bold))
            using (Font _font名前10 = new Font(mincho, 10, FontStyle.Bold))				/* 明朝 */
            using (Font _font指数10赤 = new Font(gothic, 10, FontStyle.Regular))
            using (Font _font図説12黒 = new Font(mincho, 12, FontStyle.Bold))
            using (Font _font問題文14黒 = new Font(mincho, 14, FontStyle.Bold))
            using (Font _fontタイトル13 = new Font(mincho, 13, FontStyle.Bold)) {

		        // The pen styles are set inside the try, so a failure here is reported the same
		        // way as a failure while drawing.
		        try {
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;  //高品位描画
                    // Dash styles must be set before the loop. Otherwise the 破線 pens draw solid
                    // lines identical to their solid counterparts.
                    _pen破線.DashStyle = _pen破線.DashStyle = DashStyle.Dash;
                    _pen破線Gainsboro.DashStyle = DashStyle.Dash;
                    _pen破線Silver.DashStyle = DashStyle.Dash;
                    _pen破線Aqua.DashStyle = DashStyle.Dash;
                    _pen破線Pink.DashStyle = DashStyle.Dash;
                    _pen破線Green.DashStyle = DashStyle.Dash;
                    // Triangle end caps give the wide gray lines pointed ends instead of flat
                    // ones.
                    _penGray幅2.EndCap = _penGray幅4.EndCap = LineCap.Triangle;
                    _penGray幅4.EndCap = _penGray幅4.EndCap = LineCap.Triangle;

                    // Items are drawn in enumeration order, so a later item paints over an earlier
                    // one where they overlap. Null entries are skipped.
                    foreach (DrawItems classItem in iPrint.GetDrawItemsEnumerator()) {
                        if (classItem != null) {
                            // Polygons come first within an item so that its lines, text and dots
                            // are drawn on top of the fills.
                            foreach (Tupleポリゴン _rct in classItem.GetTupleポリゴンEnumerator()) {
                                switch(_rct.m線色) {
                                case brushハッチング灰: e.Graphics.FillPolygon(_brushHatchGray, _rct.mPoint群.ToArray()); break;
                                case brush塗り潰し薄灰: e.Graphics.FillPolygon(_brush塗り潰し薄灰, _rct.mPoint群.ToArray()); break;
                                case brush塗り潰し白: e.Graphics.FillPolygon(_brush塗り潰し白, _rct.mPoint群.ToArray()); break;
                                // Any unrecognised fill code falls back to white fill rather than
                                // being skipped.
                                default: e.Graphics.FillPolygon(_brush塗り潰し白, _rct.mPoint群.ToArray()); break;
                                }
                            }
                            // Each segment runs from m始点 to m終点 with the pen chosen by m線色.
                            foreach (Tuple線分 _tpleLine in classItem.GetTuple線分Enumerator()) {
                                switch(_tpleLine.m線色) {
                                case color線色黒: e.Graphics.DrawLine(_penBlack, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色DimGray: e.Graphics.DrawLine(_penDimGray, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色DarkGray: e.Graphics.DrawLine(_penDarkGray, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Silver: e.Graphics.DrawLine(_penSilver, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Gainsboro: e.Graphics.DrawLine(_penGainsboro, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色青: e.Graphics.DrawLine(_penDimGray, _tpleLine.m始点, _tpleLine.m終点); break;			    /* 濃淡色はDimGray */
			                    case color線色赤: e.Graphics.DrawLine(_penRed, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Aqua濃: e.Graphics.DrawLine(_penAqua濃, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Aqua: e.Graphics.DrawLine(_penAqua, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Aqua淡: e.Graphics.DrawLine(_penAqua淡, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Pink濃: e.Graphics.DrawLine(_penPink濃, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Pink: e.Graphics.DrawLine(_penPink, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Pink淡: e.Graphics.DrawLine(_penPink淡, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Green濃: e.Graphics.DrawLine(_penGreen濃, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Green: e.Graphics.DrawLine(_penGreen, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case color線色Green淡: e.Graphics.DrawLine(_penGreen淡, _tpleLine.m始点, _tpleLine.m終点); break;
			                    // Literal values reuse the codes of the width and dashed
			                    // constants: 0200 and 0400 equal font線幅2黒 and font線幅4黒, 0333
			                    // equals lineType破線, and 3333, 3334, 1124, 1134 and 1144 equal the
			                    // matching 破線 color constants.
			                    case 0200: e.Graphics.DrawLine(_penGray幅2, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case 0400: e.Graphics.DrawLine(_penGray幅4, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case 3333: e.Graphics.DrawLine(_pen破線Silver, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case 3334: e.Graphics.DrawLine(_pen破線Gainsboro, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case 0333: e.Graphics.DrawLine(_pen破線, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case 1124: e.Graphics.DrawLine(_pen破線Aqua, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case 1134: e.Graphics.DrawLine(_pen破線Pink, _tpleLine.m始点, _tpleLine.m終点); break;
			                    case 1144: e.Graphics.DrawLine(_pen破線Green, _tpleLine.m始点, _tpleLine.m終点); break;
							        // An unknown line code is still drawn, in red, so it stays
							        // visible on the page.
							        default: e.Graphics.DrawLine(_penRed, _tpleLine.m始点, _tpleLine.m終点); break;
                                }
                            }
                            // This switch has no default. A string whose mFontサイズ matches none of
                            // these cases is not drawn at all.
                            foreach (Tuple文字列 _tpleStr in classItem.GetTuple文字列Enumerator()) {
                                switch(_tpleStr.mFontサイズ) {
                                case fontタイトル13: e.Graphics.DrawString(_tpleStr.m文字列, _fontタイトル13, _brushStrBlack, _tpleStr.m座標); break;
			                    case font名前10: e.Graphics.DrawString(_tpleStr.m文字列, _font名前10, _brushStrBlack, _tpleStr.m座標); break;
			                    case fontコメント14: e.Graphics.DrawString(_tpleStr.m文字列, _fontコメント14, _brushStrBlack, _tpleStr.m座標); break;
                                case font番号8: e.Graphics.DrawString(_tpleStr.m文字列, _font番号8, _brushStrBlack, _tpleStr.m座標); break;

			                    case font問題文14黒: e.Graphics.DrawString(_tpleStr.m文字列, _font問題文14黒, _brushStrBlack, _tpleStr.m座標); break;
			                    // Answer text keeps the problem-text font and only swaps the brush
			                    // to red, so answers line up with the problem text.
			                    case font解答14赤: e.Graphics.DrawString(_tpleStr.m文字列, _font問題文14黒, _brushStrRed, _tpleStr.m座標); break;
			                    case font指数10赤: e.Graphics.DrawString(_tpleStr.m文字列, _font指数10赤, _brushStrRed, _tpleStr.m座標); break;
			                    case font図説12黒: e.Graphics.DrawString(_tpleStr.m文字列, _font図説12黒, _brushStrBlack, _tpleStr.m座標); break;
                                }
                            }
                            // Each dot is a filled circle whose bounding square starts at (X, Y)
                            // with side i幅. Codes outside the four cases are not drawn.
                            foreach (Tuple点 circle in classItem.GetTuple点Enumerator()) {
                                switch(circle.m線色) {
                                case 12: e.Graphics.FillEllipse(_brushStrBlack, circle.X, circle.Y, circle.i幅, circle.i幅); break;
								        case color線色赤: e.Graphics.FillEllipse(_brushStrRed, circle.X, circle.Y, circle.i幅, circle.i幅); break;
								        case 1111: e.Graphics.FillEllipse(_brushStrBlack, circle.X, circle.Y, circle.i幅, circle.i幅); break;
								        // 0022 is decimal 22, the same value as font解答14赤, and
								        // gives a red dot.
								        case 0022: e.Graphics.FillEllipse(_brushStrRed, circle.X, circle.Y, circle.i幅, circle.i幅); break;
                                }
                            }
                            // DrawArc takes the arc's bounding rectangle, a start angle and a
                            // sweep angle in degrees, measured clockwise from the x-axis. Both
                            // angles are narrowed to float. Unmatched m線種 values are skipped.
                            foreach (Tuple円弧 _tupleArc in classItem.GetTuple円弧Enumerator()) {
                                switch(_tupleArc.m線種) {
                                case lineType実線: e.Graphics.DrawArc(_penBlack, _tupleArc.m描画枠, (float)_tupleArc.m描画開始角度, (float)_tupleArc.m描画角度); break;
			                    case lineType破線: e.Graphics.DrawArc(_pen破線, _tupleArc.m描画枠, (float)_tupleArc.m描画開始角度, (float)_tupleArc.m描画角度); break;
			                    // Color codes are accepted here alongside the line-type codes,
			                    // because arcs share one field for both.
			                    case color線色Silver: e.Graphics.DrawArc(_penSilver, _tupleArc.m描画枠, (float)_tupleArc.m描画開始角度, (float)_tupleArc.m描画角度); break;
			                    case color線色Aqua: e.Graphics.DrawArc(_penAqua, _tupleArc.m描画枠, (float)_tupleArc.m描画開始角度, (float)_tupleArc.m描画角度); break;
			                    case color線色Aqua淡: e.Graphics.DrawArc(_penAqua淡, _tupleArc.m描画枠, (float)_tupleArc.m描画開始角度, (float)_tupleArc.m描画角度); break;
			                    case color線色Pink: e.Graphics.DrawArc(_penPink, _tupleArc.m描画枠, (float)_tupleArc.m描画開始角度, (float)_tupleArc.m描画角度); break;
			                    case color線色Green: e.Graphics.DrawArc(_penGreen, _tupleArc.m描画枠, (float)_tupleArc.m描画開始角度, (float)_tupleArc.m描画角度); break;
                                }
                            }

                            // Frames are drawn last so their outlines sit on top of fills and
                            // lines. In color printing they use DimGray; otherwise they use the
                            // DarkSlateGray pen.
                            if (_isColor印刷) {
                                foreach (Rectangle rect in classItem.GetRectangle枠Enumerator()) {
                                    e.Graphics.DrawRectangle(_penDimGray, rect);
                                }
                            }
                            else {
                                foreach (Rectangle rect in classItem.GetRectangle枠Enumerator()) {
                                    e.Graphics.DrawRectangle(_penBlack, rect);
                                }
                            }
                        }
                    }
		        }
		        catch (Exception ex) {
			        // Any exception during drawing is shown with its message, and false is
			        // returned. The using blocks still dispose the GDI objects.
			        MyDialog.ShowError("印刷処理を実行できませんでした。\n" + ex.Message);
			        return false;
		        }
            }
            // Reached only when every item was drawn without an exception.
            return true;
        }

    }
}
