/*
 * Defines the numbered set of multiplication exercise conditions, one member per exercise set. The
 * members fall into numeric blocks, and each block opens with an explicit value. Members without a
 * value take the previous value plus one, so inserting, removing or reordering a member mid-block
 * renumbers every member after it up to the next explicit value. Every member except Test and None
 * carries both a Tittle and a Comment attribute holding text for that exercise. The order of those
 * two attributes varies between members, which has no effect in C#.
 */
using System;
using System.Reflection;

namespace BrabeZa
{
	/// <summary>
	/// Serialization records an enum by its underlying integer, so any saved value keeps its
	/// meaning only while the numbers below stay the same.
	/// </summary>
	[Serializable]
	[Obfuscation(Exclude = false, ApplyToMembers = false)]
	internal enum EN整数のかけ算の条件
	{
		/// <summary>
		/// Test is 0 and has no Tittle or Comment, so any code that reads those attributes must
		/// cope with their absence here.
		/// </summary>
		Test = 0,
		/// <summary>
		/// The block for single tables starts here: the explicit 101 makes the nine members take
		/// 101 through 109. Values 110, 120 and 130 belong to no member, so casting them gives a
		/// value that Enum.IsDefined rejects.
		/// </summary>
		[Comment("１のだんのかけ算をおぼえましょう。")]
		[Tittle("九九 １のだん")]
		基本N101N１の段のかけ算 = 101,
		[Tittle("九九 ２のだん")]
		[Comment("２のだんのかけ算をおぼえましょう。")]
		基本N102N２の段のかけ算,
		[Comment("３のだんのかけ算をおぼえましょう。")]
		[Tittle("九九 ３のだん")]
		基本N103N３の段のかけ算,
		[Tittle("九九 ４のだん")]
		[Comment("４のだんのかけ算をおぼえましょう。")]
		基本N104N４の段のかけ算,
		[Comment("５のだんのかけ算をおぼえましょう。")]
		[Tittle("九九 ５のだん")]
		基本N105N５の段のかけ算,
		[Comment("６のだんのかけ算をおぼえましょう。")]
		[Tittle("九九 ６のだん")]
		基本N106N６の段のかけ算,
		[Comment("７のだんのかけ算をおぼえましょう。")]
		[Tittle("九九 ７のだん")]
		基本N107N７の段のかけ算,
		[Tittle("九九 ８のだん")]
		[Comment("８のだんのかけ算をおぼえましょう。")]
		基本N108N８の段のかけ算,
		[Tittle("九九 ９のだん")]
		[Comment("９のだんのかけ算をおぼえましょう。")]
		基本N109N９の段のかけ算,
		/// <summary>
		/// This explicit 111 restarts the numbering, so this block runs 111 through 119. Its titles
		/// repeat those of 101 through 109, for example both 101 and 111 have the title "九九 １のだん",
		/// so a title cannot identify a member.
		/// </summary>
		[Tittle("九九 １のだん")]
		[Comment("１のだんのかけ算のれんしゅうをしましょう。")]
		練習N111N１の段のかけ算 = 111,
		[Comment("２のだんのかけ算のれんしゅうをしましょう。")]
		[Tittle("九九 ２のだん")]
		練習N112N２の段のかけ算,
		[Comment("３のだんのかけ算のれんしゅうをしましょう。")]
		[Tittle("九九 ３のだん")]
		練習N113N３の段のかけ算,
		[Tittle("九九 ４のだん")]
		[Comment("４のだんのかけ算のれんしゅうをしましょう。")]
		練習N114N４の段のかけ算,
		[Tittle("九九 ５のだん")]
		[Comment("５のだんのかけ算のれんしゅうをしましょう。")]
		練習N115N５の段のかけ算,
		[Tittle("九九 ６のだん")]
		[Comment("６のだんのかけ算のれんしゅうをしましょう。")]
		練習N116N６の段のかけ算,
		[Comment("７のだんのかけ算のれんしゅうをしましょう。")]
		[Tittle("九九 ７のだん")]
		練習N117N７の段のかけ算,
		[Tittle("九九 ８のだん")]
		[Comment("８のだんのかけ算のれんしゅうをしましょう。")]
		練習N118N８の段のかけ算,
		[Comment("９のだんのかけ算のれんしゅうをしましょう。")]
		[Tittle("九九 ９のだん")]
		練習N119N９の段のかけ算,
		[Comment("１,２,３のだんのかけ算をしましょう。")]
		[Tittle("九九 １,２,３のだん")]
		練習N121N１から３のかけ算 = 121,
		[Tittle("九九 ４,５,６のだん")]
		[Comment("４,５,６のだんのかけ算をしましょう。")]
		練習N122N４から６のかけ算,
		[Comment("７,８,９のだんのかけ算をしましょう。")]
		[Tittle("九九 ７,８,９のだん")]
		練習N123N７から９のかけ算,
		[Comment("２,３,４,５のだんのかけ算をしましょう。")]
		[Tittle("九九 ２,３,４,５のだん")]
		練習N124N２から５のかけ算,
		[Comment("６,７,８,９のだんのかけ算をしましょう。")]
		[Tittle("九九 ６,７,８,９のだん")]
		練習N125N６から９のかけ算,
		/// <summary>
		/// This member has no explicit value and takes 126, one after 125, which matches the
		/// explicit 127 that follows.
		/// </summary>
		[Comment("５,７のだんのかけ算をしましょう。")]
		[Tittle("九九 ５,７のだん")]
		徹底N126N５と７の段のかけ算,
		[Comment("２,４,８のだんのかけ算をしましょう。")]
		[Tittle("九九 ２,４,８のだん")]
		徹底N127N２と４と８の段のかけ算 = 127,
		[Tittle("九九 ３,６,９のだん")]
		[Comment("３,６,９のだんのかけ算をしましょう。")]
		徹底N128N３と６と９の段のかけ算 = 128,
		[Tittle("九九のまとめ ")]
		[Comment("かけ算をしましょう。")]
		まとめN129Nかけ算のまとめ = 129,
		[Comment("２けたと１けたのかけ算をしましょう。")]
		[Tittle("２けたと１けたのかけ算")]
		基本N131N１桁と２桁のかけ算 = 131,
		/// <summary>
		/// The block runs 141 through 151: 141 plus ten implicit increments. Every member in it
		/// shares the same Comment text.
		/// </summary>
		[Comment("かけ算をしましょう。")]
		[Tittle("１０のだんのかけ算")]
		挑戦N141N１０の段のかけ算 = 141,
		[Comment("かけ算をしましょう。")]
		[Tittle("１１のだんのかけ算")]
		挑戦N142N１１の段のかけ算,
		[Comment("かけ算をしましょう。")]
		[Tittle("１２のだんのかけ算")]
		挑戦N143N１２の段のかけ算,
		[Tittle("１３のだんのかけ算")]
		[Comment("かけ算をしましょう。")]
		挑戦N144N１３の段のかけ算,
		[Tittle("１４のだんのかけ算")]
		[Comment("かけ算をしましょう。")]
		挑戦N145N１４の段のかけ算,
		[Comment("かけ算をしましょう。")]
		[Tittle("１５のだんのかけ算")]
		挑戦N146N１５の段のかけ算,
		[Comment("かけ算をしましょう。")]
		[Tittle("１６のだんのかけ算")]
		挑戦N147N１６の段のかけ算,
		[Comment("かけ算をしましょう。")]
		[Tittle("１７のだんのかけ算")]
		挑戦N148N１７の段のかけ算,
		[Comment("かけ算をしましょう。")]
		[Tittle("１８のだんのかけ算")]
		挑戦N149N１８の段のかけ算,
		[Tittle("１９のだんのかけ算")]
		[Comment("かけ算をしましょう。")]
		挑戦N150N１９の段のかけ算,
		[Tittle("２０のだんのかけ算")]
		[Comment("かけ算をしましょう。")]
		挑戦N151N２０のだんのかけ算,
		/// <summary>
		/// The values here are 161, 162, 163 and 164.
		/// </summary>
		[Comment("かけ算をしましょう。")]
		[Tittle("１０,１１,１２,１３のかけ算")]
		徹底N161N１０から１３のかけ算 = 161,
		[Tittle("１４,１５,１６,１７のかけ算")]
		[Comment("かけ算をしましょう。")]
		徹底N162N１４から１７のかけ算,
		[Tittle("１８,１９,２０のかけ算")]
		[Comment("かけ算をしましょう。")]
		徹底N163N１８から２０のかけ算,
		[Tittle("２０までのかけ算のまとめ ")]
		[Comment("かけ算をしましょう。")]
		徹底N164N２０までのかけ算のまとめ,
		/// <summary>
		/// The values here run 301 through 308. All of them share one Comment, and only the number
		/// in the Tittle tells them apart.
		/// </summary>
		[Comment("２けたと１けたのかけ算をしましょう。")]
		[Tittle("２けたと１けたのかけ算(1)")]
		練習N301N何十かける１桁 = 301,
		[Tittle("２けたと１けたのかけ算(2)")]
		[Comment("２けたと１けたのかけ算をしましょう。")]
		基本N302N２桁かける１桁Nくり上がりなし,
		[Comment("２けたと１けたのかけ算をしましょう。")]
		[Tittle("２けたと１けたのかけ算(3)")]
		練習N303N２桁かける１桁N一の位からくり上がり,
		[Tittle("２けたと１けたのかけ算(4)")]
		[Comment("２けたと１けたのかけ算をしましょう。")]
		練習N304N２桁かける１桁N十の位からくり上がり,
		[Tittle("２けたと１けたのかけ算(5)")]
		[Comment("２けたと１けたのかけ算をしましょう。")]
		練習N305N２桁かける１桁Nくり上がり１回,
		[Tittle("２けたと１けたのかけ算(6)")]
		[Comment("２けたと１けたのかけ算をしましょう。")]
		徹底N306N２桁かける１桁Nくり上がり２回,
		[Tittle("２けたと１けたのかけ算(7)")]
		[Comment("２けたと１けたのかけ算をしましょう。")]
		基本N307N２桁かける１桁Nくり上がりあり,
		[Comment("２けたと１けたのかけ算をしましょう。")]
		[Tittle("２けたと１けたのかけ算のまとめ")]
		まとめN308N２桁かける１桁のまとめ,
		/// <summary>
		/// With twelve members from 311, the last member of this block is 322.
		/// </summary>
		[Comment("３けたと１けたのかけ算をしましょう。")]
		[Tittle("３けたと１けたのかけ算(1)")]
		練習N311N何百かける１桁 = 311,
		[Tittle("３けたと１けたのかけ算(2)")]
		[Comment("３けたと１けたのかけ算をしましょう。")]
		基本N312N３桁かける１桁Nくり上がりなし,
		[Tittle("３けたと１けたのかけ算(3)")]
		[Comment("３けたと１けたのかけ算をしましょう。")]
		練習N313N３桁かける１桁N一の位からくり上がり,
		[Tittle("３けたと１けたのかけ算(4)")]
		[Comment("３けたと１けたのかけ算をしましょう。")]
		練習N314N３桁かける１桁N十の位からくり上がり,
		[Comment("３けたと１けたのかけ算をしましょう。")]
		[Tittle("３けたと１けたのかけ算(5)")]
		練習N315N３桁かける１桁N百の位からくり上がり,
		[Comment("３けたと１けたのかけ算をしましょう。")]
		[Tittle("３けたと１けたのかけ算(6)")]
		徹底N316N３桁かける１桁Nくり上がり１回,
		[Tittle("３けたと１けたのかけ算(7)")]
		[Comment("３けたと１けたのかけ算をしましょう。")]
		練習N317N３桁かける１桁N一と百の位にくり上がり,
		[Tittle("３けたと１けたのかけ算(8)")]
		[Comment("３けたと１けたのかけ算をしましょう。")]
		練習N318N３桁かける１桁N連続したくり上がり２回,
		[Tittle("３けたと１けたのかけ算(9)")]
		[Comment("３けたと１けたのかけ算をしましょう。")]
		徹底N319N３桁かける１桁Nくり上がり２回,
		[Comment("３けたと１けたのかけ算をしましょう。")]
		[Tittle("３けたと１けたのかけ算(10)")]
		徹底N320N３桁かける１桁Nくり上がり３回,
		[Tittle("３けたと１けたのかけ算(11)")]
		[Comment("３けたと１けたのかけ算をしましょう。")]
		基本N321N３桁かける１桁N途中に０,
		[Comment("３けたと１けたのかけ算をしましょう。")]
		[Tittle("３けたと１けたのかけ算のまとめ")]
		まとめN322N３桁かける１桁のまとめ,
		/// <summary>
		/// 331 is followed by 332 and then 333, which is implicit.
		/// </summary>
		[Comment("２けたと２けたのかけ算をしましょう。")]
		[Tittle("２けたと２けたのかけ算(1)")]
		練習N331N何十かける何十 = 331,
		[Tittle("２けたと２けたのかけ算(2)")]
		[Comment("２けたと２けたのかけ算をしましょう。")]
		基本N332N部分積の加算と生成にくり上がりなし,
		[Comment("２けたと２けたのかけ算をしましょう。")]
		[Tittle("２けたと２けたのかけ算(3)")]
		練習N333N部分積の加算に繰上なしN生成に１回,
		/// <summary>
		/// From here the number embedded in each name does not equal its value: the member named
		/// with 335 has value 334, 336 has 335, 338 has 336, 339 has 337 and 340 has 338. Compare
		/// by the enum value, not by the digits in the name.
		/// </summary>
		[Tittle("２けたと２けたのかけ算(4)")]
		[Comment("２けたと２けたのかけ算をしましょう。")]
		練習N335N部分積の加算に繰上１回N生成に１回まで = 334,
		[Tittle("２けたと２けたのかけ算(5)")]
		[Comment("２けたと２けたのかけ算をしましょう。")]
		練習N336N部分積の加算に繰上２回N生成に１回まで = 335,
		[Comment("２けたと２けたのかけ算をしましょう。")]
		[Tittle("２けたと２けたのかけ算(6)")]
		徹底N338N部分積の加算に繰上２回N生成に２回 = 336,
		[Comment("２けたと２けたのかけ算をしましょう。")]
		[Tittle("２けたと２けたのかけ算(7)")]
		練習N339N２桁かける２桁N解が千以下 = 337,
		[Tittle("２けたと２けたのかけ算(8)")]
		[Comment("２けたと２けたのかけ算をしましょう。")]
		徹底N340N２桁かける２桁Nくり上がりあり = 338,
		/// <summary>
		/// An explicit 341 resumes the numbering after 338, so 339 and 340 are unused. The next
		/// member is 342.
		/// </summary>
		[Comment("２けたと２けたのかけ算をしましょう。")]
		[Tittle("２けたと２けたのかけ算(9)")]
		基本N341N２桁かける何十 = 341,
		[Comment("２けたと２けたのかけ算をしましょう。")]
		[Tittle("２けたと２けたのかけ算のまとめ")]
		まとめN342N２桁かける２桁のまとめ,
		/// <summary>
		/// These members run 351 through 357. This one's title ends in (2); the title ending in (1)
		/// belongs to the member at 358.
		/// </summary>
		[Tittle("３けたと２けたのかけ算(2)")]
		[Comment("３けたと２けたのかけ算をしましょう。")]
		基本N351N３桁かける２桁Nくり上がりなし = 351,
		[Comment("３けたと２けたのかけ算をしましょう。")]
		[Tittle("３けたと２けたのかけ算(3)")]
		練習N352N３桁かける２桁Nくり上がり１回,
		[Comment("３けたと２けたのかけ算をしましょう。")]
		[Tittle("３けたと２けたのかけ算(4)")]
		練習N353N３桁かける２桁Nくり上がり２回,
		[Comment("３けたと２けたのかけ算をしましょう。")]
		[Tittle("３けたと２けたのかけ算(5)")]
		練習N354N３桁かける２桁Nくり上がり３回,
		[Tittle("３けたと２けたのかけ算(6)")]
		[Comment("３けたと２けたのかけ算をしましょう。")]
		徹底N355N３桁かける２桁Nくり上がりあり,
		[Tittle("３けたと２けたのかけ算(7)")]
		[Comment("途中に０のあるかけ算をしましょう。")]
		徹底N356N３桁かける２桁N途中に０,
		[Comment("３けたと２けたのかけ算をしましょう。")]
		[Tittle("３けたと２けたのかけ算のまとめ")]
		まとめN357N３桁かける２桁のまとめ,
		/// <summary>
		/// The explicit 358 equals the implicit successor of 357, so it does not change the
		/// numbering.
		/// </summary>
		[Comment("終わりに０のあるかけ算をしましょう。")]
		[Tittle("３けたと２けたのかけ算(1)")]
		基本N358N何百かける何十N終わりに０ = 358,
		/// <summary>
		/// These members run 401 through 405. This title ends in (4), while the next three end in
		/// (1) to (3).
		/// </summary>
		[Tittle("３けたと３けたのかけ算(4)")]
		[Comment("式に０を含まない３けたと３けたのかけ算をしましょう。")]
		練習N401N３桁かける３桁N式に０を含まない = 401,
		[Comment("かけられる数の途中に０のあるかけ算をしましょう。")]
		[Tittle("３けたと３けたのかけ算(1)")]
		練習N402N３桁かける３桁N被乗数の途中に０,
		[Comment("かける数の途中に０のあるかけ算をしましょう。")]
		[Tittle("３けたと３けたのかけ算(2)")]
		練習N403N３桁かける３桁N乗数の途中に０,
		[Comment("かける数の終わりに０のあるかけ算をしましょう。")]
		[Tittle("３けたと３けたのかけ算(3)")]
		練習N404N３桁かける３桁N乗数の終わりに０,
		[Tittle("３けたと３けたのかけ算のまとめ")]
		[Comment("３けたと３けたのかけ算をしましょう。")]
		まとめN405N３桁かける３桁のまとめ,
		/// <summary>
		/// This member has no explicit value, so it takes 406, even though its name contains 405
		/// like the member before it.
		/// </summary>
		[Comment("終わりに０のあるかけ算をしましょう。")]
		[Tittle("終わりに０のあるかけ算")]
		徹底N405N終わりに０のあるかけ算,
		/// <summary>
		/// This block starts at 441, and these members carry empty Tittle and Comment strings.
		/// </summary>
		[Tittle("")]
		[Comment("")]
		練習N441N純小数かける10までの整数 = 441,
		[Tittle("")]
		[Comment("")]
		基本N442N帯小数かける整数１桁N解小数第１位,
		[Tittle("")]
		[Comment("")]
		基本N443N小数かける整数１桁N解の0消去,
		[Tittle("")]
		[Comment("")]
		まとめN444N小数第１位かける整数１桁のまとめ,
		[Tittle("")]
		[Comment("")]
		基本N445N小数第２位かける整数１桁N解1以上,
		[Tittle("")]
		[Comment("")]
		基本N446N小数第２位かける整数１桁N解1未満,
		[Tittle("")]
		[Comment("")]
		まとめN447N小数第２位かける整数１桁のまとめ,
		/// <summary>
		/// The explicit 448 continues directly after 447. From here each value is set explicitly
		/// and rises by one up to 459, while the numbers in the names jump from 451 to 515.
		/// </summary>
		[Tittle("")]
		[Comment("")]
		基本N451N小数かける２桁の整数N解小数第１位 = 448,
		[Tittle("")]
		[Comment("")]
		基本N452N小数かける整数２桁N解の0消去 = 449,
		[Tittle("")]
		[Comment("")]
		まとめN453N小数第１位かける整数２桁のまとめ = 450,
		[Tittle("")]
		[Comment("")]
		練習N501N整数かける純小数 = 451,
		[Tittle("")]
		[Comment("")]
		基本N502N純小数かける純小数 = 452,
		[Tittle("")]
		[Comment("")]
		基本N503N小数第１位かける小数第１位 = 453,
		[Tittle("")]
		[Comment("")]
		徹底N504N小数第１位までのかけ算 = 454,
		[Tittle("")]
		[Comment("")]
		練習N511N小数第１位かける小数第２位 = 455,
		[Tittle("")]
		[Comment("")]
		練習N512N小数第２位かける小数第１位 = 456,
		[Tittle("")]
		[Comment("")]
		基本N513N小数第２位かける小数第２位 = 457,
		[Tittle("")]
		[Comment("")]
		まとめN514N小数第２位のかけ算のまとめ = 458,
		[Comment("")]
		[Tittle("")]
		まとめN515N小数のかけ算のまとめ = 459,
		/// <summary>
		/// None is int.MaxValue, above every other member, so it never collides with a block that
		/// grows by implicit increments.
		/// </summary>
		None = 2147483647
	}
}
