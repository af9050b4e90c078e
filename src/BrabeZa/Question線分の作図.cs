using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    /// <summary>
    /// 線分の作図の問題。ア, イ, ウ の長さはこのクラスが決める。
    /// Three different lengths in millimetres that add up to at least 100, as in the drawing cases
    /// of getRandom長さの問題: whole centimetres from 3 cm to 15 cm when the unit is CentiMeter,
    /// otherwise 31 mm to 160 mm. 降順 puts the longest first.
    /// </summary>
    [Serializable]
    internal class Question線分の作図 : Question長さ
    {
        private static Random _random = new Random();

        internal Question線分の作図(EN量と測定の問題の条件 pEN量と測定の問題の条件, EN単位順 pEN単位順, EN単位名 pEN単位名)
            : base(Get長さ群(pEN単位順, pEN単位名), pEN量と測定の問題の条件)
        {
        }

        private static IEnumerable<int> Get長さ群(EN単位順 pEN単位順, EN単位名 pEN単位名)
        {
            int[] _長さ群;
            do
            {
                _長さ群 = Enumerable.Range(0, 3)
                    .Select(i => pEN単位名 == EN単位名.CentiMeter ? Assist.Next(_random, 3, 16, 10) : _random.Next(31, 161))
                    .ToArray();
            } while (_長さ群.Sum() < 100 || _長さ群.Distinct().Count() < 3);

            return pEN単位順 == EN単位順.降順 ? _長さ群.OrderByDescending(x => x) : _長さ群.AsEnumerable();
        }
    }
}
