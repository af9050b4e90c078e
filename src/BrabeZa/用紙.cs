/*
 * Describes a sheet of paper for printing. A paper type sets the sheet's width and height, and
 * from these the struct derives a printable rectangle inside fixed margins and below a top area.
 * It also carries a colour flag. GetPaperSize turns the type and size into a
 * System.Drawing.Printing.PaperSize. All fields are readonly and are set only in the constructors.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace BrabeZa {
    [System.Serializable]
    struct 用紙 {

        /// <summary>
        /// Layout constants in the same units as PaperWidth and PaperHeight, which GetPaperSize
        /// passes to PaperSize as hundredths of an inch.
        /// </summary>
        internal const int Getマージン幅 = 39;
        internal const int Getマージン高さ = 39;
        internal const int Getラベルの高さ = 80;
        internal const int Getコメントの高さ = 40;
        //名前枠なしの場合、コメント無しの場合
        internal const int Get名前枠なしの印刷開始位置 = 119;
        internal const int Getコメント無しの印刷開始位置 = 134;

        /// <summary>
        /// Readonly fields keep an instance fixed after construction; copies of this struct are
        /// independent values.
        /// </summary>
        private readonly bool m印刷カラー;
        private readonly En用紙タイプ m用紙タイプ;
        internal readonly int PaperWidth;
        internal readonly int PaperHeight;

        private readonly int width印刷領域の幅;
        private readonly System.Drawing.Rectangle mRectangle印刷領域;

        internal 用紙(En用紙タイプ i用紙タイプ, bool isColor印刷) {
            m用紙タイプ = i用紙タイプ;
            switch (i用紙タイプ) {
                case En用紙タイプ.A3縦: PaperWidth = 1169; PaperHeight = 1653; break;
                case En用紙タイプ.A3横: PaperWidth = 1653; PaperHeight = 1169; break;
                case En用紙タイプ.A4縦: PaperWidth = 826; PaperHeight = 1169; break;
                case En用紙タイプ.A4横: PaperWidth = 1169; PaperHeight = 826; break;
                case En用紙タイプ.B5縦: PaperWidth = 716; PaperHeight = 1011; break;
                case En用紙タイプ.B5横: PaperWidth = 1011; PaperHeight = 716; break;
                case En用紙タイプ.A5縦: PaperWidth = 551; PaperHeight = 826; break;
                case En用紙タイプ.A5横: PaperWidth = 826; PaperHeight = 551; break;
                // Any type without its own case, such as カスタム, gets 1169 by 826, the same as A4横.
                default: PaperWidth = 1169; PaperHeight = 826; break;
            }
            m印刷カラー = isColor印刷;

            // With A4縦 this is 826 - 39 * 2 = 748.
            width印刷領域の幅 = PaperWidth - (Getマージン幅 * 2);
            // The top edge uses Get名前枠なしの印刷開始位置 (119), not the margin. The height also subtracts
            // the label height. With A4縦 the rectangle is (39, 119, 748, 1169 - 78 - 80 = 1011).
            mRectangle印刷領域 = new System.Drawing.Rectangle(Getマージン幅, 用紙.Get名前枠なしの印刷開始位置,
                PaperWidth - (Getマージン幅 * 2), PaperHeight - (Getマージン幅 * 2) - 用紙.Getラベルの高さ);

        }

        /// <summary>
        /// Width and height are recomputed from the source's paper type, but the printable
        /// rectangle is copied field by field from the source rather than derived again.
        /// </summary>
        internal 用紙(用紙 用紙1) {
            m用紙タイプ = 用紙1.Get用紙タイプ;
            switch (m用紙タイプ) {
                case En用紙タイプ.A3縦: PaperWidth = 1169; PaperHeight = 1653; break;
                case En用紙タイプ.A3横: PaperWidth = 1653; PaperHeight = 1169; break;
                case En用紙タイプ.A4縦: PaperWidth = 826; PaperHeight = 1169; break;
                case En用紙タイプ.A4横: PaperWidth = 1169; PaperHeight = 826; break;
                case En用紙タイプ.B5縦: PaperWidth = 716; PaperHeight = 1011; break;
                case En用紙タイプ.B5横: PaperWidth = 1011; PaperHeight = 716; break;
                case En用紙タイプ.A5縦: PaperWidth = 551; PaperHeight = 826; break;
                case En用紙タイプ.A5横: PaperWidth = 826; PaperHeight = 551; break;
                default: PaperWidth = 1169; PaperHeight = 826; break;

            }
            m印刷カラー = 用紙1.Get印刷カラー;

            width印刷領域の幅 = PaperWidth - (Getマージン幅 * 2);
            mRectangle印刷領域 = new System.Drawing.Rectangle(用紙1.GetRectangle印刷領域.X, 用紙1.GetRectangle印刷領域.Y,
                用紙1.GetRectangle印刷領域.Width, 用紙1.GetRectangle印刷領域.Height);
        }

        internal bool Get印刷カラー { get { return m印刷カラー; } }
        internal En用紙タイプ Get用紙タイプ { get { return m用紙タイプ; } }
        internal int Get印刷領域の幅 { get { return width印刷領域の幅; } }
        public System.Drawing.Rectangle GetRectangle印刷領域 { get { return mRectangle印刷領域; } }

        #region PaperSize
        /// <summary>
        /// A3縦 and A3横 have no case here, so they get the name A4縦 while keeping their own
        /// PaperWidth and PaperHeight.
        /// </summary>
        internal System.Drawing.Printing.PaperSize GetPaperSize() {
            string c = string.Empty;
            switch (Get用紙タイプ) {
                case En用紙タイプ.A4縦: c = "A4縦"; break;
                case En用紙タイプ.A4横: c = "A4横"; break;
                case En用紙タイプ.A5縦: c = "A5縦"; break;
                case En用紙タイプ.A5横: c = "A5横"; break;
                case En用紙タイプ.B5縦: c = "B5縦"; break;
                case En用紙タイプ.B5横: c = "B5横"; break;
                case En用紙タイプ.カスタム: c = "カスタム"; break;
                default: c = "A4縦"; break;
            }
            return new System.Drawing.Printing.PaperSize(c, PaperWidth, PaperHeight);
        }
        #endregion


    }
}
