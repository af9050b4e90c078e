/*
 * Combines I単位Fraction and I単位Decimal, adding As最小単位, which returns Second.
 */
namespace 単位系
{
    interface I時間
        : I単位Fraction,   // Add_Fractionのメソッドを群で
        I単位Decimal
    {
        Second As最小単位();
    }
}
