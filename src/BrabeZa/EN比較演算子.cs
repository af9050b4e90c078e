/*
 * Three comparison wordings; an unset or default value is 0, which means 以下.
 */
using System;

namespace BrabeZa
{
    /// <summary>
    /// 水かさの問題で二つの量をくらべる言い方。
    /// </summary>
    [Serializable]
    enum EN比較演算子
    {
        以下,
        以上,
        ちがい,
    }
}
