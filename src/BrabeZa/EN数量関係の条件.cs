/*
 * Defines an int-backed enum of exercise conditions. Each member has an explicit number and is
 * tagged with a Tittle attribute and a Comment attribute holding Japanese text. The numbers fall
 * into blocks by hundreds, with gaps inside and between blocks. Most member names repeat their
 * number after the first N, but some carry a different number from the value they hold. The type
 * has no logic; its meaning lies in each member's integer and its two attached strings.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using Image = System.Drawing.Image;

namespace BrabeZa {
    /// <summary>
    /// Every member after None and Test has an explicit value, so a persisted or compared integer
    /// keeps pointing at the same member only while that number stays unchanged; inserting or
    /// renumbering members shifts nothing else automatically, but changing one value silently
    /// remaps stored data.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    public enum EN数量関係の条件 : int {
        /// <summary>
        /// None and Test share the value 0 and compare equal, so a switch cannot use both as case
        /// labels, and default(EN数量関係の条件) equals either; which of the two names ToString or
        /// Enum.GetName returns for 0 is not specified.
        /// </summary>
        None               = 0,
        Test               = 0, 
        /// <summary>
        /// The Tittle and Comment attributes appear in either order from member to member, which
        /// has no effect when they are read by attribute type. Many members share the same Comment
        /// text, and 201 and 202 share both strings, so neither string alone identifies a member.
        /// </summary>
        [Tittle("()のある計算")]
        [Comment("3つのかずのけいさんをしましょう。")]
        基本N201N括弧の中が何十と何十       = 201,
        [Comment("3つのかずのけいさんをしましょう。")]
        [Tittle("()のある計算")]
        基本N202N括弧の中が何十             = 202,
        [Tittle("3つの数")]
        [Comment("くふうしてけいさんしましょう。")]
        基本N203N計算の工夫１               = 203,
        [Comment("くふうしてけいさんしましょう。")]
        [Tittle("3つの数")]
        基本N204N計算の工夫２               = 204,
        [Tittle("3つのかずのまとめ")]
        [Comment("3つのかずのまとめ")]
        まとめN205N多項式のまとめ           = 205,
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        [Tittle("□を使った式(1)")]
        練習N301N四角を使った式N和   = 301,
        [Tittle("□を使った式(2)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        練習N302N四角を使った式N差の引かれる数が四角       = 302,
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        [Tittle("□を使った式(3)")]
        練習N303N四角を使った式N差の引く数が四角       = 303,
        [Tittle("□を使った式(4)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        基本N304N四角を使った式N和と差       = 304,
        [Tittle("□を使った式(5)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        練習N305N四角を使った式N積               = 305,
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        [Tittle("□を使った式(6)")]
        練習N306N四角を使った式N商の割られる数が四角    = 306,
        [Tittle("□を使った式(7)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        練習N307N四角を使った式N商の割る数が四角       = 307,
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        [Tittle("□を使った式(8)")]
        基本N308N四角を使った式N積と商            = 308,
        [Tittle("□を使った式のまとめ")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        まとめN309N四角を使った式のまとめ         = 309,
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数")]
        練習N401N３つの数           = 401,
        [Tittle("計算の順序(1)")]
        [Comment("計算の順序に気を付けて、次の計算をしましょう。")]
        練習N402N計算の順序1N乗算除算を優先                  = 402,
        [Tittle("計算の順序(2)")]
        [Comment("次の計算をしましょう。")]
        基本N403N計算の順序2N加減と乗除を含む式 = 403,
        [Comment("計算の順序に気を付けて、次の計算をしましょう。")]
        [Tittle("計算の順序(3)")]
        練習N404N計算の順序3N括弧を優先                   = 404,
        [Tittle("計算の順序(4)")]
        [Comment("次の計算をしましょう。")]
        基本N405N計算の順序4N括弧を含んだ式        = 405,
        [Tittle("計算の順序(5)")]
        [Comment("計算の順序に気を付けて、次の計算をしましょう。")]
        応用N406N計算の順序5N分配法則 = 406,
        [Tittle("計算の順序のまとめ")]
        [Comment("次の計算をしましょう。")]
        まとめN407N計算の順序のまとめ     = 407,
        [Tittle("計算のきまり(1)")]
        [Comment("(■＋●)＋▲＝■＋(●＋▲)のたし算のきまりを使って、次の計算をしましょう。")]
        基本N411N計算のきまりN結合法則３項の和                = 411,
        [Tittle("計算のきまり(2)")]
        [Comment("次の計算をしましょう。")]
        練習N412N計算のきまりN減法を含む結合                 = 412,
        [Tittle("計算のきまり(3)")]
        [Comment("次の計算をしましょう。")]
        練習N413N計算のきまりN減法で結合が不成立                = 413,
        [Tittle("計算のきまり(4)")]
        [Comment("(■×●)×▲＝■×(●×▲)のかけ算のきまりを使って、次の計算をしましょう。")]
        基本N414N計算のきまりN結合法則３項の積                = 414,
        [Tittle("計算のきまり(5)")]
        [Comment("次の計算をしましょう。")]
        練習N415N計算のきまりN除法を含む結合                 = 415,
        [Tittle("計算のきまり(6)")]
        [Comment("次の計算をしましょう。")]
        練習N416N計算のきまりN除法で結合が不成立                = 416,
        [Tittle("計算のきまり(7)")]
        [Comment("計算のきまりを使って、次の計算をしましょう。")]
        まとめN417N結合法則のまとめN公式     = 417,
        [Tittle("計算のくふう(1)")] 
        [Comment("くふうして次の計算をしましょう。")]
        練習N418N計算のくふうN加減                = 418,
        /// <summary>
        /// This member holds 419, not the 417 in its name, and まとめN417N結合法則のまとめN公式 also names 417
        /// while holding 417. Code that derives a number by parsing the name would therefore map
        /// two members to 417, so only the cast value is a dependable key.
        /// </summary>
        [Tittle("計算のくふう(2)")] 
        [Comment("くふうして次の計算をしましょう。")]
        練習N417N計算のくふうN乗除                = 419,
        /// <summary>
        /// This member holds 420, while 練習N416N計算のきまりN除法で結合が不成立 both names and holds 416. Example:
        /// (int)基本N416N計算のくふうN結合法則 is 420.
        /// </summary>
        [Comment("くふうして次の計算をしましょう。")]
        [Tittle("計算のくふう(3)")] 
        基本N416N計算のくふうN結合法則                = 420,
        [Comment("(■＋●)×▲＝■×▲＋●×▲ のきまりを使って、次の計算をしましょう。")]
        [Tittle("計算のきまり(8)")]
        練習N421N計算のきまりN分配法則４項から３項         = 421,
        [Tittle("計算のきまり(9)")] 
        [Comment("(■＋●)×▲＝■×▲＋●×▲ のきまりを使って、次の計算をしましょう。")]
        練習N422N計算のきまりN分配法則３項から４項            = 422,
        [Tittle("計算のきまり(10)")]
        [Comment("(■＋●)×▲＝■×▲＋●×▲ のきまりを使って、次の計算をしましょう。")]
        基本N423N計算のきまりN和を含む分配法則       = 423,
        [Tittle("計算のきまり(11)")]
        [Comment("(■－●)×▲＝■×▲－●×▲ のきまりを使って、次の計算をしましょう。")]
        基本N424N計算のきまりN差を含む分配法則      = 424,
        [Tittle("計算のきまり(12)")]
        [Comment("計算のきまりを使って、次の計算をしましょう。")]
        まとめN425N分配法則のまとめ    = 425,
        [Comment("計算のきまりを使って、次の計算をしましょう。")]
        [Tittle("計算のきまりのまとめ")]
        まとめN426N計算のきまりのまとめN公式      = 426,
        [Comment("くふうして次の計算をしましょう。")]
        [Tittle("計算のくふう(4)")] 
        基本N427N計算のくふうN分配法則        = 427,
        [Tittle("計算のくふう(5)")] 
        [Comment("くふうして次の計算をしましょう。")]
        まとめN428N計算のくふうN計算のきまり    = 428,
        [Comment("くふうして次の計算をしましょう。")]
        [Tittle("計算のくふう(6)")] 
        徹底N429N計算のくふうN結合が不成立を含む        = 429,
        /// <summary>
        /// This Tittle repeats the one on 練習N301N四角を使った式N和, and 431 to 437 reuse the □を使った式 titles
        /// with counters (1) to (6) where the 3xx run used (1) to (8). A lookup from Tittle text
        /// back to a member can therefore find more than one match.
        /// </summary>
        [Tittle("□を使った式(1)")] 
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        練習N431N四角を使った式N和             = 431,
        [Tittle("□を使った式(2)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        練習N432N四角を使った式N差             = 432,
        [Tittle("□を使った式(3)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        基本N433N四角を使った式N和と差         = 433,
        [Tittle("□を使った式(4)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        練習N434N四角を使った式N積             = 434,
        [Tittle("□を使った式(5)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        練習N435N四角を使った式N商             = 435,
        [Tittle("□を使った式(6)")]
        [Comment("次の式の□に当てはまる数を求めましょう。")]
        基本N436N四角を使った式N積と商         = 436,
        [Comment("次の式の□に当てはまる数を求めましょう。")] 
        [Tittle("□を使った式のまとめ")]
        まとめN437N四角を使った式のまとめ     = 437,
        /// <summary>
        /// ｘ and ３ in these identifiers are full-width characters, so Enum.Parse with an ASCII "x"
        /// does not match them. Members 501 to 503 and 511 to 513 also share the Tittles 文字と式(1) to
        /// (3).
        /// </summary>
        [Tittle("文字と式(1)")]
        [Comment("次の計算をしましょう")]
        練習N501Nｘを使った式N加減                          = 501,
        [Tittle("文字と式(2)")]
        [Comment("次の計算をしましょう")]
        練習N502Nｘを使った式N乗除                          =502,
        [Tittle("文字と式(3)")]
        [Comment("次の計算をしましょう")]
        基本N503Nｘを使った式N四則                          =503,
        [Comment("次の計算をしましょう。")]
        [Tittle("文字と式(4)")]
        基本N504Nｘを使った式N３項                    = 504,
        [Tittle("文字と式のまとめ")]
        [Comment("次の計算をしましょう。")]
        まとめN505Nｘを使った式のまとめ   = 505,
        [Comment("ｘの値をを求めましょう。")]
        [Tittle("文字と式(1)")]
        練習N511Nｘを使った式N加減            = 511,
        [Comment("ｘの値をを求めましょう。")]
        [Tittle("文字と式(2)")]
        練習N512Nｘを使った式N乗除            = 512,
        [Tittle("文字と式(3)")]
        [Comment("ｘの値をを求めましょう。")]
        基本N513Nｘを使った式N四則      = 513,
        /// <summary>
        /// Tittle counters do not follow value order here: 514 carries 文字と式(5) while 515 carries
        /// 文字と式(4), so sorting members by value does not sort them by title.
        /// </summary>
        [Comment("次の文字の式で文字の値をを求めましょう。")]
        [Tittle("文字と式(5)")]
        徹底N514N文字を使った式Nａｂｘｙのいずれか = 514,
        [Comment("ｘの値をを求めましょう。")]
        [Tittle("文字と式(4)")]
        徹底N515Nｘを使った式N３項の初項にｘ        = 515,
        [Tittle("文字と式のまとめ")]
        [Comment("次の値を求めましょう。")]
        まとめN516N文字と式のまとめ       = 516,
        [Comment("ｘの値を求めましょう。")]
        [Tittle("文字と式(6)")]
        徹底N517N文字を使った式N３項      = 517,
        [Comment("ｘの値を求めましょう。")]
        [Tittle("文字と式(7)")]
        徹底N518N文字を使った式N括弧を含む３項   = 518,
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数(1)")]
        練習N521N３つの数N加減                = 521,
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数(2)")]
        練習N522N３つの数N乗除                = 522,
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数(3)")]
        練習N523N３つの数N乗算除算を優先         = 523,
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数(4)")]
        基本N524N３つの数N加減と乗除を含む式     = 524,
        [Tittle("３つの数(5)")]
        [Comment("次の計算をしましょう。")]
        基本N525N括弧を含んだ式               = 525,
        [Comment("計算の順序に気を付けて、次の計算をしましょう。")] 
        [Tittle("３つの数(6)")]
        まとめN526N３つの数のまとめ = 526,
        [Tittle("小数の多項式")]
        [Comment("次の計算をしましょう。")]
        基本N527N小数の多項式              = 527,
        [Comment("次の計算をしましょう。")]
        [Tittle("小数の多項式")]
        徹底N528N小数の多項式N括弧を含む    = 528,
        /// <summary>
        /// The 53x run holds 531 to 536; 534 alone asks for a fraction in its Comment text, and the
        /// run is bounded by the unassigned numbers 529–530 and 537–540.
        /// </summary>
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("分数(1)")]
        練習N531N比べる量を求めるN分数倍  = 531,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("分数(2)")]
        練習N532N比べる量を求めるN分数が1より大きい    = 532,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("分数(3)")]
        基本N533N比べる量を求めるN分数倍      = 533,
        [Comment("次の[ ]に当てはまる分数を答えましょう。")]
        [Tittle("分数(4)")]
        基本N534N割合を求めるN分数倍  = 534,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("分数(5)")]
        徹底N535N元になる量を求めるN分数  = 535,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("分数のまとめ")]
        まとめN536N分数のまとめ = 536,
        /// <summary>
        /// Tittle counters restart inside the 5xx block: 541 to 545 use 割合(1) to (5), then 546
        /// starts again at 割合(1), so 割合(1) appears on two members with different suffix text.
        /// </summary>
        [Tittle("割合(1) 百分率")]
        [Comment("次の割合を示した数を百分率で表しましょう。")]
        練習N541N小数から百分率 = 541,
        [Comment("次の割合を示した数をを歩合で表しましょう。")]
        [Tittle("割合(2) 歩合")]
        練習N542N小数から歩合 = 542,
        [Comment("次の百分率・歩合を小数で表しましょう。")]
        [Tittle("割合(3)")]
        練習N543N百分率か歩合から小数 = 543,
        [Comment("次の□に当てはまる数を入れましょう。")]
        [Tittle("割合(4)")]
        基本N544N百分率と歩合 = 544,
        [Tittle("割合(5)")]
        [Comment("次の割合を示した数を( )の中で指定された表し方で表しましょう。")]
        徹底N545N割合を示す単位間の関係 = 545,
        /// <summary>
        /// From here through 557 the Tittle counter runs (1) to (12) while the values run 546 to
        /// 557, and 558 to 560 close the block under three distinct まとめ titles.
        /// </summary>
        [Tittle("割合(1) 倍")]
        [Comment("次の[ ]に当てはまる小数もしくは整数を答えましょう。")]
        練習N546N割合を求めるN倍 = 546,
        [Comment("次の[ ]に当てはまる割合を歩合で答えましょう。")]
        [Tittle("割合(2) 歩合")]
        基本N547N割合を求めるN歩合 = 547,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("割合(3) 百分率")]
        基本N548N割合を求めるN百分率 = 548,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("割合(4) 倍と百分率")]
        徹底N549N割合を求めるN倍と百分率 = 549,
        [Tittle("割合(5) 比べる量")]
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        基本N550N比べる量を求めるN歩合 = 550,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("割合(6) 比べる量")]
        基本N551N比べる量を求めるN百分率 = 551,
        [Tittle("割合(7) 比べる量")]
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        徹底N552N比べる量を求める = 552,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("割合(8) 元になる量")]
        基本N553N元になる量を求めるN歩合 = 553,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("割合(9) 元になる量")]
        基本N554N元になる量を求めるN百分率 = 554,
        [Tittle("割合(10) 元になる量")]
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        徹底N555N元になる量を求める = 555,
        [Tittle("割合(11) 百分率")]
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        徹底N556N比べる量を求める_全体部分 = 556,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("割合(12) 百分率")]
        徹底N557N割合を求める_全体部分 = 557,
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        [Tittle("割合のまとめ1")]
        まとめN558N割合のまとめN百分率         = 558,
        [Tittle("割合のまとめ2")]
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        まとめN559N割合のまとめN百分率と歩合    = 559,
        [Tittle("割合のまとめ3")]
        [Comment("次の[ ]に当てはまる数を答えましょう。")]
        まとめN560N割合のまとめ                = 560,
        /// <summary>
        /// The 6xx block starts at 601; the first three members are numbered in step with their
        /// names, and 604 to 608 continue the same pattern.
        /// </summary>
        [Tittle("分数の計算(1)")]
        [Comment("次の分数のたし算とひき算をしましょう。")]
        基本N601N分数のたし算とひき算 = 601,
        [Comment("次の分数のかけ算とわり算をしましょう。")]
        [Tittle("分数の計算(2)")]
        基本N602N分数のかけ算とわり算  = 602,
        [Tittle("分数の計算のまとめ")]
        [Comment("次の分数の計算をしましょう。")]
        まとめN603N分数の計算のまとめ  = 603,
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数(1)")]
        練習N604N３つの分数N加減                   = 604,
        [Tittle("３つの数(2)")]
        [Comment("次の計算をしましょう。")]
        練習N605N３つの分数N乗除                   = 605,
        [Tittle("３つの数(3)")]
        [Comment("次の計算をしましょう。")]
        基本N606N３つの分数N加減と乗除を含む式        = 606,
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数(4)")]
        基本N607N括弧を含んだ式                  = 607,
        [Comment("次の計算をしましょう。")] 
        [Tittle("３つの数のまとめ")]
        まとめN608N３つの分数のまとめ      = 608,
        /// <summary>
        /// This member holds 609 although its name carries 612, and the next three names carry 613
        /// to 615 while holding 610 to 612. Example: the value 612 casts to 練習N615N分数の多項式N部分分数解,
        /// not to a member whose name contains 612.
        /// </summary>
        [Comment("次の計算をしましょう。")]
        [Tittle("３つの数のまとめ")]
        徹底N612N３つの分数のまとめN帯分数を含む = 609,
        [Comment("次の計算をしましょう。")]
        [Tittle("分数の多項式(1)")]
        基本N613N分数の多項式 =610,
        [Tittle("分数の多項式(2)")]
        [Comment("次の計算をしましょう。")]
        徹底N614N分数の多項式N括弧を含む =611,
        [Comment("次の計算をしましょう。")]
        [Tittle("分数の多項式(3)")]
        練習N615N分数の多項式N部分分数解 = 612,
        [Comment("次の計算をしましょう。解は分数で答えましょう。")]
        [Tittle("整数・分数・少数の混じった計算(1)")]
        練習N621N分数は小数に直して計算 = 621,
        [Comment("次の計算をしましょう。解は分数で答えましょう。")]
        [Tittle("整数・分数・少数の混じった計算(2)")]
        練習N622N小数は分数に直して計算 = 622,
        [Tittle("整数・分数・少数の混じった計算(3)")]
        [Comment("次の計算をしましょう。解は分数で答えましょう。")]
        基本N623N少数と分数の混じった式を小数に直して計算 = 623,
        [Comment("次の計算をしましょう。解は少数で答えましょう。")]
        [Tittle("整数・分数・少数の混じった計算(4)")]
        徹底N624N少数を分数に直して計算 = 624,
        [Comment("次の整数の式を分数を利用して計算しましょう。")]
        [Tittle("整数・分数・少数の混じった計算(5)")]
        徹底N625N分数を利用して計算 = 625,
        [Comment("次の計算をしましょう。")]
        [Tittle("整数・分数・少数の混じった計算(6)")]
        徹底N626N分数小数混在の加減乗除 = 626,
        [Tittle("整数・分数・少数の混じった計算(7)")]
        [Comment("次の計算をしましょう。")]
        基本N627N分配法則１N２個の分数かける整数 = 627,
        [Comment("次の計算をしましょう。解は小数で答えましょう。")]
        [Tittle("整数・分数・少数の混じった計算(8)")]
        基本N628N分配法則２N整数かける小数が２つ = 628,
        [Tittle("比(1)")]
        [Comment("次の比を簡単な整数の比に直しましょう。")]
        練習N631N簡単な比に直すN整数 = 631,
        [Tittle("比(2)")]
        [Comment("次の比を簡単な整数の比に直しましょう。")]
        練習N632N簡単な比に直すN小数 = 632,
        [Tittle("比(3)")]
        [Comment("次の比を簡単な整数の比に直しましょう。")]
        練習N633N簡単な比に直すN分数 = 633,
        [Comment("次の比を簡単な整数の比に直しましょう。")]
        [Tittle("比(4)")]
        基本N634N簡単な比に直す = 634,
        [Tittle("比(5)")]
        [Comment("次の比を簡単な整数の比に直しましょう。")]
        徹底N635N簡単な比に直すN異種 = 635,
        [Tittle("比(6)")]
        [Comment("次の比を簡単な整数の比に直しましょう。")]
        徹底N636N簡単な比に直すN多項 = 636,
        [Comment("次の比の値を求めましょう。")]
        [Tittle("比の値(1)")]
        練習N637N比の値を求めるN整数 = 637,
        [Tittle("比の値(2)")]
        [Comment("次の比の値を求めましょう。")]
        基本N638N比の値を求める = 638,
        [Comment("次の式のxに当てはまる数を求めましょう。")]
        [Tittle("比例式(1)")]
        基本N641N比例式を解くN整数=641,
        [Tittle("比例式(2)")]
        [Comment("次の式のxに当てはまる数を求めましょう。")]
        基本N642N比例式を解くN分数 = 642,
        /// <summary>
        /// The three proportional-split members hold 643, 644 and 645 while their names carry 645,
        /// 646 and 647. Example: casting 645 yields 基本N647N比例配分N多項, and nothing is defined for 646
        /// to 650.
        /// </summary>
        [Comment("次の数字を指定された比で分けた場合の数を答えましょう。")]
        [Tittle("比例配分(1)")]
        練習N645N比例配分=643,
        [Tittle("比例配分(2)")]
        [Comment("次の数字を指定された比で分けた場合の数を答えましょう。")]
        基本N646N比例配分=644,
        [Tittle("比例配分(3)")]
        [Comment("次の数字を指定された比で分けた場合の数を答えましょう。")]
        基本N647N比例配分N多項=645,
        /// <summary>
        /// The 65x run is the last block; 651 and 652 differ only in their name suffix and Tittle
        /// counter, sharing the same Comment text.
        /// </summary>
        [Comment("次の場合のＡとＢとＣの連比を求めましょう。")]
        [Tittle("連比(1)")]
        練習N651N連比N整数かつ両辺にA = 651,
        [Comment("次の場合のＡとＢとＣの連比を求めましょう。")]
        [Tittle("連比(2)")]
        基本N652N連比N整数 = 652,
        /// <summary>
        /// 653 is the highest defined value, so any integer above it casts to an unnamed value; the
        /// trailing comma after this member is permitted in C# and has no effect.
        /// </summary>
        [Tittle("連比(3)")]
        [Comment("次の場合のＡとＢとＣの連比を求めましょう。")]
        基本N653N連比の分数と小数混合問題統一 = 653,
    }
}
