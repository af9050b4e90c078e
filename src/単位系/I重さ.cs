/*
 * Extends I単位Decimal with As最小単位, which returns MilliGrams.
 */
namespace 単位系
{
    interface I重さ
        : I単位Decimal     // Add_Decimalのメソッドを群で
    {
        MilliGrams As最小単位();
    }
}
