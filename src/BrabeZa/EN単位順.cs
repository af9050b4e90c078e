/*
 * Three arrangement choices; an unset or default value is 0, which is 降順.
 */
using System;

namespace BrabeZa
{
    /// <summary>
    /// 長さの問題で長さをならべる順。線分のみは線分の作図だけを作る。
    /// </summary>
    [Serializable]
    enum EN単位順
    {
        降順,
        順序なし,
        線分のみ,
    }
}
