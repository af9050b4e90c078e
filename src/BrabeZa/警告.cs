/*
 * Declares an enum whose two members are a Japanese sentence and bih.
 */
using System.Reflection;

namespace BrabeZa
{
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    enum 警告
    {
        難読化されていないからといって悪用は厳禁です,
        bih
    }
}
