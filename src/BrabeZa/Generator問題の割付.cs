/*
 * Works out how many fixed-size question cells fit into a printable rectangle, then hands out one
 * rectangle per cell. Set描画座標を設定 must run first. It stores the cell size, the column and row
 * counts and their product, and the enumerator reads only those stored fields. Before that call
 * every value is zero, so the enumerator yields nothing.
 */
namespace BrabeZa
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// A4だからおおむね繰り返し出力の割り付け
    /// </summary>
    [Serializable]
    class Generator問題の割付
    {
        /// <summary>
        /// These hold the columns and rows of cells, the cell size in pixels and the cell count,
        /// and only Set描画座標を設定 writes them.
        /// </summary>
        int mRepeatX;
        int mRepeatY;
        int m問題枠Width;
        int m問題枠Height;
        int m出力可能な問題数;

        internal Generator問題の割付()
        {

        }

        public int RepeatX
        {
            get
            {
                return this.mRepeatX;
            }
        }

        public int RepeatY
        {
            get
            {
                return this.mRepeatY;
            }
        }
        public int Get問題枠Width
        {
            get
            {
                return this.m問題枠Width;
            }
        }

        public int Get問題枠Height
        {
            get
            {
                return this.m問題枠Height;

            }
        }
        public int Get出力可能な問題数
        {
            get
            {
                return this.m出力可能な問題数;
            }
        }

        /// <summary>
        /// Walks row by row, left to right, offsetting each cell from the given origin by its
        /// column and row times the cell size, and stops once the stored count is reached. With 3
        /// columns, cells 200 by 150 and origin (10, 20), the second rectangle starts at (210, 20)
        /// and the fourth at (10, 170).
        /// </summary>
        public IEnumerable<Rectangle> Get印刷領域Enumerator(int x原点, int y原点)
        {
            var x = x原点;
            var y = y原点;
            var xMax = this.RepeatX;
            var yMax = this.RepeatY;
            var X = this.Get問題枠Width;
            var Y = this.Get問題枠Height;
            var _count = 1;
            var _returnMax = this.Get出力可能な問題数;

            for (int _y = 0; _y < yMax; _y++)
            {
                for (int _x = 0; _x < xMax; _x++)
                {
                    if (_returnMax < _count)
                    {
                        yield break;
                    }
                    yield return new Rectangle(x + (_x * X), y + (_y * Y), this.Get問題枠Width, this.Get問題枠Height);

                    _count++;
                }
            }
        }

        /// <summary>
        /// Returns the number of cells that fit. It returns 0 when either cell size is 0 or when
        /// not even one row fits beside the comment allowance.
        /// </summary>
        internal int Set描画座標を設定(Pix割付 x列数, Pix割付 y行数, int i作成する問題の行数, Rectangle rctRemain, bool blコメント表示の有無)
        {
            if ((int)x列数 == 0 || (int)y行数 == 0)
            {
                return 0;
            }

            // When comments are shown, 40 pixels of height are taken out of the usable height.
            var コメントの枠 = 0;

            if (blコメント表示の有無)
            {
                コメントの枠 = 40;
            }

            // Columns use the full width, and rows use the height left after the comment
            // allowance, capped at the requested rows. For a 600 by 800 area with cells 200 by 150
            // and comments on, this gives 3 columns and (800 - 40) / 150 = 5 rows, capped to a
            // request of 4, for 12 cells.
            var x出力可能な問題の数 = rctRemain.Width / (int)x列数;
            var y出力可能な問題の数 = ((rctRemain.Height - コメントの枠) / (int)y行数);
            y出力可能な問題の数 = y出力可能な問題の数 < i作成する問題の行数 ? y出力可能な問題の数 : i作成する問題の行数;  // 作成予定の行数が余裕の行数より小さければくりなおし

            this.m問題枠Width  = (int)x列数;
            this.m問題枠Height = (int)y行数;

            // This check comes after the cell size is stored but before the counts are, so on this
            // path the counts keep their previous values.
            if ((rctRemain.Height - コメントの枠 - this.m問題枠Height) < 0)
            {
                return 0;
            }

            this.mRepeatX = x出力可能な問題の数;
            this.mRepeatY = y出力可能な問題の数;

            var i問題描画全体の幅 = this.Get問題枠Height * this.mRepeatY + コメントの枠;

            // Drops rows one at a time until the rows plus the comment allowance fit in the
            // height.
            if ((rctRemain.Height - i問題描画全体の幅) < 0)
            {
                while ((rctRemain.Height - i問題描画全体の幅) < 0)
                {
                    this.mRepeatY--;

                    i問題描画全体の幅 = this.Get問題枠Height * this.mRepeatY + コメントの枠;
                }
            }


            this.m出力可能な問題数 = this.mRepeatX * this.mRepeatY;

            return this.m出力可能な問題数;
        }


        public override string ToString()
        {
            return string.Format("{{Generator問題描画座標:\n\t{0}\t\n{1}\t\n{2}\t\n{3}\t\n{4}", mRepeatX, mRepeatY, m出力可能な問題数, m問題枠Width, m問題枠Height);
        }
    }
}
