/*
 * Defines the subtraction exercise kinds as one int-backed enum. Each kind is named by a member
 * and identified by its assigned number, grouped in blocks such as 101–106, 111–115, 211–216 and
 * 331–344. Two custom attributes on each member attach a title string and a comment string, which
 * can only be read through reflection. Test and None sit outside the blocks, at 0 and
 * int.MaxValue.
 */
using System;

namespace BrabeZa
{
    /// <summary>
    /// Serializable marks the type for the runtime serializers, which write an enum as its
    /// underlying int. Renumbering a member therefore changes what previously saved data turns into
    /// when it is read back.
    /// </summary>
    [Serializable][global::System.Reflection.Obfuscation(ApplyToMembers = false)]
    enum EN整数のひき算の条件
    {

        /// <summary>
        /// Test holds 0, which is also default(EN整数のひき算の条件) and the value of any unassigned field
        /// of this type. An unset variable therefore reads as Test, not None.
        /// </summary>
        Test = 0,
        /// <summary>
        /// Each member carries exactly one Tittle and one Comment attribute holding a display
        /// string. Tittle is the attribute class name as spelled here, so renaming that class means
        /// updating every member in this enum.
        /// </summary>
        [Tittle("１０までのひきざん(1)")]
        [Comment("１から５までのひきざんをしましょう。")]
        練習N101N１から５までのひき算 = 101,
        /// <summary>
        /// Here Comment is written before Tittle, the reverse of the member above. Attributes are
        /// looked up by type and not by written position, so this order has no effect on what a
        /// lookup returns.
        /// </summary>
        [Comment("６から９までのひきざんをしましょう。")]
        [Tittle("１０までのひきざん(2)")]
        練習N102N６から９までのひき算 = 102,
        [Comment("１から９までのひきざんをしましょう。")]
        [Tittle("１０までのひきざん(3)")]
        練習N103N１から９までのひき算 = 103,

        [Tittle("１０までのひきざん(4)")]
        [Comment("０のまじったひきざんをしましょう。")]
        基本N104N０を含むひき算 = 104,
        [Tittle("１０までのひきざん(5)")]
        [Comment("０のまじったひきざんをしましょう。")]
        基本N105N１から９までN解に０を含む = 105,

        [Comment("１０からひくひきざんをしましょう。")]
        [Tittle("１０までのひきざん(6)")]
        徹底N106N１０からのひき算 = 106,

        /// <summary>
        /// Numbering jumps from 106 to 111, and later blocks leave similar gaps. Any code that maps
        /// an int to a member must use the listed values rather than assume the numbers are
        /// consecutive.
        /// </summary>
        [Tittle("１９までのひきざん(1)")]
        [Comment("１９までのひきざんをしましょう。")]
        練習N111N１９以下ひく１から９N解が１０ = 111,
        [Comment("１９までのひきざんをしましょう。")]
        [Tittle("１９までのひきざん(2)")]
        練習N112N１９以下ひく１から９Nくり下がりなし = 112,
        [Comment("１０をひくひきざんをしましょう。")]
        [Tittle("１９までのひきざん(3)")]
        練習N113N１９以下ひく10 = 113,
                
        [Comment("ひきざんをしましょう。")]
        [Tittle("くり下がりのあるのひきざん(1)")]
        徹底N114Nくり下がりのあるひき算 = 114,
        [Tittle("１から９までのひきざんまとめ")]
        [Comment("ひきざんをしましょう。")]
        まとめN115N１９までのひき算のまとめ = 115,
                        
        /// <summary>
        /// The block 121–129 puts the digit 1 through 9 at the end of both the value and the name,
        /// so 121 pairs with the first title and 129 with the ninth.
        /// </summary>
        [Tittle("１のひきざんのれんしゅう")]
        [Comment("１をひくひきざんをしましょう。")]
        練習N121N１のひき算 = 121,
        [Comment("２をひくひきざんをしましょう。")]
        [Tittle("２のひきざんのれんしゅう")]
        練習N122N２のひき算 = 122,
        [Tittle("３のひきざんのれんしゅう")]
        [Comment("３をひくひきざんをしましょう。")]
        練習N123N３のひき算 = 123,
        [Comment("４をひくひきざんをしましょう。")]
        [Tittle("４のひきざんのれんしゅう")]
        練習N124N４のひき算 = 124,
        [Tittle("５のひきざんのれんしゅう")]
        [Comment("５をひくひきざんをしましょう。")]
        練習N125N５のひき算 = 125,
        [Comment("６をひくひきざんをしましょう。")]
        [Tittle("６のひきざんのれんしゅう")]
        練習N126N６のひき算 = 126,
        [Comment("７をひくひきざんをしましょう。")]
        [Tittle("７のひきざんのれんしゅう")]
        練習N127N７のひき算 = 127,
        [Tittle("８のひきざんのれんしゅう")]
        [Comment("８をひくひきざんをしましょう。")]
        練習N128N８のひき算 = 128,
        [Tittle("９のひきざんのれんしゅう")]
        [Comment("９をひくひきざんをしましょう。")]
        練習N129N９のひき算 = 129,
        [Tittle("１と２と３のひきざん")]
        [Comment("１２３をひくひきざんをしましょう。")]
        練習N131N１２３のひき算 = 131,
        [Tittle("４と５のひきざん")]
        [Comment("４５をひくひきざんをしましょう。")]
        練習N132N４５のひき算 = 132,
        [Comment("６７をひくひきざんをしましょう。")]
        [Tittle("６と７のひきざん")]
        練習N133N６７のひき算 = 133,
        [Tittle("８と９のひきざん")]
        [Comment("８９をひくひきざんをしましょう。")]
        徹底N134N８９のひき算 = 134,

        [Tittle("２,３,４,５のひきざん")]
        [Comment("２３４５をひくひきざんをしましょう。")]
        練習N135N２３４５のひき算 = 135,
        [Comment("６７８９をひくひきざんをしましょう。")]
        [Tittle("６,７,８,９のひきざん")]
        練習N136N６７８９のひき算 = 136,
        [Comment("くり下がりのあるのひきざんをしましょう。")]
        [Tittle("くり下がりのあるのひきざん(2)")]
        練習N137N１８以下ひく２から５Nくり下がりあり = 137,
        [Tittle("くり下がりのあるのひきざん(3)")]
        [Comment("くり下がりのあるのひきざんをしましょう。")]
        徹底N138N１８以下ひく６から９Nくり下がりあり = 138,
        [Tittle("２けたとのひきざん(1)")]
        [Comment("２けたのひきざんをしましょう。")]
        基本N141N何十ひく何十 = 141,
        [Tittle("２けたとのひきざん(2)")]
        [Comment("２けたのひきざんをしましょう。")]
        基本N142N２桁ひく１桁Nくり下がりなし = 142,

        /// <summary>
        /// The two-digit blocks start at 211, after 142, so values 143–210 belong to no member.
        /// Casting such an int to this enum still succeeds but matches no named member.
        /// </summary>
        [Tittle("２けたと1けたのひき算(1)")]
        [Comment("２けたと１けたのひき算をしましょう。")]
        練習N211N２０から２８ひく１桁Nくり下がりあり = 211,
        [Tittle("２けたと1けたのひき算(2)")]
        [Comment("２けたと１けたのひき算をしましょう。")]
        基本N212N２桁ひく１桁Nくり下がりなし = 212,
        [Tittle("２けたと1けたのひき算(3)")]
        [Comment("２けたと１けたのひき算をしましょう。")]
        練習N213N２桁ひく１桁N解が10の倍数 = 213,

        [Tittle("２けたと1けたのひき算(4)")]
        [Comment("２けたと１けたのひき算をしましょう。")]
        練習N214N何十ひく１桁Nくり下がりあり = 214,
        [Comment("２けたと１けたのひき算をしましょう。")]
        [Tittle("２けたと1けたのひき算(5)")]
        基本N215N２桁ひく１桁Nくり下がりあり = 215,
        /// <summary>
        /// This member's value is 216, while its name contains 214, the same digits as the member
        /// set to 214 above. Stored data and comparisons use the value, so 216 is what identifies
        /// this kind.
        /// </summary>
        [Tittle("２けたと1けたのひき算のまとめ")]
        [Comment("２けたと１けたのひき算をしましょう。")]
        まとめN214N２桁ひく１桁のまとめ = 216,

        [Tittle("２けたと2けたのひき算(1)")]
        [Comment("２けたと２けたのひき算をしましょう。")]
        練習N221N２０から２９ひく２桁Nくり下がりなし = 221,
        [Tittle("２けたと2けたのひき算(2)")]
        [Comment("２けたと２けたのひき算をしましょう。")]
        練習N222N２０から２８ひく２桁Nくり下がりあり = 222,
        [Comment("２けたと２けたのひき算をしましょう。")]
        [Tittle("２けたと2けたのひき算(3)")]
        基本N223N２桁ひく２桁Nくり下がりなし = 223,
       
        [Tittle("２けたと2けたのひき算(4)")]
        [Comment("２けたと２けたのひき算をしましょう。")]
        練習N224N２桁ひく何十のひき算 = 224,

        
        [Comment("２けたと２けたのひき算をしましょう。")]
        [Tittle("２けたと2けたのひき算(5)")]
        練習N225N何十ひく２桁Nくり下がりあり = 225,
        [Comment("２けたと２けたのひき算をしましょう。")]
        [Tittle("２けたと2けたのひき算(6)")]
        基本N226N２桁ひく２桁Nくり下がりあり = 226,
        [Tittle("２けたと2けたのひき算のまとめ")]
        [Comment("２けたと２けたのひき算をしましょう。")]
        まとめN227N２桁ひく２桁のまとめ = 227,
               
        [Comment("３けたと１けたのひき算をしましょう。")]
        [Tittle("３けたと１けたのひき算(1)")]
        基本N231N３桁ひく１桁Nくり下がりなし = 231,
        [Comment("３けたと１けたのひき算をしましょう。")]
        [Tittle("３けたと１けたのひき算(2)")]
        練習N232N３桁ひく１桁Nくり下がり１回 = 232,
        [Tittle("３けたと１けたのひき算(3)")]
        [Comment("３けたと１けたのひき算をしましょう。")]
        練習N233N百ひく１桁 = 233,

        [Comment("３けたと１けたのひき算をしましょう。")]
        [Tittle("３けたと１けたのひき算(4)")]
        練習N234N３桁ひく１桁Nくり下がり２回 = 234,
        [Comment("３けたと１けたのひき算をしましょう。")]
        [Tittle("３けたと１けたのひき算(5)")]
        基本N235N３桁ひく１桁Nくり下がりあり = 235,
        [Tittle("３けたと１けたのひき算のまとめ")]
        [Comment("３けたと１けたのひき算をしましょう。")]
        まとめN236N３桁ひく１桁のまとめ = 236,
        [Tittle("３けたと２けたのひき算(1)")]
        [Comment("３けたと２けたのひき算をしましょう。")]
        基本N241N百何十ひく何十のひき算 = 241,
        [Tittle("３けたと２けたのひき算(2)")]
        [Comment("３けたと２けたのひき算をしましょう。")]
        基本N242N３桁ひく２桁Nくり下がりなし = 242,

        /// <summary>
        /// From here through 248 the assigned values run 243–248 while the digits in the names run
        /// 245–250. Enum.Parse resolves by name and a cast resolves by number, so each lookup
        /// depends only on its own key.
        /// </summary>
        [Comment("３けたと２けたのひき算をしましょう。")]
        [Tittle("３けたと２けたのひき算(3)")]
        練習N245N３桁ひく２桁Nくり下がり１回 = 243,
        [Tittle("３けたと２けたのひき算(4)")]
        [Comment("３けたと２けたのひき算をしましょう。")]
        練習N246N３桁ひく２桁Nくり下がり２回 = 244,
        [Comment("３けたと２けたのひき算をしましょう。")]
        [Tittle("３けたと２けたのひき算(5)")]
        徹底N247N百ひく２桁 = 245,
        [Tittle("３けたと２けたのひき算(6)")]
        [Comment("３けたと２けたのひき算をしましょう。")]
        徹底N248N０を含む３桁ひく２桁Nくり下がり２回 = 246,
        [Comment("３けたと２けたのひき算をしましょう。")]
        [Tittle("３けたと２けたのひき算(7)")]
        基本N249N３桁ひく２桁Nくり下がりあり = 247,
        [Tittle("３けたと２けたのひき算のまとめ")]
        [Comment("３けたと２けたのひき算をしましょう。")]
        まとめN250N３桁ひく２桁のまとめ = 248,

        /// <summary>
        /// The members at 251 and 311 carry the same Tittle string. A title alone therefore cannot
        /// pick out one member; the value can.
        /// </summary>
        [Comment("３けたと３けたのひき算をしましょう。")]
        [Tittle("３けたと３けたのひき算(1)")]
        基本N251N何百ひく何百のひき算 = 251,
        [Tittle("３けたと３けたのひき算(1)")]
        [Comment("３けたと３けたのひき算をしましょう。")]
        基本N311N３桁ひく３桁Nくり下がりなし = 311,
        [Tittle("３けたと３けたのひき算(2)")]
        [Comment("３けたと３けたのひき算をしましょう。")]
        練習N312N３桁ひく３桁Nくり下がり１回 = 312,
        [Comment("３けたと３けたのひき算をしましょう。")]
        [Tittle("３けたと３けたのひき算(3)")]
        練習N313N３桁ひく３桁Nくり下がり２回 = 313,
        [Tittle("３けたと３けたのひき算(4)")]
        [Comment("３けたと３けたのひき算をしましょう。")]
        徹底N314N３桁ひく３桁Nくり下がり２回まで = 314,
        [Tittle("３けたと３けたのひき算(5)")]
        [Comment("３けたと３けたのひき算をしましょう。")]
        徹底N321N何百ひく３桁 = 315,
        [Comment("千からのひき算をしましょう。")]
        [Tittle("千からのひき算")]
        徹底N322N千ひく３桁 = 316,
        [Comment("３けたと３けたのひき算をしましょう。")]
        [Tittle("３けたと３けたのひき算(6)")]
        練習N323N０を含む３桁ひく３桁Nくり下がり２回 = 317,
        [Tittle("３けたと３けたのひき算のまとめ")]
        [Comment("３けたと３けたのひき算をしましょう。")]
        まとめN324N３桁ひく３桁のまとめ = 318,
		
		/// <summary>
		/// Four-digit kinds occupy 331–337 and then 341–344. The last of these, 344, has a name
		/// containing 346, and as elsewhere only the value identifies it.
		/// </summary>
		[Tittle("４けたと４けたのひき算(1)")]
        [Comment("４けたと４けたのひき算をしましょう。")]
		基本N331N４桁ひく４桁Nくり下がりなし = 331,
		[Tittle("４けたと４けたのひき算(2)")]
        [Comment("４けたと４けたのひき算をしましょう。")]
		練習N332N４桁ひく４桁Nくり下がり１回 = 332,
		[Comment("４けたと４けたのひき算をしましょう。")]
		[Tittle("４けたと４けたのひき算(3)")]
		練習N333N４桁ひく４桁N一と百の位へくり下がる = 333,
		[Comment("４けたと４けたのひき算をしましょう。")]
		[Tittle("４けたと４けたのひき算(4)")]
		練習N334N４桁ひく４桁Nくり下がり連続２回 = 334,
		[Tittle("４けたと４けたのひき算(5)")]
		[Comment("４けたと４けたのひき算をしましょう。")]
		練習N335N４桁ひく４桁Nくり下がり２回全て = 335,
		[Comment("４けたと４けたのひき算をしましょう。")]
		[Tittle("４けたと４けたのひき算(6)")]
		徹底N336N４桁ひく４桁Nくり下がり１回or２回 = 336,
		[Comment("４けたと４けたのひき算をしましょう。")]
		[Tittle("４けたと４けたのひき算(7)")]
		練習N337N４桁ひく４桁Nくり下がり３回 = 337,
		[Comment("４けたと４けたのひき算をしましょう。")]
		[Tittle("０のある４けたのひき算(1)")]
		徹底N341N０を含む４桁ひく４桁Nくり下がり２回 = 341,
		[Comment("４けたと４けたのひき算をしましょう。")]
		[Tittle("０のある４けたのひき算(2)")]
		徹底N342N０を含む４桁ひく４桁Nくり下がり３回 = 342,
		[Tittle("０のある４けたのひき算(3)")]
		[Comment("４けたと４けたのひき算をしましょう。")]
		徹底N343N何千ひく４桁N = 343,
		[Tittle("４けたと４けたのひき算のまとめ")]
		[Comment("４けたと４けたのひき算をしましょう。")]
		まとめN346N４桁ひく４桁のまとめ = 344,
		/// <summary>
		/// The members from 401 to 407 use the literal text "dummy" for both attributes. A list
		/// built from those attributes shows identical labels for all seven. Their names reuse
		/// digit groups such as 312 and 315 from earlier members, but the values do not collide.
		/// </summary>
		[Tittle("dummy")]
		[Comment("dummy")]
		練習N312N１ひく純小数 = 401,
		[Tittle("dummy")]
		[Comment("dummy")]
		基本N315N帯小数ひく帯小数Nくり下がりなし = 402,
		[Tittle("dummy")]
		[Comment("dummy")]
		基本N316N帯小数ひく帯小数Nくり下がりあり = 403,
		[Tittle("dummy")]
		[Comment("dummy")]
		まとめN319N小数のひき算のまとめ = 404,
		[Tittle("dummy")]
		[Comment("dummy")]
		基本N422N小数第２位ひく小数第２位N解小数第２位 = 405,
		[Comment("dummy")]
		[Tittle("dummy")]
		基本N423N小数第２位ひく小数第２位N解の0消去 = 406,
		[Tittle("dummy")]
		[Comment("dummy")]
		基本N425N位の異なる小数のひき算 = 407,

        /// <summary>
        /// None takes int.MaxValue, the largest value the underlying int allows. It lies above
        /// every listed value, sorts last when members are ordered by value, and leaves room for
        /// new blocks below it.
        /// </summary>
        None = int.MaxValue
    }
}
