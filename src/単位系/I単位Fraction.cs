/*
 * Combines IBase単位, IGetFraction and IGetValue for fraction-based units such as Minute.
 */
namespace 単位系
{
    interface I単位Fraction
        : IBase単位, IGetFraction, IGetValue
    {
    }
}
