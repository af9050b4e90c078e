/*
 * Small immutable value records, each describing one drawing item: a coloured line segment, a
 * positioned string, an arc inside a bounding rectangle, a filled dot and a filled polygon. Every
 * field is readonly and set only in a constructor, so no field can be reassigned after creation,
 * and as structs the records are copied by value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BrabeZa {
    /// <summary>
    /// 線色 の線分 ( 始点 から 終点 まで )
    /// </summary>
    [Serializable]
    internal struct Tuple線分 {
        internal readonly int m線色;
        internal readonly Point m始点;
        internal readonly Point m終点;

        /// <summary>
        /// The endpoints arrive as four separate coordinates and are packed into two Points, e.g.
        /// (1, 2, 10, 5) gives a segment from (1,2) to (10,5).
        /// </summary>
        internal Tuple線分(int p線色, int p1x, int p1y, int p2x, int p2y) {
            this.m線色 = p線色;
            this.m始点 = new Point(p1x, p1y);
            this.m終点 = new Point(p2x, p2y);
        }
    }

    /// <summary>
    /// フォント の文字列 ( 座標 は左上 )
    /// </summary>
    [Serializable]
    internal struct Tuple文字列 {
        internal readonly int mFontサイズ;
        internal readonly string m文字列;
        internal readonly Point m座標;

        /// <summary>
        /// The string is stored exactly as given, and px and py become the top-left corner of the
        /// text.
        /// </summary>
        internal Tuple文字列(int pFontサイズ, string p文字列, int px, int py) {
            this.mFontサイズ = pFontサイズ;
            this.m文字列 = p文字列;
            this.m座標 = new Point(px, py);
        }
    }

    /// <summary>
    /// 線種 の円弧 ( 描画枠 に内接する楕円の 描画開始角度 から 描画角度 だけ )
    /// </summary>
    [Serializable]
    internal struct Tuple円弧 {
        internal readonly int m線種;
        internal readonly Rectangle m描画枠;
        internal readonly int m描画開始角度;
        internal readonly int m描画角度;

        /// <summary>
        /// 線種 は実線 ( 破線は Add円弧破線 が線種を渡す )
        /// </summary>
        internal Tuple円弧(int p円弧X0, int p円弧Y0, int p円弧Width, int p円弧Height, int p描画開始角度, int p描画角度)
            : this(DrawItems.lineType実線, p円弧X0, p円弧Y0, p円弧Width, p円弧Height, p描画開始角度, p描画角度) {
        }

        /// <summary>
        /// The rectangle is the bounding box of the ellipse, and both angles are stored unchanged
        /// for the drawing code to interpret.
        /// </summary>
        internal Tuple円弧(int p線種, int p円弧X0, int p円弧Y0, int p円弧Width, int p円弧Height, int p描画開始角度, int p描画角度) {
            this.m線種 = p線種;
            this.m描画枠 = new Rectangle(p円弧X0, p円弧Y0, p円弧Width, p円弧Height);
            this.m描画開始角度 = p描画開始角度;
            this.m描画角度 = p描画角度;
        }
    }

    /// <summary>
    /// 線色 の点 ( 幅 を直径とする塗り潰しの円 )
    /// </summary>
    [Serializable]
    internal struct Tuple点 {
        internal readonly int m線色;
        internal readonly int X;
        internal readonly int Y;
        internal readonly int i幅;

        internal Tuple点(int p線色, int px, int py, int p幅, int p高さ) {
            this.m線色 = p線色;
            this.X = px;
            this.Y = py;
            this.i幅 = p幅;
        }
    }

    /// <summary>
    /// 線色 ( ブラシの種類 ) で塗り潰すポリゴン
    /// </summary>
    [Serializable]
    internal struct Tupleポリゴン {
        internal readonly int m線色;
        internal readonly List<Point> mPoint群;

        /// <summary>
        /// The points are copied into a new list here, so the source sequence is enumerated once
        /// and later changes to it do not reach this polygon.
        /// </summary>
        internal Tupleポリゴン(int p線色, IEnumerable<Point> pPoint群) {
            this.m線色 = p線色;
            this.mPoint群 = new List<Point>(pPoint群);
        }
    }
}
