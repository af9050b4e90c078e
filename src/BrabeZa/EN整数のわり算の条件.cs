/*
 * Enumerates integer-division exercise sets. Each member pairs a fixed number with a Comment
 * attribute holding the instruction sentence and a Tittle attribute holding the display title. The
 * numbers are written out and grouped by hundreds: 301–340 for basic division with and without
 * remainders, 401–484 for multi-digit division, 701–709 and 801–839 for decimal division, and Test
 * and None outside those ranges. Attributes on enum members are reachable only by reflection on
 * the member's field. Because every value is explicit, reordering or inserting members leaves
 * existing numbers unchanged.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;

namespace BrabeZa
{
	/// <summary>
	/// Serialization of an enum records its underlying integer, so changing any number below makes
	/// previously stored values map to a different member or to no member at all.
	/// </summary>
	[Serializable()]
    [global::System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
	public enum EN整数のわり算の条件
	{
        /// <summary>
        /// Values 301–306 share one instruction sentence and differ only by the numbered title; 311
        /// closes the group.
        /// </summary>
        [Comment("わり算をしましょう。")]
        [Tittle("わり算(1)")]
        練習N301N２と３で割るわり算 = 301,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算(2)")]
        練習N302N４と５で割るわり算 = 302,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算(3)")]
        練習N303N６と７で割るわり算 = 303,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算(4)")]
        練習N304N８と９で割るわり算 = 304,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算(5)")]
        徹底N305N２から５で割るわり算 = 305,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算(6)")]
        徹底N306N６から９で割るわり算 = 306,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算のまとめ")]
        まとめN311Nあまりのないわり算のまとめ = 311,

        /// <summary>
        /// Values 321 and 322 form their own small group, with instruction text that differs from
        /// the groups on either side.
        /// </summary>
        [Comment("何十のわり算をしましょう。")]
        [Tittle("何十のわり算")]
        練習N321N何十のわり算 = 321,
        [Comment("商が２けたのわり算をしましょう。")]
        [Tittle("商が２けたのわり算")]
        基本N322N商が２桁のわり算 = 322,

        /// <summary>
        /// Values 331–337 carry an instruction that differs from the 301 group, although their
        /// titles follow the same (1)–(6) pattern.
        /// </summary>
        [Comment("あまりのあるわり算をしましょう。")]
        [Tittle("あまりのあるわり算(1)")]
        練習N331N２と３で割るN余あり = 331,
        [Comment("あまりのあるわり算をしましょう。")]
        [Tittle("あまりのあるわり算(2)")]
        練習N332N４と５で割るN余あり = 332,
        [Comment("あまりのあるわり算をしましょう。")]
        [Tittle("あまりのあるわり算(3)")]
        練習N333N６と７で割るN余あり = 333,
        [Comment("あまりのあるわり算をしましょう。")]
        [Tittle("あまりのあるわり算(4)")]
        練習N334N８と９で割るN余あり = 334,
        [Comment("あまりのあるわり算をしましょう。")]
        [Tittle("あまりのあるわり算(5)")]
        徹底N335N２から５で割るN余あり = 335,
        [Comment("あまりのあるわり算をしましょう。")]
        [Tittle("あまりのあるわり算(6)")]
        徹底N336N６から９で割るN余あり = 336,
        [Comment("あまりのあるわり算をしましょう。")]
        [Tittle("あまりのあるわり算のまとめ")]
        まとめN337Nあまりのあるわり算のまとめ = 337,

        /// <summary>
        /// These three hold 338, 339 and 340, directly after 337, while their names contain
        /// 351–353, so a cast to int yields 338–340.
        /// </summary>
        [Comment("わり算をしましょう。あまりがあればあまりも出しましょう。")]
        [Tittle("わり算(1)")]
        練習N351N２から５で割るN余ランダム = 338,
        [Comment("わり算をしましょう。あまりがあればあまりも出しましょう。")]
        [Tittle("わり算(2)")]
        練習N352N６から９で割るN余ランダム = 339,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算のまとめ")]
        まとめN353Nわり算のまとめN余ランダム = 340,

        /// <summary>
        /// Values 401–403 cover two-digit dividends with a one-digit divisor.
        /// </summary>
        [Comment("２けたわる１けたのわり算をしましょう。")]
        [Tittle("２けたと１けたのわり算(1)")]
        基本N401N２桁わる１桁Nくり上がりなし = 401,
        [Comment("２けたわる１けたのわり算をしましょう。")]
        [Tittle("２けたと１けたのわり算(2)")]
        基本N402N２桁わる１桁Nくり上がりあり = 402,
        [Comment("２けたわる１けたのわり算をしましょう。")]
        [Tittle("２けたと１けたのわり算のまとめ")]
        まとめN403N２桁わる１桁のまとめN商２桁 = 403,

        /// <summary>
        /// Values 411–417 continue with three-digit dividends and a one-digit divisor, ending in
        /// the summary at 417.
        /// </summary>
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(1)")]
        基本N411N３桁わる１桁Nくり上がりなし = 411,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(2)")]
        練習N412N３桁わる１桁Nくり上がり１回 = 412,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(3)")]
        練習N413N３桁わる１桁Nくり上がり２回 = 413,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(4)")]
        基本N414N３桁わる１桁Nくり上がりあり = 414,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(5)")]
        徹底N415N３桁わる１桁N商に０を含む = 415,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(6)")]
        徹底N416N３桁わる１桁Nくり下がりあり = 416,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算のまとめ")]
        まとめN417N３桁わる１桁のまとめ = 417,

        /// <summary>
        /// Values 421–423 cover two-digit dividends with a two-digit divisor.
        /// </summary>
        [Comment("２けたわる２けたのわり算をしましょう。")]
        [Tittle("２けたと２けたのわり算(1)")]
        基本N421N２桁わる２桁Nくり上がりなし = 421,
        [Comment("２けたわる２けたのわり算をしましょう。")]
        [Tittle("２けたと２けたのわり算(2)")]
        基本N422N２桁わる２桁Nくり上がりあり = 422,
        [Comment("２けたわる２けたのわり算をしましょう。")]
        [Tittle("２けたと２けたのわり算のまとめ")]
        まとめN423N２桁わる２桁のまとめ = 423,

        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(1)")]
        練習N424N何百何十わる何十N終わりに０ = 424,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(2)")]
        基本N425N３桁わる２桁Nくり上がりなし = 425,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(3)")]
        練習N426N３桁わる２桁Nくり上がり１回 = 426,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(4)")]
        練習N427N３桁わる２桁Nくり上がり２回 = 427,
        /// <summary>
        /// From here to 430 the value is one less than the number in the name: 428, 429 and 430
        /// hold names containing 429, 430 and 431.
        /// </summary>
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(5)")]
        基本N429N３桁わる２桁Nくり上がりあり = 428,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(6)")]
        徹底N430N３桁わる２桁Nくり下がりあり = 429,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算のまとめ")]
        まとめN431N３桁わる２桁のまとめ = 430,

        /// <summary>
        /// Values 441–445 form a second one-digit-divisor group whose titles are separate from the
        /// 411 group's titles.
        /// </summary>
        [Comment("２けたわる１けたのわり算をしましょう。")]
        [Tittle("あまりのある２けたと１けたのわり算")]
        基本N441N２桁わる１桁 = 441,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(1)")]
        練習N442N３桁わる１桁Nくり上がりなし = 442,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(2)")]
        練習N443N３桁わる１桁Nくり上がり１回 = 443,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算(3)")]
        徹底N444N３桁わる１桁N商に０を含む = 444,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算のまとめ")]
        まとめN445N３桁わる１桁のまとめ = 445,

        /// <summary>
        /// The title ends with a space, so an exact string comparison against it has to include
        /// that space; 175 and 181 do the same.
        /// </summary>
        [Comment("２けたわる２けたのわり算をしましょう。")]
        [Tittle("あまりのある２けたと２けたのわり算 ")]
        基本N461N２桁わる２桁 = 461,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(1)")]
        練習N462N３桁わる２桁Nくり上がりなし = 462,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(2)")]
        練習N463N３桁わる２桁Nくり上がり１回 = 463,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算(3)")]
        徹底N464N何百何十わる何十N終わりに０ = 464,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算のまとめ")]
        まとめN465N３桁わる２桁のまとめ = 465,

        /// <summary>
        /// Values 471–477 all carry the 余ランダム name suffix, and 477 is the summary of the group.
        /// </summary>
        [Comment("２けたわる１けたのわり算をしましょう。")]
        [Tittle("２けたと１けたのわり算")]
        練習N471N２桁わる１桁N余ランダム = 471,
        [Comment("３けたわる１けたのわり算をしましょう。")]
        [Tittle("３けたと１けたのわり算")]
        練習N472N３桁わる１桁N余ランダム = 472,
        [Comment("２けたわる２けたのわり算をしましょう。")]
        [Tittle("２けたと２けたのわり算 ")]
        練習N473N２桁わる２桁N余ランダム = 473,
        [Comment("３けたわる２けたのわり算をしましょう。")]
        [Tittle("３けたと２けたのわり算")]
        練習N474N３桁わる２桁N余ランダム = 474,
        [Comment("２けたのわり算をしましょう。")]
        [Tittle("２けたのわり算のまとめ ")]
        基本N475N２桁のわり算のまとめN余ランダム = 475,
        [Comment("３けたのわり算をしましょう。")]
        [Tittle("３けたのわり算のまとめ")]
        基本N476N３桁のわり算のまとめN余ランダム = 476,
        [Comment("わり算をしましょう。")]
        [Tittle("わり算のまとめ")]
        まとめN477Nわり算のまとめN余ランダム = 477,

        /// <summary>
        /// The three members 481–483 have identical Comment and Tittle text and differ only by name
        /// and value.
        /// </summary>
        [Comment("終わりに０のあるわり算をしましょう。")]
        [Tittle("大きな数のわり算")]
        徹底N481N終わりに０のあるわり算N余なし = 481,
        [Comment("終わりに０のあるわり算をしましょう。")]
        [Tittle("大きな数のわり算")]
        徹底N482N終わりに０のあるわり算N余あり = 482,
        [Comment("終わりに０のあるわり算をしましょう。")]
        [Tittle("大きな数のわり算")]
        まとめN483N終わりに０のあるわり算N余ランダム = 483,

        /// <summary>
        /// At 484 this is the highest value in the integer-division block.
        /// </summary>
        [Comment("３けたわる３けたのわり算をしましょう。")]
        [Tittle("３けたと３けたのわり算")]
        挑戦N484N３桁わる３桁N余ランダム = 484,

		/// <summary>
		/// From here through 839, every member has the same text in both attributes, so the
		/// attributes cannot tell these members apart. Several names also reuse numbers, such as
		/// N461 here and on 461, and N463 on both 703 and 704, so only the value identifies a
		/// member.
		/// </summary>
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N461N純小数わる整数N余なし = 701,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N462N10以下の帯小数わる整数N余なし = 702,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N463N100までの帯小数わる整数N余なし = 703,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N463N帯小数わる整数N解を一の位まで求める = 704,
		[Tittle("dummy")]
		[Comment("dummy")]
		まとめN464N帯小数わる整数のまとめN余なし = 705,
		[Tittle("dummy")]
		[Comment("dummy")]
        まとめN464N小数第１位わる整数のまとめ = 706,
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N471Nわり進むわり算N解が純小数 = 707,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N472Nわり進むわり算N解が小数第１位 = 708,
        [Tittle("dummy")]
        [Comment("dummy")]
        基本N473Nわり進むわり算N解が小数第２位 = 709,

		/// <summary>
		/// Values 801–806 divide decimals with no remainder.
		/// </summary>
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N521N小数第１位わる整数N小数第１位N余なし = 801,
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N523N小数第１位わる純小数N商が整数N余なし = 802,
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N524N小数第１位わる純小数N商が小数第１位N余なし = 803,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N525N小数第１位わる小数第１位N小数第１位N余なし = 804,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N526N小数第２位わる小数第１位N小数第１位N余なし = 805,
		[Tittle("dummy")]
		[Comment("dummy")]
        まとめN527Nあまりのない小数のわり算のまとめ = 806,

		/// <summary>
		/// Values 831–836 repeat the 801 layout with remainders, at a fixed offset of 30.
		/// </summary>
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N531N小数第１位わる整数N小数第１位N余あり = 831,
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N533N小数第１位わる純小数N一の位N余あり = 832,
		[Tittle("dummy")]
		[Comment("dummy")]
        練習N534N小数第１位わる純小数N小数第１位N余あり = 833,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N535N小数第１位わる小数第１位N小数第１位N余あり = 834,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N536N小数第２位わる小数第１位N小数第１位N余あり = 835,
		[Tittle("dummy")]
		[Comment("dummy")]
        まとめN537Nあまりのある小数のわり算のまとめ = 836,

		/// <summary>
		/// Values 837–839 continue straight on from 836.
		/// </summary>
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N541N小数第１位わる小数第１位N余ランダム = 837,
		[Tittle("dummy")]
		[Comment("dummy")]
        基本N542N小数第２位わる小数第１位N余ランダム = 838,
		[Tittle("dummy")]
		[Comment("dummy")]
        まとめN543N小数のわり算のまとめN余ランダム = 839,

	    /// <summary>
	    /// Test is 0, which is default(EN整数のわり算の条件), so a field that is never assigned reads as
	    /// Test rather than None.
	    /// </summary>
	    Test = 0,
        /// <summary>
        /// None is int.MaxValue and lies above every other member, so "value &lt; None" holds for
        /// all the others.
        /// </summary>
        None = 2147483647
	}
}
