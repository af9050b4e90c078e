/*
 * Combines IBase単位 and IGetValue for units with decimal values.
 */
namespace 単位系
{
    interface I単位Decimal
        : IBase単位, IGetValue
    {
    }
}
