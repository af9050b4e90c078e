/*
 * Names the word-problem kinds by number and attaches a Tittle heading and a Comment line to each
 * through attributes. The numbers fall in blocks by hundreds, from 301 to 636, with gaps inside
 * and between the blocks.
 */
using System.Reflection;
using System.Security.Cryptography;

namespace BrabeZa
{
    /// <summary>
    /// Word-problem kinds, with the same Tittle and Comment attributes as the division kinds.
    /// Values and name numbers can differ: 基本N413Nツルカメ算 is 412, 徹底N414N面積図を用いた時間の文章題2 is
    /// 413, and 564 to 566 are named 565 to 567.
    /// </summary>
    [global::System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
	public enum EN文章題の条件
	{
		/// <summary>
		/// None is the default value, so an unset field of this type, or default(EN文章題の条件), reads
		/// as None.
		/// </summary>
		None = 0,

		/// <summary>
		/// Only the three kinds 301 to 303 carry a non-empty Comment. Every other member's Comment
		/// is the empty string, so anything reading it gets "" for them.
		/// </summary>
		[Tittle("かけ算とわり算1")]
		[Comment("次の問題に答えましょう。")]
		基本N301Nかけ算 = 301,
		[Tittle("かけ算とわり算2")]
		[Comment("次の問題に答えましょう。")]
		徹底N302Nわり算 = 302,
		[Tittle("かけ算とわり算3")]
		[Comment("次の問題に答えましょう。")]
		応用N303Nかけ算とわり算 = 303,

		[Tittle("和と差・分配(1)")]
		[Comment("")]
		基本N401N和差算4年1差の２数 = 401,
		[Tittle("和と差・分配(2)")]
		[Comment("")]
		基本N402N和差算4年1差の３数 = 402,
		[Tittle("和と差・分配(3)")]
		[Comment("")]
		応用N403N和差算4年1割合の２数 = 403,
		[Tittle("和と差・分配(4)")]
		[Comment("")]
		基本N404N和差算4年1差と割合の２数 = 404,
		[Tittle("和と差・分配(5)")]
		[Comment("")]
		徹底N405N和差算4年1差と割合の２数 = 405,
		[Tittle("和と差・分配(6)")]
		[Comment("")]
		徹底N406N和差算4年1差と割合の３数 = 406,
		/// <summary>
		/// This Tittle ends in a space, so an exact match against the same text without it fails.
		/// </summary>
		[Tittle("和と差・分配のまとめ ")]
		[Comment("")]
		応用N407N和差算4年1差と割合の３数 = 407,

		[Tittle("過不足算・差集め算")]
		[Comment("")]
		基本N411N過不足算4年 = 411,
		[Tittle("ツルカメ算")]
		[Comment("")]
		基本N413Nツルカメ算 = 412,
		[Tittle("ツルカメ算・過不足算")]
		[Comment("")]
		徹底N414N面積図を用いた時間の文章題2 = 413,

		[Tittle("消去算(1)")]
		[Comment("")]
		基本N421N消去算1N加減 = 421,
		[Tittle("消去算(2)")]
		[Comment("")]
		基本N422N消去算2N交換 = 422,
		[Tittle("消去算(3)")]
		[Comment("")]
		まとめN423N消去算N消去算1と消去算2の混合 = 423,

		[Tittle("和差算(1)")]
		[Comment("")]
		基本N501N和差算1差の２数 = 501,
		/// <summary>
		/// This Tittle equals the one on 基本N411N過不足算4年 except for a trailing space, so an exact
		/// string comparison tells the two apart.
		/// </summary>
		[Tittle("過不足算・差集め算 ")]
		[Comment("")]
		基本N511N過不足算 = 511,
		[Tittle("ツルカメ算(1)")]
		[Comment("")]
		基本N521Nツルカメ算1 = 521,
		[Tittle("ツルカメ算(2)")]
		[Comment("")]
		基本N522Nツルカメ算2 = 522,

		[Tittle("消去算1")]
		[Comment("")]
		練習N541N消去算1 = 541,
		[Tittle("消去算2")]
		[Comment("")]
		基本N542N消去算2N差を含む = 542,

		[Tittle("売買・損益(1)")]
		[Comment("")]
		基本N561N損益の文章題1 = 561,
		[Tittle("売買・損益(2)")]
		[Comment("")]
		徹底N562N損益の文章題2 = 562,
		[Tittle("売買・損益(3)")]
		[Comment("")]
		応用N563N損益の文章題3 = 563,

		[Tittle("濃度(1)")]
		[Comment("")]
		基本N565N濃度の文章題1 = 564,
		[Tittle("濃度(2)")]
		[Comment("")]
		徹底N566N濃度の文章題2 = 565,
		[Tittle("濃度(3)")]
		[Comment("")]
		応用N567N濃度の文章題3 = 566,

		/// <summary>
		/// A number cast into this type that lies in a gap, such as 304 or 610, has no member, so
		/// no Tittle or Comment attribute can be read for it.
		/// </summary>
		[Tittle("分数(1)")]
		[Comment("")]
		練習N601N分数の文章題1N和差 = 601,
		[Tittle("分数(2)")]
		[Comment("")]
		基本N602N分数の文章題2N積 = 602,
		[Tittle("分数(3)")]
		[Comment("")]
		基本N603N分数の文章題3N商 = 603,
		[Tittle("分数のまとめ")]
		[Comment("")]
		まとめN604N分数のまとめN1から3の混合 = 604,

		[Tittle("分数と割合(1)")]
		[Comment("")]
		基本N605N分数と割合1 = 605,
		[Tittle("分数と割合(2)")]
		[Comment("")]
		徹底N606N分数と割合2 = 606,
		[Tittle("分数と割合(3)")]
		[Comment("")]
		徹底N607N分数と割合3N相当算のみ = 607,
		[Tittle("分数と割合のまとめ")]
		[Comment("")]
		まとめN608N分数と割合のまとめN1から3の混合 = 608,
		[Tittle("分数と割合(4)")]
		[Comment("")]
		応用N609N分数と割合4 = 609,

		[Tittle("比(1)")]
		[Comment("")]
		練習N611N比の文章題1 = 611,
		[Tittle("比(2)")]
		[Comment("")]
		基本N612N比の文章題2 = 612,
		[Tittle("比(3)")]
		[Comment("")]
		徹底N613N比の文章題3 = 613,
		[Tittle("比のまとめ")]
		[Comment("")]
		まとめN614N比のまとめ = 614,

		[Tittle("速さの文章題(1)")]
		[Comment("")]
		基本N631N速さの文章題1 = 631,
		[Tittle("速さの文章題(2)")]
		[Comment("")]
		徹底N632N速さの文章題2N旅人算 = 632,
		[Tittle("速さの文章題(3)")]
		[Comment("")]
		徹底N633N速さの文章題3N通過算 = 633,
		[Tittle("速さの文章題(4)")]
		[Comment("")]
		応用N634N速さの文章題4N流水算 = 634,
		[Tittle("速さの文章題(5)")]
		[Comment("")]
		応用N635N速さの文章題5Netc = 635,
		/// <summary>
		/// 636 is the highest value. The member after this one adds no new number, since Test
		/// reuses 0.
		/// </summary>
		[Tittle("速さの文章題(6)")]
		[Comment("")]
		まとめN636N速さの文章題のまとめ = 636,

		/// <summary>
		/// Test and None are both 0, so they compare equal, and which name ToString returns for 0
		/// is not fixed; compare values rather than names.
		/// </summary>
		Test = 0
	}
}
