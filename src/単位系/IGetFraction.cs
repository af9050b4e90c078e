/*
 * Declares a single getter that returns a Fraction.
 */
using BrabeZa;

namespace 単位系
{
    interface IGetFraction
    {
        Fraction GetFraction { get; }
    }
}
