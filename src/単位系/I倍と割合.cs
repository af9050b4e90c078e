/*
 * Combines I単位Fraction and I単位Decimal, adding Get単位の分類名 and a redeclared ToString.
 */
namespace 単位系
{
    interface I倍と割合
        : I単位Fraction,   // Add_Fractionのメソッドを群で
        I単位Decimal
    {
        string Get単位の分類名 { get; }
        string ToString();
    }
}
