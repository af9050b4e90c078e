/*
 * Lists the kinds of worksheet layout. Members up to 53 carry explicit numbers, and the members
 * after them take implicit numbers that count upward from 54. Serialization stores these integers,
 * so any insertion inside the implicit run shifts every later number.
 */
using System;
using System.Security.Cryptography;

namespace BrabeZa
{
	[Serializable()]
	public enum EN演算タイプ
	{
		None = 0,
		EN加算1桁 = 1,
		EN加算1桁タイル = 2,
		EN加算2桁 = 3,
		EN加算4桁 = 4,
		EN減算1桁 = 5,
		EN減算1桁タイル = 6,
		EN減算2桁 = 7,
		EN減算4桁 = 8,
		EN乗算1桁九九 = 9,
		EN乗算かける1桁 = 10,
		EN乗算かける2桁 = 11,
		EN乗算かける3桁 = 12,
		EN乗算かける3桁0省略 = 13,
		EN乗算終わりに０ = 14,
		EN除算1段九九 = 15,
		EN除算2桁わる1桁 = 16,
		EN除算3桁わる1桁 = 17,
		EN除算2桁わる2桁 = 18,
		EN除算3桁わる2桁 = 19,
		EN除算わる3桁 = 20,
		EN除算終わりに０ = 21,
		EN加算2桁小数 = 22,
		EN加算4桁小数 = 23,
		EN減算2桁小数 = 24,
		EN減算4桁小数 = 25,
		EN乗算1桁小数 = 26,
		EN乗算2桁小数 = 27,
		EN乗算4桁小数 = 28,
		EN除算1段小数わる整数 = 29,
		EN除算2段小数わる整数 = 30,
		EN除算3段小数わる整数 = 31,
		EN除算2段小数 = 32,
		EN除算3段小数 = 33,
		EN三項の計算 = 34,

		EN分数の計算 = 35,
		ENマス計算２段組 = 36,
		ENマス計算変形２段組７掛any = 37,
		ENマス計算３段組 = 38,
		ENマス計算３段組２列 = 39,
		ENマス計算４段組 = 40,
		EN概数の変換 = 41,
		EN概数の見積もり = 42,
		EN概数の概算 = 43,
		EN概数の範囲 = 44,
		ENカンマ区切り = 45,
		EN倍数 = 46,
		EN約数 = 47,
		EN公倍数 = 48,
		EN数の大小 = 49,
		EN分数と小数 = 50,
		EN分数の通分 = 51,
		EN分数の約分 = 52,
		EN仮分数と帯分数 = 53,

		/// <summary>
		/// Implicit numbering starts here at 54 and runs through 60 for the seven 作図付き members;
		/// EN多項式1列8段 is 61.
		/// </summary>
		EN作図付き問題1列1段,
		EN作図付き問題1列2段,
		EN作図付き問題1列3段,
		EN作図付き問題1列4段,
		EN作図付き問題1列5段,
		EN作図付き問題1列6段,
		EN作図付き問題1列8段,

		EN多項式1列8段,
		EN多項式1列10段,
		EN多項式1列11段,
		EN多項式1列12段,
		EN多項式2列8段,
		EN多項式2列6段,

		EN割合の換算,
		EN割合の計算,
		/// <summary>
		/// The two members on this line still take consecutive numbers: EN比の値 is 69 and EN比の計算 is
		/// 70.
		/// </summary>
		EN比の値, EN比の計算,
		EN連比,
		EN連比分数,
		EN数量の平均Nデータに小数を含む,
		EN表の平均,
		EN比例と表,

		EN図形平面の求積,
		EN図形立体の求積,
		EN単位の換算,
		EN単位の計算,
		EN単位の計算has換算,
		EN長さの問題,
		EN水かさの問題,
		EN速さの換算,
		EN速さの計算,
		EN時計の読み方,
		EN時間と時刻,
		EN時間の計算,
		EN時間と時刻Long,
		EN単位量1列4段,
		EN単位量1列5段,
		EN縦1段組,
		EN縦2段組,
		EN縦3段組,
		EN英罫12mm,
		EN英罫11mm,
		EN英罫9mm,
		ENリソース,
		A対A
	}
}
