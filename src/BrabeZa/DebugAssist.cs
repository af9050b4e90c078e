/*
 * Debug-only checks: all but Is記号は和もしくは差か are marked Conditional("DEBUG"), so calls to them,
 * argument evaluation included, are dropped from builds without DEBUG defined. Failed checks
 * either pass a message to MyDialog.ShowError or throw ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;


namespace BrabeZa
{
    static class DebugAssist
    {
        [Conditional("DEBUG")]
        public static void DebugMessageDialog(string message)
        {
            MyDialog.ShowError(message);
        }
        [Conditional("DEBUG")]
        public static void DebugMessageDialog(bool pCheck, string message)
        {
            if (pCheck) { MyDialog.ShowError(message); }
        }
        [Conditional("DEBUG")]
        public static void Debug命名則に準じているか(string[] strArray)
        {
            // An array of fewer than two parts is reported as not following the naming rule.
            if (strArray.Length < 2) { MyDialog.ShowError("Debug命名則に準じているか : Enumの値が命名即に準じていません。: " + nameof(DebugAssist)); }
        }

        [Conditional("DEBUG")]
        public static void DebugListは値が設定されているか<T>(IEnumerable<T> iList)
        {
            // A null or empty sequence is reported.
            if (iList == null || iList.Count() == 0) { MyDialog.ShowError("DebugListは値が設定されているか : リストには値が設定されていません。: " + nameof(DebugAssist)); }
        }
        [Conditional("DEBUG")]
        static void Debug引数の個数は一致しているか(IEnumerable<bool> bArray, IEnumerable<bool> qStateEnumerator)
        {
            if (bArray == null || bArray.Count() != qStateEnumerator.Count())
            { MyDialog.ShowError("Debug引数の数は一致しているか : 引数の数が一致していません。: " + nameof(DebugAssist)); }
        }
        [Conditional("DEBUG")]
        public static void Debug余を指定した場合(int i余, int i割る数)
        {
            // A positive remainder needs a divisor other than 0 or 1, and any remainder must be
            // below the divisor; e.g. (3, 2) and (0, 0) throw, while (0, 1) and (1, 2) pass.
            if (i余 > 0)
            {
                if (i割る数 == 1 || i割る数 == 0) { throw new ArgumentOutOfRangeException(nameof(i余), "割る数が０もしくは１の場合は、余は0でなくてはなりません。"); }
            }
            if (i余 >= i割る数)
            { throw new ArgumentOutOfRangeException(nameof(i余), "余は割る数よりも小さい整数でなくてはなりません。"); }
        }
        [Conditional("DEBUG")]
        public static void DebugIEBoolToString(IEnumerable<bool> IEBool)
        {
        }
        [Conditional("DEBUG")]
        public static void DebugIEBoolToString(IEnumerable<List<bool>> IEBoolArray)
        {
            Assist.Foreach(IEBoolArray, _array =>
            {
            });
        }
        [Conditional("DEBUG")]
        public static void Debug割る数を１桁に限定(Question整数のわり算 pQuestion)
        {
            // Throws for divisors of 10 or more.
            if (pQuestion.Get割る数 > 9) { throw new ArgumentOutOfRangeException(nameof(pQuestion)); }
        }
        [Conditional("DEBUG")]
        public static void Debug割る数を２桁に限定(Question整数のわり算 pQuestion)
        {
            // Throws for divisors below 10.
            if (pQuestion.Get割る数 < 10) { throw new ArgumentOutOfRangeException(nameof(pQuestion)); }
        }
        [Conditional("DEBUG")]
        public static void DebugIs演算子が和Or差(IEnumerable<Exp式の要素> pIETarget)
        {
            // Throws if any element's Get記号 is outside the four forms accepted below.
            if (pIETarget.Any(x => !Is記号は和もしくは差か(x.Get記号)))
            { throw new ArgumentOutOfRangeException(nameof(pIETarget), "DebugIs演算子が正Or負()\n引数 pIETargetに含まれる文字列は　＋もしくはーである必要があります。"); }
        }
        [Conditional("DEBUG")]
        public static void DebugIs演算子が和Or差(string pStr演算子1, string pStr演算子2)
        {
            if (!Is記号は和もしくは差か(pStr演算子1))
            { throw new ArgumentOutOfRangeException(nameof(pStr演算子1), "DebugIs演算子が正Or負()\n引数 p演算子1 は＋もしくはーである必要があります。"); }
            if (!Is記号は和もしくは差か(pStr演算子2))
            { throw new ArgumentOutOfRangeException(nameof(pStr演算子2), "DebugIs演算子が正Or負()\n引数 p演算子2 は＋もしくはーである必要があります。"); }
        }
        static bool Is記号は和もしくは差か(string pStr記号)
        {
            // Accepts full-width plus or minus, bare or with one space on each side as the
            // three-number question renders them; anything else, null included, gives false.
            switch (pStr記号)
            {
                case "＋":
                case " ＋ ":
                case "－":
                case " － ":
                    return true;
                default:
                    return false;
            }
        }
    }
}
