/*
 * Requires both the fraction and the decimal unit contracts at once.
 */
namespace 単位系
{
    interface I数え方
        : I単位Fraction,   // Add_Fractionのメソッドを群で
        I単位Decimal
    {
    }
}
