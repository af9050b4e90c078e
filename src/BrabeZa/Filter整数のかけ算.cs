/*
 * Checks whether a multiplication question fits registered carry patterns, and separately tests a
 * trailing-zero condition. Patterns arrive as bool sequences and are stored reversed in one of two
 * lists. One list is for carries while a single partial product is formed, the other for carries
 * while partial products are summed. Each check builds the question's carry flags and compares
 * them with its list through FilterLingMethod.isCompiareブール配列同士の比較.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    class Filter整数のかけ算
    {
        private List<bool[]> bList部分積の合成時のくり上がりの桁指定群;
        private List<bool[]> bList生成時;
        internal Filter整数のかけ算()
        {
            bList部分積の合成時のくり上がりの桁指定群 = new List<bool[]>();
            bList生成時 = new List<bool[]>();
        }
        internal void Clear()
        {
            bList部分積の合成時のくり上がりの桁指定群.Clear();
            bList生成時.Clear();
        }
        internal bool CanSelect部分積同士の合成時のくり上がりの有無
        {
            get { return 0 < bList部分積の合成時のくり上がりの桁指定群.Count; }
        }

        /// <summary>
        /// The zero counts must total 2 to 5, the stripped first value must exceed the stripped
        /// second with a product of at most 1000, and the first must have more zeros. Example: with
        /// counts 2 and 1 and stripped values 3 and 2, the sum is 3, 3 &gt; 2, 6 ≤ 1000 and 1 &lt;
        /// 2, so the result is true.
        /// </summary>
        internal bool Add終わりに０のあるかけ算の条件(Question整数のかけ算 pQuestion)
        {

            int numA = pQuestion.Num1st;
            int numB = pQuestion.Num2nd;

            int Azero = MyMath.Count末尾からのゼロの数(numA);
            int Bzero = MyMath.Count末尾からのゼロの数(numB);
            int sumZero = Azero + Bzero;

            if (sumZero < 2 || 5 < sumZero)
            {
                return false;
            }
            int subA = numA / MyMath.Get10のn乗(Azero);
            int subB = numB / MyMath.Get10のn乗(Bzero);

            if (subA <= subB || 1000 < subA * subB)
            {
                return false;
            }
            return Bzero < Azero;
        }

        public void Add部分積の合成時のくり上がりの桁指定(IEnumerable<bool> blArray)
        {
            // The caller's sequence is copied into a new reversed array.
            bList部分積の合成時のくり上がりの桁指定群.Add(blArray.Reverse().ToArray());
        }
        public bool Isかけ算の部分積同士の合成時のくり上がりの有無(Question整数のかけ算 pQuestion)
        {

            int numA = pQuestion.Num1st;
            int numB = pQuestion.Num2nd;

            // A single-digit multiplier is checked with the generation carries of its one partial
            // product; two single-digit factors never match.
            if (numB < 10)
            {
                if (numA < 10)
                {
                    return false;
                }
                var kurIsCome = getかけ算の部分積同士の合成時のくり上がりの有無for１桁(numA, numB).ToList();
                return FilterLingMethod.isCompiareブール配列同士の比較(kurIsCome, bList部分積の合成時のくり上がりの桁指定群);
            }
            var kurIsCome1 = getかけ算の部分積同士の合成時のくり上がりの有無for２桁以上(numA, numB).ToList();
            return FilterLingMethod.isCompiareブール配列同士の比較(kurIsCome1, bList部分積の合成時のくり上がりの桁指定群);
        }
        private IEnumerable<bool> getかけ算の部分積同士の合成時のくり上がりの有無for１桁(int num1, int num2)
        {
            foreach (bool _bl in getかけ算の部分積の生成時のくり上がりの有無for１桁(num1, num2))
            {
                yield return _bl;
            }
        }
        private IEnumerable<bool> getかけ算の部分積同士の合成時のくり上がりの有無for２桁以上(int num1, int num2)
        {

            bool[] blArray;
            {
                int needRank;
                if (num2 < 10)
                {
                    // A one-digit num2 is rejected here; the caller sends it down the one-digit
                    // path instead.
                    throw new ArgumentOutOfRangeException("_num2", "Questionかけ算九九 _questionのNum2ndは、２桁の整数である必要があります。");
                }
                var kAsAll二桁以上 = FilterLingMethod.Get桁ごとに分解(num2).Select((n) => num1 * n);
                needRank = FilterLingMethod.Get何桁か(num1 * num2).Item1;

                blArray = new bool[needRank];
                for (int cnt = 0; cnt < needRank; cnt++)
                {
                    blArray[cnt] = false;
                }
                needRank -= 1;

                int index = 0;

                // Aggregate runs only for its side effect: each next partial product's carry flags
                // against the running sum are ORed into blArray from the top slot down, so a
                // column stays true once anything carried there. A one-element split never calls
                // the lambda.
                kAsAll二桁以上.Aggregate((work, next) =>
                {
                    index = needRank;
                    foreach (var bl in FilterLingMethod.Isくり上がりの有無GetEnumerator(work, next))
                    {
                        if (blArray[index] || bl)
                        {
                            blArray[index] = true;
                        }
                        else
                        {
                            blArray[index] = false;
                        }
                        index -= 1;
                    }
                    work += next;
                    return work;
                });
            }
            foreach (bool bl in blArray.Reverse())
            {
                yield return bl;
            }
        }

        private IEnumerable<bool> getかけ算の部分積の生成時のくり上がりの有無for１桁(int num1, int num2)
        {

            var kAsA1桁 = FilterLingMethod.Get桁ごとに分解(num1);

            var k分解積 = kAsA1桁.Select((n) => n * num2);

            var kGenerateはb繰上がりの有無群 = new List<bool>();

            // The first flag is whether the first product needs two digits, e.g. 8 × 7 = 56 > 9.
            if (kAsA1桁.First() * num2 > 9)
            {
                kGenerateはb繰上がりの有無群.Add(true);
            }
            else
            {
                kGenerateはb繰上がりの有無群.Add(false);
            }

            // The threshold grows 99, 999, 9999 as each further product joins the running sum, one
            // flag per step.
            int rank = 99;
            k分解積.Aggregate((work, next) =>
            {
                if (work + next > rank)
                {
                    kGenerateはb繰上がりの有無群.Add(true);
                }
                else
                {
                    kGenerateはb繰上がりの有無群.Add(false);
                }
                work += next;
                rank = rank * 10 + 9;
                return work;
            });

            // With a one-element split the lambda never runs, so 8 × 7 gives [true, false] from 56
            // > 9 and 56 > 999.
            if (kAsA1桁.Last() * num2 > rank * 10 + 9)
            {
                kGenerateはb繰上がりの有無群.Add(true);
            }
            else
            {
                kGenerateはb繰上がりの有無群.Add(false);
            }

            foreach (bool bl in kGenerateはb繰上がりの有無群)
            {
                yield return bl;
            }
        }
        internal bool CanSelect部分積の生成時の桁上がりの有無
        {
            get { return 0 < bList生成時.Count; }
        }
        public void AddBoolList生成時(IEnumerable<bool> blArray)
        {
            bList生成時.Add(blArray.Reverse().ToArray());
        }
        /// <summary>
        /// Every nonzero digit of Num2nd must give a list that passes; when there are no nonzero
        /// digits, All returns true on the empty sequence.
        /// </summary>
        internal bool IsGet部分積の生成時の桁上がりの有無(Question整数のかけ算 _question)
        {
            return
                FilterLingMethod.Get桁ごとの数字(_question.Num2nd).Where((x) => x != 0).
                    Select((n) =>
                    getかけ算の部分積の生成時のくり上がりの有無for１桁(_question.Num1st, n).ToList()).All(
                        (kerisGenerated) => FilterLingMethod.isCompiareブール配列同士の比較(kerisGenerated, bList生成時));

        }
    }
}
