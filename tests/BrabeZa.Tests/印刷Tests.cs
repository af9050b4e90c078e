/*
 * Exercises drawing in two ways. One test checks how a unit name is laid out as separate drawn
 * strings. The other builds a sheet through PrintMediator, prints it onto a bitmap, and checks
 * that dark pixels appear at each recorded text position.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Xunit;

namespace BrabeZa.Tests {
    public class 印刷Tests {
        [Fact]
        public void 平方センチメートルはcmと肩の2で描く() {
            var drawItems = new DrawItems();
            Assert.Equal(30, drawItems.Add後置単位(DrawItems.font名前10, 10, "平方センチメートル", 0, 20));
            // The unit is drawn as two strings in this order: the base text cm, then the exponent
            // 2.
            Assert.Equal(new[] { "cm", "2" }, drawItems.GetTuple文字列Enumerator().Select(_t => _t.m文字列));
        }

        [Fact]
        public void 印刷プレビューは問題の位置に描く() {
            var iPrint = new PrintMediator();
            Assert.True(iPrint.NewQuestion新規作成(new Tuple問題作成の条件(EN問題作成用のジェネレータの種類.Generator整数のたし算,
                "まとめN350N４桁たす４桁のまとめ", 3, EN問題の出力形式.式, new 用紙(En用紙タイプ.A4縦, false), "")));

            // The bitmap is as wide as the paper and 1200 pixels tall, and the ink search below
            // stays inside these bounds.
            using (var bmp = new Bitmap(iPrint.GetPaper印刷用紙.PaperWidth, 1200))
            using (Graphics g = Graphics.FromImage(bmp)) {
                g.Clear(Color.White);
                Rectangle rct = new Rectangle(0, 0, bmp.Width, bmp.Height);
                // The same Rectangle is passed as both margin and page bounds, so the print
                // routine draws onto the whole bitmap.
                Assert.True(Action問題の印刷.prt印刷の実行(iPrint, new PrintPageEventArgs(g, rct, rct, null)));

                // 見出しの後の DrawItems が問題。その文字列の一つ一つの位置にインクがある。
                var IE問題の文字列 = iPrint.GetDrawItemsEnumerator().Skip(1)
                    .SelectMany(_items => _items.GetTuple文字列Enumerator())
                    .Where(_t => !string.IsNullOrWhiteSpace(_t.m文字列)).ToList();
                Assert.NotEmpty(IE問題の文字列);
                foreach (Tuple文字列 _t in IE問題の文字列) {
                    // Scans a 20 by 20 pixel box from each string's position, and any pixel with
                    // brightness under 0.5 counts as ink. A string with no ink fails and reports
                    // its text and position.
                    bool isインク = false;
                    for (int x = _t.m座標.X; x < _t.m座標.X + 20 && x < bmp.Width; x++) {
                        for (int y = _t.m座標.Y; y < _t.m座標.Y + 20 && y < bmp.Height; y++) {
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) { isインク = true; }
                        }
                    }
                    Assert.True(isインク, _t.m文字列 + " @ " + _t.m座標);
                }
            }
        }
    }
}
