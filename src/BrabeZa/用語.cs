/*
 * Holds fixed strings used to build question text as internal constants on a static class. They
 * include operator and bracket symbols, mostly in full-width form, fraction-kind labels,
 * placeholder glyphs, time words and answer captions.
 */
using System;
using System.Reflection;//20130215six

namespace BrabeZa
{
    //定数や定型文字列を用意しているクラス
    [Serializable]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    public static class 用語
    {
        #region 析
        /// <summary>
        /// A plain ASCII digit, unlike the full-width symbols elsewhere in this class.
        /// </summary>
        internal const string strゼロ = "0";
        internal const string 分数 = "分数";

        /// <summary>
        /// Placeholder glyphs, all full-width, with ○ △ □ available alongside the letters.
        /// </summary>
        internal const string 代数Ａ = "Ａ";
        internal const string 代数Ｂ = "Ｂ";
        internal const string 代数Ｃ = "Ｃ";
        internal const string 代数Ｄ = "Ｄ";
        internal const string 代数丸 = "○";
        internal const string 代数三角 = "△";
        internal const string 代数四角 = "□";
        internal const string 代数ａ = "ａ";
        internal const string 代数ｂ = "ｂ";
        internal const string 代数ｘ = "ｘ";
        internal const string 代数ｙ = "ｙ";

        /// <summary>
        /// Each operator sits inside square brackets with no spaces, e.g. [＋].
        /// </summary>
        internal const string 鍵括弧たす = "[＋]";
        internal const string 鍵括弧ひく = "[－]";
        internal const string 鍵括弧かける = "[×]";
        internal const string 鍵括弧わる = "[÷]";

        /// <summary>
        /// Five ASCII spaces between the brackets.
        /// </summary>
        internal const string 鍵括弧５空欄 = "[     ]";
        /// <summary>
        /// Each value here repeats its own identifier, as 分数 above does.
        /// </summary>
        internal const string 鍵括弧分数 = "鍵括弧分数";
        internal const string 真分数 = "真分数";
        internal const string 仮分数 = "仮分数";
        internal const string 仮分数と真分数 = "仮分数と真分数";
        internal const string 真分数と整数 = "真分数と整数";
        internal const string 帯分数 = "帯分数";

        /// <summary>
        /// Each operator has a bare form and an s-prefixed form padded with one ASCII space on each
        /// side, e.g. ＋ versus " ＋ ". Joining terms with the s-form needs no added spaces.
        /// </summary>
        internal const string たす = "＋";
        internal const string sたす = " ＋ ";
        internal const string ひく = "－";
        internal const string sひく = " － ";
        internal const string かける = "×";
        internal const string sかける = " × ";
        internal const string わる = "÷";
        internal const string sわる = " ÷ ";
        internal const string イコール = "＝";
        internal const string sイコール = " ＝ ";

        /// <summary>
        /// Bare marks with no padding, unlike the s-forms.
        /// </summary>
        internal const string あまり = "…";
        internal const string p倍 = "倍";
        internal const string pパーセント = "％";
        internal const string p割 = "割";
        internal const string p分 = "分";
        internal const string p厘 = "厘";
        internal const string p毛 = "毛";

        /// <summary>
        /// The same s-prefix convention recurs: sカンマ, s解, s右矢印 and the comparison signs add
        /// surrounding spaces to their bare forms.
        /// </summary>
        internal const string sカンマ = " , ";
        internal const string カンマ = ",";
        internal const string コロン = ":";
        internal const string スラッシュ = "/";

        internal const string s解 = " 解. ";
        internal const string 解 = "解.";

        internal const string s右矢印 = " ⇒ ";
        internal const string 右矢印 = "⇒";

        internal const string s左が大 = " ＞ ";
        internal const string 左が大 = "＞";
        internal const string s右が大 = " ＜ ";
        internal const string 右が大 = "＜";

        /// <summary>
        /// s左角括弧 and s右角括弧 pad only the inner side ("[ " and " ]"), while s左括弧 and s右括弧 pad both
        /// sides.
        /// </summary>
        internal const string 左角括弧 = "[";
        internal const string 右角括弧 = "]";
        internal const string s左角括弧 = "[ ";
        internal const string s右角括弧 = " ]";

        internal const string s左括弧 = " ( ";
        internal const string 左括弧 = "(";
        internal const string s右括弧 = " ) ";
        internal const string 右括弧 = ")";
        /// <summary>
        /// The parentheses enclose a single full-width space.
        /// </summary>
        internal const string s空１の括弧 = " (　) ";
        internal const string 空１の括弧 = "(　)";

        /// <summary>
        /// The mark between the spaces is ー, the katakana long-vowel sign, not an ASCII hyphen.
        /// </summary>
        internal const string sハイフン = " ー ";

        internal const string strア = "ア";
        internal const string strイ = "イ";
        internal const string strウ = "ウ";

        internal const string strを = "を";
        internal const string strの = "の";
        internal const string str前は = "前は";
        internal const string str後は = "後は";
        /// <summary>
        /// Each のとき string starts with a space and ends at ＝ with no trailing space, so an appended
        /// value follows the sign directly.
        /// </summary>
        internal const string strのとき四角は = " のとき □＝";
        internal const string strのときｘは = " のとき ｘ＝";
        internal const string strのときｙは = " のとき ｙ＝";
        internal const string strのときａは = " のとき ａ＝";
        internal const string strのときｂは = " のとき ｂ＝";
        internal const string strにおいて = " において ";

        /// <summary>
        /// Spaced parenthetical tags. 括弧11の倍数 writes 11 in ASCII digits, while the others use
        /// full-width digits.
        /// </summary>
        internal const string 括弧素数 = " (素数) ";
        internal const string 括弧2の倍数 = " (２の倍数) ";
        internal const string 括弧3の倍数 = " (３の倍数) ";
        internal const string 括弧4の倍数 = " (４の倍数) ";
        internal const string 括弧5の倍数 = " (５の倍数) ";
        internal const string 括弧6の倍数 = " (６の倍数) ";
        internal const string 括弧9の倍数 = " (９の倍数) ";
        internal const string 括弧11の倍数 = " (11の倍数) ";

        internal const string str時間 = "時間";
        internal const string str分間 = "分間";
        internal const string str時 = "時";
        internal const string str分 = "分";
        internal const string str秒 = "秒";
        internal const string str午前 = "午前";
        internal const string str午後 = "午後";

        internal const string strじこく = "じこく";
        internal const string strこたえ = "こたえ";
        /// <summary>
        /// strタイム alone among these carries a leading space.
        /// </summary>
        internal const string strタイム = " じかん";
        internal const string strせいかい = "せいかい";
        internal const string str答え = "答え";
        #endregion
    }
}
