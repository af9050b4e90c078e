/*
 * Area units take only the decimal unit contract, with no fraction form.
 */
namespace 単位系
{
    interface I面積
        : I単位Decimal     // Add_Decimalのメソッドを群で
    {
    }
}
