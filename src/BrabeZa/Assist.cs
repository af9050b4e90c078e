/*
 * Shared static helpers: ready-made number pools, symbol strings, unit and option lists for
 * callers to pick from, plus extension methods for Rectangle, sequences, lists and Random. Random
 * choices come from several sources. One Random seeded from the tick count serves list picks and
 * random counts. A second Random serves ratio pairs and the large-number pool. Each RandomSelect
 * arity has its own RandomTable. The text helpers walk strings by text element and treat an
 * element as half width when its UTF-8 form is one byte and full width otherwise; they use that
 * rule to find line-break positions and to size bracketed blanks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using 単位系;

namespace BrabeZa
{
    /// <summary>
    /// 汎用拡張メソッド群
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
    public static class Assist
    {
        #region フィールド

        /// <summary>
        /// Seeded from Environment.TickCount when the class initializes; GetRandomKosus and
        /// RandomSelect(IEnumerable) both draw from it, so their results depend on how many draws
        /// came before.
        /// </summary>
        private static Random getRandom = new Random(Environment.TickCount);
        /// <summary>
        /// getRandom2 through getRandom11 are each a RandomTable built over the indices 0 to n-1
        /// and are used only by the RandomSelect overload taking n arguments; that overload maps
        /// index 0 to t1, index 1 to t2, and so on.
        /// </summary>
        private static RandomTable<int> getRandom2 = new RandomTable<int>(Enumerable.Range(0, 2));
        private static RandomTable<int> getRandom3 = new RandomTable<int>(Enumerable.Range(0, 3));
        private static RandomTable<int> getRandom4 = new RandomTable<int>(Enumerable.Range(0, 4));
        private static RandomTable<int> getRandom5 = new RandomTable<int>(Enumerable.Range(0, 5));
        private static RandomTable<int> getRandom6 = new RandomTable<int>(Enumerable.Range(0, 6));
        private static RandomTable<int> getRandom7 = new RandomTable<int>(Enumerable.Range(0, 7));
        private static RandomTable<int> getRandom8 = new RandomTable<int>(Enumerable.Range(0, 8));
        private static RandomTable<int> getRandom9 = new RandomTable<int>(Enumerable.Range(0, 9));
        private static RandomTable<int> getRandom10 = new RandomTable<int>(Enumerable.Range(0, 10));
        private static RandomTable<int> getRandom11 = new RandomTable<int>(Enumerable.Range(0, 11));
        /// <summary>
        /// Used by Getランダムな整数比 and by the deferred selection in IE大きな数, so both advance the same
        /// generator.
        /// </summary>
        private static Random mRandom = new Random();
        /// <summary>
        /// If the character just after a computed break is one of these (spaces, Japanese period
        /// and comma, small kana), Get指定文字長内に分割する位置 moves the break one character later so that
        /// character stays on the current line.
        /// </summary>
        private static readonly char[] chr行頭禁則文字群 = new char[] { ' ', '　', '。', '、', 'ぁ', 'ぃ', 'ぅ', 'ぇ', 'っ', 'ゃ', 'ゅ', 'ょ' };
        /// <summary>
        /// Opening brackets, ASCII and full width: if the last character before a break is one of
        /// these, the break moves one character earlier so the bracket starts the next line.
        /// </summary>
        private static readonly char[] chr行末禁則文字群 = new char[] { '(', '{', '（', '｛' };
        /// <summary>
        /// UTF-8 gives a one-byte count only for U+0000 to U+007F, so the width helpers count ASCII
        /// as half width and every other text element, including half-width katakana (three bytes
        /// in UTF-8), as full width.
        /// </summary>
        private static Encoding getEncoding = new UTF8Encoding();
        /// <summary>
        /// Captured once at type initialization, so a later change to the thread culture does not
        /// affect how decimals are turned into strings here.
        /// </summary>
        private static CultureInfo mCurrentCulture = CultureInfo.CurrentCulture;

        /// <summary>
        /// 括弧
        /// </summary>
        internal static string[] get括弧 = new string[] { "{", "}" };
        /// <summary>
        /// 小数点
        /// </summary>
        internal static string[] Trim小数点 = new string[] { "." };
        /// <summary>
        /// Fill character used by GetPad0.
        /// </summary>
        internal static char Trimゼロ = '0';
        /// <summary>
        /// 分数の要素の用語(Exp式の要素.Get記号)
        /// </summary>
        internal const string C分数 = "分数";
        /// <summary>
        /// 鍵括弧で囲む分数の要素の用語
        /// </summary>
        internal const string C鍵括弧分数 = "鍵括弧分数";
        /// <summary>
        /// 分数の分子と分母につける符号。プリントの分数は正の数だけなので「1」
        /// </summary>
        internal static readonly IEnumerable<int> KSign正負 = new int[] { 1 };
        /// <summary>
        /// The four arithmetic operators; IE記号加減 and IE記号乗除 below split them into the additive and
        /// multiplicative pairs.
        /// </summary>
        internal static readonly IEnumerable<Exp式の要素> IE記号加減乗除 = new Exp式の要素[]
        {
            Exp式の要素.たす, Exp式の要素.ひく, Exp式の要素.かける, Exp式の要素.わる
        };
        /// <summary>
        /// 「たす」と「ひく」
        /// </summary>
        internal static readonly IEnumerable<Exp式の要素> IE記号加減 = new Exp式の要素[]
        {
            Exp式の要素.たす, Exp式の要素.ひく
        };
        /// <summary>
        /// 「かける」と「わる」
        /// </summary>
        internal static readonly IEnumerable<Exp式の要素> IE記号乗除 = new Exp式の要素[]
        {
            Exp式の要素.かける, Exp式の要素.わる
        };
        /// <summary>
        /// Area unit pools: IE面積 is the union of IEセンチ平方とメーター平方 and IEアールとヘクタールとキロ平方, listed from
        /// smallest to largest unit.
        /// </summary>
        internal static readonly IEnumerable<EN単位名> IEセンチ平方 = new EN単位名[]
        {
            EN単位名.Centi平方
        };
        internal static readonly IEnumerable<EN単位名> IEセンチ平方とメーター平方 = new EN単位名[]
        {
            EN単位名.Centi平方, EN単位名.Meter平方
        };
        internal static readonly IEnumerable<EN単位名> IEアールとヘクタールとキロ平方 = new EN単位名[]
        {
            EN単位名.Are, EN単位名.HectAre, EN単位名.Kilo平方
        };
        internal static readonly IEnumerable<EN単位名> IE面積 = new EN単位名[]
        {
            EN単位名.Centi平方, EN単位名.Meter平方, EN単位名.Are, EN単位名.HectAre, EN単位名.Kilo平方
        };
        /// <summary>
        /// 整数
        /// </summary>
        internal static readonly IEnumerable<EN分数の表示形式> IE表示の整数 = new EN分数の表示形式[]
        {
            EN分数の表示形式.整数
        };
        internal static readonly IEnumerable<EN分数の表示形式> IE表示の小数 = new EN分数の表示形式[]
        {
            EN分数の表示形式.小数
        };
        internal static readonly IEnumerable<EN分数の表示形式> IE表示の分数 = new EN分数の表示形式[]
        {
            EN分数の表示形式.分数
        };
        /// <summary>
        /// Display-form pools combining fraction, decimal and integer output; a caller picks one
        /// entry to decide how a value is printed.
        /// </summary>
        internal static readonly IEnumerable<EN分数の表示形式> IE表示の分数と小数と整数 = new EN分数の表示形式[]
        {
            EN分数の表示形式.分数, EN分数の表示形式.小数, EN分数の表示形式.整数
        };
        internal static readonly IEnumerable<EN分数の表示形式> IE表示の分数と小数 = new EN分数の表示形式[]
        {
            EN分数の表示形式.分数, EN分数の表示形式.小数
        };
        internal static readonly IEnumerable<EN分数の表示形式> IE表示の分数と整数 = new EN分数の表示形式[]
        {
            EN分数の表示形式.分数, EN分数の表示形式.整数
        };
        internal static readonly IEnumerable<EN位> IE桁十と百 = new EN位[]
        {
            EN位.十の位, EN位.百の位
        };
        internal static readonly IEnumerable<EN位> IE桁百と千 = new EN位[]
        {
            EN位.百の位, EN位.千の位
        };
        /// <summary>
        /// 整数
        /// </summary>
        internal static readonly IEnumerable<EN位> IE桁千と万 = new EN位[]
        {
            EN位.千の位, EN位.一万の位
        };
        /// <summary>
        /// 整数
        /// </summary>
        internal static readonly IEnumerable<EN位> IE桁十と百と千 = new EN位[]
        {
            EN位.十の位, EN位.百の位, EN位.千の位
        };
        internal static readonly IEnumerable<EN位> IE桁小数１位と２位 = new EN位[]
        {
            EN位.小数第１位, EN位.小数第２位
        };
        /// <summary>
        /// Combines the integer places from ten to ten thousand with the first two decimal places;
        /// the "from the top" places in IE桁上から are kept separate and are not included here.
        /// </summary>
        internal static readonly IEnumerable<EN位> IE桁全て = new EN位[]
        {
            EN位.十の位, EN位.百の位, EN位.千の位, EN位.一万の位, EN位.小数第１位, EN位.小数第２位
        };
        internal static readonly IEnumerable<EN位> IE桁上から = new EN位[]
        {
            EN位.上から１けた, EN位.上から２けた
        };
        /// <summary>
        /// Operator strings carry a space on each side, so joining operands with them already
        /// produces spaced expressions such as "3 ＋ 4".
        /// </summary>
        internal static readonly IEnumerable<string> IE記号和差 = new string[]
        {
            " ＋ ", " － "
        };
        internal static readonly IEnumerable<string> IE記号積 = new string[]
        {
            " × "
        };
        internal static readonly IEnumerable<string> IE記号商 = new string[]
        {
            " ÷ "
        };
        internal static readonly IEnumerable<string> IE記号積商 = new string[]
        {
            " × ", " ÷ "
        };
        /// <summary>
        /// 「1」から「9」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数1から9 = Enumerable.Range(1, 9);
        /// <summary>
        /// 「1」から「19」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数1から19 = Enumerable.Range(1, 19);
        /// <summary>
        /// 「1」から「59」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数1から59 = Enumerable.Range(1, 59);
        /// <summary>
        /// 「1」から「99」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数1から99 = Enumerable.Range(1, 99);
        /// <summary>
        /// 「1」から「999」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数1から999 = Enumerable.Range(1, 999);
        /// <summary>
        /// 「2」から「9」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から9 = Enumerable.Range(2, 8);
        /// <summary>
        /// 「2」から「10」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から10 = Enumerable.Range(2, 9);
        /// <summary>
        /// 「2」から「12」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から12 = Enumerable.Range(2, 11);
        /// <summary>
        /// 「2」から「16」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から16 = Enumerable.Range(2, 15);
        /// <summary>
        /// 「2」から「19」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から19 = Enumerable.Range(2, 18);
        /// <summary>
        /// 「2」から「39」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から39 = Enumerable.Range(2, 38);
        /// <summary>
        /// 「2」から「59」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から59 = Enumerable.Range(2, 58);
        /// <summary>
        /// 「2」から「99」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数2から99 = Enumerable.Range(2, 98);
        /// <summary>
        /// 「10」から「99」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数10から99 = Enumerable.Range(10, 89);
        /// <summary>
        /// 「11」から「39」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数11から39 = Enumerable.Range(11, 28);
        /// <summary>
        /// 「11」から「39」の数（10の倍数を除く）
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数11から39除く10の乗数 = new System.Collections.ObjectModel.Collection<int>()
        {
            11, 12, 13 ,14, 15, 16, 17, 18, 19, 21, 22, 23, 24, 25, 26, 27, 28, 29, 31, 32, 33, 34, 35, 36, 37, 38, 39
        };
        internal static readonly IEnumerable<int> IE連続数2から39素数を除く = new System.Collections.ObjectModel.Collection<int>()
        {
            2, 3, 4, 5, 6, 8, 9, 10, 12, 14, 15, 16, 18, 20, 21, 22, 24, 25, 26, 27, 28, 30, 32, 33, 34, 35, 36, 38, 39
        };
        /// <summary>
        /// 「11」から「59」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数11から59 = Enumerable.Range(11, 48);
        /// <summary>
        /// 「11」から「89」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数11から89 = Enumerable.Range(11, 78);
        /// <summary>
        /// 「11」から「99」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数11から99 = Enumerable.Range(11, 88);
        /// <summary>
        /// 「100」から「999」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数100から999 = Enumerable.Range(100, 899);
        /// <summary>
        /// 「1,000」から「9,999」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数1000から9999 = Enumerable.Range(1000, 8999);
        /// <summary>
        /// 「1,111」から「9,999」の連続数
        /// </summary>
        internal static readonly IEnumerable<int> IE連続数1111から9999 = Enumerable.Range(1111, 8888);
        /// <summary>
        /// 「0」と10の倍数のリスト
        /// </summary>
        internal static readonly List<int> IE10の倍数0から90 = new List<int>()
        {
            0, 10, 20, 30, 40, 50, 60, 70, 80, 90
        };
        /// <summary>
        /// 10の倍数のリスト
        /// </summary>
        internal static readonly List<int> IE10の倍数10から90 = new List<int>()
        {
            10, 20, 30, 40, 50, 60, 70, 80, 90
        };
        /// <summary>
        /// Same as IE10の倍数10から90 but starting at 20, for callers that must exclude both 0 and 10.
        /// </summary>
        internal static readonly List<int> IE10の倍数20から90 = new List<int>()
        {
            20, 30, 40, 50, 60, 70, 80, 90
        };
        /// <summary>
        /// 100の倍数で900まで
        /// </summary>
        internal static readonly List<int> IE100の倍数900まで = new List<int>()
        {
            100, 200, 300, 400, 500, 600, 700, 800, 900
        };
        /// <summary>
        /// Every hundred from 100 to 900 is paired with every digit 1 to 9, giving 81 numbers with
        /// a zero tens digit, e.g. 300 + 7 = 307. IE３桁の数０抜き removes these and then drops values
        /// ending in 0.
        /// </summary>
        internal static readonly List<int> IE３桁の数の途中に０ = IE100の倍数900まで.SelectMany(x => Enumerable.Range(1, 9), (x, y) => x + y).ToList<int>();
        /// <summary>
        /// ０を除く３桁の数
        /// </summary>
        internal static readonly List<int> IE３桁の数０抜き = IE連続数100から999.Except(IE３桁の数の途中に０).Where(x => (0 < (x % 10))).ToList<int>();

        /// <summary>
        /// Multiplier table for IE大きな数, which multiplies each of 3 to 48 by an entry picked with
        /// mRandom.Next(3), e.g. 7 becomes 70 or 700; because the Select is deferred, every
        /// enumeration draws new multipliers and may give different values.
        /// </summary>
        private static readonly List<int> njou3 = new List<int>()
        {
            10, 100, 100, 100
        };
        /// <summary>
        /// 大きい数
        /// </summary>
        internal static readonly IEnumerable<int> IE大きな数 = Enumerable.Range(3, 46).Select((num) => (num * njou3[mRandom.Next(3)]));
        internal static readonly List<int> IE_TEST1 = new List<int>()
        {
            101, 202, 303, 404, 504, 606, 707, 808, 909
        };
        /// <summary>
        /// Each entry is 110 times a digit from 1 to 9, so the hundreds and tens digits match and
        /// the ones digit is 0.
        /// </summary>
        internal static readonly List<int> IE_TEST2 = new List<int>()
        {
            110, 220, 330, 440, 550, 660, 770, 880, 990
        };

        #region bool型のEnumのシーケンス　２桁から３桁

        /// <summary>
        /// The digits after IE_ spell the elements left to right, with 1 as true and 0 as false;
        /// for example IE_10 is { true, false }.
        /// </summary>
        internal static readonly IEnumerable<bool> IE_00 = new bool[] { false, false };
        internal static readonly IEnumerable<bool> IE_01 = new bool[] { false, true };
        internal static readonly IEnumerable<bool> IE_10 = new bool[] { true, false };
        internal static readonly IEnumerable<bool> IE_11 = new bool[] { true, true };

        /// <summary>
        /// Three-element patterns; each of the eight combinations of three flags appears once
        /// below.
        /// </summary>
        internal static readonly IEnumerable<bool> IE_000 = new bool[] { false, false, false };

        internal static readonly IEnumerable<bool> IE_001 = new bool[] { false, false, true };

        internal static readonly IEnumerable<bool> IE_010 = new bool[] { false, true, false };

        internal static readonly IEnumerable<bool> IE_100 = new bool[] { true, false, false };

        internal static readonly IEnumerable<bool> IE_011 = new bool[] { false, true, true };

        internal static readonly IEnumerable<bool> IE_101 = new bool[] { true, false, true };

        internal static readonly IEnumerable<bool> IE_110 = new bool[] { true, true, false };

        internal static readonly IEnumerable<bool> IE_111 = new bool[] { true, true, true };

        /// <summary>０：外観</summary>
        internal static readonly IEnumerable<bool> IE_0000 = new bool[] { false, false, false, false };
        /// <summary>１：外観</summary>
        internal static readonly IEnumerable<bool> IE_0001 = new bool[] { false, false, false, true };
        /// <summary>２：外観</summary>
        internal static readonly IEnumerable<bool> IE_0010 = new bool[] { false, false, true, false };
        /// <summary>４：外観</summary>
        internal static readonly IEnumerable<bool> IE_0100 = new bool[] { false, true, false, false };
        /// <summary>８：外観</summary>
        internal static readonly IEnumerable<bool> IE_1000 = new bool[] { true, false, false, false };
        /// <summary>３：外観</summary>
        internal static readonly IEnumerable<bool> IE_0011 = new bool[] { false, false, true, true };
        /// <summary>６：外観</summary>
        internal static readonly IEnumerable<bool> IE_0110 = new bool[] { false, true, true, false };
        /// <summary>１２：外観</summary>
        internal static readonly IEnumerable<bool> IE_1100 = new bool[] { true, true, false, false };
        /// <summary>９：外観</summary>
        internal static readonly IEnumerable<bool> IE_1001 = new bool[] { true, false, false, true };
        /// <summary>５：外観</summary>
        internal static readonly IEnumerable<bool> IE_0101 = new bool[] { false, true, false, true };
        /// <summary>１０：外観</summary>
        internal static readonly IEnumerable<bool> IE_1010 = new bool[] { true, false, true, false };
        /// <summary>７：外観</summary>
        internal static readonly IEnumerable<bool> IE_0111 = new bool[] { false, true, true, true };
        /// <summary>１１：外観</summary>
        internal static readonly IEnumerable<bool> IE_1011 = new bool[] { true, false, true, true };
        /// <summary>１３：外観</summary>
        internal static readonly IEnumerable<bool> IE_1101 = new bool[] { true, true, false, true };
        /// <summary>１４：外観</summary>
        internal static readonly IEnumerable<bool> IE_1110 = new bool[] { true, true, true, false };
        /// <summary>１５：外観</summary>
        internal static readonly IEnumerable<bool> IE_1111 = new bool[] { true, true, true, true };

        /// <summary>
        /// In every five-element pattern here the first and last flags are false; only the middle
        /// three vary.
        /// </summary>
        internal static readonly IEnumerable<bool> IE_00000 = new bool[] { false, false, false, false, false };//0

        internal static readonly IEnumerable<bool> IE_00010 = new bool[] { false, false, false, true, false };//2

        internal static readonly IEnumerable<bool> IE_00100 = new bool[] { false, false, true, false, false };//4

        internal static readonly IEnumerable<bool> IE_01000 = new bool[] { false, true, false, false, false };//8

        internal static readonly IEnumerable<bool> IE_00110 = new bool[] { false, false, true, true, false };

        internal static readonly IEnumerable<bool> IE_01100 = new bool[] { false, true, true, false, false };

        internal static readonly IEnumerable<bool> IE_01010 = new bool[] { false, true, false, true, false };

        internal static readonly IEnumerable<bool> IE_01110 = new bool[] { false, true, true, true, false };

        #endregion bool型のEnumのシーケンス　２桁から３桁

        #endregion フィールド

        #region SizeとRectangle型の拡張メソッド

        /// <summary>
        /// Rectangle型の面積
        /// </summary>
        /// <param name="pRct"></param>
        /// <returns></returns>
        internal static decimal Get面積(this Rectangle pRct)
        {
            // The product is computed in int before the cast, so Width × Height must fit in an
            // int; a 30×40 rectangle gives 1200m.
            return (decimal)(pRct.Width * pRct.Height);
        }

        /// <summary>
        /// Scales position and size by a fraction using integer arithmetic only, so each coordinate
        /// is truncated toward zero.
        /// </summary>
        internal static Rectangle Change縮尺(this Rectangle pRct, Fraction p縮尺)
        {
            // Multiplying before dividing keeps precision: X = 100 with a scale of 2/3 gives 200 /
            // 3 = 66, whereas dividing first would give 0. The product must still fit in an int.
            int x = pRct.X * p縮尺.Get分子 / p縮尺.Get分母;
            int y = pRct.Y * p縮尺.Get分子 / p縮尺.Get分母;
            int width = pRct.Width * p縮尺.Get分子 / p縮尺.Get分母;
            int height = pRct.Height * p縮尺.Get分子 / p縮尺.Get分母;
            return new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Rectangle.Right is X + Width, one past the last pixel column; for (10, 20, 30, 40) this
        /// returns (40, 20).
        /// </summary>
        internal static Point Location右上(this Rectangle pRct)
        {
            return new Point(pRct.Right, pRct.Top);
        }

        /// <summary>
        /// Bottom is Y + Height, so for (10, 20, 30, 40) this returns (10, 60).
        /// </summary>
        internal static Point Location左下(this Rectangle pRct)
        {
            return new Point(pRct.Left, pRct.Bottom);
        }

        /// <summary>
        /// For (10, 20, 30, 40) this returns (40, 60).
        /// </summary>
        internal static Point Location右下(this Rectangle pRct)
        {
            return new Point(pRct.Right, pRct.Bottom);
        }

        #endregion SizeとRectangle型の拡張メソッド

        /// <summary>
        /// Join文字列
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string Connect<T>(this IEnumerable<T> list)
        {
            // Concatenates each element's ToString() with nothing between; string.Join writes null
            // elements as empty text.
            return string.Join(string.Empty, list);
        }

        /// <summary>
        /// Join文字列
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string Connect<T>(this IEnumerable<T> list, string separator)
        {
            // Same as Connect without a separator, but places separator between neighbouring
            // elements; e.g. {1, 2, 3} with ", " gives "1, 2, 3".
            return string.Join(separator, list);
        }

        /// <summary>
        /// Sets the first count slots to value: existing slots are overwritten, missing ones are
        /// appended, and elements past count are left as they are. [a, b, c, d] with count 2
        /// becomes [v, v, c, d]; [a] with count 3 becomes [v, v, v]; a count of zero or less
        /// changes nothing.
        /// </summary>
        public static void FillBy<T>(this IList<T> list, T value, int count)
        {
            for (int i = 0; i < count; ++i)
            {
                if (i < list.Count)
                    list[i] = value;
                else
                    list.Add(value);
            }
        }

        /// <summary>
        /// Runs action on each element right away, in enumeration order; an exception from action
        /// stops the loop and leaves the remaining elements unvisited.
        /// </summary>
        public static void Foreach<T>(this IEnumerable<T> sequence, Action<T> action)
        {
            foreach (var elem in sequence)
                action(elem);
        }

        /// <summary>
        /// 値が min 以上 max 以下であるか。
        /// </summary>
        internal static bool IsRange(this int pValue, int pMin, int pMax)
        {
            // Both bounds are inclusive, so 5.IsRange(1, 5) is true; if pMin > pMax the result is
            // always false.
            return pMin <= pValue && pValue <= pMax;
        }

        /// <summary>
        /// Random.Next excludes maxValue, so Next(1, 5, 10) returns one of 10, 20, 30 or 40.
        /// </summary>
        public static int Next(this Random pRandom, int minValue, int maxValue, int step)
        {
            return pRandom.Next(minValue, maxValue) * step;
        }

        /// <summary>
        /// Scales the stepped value by a decimal factor: Next(1, 5, 10, 0.1m) returns one of 1.0,
        /// 2.0, 3.0 or 4.0.
        /// </summary>
        public static decimal Next(this Random pRandom, int minValue, int maxValue, int step, decimal lap)
        {
            return pRandom.Next(minValue, maxValue) * step * lap;
        }

        /// <summary>
        /// pMin 以上 pMax 未満の個数を p個数 だけランダムに返す。
        /// </summary>
        public static IEnumerable<int> GetRandomKosus(int pMax, int pMin, int p個数)
        {
            // Note that pMax comes before pMin in the parameter list. Each of the p個数 values lies
            // in [pMin, pMax). ToList runs every draw at once, so enumerating the result twice
            // gives the same values. Random.Next throws if pMin > pMax, and Enumerable.Range
            // throws if p個数 is negative.
            return Enumerable.Range(0, p個数).Select(x => getRandom.Next(pMin, pMax)).ToList();
        }

        /// <summary>
        /// Deferred: each enumeration converts the source again, so changes to the source are seen.
        /// </summary>
        public static IEnumerable<decimal> ToDecimal(this IEnumerable<int> pIE)
        {
            return pIE.Select(x => (decimal)x);
        }

        /// <summary>
        /// Chooses one of two values using the index drawn from getRandom2; index 0 returns t1 and
        /// any other index returns t2.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2)
        {
            int rm = getRandom2.Next();

            if (rm == 0)
                return t1;
            else
                return t2;
        }

        /// <summary>
        /// Index 0 returns t1, index 1 returns t2, and any other index falls to the default branch
        /// and returns t3; the larger overloads below follow the same pattern, with the last
        /// argument on the default branch.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3)
        {
            int rm = getRandom3.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                default:
                    return t3;
            }
        }

        /// <summary>
        /// Four-way choice driven by getRandom4.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4)
        {
            int rm = getRandom4.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                default:
                    return t4;
            }
        }

        /// <summary>
        /// Five-way choice driven by getRandom5.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4, T t5)
        {
            int rm = getRandom5.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                case 3:
                    return t4;

                default:
                    return t5;
            }
        }

        /// <summary>
        /// Six-way choice driven by getRandom6.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4, T t5, T t6)
        {
            int rm = getRandom6.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                case 3:
                    return t4;

                case 4:
                    return t5;

                default:
                    return t6;
            }
        }

        /// <summary>
        /// Seven-way choice driven by getRandom7.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4, T t5, T t6, T t7)
        {
            int rm = getRandom7.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                case 3:
                    return t4;

                case 4:
                    return t5;

                case 5:
                    return t6;

                default:
                    return t7;
            }
        }

        /// <summary>
        /// Eight-way choice driven by getRandom8.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4, T t5, T t6, T t7, T t8)
        {
            int rm = getRandom8.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                case 3:
                    return t4;

                case 4:
                    return t5;

                case 5:
                    return t6;

                case 6:
                    return t7;

                default:
                    return t8;
            }
        }

        /// <summary>
        /// Nine-way choice driven by getRandom9.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4, T t5, T t6, T t7, T t8, T t9)
        {
            int rm = getRandom9.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                case 3:
                    return t4;

                case 4:
                    return t5;

                case 5:
                    return t6;

                case 6:
                    return t7;

                case 7:
                    return t8;

                default:
                    return t9;
            }
        }

        /// <summary>
        /// Ten-way choice driven by getRandom10.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4, T t5, T t6, T t7, T t8, T t9, T t10)
        {
            int rm = getRandom10.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                case 3:
                    return t4;

                case 4:
                    return t5;

                case 5:
                    return t6;

                case 6:
                    return t7;

                case 7:
                    return t8;

                case 8:
                    return t9;

                default:
                    return t10;
            }
        }

        /// <summary>
        /// Eleven-way choice driven by getRandom11; use the IEnumerable overload for more
        /// candidates.
        /// </summary>
        internal static T RandomSelect<T>(T t1, T t2, T t3, T t4, T t5, T t6, T t7, T t8, T t9, T t10, T t11)
        {
            int rm = getRandom11.Next();

            switch (rm)
            {
                case 0:
                    return t1;

                case 1:
                    return t2;

                case 2:
                    return t3;

                case 3:
                    return t4;

                case 4:
                    return t5;

                case 5:
                    return t6;

                case 6:
                    return t7;

                case 7:
                    return t8;

                case 8:
                    return t9;

                case 9:
                    return t10;

                default:
                    return t11;
            }
        }

        /// <summary>
        /// Picks one element by position from getRandom. The source is enumerated twice, once to
        /// count and once to reach the element, so a deferred sequence such as IE大きな数 produces new
        /// values on the second pass.
        /// </summary>
        internal static T RandomSelect<T>(IEnumerable<T> pT)
        {
            int count = pT.Count();
            // For an empty source, Next(0) returns 0 and ElementAt(0) throws
            // ArgumentOutOfRangeException.
            return pT.ElementAt(getRandom.Next(count));
        }

        //****************************************************************
        //
        //【 概要 】
        // ランダムに取得するGetRandomEnumeratorメソッド
        // GetRandomEnumeratorメソッドは、対象となるシーケンスより、x個数
        // ランダムに取得し返すIEnumerable<T>を取得します。
        // 出力数が1未満の場合は、全要素を一度ずつランダムな順で返します。
        //
        // 引数：元になるシーケンス、出力数
        //
        //****************************************************************

        public static IEnumerable<T> GetRandomEnumerator<T>(IEnumerable<T> pIERandomBase, int p出力数)
        {
            // Iterator method: none of this body runs until the result is enumerated, and the
            // source is copied into a list then so it can be indexed.
            var list = new List<T>();
            list.AddRange(pIERandomBase);                       //全体の元になる元ネタ
            int allItemCount = list.Count;                      //全体の元の数

            #region 元ネタが空

            // An empty source ends the sequence at once, even when p出力数 is positive.
            if (allItemCount == 0)
                yield break;

            #endregion 元ネタが空

            int getItemMaxCount = p出力数;                      //取得を希望する要素数：取り出す数
            // Records which indices the current round has already yielded; a draw that hits a
            // recorded index is discarded and redrawn.
            var ht = new Hashtable(allItemCount);               //同じindexを無駄に取る何をしないようチェックするため
            int index = 0;                                      //取得するIndex
            var rd = new Random(Environment.TickCount);         //乱数

            if (getItemMaxCount < 1)
            {
                #region 要素数が指定されていない時

                // With no count requested, every index is yielded exactly once, so the output is a
                // random ordering of the whole source.
                while (ht.Count < allItemCount)
                {
                    int i = rd.Next(0, allItemCount);           //取得するIndexを抽出する
                    if (ht[i] != null)
                        continue; //重複したら再抽出

                    index = i;
                    ht[i] = true;
                    yield return list[index];
                }

                #endregion 要素数が指定されていない時
            }
            else
            {
                #region 要素数が、指定されている場合

                int rndLen;
                int rndLoop;
                int rndLeasing;
                int rndLpCnt;

                rndLen = allItemCount;

                // Output comes in rounds, and each round yields rndLen distinct indices, none
                // twice. For 7 items from a 3-item source there are 3 rounds: 3, 3 and 1 item.
                rndLoop = getItemMaxCount / rndLen;      //この回数はシーケンスの要素の繰り返し数を表わす

                //あまりが発生しているか調べる
                rndLeasing = getItemMaxCount % rndLen;

                // A remainder adds one partial round; for 6 items from a 3-item source the
                // remainder is 0 and there are exactly 2 full rounds.
                if (rndLeasing > 0)
                    rndLoop = (getItemMaxCount / rndLen) + 1;

                // Repeats occur only between rounds, never inside one, so the last item of one
                // round can equal the first item of the next.
                for (rndLpCnt = 0; rndLpCnt < rndLoop; ++rndLpCnt)
                {
                    // Clearing at the start of each round makes every index available again.
                    ht.Clear();    //ディクショナリを初期化

                    // In the last, partial round, rndLeasing distinct indices are drawn from the
                    // whole list.
                    if (rndLeasing > 0 && rndLpCnt == rndLoop - 1)
                        rndLen = rndLeasing; //余りがある場合は、最後の要素数を変える
                    else
                        rndLen = allItemCount;

                    //ハッシュテーブルの中身がrndLen与えられた個数と等しくなるまで繰り返す
                    while (ht.Count < rndLen)
                    {
                        // Draws continue until an unused index turns up, so the last picks of a
                        // long round may need several retries.
                        int i = rd.Next(0, allItemCount);     //取得するIndexを抽出する
                        if (ht[i] != null)
                            continue;       //重複したら再抽出

                        index = i;
                        ht[i] = true;

                        yield return list[index];
                    }
                }

                #endregion 要素数が、指定されている場合
            }

            // This cleanup runs only when the enumeration reaches the end; a caller that stops
            // early never reaches it.
            ht.Clear();
            ht = null;
            list.Clear();
            list = null;
        }

        /// <summary>
        /// 別の数の値を簡単に取得します
        /// <para></para>
        /// 値が同じ場合、または2つの値の差がmBothより大きい場合は生成し直します
        /// </summary>
        /// <param name="pMin"></param>
        /// <param name="pMax"></param>
        /// <param name="mBoth"></param>
        /// <returns></returns>
        internal static 比 Getランダムな整数比(int pMin, int pMax, int mBoth)
        {
            // Draws two distinct values from [pMin, pMax) that differ by at most mBoth. With pMin
            // 1, pMax 10 and mBoth 3, the pair (2, 4) is accepted and (2, 8) is redrawn.
            int x;
            int y;

            // The loop has no retry limit: it needs at least two values in the range and mBoth of
            // at least 1, otherwise no pair can pass and it never exits.
            do
            {
                x = mRandom.Next(pMin, pMax);
                y = mRandom.Next(pMin, pMax);
            } while (x == y || Math.Abs(x - y) > mBoth);

            return new 比(x, y);
        }

        /// <summary>
        /// 指定された文字列幅内に収まる分割位置を返す
        /// </summary>
        /// <param name="pRemainWidth">残りの文字長 printArea-(x + y)</param>
        /// <param name="p半角文字幅">半角文字幅</param>
        /// <param name="p全角文字幅">全角文字幅</param>
        /// <param name="p文字列">文字列</param>
        /// <returns>指定された文字列幅内に収まる分割位置(文字数)。</returns>
        internal static int Get指定文字長内に分割する位置(int pRemainWidth, int p半角文字幅, int p全角文字幅, string p文字列)
        {
            // Counts text elements that fit within pRemainWidth, then adjusts the count for
            // characters that may not start or end a line.
            int keep = 0;
            int printArea = pRemainWidth;
            int length = p文字列.Length;
            int count = 0;

            var charEnum = StringInfo.GetTextElementEnumerator(p文字列);
            // The walk stops at the first element that would bring the remaining width to zero or
            // below, so an element that fills the width exactly is not counted. With width 10,
            // half width 2, full width 4 and "abあい": a leaves 8, b leaves 6, あ leaves 2, and い
            // would leave -2, so count is 3.
            while (charEnum.MoveNext())
            {
                if (getEncoding.GetByteCount(charEnum.Current as string) == 1)
                {
                    printArea -= p半角文字幅;

                    if (printArea <= 0)
                        break;
                    else
                    {
                        keep += p半角文字幅;
                        count++;
                    }
                }
                else
                {
                    printArea -= p全角文字幅;

                    if (printArea <= 0)
                        break;
                    else
                    {
                        keep += p全角文字幅;
                        count++;
                    }
                }
            }

            #region 禁則文字処理を回避

            // If the character at the break is one of the line-start characters, for example '。'
            // at index 3, count becomes 4 and that character stays on this line.
            if (length > count)
            {
                if (chr行頭禁則文字群.Contains(p文字列[count]))
                    count++;
            }

            // This check is skipped when the previous step already pushed count to the end of the
            // string; otherwise an opening bracket just before the break is moved to the next
            // line.
            if (length > count && count > 0)
            {
                if (chr行末禁則文字群.Contains(p文字列[count - 1]))
                    count--;
            }

            #endregion 禁則文字処理を回避

            return count;
        }

        /// <summary>
        /// 文字列長の半角の文字列分のEnumerableを返します
        /// </summary>
        /// <param name="p文字列"></param>
        /// <returns></returns>
        internal static IEnumerable<int> Get半角全角の判定Enumerator(string p文字列)
        {
            // Yields 1 for each half-width text element and 2 for each full-width one; "aあ" yields
            // 1 then 2.
            var charEnum = StringInfo.GetTextElementEnumerator(p文字列);
            while (charEnum.MoveNext())
            {
                yield return (getEncoding.GetByteCount(charEnum.Current as string) == 1 ? 1 : 2);
            }
        }

        /// <summary>
        /// Sums the same 1 or 2 widths in one pass; "aあ" gives 3 and an empty string gives 0.
        /// </summary>
        internal static int Get文字列の半角文字長(string p文字列)
        {
            var charEnum = StringInfo.GetTextElementEnumerator(p文字列);
            int allCount = 0;

            while (charEnum.MoveNext())
                allCount += (getEncoding.GetByteCount(charEnum.Current as string) == 1 ? 1 : 2);

            return allCount;
        }

        /// <summary>
        /// 文字列を半角と全角文字に分けて個々の文字数を返却
        /// </summary>
        /// <param name="p文字列"></param>
        /// <returns></returns>
        internal static Tuple<int, int> Get文字列の半角と全角の文字長(string p文字列)
        {
            // Counts half-width and full-width elements separately; "aあい" gives (1, 2).
            var charEnum = StringInfo.GetTextElementEnumerator(p文字列);
            int half = 0;
            int full = 0;

            while (charEnum.MoveNext())
                if (getEncoding.GetByteCount(charEnum.Current as string) == 1)
                    half++; //半角文字
                else
                    full++; //全角文字

            return new Tuple<int, int>(half, full);
        }

        /// <summary>
        /// 文字列中の半角スペース数
        /// </summary>
        /// <param name="p文字列"></param>
        /// <returns></returns>
        internal static int Get文字列の半角スペース数(string p文字列)
        {
            // Returns half + full × 2, the same total that Get文字列の半角文字長 computes; "a b" gives 3
            // and "aあ" gives 3.
            var charEnum = StringInfo.GetTextElementEnumerator(p文字列);
            int half = 0;
            int full = 0;

            while (charEnum.MoveNext())
                if (getEncoding.GetByteCount(charEnum.Current as string) == 1) half++;
                else full++;

            return half + (full * 2);
        }

        /// <summary>
        /// 引数の数が、指定文字数に満たない場合、半角文字列のスペースの数を指定し、不足分の下線を補う
        /// </summary>
        /// <param name="pValue"></param>
        /// <returns></returns>
        internal static string Get文字長の空白付き括弧(decimal pValue)
        {
            // Length of the value as text in the culture captured at startup; under 7 characters a
            // fixed-width blank is returned.
            int len = pValue.ToString(mCurrentCulture).Length;
            if (len < 7)
                return "[              ]";   //default

            // From 7 characters up, the blank grows with the value: 1234.56 has length 7, gives 9
            // space pairs, and yields "[" + 18 spaces + "]".
            return Get指定文字数の鍵括弧(len, 2);
        }

        internal static string Get括弧付き文字列(decimal pValue)
        {
            // Always a space inside each bracket plus a trailing space, e.g. 12.5 gives "[ 12.5 ]
            // ".
            return "[ " + pValue.ToString(mCurrentCulture) + " ] ";
        }

        /// <summary>
        /// 半角スペース
        /// </summary>
        private static char getSpace
        {
            // The filler that get指定文字数の鍵括弧Enumerator writes between the brackets.
            get { return ' '; }
        }

        internal static string Get指定文字数の鍵括弧(int count)
        {
            // Adds 2 to count and writes two spaces per unit: count 3 gives "[" + 10 spaces + "]",
            // 12 characters in all.
            return new string(get指定文字数の鍵括弧Enumerator(count + 2).ToArray());
        }

        internal static string Get指定文字数の鍵括弧(int count, int spaceCount)
        {
            // Same as the one-argument form but with the extra units given by spaceCount; count 7
            // and spaceCount 2 give 18 spaces.
            return new string(get指定文字数の鍵括弧Enumerator(count + spaceCount).ToArray());
        }

        private static IEnumerable<char> get指定文字数の鍵括弧Enumerator(int count)
        {
            // Emits the brackets around count pairs of spaces; a count of zero or less gives "[]".
            yield return '[';
            while (count-- > 0)
            {
                yield return getSpace;
                yield return getSpace;
            }
            yield return ']';
        }

        internal static char chr左括弧
        {
            // Same character as the first entry of get括弧.
            get { return '{'; }
        }

        internal static IEnumerable<char> GetIE小数点()
        {
            // Yields the decimal point as a single-character sequence, so it can be used with
            // sequence operators such as Concat.
            yield return '.';
        }

        /// <summary>
        /// 指定文字数分の"0"の連なった文字列を取得します
        /// </summary>
        /// <param name="count">文字列の長さ</param>
        /// <returns></returns>
        internal static string GetPad0(int count)
        {
            // Zero or negative counts give an empty string; 3 gives "000".
            if (count < 1)
                return string.Empty;

            return new string(Enumerable.Repeat(Trimゼロ, count).ToArray());
        }

        /// <summary>
        /// 引数で定義したシーケンスの数値の内、関数に渡して、判定が真な数が１以上あるかどうか
        /// </summary>
        /// <param name="pTargets"></param>
        /// <param name="pFunction"></param>
        /// <returns></returns>
        internal static bool HasNの倍数(Generator数と計算.NumPack３項 pTargets, Func<int, bool> pFunction)
        {
            #region 検索して判定が真な数が１つでもあるかどうかを判定

            // Returns true as soon as pFunction accepts any value from pTargets.GetEnumerator(),
            // so values after the first match are not tested; the predicate can be any test, not
            // only divisibility.
            foreach (var _target in pTargets.GetEnumerator())
                if (pFunction.Invoke(_target)) return true;

            #endregion 検索して判定が真な数が１つでもあるかどうかを判定

            // Reached when no value passes the test or nothing was yielded.
            return false;
        }

        /// <summary>
        /// 引数で定義したシーケンスの数値の内、関数に渡して、判定が真なのシーケンスを作る
        /// </summary>
        /// <param name="pTargets"></param>
        /// <param name="pFunction"></param>
        /// <returns></returns>
        internal static IEnumerable<int> GetNの倍数(Generator数と計算.NumPack３項 pTargets, Func<int, bool> pFunction)
        {
            #region 判定が真な数をすべて列挙

            // Deferred filter: pFunction runs only while the caller enumerates, and it runs again
            // on every new enumeration.
            foreach (var _target in pTargets.GetEnumerator())
            {
                if (pFunction.Invoke(_target))
                    yield return _target;
            }

            #endregion 判定が真な数をすべて列挙
        }
    }
}
