/*
 * Extends I単位Decimal with Get単位の分類名 and with As最小単位, which returns MilliMeter.
 */
namespace 単位系
{
    interface I長さ
        : I単位Decimal     // Add_Decimalのメソッドを群で
    {
        string Get単位の分類名 { get; }
        MilliMeter As最小単位();
    } 
}
