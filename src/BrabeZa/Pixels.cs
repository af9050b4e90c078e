/*
 * Declares Pix割付, whose explicit values stay fixed if members are reordered. Its names pair A4
 * column or row counts with sizes.
 */
using System;
using System.Reflection;//20130215six

namespace BrabeZa
{
    [Serializable]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    enum Pix割付
    {
        None = 0,
        /// <summary>
        /// Each column value is 748 divided by the column count and truncated: 748/3 = 249.33 gives
        /// 249, and 748/5 = 149.6 gives 149.
        /// </summary>
        A4_列数1_幅190mm = 748,
        A4_列数2_幅95mm = 374,
        A4_列数3_幅63mm = 249,
        A4_列数4_幅47mm = 187,
        A4_列数5_幅38mm = 149,
        A4_行数1_高さ240mm = 946,
        A4_行数2_高さ120mm = 473,
        A4_行数3_高さ80mm = 315,
        A4_行数4_高さ60mm = 236,
        A4_行数5_高さ47mm = 188,
        A4_行数6_高さ40mm = 157,
        A4_行数7_高さ34mm = 129,
        A4_行数8_高さ30mm = 118,
        A4_行数9_高さ26mm = 105,
        A4_行数10_高さ24mm = 94,
        A4_行数11_高さ22mm = 86,
        A4_行数12_高さ20mm = 78,
        A4_行数13_高さ19mm = 72,
        A4_行数15_高さ16mm = 62,
        /// <summary>
        /// 段組み entries differ from the plain row entry of the same count, for example 465 here
        /// against 473 for two rows, so the two sets are not interchangeable.
        /// </summary>
        A4_行数2_高さ120mm2段組み = 465,
        A4_行数2_高さ100mm変形2段組み７掛 = 350,
        A4_行数3_高さ75mm3段組み = 297,
        A4_行数4_高さ49mm通常5段組み = 194,
        A4_行数6_高さ40mm通常6段組み = 160,
    }
}
