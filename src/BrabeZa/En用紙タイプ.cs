/*
 * Enumerates paper types: None, then A3, A4, A5 and B5, each with 縦 and 横 variants, and カスタム.
 */
using System;
using System.Reflection;

namespace BrabeZa
{
    [Serializable]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    enum En用紙タイプ
    {
        None,
        A3縦,
        A3横,
        A4縦,
        A4横,
        A5縦,
        A5横,
        B5縦,
        B5横,
        カスタム
    }
}
