/*
 * Collects drawing primitives for problem and answer sheets: bordered rectangles, line segments,
 * text entries, arcs, points and filled polygons, each kept in its own list. The higher-level
 * methods lay out composite figures such as answer lines, blank boxes, fractions, mixed numbers,
 * units with raised exponents, clock faces and liquid containers. They work out x positions from
 * fixed per-character widths and then call the low-level Add methods near the end of the class.
 * Many methods return either the width they used or the next x, so callers chain them from left to
 * right; which of the two each method returns matters when chaining. Nothing is painted here: the
 * lists are read back in insertion order through the Get…Enumerator methods. Integer codes passed
 * as the first argument of a primitive select its font, color or line style.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using 単位系;
using System.Windows.Forms;

namespace BrabeZa {
    /// <summary>
    /// Accumulates primitives only; all coordinates are plain pixel ints. get円弧上の座標XY negates the
    /// sine, so y is treated as growing downward.
    /// </summary>
    [Serializable]
    class DrawItems {

        /// <summary>
        /// Minimum width of each blank box that Add空欄と単位の分解表示 draws per unit component; the
        /// non-splitting Add空欄と単位の表示 passes a literal 60 instead.
        /// </summary>
        const int iDefault空欄の幅 = 55;

        /// <summary>
        /// Added to x as a horizontal gap after each value-and-unit group in the blank-box layouts,
        /// not used as a height.
        /// </summary>
        const int idLHeight = 6;

        #region 色等の設定
        #region --- int brushTypeの設定の数値です。
        /// <summary>
        /// 塗り潰し白色を表します。
        /// </summary>
        internal const int brush塗り潰し白 = 222;
        /// <summary>
        /// ペイント薄灰色を表します。
        /// </summary>
        internal const int brushペイント薄灰 = 999;
        /// <summary>
        /// ハッチング灰色を表します。
        /// </summary>
        internal const int brushハッチング灰 = 555;
        #endregion

        #region --- System.Drawing.Pen.Color（線色と枠色属性）の設定の数値です。
        /// <summary>
        /// 実線を表します。
        /// </summary>
        internal const int lineType実線 = 111;
        /// <summary>
        /// 破線を表します。
        /// </summary>
        internal const int lineType破線 = 333;

        /// <summary>
        /// Like every code in this region, these are opaque integers stored in the first field of a
        /// primitive; the only one this class branches on is font解答14赤.
        /// </summary>
        internal const int color破線Silver = 3333;

        internal const int color破線Gainsboro = 3334;

        /// <summary>
        /// Both black codes are 0, the value the colorless overloads of Add線分, Add三角形 and Add四角形
        /// pass, and the value Add解答欄 uses for its underline.
        /// </summary>
        internal const int color枠色黒 = 0;
        /// <summary>
        /// The blue frame code and color線色青 share the value 3.
        /// </summary>
        internal const int color枠色青 = 3;

        internal const int color線色黒 = 0;
        /// <summary>
        /// color線色DimGray is the code draw液量inL容器 uses for the container outline and its scale
        /// ticks.
        /// </summary>
        internal const int color線色DimGray = 1111;
        internal const int color線色DarkGray = 1112;
        internal const int color線色Silver = 1113;
        internal const int color線色Gainsboro = 1114;

        internal const int color線色青 = 3;
        /// <summary>
        /// Add分数, Add分数for文章題 and Add帯分数 choose color線色赤 for the fraction bar whenever the text
        /// code is font解答14赤, so the bar of an answer fraction matches its digits; any other text
        /// code gives color線色黒.
        /// </summary>
        internal const int color線色赤 = 6;

        /// <summary>
        /// Line-width codes used by the clock: color線幅2 for the twelve major ticks and the minute
        /// hand, color線幅4 for the hour hand.
        /// </summary>
        internal const int color線幅2 = 200;
        internal const int color線幅4 = 400;

        /// <summary>
        /// Three color families, each with a dark, normal and light line code plus a dashed code,
        /// numbered in consecutive runs.
        /// </summary>
        internal const int color線色Aqua濃 = 1121;
        internal const int color線色Aqua = 1122;
        internal const int color線色Aqua淡 = 1123;
        internal const int color破線Aqua = 1124;
        internal const int color線色Pink濃 = 1131;
        internal const int color線色Pink = 1132;
        internal const int color線色Pink淡 = 1133;
        internal const int color破線Pink = 1134;
        internal const int color線色Green濃 = 1141;
        internal const int color線色Green = 1142;
        internal const int color線色Green淡 = 1143;
        internal const int color破線Green = 1144;
        #endregion

        #region --- int Height度の設定の高さ数値です。
        /// <summary>
        /// フォント高さ=13  ( ！文章題 ！作図・表 ！作図 の文字 等の高さ )
        /// </summary>
        internal const int fontタイトル13 = 13;
        /// <summary>
        /// フォント高さ=10  ( 桁の前の数値 の高さ )
        /// </summary>
        internal const int font名前10 = 10;

        /// <summary>
        /// フォント高さ=14  ( 作図問題のコメント の高さ )
        /// </summary>
        internal const int fontコメント14 = 14;
        /// <summary>
        /// フォント高さ=8  ( 文章題番号 の高さ )
        /// </summary>
        internal const int font番号8 = 8;

		/// <summary>
		/// フォント  ( 小問題 の文字 )
		/// </summary>
		internal const int font問題文14黒 = 12;
        /// <summary>
        /// フォント  ( 図説 の文字 )
        /// </summary>
        internal const int font図説12黒 = 18;
        /// <summary>
        /// フォント  ( 解答 の文字 )
        /// </summary>
        internal const int font解答14赤 = 22;
        /// <summary>
        /// フォント  ( 指数 の文字 )
        /// </summary>
        internal const int font指数10赤 = 23;

        /// <summary>
        /// 算数記号の描画幅
        /// </summary>
        internal const int chrBoxWidth20 = 20;
        /// <summary>
        /// 全角文字列の横幅
        /// </summary>
        internal const int chr全角文字の幅20 = 20;
        /// <summary>
        /// 半角文字列の横幅
        /// </summary>
        internal const int chr半角文字の幅11 = 11;
        /// <summary>
        /// 半角文字列の高さ
        /// </summary>
        internal const int chr半角文字の高さ25 = 25;
        /// <summary>
        /// １行文章ごとの高さ
        /// </summary>
        internal const int chr1行ごとの高さ30 = 30;
        /// <summary>
        /// 分数の文字幅
        /// </summary>
        internal const int chr分数の文字幅16 = 16;

        /// <summary>
        /// 番号の高さの揃え
        /// </summary>
        internal const int i番号の高さ分数揃 = 15;
        internal const int i整数の高さ番号揃い12 = 12;
        #endregion

        #endregion

        #region --- ListPenOrBrush 図形の輪郭線と塗りつぶしの準備
        /// <summary>
        /// One list per primitive kind. Each Add method appends to exactly one of these lists, and
        /// the enumerators at the end yield them back in the order they were added.
        /// </summary>
        List<Rectangle> mListRectangle枠 = null;
        List<Tuple線分> mListTuple線分 = null;
        List<Tuple文字列> mListTuple文字列 = null;
        List<Tuple円弧> mListTuple円弧 = null;
        List<Tuple点> mListTuple点 = null;
        List<Tupleポリゴン> mListTupleポリゴン = null;
        #endregion

        /// <summary>
        /// All six lists are created here, so none of them is null after construction even though
        /// the field initializers set null.
        /// </summary>
        internal DrawItems() {
            this.mListRectangle枠 = new List<Rectangle>();
            this.mListTuple線分 = new List<Tuple線分>();
            this.mListTuple文字列 = new List<Tuple文字列>();
            this.mListTuple円弧 = new List<Tuple円弧>();
            this.mListTuple点 = new List<Tuple点>();
            this.mListTupleポリゴン = new List<Tupleポリゴン>();
        }

        /// <summary>
        /// (11)
        /// の問題番号を、渡された整数で設定する
        /// </summary>
        /// <param name="pNumber"></param>
        /// <param name="px">これは描画ポジション座標</param>
        /// <param name="py">これは描画ポジション座標</param>
        /// <returns></returns>
        internal int Addナンバー(int pNumber, int px, int py) {
            // The number is wrapped as "(n) " with a trailing space, for example 7 becomes "(7) ".
            // The return value is the fixed height 25, not a measured width, so callers use it to
            // step y downward.
            this.Add文字列(font番号8, "(" + pNumber + ") ", px, py);
            return DrawItems.chr半角文字の高さ25;
        }

        /// <summary>
        /// 解答欄の見出しと下線を描画する。
        /// </summary>
        /// <param name="strこたえ"></param>
        /// <param name="pX解答欄Left"></param>
        /// <param name="pX解答欄Right"></param>
        /// <param name="_i解答欄Top"></param>
        /// <returns>答えを描画する x</returns>
        internal int Add解答欄(string strこたえ, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top) {
            // The label goes at the top-left of the answer area, and the underline runs across the
            // full width 20 px below the top.
            Add文字列(fontタイトル13, strこたえ, pX解答欄Left, _i解答欄Top);
            Add線分(0, pX解答欄Left, _i解答欄Top + 20, pX解答欄Right, _i解答欄Top + 20);

            // The returned x is where the answer text should start. "答え" gets a fixed 50 px offset
            // and "A:B:C＝" a fixed 88 px offset. Any other label is measured: Item1 of the count
            // tuple is multiplied by 11 and Item2 by 20, so a label counted as (0,3) returns
            // pX解答欄Left + 60.
            switch (strこたえ) {
                case "答え": return pX解答欄Left + 50;
                case "A:B:C＝": return pX解答欄Left + 88;
                default:
                    Tuple<int, int> __tuple = Assist.Get文字列の半角と全角の文字長(strこたえ);
                    return pX解答欄Left + __tuple.Item1 * DrawItems.chr半角文字の幅11 + __tuple.Item2 * DrawItems.chr全角文字の幅20;
            }
        }

        internal int Add解答欄(int pX解答欄Left, int pX解答欄Right, int _i解答欄Top) {
            // An empty string is still added as a text entry, so the string list grows even though
            // nothing visible is drawn; the answer x is the fixed left + 60.
            this.Add文字列(fontタイトル13, "", pX解答欄Left, _i解答欄Top);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + 20, pX解答欄Right, _i解答欄Top + 20);

            return pX解答欄Left + 60;
        }

        /// <summary>
        /// 解答欄の下線を描画し、答えを描画する。
        /// </summary>
        internal void Add解答欄と答え(int pFontType, string p解答, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            // The label is empty and the answer goes at the fixed offset of 60 px. It is raised by
            // 2 px above the label's top so that its larger font sits on the underline.
            this.Add文字列(fontタイトル13, "", pX解答欄Left, _i解答欄Top);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + 20, pX解答欄Right, _i解答欄Top + 20);

            // When is解答の有無 is false only the empty label and the underline are added, which leaves
            // a blank answer line for the student.
            if (is解答の有無) {
                this.Add文字列(pFontType, p解答, pX解答欄Left + 60, _i解答欄Top - 2);
            }
        }

        /// <summary>
        /// 解答欄の見出しと下線を描画し、答えを描画する。
        /// </summary>
        internal void Add解答欄と答え(int pFontType, string strコメント, string p解答, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            // Same layout as the overload before it, but with a visible label. The answer still
            // starts at left + 60 whatever the label's length.
            this.Add文字列(fontタイトル13, strコメント, pX解答欄Left, _i解答欄Top);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + 20, pX解答欄Right, _i解答欄Top + 20);

            if (is解答の有無) {
                this.Add文字列(pFontType, p解答, pX解答欄Left + 60, _i解答欄Top - 2);
            }
        }

        /// <summary>
        /// 解答欄の下線を描画し、答えの値と単位を描画する。
        /// </summary>
        internal void Add解答欄と答え(int pFontType, 単位系.I単位Decimal pI単位Answer, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            this.Add文字列(fontタイトル13, "", pX解答欄Left, _i解答欄Top);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + 20, pX解答欄Right, _i解答欄Top + 20);

            if (is解答の有無) {
                // The value is drawn with trailing zeros trimmed and the unit follows it, with 11
                // px per half-width character used for the offset.
                this.Add値と単位(pFontType, DrawItems.chr半角文字の幅11, pI単位Answer, pX解答欄Left + 60, _i解答欄Top);
            }
        }

        /// <summary>
        /// 解答欄の見出しと下線を描画し、答えの値と単位を描画する。
        /// </summary>
        internal void Add解答欄と答え(int pFontType, string strコメント, 単位系.I単位Decimal pI単位Answer, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            this.Add文字列(fontタイトル13, strコメント, pX解答欄Left, _i解答欄Top);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + 20, pX解答欄Right, _i解答欄Top + 20);

            if (is解答の有無) {
                // The answer x counts every label character as 20 px plus 20 px of padding,
                // whatever its actual width; for example "答え" gives 2 × 20 + 20 = 60.
                this.Add値と単位(pFontType, DrawItems.chr半角文字の幅11, pI単位Answer, pX解答欄Left + strコメント.Length * 20 + 20, _i解答欄Top);
            }
        }

        /// <summary>
        /// 解答欄の見出しと下線を描画し、答えの値を端の0をトリムせずに単位と描画する。
        /// </summary>
        internal void Add解答欄と答えトリム無し(int pFontType, string strこたえ, 単位系.I単位Decimal pI単位Answer, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            this.Add文字列(fontタイトル13, strこたえ, pX解答欄Left, _i解答欄Top);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + 20, pX解答欄Right, _i解答欄Top + 20);

            if (is解答の有無) {
                // Uses the untrimmed value text, so trailing zeros of the decimal's scale stay
                // visible. The x is computed the same way from the label length, and the answer is
                // raised by 2 px.
                this.Add値と単位トリムなし(pFontType, DrawItems.chr半角文字の幅11, pI単位Answer, pX解答欄Left + strこたえ.Length * 20 + 20, _i解答欄Top - 2);
            }
        }

        /// <summary>
        /// 後置単位の文字列長を、文章題向けに取得する。
        /// </summary>
        /// <param name="font半角Width"></param>
        /// <param name="font全角Width"></param>
        /// <param name="pStr単位"></param>
        /// <returns></returns>
        internal static int Get後置単位の表示幅for文章題(int font半角Width, int font全角Width, string pStr単位) {
            // Measures without drawing, and its widths follow the widths Add後置単位for文章題 returns for
            // the same unit string, so callers can reserve space first. An unlisted unit string
            // throws ArgumentOutOfRangeException, with the unit string itself passed as the
            // parameter name.
            switch (pStr単位) {
                #region case mm2,cm2,m2,km2,mm³,cm³,m³,km³ : 下付き文字
                case "mm2":
                case "cm2":
                case "m2":
                case "km2":
                case "mm3":
                case "cm3":
                case "m3":
                // The base letters plus the exponent digit are counted as three half-width cells,
                // even for two-character strings such as "m2".
                case "km3": return 3 * font半角Width;
                #endregion

                #region case ㎠,㎡,㎢ : 二乗を短縮した記法
                // The single-glyph area symbols are measured as the letters they are drawn as plus
                // a raised "2": "cm"+"2" and "km"+"2" get three cells, "m"+"2" gets two.
                case "㎠": return 2 * font半角Width;
                case "㎡": return 2 * font半角Width;
                case "㎢": return 3 * font半角Width;
                #endregion

                case "mm":
                case "cm":
                case "km":
                case "ha":
                case "mL":
                case "dL":
                case "kL":
                case "mg":
                // Two half-width letters.
                case "kg": return font半角Width * 2;

                case "m":
                case "a":
                case "L":
                case "g":
                case "t":
                // One half-width character.
                case "°": return font半角Width;

                case "秒":
                case "分":
                case "日":
                case "倍":
                case "割":
                case "厘":
                case "毛":
                case "％":
                case "人":
                case "個":
                case "回":
                case "周":
                case "本":
                case "点":
                case "円":
                case "枚":
                case "冊":
                case "台":
                case "才":
                case "匹":
                case "頭":
                case "羽":
                case "脚":
                case "両":
                case "歩":
                // Each of these units is one full-width character and is given the full-width
                // width.
                case "箱": return font全角Width;

                case "時間": return font全角Width * 2;

                // An empty or single-space unit takes no room, so a value can be laid out with no
                // unit after it.
                case "":
                case " ": return 0;

                #region case Meter毎秒,Meter毎分,Meter毎時 : 速さの単位
                // Speed units are measured as only the trailing length unit, "m" here; the leading
                // time part is drawn separately before the value.
                case "Meter毎秒":
                case "Meter毎分":
                case "Meter毎時": return font半角Width;
                #endregion

                #region case KiloMeter毎分,KiloMeter毎時 : 速さの単位
                // Kilometre speeds take two half-width cells for the trailing "km".
                case "KiloMeter毎分":
                case "KiloMeter毎時": return font半角Width * 2;
                #endregion

                // Any unit not listed above throws ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException(pStr単位, "DrawItems2拡張.Get後置単位の表示幅for文章題(*)");
            }
        }

        /// <summary>
        /// 後置単位を、文章題向けに、描画する。
        /// pEN単位名 の単位文字列には、mm2,cm2,m2,km2,mm³,cm³,m³,km³ , ㎠,㎡,㎢ , mm,cm,km,ha,mL,dL,kL,mg,kg , m,a,L,g,t,° , 秒,分,日,倍,割,厘,毛,％,人,個,回,周,本,点,円,枚,冊,台,才,匹,頭,羽,脚,両,歩,箱 , 時間 , Meter毎秒,Meter毎分,Meter毎時 , KiloMeter毎分,KiloMeter毎時 が与えられる
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="font半角Width"></param>
        /// <param name="font全角Width"></param>
        /// <param name="pEN単位名"></param>
        /// <param name="px"></param>
        /// <param name="py"></param>
        /// <returns></returns>
        internal int Add後置単位for文章題(int pFontType, int font半角Width, int font全角Width, 単位系.EN単位名 pEN単位名, int px, int py) {
            // The enum is first turned into its display string, and every branch below works on
            // that string.
            string pStr単位 = 単位系.単位拡張.Get単位文字列(pEN単位名);
            // Exponent digits are drawn 3 px above the baseline of the base letters.
            int py_adjust = 3;
            int add文字列Get半角文字の出力幅 = 0;

            // A null or whitespace unit returns 0 before the switch, so the "" and " " cases below
            // never get reached.
            if (string.IsNullOrWhiteSpace(pStr単位)) return 0;

            switch (pStr単位) {
                #region case mm2,cm2,m2,km2,mm³,cm³,m³,km³ : 下付き文字
                case "mm2":
                case "cm2":
                case "m2":
                case "km2":
                case "mm3":
                case "cm3":
                case "m3":
                case "km3":
                    // The exponent is split off the end: "cm2" is drawn as "cm" at px, followed by
                    // a raised "2" at px plus the measured width of "cm".
                    string str = pStr単位.Remove(pStr単位.Length - 1);
                    add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(pFontType, font半角Width, str, px, py);

                    // Only "2" and "3" can be the last character for the strings in this case
                    // group, so the inner switch covers every way in.
                    string suffix文字 = pStr単位.Last<char>().ToString();

                    switch (suffix文字) {
                        case "2":
                            // The exponent uses the smaller answer-colored code when the main text
                            // is font解答14赤, and font名前10 otherwise.
                            this.mListTuple文字列.Add(new Tuple文字列(pFontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, suffix文字, px + add文字列Get半角文字の出力幅, py - py_adjust));
                            break;

                        case "3":
                            this.mListTuple文字列.Add(new Tuple文字列(pFontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, suffix文字, px + add文字列Get半角文字の出力幅, py - py_adjust));
                            break;
                    }

                    // The width comes from the half-width length of the whole unit string,
                    // exponent digit included.
                    return Assist.Get文字列の半角文字長(pStr単位) * font半角Width;
                #endregion

                #region case ㎠,㎡,㎢ : 二乗を短縮した記法 → 下付き文字にして描画する。
                // The single-glyph symbol and the spelled-out name are both drawn as "cm" with a
                // raised "2", and take the same three-cell width as the measuring method gives.
                case "㎠":
                case "平方センチメートル":
                    add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(pFontType, font半角Width, "cm", px, py);
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, "2", px + add文字列Get半角文字の出力幅, py - py_adjust));
                    return 3 * font半角Width;

                case "㎡":
                case "平方メートル":
                    add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(pFontType, font半角Width, "m", px, py);
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, "2", px + add文字列Get半角文字の出力幅, py - py_adjust));
                    return 2 * font半角Width;

                case "㎢":
                case "平方キロメートル":
                    add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(pFontType, font半角Width, "km", px, py);
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, "2", px + add文字列Get半角文字の出力幅, py - py_adjust));
                    return 3 * font半角Width;
                #endregion

                #region case mm,cm,km,ha,mL,dL,kL,mg,kg : 後置は２文字
                case "mm":
                case "cm":
                case "km":
                case "ha":
                case "mL":
                case "dL":
                case "kL":
                case "mg":
                case "kg":
                    // Two-letter units are added as one text entry, and the width is fixed at two
                    // half-width cells.
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType, pStr単位, px, py));
                    return font半角Width * 2;
                #endregion

                #region case m,a,L,g,t,° : 後置は１文字
                case "m":
                case "a":
                case "L":
                case "g":
                case "t":
                case "°":
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType, pStr単位, px, py));
                    return font半角Width;
                #endregion

                #region case 秒,分,日,倍,割,厘,毛,％,人,個,回,周,本,点,円,枚,冊,台,才,匹,頭,羽,脚,両,歩,箱 : 後置は１文字全角
                case "秒":
                case "分":
                case "日":
                case "倍":
                case "割":
                case "厘":
                case "毛":
                case "％":
                case "人":
                case "個":
                case "回":
                case "周":
                case "本":
                case "点":
                case "円":
                case "枚":
                case "冊":
                case "台":
                case "才":
                case "匹":
                case "頭":
                case "羽":
                case "脚":
                case "両":
                case "歩":
                case "箱":
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType, pStr単位, px, py));
                    return font全角Width;
                #endregion

                #region case 時間 : 後置は２文字
                case "時間":
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType, pStr単位, px, py));
                    return font全角Width * 2;
                #endregion

                #region case : 単位なし･･･出力を行わない
                case "":
                case " ":
                    return 0;
                #endregion

                #region case Meter毎秒,Meter毎分,Meter毎時 : 速さの単位 → m で返す。
                case "Meter毎秒":
                case "Meter毎分":
                case "Meter毎時":
                    // For any metre-per-time speed only "m" is drawn here; the time part is drawn
                    // as a prefix by Add値と単位forI単位Fraction.
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType, "m", px, py));
                    return font半角Width;
                #endregion

                #region case KiloMeter毎分,KiloMeter毎時 : 速さの単位 → km で返す。
                case "KiloMeter毎分":
                case "KiloMeter毎時":
                    this.mListTuple文字列.Add(new Tuple文字列(pFontType, "km", px, py));
                    return font半角Width * 2;
                #endregion

                // Unknown units throw ArgumentOutOfRangeException, and the offending string is
                // included in the message.
                default: throw new ArgumentOutOfRangeException(pStr単位, "DrawItems2拡張.Add後置単位for文章題(*) : " + pStr単位 + " ");
            }
        }

        /// <summary>
        /// 文章題の答えを描画し、その先頭向かって右に単位を描画する。
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="font半角Width"></param>
        /// <param name="strコメント"></param>
        /// <param name="pI単位Answer"></param>
        /// <param name="eN分数の表示形式"></param>
        /// <param name="pX解答欄Left"></param>
        /// <param name="pX解答欄Right"></param>
        /// <param name="_i解答欄Top"></param>
        /// <param name="is解答の有無"></param>
        internal void Add文章題の答えと単位(int pFontType, int font半角Width, string strコメント, 単位系.I単位Fraction pI単位Answer, EN分数の表示形式 eN分数の表示形式, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            // The label is pushed 3 px down and the underline sits 25 px below the top, which is
            // lower than in Add解答欄, to make room for fractions.
            this.Add文字列(fontタイトル13, strコメント, pX解答欄Left, _i解答欄Top + 3);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + DrawItems.chr半角文字の高さ25, pX解答欄Right, _i解答欄Top + DrawItems.chr半角文字の高さ25);

            if (is解答の有無) {
                // The answer x counts 20 px per label character plus 20 px, and the answer is
                // raised 5 px. Add値と単位forI単位Fraction returns an absolute x, which is ignored here.
                this.Add値と単位forI単位Fraction(pFontType, font半角Width, DrawItems.chr全角文字の幅20, pI単位Answer, eN分数の表示形式, pX解答欄Left + strコメント.Length * 20 + 20, _i解答欄Top - 5);
            }
        }

        /// <summary>
        /// 文章題の答えを描画し、その先頭向かって右に単位を描画する。
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="font半角Width"></param>
        /// <param name="strコメント"></param>
        /// <param name="p文字列群"></param>
        /// <param name="pI単位Answer群"></param>
        /// <param name="pEN分数の表示形式群"></param>
        /// <param name="pX解答欄Left"></param>
        /// <param name="pX解答欄Right"></param>
        /// <param name="_i解答欄Top"></param>
        /// <param name="is解答の有無"></param>
        internal void Add文章題の答えと単位(int pFontType, int font半角Width, string strコメント, IEnumerable<string> p文字列群, List<単位系.I単位Fraction> pI単位Answer群, List<EN分数の表示形式> pEN分数の表示形式群, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            // All answer parts share one y, 5 px above the top, so fractions and text line up
            // across the row.
            int x;
            int y = _i解答欄Top - 5;
            int answer単位文字数 = 0;
            // The starting x is the label's measured width, with Item1 × 11 + Item2 × 20 taken
            // from the count tuple.
            x = pX解答欄Left + this.Add文字列Get半角と全角の文字の出力幅(fontタイトル13, DrawItems.chr半角文字の幅11, DrawItems.chr全角文字の幅20, strコメント, pX解答欄Left, _i解答欄Top + 3);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + DrawItems.chr半角文字の高さ25, pX解答欄Right, _i解答欄Top + DrawItems.chr半角文字の高さ25);

            if (is解答の有無) {

                // The strings and the two lists are paired by position. The counter indexes
                // pI単位Answer群 and pEN分数の表示形式群, so each list needs at least as many entries as
                // p文字列群 yields, or the List indexer throws ArgumentOutOfRangeException.
                foreach (string pStr説明文字 in p文字列群) {
                    // The caption helper returns a width and is added to x; the value helper on
                    // the next line returns an absolute x, which is why that line assigns rather
                    // than adds.
                    x += this.Add文字列Get半角と全角の文字の出力幅(pFontType, DrawItems.chr半角文字の幅11, DrawItems.chr全角文字の幅20, pStr説明文字, x, y);
                    x = this.Add値と単位forI単位Fraction(pFontType, DrawItems.chr半角文字の幅11, DrawItems.chr全角文字の幅20, pI単位Answer群[answer単位文字数], pEN分数の表示形式群[answer単位文字数], x, y);
                    answer単位文字数++;
                }
            }
        }

        /// <summary>
        /// 文章題の答えを描画し、その先頭向かって右に単位を描画する。
        /// ならびに、解答欄の中央から strコメント2 を描画し、その右に値と単位を描画する。
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="font半角Width"></param>
        /// <param name="strコメント1"></param>
        /// <param name="str答え"></param>
        /// <param name="strコメント2"></param>
        /// <param name="pI単位Answer"></param>
        /// <param name="eN分数の表示形式"></param>
        /// <param name="pX解答欄Left"></param>
        /// <param name="pX解答欄Right"></param>
        /// <param name="_i解答欄Top"></param>
        /// <param name="is解答の有無"></param>
        internal void Add文章題の答えと単位(int pFontType, int font半角Width, string strコメント1, string str答え, string strコメント2, 単位系.I単位Fraction pI単位Answer, EN分数の表示形式 eN分数の表示形式, int pX解答欄Left, int pX解答欄Right, int _i解答欄Top, bool is解答の有無) {
            this.Add文字列(fontタイトル13, strコメント1, pX解答欄Left, _i解答欄Top + 3);
            // The second label starts at the horizontal midpoint of the answer area; for example a
            // left of 100 and a right of 500 put it at 300.
            int x答え = pX解答欄Left + (pX解答欄Right - pX解答欄Left) / 2;
            this.Add文字列(fontタイトル13, strコメント2, x答え, _i解答欄Top + 3);
            this.Add線分(0, pX解答欄Left, _i解答欄Top + DrawItems.chr半角文字の高さ25, pX解答欄Right, _i解答欄Top + DrawItems.chr半角文字の高さ25);

            if (is解答の有無) {
                // The first answer is plain text placed at 20 px per character of the first label
                // plus 20; the second is placed the same way after the second label, starting from
                // the midpoint.
                this.Add文字列(pFontType, str答え, pX解答欄Left + strコメント1.Length * 20 + 20, _i解答欄Top - 5);
                this.Add値と単位forI単位Fraction(pFontType, DrawItems.chr半角文字の幅11, DrawItems.chr全角文字の幅20, pI単位Answer, eN分数の表示形式, x答え + strコメント2.Length * 20 + 20, _i解答欄Top - 5);
            }
        }

        /// <summary>
        /// 単位付きの値を指定された表示形式で描画し、x を返す。
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="font半角Width"></param>
        /// <param name="font全角Width"></param>
        /// <param name="pI単位Fraction"></param>
        /// <param name="eN分数の表示形式"></param>
        /// <param name="px"></param>
        /// <param name="py"></param>
        /// <returns></returns>
        private int Add値と単位forI単位Fraction(int pFontType, int font半角Width, int font全角Width, 単位系.I単位Fraction pI単位Fraction, EN分数の表示形式 eN分数の表示形式, int px, int py) {
            // Fractions are drawn from 12 px higher, because Add指定形式で分数を描画 adds 12 back for its
            // one-line text forms while a stacked fraction starts its numerator at the given y.
            int ypos赤文字 = py - 12;
            int ypos紫文字 = py;

            int x = px;
            int fontWid半角 = font半角Width;

            // For speeds, the leading time part is drawn first and x moves on by two full-width
            // cells plus 2 px, whatever the prefix string's length.
            if (pI単位Fraction is I速さ) {
                this.Add文字列(pFontType, ((I速さ)pI単位Fraction).Get冠速さの単位, x, ypos紫文字);
                x += font全角Width * 2;
                x += 2;
            }

            #region 分数の描画種類別描画処理
            // x is accumulated as absolute positions from px and returned, unlike the Add…出力幅
            // helpers, which return widths.
            switch (eN分数の表示形式) {
                case EN分数の表示形式.整数:
                    // Each item from GetI単位の分解Enumerator is drawn as a value followed by its own
                    // unit. Whether an item's value is drawn as integer text or as a fraction
                    // depends on the denominator of the whole pI単位Fraction value, not on the
                    // item's own denominator.
                    foreach (単位系.I単位Fraction __単位Fraction in 単位系.単位拡張.GetI単位の分解Enumerator(pI単位Fraction)) {
                        if (pI単位Fraction.GetFraction.Get分母 == 1) {
                            x += this.Add文字列Get半角文字の出力幅(pFontType, fontWid半角, __単位Fraction.GetFraction.Get分子.ToString(), x, ypos紫文字);
                        } else {
                            x += this.Add指定形式で分数を描画(pFontType, fontWid半角, __単位Fraction.GetFraction, x, ypos赤文字, eN分数の表示形式);
                        }
                        // A 2 px gap separates each value from its unit.
                        x += 2;
                        x += this.Add後置単位for文章題(pFontType, fontWid半角, DrawItems.chr全角文字の幅20, __単位Fraction.Get単位, x, ypos紫文字);
                    }
                    break;

                case EN分数の表示形式.小数:
                    x += this.Add指定形式で分数を描画(pFontType, fontWid半角, pI単位Fraction.GetFraction, x, ypos赤文字, eN分数の表示形式);
                    x += this.Add後置単位for文章題(pFontType, fontWid半角, DrawItems.chr全角文字の幅20, pI単位Fraction.Get単位, x, ypos紫文字);
                    break;

                // Fractions and mixed numbers get 2 px of padding on both sides, so the stacked
                // digits do not touch neighbouring text.
                case EN分数の表示形式.分数:
                case EN分数の表示形式.帯分数:
                    x += 2;
                    x += this.Add指定形式で分数を描画(pFontType, fontWid半角, pI単位Fraction.GetFraction, x, ypos赤文字, eN分数の表示形式);
                    x += 2;
                    x += this.Add後置単位for文章題(pFontType, fontWid半角, DrawItems.chr全角文字の幅20, pI単位Fraction.Get単位, x, ypos紫文字);
                    break;

                // Ratios are drawn without any unit after them.
                case EN分数の表示形式.比:
                    x += 2;
                    x += this.Add指定形式で分数を描画(pFontType, fontWid半角, pI単位Fraction.GetFraction, x, ypos赤文字, eN分数の表示形式);
                    break;

                // Any other format, for example 仮分数, throws ArgumentOutOfRangeException, even
                // though Add指定形式で分数を描画 could draw it.
                default: throw new ArgumentOutOfRangeException("pEN分数の表示形式", "DrawItems２拡張.Add値と単位forI単位Fraction(*):" + eN分数の表示形式.ToString() + "に対する、表示処理が存在しません。");
            }
            #endregion

            return x;
        }

        /// <summary>
        /// x を返す
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="pTuple帯分数"></param>
        /// <param name="px"></param>
        /// <param name="py"></param>
        /// <param name="p空欄の幅"></param>
        /// <param name="bl文字付き"></param>
        internal int Add空欄と帯分数(int pFontType, Tuple帯分数 pTuple帯分数, int px, int py, int p空欄の幅, bool bl文字付き) {

            // p空欄の幅 is the minimum box width; the box is 60 px tall and starts 10 px above py, the
            // value of font名前10 used here as a margin.
            int ID空欄の幅 = p空欄の幅;
            int IH空欄の高さ = 60;
            int iMerginX1 = 8;
            int iMerginY1 = font名前10;

            // A zero or negative whole part adds no digits to the width.
            int i整数部の桁数 =
                pTuple帯分数.Get整数部 > 0
                ? pTuple帯分数.Get整数部.ToString().Length
                : 0;

            // The widest of numerator and denominator is chosen by comparing values, not lengths:
            // 7/12 uses the denominator's length of 2, and 13/5 uses the numerator's length of 2.
            int i分母分子の桁数 =
                pTuple帯分数.Get分子 >= 1
                ? (pTuple帯分数.Get分子 >= pTuple帯分数.Get分母
                    ? pTuple帯分数.Get分子.ToString().Length
                    : pTuple帯分数.Get分母.ToString().Length)
                : 0;

            // For example 3 and 2/5 gives (1 + 1) × 20 = 40, and with the 8 px margins on both
            // sides the padded width is 56.
            int i空欄の幅 = (i整数部の桁数 + i分母分子の桁数) * 20; //1 em=1 全角=20 px
            int i空欄の幅w = i空欄の幅 + (iMerginX1 * 2); //全角文字数桁の空欄

            // The test uses the unpadded width: because 40 < 80, the example box becomes 80 wide.
            // Once the content reaches the minimum, the padded width is used instead.
            i空欄の幅w = i空欄の幅 < ID空欄の幅 ? ID空欄の幅 : i空欄の幅w; //短い場合は固定長の空欄を設ける

            if (bl文字付き) {
                // The mixed number is centred by half the slack: (80 − 40) / 2 = 20 px in the
                // example. When the box is padded, the offset equals the 8 px margin.
                this.Add帯分数(pFontType, pTuple帯分数, px + (i空欄の幅w - i空欄の幅) / 2, py); //空欄の中央に帯分数を描く
            }

            // The box is always added, even when bl文字付き is false, which leaves an empty box for
            // the student to fill in.
            this.Add四角形(px, py - iMerginY1, i空欄の幅w, IH空欄の高さ); //帯分数描画位置の空欄 全角文字数桁の空欄

            // Returns an absolute x just past the box, not its width.
            return px + i空欄の幅w;
        }
        /// <summary>
        /// x を返す
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="pTuple帯分数"></param>
        /// <param name="px"></param>
        /// <param name="py"></param>
        /// <param name="bl文字付き"></param>
        internal int Add空欄と帯分数(int pFontType, Tuple帯分数 pTuple帯分数, int px, int py, bool bl文字付き) {
            // Uses a default minimum box width of 80 px.
            int ID空欄の幅Default = 80;
            return
                this.Add空欄と帯分数(pFontType, pTuple帯分数, px, py, ID空欄の幅Default, bl文字付き);
        }
        
        /// <summary>
        /// x を返す
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="pFraction"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY基準分数"></param>
        /// <param name="pEN分数の表示形式"></param>
        /// <param name="bl文字付き">trueの時は、pFractionの値を表示する。</param>
        internal int Add空欄と分数(int pFontType, Fraction pFraction, int rctX, int rctY基準分数, EN分数の表示形式 pEN分数の表示形式, bool bl文字付き) {

            // Both the content and the box start 2 px right of rctX, and the return adds 4 px in
            // total, leaving 2 px of gap after the box.
            int ix = rctX + 2; //2はmergin のつもり
            int iW表示最小固定幅 = 65;
            int iW表示幅 = 50;
            int iHofset = 5;

            int str = 0;

            EN分数の表示形式 __fmt = pEN分数の表示形式;

            // For integer and decimal formats the whole formatted string is measured; for every
            // other format only the numerator's digits are counted.
            switch(__fmt) {
				case EN分数の表示形式.整数:
				case EN分数の表示形式.小数:
					str = pFraction.ToString(pEN分数の表示形式).Length;
					break;

				case EN分数の表示形式.分数: 
				case EN分数の表示形式.仮分数:
				case EN分数の表示形式.仮分数と真分数:
				case EN分数の表示形式.真分数と整数:
				case EN分数の表示形式.帯分数:
				case EN分数の表示形式.循環小数:
				case EN分数の表示形式.概数小数:
				case EN分数の表示形式.数式:
				default:
					str = pFraction.Get分子.ToString().Length;
					break;
			}

            // The denominator's length gets one extra character of room, so 3/4 needs max(1, 2) ×
            // 11 = 22 px, which the 65 px minimum then raises to 65.
            int i分母 = pFraction.Get分母.ToString().Length + 1;
            int i分子_分母 = ( str < i分母 ? i分母 : str) * DrawItems.chr半角文字の幅11;
            int i分子_分母W = i分子_分母 < iW表示最小固定幅 ? iW表示最小固定幅 : i分子_分母;

            if (bl文字付き)
            {
                // The value is centred in the box; in the 3/4 example it starts (65 − 22) / 2 = 21
                // px further right.
                ix += ((i分子_分母W - i分子_分母) / 2);
                ix += this.Add指定形式で分数を描画(pFontType, DrawItems.chr半角文字の幅11, pFraction, ix, rctY基準分数, pEN分数の表示形式);
            }

            // The box is 50 px tall, starts 5 px above the fraction reference y, and is added even
            // when bl文字付き is false.
            this.Add四角形(rctX + 2, rctY基準分数 - iHofset, i分子_分母W, iW表示幅);

            // Returns an absolute x: rctX + 65 + 4 = rctX + 69 in the 3/4 example.
            return rctX + i分子_分母W + 4;
        }

        /// <summary>
        /// x を返す
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="pStr"></param>
        /// <param name="px"></param>
        /// <param name="py"></param>
        /// <param name="p空欄の幅Default"></param>
        /// <param name="bl文字付き"></param>
        internal int Add空欄と文字(int pFontType, string pStr, int px, int py, int p空欄の幅Default, bool bl文字付き) {

            int ID空欄の幅 = p空欄の幅Default;
            int iW表示幅 = 44;
            int iW表示長 = 32;
            int iMergin = 12;
            // The text width is Item1 × 11 + Item2 × 20 taken from the count tuple. For example a
            // tuple of (2,0) for "12" gives 22.
            Tuple<int, int> __tuple = Assist.Get文字列の半角と全角の文字長(pStr);
            int i文字数長 = __tuple.Item1 * DrawItems.chr半角文字の幅11 + __tuple.Item2 * DrawItems.chr全角文字の幅20;
            int i空欄の幅 = i文字数長 + iW表示長;

            // Short text gets the fixed minimum width, and longer text gets its own width plus 32
            // px. In the example 22 < 60, so the box is 60 wide and the text is offset by (60 −
            // 22) / 2 = 19.
            i空欄の幅 = i文字数長 < ID空欄の幅 ? ID空欄の幅 : i空欄の幅; //その時は、固定長選択。

            if (bl文字付き) {
                this.Add文字列(pFontType, pStr, px + ((i空欄の幅 - i文字数長) / 2), py);
            }

            // The box starts 12 px above py and is 44 px tall; it is added whether or not the text
            // is drawn.
            this.Add四角形(px, py - iMergin, i空欄の幅, iW表示幅);

            return px + i空欄の幅;
        }

        internal int Add空欄と文字(int pFontType, string pStr, int px, int py, bool bl文字付き) {
            // Uses a default minimum box width of 60 px.
            int ID空欄の幅Default = 60;
            return this.Add空欄と文字(pFontType, pStr, px, py, ID空欄の幅Default, bl文字付き);
        }

        /// <summary>
        /// Isの結果により、Add空欄と単位の表示 or Add空欄と単位の分解表示を呼び出す。
        /// </summary>
        /// <param name="pFontAnswer12"></param>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pDecimal"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY"></param>
        /// <param name="is解答付き"></param>
        /// <param name="Is分解の有無"></param>
        internal int Add空欄と単位の分解表示(int pFontAnswer12, int pFont問題14用, int pFontWidth半角, 単位系.I単位Decimal pDecimal, int rctX, int rctY, bool is解答付き, bool Is分解の有無) {
            // With Is分解の有無 true each unit component gets its own box of at least iDefault空欄の幅;
            // otherwise the value gets one box of at least 60 px followed by its single unit.
            if (Is分解の有無) {
                return Add空欄と単位の分解表示(pFontAnswer12, pFont問題14用, pFontWidth半角, pDecimal, rctX, rctY, is解答付き);
            } else {
                return Add空欄と単位の表示(pFontAnswer12, pFont問題14用, pFontWidth半角, pDecimal, rctX, rctY, is解答付き);
            }
        }

        /// <summary>
        /// x を返す
        /// 単位を分解した空欄と単位の表示
        /// </summary>
        /// <param name="pFontAnswer12"></param>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pDecimal"></param>
        /// <param name="rctX"></param>
        /// <param name="_rctY"></param>
        /// <param name="is解答付き"></param>
        internal int Add空欄と単位の分解表示(int pFontAnswer12, int pFont問題14用, int pFontWidth半角, 単位系.I単位Decimal pDecimal, int rctX, int _rctY, bool is解答付き) {

            int ix = rctX;
            
            // Each decomposed component is drawn as a box holding the trimmed value, then its
            // unit, then the idLHeight gap. Add空欄と文字 returns an absolute x, while Add後置単位 returns
            // a width.
            foreach(単位系.I単位Decimal i単位Decimal in 単位系.単位拡張.GetI単位の分解Enumerator(pDecimal)) {
                ix = this.Add空欄と文字(pFontAnswer12, 単位系.単位拡張.GetStringTrimDecimal(i単位Decimal.GetValue), ix, _rctY, iDefault空欄の幅, is解答付き);
                ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(i単位Decimal.Get単位), ix, _rctY);
                ix += DrawItems.idLHeight;
            }

            return ix;
        }

        /// <summary>
        /// x を返す
        /// 単位を分解しない空欄と単位の表示
        /// </summary>
        /// <param name="pFontAnswer12"></param>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pAnswer"></param>
        /// <param name="rctX"></param>
        /// <param name="_rctY"></param>
        /// <param name="is解答付き"></param>
        internal int Add空欄と単位の表示(int pFontAnswer12, int pFont問題14用, int pFontWidth半角, 単位系.I単位Decimal pAnswer, int rctX, int _rctY, bool is解答付き) {
            int ix = rctX;
            // Same sequence as one step of the decomposing loop, but on the whole value and with a
            // 60 px minimum box.
            ix = this.Add空欄と文字(pFontAnswer12, 単位系.単位拡張.GetStringTrimDecimal(pAnswer.GetValue), ix, _rctY, 60, is解答付き);
            ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(pAnswer.Get単位), ix, _rctY);
            ix += DrawItems.idLHeight;

            return ix;
        }

        /// <summary>
        /// x を返す
        /// 空欄と速さの単位の表示
        /// </summary>
        /// <param name="pFontAnswer12"></param>
        /// <param name="pFont問題14用"></param>
        /// <param name="pSpeed"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY"></param>
        /// <param name="pEN分数の表示形式"></param>
        /// <param name="is解答付き"></param>
        internal int Add空欄と速さの単位の表示(int pFontAnswer12, int pFont問題14用, 単位系.I速さ pSpeed, int rctX, int rctY, EN分数の表示形式 pEN分数の表示形式, bool is解答付き) {

            int iYPosition空欄 = rctY;
            // The prefix and tail text sit 12 px below the box's reference y; the prefix is drawn
            // 1 px higher still.
            int iYPositionPekiji = rctY + 12;
            int ix = rctX;

            // The prefix width is its character count × 20, whatever the characters are.
            ix += this.Add文字列全角の文字の出力幅(pFont問題14用, DrawItems.chr全角文字の幅20, pSpeed.Get冠速さの単位, ix, iYPositionPekiji - 1);
            
            ix += 4; //parentheses space

            // 4 px of spacing on each side of the box. Add空欄と分数 returns an absolute x, so it
            // replaces ix.
            ix = this.Add空欄と分数(pFontAnswer12, pSpeed.GetFraction, ix, iYPosition空欄, pEN分数の表示形式, is解答付き);

            ix += 4;
            // The tail length unit is drawn with text code 12 and measured at 10 px per half-width
            // character.
            ix += this.Add文字列Get半角文字10の出力幅(pSpeed.Get尾長さの単位, ix, iYPositionPekiji);

            return ix;
        }

        /// <summary>
        /// x を返す
        /// 空欄の分子分母を表示する
        /// </summary>
        /// <param name="pFontAnswer12"></param>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pFraction"></param>
        /// <param name="pEN分数の表示形式"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY"></param>
        /// <param name="is解答付き"></param>
        /// <param name="Is分解の有無"></param>
        internal int Add空欄と時間の分数表示(int pFontAnswer12, int pFont問題14用, int pFontWidth半角, 単位系.I時間 pFraction, EN分数の表示形式 pEN分数の表示形式, int rctX, int rctY, bool is解答付き, bool Is分解の有無) {
            // The box goes 12 px above rctY and the unit at rctY, so the unit text lines up with
            // the box's middle.
            int iH紫文字 = rctY - 12;
            int iH赤文字 = rctY;
            int ix = rctX;

            // When decomposing, each component gets a box, its unit and the idLHeight gap;
            // otherwise one box with 4 px of space on each side is followed by the unit.
            if (Is分解の有無) {
                foreach (単位系.I時間 i分解した時間 in 単位系.単位拡張.GetI単位の分解Enumerator(pFraction)) {
                    ix = this.Add空欄と分数(pFontAnswer12, i分解した時間.GetFraction, ix, iH紫文字, pEN分数の表示形式, is解答付き);
                    ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(i分解した時間.Get単位), ix, iH赤文字);
                    ix += DrawItems.idLHeight;
                }
            } else {
                ix += 4;
                ix = this.Add空欄と分数(pFontAnswer12, pFraction.GetFraction, ix, iH紫文字, pEN分数の表示形式, is解答付き);
                ix += 4;
                ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(pFraction.Get単位), ix, iH赤文字);
            }

            return ix;
        }

        /// <summary>
        /// x を返す
        /// 分子分母を表示
        /// </summary>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pFraction"></param>
        /// <param name="pEN分数の表示形式"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY"></param>
        /// <param name="Is分解の有無"></param>
        internal int Add時間の分数表示(int pFont問題14用, int pFontWidth半角, 単位系.I時間 pFraction, EN分数の表示形式 pEN分数の表示形式, int rctX, int rctY, bool Is分解の有無) {
            // Same layout as Add空欄と時間の分数表示 without boxes: the fraction is drawn 12 px up and the
            // unit at rctY, with no gaps between components.
            int ix = rctX;
            int iH紫文字 = rctY - 12;
            int iH赤文字 = rctY;

            if (Is分解の有無) {
                foreach (単位系.I時間 i分解した時間 in 単位系.単位拡張.GetI単位の分解Enumerator(pFraction)) {
                    ix += this.Add指定形式で分数を描画(pFont問題14用, DrawItems.chr半角文字の幅11, i分解した時間.GetFraction, ix, iH紫文字, pEN分数の表示形式);
                    ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(i分解した時間.Get単位), ix, iH赤文字);
                }
                return ix;
            } else {
                ix += this.Add指定形式で分数を描画(pFont問題14用, DrawItems.chr半角文字の幅11, pFraction.GetFraction, ix, iH紫文字, pEN分数の表示形式);
                ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(pFraction.Get単位), ix, rctY);
                return ix;
            }
        }

        /// <summary>
        /// x を返す
        /// </summary>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pAnswer"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY"></param>
        /// <param name="Is分解の有無"></param>
        internal int Add単位の分解表示(int pFont問題14用, int pFontWidth半角, 単位系.I単位Decimal pAnswer, int rctX, int rctY, bool Is分解の有無) {
            // Decomposed parts are drawn as trimmed value text followed by the unit, packed
            // together with no gap; otherwise the whole value goes through Add単位の表示.
            int ix = rctX;
            int iY = rctY;

            if (Is分解の有無) {
                foreach (単位系.I単位Decimal __I単位Decimal in 単位系.単位拡張.GetI単位の分解Enumerator(pAnswer)) {
                    ix += this.Add文字列Get半角文字の出力幅(pFont問題14用, pFontWidth半角, 単位系.単位拡張.GetStringTrimDecimal(__I単位Decimal.GetValue), ix, iY);
                    ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(__I単位Decimal.Get単位), ix, iY);
                }
                return ix;
            } else {
                return this.Add単位の表示(pFont問題14用, pFontWidth半角, pAnswer, rctX, rctY);
            }
        }

        /// <summary>
        /// x を返す
        /// </summary>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pAnswer"></param>
        /// <param name="rctX"></param>
        /// <param name="_rctY"></param>
        internal int Add単位の分解表示(int pFont問題14用, int pFontWidth半角, 単位系.I単位Fraction pAnswer, int rctX, int _rctY) {
            int ix = rctX;

            foreach (単位系.I単位Fraction __I単位 in 単位系.単位拡張.GetI単位の分解Enumerator(pAnswer)) {
                // Each component is always written as a decimal, whatever format the caller has in
                // mind.
                ix += this.Add文字列Get半角文字の出力幅(pFont問題14用, pFontWidth半角, __I単位.GetFraction.ToString(EN分数の表示形式.小数), ix, _rctY);
                ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(__I単位.Get単位), ix, _rctY);
            }

            return ix;
        }

        /// <summary>
        /// x を返す
        /// 単位を分解しない単位の表示
        /// </summary>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pAnswer"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY"></param>
        internal int Add単位の表示(int pFont問題14用, int pFontWidth半角, 単位系.I単位Decimal pAnswer, int rctX, int rctY) {
            // Draws the trimmed value and its unit side by side and returns the absolute x after
            // them.
            int ix = rctX;
            ix += this.Add文字列Get半角文字の出力幅(pFont問題14用, pFontWidth半角, 単位系.単位拡張.GetStringTrimDecimal(pAnswer.GetValue), ix, rctY);
            ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(pAnswer.Get単位), ix, rctY);
            return ix;
        }

        /// <summary>
        /// x を返す
        /// 速さの単位を分解しない単位の分数表示
        /// </summary>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pSpeed"></param>
        /// <param name="rctX"></param>
        /// <param name="rctY"></param>
        /// <param name="pEN分数の表示形式"></param>
        internal int Add単位の表示(int pFont問題14用, int pFontWidth半角, 単位系.I速さ pSpeed, int rctX, int rctY, EN分数の表示形式 pEN分数の表示形式) {
            // The prefix and tail text are drawn 12 px below the fraction's reference y, with the
            // prefix 1 px higher; unlike the boxed version, there is only 1 px of spacing and no
            // boxes.
            int iY紫文字 = rctY;
            int iY赤文字 = rctY + 12;
            int ix = rctX;

            ix += this.Add文字列全角の文字の出力幅(pFont問題14用, DrawItems.chr全角文字の幅20, pSpeed.Get冠速さの単位, ix, iY赤文字 - 1);
            ix += 1;
            ix += this.Add指定形式で分数を描画(pFont問題14用, pFontWidth半角, pSpeed.GetFraction, ix, iY紫文字, pEN分数の表示形式);
            ix += this.Add文字列Get半角文字10の出力幅(pSpeed.Get尾長さの単位, ix, iY赤文字);

            return ix;
        }

        /// <summary>
        /// x を返す
        /// pAnswer.GetValue を ToString したものを出力する。
        /// 表示する時に端の0をトリムしない
        /// </summary>
        /// <param name="pFont問題14用"></param>
        /// <param name="pFontWidth半角"></param>
        /// <param name="pAnswer"></param>
        /// <param name="rctX"></param>
        /// <param name="_rctY"></param>
        internal int Add単位の表示Trim無し(int pFont問題14用, int pFontWidth半角, 単位系.I単位Decimal pAnswer, int rctX, int _rctY) {
            int ix = rctX;
            // decimal.ToString keeps the scale's trailing zeros, so 1.50m is drawn as "1.50".
            ix += this.Add文字列Get半角文字の出力幅(pFont問題14用, pFontWidth半角, pAnswer.GetValue.ToString(), ix, _rctY);
            ix += this.Add後置単位(pFont問題14用, pFontWidth半角, 単位系.単位拡張.Get単位文字列(pAnswer.Get単位), ix, _rctY);
            return ix;
        }

        /// <summary>
        /// （   ）の空白で記号をしめし、括弧の最大値を返します
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="p記号X"></param>
        /// <param name="p記号Y"></param>
        /// <param name="p記号Width"></param>
        /// <param name="p記号Height"></param>
        /// <param name="p括弧の内寸"></param>
        /// <param name="pIs横"></param>
        /// <returns></returns>
        internal int Add丸括弧とスペース横(int pFontType, int p記号X, int p記号Y, int p記号Width, int p記号Height, int p括弧の内寸, bool pIs横) {
			// The left bracket is an arc of an ellipse twice p記号Width wide, starting at 95 and
			// sweeping 170, which keeps its left side.
			Add円弧(pFontType,p記号X, p記号Y, p記号Width * 2, p記号Height, 95, 170);
            // p記号Width cancels out of this x, so the right arc's box starts at p記号X + p括弧の内寸. It
            // starts at −85 and sweeps 170, which keeps its right side.
            Add円弧(pFontType, p記号X + p記号Width + p括弧の内寸 - p記号Width, p記号Y, p記号Width * 2, p記号Height, -85, 170);

            // Returns the total span: two bracket widths plus the inner gap.
            return p記号Width * 2  +  p括弧の内寸;
        }

        /// <summary>
        /// （   ）の空白で記号をしめし、最大値を返します
        /// </summary>
        /// <param name="pFontType"></param>
        /// <param name="p記号X"></param>
        /// <param name="p記号Y"></param>
        /// <param name="p記号Width"></param>
        /// <param name="p記号Height"></param>
        /// <param name="p括弧の内寸"></param>
        /// <param name="pIs横"></param>
        /// <returns></returns>
        internal int Add丸括弧とスペース縦(int pFontType, int p記号X, int p記号Y, int p記号Width, int p記号Height, int p括弧の内寸, bool pIs横) {
            // The vertical form uses an ellipse twice p記号Height tall. The arc starting at 185
            // forms the top cap, and the one at 5, moved down by p括弧の内寸, forms the bottom cap.
            Add円弧(pFontType, p記号X, p記号Y, p記号Width, p記号Height * 2, 185, 170);
            Add円弧(pFontType, p記号X, p記号Y + p括弧の内寸, p記号Width, p記号Height * 2, 5, 170);
            return p記号Width * 2 + p括弧の内寸;
        }

        /// <summary>
        /// 用語や記号を出力する。
        /// p文字列の左端の値の右隣から、文字列を出力する。
        /// </summary>
        /// <param name="fontSize"></param>
        /// <param name="pStr用語記号"></param>
        /// <param name="p文字列の左端"></param>
        /// <param name="p文字列の上端"></param>
        /// <returns>int 出力した横幅</returns>
        internal int Add記号文字列(int fontSize, string pStr用語記号, int p文字列の左端, int p文字列の上端) {

            // 24 px is the advance for any symbol that does not set its own width below.
            int ixUnitLength = 24;
            string strRef = string.Empty;

            // Every symbol is drawn 1 px right of the given left edge; the returned width does not
            // include this shift.
            p文字列の左端 += 1;

            // Spaced variants such as " ＋ " are drawn as the bare symbol, and the fixed advance
            // supplies the spacing instead.
            switch (pStr用語記号) {
                case "ア":
                case "イ":
                case "ウ":
                case "Ａ":
                case "Ｂ":
                case "Ｃ":
                case "Ｄ": strRef = pStr用語記号; break;

                // These letters advance by 22, the value of font解答14赤 used here as a width.
                case "ｘ":
                case "ｙ":
                case "ａ":
                case "ｂ":
                    ixUnitLength = DrawItems.font解答14赤;
                    strRef = pStr用語記号; break;

                case " のとき ｘ＝":
                case " のとき ｙ＝":
                case " のとき ａ＝":
                case " のとき ｂ＝":
                    ixUnitLength = 122;
                    strRef = pStr用語記号; break;

                case " において ":
                    ixUnitLength = 102;
                    strRef = pStr用語記号; break;

                case "□": ixUnitLength = DrawItems.font解答14赤; strRef = "□"; break;

                case " のとき □＝": ixUnitLength = 122; strRef = " のとき □＝"; break;

                case " ＝ ":
                case "＝":          strRef = "＝"; break;

                case " ⇒ ":
                case "⇒":           strRef = "⇒"; break;

                case " ＋ ":
                case "＋":          strRef = "＋"; break;

                case " － ":
                case "－":          strRef = "－"; break;

                case " ＞ ":
                case "＞":          strRef = "＞"; break;

                case " ＜ ":
                case "＜":          strRef = "＜"; break;

                case " ( ":
                case "(":           strRef = "("; break;

                case " ) ":
                case ")":           strRef = ")"; break;

                case " (　) ":
                case "(　)": strRef = "(　)"; break;

                case " × ":
                case "×": strRef = "×"; break;

                case " ÷ ":
                case "÷": strRef = "÷"; break;

                case " (２の倍数) ":
                case " (３の倍数) ":
                case " (４の倍数) ":
                case " (５の倍数) ":
                case " (６の倍数) ":
                case " (９の倍数) ":
                case " (11の倍数) ":

                    ixUnitLength = 103;
                    strRef = pStr用語記号; break;

                // "の" is drawn with a trailing space and advances by 23, the value of font指数10赤.
                case    "の": ixUnitLength = DrawItems.font指数10赤;    strRef = "の ";    break;

                case "前は": ixUnitLength = 43;     strRef = "前は ";  break;
                case "後は": ixUnitLength = 43;     strRef = "後は ";  break;

                // An unlisted symbol draws nothing and returns 0, so the caller's x stays where it
                // was.
                default: return 0;
            }

            // Only one text entry is added, using the mapped string; the returned advance is not
            // measured from the string.
            this.mListTuple文字列.Add(new Tuple文字列(fontSize, strRef, p文字列の左端, p文字列の上端));
            
            return ixUnitLength;
        }

        /// <summary>
        /// 寸法値を単位付きで描画し、出力した横幅を返す。
        /// </summary>
        /// <param name="fontHeight"></param>
        /// <param name="fontWidth半角"></param>
        /// <param name="pI単位"></param>
        /// <param name="rectX"></param>
        /// <param name="rectY"></param>
        /// <returns></returns>
        internal int Add寸法値(int fontHeight, int fontWidth半角, 単位系.I単位Decimal pI単位, int rectX, int rectY) {
            // The unit is placed right after the measured value text, and the returned width
            // covers both the value and the unit.
            int ix = this.Add文字列Get半角文字の出力幅(fontHeight, fontWidth半角, 単位系.単位拡張.GetStringTrimDecimal(pI単位.GetValue), rectX, rectY);
            return ix + this.Add後置単位(fontHeight, fontWidth半角, 単位系.単位拡張.Get単位文字列(pI単位.Get単位), rectX + ix, rectY);
        }
        
        /// <summary>
        /// 寸法値を図説の文字で単位付きで描画し、出力した横幅を返す。
        /// </summary>
        /// <param name="pI単位"></param>
        /// <param name="rectX"></param>
        /// <param name="rectY"></param>
        internal int Add寸法値(単位系.I単位Decimal pI単位, int rectX, int rectY) {
            // The same as the overload above, with the figure-caption code and the 11 px
            // half-width width fixed.
            int ix = this.Add文字列Get半角文字の出力幅(font図説12黒, chr半角文字の幅11, 単位系.単位拡張.GetStringTrimDecimal(pI単位.GetValue), rectX, rectY);
            return ix + this.Add後置単位(font図説12黒, chr半角文字の幅11, 単位系.単位拡張.Get単位文字列(pI単位.Get単位), rectX + ix, rectY);
        }

        /// <summary>
        /// わり算の筆算記号を描画する。
        /// </summary>
        /// <param name="i記号の左端"></param>
        /// <param name="i記号の上端"></param>
        /// <param name="i記号の右端"></param>
        internal void Addわり算記号(int i記号の左端, int i記号の上端, int i記号の右端) {
            // The horizontal bar runs along the top edge, with the line code 0.
            this.mListTuple線分.Add(new Tuple線分(0, i記号の左端, i記号の上端, i記号の右端, i記号の上端)); //線分

            // A 32 px circle's arc from −46 sweeping 92 (centred on angle 0) forms the curved left
            // side, hanging 4 px above the bar and 26 px left of it.
            this.Add円弧(i記号の左端 - 26, i記号の上端 - 4, 32, 32, -46, 92);     //下のpoint
        }

        /// <summary>
        /// すだれ算の記号を描画する。
        /// </summary>
        /// <param name="i記号の左端"></param>
        /// <param name="i記号の下端"></param>
        /// <param name="i記号の右端"></param>
        internal void Addすだれ算記号(int i記号の左端, int i記号の下端, int i記号の右端) {
            // Same curve as the division sign but moved up 29 px, with the bar 2 px above the
            // bottom edge and starting 1 px in.
            this.Add円弧(i記号の左端 - 26, i記号の下端 - 29, 32, 32, -46, 91);     //上のpoint
            this.mListTuple線分.Add(new Tuple線分(0, i記号の左端 + 1, i記号の下端 - 2, i記号の右端, i記号の下端 - 2));   //線分
        }

        /// <summary>
        /// ( を出力する
        /// </summary>
        /// <param name="p記号の左端"></param>
        /// <param name="p記号の上端"></param>
        /// <param name="p記号の高さ"></param>
        internal void Add分数の開き括弧(int p記号の左端, int p記号の上端, int p記号の高さ) {
            // The circle's radius is the symbol height plus 4, so a 20 px fraction gives a 48 px
            // circle whose top is 4 px above the symbol.
            int iHeight = p記号の高さ + 4;
            int x = p記号の左端;
            int y = p記号の上端 + p記号の高さ - iHeight;
            int iWidth = iHeight * 2;
            int iHeight2 = iHeight * 2;
            
            // The arc from 134 sweeping 92 is centred on 180, the left side of the circle.
            this.Add円弧(x, y, iWidth, iHeight2, 134, 92);
        }

        /// <summary>
        /// ) を出力する
        /// </summary>
        /// <param name="p記号の左端"></param>
        /// <param name="p記号の上端"></param>
        /// <param name="p記号の幅"></param>
        /// <param name="p記号の高さ"></param>
        internal void Add分数の閉じ括弧(int p記号の左端, int p記号の上端, int p記号の幅, int p記号の高さ) {
            // Mirrors the opening bracket: the circle is placed so its right edge lands 2 px right
            // of left + width, and the arc from −46 sweeping 92 keeps the right side.
            int x1 = p記号の幅;
            int y = p記号の高さ + 4;
            int x = p記号の左端 - y * 2 + x1 + 2;
            int x4 = p記号の上端 + p記号の高さ - y;
            int iWidth = y * 2;
            int iHeight = y * 2;
            this.Add円弧(x, x4, iWidth, iHeight, -46, 92);
        }

        /// <summary>
        /// pEN値の表示形式 が示す分数文字の表示に必要な横幅を取得する。
        /// </summary>
        /// <param name="pfontWidth半角"></param>
        /// <param name="pFraction"></param>
        /// <param name="pEN値の表示形式"></param>
        /// <returns></returns>
        internal static int Get分数の表示幅(int pfontWidth半角, Fraction pFraction, EN分数の表示形式 pEN値の表示形式) {
            // The width is the number of digits of the larger of numerator and denominator × the
            // half-width width. For example 12/5 gives 2 × width, and 3/12 also gives 2 × width.
            switch (pEN値の表示形式) {
                case EN分数の表示形式.分数:
                case EN分数の表示形式.真分数:
                case EN分数の表示形式.仮分数:
                case EN分数の表示形式.仮分数と真分数:
                    return (pFraction.Get分子 > pFraction.Get分母 ? pFraction.Get分子.ToString().Length : pFraction.Get分母.ToString().Length) * pfontWidth半角;

                case EN分数の表示形式.帯分数:
                case EN分数の表示形式.整数:
                    return (pFraction.Get分子 > pFraction.Get分母 ? pFraction.Get分子.ToString().Length : pFraction.Get分母.ToString().Length) * pfontWidth半角;

                case EN分数の表示形式.小数:
                    // The decimal is produced by dividing the numerator by the denominator as
                    // decimal, and its string length is measured; a zero denominator throws
                    // DivideByZeroException.
                    return (((decimal)pFraction.Get分子 / pFraction.Get分母).ToString()).Length * pfontWidth半角;

                case EN分数の表示形式.歩合:
                case EN分数の表示形式.百分率:
                    // Percentage and 歩合 forms count only the numerator's digits.
                    return (pFraction.Get分子.ToString()).Length * pfontWidth半角;

                case EN分数の表示形式.比:
                    return pFraction.ToString(EN分数の表示形式.比).Length * pfontWidth半角;

				case EN分数の表示形式.真分数と整数:
                case EN分数の表示形式.循環小数:
                case EN分数の表示形式.数式:
                case EN分数の表示形式.倍:
                case EN分数の表示形式.鍵括弧と空欄百分率用:
                case EN分数の表示形式.鍵括弧と空欄歩合用:
                case EN分数の表示形式.鍵括弧と空欄小数用:
                case EN分数の表示形式.比率:
                // The explicitly listed formats and any other value throw
                // ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException("pEN値の表示形式", "DrawItems2拡張.Get分数の表示幅(*):" + pEN値の表示形式.ToString() + "に対する、処理が存在しません。");
            }
        }

        /// <summary>
        /// pEN値の表示形式 が示す形式で値の文字を表示する。
        /// </summary>
        /// <param name="pFontColor"></param>
        /// <param name="pfontWidth半角"></param>
        /// <param name="pFraction"></param>
        /// <param name="rectX"></param>
        /// <param name="rect基準分数"></param>
        /// <param name="pEN値の表示形式"></param>
        /// <returns></returns>
        internal int Add指定形式で分数を描画(int pFontColor, int pfontWidth半角, Fraction pFraction, int rectX, int rect基準分数, EN分数の表示形式 pEN値の表示形式) {
            switch (pEN値の表示形式) {
                case EN分数の表示形式.小数:
                    // One-line text forms go 12 px below the fraction reference y, so they line up
                    // with the middle of a stacked fraction, whose numerator starts at that y.
                    return this.Add文字列Get半角文字の出力幅(pFontColor, pfontWidth半角, pFraction.ToString(pEN値の表示形式), rectX, rect基準分数 + 12);

                case EN分数の表示形式.分数:
                case EN分数の表示形式.真分数:
                case EN分数の表示形式.仮分数:
                case EN分数の表示形式.仮分数と真分数:
                    // All stacked forms go through Add分数, which also collapses a denominator of 1
                    // into an integer.
                    return this.Add分数(pFontColor, pFraction, rectX, rect基準分数);

                case EN分数の表示形式.帯分数:
                    // The fraction is converted to whole, numerator and denominator first and then
                    // drawn by Add帯分数.
                    return this.Add帯分数(pFontColor, pFraction.ConvertTo帯分数(), rectX, rect基準分数);

                case EN分数の表示形式.数式:
                case EN分数の表示形式.整数:
                case EN分数の表示形式.比:
                case EN分数の表示形式.倍:
                case EN分数の表示形式.鍵括弧と空欄百分率用:
                case EN分数の表示形式.鍵括弧と空欄歩合用:
                case EN分数の表示形式.鍵括弧と空欄小数用:
                case EN分数の表示形式.歩合:
                case EN分数の表示形式.百分率:
                    return this.Add文字列Get半角文字の出力幅(pFontColor, pfontWidth半角, pFraction.ToString(pEN値の表示形式), rectX, rect基準分数 + 12);

                // Formats not listed, for example 循環小数, throw ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException("pEN値の表示形式", "DrawItems.Add指定形式で分数を描画(*):" + pEN値の表示形式.ToString() + "に対する、表示処理が存在しません。");
            }
        }

		/// <summary>
		/// pEN値の表示形式 が示す形式で値の文字を表示する。
		/// </summary>
		/// <param name="pFraction"></param>
		/// <param name="rectX"></param>
		/// <param name="rect基準分数"></param>
		/// <param name="pEN値の表示形式"></param>
		/// <returns></returns>
		internal int Add指定形式で分数を描画(Fraction pFraction, int rectX, int rect基準分数, EN分数の表示形式 pEN値の表示形式) {
            // Uses text code 12 and the 11 px half-width width.
            return this.Add指定形式で分数を描画(12, DrawItems.chr半角文字の幅11, pFraction, rectX, rect基準分数, pEN値の表示形式);
        }

		/// <summary>
		/// 分数を小数で出力する
		/// </summary>
		/// <param name="pFontColor"></param>
		/// <param name="pFraction分数"></param>
		/// <param name="rectX"></param>
		/// <param name="rectY"></param>
		/// <returns>int・・・・出力した文字列長</returns>
		internal int AddTuple分数小数(int pFontColor, Fraction pFraction分数, int rectX, int rectY) {
            int iColor = pFontColor;
            int iLength = 0;
            int iY = 12;
            int iFontWidth = DrawItems.chr半角文字の幅11;

            // The decimal string is drawn 12 px down, matching the one-line forms in
            // Add指定形式で分数を描画, and its width is the length × 11.
            string str = pFraction分数.ToString(EN分数の表示形式.小数);

            this.Add文字列(iColor, str, rectX, rectY + iY);
            iLength = str.Length * iFontWidth;

            return iLength;
        }

        /// <summary>
        /// 判定が偽の場合、破線に切り替える
        /// </summary>
        /// <param name="p1x"></param>
        /// <param name="p1y"></param>
        /// <param name="p2x"></param>
        /// <param name="p2y"></param>
        /// <param name="pFunc"></param>
        internal void Add線分By衝突判定(int p1x, int p1y, int p2x, int p2y, Func<bool> pFunc) {
            // The delegate is invoked exactly once. True gives a solid segment with code 0, and
            // false gives one with the dashed code lineType破線.
            if (pFunc.Invoke()) {
                this.Add線分(p1x, p1y, p2x, p2y);
            } else {
                this.Add破線(p1x, p1y, p2x, p2y);
            }
        }

        /// <summary>
        /// 状態が偽の場合、破線に切り替える
        /// </summary>
        /// <param name="p1x"></param>
        /// <param name="p1y"></param>
        /// <param name="p2x"></param>
        /// <param name="p2y"></param>
        /// <param name="pState"></param>
        internal void Add線分By衝突判定(int p1x, int p1y, int p2x, int p2y, bool pState) {
            // The same choice as the delegate overload, made from a value the caller already has.
            if (pState) {
                this.Add線分(p1x, p1y, p2x, p2y);
            } else {
                this.Add破線(p1x, p1y, p2x, p2y);
            }
        }

        #region --グラフ用メソッド--

        internal void Add矢印塗り潰し(int p矢印の中心X, int p矢印の中心Y, int p軸Width, int p軸Height, int p右三角Width, int p右三角Height) {
            // The bounding box is centred on the given point. For example a centre of (100,50), a
            // shaft of 20×6 and a head of 10×12 give left 85, top 44, width 30 and height 12.
            Rectangle __rct =
                new Rectangle(
                    p矢印の中心X - (p軸Width + p右三角Width) / 2,
                    p矢印の中心Y - p右三角Height / 2,
                    p軸Width + p右三角Width,
                    p右三角Height
                    );

            // Seven vertices, traced from the shaft's upper-left corner to the tip and back. With
            // the example numbers: (85,47), (105,47), (105,44), (115,50), (105,56), (105,53),
            // (85,53). The polygon is filled with the light-gray paint code.
            this.mListTupleポリゴン.Add(
                    new Tupleポリゴン(
                        DrawItems.brushペイント薄灰,
                        new System.Collections.ObjectModel.Collection<Point>() {
                            new Point(__rct.Left, p矢印の中心Y - p軸Height / 2),
                            new Point(__rct.Left + p軸Width, p矢印の中心Y - p軸Height / 2),
                            new Point(__rct.Left + p軸Width, __rct.Top),
                            new Point(__rct.Right, p矢印の中心Y),
                            new Point(__rct.Left + p軸Width, __rct.Bottom),
                            new Point(__rct.Left + p軸Width, p矢印の中心Y + p軸Height / 2),
                            new Point(__rct.Left, p矢印の中心Y + p軸Height / 2)
                        })
                    );
        }

        internal void Add矢印(int p矢印の中心X, int p矢印の中心Y, int p軸Width, int p軸Height, int p右三角Width, int p右三角Height) {
            Rectangle __rct =
                new Rectangle(
                    p矢印の中心X - (p軸Width + p右三角Width) / 2,
                    p矢印の中心Y - p右三角Height / 2,
                    p軸Width + p右三角Width,
                    p右三角Height
                    );

            // Same outline as the filled arrow, with an eighth point repeating the first, because
            // Add線分 on a point list draws an open polyline and the closing edge would otherwise be
            // missing.
            this.Add線分(
                new System.Collections.ObjectModel.Collection<Point>() {
                    new Point(__rct.Left, p矢印の中心Y - p軸Height / 2),
                    new Point(__rct.Left + p軸Width, p矢印の中心Y - p軸Height / 2),
                    new Point(__rct.Left + p軸Width, __rct.Top),
                    new Point(__rct.Right, p矢印の中心Y),
                    new Point(__rct.Left + p軸Width, __rct.Bottom),
                    new Point(__rct.Left + p軸Width, p矢印の中心Y + p軸Height / 2),
                    new Point(__rct.Left, p矢印の中心Y + p軸Height / 2),
                    new Point(__rct.Left, p矢印の中心Y - p軸Height / 2),
                });
        }

        /// <summary>
        /// The triangle is stored as three separate segments, so it cannot be filled.
        /// </summary>
        internal void Add三角形(int ilineColor, int p1x, int p1y, int p2x, int p2y, int p3x, int p3y) {
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p1x, p1y, p2x, p2y));
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p2x, p2y, p3x, p3y));
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p3x, p3y, p1x, p1y));
        }

        internal void Add三角形(int p1x, int p1y, int p2x, int p2y, int p3x, int p3y) {
            this.Add三角形(0, p1x, p1y, p2x, p2y, p3x, p3y);
        }

        /// <summary>
        /// Goes to the rectangle-frame list, not the segment list, and is the form the blank-box
        /// methods use.
        /// </summary>
        internal void Add四角形(int x, int y, int widht, int Height) {
            this.mListRectangle枠.Add(new Rectangle(x, y, widht, Height));
        }

        /// <summary>
        /// pRectangle を plineColor の線分で描画する。
        /// </summary>
        /// <param name="plineColor"></param>
        /// <param name="pRectangle"></param>
        internal void Add四角形(int plineColor, Rectangle pRectangle) {
            // The frame is broken into four segments (top, left, right, bottom) so it can take a
            // line code, unlike the frame-list overloads.
            this.mListTuple線分.Add(new Tuple線分(plineColor, pRectangle.X, pRectangle.Y, pRectangle.X + pRectangle.Width, pRectangle.Y));
            this.mListTuple線分.Add(new Tuple線分(plineColor, pRectangle.X, pRectangle.Y, pRectangle.X, pRectangle.Y + pRectangle.Height));
            this.mListTuple線分.Add(new Tuple線分(plineColor, pRectangle.X + pRectangle.Width, pRectangle.Y, pRectangle.X + pRectangle.Width, pRectangle.Y + pRectangle.Height));
            this.mListTuple線分.Add(new Tuple線分(plineColor, pRectangle.X, pRectangle.Y + pRectangle.Height, pRectangle.X + pRectangle.Width, pRectangle.Y + pRectangle.Height));
        }

        /// <summary>
        /// Rectangle枠 に独立の矩形
        /// </summary>
        /// <param name="pRectangle"></param>
        internal void Add四角形(Rectangle pRectangle) {
            // Adds a copy of the rectangle to the frame list, with no line code.
            this.mListRectangle枠.Add(new Rectangle(pRectangle.X, pRectangle.Y, pRectangle.Width, pRectangle.Height));
        }

        /// <summary>
        /// The quadrilateral is closed by a fourth edge from p4 back to p1; the points can form any
        /// shape, not only an axis-aligned rectangle.
        /// </summary>
        internal void Add四角形(int ilineColor, int p1x, int p1y, int p2x, int p2y, int p3x, int p3y, int p4x, int p4y) {
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p1x, p1y, p2x, p2y));
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p2x, p2y, p3x, p3y));
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p3x, p3y, p4x, p4y));
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p4x, p4y, p1x, p1y));
        }

        internal void Add四角形(int p1x, int p1y, int p2x, int p2y, int p3x, int p3y, int p4x, int p4y) {
            this.Add四角形(0, p1x, p1y, p2x, p2y, p3x, p3y, p4x, p4y);
        }

        /// <summary>
        /// The first argument is stored as the polygon's code; callers pass brush codes such as
        /// brushペイント薄灰 or brushハッチング灰.
        /// </summary>
        internal void Addポリゴン(int ilineColor, IEnumerable<Point> IEPoint) {
            this.mListTupleポリゴン.Add(new Tupleポリゴン(ilineColor, IEPoint));
        }

        /// <summary>
        /// The corners are taken from Left, Top, Right and Bottom in clockwise order. With a
        /// negative width or height, as draw液量inL容器 passes, Right is less than Left, and the four
        /// points still outline the same area.
        /// </summary>
        internal void Addポリゴン(int ilineColor, Rectangle pRectangle) {
            this.mListTupleポリゴン.Add(
                new Tupleポリゴン(
                    ilineColor,
                    new System.Collections.ObjectModel.Collection<Point>() {
                        new Point(pRectangle.Left, pRectangle.Top),
                        new Point(pRectangle.Right, pRectangle.Top),
                        new Point(pRectangle.Right, pRectangle.Bottom),
                        new Point(pRectangle.Left, pRectangle.Bottom)
                    })
                );
        }

        /// <summary>
        /// Hatching is a polygon that carries the gray hatch code.
        /// </summary>
        internal void Addハッチング(IEnumerable<Point> IEPoint) {
            this.Addポリゴン(DrawItems.brushハッチング灰, IEPoint);
        }

        /// <summary>
        /// pRectangle
        /// </summary>
        /// <param name="pRectangle"></param>
        internal void Addハッチング(Rectangle pRectangle) {
            this.Addポリゴン(DrawItems.brushハッチング灰, pRectangle);
        }

        internal void Add時計の文字盤(int _r時計半径, int _p時計の幅の中心, int _p時計の高さの中心) {
            // The inner ring's bounding box starts at centre − r. Add円 uses its third argument as
            // both width and height, so 2r is passed.
            int ix = _p時計の幅の中心 - _r時計半径;
            int iy = _p時計の高さの中心 - _r時計半径;
            this.Add円(ix, iy, _r時計半径 * 2);

            // A second ring 2 px larger on every side gives the face a double rim.
            this.Add円(ix - 2, iy - 2, (_r時計半径 * 2) + 4);

            // A 2 px dot marks the centre.
            this.Add円(_p時計の幅の中心 - 1, _p時計の高さの中心 - 1, 2);

            単位系.角度 角度 = new 単位系.角度(new Decimal(0));
            // Major ticks run from r − 7 to the rim and minor ticks from r − 4; the numerals sit
            // on a circle of radius r − 14.
            int __iceil時針の始点半径 = _r時計半径 - 7;
            int __iceil分針の始点半径 = _r時計半径 - 4;
            int __ifloor時計の文字盤部分の半径 = _r時計半径 - fontコメント14;

            int x文字列の調整 = 0;
            Tuple<int, int> __tuple時計の文字盤始点XY = new Tuple<int, int>(0, 0);
            Tuple<int, int> __tuple時計の文字盤終点YX = new Tuple<int, int>(0, 0);
            Tuple<int, int> __tuple時計の文字盤XY = new Tuple<int, int>(0, 0);
            int ix文字盤のsin値 = 0;
            int i数値の配列 = 0;

            #region 配分針
            // Sixty ticks with the angle stepping by 6, from 0 to 354.
            for (int __i = 0; __i <= 59; __i++) {
                角度 = new 単位系.角度((decimal)ix文字盤のsin値);

                __tuple時計の文字盤終点YX = DrawItems.get円弧上の座標XY(_r時計半径, 角度);

                // Every fifth tick, where the angle is a multiple of 30, is a major tick; that
                // gives 12 major ticks, one for each entry in str時計の文字, so the numeral index never
                // runs past the list.
                if (ix文字盤のsin値 % chr1行ごとの高さ30 == 0) {
                    __tuple時計の文字盤始点XY = DrawItems.get円弧上の座標XY(__iceil時針の始点半径, 角度);
                    this.Add線分(DrawItems.color線幅2, _p時計の幅の中心 + __tuple時計の文字盤始点XY.Item1, _p時計の高さの中心 + __tuple時計の文字盤始点XY.Item2, _p時計の幅の中心 + __tuple時計の文字盤終点YX.Item1, _p時計の高さの中心 + __tuple時計の文字盤終点YX.Item2);


                    __tuple時計の文字盤XY = DrawItems.get円弧上の座標XY(__ifloor時計の文字盤部分の半径, 角度);
                    // One-digit numerals are moved 6 px left and two-digit ones 8 px, with 7 px
                    // up, to centre the text on its point.
                    x文字列の調整 = DrawItems.str時計の文字[i数値の配列].Length == 1 ? 6 : 8;
                    this.Add文字列(DrawItems.font名前10, DrawItems.str時計の文字[i数値の配列], _p時計の幅の中心 + __tuple時計の文字盤XY.Item1 - x文字列の調整, _p時計の高さの中心 + __tuple時計の文字盤XY.Item2 - 7);
                    i数値の配列++;
                } else {
                    __tuple時計の文字盤始点XY = DrawItems.get円弧上の座標XY(__iceil分針の始点半径, 角度);

                    this.Add線分(0, _p時計の幅の中心 + __tuple時計の文字盤始点XY.Item1, _p時計の高さの中心 + __tuple時計の文字盤始点XY.Item2, _p時計の幅の中心 + __tuple時計の文字盤終点YX.Item1, _p時計の高さの中心 + __tuple時計の文字盤終点YX.Item2);
                }

                ix文字盤のsin値 += 6;
            }
            #endregion

        }

        internal void Add時計の針(TimeSpan pTimeSpan, int p時計半径, int p時計の幅の中心, int p時計の高さの中心) {

            int __iMerginY = 27;
            int ix時針の分母 = p時計半径 - __iMerginY;

            // The hour angle is 90 − 30 × hours − 30 × minutes / 60, using integer division. For
            // example 3:30 gives 90 − 90 − 15 = −15, just below the 3 direction. Hours of 12 or
            // more give the same direction as 12 fewer.
            Tuple<int, int> __tupleX時針の座標 = DrawItems.get円弧上の座標XY(ix時針の分母, new 単位系.角度((decimal)(90 - pTimeSpan.Hours * chr1行ごとの高さ30 - chr1行ごとの高さ30 * pTimeSpan.Minutes / 60)));
            this.Add線分(DrawItems.color線幅4, p時計の幅の中心, p時計の高さの中心, p時計の幅の中心 + __tupleX時針の座標.Item1, p時計の高さの中心 + __tupleX時針の座標.Item2);

            int __iMerginY分針 = 19;
            int ix分針の分母 = p時計半径 - __iMerginY分針;

            // The minute angle is 90 − 6 × minutes; for example 30 minutes gives −90, straight
            // down.
            Tuple<int, int> __tupleX分針の座標 = DrawItems.get円弧上の座標XY(ix分針の分母, new 単位系.角度((decimal)(90 - pTimeSpan.Minutes * 6)));
            this.Add線分(DrawItems.color線幅2, p時計の幅の中心, p時計の高さの中心, p時計の幅の中心 + __tupleX分針の座標.Item1, p時計の高さの中心 + __tupleX分針の座標.Item2);
        }

        static Tuple<int, int> get円弧上の座標XY(int p半径, 単位系.角度 p角度) {
            int ix = p半径;
            double ipラジアン = p角度.Asラジアン;

            double d_x = 0;
            double d_y = 0;

            // The sine is negated so that a positive angle moves the point up the screen; both
            // parts are truncated toward zero when cast to int.
            d_x = Math.Cos(ipラジアン) * ix;
            d_y = Math.Sin(ipラジアン) * ix * -1;

            return new Tuple<int, int>((int)d_x, (int)d_y);
        }

        /// <summary>
        /// Units whose last character is an exponent digit; Add後置単位 checks membership with ordinal
        /// string equality.
        /// </summary>
        string[] get変換用乗数付き単位 = new String[] {
                "mm2","cm2","m2","km2","mm3","cm3","m3","km3"
                };
        #endregion

        /// <summary>
        /// The numerals are listed in the order the face loop reaches them: angle 0 gets "3", 90
        /// gets "12" and 180 gets "9".
        /// </summary>
        static readonly List<string> str時計の文字 = new List<string>() {
            "3",
            "2",
            "1",
            "12",
            "11",
            "10",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4"
        };

        /// <summary>
        /// Size of one container in the liquid figure; draw液量onPanel's width formula and
        /// draw液量inL容器's return both depend on it.
        /// </summary>
        static readonly Size sizeL容器 = new Size(47, 60);

        /// <summary>
        /// 昇降円柱の高さを表示する円柱モデルの描画位置 をデザインする
        /// </summary>
        /// <param name="strパネル名"></param>
        /// <param name="dL液量"></param>
        /// <param name="pPoint"></param>
        /// <returns>次パネル描画座標：pPoint</returns>
        internal Point draw液量onPanel(string strパネル名, int dL液量, Point pPoint) {
            // Amounts outside 0 to 100 throw before anything is drawn.
            if ((dL液量 < 0) || (100 < dL液量)) throw new ArgumentOutOfRangeException("dL液量", "引数 dL液量 は100以下の整数である必要があります。\n :DrawItems.draw液量onPanel");

            int iMergin = 8;
            int iY12 = 12;
            int i20W次パネル = 20;
            int i24H仕切り棒 = 24;
            int i40H文字 = 40;

            Point pnt初期位置 = pPoint;

            #region 基準パネル名...pPoint座標は仕切り棒から上が文字列表示を行う位置。
            // The panel name is drawn one character per 11 px, 8 px in from the left and 12 px
            // down; a blank name draws nothing.
            if (!string.IsNullOrWhiteSpace(strパネル名)) {
                this.Add半角文字列(DrawItems.font図説12黒, strパネル名, pnt初期位置.X + iMergin, pnt初期位置.Y + iY12);
            }
            #endregion

            #region 次パネル描画オフセット
            // The containers start 40 px right of and 24 px below the panel origin.
            pnt初期位置.X += i40H文字;
            pnt初期位置.Y += i24H仕切り棒;

            int i液量 = dL液量;
            int i液量を分けた数 = 0;

            // The amount is split into containers of 10 each, with the last one holding the
            // remainder: 23 becomes 10, 10 and 3, which gives three containers. An amount of 0
            // draws none.
            while (i液量 > 0) {
                if (i液量 > DrawItems.font名前10) {
                    pnt初期位置 = this.draw液量inL容器(DrawItems.font名前10, pnt初期位置);
                } else {
                    pnt初期位置 = this.draw液量inL容器(i液量, pnt初期位置);
                }

                i液量 -= DrawItems.font名前10;
                i液量を分けた数++;
            }
            #endregion

            // The panel width is 40 + (47 + 12) × containers + 8; for 23 that is 40 + 59 × 3 + 8 =
            // 225. The frame's height is 60 + 40 = 100.
            int i次パネルWidth = i40H文字 + (DrawItems.sizeL容器.Width + iY12) * i液量を分けた数 + iMergin;
            this.Add四角形(pPoint.X, pPoint.Y, i次パネルWidth, DrawItems.sizeL容器.Height + i40H文字);

            // The next panel starts 20 px right of this one's frame, at the same y.
            return new Point(pPoint.X + i次パネルWidth + i20W次パネル, pPoint.Y);
        }

        /// <summary>
        /// 液量を昇降円柱高さで表示するモデル
        /// </summary>
        /// <param name="dL液量"></param>
        /// <param name="pPoint"></param>
        /// <returns></returns>
        private Point draw液量inL容器(int dL液量, Point pPoint) {
            // One container holds 0 to 10; a value of 0 returns at once without drawing the
            // container.
            if (dL液量 < 0 || DrawItems.font名前10 < dL液量) throw new ArgumentOutOfRangeException("dL液量", "引数 dL液量 は10以下の整数である必要があります。\n :DrawItems.draw液量onPanel");
            if (dL液量 == 0) return pPoint;

            Point pnt初期化 = pPoint;

            int iHマス倍率 = 6;
            int iH容器, iW容器, iW文字 = 8, iWマス = DrawItems.chr分数の文字幅16, iHマス = 12, iW次パネル = 20;

            Size size容器 = DrawItems.sizeL容器;
            iH容器 = size容器.Height;
            iW容器 = size容器.Width;
            #region 容器の底
            // The fill is a rectangle anchored at the bottom-right corner with a negative width
            // and height, so it grows upward: 6 px per unit, and 10 units fill all 60 px.
            this.Addポリゴン(DrawItems.brushペイント薄灰, new Rectangle(pnt初期化.X + iW容器, pnt初期化.Y + iH容器, -iW容器, -iHマス倍率 * dL液量));
            #endregion

            #region 容器の枠組
            this.Add線分(DrawItems.color線色DimGray, pnt初期化.X, pnt初期化.Y, pnt初期化.X, pnt初期化.Y + iH容器);
            this.Add線分(DrawItems.color線色DimGray, pnt初期化.X + iW容器, pnt初期化.Y, pnt初期化.X + iW容器, pnt初期化.Y + iH容器);
            this.Add線分(DrawItems.color線色DimGray, pnt初期化.X, pnt初期化.Y + iH容器, pnt初期化.X + iW容器, pnt初期化.Y + iH容器);
            // The two short lines at the top of the side walls flare out 1 px and up 2 px, giving
            // the container a lip.
            this.Add線分(DrawItems.color線色DimGray, pnt初期化.X, pnt初期化.Y, pnt初期化.X - 1, pnt初期化.Y - 2);
            this.Add線分(DrawItems.color線色DimGray, pnt初期化.X + iW容器, pnt初期化.Y, pnt初期化.X + iW容器 + 1, pnt初期化.Y - 2);
            // Each container is labelled "1L" 20 px in from its left edge and 10 px above its top.
            this.Add半角文字列(DrawItems.font図説12黒, "1L", pnt初期化.X + iW次パネル, pnt初期化.Y - DrawItems.font名前10);
            #endregion

            int iH容器目盛 = 0;
            // Ten scale ticks from the top down, 6 px apart: the top tick (i = 10) and the middle
            // tick (i = 5) are 16 px long, and the rest are 8 px.
            for (int __i = DrawItems.font名前10; __i > 0; __i--) {
                switch (__i) {
                    case 5:
                    case DrawItems.font名前10:
                        this.Add線分(DrawItems.color線色DimGray, pnt初期化.X, pnt初期化.Y + iH容器目盛, pnt初期化.X + iWマス, pnt初期化.Y + iH容器目盛);
                        break;

                    default:
                        this.Add線分(DrawItems.color線色DimGray, pnt初期化.X, pnt初期化.Y + iH容器目盛, pnt初期化.X + iW文字, pnt初期化.Y + iH容器目盛);
                        break;
                }

                iH容器目盛 += iHマス倍率;
            }

            // Returns the next container's origin: 47 px of width plus a 12 px gap, which matches
            // the per-container step in draw液量onPanel.
            return new Point(pnt初期化.X + iW容器 + iHマス, pnt初期化.Y);
        }

        #region --描画要素の追加--
        /// <summary>
        /// The lowest-level text primitive: adds one entry and measures nothing.
        /// </summary>
        internal void Add文字列(int fontHeight, string pStr, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(fontHeight, pStr, px, py));
        }

        /// <summary>
        /// pWidth の幅の中央に文字列を配置する。
        /// </summary>
        internal void Add文字列の中央配置(int fontType, int p半角Width, int p全角Width, string pStr, int px, int py, int pWidth) {
            // The string is centred from its measured width. For example a 100 px width and a
            // count tuple of (3,0) give 33 px of text, so x = px + (100 − 33) / 2 = px + 33.
            Tuple<int, int> __tuple = Assist.Get文字列の半角と全角の文字長(pStr);
            int x = px + (pWidth - __tuple.Item1 * p半角Width - __tuple.Item2 * p全角Width) / 2;
            this.mListTuple文字列.Add(new Tuple文字列(fontType, pStr, x, py));
        }

        internal void Add数値(int fontHeight, int p数値, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(fontHeight, p数値.ToString(), px, py));
        }

        /// <summary>
        /// pWidth の幅の中央に数値を配置する。
        /// </summary>
        internal void Add数値の中央配置(int fontHeight, int fontWidth, decimal p数値, int px, int py, int pWidth) {
            // The number's default ToString is used twice, once to measure it and once to draw it,
            // so both steps use the same text.
            int x = px + (pWidth - Assist.Get文字列の半角スペース数(p数値.ToString()) * fontWidth) / 2;
            this.mListTuple文字列.Add(new Tuple文字列(fontHeight, p数値.ToString(), x, py));
        }

        /// <summary>
        /// 値を端の0をトリムして描画し、その右に単位を描画する。
        /// </summary>
        internal void Add値と単位(int fontHeight, int fontWidth, 単位系.I単位Decimal pI単位, int px, int py) {
            // The unit goes right after the trimmed value text; the total width is not returned.
            string str単位 = 単位系.単位拡張.Get単位文字列(pI単位.Get単位);
            int ix = this.Add文字列Get半角文字の出力幅(fontHeight, fontWidth, 単位系.単位拡張.GetStringTrimDecimal(pI単位.GetValue), px, py);
            this.Add後置単位(fontHeight, fontWidth, str単位, px + ix, py);
        }

        /// <summary>
        /// 値を端の0をトリムせずに描画し、その右に単位を描画する。
        /// </summary>
        internal void Add値と単位トリムなし(int fontHeight, int fontWidth, 単位系.I単位Decimal pI単位, int px, int py) {
            string str単位 = 単位系.単位拡張.Get単位文字列(pI単位.Get単位);
            // The decimal's own ToString keeps trailing zeros, for example 2.0m stays "2.0".
            int ix = this.Add文字列Get半角文字の出力幅(fontHeight, fontWidth, pI単位.GetValue.ToString(), px, py);
            this.Add後置単位(fontHeight, fontWidth, str単位, px + ix, py);
        }

        /// <summary>
        /// 後置単位を描画し、出力した横幅を返す。
        /// 乗数付きの単位は、乗数を上付き文字で描画する。
        /// </summary>
        /// <param name="fontType"></param>
        /// <param name="font半角Width"></param>
        /// <param name="pStr単位"></param>
        /// <param name="px"></param>
        /// <param name="py"></param>
        /// <returns></returns>
        internal int Add後置単位(int fontType, int font半角Width, string pStr単位, int px, int py) {
            // The exponent is drawn 3 px above the baseline.
            int py_adjust = 3;
            int add文字列Get半角文字の出力幅 = 0;

            // A null or whitespace unit draws nothing and returns 0.
            if (string.IsNullOrWhiteSpace(pStr単位)) return 0;

            // A listed exponent unit is drawn as its base letters plus a raised digit, and falls
            // through to the final return for its width.
            if (this.get変換用乗数付き単位.Contains(pStr単位)) {
                string str = pStr単位.Remove(pStr単位.Length - 1);
                add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(fontType, font半角Width, str, px, py);

                // Only "2" and "3" occur as last characters of the listed units.
                string suffix文字 = pStr単位.Last<char>().ToString();

                switch (suffix文字) {
                    case "2":
                        this.mListTuple文字列.Add(new Tuple文字列(fontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, suffix文字, px + add文字列Get半角文字の出力幅, py - py_adjust));
                        break;

                    case "3":
                        this.mListTuple文字列.Add(new Tuple文字列(fontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, suffix文字, px + add文字列Get半角文字の出力幅, py - py_adjust));
                        break;
                }
            } else if (pStr単位.StartsWith("平方", StringComparison.Ordinal)) {
                // Only the three spelled-out area names draw anything here. Any other string that
                // starts with "平方" draws nothing, yet still returns a width computed from the
                // whole string at the end.
                switch (pStr単位) {
                    case "平方センチメートル":
                        add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(fontType, font半角Width, "cm", px, py);
                        this.mListTuple文字列.Add(new Tuple文字列(fontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, "2", px + add文字列Get半角文字の出力幅, py - py_adjust));
                        return 3 * font半角Width;

                    case "平方メートル":
                        add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(fontType, font半角Width, "m", px, py);
                        this.mListTuple文字列.Add(new Tuple文字列(fontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, "2", px + add文字列Get半角文字の出力幅, py - py_adjust));
                        return 2 * font半角Width;

                    case "平方キロメートル":
                        add文字列Get半角文字の出力幅 = this.Add文字列Get半角文字の出力幅(fontType, font半角Width, "km", px, py);
                        this.mListTuple文字列.Add(new Tuple文字列(fontType == DrawItems.font解答14赤 ? DrawItems.font指数10赤 : DrawItems.font名前10, "2", px + add文字列Get半角文字の出力幅, py - py_adjust));
                        return 3 * font半角Width;
                }
            } else {
                // Any other unit is drawn as a single text entry.
                this.mListTuple文字列.Add(new Tuple文字列(fontType, pStr単位, px, py));
            }

            // The width is the unit string's half-width length × the half-width width; for
            // exponent units this counts the digit as well.
            return Assist.Get文字列の半角文字長(pStr単位) * font半角Width;
        }

        /// <summary>
        /// 筆算用に、１文字ずつ左端の次の桁から右へ並べて出力する。
        /// </summary>
        internal void Add筆算文字列(int fontSize, int chrSlideWidth, string str出力文字列, int p文字列の左端, int p文字列の上端) {
            // Character i goes at left + width × (i + 1), so the first digit starts one column
            // right of the left edge. AddRange enumerates the lazy Select at once.
            this.mListTuple文字列.AddRange(
                str出力文字列.Select((char _chr, int _i桁) =>
                    new Tuple文字列(fontSize, _chr.ToString(), p文字列の左端 + chrSlideWidth * (_i桁 + 1), p文字列の上端)));
        }

        /// <summary>
        /// 分数用に、１文字ずつ左端から右へ並べて出力する。
        /// </summary>
        internal void Add筆算文字列For分数(int fontSize, int chrSlideWidth, string str出力文字列, int p文字列の左端, int p文字列の上端) {
            // Same as Add筆算文字列 but without the one-column shift: character i goes at left + width
            // × i.
            this.mListTuple文字列.AddRange(
                str出力文字列.Select((char _chr, int _i桁) =>
                    new Tuple文字列(fontSize, _chr.ToString(), p文字列の左端 + chrSlideWidth * _i桁, p文字列の上端)));
        }

        /// <summary>
        /// 筆算用に、１文字ずつ右端から左へ並べて出力する。
        /// </summary>
        internal void AddRiverse筆算文字列(int fontSize, int chrSlideWidth, string str出力文字列, int p文字列の右端, int p文字列の上端) {
            // The string is reversed and laid out leftward, so its last character goes one column
            // left of the right edge and the rest continue to the left.
            this.mListTuple文字列.AddRange(
                str出力文字列.Reverse().Select((char _chr, int _i桁) =>
                    new Tuple文字列(fontSize, _chr.ToString(), p文字列の右端 - chrSlideWidth * (_i桁 + 1), p文字列の上端)));
        }

        /// <summary>
        /// Uses text code 12.
        /// </summary>
        internal void AddRiverse筆算文字列(int chrSlideWidth, string str出力文字列, int p文字列の右端, int p文字列の上端) {
            this.AddRiverse筆算文字列(12, chrSlideWidth, str出力文字列, p文字列の右端, p文字列の上端);
        }

        /// <summary>
        /// Adds the string as one entry and returns its half-width length × fontWidth.
        /// </summary>
        internal int Add文字列Get半角文字の出力幅(int fontHeight, int fontWidth, string str, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(fontHeight, str, px, py));
            return Assist.Get文字列の半角文字長(str) * fontWidth;
        }

        /// <summary>
        /// Uses text code 12 and 11 px per half-width character.
        /// </summary>
        internal int Add文字列Get半角文字の出力幅(string str, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(12, str, px, py));
            return Assist.Get文字列の半角文字長(str) * DrawItems.chr半角文字の幅11;
        }

        /// <summary>
        /// 半角の文字幅で１文字ずつ並べて出力し、出力した横幅を返す。
        /// </summary>
        internal int Add半角文字列(int fontSize, string str出力文字列, int px, int py) {
            // The running left edge starts one column back and is moved forward inside the lambda
            // before each character is placed. This works because AddRange enumerates the Select
            // exactly once.
            int _i文字列の左端 = px - DrawItems.chr半角文字の幅11;
            this.mListTuple文字列.AddRange(
                str出力文字列.Select((char _chr) => {
                    _i文字列の左端 += DrawItems.chr半角文字の幅11;
                    return new Tuple文字列(fontSize, _chr.ToString(), _i文字列の左端, py);
                }));
            // The width counts every character as 11 px, full-width ones included.
            return DrawItems.chr半角文字の幅11 * str出力文字列.Length;
        }

        /// <summary>
        /// Drawn with code 12 but measured at 10 px per half-width character.
        /// </summary>
        internal int Add文字列Get半角文字10の出力幅(string str, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(12, str, px, py));
            return Assist.Get文字列の半角文字長(str) * DrawItems.font名前10;
        }

        /// <summary>
        /// The width is the character count × the given width, with no half-width or full-width
        /// distinction.
        /// </summary>
        internal int Add文字列全角の文字の出力幅(int fontHeight, int fontWidth半角, string str, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(fontHeight, str, px, py));
            return str.Length * fontWidth半角;
        }

        /// <summary>
        /// Item1 of the count tuple is multiplied by the half-width width and Item2 by the
        /// full-width width.
        /// </summary>
        internal int Add文字列Get半角と全角の文字の出力幅(int fontHeight, int fontWidth半角, int fontWidth全角, string str, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(fontHeight, str, px, py));
            Tuple<int, int> __tuple = Assist.Get文字列の半角と全角の文字長(str);
            return __tuple.Item1 * fontWidth半角 + __tuple.Item2 * fontWidth全角;
        }

        /// <summary>
        /// Same as the overload above, with the 11 px and 20 px widths fixed.
        /// </summary>
        internal int Add文字列Get半角と全角の文字の出力幅(int fontHeight, string str, int px, int py) {
            this.mListTuple文字列.Add(new Tuple文字列(fontHeight, str, px, py));
            Tuple<int, int> __tuple = Assist.Get文字列の半角と全角の文字長(str);
            return __tuple.Item1 * DrawItems.chr半角文字の幅11 + __tuple.Item2 * DrawItems.chr全角文字の幅20;
        }

        /// <summary>
        /// 分数を描画し、出力した横幅を返す。分母が1の場合は整数で描画する。
        /// </summary>
        internal int Add分数(int pFontColor, Fraction pFraction分数, int rectX, int rectY) {
            int iColor = pFontColor;
            // The bar takes the answer color only when the text code is exactly font解答14赤.
            int iLineColor = iColor == DrawItems.font解答14赤 ? DrawItems.color線色赤 : DrawItems.color線色黒;
            int iLength = 0;
            int iY = 12;
            int iYOffset = 0;
            int iLineSpace = 4;
            int iH = DrawItems.chr半角文字の高さ25;
            int iFontWidth = DrawItems.chr分数の文字幅16;
            int i分子 = pFraction分数.Get分子;
            int i分母 = pFraction分数.Get分母;
            int i整数 = 0;

            // A denominator of 1 is drawn as a whole number: 5/1 becomes the integer 5, and no
            // fraction follows it.
            if (i分母 == 1) {
                i整数 = i分子;
                i分子 = 0;
            }

            // The integer part is drawn only when it is positive, or when the whole value is 0, so
            // 0/4 is drawn as "0". A negative numerator draws nothing and returns 0.
            if (i整数 > 0 || (i整数 == 0 && i分子 == 0)) {
                string str整数 = i整数.ToString(Program.AppCurrentCulture);
                this.Add文字列(iColor, str整数, rectX, rectY + iY);
                iLength = str整数.Length * iFontWidth;
                rectX += iLength;
            }

            int i分数の幅 = 0;
            // Each digit takes 16 px. The bar is the width of the longer of numerator and
            // denominator, and it sits 21 px below the top, with the denominator 4 px below the
            // bar.
            if (i分子 > 0 && i分母 > 1) {
                string str分子 = i分子.ToString(Program.AppCurrentCulture);
                string str分母 = i分母.ToString(Program.AppCurrentCulture);
                int i分子の桁数 = str分子.Length;
                int i分母の桁数 = str分母.Length;
                i分数の幅 = Math.Max(i分子の桁数, i分母の桁数) * iFontWidth;
                // The shorter row is shifted by half the difference. For 12/5 the width is 32 and
                // the denominator is moved (2 − 1) × 16 / 2 = 8 px right.
                int iずれ = i分子の桁数 < i分母の桁数 ? (i分母の桁数 - i分子の桁数) * iFontWidth / 2 : (i分子の桁数 - i分母の桁数) * iFontWidth / 2;

                rectY += iYOffset;
                this.Add筆算文字列For分数(iColor, iFontWidth, str分子, rectX + (i分子の桁数 < i分母の桁数 ? iずれ : 0), rectY);
                rectY += iH - iLineSpace;
                this.Add線分(iLineColor, rectX, rectY, rectX + i分数の幅, rectY);
                rectY += iLineSpace;
                this.Add筆算文字列For分数(iColor, iFontWidth, str分母, rectX + (i分母の桁数 < i分子の桁数 ? iずれ : 0), rectY);
                iLength += i分数の幅;
            }

            // The result is the integer's width plus the fraction's width, with no padding.
            return iLength;
        }

        /// <summary>
        /// 文章題向けに分数を描画し、出力した横幅を返す。分母が1の場合は整数で描画する。
        /// </summary>
        internal int Add分数for文章題(int pFontColor, Fraction pFraction分数, int rectX, int rectY) {
            int iColor = pFontColor;
            int iLineColor = iColor == DrawItems.font解答14赤 ? DrawItems.color線色赤 : DrawItems.color線色黒;
            int iLength = 0;
            int iY = 12;
            int iYOffset = 0;
            int iLineSpace = 4;
            int iH = DrawItems.chr半角文字の高さ25;
            // Digits are placed 12 px apart, but the bar and the returned width use 15 px per
            // digit (i番号の高さ分数揃), so the bar reaches past the digits.
            int iFontWidth = 12;
            int i分数の文字幅 = DrawItems.i番号の高さ分数揃;
            int iMergin = 3;
            int i分子 = pFraction分数.Get分子;
            int i分母 = pFraction分数.Get分母;
            int i整数 = 0;

            if (i分母 == 1) {
                i整数 = i分子;
                i分子 = 0;
            }

            if (i整数 > 0 || (i整数 == 0 && i分子 == 0)) {
                string str整数 = i整数.ToString(Program.AppCurrentCulture);
                this.Add文字列(iColor, str整数, rectX, rectY + iY);
                iLength = str整数.Length * iFontWidth;
                rectX += iLength;
            }

            int i分数の幅 = 0;
            if (i分子 > 0 && i分母 > 1) {
                // A 3 px margin goes before the stacked fraction, and 3 px more is added to the
                // returned width whether or not a fraction was drawn.
                rectX += iMergin;
                string str分子 = i分子.ToString(Program.AppCurrentCulture);
                string str分母 = i分母.ToString(Program.AppCurrentCulture);
                int i分子の桁数 = str分子.Length;
                int i分母の桁数 = str分母.Length;
                i分数の幅 = Math.Max(i分子の桁数, i分母の桁数) * i分数の文字幅;
                int iずれ = i分子の桁数 < i分母の桁数 ? (i分母の桁数 - i分子の桁数) * iFontWidth / 2 : (i分子の桁数 - i分母の桁数) * iFontWidth / 2;

                // Net vertical layout: numerator at +3, bar at +21 and denominator at +20, so the
                // denominator starts 1 px above the bar.
                rectY += iYOffset + 3;
                this.Add筆算文字列For分数(iColor, iFontWidth, str分子, rectX + (i分子の桁数 < i分母の桁数 ? iずれ : 0), rectY);
                rectY += iH - iLineSpace - 3;
                this.Add線分(iLineColor, rectX, rectY, rectX + i分数の幅, rectY);
                rectY += iLineSpace - 5;
                this.Add筆算文字列For分数(iColor, iFontWidth, str分母, rectX + (i分母の桁数 < i分子の桁数 ? iずれ : 0), rectY);
                iLength += i分数の幅;
            }

            return iLength + iMergin;
        }

        /// <summary>
        /// 帯分数を描画し、出力した横幅を返す。分母が1の場合は整数で描画する。
        /// </summary>
        internal int Add帯分数(int pFontColor, Tuple帯分数 pTuple帯分数1, int rectX, int rectY) {
            int iColor = pFontColor;
            int iLineColor = iColor == DrawItems.font解答14赤 ? DrawItems.color線色赤 : DrawItems.color線色黒;
            int iLength = 0;
            int iY = 12;
            int iYOffset = 0;
            int iLineSpace = 4;
            int iH = DrawItems.chr半角文字の高さ25;
            // Fraction digits are placed 18 px apart, using the value of font図説12黒 as a width,
            // while integer digits advance 15 px each.
            int iFontWidth = DrawItems.font図説12黒;
            int i整数の文字幅 = DrawItems.i番号の高さ分数揃;
            int i整数 = pTuple帯分数1.Get整数部;
            int i分子 = pTuple帯分数1.Get分子;
            int i分母 = pTuple帯分数1.Get分母;

            // A denominator of 1 folds the numerator into the whole part, so 2 and 3/1 is drawn as
            // 5.
            if (i分母 == 1) {
                i整数 += i分子;
                i分子 = 0;
            }

            // As in Add分数, a zero whole part is drawn only when there is no fraction part either,
            // and then as "0".
            if (i整数 > 0 || (i整数 == 0 && i分子 == 0)) {
                string str整数 = i整数.ToString(Program.AppCurrentCulture);
                this.Add文字列(iColor, str整数, rectX, rectY + iY);
                iLength = str整数.Length * i整数の文字幅;
                rectX += iLength;
            }

            int i分数の幅 = 0;
            if (i分子 > 0 && i分母 > 1) {
                string str分子 = i分子.ToString(Program.AppCurrentCulture);
                string str分母 = i分母.ToString(Program.AppCurrentCulture);
                int i分子の桁数 = str分子.Length;
                int i分母の桁数 = str分母.Length;
                i分数の幅 = Math.Max(i分子の桁数, i分母の桁数) * iFontWidth;
                int iずれ = i分子の桁数 < i分母の桁数 ? (i分母の桁数 - i分子の桁数) * iFontWidth / 2 : (i分子の桁数 - i分母の桁数) * iFontWidth / 2;

                rectY += iYOffset;
                this.Add筆算文字列For分数(iColor, iFontWidth, str分子, rectX + (i分子の桁数 < i分母の桁数 ? iずれ : 0), rectY);
                rectY += iH - iLineSpace;
                this.Add線分(iLineColor, rectX, rectY, rectX + i分数の幅, rectY);
                rectY += iLineSpace;
                this.Add筆算文字列For分数(iColor, iFontWidth, str分母, rectX + (i分母の桁数 < i分子の桁数 ? iずれ : 0), rectY);
                iLength += i分数の幅;
            }

            return iLength;
        }

        /// <summary>
        /// The first value is a color or line-type code; Add破線 stores its code in the same field.
        /// </summary>
        internal void Add線分(int ilineColor, int p1x, int p1y, int p2x, int p2y) {
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p1x, p1y, p2x, p2y));
        }

        /// <summary>
        /// Uses line code 0.
        /// </summary>
        internal void Add線分(int p1x, int p1y, int p2x, int p2y) {
            this.mListTuple線分.Add(new Tuple線分(0, p1x, p1y, p2x, p2y));
        }

        internal void Add線分(Point p1, Point p2) {
            this.mListTuple線分.Add(new Tuple線分(0, p1.X, p1.Y, p2.X, p2.Y));
        }

        /// <summary>
        /// 点列を順に結ぶ折れ線を描画する。
        /// </summary>
        internal void Add線分(IEnumerable<Point> pIEPoints) {
            // Each consecutive pair of points becomes one segment. A single point adds nothing,
            // and an empty sequence throws InvalidOperationException from Aggregate.
            pIEPoints.Aggregate((Point work, Point next) => {
                this.mListTuple線分.Add(new Tuple線分(0, work.X, work.Y, next.X, next.Y));
                return next;
            });
        }

        /// <summary>
        /// ２つの点列の同じ順番の点どうしを結ぶ線分を描画する。
        /// </summary>
        internal void Add線分(IEnumerable<Point> pIEPoints1, IEnumerable<Point> pIEPoints2) {
            // Zip is lazy, so Last() is what forces the pairs to be added. Pairing stops at the
            // end of the shorter sequence, and an empty result throws InvalidOperationException
            // from Last.
            pIEPoints1.Zip(pIEPoints2, (Point x, Point y) => {
                this.mListTuple線分.Add(new Tuple線分(0, x.X, x.Y, y.X, y.Y));
                return true;
            }).Last();
        }

        /// <summary>
        /// Stored exactly as Add線分 stores a segment; the dashed look comes only from the code
        /// passed in.
        /// </summary>
        internal void Add破線(int ilineColor, int p1x, int p1y, int p2x, int p2y) {
            this.mListTuple線分.Add(new Tuple線分(ilineColor, p1x, p1y, p2x, p2y));
        }

        /// <summary>
        /// Uses the dashed line-type code.
        /// </summary>
        internal void Add破線(int p1x, int p1y, int p2x, int p2y) {
            this.Add破線(DrawItems.lineType破線, p1x, p1y, p2x, p2y);
        }

        internal void Add点(int fontHeight, int px, int py, int p幅, int p高さ) {
            this.mListTuple点.Add(new Tuple点(fontHeight, px, py, p幅, p高さ));
        }

        /// <summary>
        /// Points get a default size of 3×3.
        /// </summary>
        internal void Add点(int lineType, int px, int py) {
            this.mListTuple点.Add(new Tuple点(lineType, px, py, 3, 3));
        }

        internal void Add点(int px, int py) {
            this.Add点(DrawItems.lineType実線, px, py);
        }

        /// <summary>
        /// The third argument is used as both the width and the height of the bounding box, so a
        /// full circle needs the diameter here.
        /// </summary>
        internal void Add円(int p円弧X0, int p円弧Y0, int p半径) {
            this.mListTuple円弧.Add(new Tuple円弧(p円弧X0, p円弧Y0, p半径, p半径, 0, 360));
        }

        /// <summary>
        /// This overload leaves out the line type; the seven-argument overload below carries one.
        /// </summary>
        internal void Add円弧(int p円弧X0, int p円弧Y0, int p円弧Width, int p円弧Height, int p描画開始角度, int p描画角度) {
            this.mListTuple円弧.Add(new Tuple円弧(p円弧X0, p円弧Y0, p円弧Width, p円弧Height, p描画開始角度, p描画角度));
        }

        internal void Add円弧(int pLineType, int p円弧X0, int p円弧Y0, int p円弧Width, int p円弧Height, int p描画開始角度, int p描画角度) {
            this.mListTuple円弧.Add(new Tuple円弧(pLineType, p円弧X0, p円弧Y0, p円弧Width, p円弧Height, p描画開始角度, p描画角度));
        }

        internal void Add円弧(Rectangle pRectangle, int p描画開始角度, int p描画角度) {
            this.mListTuple円弧.Add(new Tuple円弧(pRectangle.X, pRectangle.Y, pRectangle.Width, pRectangle.Height, p描画開始角度, p描画角度));
        }

        /// <summary>
        /// Dashed arcs get the dashed line-type code.
        /// </summary>
        internal void Add円弧破線(int p円弧X0, int p円弧Y0, int p円弧Width, int p円弧Height, int p描画開始角度, int p描画角度) {
            this.mListTuple円弧.Add(new Tuple円弧(DrawItems.lineType破線, p円弧X0, p円弧Y0, p円弧Width, p円弧Height, p描画開始角度, p描画角度));
        }

        internal void Add円弧破線(Rectangle pRectangle, int p描画開始角度, int p描画角度) {
            this.mListTuple円弧.Add(new Tuple円弧(DrawItems.lineType破線, pRectangle.X, pRectangle.Y, pRectangle.Width, pRectangle.Height, p描画開始角度, p描画角度));
        }
        #endregion

        #region --描画要素の列挙--
        /// <summary>
        /// Each enumerator yields straight from the live list, so adding primitives while one of
        /// these is being iterated throws InvalidOperationException.
        /// </summary>
        internal IEnumerable<Rectangle> GetRectangle枠Enumerator() {
            foreach (Rectangle _rct in this.mListRectangle枠) {
                yield return _rct;
            }
        }

        internal IEnumerable<Tuple線分> GetTuple線分Enumerator() {
            foreach (Tuple線分 _tuple in this.mListTuple線分) {
                yield return _tuple;
            }
        }

        internal IEnumerable<Tuple文字列> GetTuple文字列Enumerator() {
            foreach (Tuple文字列 _tuple in this.mListTuple文字列) {
                yield return _tuple;
            }
        }

        internal IEnumerable<Tuple点> GetTuple点Enumerator() {
            foreach (Tuple点 _tuple in this.mListTuple点) {
                yield return _tuple;
            }
        }

        internal IEnumerable<Tuple円弧> GetTuple円弧Enumerator() {
            foreach (Tuple円弧 _tuple in this.mListTuple円弧) {
                yield return _tuple;
            }
        }

        internal IEnumerable<Tupleポリゴン> GetTupleポリゴンEnumerator() {
            foreach (Tupleポリゴン _tuple in this.mListTupleポリゴン) {
                yield return _tuple;
            }
        }
        #endregion
    }
}
