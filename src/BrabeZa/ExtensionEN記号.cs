/*
 * Supplies full-width plus, minus, times and divide signs as compile-time constants that are
 * inlined wherever they are used.
 */
using System;

namespace BrabeZa
{
    /// <summary>
    /// 演算記号の文字列(Assist.IE記号和差、IE記号積、IE記号商と同じ前後空白付き)。
    /// </summary>
    static class ExtensionEN記号
    {
        internal const string 和 = " ＋ ";
        internal const string 差 = " － ";
        internal const string 積 = " × ";
        internal const string 商 = " ÷ ";
    }
}
