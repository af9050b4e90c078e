/*
 * Static checks that each test one Question多項式 against a single rule, reading its solution
 * fraction, its fractions, numerators or denominators, and return whether it passes; they share no
 * state and can be applied in any order.
 */
using System;
using System.Linq;
using System.Reflection;

namespace BrabeZa
{
    [Serializable()]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    internal static class Filter多項式
    {
        internal static bool IsLimit解の分子と分母の最大値(Question多項式 pQuestion多項式, int i分子の最大値, int i分母の最大値)
        {
            // Comparing below max + 1 lets a value equal to the max pass: with a max of 9, 9
            // passes and 10 fails.
            return (pQuestion多項式.Get解AsFraction.Get分子 < (i分子の最大値 + 1)) &&
                    (pQuestion多項式.Get解AsFraction.Get分母 < (i分母の最大値 + 1));
        }

        internal static bool IsLimit同じ分数を含まない(Question多項式 pQuestion多項式)
        {
            Fraction[] allfractions = pQuestion多項式.Get分数群Enumerator().ToArray<Fraction>();
            // Duplicates shrink the Distinct count, and what counts as equal is whatever
            // Fraction's equality defines.
            return allfractions.Count<Fraction>() ==
                    allfractions.Distinct<Fraction>().Count<Fraction>();
        }

        internal static bool Is解が小数第２位まで(Question多項式 pQuestion多項式)
        {
            return FractionCalcurator.Is解が小数第２位まで(pQuestion多項式.Get解AsFraction);
        }

        internal static bool IsLimit２項の和が１０の倍数(Question多項式 pQuestion多項式)
        {
            int[] allInts = pQuestion多項式.Get分子群Enumerator().ToArray<int>();
            // Needs at least three numerators. For example, 3, 4, 6 passes: 4 + 6 = 10, while 3
            // and 3 + 4 = 7 are not multiples of ten.
            return MyMath.Is10の倍数(allInts[1] + allInts[2]) &&
                    (false == MyMath.Is10の倍数(allInts[0])) &&
                    (false == MyMath.Is10の倍数(allInts[0] + allInts[1]));
        }

        /// <summary>
        /// 3つの項の、分子も分母も同じ数字にならないかを判定する
        /// </summary>
        internal static bool Is分母が異なる(Question多項式 pQuestion多項式)
        {
            // Needs exactly three distinct denominators and exactly three distinct numerators.
            return (3 == pQuestion多項式.Get分母群Enumerator().Distinct<int>().Count<int>() &&
                    3 == pQuestion多項式.Get分子群Enumerator().Distinct<int>().Count<int>());
        }

    }
}
