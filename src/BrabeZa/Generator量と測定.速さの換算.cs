/*
 * Generates a lazy stream of speed-conversion questions, one per element yielded by
 * getランダムな小数表示用の分数(1,80). Each iteration picks a random conversion kind from the caller's list and
 * builds a speed in the source unit. It converts that speed by casting to the target unit, then
 * yields a Question速さ from the pair. The shared _random drives every choice.
 */
using System.Collections.Generic;
using System.Linq;
using BrabeZa;

namespace BrabeZa
{
    using 単位系;

    partial class Generator量と測定:IGenerator問題作成<ABQuestion問題>
    {


        /// <summary>
        /// pIE速さの指定群 must not be empty: _random.Next(0, 0) returns 0, and indexing the empty array
        /// then throws. With Is整数 true, is向きを変える stays true for every question.
        /// </summary>
        private IEnumerable<Question速さ> getQuestion速さ(IEnumerable<EN速さの指定> pIE速さの指定群, bool Is整数)
        {
            EN速さの指定[] IE速さの指定Array = pIE速さの指定群.ToArray();
            int length = IE速さの指定Array.Length;
            EN速さの指定 pEN速さの指定 = EN速さの指定.None;
            bool is秒速を使わない = Is整数;
            bool is向きを変える = Is整数;

            Meter毎秒 mps;
            Meter毎分 mpm;
            Meter毎時 mph;
            KiloMeter毎分 kmpm;
            I速さ i速さ;
            I速さ i速さ変換後;

            foreach (var pLearningRate in getランダムな小数表示用の分数(1,80))
            {
                // The upper bound of Next is exclusive, so every entry, including the last, can be
                // picked.
                pEN速さの指定 = IE速さの指定Array[_random.Next(0, length)];
                if(! is秒速を使わない)
                {
                    // When Is整数 is false, the direction flag is redrawn for each question.
                    is向きを変える = _random.Next(0, 2) == 0 ? true : false;
                }
                switch (pEN速さの指定)
                {

                    case EN速さの指定.分速mと分速km:

                        mpm = new Meter毎分(getRandomIntFor千倍(), 1);
                        i速さ = mpm as I速さ;
                        i速さ変換後 = (KiloMeter毎分)mpm as I速さ;
                        break;
                    case EN速さの指定.時速mと時速km:

                        mph = new Meter毎時(getRandomIntFor千倍(), 1);
                        i速さ = mph as I速さ;
                        i速さ変換後 = (KiloMeter毎時)mph as I速さ;
                        break;
                    case EN速さの指定.分速mと時速m:

                        mpm = new Meter毎分(getRandomIntFor百倍(), 10);
                        i速さ = mpm as I速さ;
                        i速さ変換後 = (Meter毎時)mpm as I速さ;
                        break;
                    case EN速さの指定.分速kmと時速km:

                        kmpm = new KiloMeter毎分(getRandomIntFor百倍(), 100);
                        i速さ = kmpm as I速さ;
                        i速さ変換後 = (KiloMeter毎時)kmpm as I速さ;
                        break;
                    case EN速さの指定.秒速mと分速km:

                        // With the flag set, the speed is a multiple of 5 from 5 to 95; otherwise
                        // it is any integer from 1 to 99.
                        mps = ((is向きを変える) ? new Meter毎秒((_random.Next(1, 20) * 5), 1) : new Meter毎秒((_random.Next(1, 100)), 1));
                        i速さ = mps as I速さ;
                        i速さ変換後 = (KiloMeter毎分)mps;
                        break;
                    case EN速さの指定.分速mと時速km:

                        // With the flag set, the speed runs from 50 to 950 in steps of 50;
                        // otherwise it runs from 5 to 95 in steps of 5.
                        mpm = ((is向きを変える) ? new Meter毎分((_random.Next(1, 20) * 50), 1) : new Meter毎分((_random.Next(1, 20) * 5), 1));
                        i速さ = mpm as I速さ;
                        i速さ変換後 = (KiloMeter毎時)mpm;
                        break;
                    default:
                        // An unlisted kind, including None, ends the whole sequence rather than
                        // skipping that one question.
                        yield break;
                }

                // Even odds decide whether the original or the converted speed is passed first to
                // Question速さ.
                if (_random.Next(0, 2) == 0)
                {
                    yield return new Question速さ(i速さ, i速さ変換後, EN分数の表示形式.小数, EN分数の表示形式.小数, mEN量と測定の問題の条件);
                }
                else {
                    yield return new Question速さ(i速さ変換後, i速さ, EN分数の表示形式.小数, EN分数の表示形式.小数, mEN量と測定の問題の条件);
                }
            }
        }

    }
}
