/*
 * Maps each value kind to its runtime type; the default branch also returns Fraction, so any
 * undefined ENType value maps to Fraction as well.
 */
using System;

namespace BrabeZa
{
    /// <summary>
    /// 値の型の種類。
    /// </summary>
    enum ENType
    {
        _分数,
    }

    static class ExtensionENType
    {
        /// <summary>
        /// 型の種類に当たる実行時の型。
        /// </summary>
        internal static Type As_Type(this ENType pENType)
        {
            switch (pENType)
            {
                case ENType._分数:
                default:
                    return typeof(Fraction);
            }
        }
    }
}
