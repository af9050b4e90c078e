/*
 * Maps a unit group to its units, smallest first, in a MyList, which adds nothing to List<T>.
 */
using System;
using System.Collections.Generic;
using 単位系;

namespace BrabeZa
{
    /// <summary>
    /// 並び順に意味のあるリスト。IndexOf で並びの位置を引く。
    /// </summary>
    [Serializable]
    class MyList<T> : List<T>
    {
    }

    static class MyList
    {
        /// <summary>
        /// 単位群の単位を小さい順に返す。
        /// </summary>
        internal static MyList<EN単位名> Get単位群(EN単位群 pEN単位群)
        {
            switch (pEN単位群)
            {
                case EN単位群.長さ小:
                    return new MyList<EN単位名> { EN単位名.MilliMeter, EN単位名.CentiMeter, EN単位名.Meter };
                default:
                    // Every group except 長さ小 throws, so a new group needs its own case here.
                    throw new ArgumentOutOfRangeException("pEN単位群");
            }
        }
    }
}
