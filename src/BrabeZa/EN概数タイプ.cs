/*
 * Names three rounding modes with implicit values 0–2, so 切り上げ is the default.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;

namespace BrabeZa
{
	[Serializable()]
    [global::System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
	internal enum EN概数タイプ
	{
		切り上げ ,
		切り捨て ,
		四捨五入
	}
}
