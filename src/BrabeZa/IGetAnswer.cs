/*
 * Declares IGetAnswer<T>, which exposes Answer, and IGetNumber, which exposes two int operands and
 * two strings.
 */
namespace BrabeZa
{
    interface IGetAnswer<T>
    {
        T Answer { get; }
    }

    interface IGetNumber
    {
        int Num1st { get; }
        int Num2nd { get; }
        string m計算記号 { get; }
        string m等号 { get; }
    }
}
