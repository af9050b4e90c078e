/*
 * Filters addition questions by their carries. Patterns are stored as given, not reversed.
 * Filter繰り上がりの桁指定 builds the carry flags of Num1st + Num2nd and checks them against every pattern
 * through FilterLingMethod.isCompiareくり上がりチェック. The static helpers test single properties of a
 * question and use no stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    class Filter整数のたし算
    {
        private List<bool[]> bChecklList;
        internal Filter整数のたし算()
        {
            bChecklList = new List<bool[]>();
        }
        internal void Clear()
        {
            bChecklList.Clear();
        }
        internal bool CanSelect繰り上がりの桁指定
        {
            get { return 0 < bChecklList.Count; }
        }
        internal void Add繰り上がりの桁指定配列(IEnumerable<bool> bArray)
        {
            bChecklList.Add(bArray.ToArray());
        }
        internal bool Filter繰り上がりの桁指定(Question整数のたし算 pQuestion)
        {
            var bList = FilterLingMethod.Isくり上がりの有無GetEnumerator(pQuestion.Num1st, pQuestion.Num2nd).ToList();
            return FilterLingMethod.isCompiareくり上がりチェック(bList, bChecklList);
        }

        internal static bool Is一の位に繰り上がりあり(Question整数のたし算 pQuestion)
        {
            // Example: 27 + 15 gives 7 + 5 = 12 > 9, so the result is true.
            return pQuestion.Num1st % 10 + pQuestion.Num2nd % 10 > 9;
        }
        internal static bool Is一の位に繰り上がりなし(Question整数のたし算 pQuestion)
        {
            // Integer division by 10 gives 0 exactly when the ones digits sum to at most 9.
            return (pQuestion.Num1st % 10 + pQuestion.Num2nd % 10) / 10 < 1;
        }
        internal static bool Is解が10の倍数(Question整数のたし算 pQuestion)
        {
            return pQuestion.Answer % 10 == 0;
        }
    }
}
