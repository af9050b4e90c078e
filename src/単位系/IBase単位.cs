/*
 * Declares a decimal getter, a unit-name getter and ToString, which object already supplies.
 */
namespace 単位系
{
    interface IGetValue
    {
        decimal GetValue { get; }
    }
    interface IBase単位
    {
        EN単位名 Get単位 { get; }
        string ToString();
    }
}
