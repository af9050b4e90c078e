/*
 * Declares one enum whose members name kinds of measurement worksheets, each with a fixed integer
 * value. The topics are clocks, length, water volume, weight, elapsed time, area, solids, circles,
 * averages, amounts per unit and speed. Most members carry a pair of attributes: Tittle holds a
 * short heading and Comment holds an instruction sentence. Both strings stay on the member's
 * field, so code that wants them reads them through reflection. Values fall into blocks by
 * hundreds and tens, with unused numbers between the blocks. その他N0 sits at zero and None at
 * Int32.MaxValue, outside every block.
 */
using System;

namespace BrabeZa
{
	//
	// 増えます。追加してください。
	//

	/// <summary>
	/// 解析プログラムのもと。
	/// 
	/// <para>新しい文書を作ったらここに増やす作業が要る。</para>
	/// </summary>
	[Serializable]
	[System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
	public enum 
EN量と測定の問題の条件
	{
		/// <summary>
		/// 定義されていない何か
		/// </summary>
		None = Int32.MaxValue,

		/// <summary>
		/// An unset field or default value of this type holds 0, which is その他N0, not None. None sits
		/// at Int32.MaxValue, far from every numbered sheet, so a missing choice must be checked
		/// against both その他N0 and None.
		/// </summary>
		その他N0 = 0
		#region 時計の数量

		#region 101
		,
		/// <summary>
		/// Every value is written out, so members can be inserted or moved without renumbering the
		/// others. A new member needs a number no other member uses: C# accepts two members with
		/// the same value, and a name lookup by that value may then return either one. Numbers
		/// between groups, such as 117 to 200, have no member; a cast from int still succeeds for
		/// them, but Enum.IsDefined returns false. The order of the Tittle and Comment attributes
		/// on a member has no effect.
		/// </summary>
		[Tittle("とけい(1)")]
		[Comment("つぎのとけいがしめす じこくをこたえましょう。")]
		基本N101N何時でしょう = 101,
		/// <summary>
		/// Tittle strings are not unique across the enum. とけい(2) here also heads member 112, so a
		/// heading cannot be mapped back to a single member. Look a member up by its name or its
		/// value instead. Each member name joins a level word, the letter N, a number and topic
		/// words. That shape is only a naming pattern; nothing in C# checks it.
		/// </summary>
		[Tittle("とけい(2)")]
		[Comment("つぎのとけいがしめす じこくをこたえましょう。")]
		練習N102N何分でしょうN30分刻み = 102,
		/// <summary>
		/// Members 101 to 106 share one Comment sentence. Only the Tittle, the name and the value
		/// tell them apart, so the instruction text alone cannot identify a sheet.
		/// </summary>
		[Tittle("とけい(3)")]
		[Comment("つぎのとけいがしめす じこくをこたえましょう。")]
		練習N103N何時何分でしょうN15分刻み = 103,
		[Tittle("とけい(4)")]
		[Comment("つぎのとけいがしめす じこくをこたえましょう。")]
		基本N104N何時何分でしょうN10分刻み = 104,
		[Tittle("とけい(5)")]
		[Comment("つぎのとけいがしめす じこくをこたえましょう。")]
		徹底N105N何時何分でしょうN５分刻み = 105,
		[Tittle("とけい(6)")]
		[Comment("つぎのとけいがしめす じこくをこたえましょう。")]
		まとめN106N何時何分でしょうN1分刻み = 106,
		/// <summary>
		/// Members 107 to 110 have no Tittle and no Comment. Attribute.GetCustomAttribute on their
		/// fields returns null, so any code that reads a heading or an instruction must handle a
		/// missing attribute for these four values.
		/// </summary>
		基本N107N発展N時刻と区間 = 107,
		基本N108N発展N時刻と区間 = 108,
		基本N109N発展N時刻と区間 = 109,
		計算N110N時刻と区間 = 110,
		#endregion

		#region 111
		/// <summary>
		/// Block 111 repeats the clock headings of block 101 with a drawing instruction in place of
		/// a reading one. The pairs 101 and 111, 102 and 112, and so on share a Tittle but differ
		/// in Comment and value.
		/// </summary>
		[Tittle("とけい(1)")]
		[Comment("したのじこくにあわせて、とけいのはりをかきましょう。")]
		基本N111N時計の針を書き入れるN1時間刻み = 111,
		[Tittle("とけい(2)")]
		[Comment("したのじこくにあわせて、とけいのはりをかきましょう。")]
		練習N112N時計の針を書き入れるN30分刻み = 112,
		[Tittle("とけい(3)")]
		[Comment("したのじこくにあわせて、とけいのはりをかきましょう。")]
		練習N113N時計の針を書き入れるN15分刻み = 113,
		[Tittle("とけい(4)")]
		[Comment("したのじこくにあわせて、とけいのはりをかきましょう。")]
		基本N114N時計の針を書き入れるN10分刻み = 114,
		[Tittle("とけい(5)")]
		[Comment("したのじこくにあわせて、とけいのはりをかきましょう。")]
		徹底N115N時計の針を書き入れるN5分刻み = 115,
		[Tittle("とけい(6)")]
		[Comment("したのじこくにあわせて、とけいのはりをかきましょう。")]
		まとめN116N時計の針を書き入れるN1分刻み = 116,
		#endregion

		#endregion

		#region 201
		#region 201
		/// <summary>
		/// No member has a value from 117 to 200. Enum.GetValues returns members sorted by value,
		/// not in declaration order. It therefore yields その他N0 first, then 101 to 116, then 201
		/// onward, and None last.
		/// </summary>
		[Tittle("長さ(1)")]
		[Comment("下の 線ア,イ,ウの長さをこたえましょう。")]
		練習N201Nものさしの目盛のよみ方Ncm = 201,
		#endregion
		#region 202
		[Tittle("長さ(2)")]
		[Comment("下の 線ア,イ,ウの長さをこたえましょう。")]
		基本N202Nものさしの目盛のよみ方Nmmとcm = 202,
		#endregion
		#region 203
		[Tittle("長さ(3)")]
		[Comment("つぎのア,イ,ウの長さの直線をひきましょう。")]
		基本N203N線分の作図Ncm = 203,
		#endregion
		#region 204
		[Tittle("長さ(4)")]
		[Comment("つぎのア,イ,ウの長さの直線をひきましょう。")]
		基本N204N線分の作図Ncmとmm = 204,
		#endregion
		#region 205
		[Tittle("長さ(5)")]
		[Comment("下の ア,イのテープの長さと２本のテープをあわせた長さをこたえましょう。")]
		基本N205N長さの和Ncm = 205,
		#endregion
		#region 206
		[Comment("下の ア,イのテープの長さと２本のテープの長さのちがいをこたえましょう。")]
		[Tittle("長さ(6)")]
		基本N206N長さの差Ncm = 206,
		#endregion
		#region 207
		[Tittle("長さ(7)")]
		[Comment("下の ア,イのテープの長さと２本のテープをあわせた長さをこたえましょう。")]
		基本N207N長さの和Ncmとmm = 207,
		#endregion
		#region 208
		[Tittle("長さ(8)")]
		[Comment("下の ア,イのテープの長さと２本のテープの長さのちがいをこたえましょう。")]
		基本N208N長さの差Ncmとmm = 208,
		#endregion
		#region 209
		[Comment("下の ア,イのテープの長さと２本のテープをあわせた長さをこたえましょう。")]
		[Tittle("長さ(9)")]
		基本N209N長さの和Nくり上がりあり = 209,
		#endregion
		#region 210
		[Tittle("長さ(10)")]
		[Comment("下の ア,イのテープの長さと２本のテープの長さのちがいをこたえましょう。")]
		基本N210N長さの差Nくり下がりあり = 210,
		#endregion
		#region 211
		[Comment("下の ア,イの２本のテープの長さについてこたえましょう。")]
		[Tittle("長さ(11")]
		基本N211N長さの計算Ncmとmm = 211,
		#endregion
		#region 212
		[Tittle("長さ(12)")]
		[Comment("下の ア,イの２本のテープの長さについてこたえましょう。")]
		徹底N212N長さの計算Ncmとmm = 212,
		#endregion
		#region 215
		/// <summary>
		/// Values 213 and 214 are skipped between 212 and 215. A cast such as (EN量と測定の問題の条件)213
		/// compiles and runs, but Enum.IsDefined reports false for it, and ToString returns the
		/// digits "213" instead of a member name.
		/// </summary>
		[Tittle("長さのたんい(1)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		練習N215N長さの換算Ncmとmm = 215,
		#endregion
		#region 216
		[Tittle("長さのたんい(2)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		練習N216N長さの換算Nmとcm = 216,
		#endregion
		#region 217
		[Tittle("長さのたんい(3)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N217N長さの換算Nmとcmとmm = 217,
		#endregion
		#region 218
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのたんい(4)")]
		基本N218N長さの換算Ncmとmmの併用 = 218,
		#endregion
		#region 219
		[Tittle("長さのたんい(5)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N219N長さの換算Nmとcmの併用 = 219,
		#endregion
		#region 220
		[Tittle("長さのたんいのまとめ")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		まとめN220N長さの換算のまとめ = 220,
		#endregion
		#region 221
		[Tittle("長さのけいさん(1)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N221N長さの計算Nmmの単位 = 221,
		#endregion
		#region 222
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのけいさん(2)")]
		基本N222N長さの計算Nmmの繰り上がり = 222,
		#endregion
		#region 223
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのけいさん(3)")]
		基本N223N長さの計算Nmmの繰り下がり = 223,
		#endregion
		#region 224
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのけいさん(4)")]
		基本N224N長さの計算NmmN0つなき = 224,
		#endregion
		#region 225
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのけいさん(5)")]
		基本N225N長さの計算Ncmとmm = 225,
		#endregion
		#region 231
		/// <summary>
		/// Members 231 to 235 reuse the headings 長さのけいさん(1) to (5) already used by 221 to 225. The
		/// same Tittle therefore appears on sheets of millimetre work and of centimetre work, and
		/// only the value or name separates them.
		/// </summary>
		[Tittle("長さのけいさん(1)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N231N長さの計算Ncm = 231,
		#endregion
		#region 232
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのけいさん(2)")]
		基本N232N長さの計算Ncmの繰り上がり = 232,
		#endregion
		#region 233
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのけいさん(3)")]
		基本N233N長さの計算Ncmの繰り下がり = 233,
		#endregion
		#region 234
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのけいさん(4)")]
		基本N234N長さの計算NcmN0つなき = 234,
		#endregion
		#region 235
		[Tittle("長さのけいさん(5)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N235N長さの計算Nmとcm = 235,
		#endregion
		#region 236
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("長さのまとめ")]
		まとめN236N長さの計算のまとめ = 236,
		#endregion
		#endregion

		#region 241
		#region 241
		/// <summary>
		/// The water-volume block begins at 241. Values 226 to 230 and 237 to 240 have no member,
		/// so a loop counting from 221 upward meets undefined values before reaching this one.
		/// </summary>
		[Tittle("水のかさ(1)")]
		[Comment("下の ア,イ,ウの水のかさをこたえましょう。")]
		基本N241N水かさの計測NLとdL = 241,
		#endregion
		#region 242
		[Tittle("水のかさ(2)")]
		[Comment("下の ア,イの水のかさと２つをあわせた水のかさをこたえましょう。")]
		基本N242N水かさNあわせて = 242,
		#endregion
		#region 243
		[Comment("下の ア,イの水のかさと２つをあわせた水のかさをこたえましょう。")]
		[Tittle("水のかさ(3)")]
		基本N243N水かさNあわせてNとなりの位 = 243,
		#endregion
		#region 244
		[Tittle("水のかさ(4)")]
		[Comment("下の ア,イの水のかさと２つをあわせた水のかさをこたえましょう。")]
		基本N244N水かさNあわせて = 244,
		#endregion
		#region 245
		[Comment("下の ア,イ,ウの水のかさと３つをあわせた水のかさをこたえましょう。")]
		[Tittle("水のかさ(5)")]
		徹底N245N水かさN３つあわせて = 245,
		#endregion
		#region 246
		/// <summary>
		/// Both 245 and 246 carry the heading 水のかさ(5). This is another pair of values that share a
		/// Tittle.
		/// </summary>
		[Tittle("水のかさ(5)")]
		[Comment("下の ア,イの水のかさと２つの水のかさのちがいをこたえましょう。")]
		基本N246N水かさNあわせてNくりあげ = 246,
		#endregion
		#region 247
		[Comment("下の ア,イの水のかさと２つの水のかさのちがいをこたえましょう。")]
		[Tittle("水のかさ(6)")]
		基本N247N水かさNちがいNくりさがり = 247,
		#endregion
		#region 248
		/// <summary>
		/// The number inside a member name need not equal its value. This member's name holds 247
		/// but its value is 248, and the next name holds 248 with value 249. Parsing digits out of
		/// ToString gives a different number from a cast to int, which returns the assigned value.
		/// </summary>
		[Comment("下の ア,イの水のかさと２つの水のかさのちがいをこたえましょう。")]
		[Tittle("水のかさ(7)")]
		基本N247N水かさの計算Nちがい = 248,
		#endregion
		#region 249
		[Tittle("水のかさのまとめ")]
		[Comment("下の ア,イの水のかさについてこたえましょう。")]
		まとめN248N水のかさのまとめ = 249,
		#endregion
		#region 251
		/// <summary>
		/// Members 251 to 266 all carry the same instruction sentence about filling in the boxes.
		/// Only the Tittle, the name and the value distinguish the L, dL and mL sheets.
		/// </summary>
		[Tittle("水かさ(1)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		練習N251N水かさの換算NLとdL = 251,
		#endregion
		#region 252
		[Tittle("水かさ(2)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		練習N252N水かさの換算NLとmL = 252,
		#endregion
		#region 253
		[Tittle("水かさ(3)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		練習N253N水かさの換算NdLとmL = 253,
		#endregion
		#region 254
		[Tittle("水かさ(4)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N254N水かさの換算NLとdLとmL = 254,
		#endregion
		#region 255
		[Tittle("水かさ(5)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		徹底N255N水かさの換算NLとdLの併用 = 255,
		#endregion
		#region 256
		[Tittle("水かさのまとめ")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		まとめN256N水かさの換算のまとめ = 256,
		#endregion
		#region 257
		[Tittle("水かさのけいさん(1)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N257N水かさの計算NLとdLのたし算ひき算 = 257,
		#endregion
		#region 258
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		[Tittle("水かさのけいさん(2)")]
		基本N258N水かさの計算NLとdLのくり上がり = 258,
		#endregion
		#region 259
		[Tittle("水かさのけいさん(3)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N259N水かさの計算NLとdLのくり下がり = 259,
		#endregion
		#region 260
		[Tittle("水かさのけいさん(4)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N260N水かさの計算NdL = 260,
		#endregion
		#region 261
		[Tittle("水かさのけいさん(5)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N261N水かさの計算NLとdL = 261,
		#endregion
		#region 262
		[Tittle("水かさのけいさん(6)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N262N水かさの計算NLとmLのたし算ひき算 = 262,
		#endregion
		#region 263
		[Tittle("水かさのけいさん(7)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N263N水かさの計算NLとmLのくり上がり = 263,
		#endregion
		#region 264
		[Tittle("水かさのけいさん(8)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N264N水かさの計算NLとmLのくり下がり = 264,
		#endregion
		#region 265
		[Tittle("水かさのけいさん(9)")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		基本N265N水かさの計算NLとmL = 265,
		#endregion
		#region 266
		[Tittle("水かさのけいさんのまとめ")]
		[Comment("つぎの□にあてはまる数を入れましょう。")]
		まとめN266N水かさの計算のまとめNLとdLとmL = 266,
		#endregion
		#endregion

		#region 271
		#region 271
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		[Tittle("かかった時間(1)")]
		練習N271Nかかった時間N何時間 = 271,
		#endregion
		#region 272
		[Tittle("かかった時間(2)")]
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		基本N272N合成N15分刻み = 272,
		#endregion
		#region 273
		[Tittle("かかった時間(3)")]
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		基本N273N時間の加法のみ = 273,
		#endregion
		#region 274
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		[Tittle("かかった時間(4)")]
		練習N274N合成N1分刻み = 274,
		#endregion
		#region 275
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		[Tittle("かかった時間(5)")]
		練習N275N合成N5分刻み = 275,
		#endregion
		#region 276
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		[Tittle("かかった時間(6)")]
		まとめN276Nかかった時間のまとめ = 276,
		#endregion
		#region 277
		[Tittle("時こくと時間(1)")]
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		基本N277N前後の時刻N何時間前後 = 277,
		#endregion
		#region 278
		[Tittle("時こくと時間(2)")]
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		練習N278N合成N15分刻み = 278,
		#endregion
		#region 279
		/// <summary>
		/// Member 279 shares the heading 時こくと時間(2) with 278. The run continues with 時こくと時間(3) on
		/// 280, so three values cover two distinct headings plus one repeat.
		/// </summary>
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		[Tittle("時こくと時間(2)")]
		基本N279N合成N10分刻み = 279,
		#endregion
		#region 280
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		[Tittle("時こくと時間(3)")]
		まとめN280N前後の時刻 = 280,
		#endregion
		#region 281
		[Tittle("時間のけいさん(1)")]
		[Comment("時間のけいさんをしましょう。")]
		練習N281N時間の加減N何時間と何時間 = 281,
		#endregion
		#region 282
		[Comment("時間のけいさんをしましょう。")]
		[Tittle("時間のけいさん(2)")]
		基本N282N合成N10分刻み = 282,
		#endregion
		#region 283
		[Tittle("時間のけいさん(3)")]
		[Comment("時間のけいさんをしましょう。")]
		徹底N283N分の加減Nくり上がり = 283,
		#endregion
		#region 284
		[Tittle("時間のけいさん(4)")]
		[Comment("時間のけいさんをしましょう。")]
		徹底N284N分の加減Nくり下がり = 284,
		#endregion
		#region 285
		[Comment("時間のけいさんをしましょう。")]
		[Tittle("時間のけいさんのまとめ")]
		まとめN285N時間の計算のまとめ = 285,
		#endregion
		#region 286
		[Tittle("時間のけいさん(5)")]
		[Comment("時間のけいさんをしましょう。")]
		挑戦N286N時間の計算N何時間何分の加減 = 286,
		#endregion
		#region 287
		[Tittle("午前と午後(1)")]
		[Comment("つぎの時こくをこたえましょう。")]
		練習N287N午前と午後N午前と午後が変わる = 287,
		#endregion
		#region 288
		[Tittle("午前と午後(2)")]
		[Comment("つぎの時こくをこたえましょう。")]
		基本N288N午前と午後N混合 = 288,
		#endregion
		#endregion

		#region 301
		#region 301
		/// <summary>
		/// Block 301 starts after a gap, since values 289 to 300 have no member. Its headings use
		/// 単位 in kanji while block 215 uses たんい in kana, so the two blocks never share a Tittle
		/// string.
		/// </summary>
		[Tittle("長さの単位(1)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N301N長さの換算Nmとmm = 301,
		#endregion
		#region 302
		[Tittle("長さの単位(2)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N302N長さの換算Nmとcmとmm = 302,
		#endregion
		#region 303
		[Tittle("長さの単位(3)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N303N長さの換算Ncmとmmとmの併用 = 303,
		#endregion
		#region 304
		[Tittle("長さの単位(4)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N304N長さの換算Nkmとm = 304,
		#endregion
		#region 305
		[Tittle("長さの単位(5)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N305N長さの換算Nkmとmの併用 = 305,
		#endregion
		#region 306
		[Tittle("長さの単位(6)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		発展N306N長さの換算Nmとkmとcmの併用 = 306,
		#endregion
		#region 307
		[Tittle("長さの単位のまとめ")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		まとめN307N長さの換算のまとめ = 307,
		#endregion
		#region 311
		[Tittle("長さの計算(1)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N311N長さの計算Nm = 311,
		#endregion
		#region 312
		[Tittle("長さの計算(2)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		基本N312N長さの計算Nmの繰り上がり = 312,
		#endregion
		#region 313
		[Tittle("長さの計算(3)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		基本N313N長さの計算Nmの繰り下がり = 313,
		#endregion
		#region 314
		[Tittle("長さの計算(4)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N314N長さの計算NmN三桁ぴったり = 314,
		#endregion
		#region 315
		[Tittle("長さの計算のまとめ")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		まとめN315N長さの計算のまとめNkmとm = 315,
		#endregion
		#region 316
		[Tittle("長さの計算(5)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		まとめN316N単位の計算のまとめ = 316,
		#endregion
		#endregion

		#region 321
		#region 321
		/// <summary>
		/// Members 321, 322 and 325 have names of the form _321_… rather than the level word and N
		/// pattern. Enum.Parse and Enum.TryParse match names exactly by default, so these names
		/// must be given with the leading underscore.
		/// </summary>
		[Tittle("水かさの単位(1)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		_321_かさの単位換算リットル = 321,
		#endregion
		#region 322
		[Tittle("水かさの単位(2)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		_322_かさの単位換算デシリットル = 322,
		#endregion
		#region 323
		[Tittle("水かさの単位(3)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N323N水かさの換算NLとkL = 323,
		#endregion
		#region 324
		[Tittle("水かさの単位(4)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N324N水かさの換算NkLとLの併用 = 324,
		#endregion
		#region 325
		[Tittle("水かさの単位(5)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		_325_かさの単位換算キロリットル = 325,
		#endregion
		#region 326
		[Tittle("水かさの単位のまとめ")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		まとめN306N水かさの換算のまとめ = 326,
		/// <summary>
		/// Members 327 to 330 carry no attributes, like 107 to 110. Their values sit between 326
		/// and 331, so ordering by value keeps them inside this volume block, while reflection
		/// finds no heading for them.
		/// </summary>
		科学N327N62x = 327,
		科学N328N6x = 328,
		科学N329N62_mlxLとkL = 329,
		科学N330N62x = 330,
		#endregion
		#region 331
		[Tittle("水かさの計算(1)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		基本N331N水かさの計算NLとmLのたし算ひき算 = 331,
		#endregion
		#region 332
		[Tittle("水かさの計算(2)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		基本N332N水かさの計算N50mLのくり上がり = 332,
		#endregion
		#region 333
		[Tittle("水かさの計算(3)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		基本N333N水かさの計算N50mLのくり下がり = 333,
		#endregion
		#region 334
		[Tittle("水かさの計算(4)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		基本N334N水かさの計算NmLの穴埋め = 334,
		#endregion
		#region 335
		[Tittle("水かさの計算(5)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		基本N335N水かさの計算NLとmL = 335,
		#endregion
		#region 336
		[Tittle("水かさの計算(6)")]
		[Comment("次の□にあてはまる数を入れましょう。")]
		徹底N336N水かさの計算NdLとmL = 336,
		#endregion
		#region 337
		[Tittle("水かさの計算(7)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N337N水かさの計算NkLとL = 337,
		#endregion
		#region 338
		[Tittle("水かさの計算(8)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N338N水かさの計算NkLとmL = 338,
		#endregion
		#region 339
		[Tittle("水かさの計算(9)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N339N水かさの計算NkL_小数 = 339,
		#endregion
		#endregion

		#region 341
		#region 341
		/// <summary>
		/// Values 340, 347 to 350 and 354 to 360 have no member. The weight block holds only 341 to
		/// 346 and 351 to 353. Names from 344 to 346 carry digits one higher than their values, so
		/// 基本N345N重さの換算Nkgとgの併用 is 344.
		/// </summary>
		[Tittle("重さの単位(1)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N341N重さの換算Nkgとg = 341,
		#endregion
		#region 342
		[Tittle("重さの単位(2)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N342N重さの換算Ntとkg = 342,
		#endregion
		#region 343
		[Tittle("重さの単位(3)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N343N重さの換算Ntとkgとg = 343,
		#endregion
		#region 344
		[Tittle("重さの単位(4)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N345N重さの換算Nkgとgの併用 = 344,
		#endregion
		#region 345
		[Tittle("重さの単位(5)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N346N重さの換算Ntとkgの併用 = 345,
		#endregion
		#region 346
		[Tittle("重さの単位のまとめ")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		まとめN347N重さの換算のまとめ = 346,
		#endregion
		#region 351
		[Tittle("重さの計算(1)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N351N重さの計算Nkgとg = 351,
		#endregion
		#region 352
		[Tittle("重さの計算(2)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N352N重さの計算Ntとkg = 352,
		#endregion
		#region 353
		[Tittle("重さの計算(3)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N353N重さの計算Ntとkgとg = 353,
		#endregion
		#endregion

		#region 361
		#region 361
		/// <summary>
		/// Members 361 to 365 keep the elapsed-time instruction sentence and headings from block
		/// 271. Their names describe changing seconds, minutes, hours and days. Nothing in the enum
		/// ties the Comment text to the name, so the two can differ freely.
		/// </summary>
		[Tittle("かかった時間(1)")]
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		基本N361N秒から分N60秒を1分 = 361,
		#endregion
		#region 362
		[Tittle("かかった時間(2)")]
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		練習N362N分から時N30分を1時 = 362,
		#endregion
		#region 363
		[Tittle("かかった時間(3)")]
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		徹底N363N時から日N24時間で1日 = 363,
		#endregion
		#region 364
		[Tittle("かかった時間(4)")]
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		基本N364N単名数Nその1 = 364,
		#endregion
		#region 365
		[Tittle("かかった時間(5)")]
		[Comment("左の時こくから右の時こくまでかかった時間をこたえましょう。")]
		練習N365N単名数Nその2 = 365,
		/// <summary>
		/// Members 366 to 370 have no Tittle or Comment, so a reflection lookup returns null for
		/// each of them.
		/// </summary>
		基本N366N単位の併用Nその1 = 366,
		練習N367N単位の併用Nその2 = 367,
		徹底N368N単位の併用Nその3 = 368,
		挑戦N369N単位の併用Nその4 = 369,
		計算N370N単位の併用Nその5 = 370,
		#endregion
		#endregion

		#region 371
		#region 371
		[Tittle("時こくと時間(1)")]
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		基本N371N分数N30分がなぜ小数 = 371,
		#endregion
		#region 372
		[Tittle("時こくと時間(2)")]
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		練習N372N分数N15分が小数に = 372,
		#endregion
		#region 373
		[Tittle("時こくと時間(3)")]
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		基本N373N分数N10分が小数に = 373,
		#endregion
		#region 374
		[Tittle("時こくと時間(4)")]
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		練習N374N分数N5分が小数に = 374,
		#endregion
		#region 375
		[Tittle("時こくと時間(5)")]
		[Comment("とけいをみて、つぎの前後の時こくをこたえましょう。")]
		まとめN375N前後の時刻 = 375,
		#endregion
		#region 376
		[Tittle("時間のたんい(1)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N376N時間の単純換算N時間分秒 = 376,
		#endregion
		#region 377
		[Tittle("時間のたんい(2)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N377N時間の換算N単位の併用 = 377,
		/// <summary>
		/// Members 378 to 380 carry no attributes. Their topic words match those of 382 to 384, but
		/// the number in each name differs, so all six names compile as distinct members.
		/// </summary>
		基本N378N分数N10分の倍数 = 378,
		基本N379N分数N5分の倍数 = 379,
		徹底N380N分数N1分の倍数 = 380,
		#endregion
		#endregion

		#region 381
		#region 381
		/// <summary>
		/// This member's name holds 361 but its value is 381, while 基本N361N秒から分N60秒を1分 has value
		/// 361. A cast of 361 yields the latter. Member 388 likewise has 368 in its name and 389
		/// has 369.
		/// </summary>
		[Tittle("時間の計算(1)")]
		[Comment("次の時間を答えましょう。")]
		練習N361N分と秒N加減 = 381,
		#endregion
		#region 382
		[Tittle("時間の計算(2)")]
		[Comment("次の時間を答えましょう。")]
		基本N382N分数N10分の倍数 = 382,
		#endregion
		#region 383
		[Tittle("時間の計算(3)")]
		[Comment("次の時間を答えましょう。")]
		基本N383N分数N5分の倍数 = 383,
		#endregion
		#region 384
		[Tittle("時間の計算(4)")]
		[Comment("次の時間を答えましょう。")]
		徹底N384N分数N1分の倍数 = 384,
		#endregion
		#region 385
		[Tittle("時間の計算(5)")]
		[Comment("次の時間を答えましょう。")]
		練習N385N単名数N10の倍数 = 385,
		#endregion
		#region 386
		[Tittle("時間の計算(6)")]
		[Comment("次の時間を答えましょう。")]
		練習N386N単名数N5の倍数 = 386,
		#endregion
		#region 387
		[Tittle("時間の計算(7)")]
		[Comment("次の時間を答えましょう。")]
		練習N387N単名数N30分の倍数 = 387,
		#endregion
		#region 388
		[Tittle("時間の計算のまとめ")]
		[Comment("次の時間を答えましょう。")]
		まとめN368N時間の合成のまとめ = 388,
		#endregion
		#region 389
		[Tittle("時間の計算(8)")]
		[Comment("次の時間を答えましょう。")]
		挑戦N369N時間の合成N時間と分と秒 = 389,
		#endregion
		#endregion

		#region 面積

		#region 401
		/// <summary>
		/// Regions from here are labelled with words such as 面積 and 図形 rather than numbers. Regions
		/// only fold the editor view and change neither the values nor the declaration order that
		/// reflection reports for fields.
		/// </summary>
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("面積の単位(1)")]
		練習N401N面積の換算cm2とm2 = 401,
		#endregion

		#region 402
		[Tittle("面積の単位(2)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N402N面積の換算m2とa = 402,
		#endregion

		#region 403
		[Tittle("面積の単位(3)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N403N面積の換算m2とha = 403,
		#endregion

		#region 404
		[Tittle("面積の単位(4)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N404N面積の換算m2とkm2 = 404,
		#endregion

		#region 405
		[Tittle("面積の単位(5)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		基本N405N面積の換算cm2とm2とkm2 = 405,
		#endregion

		#region 406
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("面積の単位(6)")]
		基本N406N面積の換算m2とaとha = 406,
		#endregion

		#region 407
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("面積の単位のまとめ")]
		まとめN407N面積の換算のまとめ = 407,
		#endregion

		#endregion

		#region 図形
		#region 411
		[Comment("次の正方形の面積を求めましょう。")]
		[Tittle("図形：四角形の面積(1)")]
		練習N411N正方形の面積マス目付きNcm2とm2 = 411,
		#endregion

		#region 412
		[Comment("次の長方形の面積を求めましょう。")]
		[Tittle("図形：四角形の面積(2)")]
		練習N412N長方形の面積マス目付きNcm2とm2 = 412,
		#endregion

		#region 413
		[Tittle("図形：四角形の面積(3)")]
		[Comment("次の四角形の面積を求めましょう。")]
		基本N413N四角形の面積Ncm2とm2 = 413,
		#endregion

		#region 414
		[Comment("次の四角形の面積を求めましょう。")]
		[Tittle("図形：四角形の面積(4)")]
		基本N414N四角形の面積Naとhaとkm2 = 414,
		#endregion

		#region 415
		[Comment("次の四角形の面積を求めましょう。")]
		[Tittle("図形：四角形の面積のまとめ")]
		まとめN415N四角形の面積のまとめ = 415,
		#endregion

		#region 416
		[Tittle("図形：四角形の面積と辺の長さの関係")]
		[Comment("次の図形の指定された辺の長さを求めましょう。")]
		基本N416N四角形の面積から辺の長さを求める = 416,
		#endregion

		#region 417
		[Tittle("図形：四角形のまとめ")]
		[Comment("次の四角形の面積もしくは指定された辺の長さを求めましょう。")]
		まとめN417N四角形の面積と辺の長さの関係のまとめ = 417,
		#endregion

		#region 421
		[Tittle("図形：いろいろな形の面積")]
		[Comment("いろいろな形の面積を求めましょう。")]
		徹底N421Nいろいろな形の面積Ncm2 = 421,
		#endregion

		#region 422
		[Comment("いろいろな形の面積を求めましょう。")]
		[Tittle("図形：いろいろな形の面積")]
		徹底N422Nいろいろな形の面積Nm2 = 422,
		#endregion

		#region 423
		[Tittle("図形：いろいろな形の面積のまとめ")]
		[Comment("いろいろな形の面積を求めましょう。")]
		まとめN423Nいろいろな形の面積のまとめ = 423,
		#endregion

		#region 511
		/// <summary>
		/// The figure block jumps from 423 to 511, so values 424 to 510 have no member.
		/// Enum.IsDefined returns false for any of them.
		/// </summary>
		[Comment("次の三角形の面積を求めましょう。")]
		[Tittle("図形：三角形の面積")]
		基本N511N三角形の面積 = 511,
		#endregion

		#region 512
		[Tittle("図形：平行四辺形の面積")]
		[Comment("次の平行四辺形の面積を求めましょう。")]
		練習N512N平行四辺形の面積 = 512,
		#endregion

		#region 513
		[Tittle("図形：ひし形の面積")]
		[Comment("次のひし形の面積を求めましょう。")]
		練習N513Nひし形の面積 = 513,
		#endregion

		#region 514
		[Tittle("図形：四角形の面積")]
		[Comment("次の四角形の面積を求めましょう。")]
		基本N514N四角形の面積 = 514,
		#endregion

		#region 515
		[Tittle("図形：台形の面積")]
		[Comment("次の台形の面積を求めましょう。")]
		練習N515N台形の面積 = 515,
		#endregion

		#region 516
		[Tittle("図形：四角形の面積")]
		[Comment("次の四角形の面積を求めましょう。")]
		基本N516N四角形の面積N四種類の四角形 = 516,
		#endregion

		#region 517
		[Comment("次の四角形の面積を求めましょう。")]
		[Tittle("図形：図形の面積")]
		まとめN517N図形の面積のまとめN三角形と四角形 = 517,
		#endregion

		#region 518
		[Tittle("図形：図形の面積と辺の長さ")]
		[Comment("次の図形の指定された辺の長さを求めましょう。")]
		基本N518N図形の面積から辺の長さを求める = 518,
		#endregion

		#region 519
		[Tittle("図形：図形の面積と辺の長さ")]
		[Comment("次の図形の面積もしくは指定された辺の長さを求めましょう。")]
		まとめN519N図形の面積と辺の長さの関係のまとめ = 519,
		#endregion

		#region 520
		[Tittle("図形：図形の面積と辺の長さ")]
		[Comment("次の図形の面積もしくは指定された辺の長さを求めましょう。")]
		徹底N520N図形の面積と辺の長さの関係N台形を含む = 520,
		#endregion
		#endregion

		#region 体積

		#region 531
		/// <summary>
		/// The solid-volume block holds 531 to 536 and 541 to 545. Values 537 to 540 fall between
		/// them with no member.
		/// </summary>
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("体積の単位(1)")]
		基本N531N体積の換算cm3とm3 = 531,
		#endregion

		#region 532
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("体積の単位(2)")]
		練習N532N体積の換算m3とkm3 = 532,
		#endregion

		#region 533
		[Tittle("体積の単位(3)")]
		[Comment("次の□に当てはまる数を入れましょう。")]
		練習N533N体積の換算cm3とmLとcc = 533,
		#endregion

		#region 534
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("体積の単位(4)")]
		練習N534N体積の換算m3とLとkL = 534,
		#endregion

		#region 535
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("体積の単位(5)")]
		徹底N535N体積の換算cm3とmLとLとm3 = 535,
		#endregion

		#region 536
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("体積の単位(6)")]
		まとめN536N体積の換算のまとめ = 536,
		#endregion

		#region 541
		[Tittle("図形：立体の表面積")]
		[Comment("次の立方体,直方体の表面積を求めましょう。")]
		練習N541N立方体と直方体の表面積 = 541,
		#endregion

		#region 542
		[Comment("次の立方体の体積を求めましょう。")]
		[Tittle("図形：立方体の体積")]
		基本N542N立方体の体積 = 542,
		#endregion

		#region 543
		[Comment("次の直方体の体積を求めましょう。")]
		[Tittle("図形：直方体の体積")]
		基本N543N直方体の体積 = 543,
		#endregion

		#region 544
		[Tittle("図形：体積のまとめ")]
		[Comment("次の立方体,直方体の体積を求めましょう。")]
		まとめN544N立方体と直方体の体積のまとめ = 544,
		#endregion

		#region 545
		[Tittle("図形：いろいろな形の体積")]
		[Comment("いろいろな形の体積を求めましょう。")]
		発展N545Nいろいろな形の体積 = 545,
		#endregion

		#endregion

		#region 円周率
		#region 551
		/// <summary>
		/// The circle block holds values 561 to 566, although its region labels and names carry 551
		/// to 557. A lookup by value must use 561 to 566; for example, 564 is 基本N555N扇形の弧の長さ.
		/// </summary>
		[Comment("次の円の円周を求めましょう。（円周率は3.14とします。）")]
		[Tittle("円周率：円の円周")]
		基本N551N円周N直径から = 561,
		#endregion

		#region 552
		[Comment("次の円の円周を求めましょう。（円周率は3.14とします。）")]
		[Tittle("円周率：円の円周")]
		練習N552N円周N半径から = 562,
		#endregion

		#region 554
		[Comment("次の長さを求めましょう。（円周率は3.14とします。）")]
		[Tittle("円周率：円のまとめ")]
		まとめN554N円周率と円の長さのまとめ = 563,
		#endregion

		#region 555
		[Tittle("円周率：扇形の弧の長さ")]
		[Comment("次の扇形の弧の長さを求めましょう。（円周率は3.14とします。）")]
		基本N555N扇形の弧の長さ = 564,
		#endregion

		#region 556
		[Comment("次の扇形の周りの長さを求めましょう。（円周率は3.14とします。）")]
		[Tittle("円周率：扇形の外周")]
		練習N556N扇形の外周 = 565,
		#endregion

		#region 557
		[Tittle("円周率：円・扇形")]
		[Comment("次の図形の長さを求めましょう。（円周率は3.14とします。）")]
		徹底N557N円と扇形の長さ = 566,
		#endregion

		#endregion

		#region 平均と単位数量
		#region 571
		/// <summary>
		/// Values 571 to 575 follow 566. Names 基本N575N平均の比較 and 徹底N576N部分の平均と全体の平均 have values 574
		/// and 575. So the digits 575 in a name and the value 575 point at different members.
		/// </summary>
		[Comment("次の数量の平均を求めましょう。")]
		[Tittle("平均(1)")]
		練習N571N数量の平均N平均値が整数 = 571,
		#endregion

		#region 572
		[Tittle("平均(2)")]
		[Comment("次の数量の平均を求めましょう。")]
		練習N572N数量の平均N平均値に小数値を含む = 572,
		#endregion

		#region 573
		[Tittle("平均(3)")]
		[Comment("次の数量の平均を求めましょう。")]
		基本N573N数量の平均 = 573,
		#endregion

		#region 574
		[Tittle("平均(4)")]
		[Comment("次の表から条件に合うものを選びましょう。またその平均値も答えましょう。")]
		基本N575N平均の比較 = 574,
		#endregion

		#region 575
		[Comment("次の表の部分の平均から 全体の平均を求めましょう")]
		[Tittle("平均(5)")]
		徹底N576N部分の平均と全体の平均 = 575,
		#endregion

		#region 581
		[Tittle("単位量当たりの大きさ")]
		[Comment("次の単位量当たりの大きさを求めましょう。")]
		練習N581N単位量N全体の量から単位量 = 581,
		#endregion

		#region 582
		[Comment("次の値を求めましょう。")]
		[Tittle("単位量当たりの大きさ")]
		練習N582N単位量N単位量から全体の量 = 582,
		#endregion

		#region 583
		[Tittle("単位量当たりの大きさ")]
		[Comment("次の値を求めましょう。")]
		練習N583N単位量N全体の量からいくつ分 = 583,
		#endregion

		#region 584
		/// <summary>
		/// This member's name holds 564 while its value is 584. Value 564 belongs to 基本N555N扇形の弧の長さ
		/// in the circle block. The next member, 徹底N588N単位量の比較, has value 585, and no member has
		/// value 588.
		/// </summary>
		[Tittle("単位量当たりの大きさ")]
		[Comment("次の値を求めましょう。")]
		基本N564N単位量当たりの大きさ = 584,
		#endregion

		#region 585
		[Tittle("単位量当たりの大きさ")]
		[Comment("次の値を求めましょう。")]
		徹底N588N単位量の比較 = 585,
		#endregion

		#endregion

		#region 円周率2
		#region 602
		/// <summary>
		/// Block 602 has no member at 601. Its four values, 602 to 605, sit between 585 and 611, so
		/// sorting by value keeps circle areas after the amounts-per-unit sheets.
		/// </summary>
		[Tittle("図形：円の面積")]
		[Comment("次の円の面積を求めましょう。（円周率は3.14とします。）")]
		基本N602N円の面積 = 602,
		#endregion

		#region 603
		[Tittle("図形：扇形の面積")]
		[Comment("次の扇形の面積を求めましょう。（円周率は3.14とします。）")]
		基本N603N扇形の面積 = 603,
		#endregion

		#region 604
		[Tittle("図形：円と扇形の面積")]
		[Comment("次の図形の面積を求めましょう。（円周率は3.14とします。）")]
		基本N604N円と扇形の面積 = 604,
		#endregion

		#region 605
		[Comment("次の図形の長さや面積を求めましょう。（円周率は3.14とします。）")]
		[Tittle("円周率：まとめ")]
		まとめN605N円周率のまとめ = 605,
		#endregion
		#endregion

		#region 柱体
		#region 611
		/// <summary>
		/// Prisms take 611 to 618 and pyramids and cones take 631 to 636. Values 619 to 630 have no
		/// member.
		/// </summary>
		[Tittle("柱体：四角柱の体積")]
		[Comment("次の立体の体積を求めましょう。")]
		練習N611N四角柱の体積 = 611,
		#endregion

		#region 612
		[Tittle("柱体：四角柱の体積")]
		[Comment("次の立体の体積を求めましょう。")]
		練習N612N四角柱の体積N底面が台形 = 612,
		#endregion

		#region 613
		[Tittle("柱体：三角柱の体積")]
		[Comment("次の立体の体積を求めましょう。")]
		練習N613N三角柱の体積 = 613,
		#endregion

		#region 614
		[Tittle("柱体：角柱の体積")]
		[Comment("次の立体の値を求めましょう。")]
		基本N614N角柱の体積N辺の長さから = 614,
		#endregion

		#region 615
		[Tittle("柱体：円柱の面積")]
		[Comment("次の立体の指定された面積を求めましょう。（円周率は3.14とします。）")]
		練習N615N円柱の側面積と表面積 = 615,
		#endregion

		#region 616
		[Tittle("柱体：円柱の体積")]
		[Comment("次の立体の体積を求めましょう。（円周率は3.14とします。）")]
		基本N616N円柱の体積 = 616,
		#endregion

		#region 617
		[Tittle("柱体：円柱の面積と体積")]
		[Comment("次の立体の指定された値を求めましょう。（円周率は3.14とします。）")]
		徹底N617N円柱の面積と体積 = 617,
		#endregion

		#region 618
		[Tittle("柱体のまとめ")]
		[Comment("次の立体の体積を求めましょう。")]
		まとめN618N柱体のまとめ = 618,
		#endregion

		#region 631
		[Tittle("錐体：四角錐の体積")]
		[Comment("次の立体の体積を求めましょう。")]
		練習N631N四角錐の体積 = 631,
		#endregion

		#region 632
		[Tittle("錐体：三角錐の体積")]
		[Comment("次の立体の体積を求めましょう。")]
		練習N632N三角錐の体積 = 632,
		#endregion

		#region 633
		[Tittle("錐体：円錐の面積")]
		[Comment("次の立体の指定された面積を求めましょう。（円周率は3.14とします。）")]
		基本N633N円錐の側面積と表面積 = 633,
		#endregion

		#region 634
		[Tittle("錐体：円錐の体積")]
		[Comment("次の立体の体積を求めましょう。（円周率は3.14とします。）")]
		基本N634N円錐の体積 = 634,
		#endregion

		#region 635
		[Tittle("錐体のまとめ")]
		[Comment("次の立体の指定された値を求めましょう。（円周率は3.14とします。）")]
		まとめN635N錐体のまとめ = 635,
		#endregion

		#region 636
		[Tittle("立体の面積と体積まとめ")]
		[Comment("次の立体の指定された値を求めましょう。（円周率は3.14とします。）")]
		まとめN636N立体の面積と体積のまとめ = 636,
		#endregion
		#endregion

		#region 速さ
		#region 時間の単位

		#region 641
		/// <summary>
		/// Members 641 and 642 differ only in the form of the answer named in their Comment
		/// strings: decimals for one and fractions for the other. Both headings are 時間のたんい, also
		/// used by members 376 and 377.
		/// </summary>
		[Comment("次の□に当てはまる整数もしくは小数を入れましょう。")]
		[Tittle("時間のたんい(1)")]
		基本N641N時間の換算N小数で表す = 641,
		#endregion

		#region 642
		[Comment("次の□に当てはまる整数もしくは分数を入れましょう。")]
		[Tittle("時間のたんい(2)")]
		基本N642N時間の換算N分数で表す = 642,
		#endregion

		#endregion

		#region 速さの換算

		#region 645
		/// <summary>
		/// The speed-conversion members use values 643 to 647, while their region labels and names
		/// run 645 to 649. For example, 練習N645N速さの換算N距離が異なる is 643, and value 645 is
		/// 基本N647N速さの換算N距離か時間が異なる.
		/// </summary>
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ：速さの換算(1)")]
		練習N645N速さの換算N距離が異なる = 643,
		#endregion

		#region 646
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ：速さの換算(2)")]
		練習N646N速さの換算N時間が異なる = 644,
		#endregion

		#region 647
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ：速さの換算(3)")]
		基本N647N速さの換算N距離か時間が異なる = 645,
		#endregion

		#region 648
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ：速さの換算(4)")]
		徹底N648N速さの換算N距離と時間が異なる = 646,
		#endregion

		#region 649
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ：速さの換算のまとめ")]
		まとめN649N速さの換算のまとめ = 647,
		/// <summary>
		/// These two members have no attributes. This one shares the digits 648 with
		/// 徹底N648N速さの換算N距離と時間が異なる, which has value 646. The names differ, so both compile. Value
		/// 649 has no member, and 650 follows directly.
		/// </summary>
		練習N648N速さの換算N距離と時間が異なるN時間が小数 = 648,
		練習N650ToタイトルN時間が小数 = 650,
		#endregion

		#endregion

		#region 速さ
		#region 651
		/// <summary>
		/// Block 651 is the last numbered block. It runs three 練習 sheets stated in km per hour,
		/// then 基本, 徹底 and まとめ sheets. Value 659 is the highest below None, so a range test such as
		/// value &gt;= 651 also admits None unless None is ruled out first.
		/// </summary>
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(1)：速さ")]
		練習N651N速さを求めるN時速km = 651,
		#endregion

		#region 652
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(2)：道のり")]
		練習N652N道のりを求めるN時速km = 652,
		#endregion

		#region 653
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(3)：時間")]
		練習N653N時間を求めるN時速km = 653,
		#endregion

		#region 654
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(4)")]
		基本N654N速さを求める = 654,
		#endregion

		#region 655
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(5)")]
		基本N655N道のりを求める = 655,
		#endregion

		#region 656
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(6)")]
		基本N656N時間を求める = 656,
		#endregion

		#region 657
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(7)")]
		徹底N657N速さを求めるN時間が不揃い = 657,
		#endregion

		#region 658
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さ(8)")]
		徹底N658N道のりを求めるN道のりが不揃い = 658,
		#endregion

		#region 659
		/// <summary>
		/// C# allows the trailing comma after the last member, so a new member can be added below
		/// this one without editing this line. The new member needs a value above 659 that is also
		/// below Int32.MaxValue, since that value is taken by None.
		/// </summary>
		[Comment("次の□に当てはまる数を入れましょう。")]
		[Tittle("速さのまとめ")]
		まとめN659N速さのまとめ = 659,
		#endregion

		#endregion

		#endregion
	}
}
