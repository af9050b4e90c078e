/*
 * Filters subtraction questions by their borrows. Patterns are stored as given. Filterくり下がりの桁指定
 * builds borrow flags from Answer and Num2nd, not from Num1st, then compares them with every
 * stored pattern through FilterLingMethod.isCompiareくり下がりチェック. The static helpers look only at the
 * ones digits or at the answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    class Filter整数のひき算
    {
        private List<bool[]> bChecklList;
        internal Filter整数のひき算()
        {
            bChecklList = new List<bool[]>();
        }
        internal void Clear()
        {
            bChecklList.Clear();
        }
        internal bool CanSelectくり下がりの桁指定
        {
            get { return 0 < bChecklList.Count; }
        }
        internal void Addくり下がりの桁指定配列(IEnumerable<bool> bArray)
        {
            bChecklList.Add(bArray.ToArray());
        }
        internal bool Filterくり下がりの桁指定(Question整数のひき算 pQuestion)
        {
            var bList = FilterLingMethod.Isくり下がりの有無GetEnumerator(pQuestion.Answer, pQuestion.Num2nd).ToList();

            return FilterLingMethod.isCompiareくり下がりチェック(bList, bChecklList);
        }

        internal static bool Is一の位にくり下がりあり(Question整数のひき算 pQuestion)
        {
            // Example: 42 - 17 gives 2 - 7 = -5 < 0, so the result is true; the next method is its
            // exact complement.
            return pQuestion.Num1st % 10 - pQuestion.Num2nd % 10 < 0;
        }
        internal static bool Is一の位にくり下がりなし(Question整数のひき算 pQuestion)
        {
            return pQuestion.Num1st % 10 - pQuestion.Num2nd % 10 >= 0;
        }
        internal static bool Is解が10の倍数(Question整数のひき算 pQuestion)
        {
            return pQuestion.Answer % 10 == 0;
        }
    }
}
