/*
 * Extends I単位Decimal with As最小単位, which returns MilliLiters.
 */
namespace 単位系
{
    interface I体積
        : I単位Decimal     // Add_Decimalのメソッドを群で
    {
        MilliLiters As最小単位();
    }
}
