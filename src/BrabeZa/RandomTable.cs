/*
 * Hands out the items of a list in random order, tracking drawn indices in a Hashtable so no index
 * repeats within a round. RandomEnumerator yields LoopCount items in passes that each go through
 * the list without repeats, or makes one shuffled pass when LoopCount is below 1, and it clears
 * the list once enumerated to the end. Next draws one item at a time and starts a new round once
 * every index has been used. The list comes from the item constructors or AddRandomBase; the
 * parameterless and LoopCount constructors leave it unset until AddRandomBase is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    /// <summary>
    /// 指定された要素をTicCountをシードにしてランダムに取り出すためのセットを作成する。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    class RandomTable<T>
    {
        Hashtable mHashtable;
        /// <summary>
        /// Seeded from Environment.TickCount, so tables created within the same tick produce
        /// identical sequences.
        /// </summary>
        System.Random mRandom = new Random(Environment.TickCount);
        /// <summary>
        /// Number of indices drawn from; set whenever the list is replaced, but not by Clear.
        /// </summary>
        int Count = 0;
        /// <summary>
        /// Total number of items RandomEnumerator yields; the item constructors leave it at 0,
        /// which selects the single-pass mode.
        /// </summary>
        int LoopCount;
        List<T> randomList;
        T mMin;

        public RandomTable()
        {
            LoopCount = 10000;
            mHashtable = new Hashtable();
        }

        public RandomTable(int iLoopCount)
        {
            LoopCount = iLoopCount;
            mHashtable = new Hashtable();
        }

        public RandomTable(T pT1, T pT2)
        {
            mHashtable = new Hashtable();
            randomList = new List<T>();

            randomList.Add(pT1);
            randomList.Add(pT2);

            Count = randomList.Count;
        }

        public RandomTable(T pT1, T pT2, T pT3)
        {
            mHashtable = new Hashtable();
            randomList = new List<T>();

            randomList.Add(pT1);
            randomList.Add(pT2);
            randomList.Add(pT3);

            Count = randomList.Count;
        }

        public RandomTable(T pT1, T pT2, T pT3, T pT4)
        {
            mHashtable = new Hashtable();
            randomList = new List<T>();

            randomList.Add(pT1);
            randomList.Add(pT2);
            randomList.Add(pT3);
            randomList.Add(pT4);

            Count = randomList.Count;
        }

        public RandomTable(T pT1, T pT2, T pT3, T pT4, T pT5)
        {
            mHashtable = new Hashtable();
            randomList = new List<T>();

            randomList.Add(pT1);
            randomList.Add(pT2);
            randomList.Add(pT3);
            randomList.Add(pT4);
            randomList.Add(pT5);

            Count = randomList.Count;
        }

        public RandomTable(T pT1, T pT2, T pT3, T pT4, T pT5, T pT6)
        {
            mHashtable = new Hashtable();
            randomList = new List<T>();

            randomList.Add(pT1);
            randomList.Add(pT2);
            randomList.Add(pT3);
            randomList.Add(pT4);
            randomList.Add(pT5);
            randomList.Add(pT6);

            Count = randomList.Count;
        }

        public RandomTable(IEnumerable<T> pIERandomBase)
        {
            mHashtable = new Hashtable();
            randomList = new List<T>();
            // Duplicates are kept and drawn as separate entries.
            randomList.AddRange(pIERandomBase);

            Count = randomList.Count;
        }

        public T Min
        {
            get
            {
                // Reference types cache the first non-null minimum, while value types recompute it
                // on every read. LINQ Min throws for an empty list of a non-nullable value type.
                if (mMin == null || typeof(T).IsValueType)
                {
                    mMin = randomList.Min();
                }
                return mMin;
            }
        }

        public void AddRandomBase(IEnumerable<T> pIERandomBase)
        {
            // Replaces rather than appends to the list, and does not reset the drawn-index table.
            randomList = new List<T>();
            randomList.AddRange(pIERandomBase);

            Count = randomList.Count;
        }

        public void Clear()
        {
            // Count keeps its old value, so afterwards Next throws and RandomEnumerator yields
            // nothing until AddRandomBase is called.
            randomList.Clear();
        }

        #region Random用メソッド

        public IEnumerable<T> RandomEnumerator()
        {
            if (randomList == null || randomList.Count==0)
            {
                yield break;
            }

            // Starts fresh, discarding any indices recorded by Next.
            mHashtable.Clear();


            int iNoSelect;

            //ある程度は一通り入るように抜出して、それからランダムにする
            if (LoopCount >= 1)
            {
                int iLoopCount3;
                int iCount6 = Count;
                // The number of passes is the ceiling of LoopCount / Count; for example, LoopCount
                // 10 with 4 items gives passes of 4, 4 and 2 items.
                int iLoopCount = LoopCount / Count, iAmari = LoopCount % Count;
                if (iAmari > 0) iLoopCount++;
                int iLoopCount2;
                for (iLoopCount2 = 0; iLoopCount2 < iLoopCount; iLoopCount2++)
                {
                    mHashtable.Clear();

                    if (iAmari > 0 && iLoopCount2 == iLoopCount - 1)
                    {
                        // The partial pass draws iAmari distinct items from the whole list.
                        iCount6 = iAmari;
                    }
                    else
                    {
                        iCount6 = Count;
                    }

                    for (iLoopCount3 = 0; iLoopCount3 < iCount6; iLoopCount3++)
                    {
                        do
                        {
                            // Redraws until an unused index comes up, so later draws in a pass
                            // take more tries.
                            iNoSelect = mRandom.Next(0, Count);
                        }
                        while (mHashtable[iNoSelect] != null);

                        mHashtable[iNoSelect] = true;
                        yield return randomList[iNoSelect];
                    }
                }
            }
            else
            {
                // Single pass: each item comes out once, in random order.
                while (mHashtable.Count < Count)
                {
                    do
                    {
                        iNoSelect = mRandom.Next(0, Count);
                    }
                    while (mHashtable[iNoSelect] != null);

                    mHashtable[iNoSelect] = true;
                    yield return randomList[iNoSelect];
                }
            }

            // Runs only when the caller enumerates to the end; afterwards the list is empty, so a
            // second enumeration yields nothing and Next throws.
            mHashtable.Clear();//ガベコレの対象になるように
            randomList.Clear();//randomBaseも。
        }

        internal T Next()
        {
            if (randomList == null || randomList.Count==0)
            {
                throw new ArgumentException("randomList");
            }

            int iSelected = 0;
            // Draws without repeats until all Count indices have been used in this round.
            if (mHashtable.Count < Count)
            {
                do
                {
                    iSelected = mRandom.Next(0, Count);
                }
                while (mHashtable[iSelected] != null);

                mHashtable[iSelected] = true;
                return randomList[iSelected];
            }

            // Round complete: the table is cleared and a new round starts with this draw already
            // marked, e.g. with 3 items the fourth call begins the next round.
            mHashtable.Clear();
            iSelected = mRandom.Next(0, Count);
            mHashtable[iSelected] = true;
            return randomList[iSelected];
        }

        #endregion
    }
}
