/*
 * Lists speed-unit choices 1–13, the quantities 14–16 and the formula forms 17–22, all with
 * explicit numbers.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;

namespace BrabeZa
{
	[Serializable()]
    [global::System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
	internal enum EN速さの指定
	{
        /// <summary>
        /// None, at 0, is the default value.
        /// </summary>
        None = 0,
		秒速m = 1,
		分速m = 2,
		分秒速m = 3,
		分速km = 4,
		時速m = 5,
		時分速km = 6,
		時速km = 7,
		分速mと分速km = 8,
		時速mと時速km = 9,
		分速mと時速m = 10,
		分速kmと時速km = 11,
		秒速mと分速km = 12,
		分速mと時速km = 13,
        速さ = 14,
        道のり = 15,
        時間 = 16,
        公式10道のり割る時間は速さ = 17,
        公式11時間と道のりで速さ = 18,
        公式20時間かける速さは道のり = 19,
        公式21速さかける時間は道のり = 20,
        公式30道のり割る速さは時間 = 21,
        公式31速さで道のりは時間 = 22
	}
}
