/*
 * Builds Japanese sum-and-difference word problems for the partial class Generator応用問題. Each
 * generator draws random numbers, picks one of several text templates, and returns a Question文章題.
 * That result holds the text fragments, the unit values that fill the gaps between them (as the
 * sample sentences show), and an answer worked out from the same draws. One method starts from
 * equal amounts, applies changes and asks for the results. One works backwards from a total to
 * equal amounts, and one ties three amounts by multiples. A drill enumerator keeps picking among
 * numbered problems that mix a multiple with an extra or missing amount.
 */
namespace BrabeZa {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using 単位系;

	internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題> {

		#region 和差算_文章題
		/// <summary>
		/// Every template here starts both sides from the same hidden base. It then shows two
		/// changes and the resulting total, and asks for the base or the values after the change.
		/// </summary>
		private Question文章題 get和差算4年の基本_差の読み取り正() {

			// Each value from 0 to 6 selects one template. Case 6 shares its body with default, so
			// any other value also gives the pocket-money template.
			var _start = _random.Next(7);
			switch (_start) {
				case 0:
					// プールで男の子と女の子が同じ人数ずつ遊んでいます。そこへ男の子が２人と女の子が３人やって来て、遊んでいる子供が全部で２４人になりました。男の子と女の子はそれぞれ何人ずつになりましたか。
					{
						IEnumerable<string> _問題文;
						string _男の名前;
						set男子の名前(out _男の名前);
						// This is the equal starting count for each group. The shown total is
						// twice this plus both arrivals: with 8, b=2 and g=3 the text gives 21 and
						// the answer is 10 boys and 11 girls.
						var _人数 = Assist.Next(_random, 5, 15, 1);
						int b;
						int g;
						// Equal pairs are redrawn. With b equal to g, the two answers would come
						// out the same.
						do {
							b = Assist.Next(_random, 3, 10, 1);
							g = Assist.Next(_random, 3, 10, 1);
						} while (b == g);

						_問題文 = new string[] { " プールで男の子と女の子が同じ人数ずつ遊んでいます。そこへ男の子が", "と女の子が", "やって来て、遊んでいる子供が全部で", "になりました。男の子と女の子はそれぞれ何人ずつになりましたか。" };
						return new Question文章題(_問題文, new I単位Fraction[] { new 数え方(b, EN単位名.人), new 数え方(g, EN単位名.人), new 数え方(_人数 * 2 + b + g, EN単位名.人) }, string.Format("男の子{0}人 ,女の子{1}人 ", _人数 + b, _人数 + g), IE小小小小, mEN文章題の条件);
					}
				case 1:
					// 潤君の貯金箱に、100円玉と10円玉が同じ枚数ずつ入っていました。そこへ100円玉を２枚、10円玉を３枚入れると中の硬貨は全部で３０枚になりました。
					{
						IEnumerable<string> _問題文;
						string _男の名前;
						set男子の名前(out _男の名前);
						// This is the starting count of each coin type. With 12 coins each plus 2
						// hundreds and 3 tens, the total is 29 coins and the answer is 14×100 +
						// 15×10 = 1550 yen.
						var _人 = Assist.Next(_random, 10, 20, 1);
						int _上;
						int _下;
						do {
							_上 = Assist.Next(_random, 2, 9, 1);
							_下 = Assist.Next(_random, 2, 9, 1);
						} while (_上 == _下);

						_問題文 = new string[] { " " + _男の名前 + "君の貯金箱に、100円玉と10円玉が同じ枚数ずつ入っていました。そこへ100円玉を", "、10円玉を", "入れると中の硬貨は全部で", "になりました。貯金箱にはいくら入っていますか。 " };
						return new Question文章題(_問題文, new I単位Fraction[] { new 数え方(_上, EN単位名.枚), new 数え方(_下, EN単位名.枚), new 数え方(_人 * 2 + _上 + _下, EN単位名.枚) }, new 数え方((_人 + _上) * 100 + (_人 + _下) * 10, EN単位名.円), IE小小小小, mEN文章題の条件);
					}
				case 2:
					// 瞳さんの貯金箱に、100円玉と10円玉が同じ枚数ずつ入っていました。100円玉を３枚取り出して、10円玉を６枚入れると貯金箱の中の硬貨は全部で２４枚になりました。貯金箱にはいくら入っていますか。
					{

						IEnumerable<string> 問題文;
						string _女の名前;
						set女子の名前(out _女の名前);
						// The base is at least 10 and at most 8 hundreds are taken out, so the
						// hundred-yen count left stays positive.
						var _人 = Assist.Next(_random, 10, 20, 1);
						int _上;
						int _下;
						do {
							_上 = Assist.Next(_random, 2, 8, 1);
							_下 = Assist.Next(_random, 2, 10, 1);
						} while (_上 == _下);

						問題文 = new string[] { " " + _女の名前 + "さんの貯金箱に、100円玉と10円玉が同じ枚数ずつ入っていました。100円玉を", "取り出して、10円玉を", "入れると貯金箱の中の硬貨は全部で", "になりました。貯金箱にはいくら入っていますか。" };
						// Hundreds leave and tens arrive, so the total is 2×base − _上 + _下. With
						// base 15, _上=3 and _下=6, it shows 33 coins and answers 12×100 + 21×10 =
						// 1410 yen.
						return new Question文章題(問題文, new I単位Fraction[] { new 数え方(_上, EN単位名.枚), new 数え方(_下, EN単位名.枚), new 数え方(_人 * 2 - _上 + _下, EN単位名.枚) }, new 数え方((_人 - _上) * 100 + (_人 + _下) * 10, EN単位名.円), IE小小小小, mEN文章題の条件);
					}
				case 3:
					// プールで男の子と女の子が同じ人数ずつ遊んでいました。男の子が２人やってきて 女の子が２人帰ると、プールで遊んでいる子供は全部で２８人になりました。男の子と女の子はそれぞれ何人ずつになりましたか。
					{
						IEnumerable<string> _問題文;
						// Girls leave in this template, and the base of 10 or more exceeds the
						// largest g of 8. The girls' answer _人数 − g therefore stays positive.
						var _人数 = Assist.Next(_random, 10, 20, 1);
						int b;
						int g;
						do {
							b = Assist.Next(_random, 2, 8, 1);
							g = Assist.Next(_random, 2, 8, 1);
						} while (b == g);

						_問題文 = new string[] { " プールで男の子と女の子が同じ人数ずつ遊んでいました。男の子が", "やってきて 女の子が", "帰ると、プールで遊んでいる子供は全部で", "になりました。男の子と女の子はそれぞれ何人ずつになりましたか。" };
						return new Question文章題(_問題文, new I単位Fraction[] { new 数え方(b, EN単位名.人), new 数え方(g, EN単位名.人), new 数え方(_人数 * 2 + b - g, EN単位名.人) }, string.Format("男の子{0}人 ,女の子{1}人 ", _人数 + b, _人数 - g), IE小小小小, mEN文章題の条件);
					}
				case 4:
					// 香奈さんと紗季さんは同じ枚数の折り紙をもらいました。香奈さんが４枚、紗季さんが３枚の折り紙を使うと、2人のまだ使っていない折り紙の枚数が合計で３９枚になりました。初めに2人は何枚の折り紙をもらいましたか。
					{
						IEnumerable<string> _問題文;
						string _女の名前;
						string _女の名前2;
						set女子の名前(out _女の名前, out _女の名前2);
						// Both girls use paper from the same base. With 20 each, using 4 and 3,
						// the text shows 33 left and the answer is the base, 20 sheets.
						var _人数 = Assist.Next(_random, 15, 30, 1);

						int b;
						int g;
						do {
							b = Assist.Next(_random, 3, 12, 1);
							g = Assist.Next(_random, 3, 12, 1);
						} while (b == g);

						_問題文 = new string[] { " " + _女の名前 + "さんと" + _女の名前2 + "さんは同じ枚数の折り紙をもらいました。" + _女の名前 + "さんが", "," + _女の名前2 + "さんが", "の折り紙を使うと、2人のまだ使っていない折り紙の枚数が合計で", "になりました。初めに2人は何枚の折り紙をもらいましたか。" };
						return new Question文章題(_問題文, new I単位Fraction[] { new 数え方(b, EN単位名.枚), new 数え方(g, EN単位名.枚), new 数え方(_人数 * 2 - b - g, EN単位名.枚) }, new 数え方(_人数, EN単位名.枚), IE小小小小, mEN文章題の条件);

					}
				case 5:
					// 綾さんと結衣さんが、同じ金額を持って本屋さんへ行きました。綾さんが２５０円の本を買い 結衣さんが１５０円の文具を買うと、2人の持っているお金の合計が３００円になりました。初め2人はいくら持っていましたか。
					{

						IEnumerable<string> _問題文;
						string _女の名前;
						string _女の名前2;
						set女子の名前(out _女の名前, out _女の名前2);
						// The third argument is the step here, so the base amount and the spends
						// below are drawn on a scale of 100 and 50 yen.
						var _金額 = Assist.Next(_random, 8, 25, 100);
						int 綾;
						int 結;
						// Redraws until the two spends differ and each is below the base amount.
						// This keeps both remaining amounts positive.
						do {
							綾 = Assist.Next(_random, 8, 24, 50);
							結 = Assist.Next(_random, 6, 18, 50);
						} while (綾 == 結 || 綾 >= _金額 || 結 >= _金額);
						_問題文 = new string[] { " " + _女の名前 + "さんと" + _女の名前2 + "さんが、同じ金額を持って本屋さんへ行きました。" + _女の名前 + "さんが", "の本を買い " + _女の名前2 + "さんが", "の文具を買うと、2人の持っているお金の合計が", "になりました。初め2人はいくら持っていましたか。" };
						return new Question文章題(_問題文, new I単位Fraction[] { new 数え方(綾, EN単位名.円), new 数え方(結, EN単位名.円), new 数え方(_金額 * 2 - 綾 - 結, EN単位名.円) }, new 数え方(_金額, EN単位名.円), IE小小小小, mEN文章題の条件);
					}
				case 6:
				default:
					// 兄と弟が同じ額のこづかいを持ってお祭りに行きました。兄が６００円、弟が４５０円使うと2人の所持金が合わせて４５０円になりました。兄弟のこづかいはそれぞれいくら残っていますか。
					{
						IEnumerable<string> 問題文;
						// This template has no check that each spend stays below the base, so the
						// range bounds alone limit the remaining amounts.
						var _金額 = Assist.Next(_random, 10, 20, 100);
						int _兄;
						int _弟;
						do {
							_兄 = Assist.Next(_random, 6, 18, 50);
							_弟 = Assist.Next(_random, 6, 18, 50);
						} while (_兄 == _弟);
						問題文 = new string[] { " 兄と弟が同じ額のこづかいを持ってお祭りに行きました。兄が", "、弟が", "使うと2人の所持金が合わせて", "になりました。兄弟のこづかいはそれぞれいくら残っていますか。" };
						// The answer is what each brother has left, base minus spend. The question
						// text shows the combined total after spending.
						return new Question文章題(問題文, new I単位Fraction[] { new 数え方(_兄, EN単位名.円), new 数え方(_弟, EN単位名.円), new 数え方(_金額 * 2 - _兄 - _弟, EN単位名.円) }, string.Format("兄{0}円 ,弟{1}円 ", _金額 - _兄, _金額 - _弟), IE小小小小, mEN文章題の条件);
					}
			}
		}
		/// <summary>
		/// These templates give a total and two changes that leave both sides equal, and ask for
		/// the starting values. Tuple2数の和差 supplies a sum i和, a difference i差 and the two values i大
		/// and i小.
		/// </summary>
		private Question文章題 get和差算4年の基本_差の読み取り逆() {


			// These two locals are shared across the cases. 人数 always equals i差 + 人差, so one side
			// changes by exactly i差 more than the other and the two become equal.
			var i = default(Tuple2数の和差);
			int 人数 = 0, 人差 = 0;





			switch (_random.Next(6)) {
				case 0:
					// 公園に男の子と女の子が合わせて３５人います。そこへ男の子３人と女の子５人がやってくると、男の子と女の子の人数が同じになりました。はじめに公園にいた男の子と女の子はそれぞれ何人ですか。
					{
						IEnumerable<string> c;
						do {
							// A difference of 1 is redrawn.
							i = CreateTuple2数の和差By値(3, 10, 1, 3, 10, 1);
						} while (1 == i.i差);
						人差 = Assist.Next(_random, 2, 8, 1);
						// With i大=9 and i小=5 (sum 14, difference 4) and 人差=3, 人数 becomes 7. Boys
						// reach 9+3=12 and girls 5+7=12, so the answer is the starting pair.
						人数 = i.i差 + 人差;
						c = new string[] { " 公園に男の子と女の子が合わせて", "います。そこへ男の子", "と女の子", "がやってくると、男の子と女の子の人数が同じになりました。はじめに公園にいた男の子と女の子はそれぞれ何人ですか。" };
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i和, EN単位名.人), new 数え方(人差, EN単位名.人), new 数え方(人数, EN単位名.人) }, string.Format("男の子{0}人 ,女の子{1}人 ", i.i大, i.i小), IE小小小小, mEN文章題の条件);
					}

				case 1:
					// さらＡとさらＢに合わせて３７０gのおもりが乗っています。Ａに３０g,Ｂに５０gのおもりを乗せるとＡとＢの重さが同じになります。ＡとＢのさらには、それぞれ何gのおもりが乗っていますか。
					{
						IEnumerable<string> c;
						do {
							i = CreateTuple2数の和差By値(3, 10, 5, 3, 10, 1);
						} while (1 == i.i差);
						人差 = Assist.Next(_random, 2, 8, 1);
						人数 = i.i差 + 人差;
						c = new string[] { " さらＡとさらＢに合わせて", "のおもりが乗っています。Ａに", ",Ｂに", "のおもりを乗せるとＡとＢの重さが同じになります。ＡとＢのさらには、それぞれ何gのおもりが乗っていますか。" };
						// The larger value goes to plate A, which receives the smaller addition
						// 人差. Plate B gets i差 more, which makes the two weights equal.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i和, EN単位名.Grams), new 数え方(人差, EN単位名.Grams), new 数え方(人数, EN単位名.Grams) }, string.Format("Ａ{0}g ,Ｂ{1}g ", i.i大, i.i小), IE小小小小, mEN文章題の条件);
					}
				case 2:
					// 由衣さんと比菜さんのこづかいを合わせると１２００円でした。由衣さんがお母さんから１５０円もらい、比菜さんが５００円使うと2人の持っているお金が同じ額になりました。初めに2人が持っていたお金はそれぞれいくらですか。
					{
						IEnumerable<string> c;
						string _女の名前;
						string _女の名前2;
						set女子の名前(out _女の名前, out _女の名前2);
						do {
							// Both values are drawn on a scale of 100 yen, and the difference must
							// reach at least 200.
							i = CreateTuple2数の和差By値(3, 13, 100, 2, 12, 100);
						} while (i.i差 < 200);
						// This is the amount both girls end with. The shown total is twice this
						// plus i和, so the first girl starts at _兄 and the second at _兄 + i和.
						var _兄 = Assist.Next(_random, 10, 20, 100);
						c = new string[] { " " + _女の名前 + "さんと" + _女の名前2 + "さんのこづかいを合わせると", "でした。" + _女の名前 + "さんがお母さんから", "もらい、" + _女の名前2 + "さんが", "使うと2人の持っているお金が同じ額になりました。初めに2人が持っていたお金はそれぞれいくらですか。" };
						// The first girl receives i大 and the second spends i小, so both end at _兄 +
						// i大. With _兄=1000, i大=500 and i小=200, the text shows 2700 and the answer
						// is 1000 and 1700.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(_兄 * 2 + i.i和, EN単位名.円), new 数え方(i.i大, EN単位名.円), new 数え方(i.i小, EN単位名.円) }, string.Format("{0}さん{1}円 ,{2}さん{3}円", _女の名前, _兄, _女の名前2, _兄 + i.i和), IE小小小小, mEN文章題の条件);
					}
				case 3:
					// 兄弟のカードを合わせると９３枚でした。兄がカードを８枚買い、弟がカードを３枚失くすと、兄と弟のカードの枚数が同じになりました。初めに2人が持っていたカードはそれぞれ何枚でしたか。
					{
						IEnumerable<string> c;
						string _女の名前;
						string _女の名前2;
						set女子の名前(out _女の名前, out _女の名前2);
						do {
							i = CreateTuple2数の和差By値(3, 13, 1, 2, 12, 1);
						} while (i.i差 < 5);
						var _兄 = Assist.Next(_random, 5, 15, 1);
						c = new string[] { " 兄弟のカードを合わせると", "でした。兄がカードを", "買い、弟がカードを", "失くすと、兄と弟のカードの枚数が同じになりました。初めに2人が持っていたカードはそれぞれ何枚でしたか。" };
						// The older brother buys i大 and the younger loses i小, so both end at _兄 +
						// i大. With _兄=10, 8 bought and 3 lost, the total is 31 and the answer is
						// 10 and 21 cards.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(_兄 * 2 + i.i和, EN単位名.枚), new 数え方(i.i大, EN単位名.枚), new 数え方(i.i小, EN単位名.枚) }, string.Format("兄{0}枚 ,弟{1}枚", _兄, _兄 + i.i和), IE小小小小, mEN文章題の条件);
					}

				case 4:
					// パン屋さんにジャムパンとメロンパンが合わせて３５個並んでいます。ジャムパンが１５個とメロンパンが７個売れると、残った2種類のパンの数が同じになりました。はじめに並んでいた2種類のパンはそれぞれ何個でしたか。
					{
						IEnumerable<string> c;
						do {
							i = CreateTuple2数の和差By値(8, 18, 1, 6, 16, 1);
						} while (1 == i.i差);
						人差 = Assist.Next(_random, 2, 5, 1);
						人数 = i.i差 + 人差;
						c = new string[] { " パン屋さんにジャムパンとメロンパンが合わせて", "並んでいます。ジャムパンが", "とメロンパンが", "売れると、残った2種類のパンの数が同じになりました。はじめに並んでいた2種類のパンはそれぞれ何個でしたか。" };
						// The larger stock i大 sells 人数 and the smaller sells 人差. Both end at i小 −
						// 人差, so the answer lists jam buns first as the larger.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i和, EN単位名.個), new 数え方(人数, EN単位名.個), new 数え方(人差, EN単位名.個) }, string.Format("ジャムパン{0}個 ,メロンパン{1}個 ", i.i大, i.i小), IE小小小小, mEN文章題の条件);
					}

				case 5:
				default:
					// 赤いペンキと白いペンキが合わせて３５L(リットル)あります。赤いペンキを１５Lと白いペンキを７L使うと、残った2種類のペンキの量が同じになりました。はじめ赤いペンキと白いペンキは何Lずつありましたか。
					{
						IEnumerable<string> c;
						do {
							i = CreateTuple2数の和差By値(8, 18, 1, 6, 16, 1);
						} while (1 == i.i差);
						人差 = Assist.Next(_random, 2, 5, 1);
						人数 = i.i差 + 人差;
						c = new string[] { " 赤いペンキと白いペンキが合わせて", "あります。赤いペンキを", "と白いペンキを", "使うと、残った2種類のペンキの量が同じになりました。はじめ赤いペンキと白いペンキは何Lずつありましたか。" };
						// Here red uses the smaller amount 人差, so red must be the smaller stock i小
						// and white the larger i大.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i和, EN単位名.Liters), new 数え方(人差, EN単位名.Liters), new 数え方(人数, EN単位名.Liters) }, string.Format("赤いペンキ{0}L ,白いペンキ{1}L ", i.i小, i.i大), IE小小小小, mEN文章題の条件);
					}


			}
		}
		/// <summary>
		/// Three quantities are linked by multiples. The builder is told at random which of two
		/// ABCの状態 arrangements to use, and the get倍XY values give how many times X is Y.
		/// </summary>
		private Question文章題 get和差算4年の基本_割合3数() {



			switch (_random.Next(6)) {
				case 0:
					// 赤,青,白の3つの色画用紙が合わせて２５枚あります。赤い画用紙は白い画用紙の３倍、青い画用紙は白い画用紙の２倍あります。3色の色画用紙はそれぞれ何枚ありますか。
					{
						// Red, blue and white map to A, B and C. The text states red and blue as
						// multiples of white, via get倍AC and get倍BC.
						var i = createTuple3数の和差By倍(2, 12, 1, 2, 6, _random.Next(2) == 0 ? ABCの状態.B_AはCの倍 : ABCの状態.B_CはAの倍);
						var _文章 = new string[] { " 赤,青,白の色画用紙が合わせて", "あります。赤い画用紙は白い画用紙の", "、青い画用紙は白い画用紙の", "あります。3色の色画用紙はそれぞれ何枚ありますか。 " };
						return new Question文章題(_文章, new I単位Fraction[] { new 数え方(i.i和ABC, EN単位名.枚), new 数え方(i.get倍AC, EN単位名.倍), new 数え方(i.get倍BC, EN単位名.倍) }, string.Format("赤{0}枚,青{1}枚,白{2}枚", i.iA, i.iB, i.iC), IE小小小小, mEN文章題の条件);
					}
				case 1:
					// 純さんは長さが120cmのひもをＡ,Ｂ,Ｃの3本に切って分けました。Ａの長さはＣの長さの２倍で、Ｂの長さはＣの長さの３倍になりました。3本の長さはそれぞれ何cmですか。
					{
						string s;
						set女子の名前(out s);
						var i = createTuple3数の和差By倍(5, 15, 1, 2, 6, _random.Next(2) == 0 ? ABCの状態.B_AはCの倍 : ABCの状態.B_CはAの倍);
						// The rope length is written into the first fragment as a cm string, so
						// only the two multiples are passed as values.
						var _文章 = new string[] { " " + s + "さんは長さが" + 単位拡張.GetI単位付き文字列(new CentiMeter(i.i和ABC)) + "のひもをＡ,Ｂ,Ｃの3本に切って分けました。Ａの長さはＣの長さの", "で、Ｂの長さはＣの長さの", "になりました。3本の長さはそれぞれ何cmですか。" };
						return new Question文章題(_文章, new I単位Fraction[] { new 数え方(i.get倍AC, EN単位名.倍), new 数え方(i.get倍BC, EN単位名.倍) }, string.Format("Ａ{0}cm,Ｂ{1}cm,Ｃ{2}cm", i.iA, i.iB, i.iC), IE小小小小, mEN文章題の条件);
					}
				case 2:
					// 貯金箱に100円玉,10円玉,1円玉が合わせて１５枚入っていました。1円玉の枚数は100円玉の枚数の２倍,10円玉の枚数は100円玉の枚数の３倍でした。貯金箱にはいくら入っていましたか。
					{
						var i = createTuple3数の和差By倍(5, 15, 1, 2, 6, _random.Next(2) == 0 ? ABCの状態.B_AはCの倍 : ABCの状態.B_CはAの倍);
						var _文章 = new string[] { " 貯金箱に100円玉,10円玉,1円玉が合わせて", "入っていました。1円玉の枚数は100円玉の枚数の", ",10円玉の枚数は100円玉の枚数の", "でした。貯金箱にはいくら入っていましたか。 " };
						// A is the one-yen count and C the hundred-yen count, because the text
						// measures both others against the hundred-yen coins. With A=6, B=9 and
						// C=3 the answer is 6 + 90 + 300 = 396 yen.
						return new Question文章題(_文章, new I単位Fraction[] { new 数え方(i.i和ABC, EN単位名.枚), new 数え方(i.get倍AC, EN単位名.倍), new 数え方(i.get倍BC, EN単位名.倍) }, new 数え方(i.iA + i.iB * 10 + i.iC * 100, EN単位名.円), IE小小小小, mEN文章題の条件);
					}
				case 3:
					// Ａ,Ｂ,Ｃの3人でゲームをしました。Ａの得点はＢの得点の１．５倍、Ｃの得点はＢの得点の１．２倍で、3人の得点の合計は１５９点です。3人の得点はそれぞれ何点ですか。
					{
						var i = createTuple3数の和差By倍(2, 12, 1, 2, 6, _random.Next(2) == 0 ? ABCの状態.A_BはCの倍 : ABCの状態.C_BはAの倍);
						var _文章 = new string[] { " Ａ,Ｂ,Ｃの3人でゲームをしました。Ａの得点はＢの得点の", "、Ｃの得点はＢの得点の", "です。3人の得点の合計は", "です。3人の得点はそれぞれ何点ですか。" };
						// Here both A and C are measured against B, and the total comes last to
						// match the fragment order.
						return new Question文章題(_文章, new I単位Fraction[] { new 数え方(i.get倍AB, EN単位名.倍), new 数え方(i.get倍CB, EN単位名.倍), new 数え方(i.i和ABC, EN単位名.点) }, string.Format("Ａ{0}点,Ｂ{1}点,Ｃ{2}点", i.iA, i.iB, i.iC), IE小小小小, mEN文章題の条件);
					}
				case 4:
					// Ａ,Ｂ,Ｃの3つの水そうに合わせて１２０Lの水が入っています。Ｂの水そうにはＡの水そうの２倍、Ｃの水そうにはＡの水そうの３倍の水が入っています。3つの水そうにはそれぞれ何Ｌの水が入っていますか。
					{
						var i = createTuple3数の和差By倍(2, 12, 1, 2, 6, _random.Next(2) == 0 ? ABCの状態.C_AはBの倍 : ABCの状態.A_CはBの倍);
						var _文章 = new string[] { " Ａ,Ｂ,Ｃの3つの水そうに合わせて", "の水が入っています。Ｂの水そうにはＡの水そうの", "、Ｃの水そうにはＡの水そうの", "の水が入っています。3つの水そうにはそれぞれ何Lの水が入っていますか。" };
						return new Question文章題(_文章, new I単位Fraction[] { new 数え方(i.i和ABC, EN単位名.Liters), new 数え方(i.get倍BA, EN単位名.倍), new 数え方(i.get倍CA, EN単位名.倍) }, string.Format("Ａ{0}L,Ｂ{1}L,Ｃ{2}L", i.iA, i.iB, i.iC), IE小小小小, mEN文章題の条件);
					}
				case 5:
				default:
					// Ａ,Ｂ,Ｃの3つの数があります。ＢはＡの１．５倍、ＣはＡの１．２倍で、３つの数の和は９９．９です。3つの数をそれぞれ答えましょう。
					{
						var i = createTuple3数の和差By倍(2, 15, 1, 2, 6, _random.Next(2) == 0 ? ABCの状態.C_AはBの倍 : ABCの状態.A_CはBの倍);
						var _文章 = new string[] { " Ａ,Ｂ,Ｃの3つの数があります。ＢはＡの", "、ＣはＡの", "で、３つの数の和は", "です。3つの数をそれぞれ答えましょう。" };
						// The same A-based multiples as the water tanks, but with no unit and the
						// sum placed last.
						return new Question文章題(_文章, new I単位Fraction[] { new 数え方(i.get倍BA, EN単位名.倍), new 数え方(i.get倍CA, EN単位名.倍), new 数え方(i.i和ABC, EN単位名.None) }, string.Format("Ａ{0},Ｂ{1},Ｃ{2}", i.iA, i.iB, i.iC), IE小小小小, mEN文章題の条件);
					}
			}
		}
		#endregion







		#region 和差算徹底演習_文章題
		/// <summary>
		/// The iterator yields up to 10000 problems lazily, so each one is built only when the
		/// caller asks for it. Every step takes the next number in 0–4 from the RandomTable and
		/// hands it to the dispatcher.
		/// </summary>
		private IEnumerable<Question文章題> get和差算4年_差と割合2数の徹底Enumerator() {

			var _rndTable = new RandomTable<int>(Enumerable.Range(0, 5));
			for (var _count = 0; _count < 10000; _count++) {

				yield return get和差算4年の徹底_差と割合2数の問題(_rndTable.Next());
			}

		}
		private Question文章題 get和差算4年の徹底_差と割合2数の問題(int pNumber) {
			switch (pNumber) {
				// Default shares case 0, so a number outside 0–4 still yields the first problem
				// type.
				default:
				case 0:
					return get和差算4年の徹底_差と割合2数1();
				case 1:
					return get和差算4年の徹底_差と割合2数2();
				case 2:
					return get和差算4年の徹底_差と割合2数3();
				case 3:
					return get和差算4年の徹底_差と割合2数4();
				case 4:
					return get和差算4年の徹底_差と割合2数5();

			}

		}

		#region case0
		/// <summary>
		/// The larger amount is i倍 times the smaller plus an extra 足すy. The shown total is i和 +
		/// 足すy.
		/// </summary>
		private Question文章題 get和差算4年の徹底_差と割合2数1() {

			IEnumerable<string> c;
			switch (_random.Next(3)) {
				case 0:

					{
						// サキ君とサク君のカードを合わせると６５枚です。サキ君はサク君のカードの２倍より５枚多くカードを持っています。2人のカードはそれぞれ何枚ですか。
						string _彼, _彼2;
						set男子の名前(out _彼, out _彼2);
						var i = CreateTuple2数の和と倍率By倍(3, 12, 1, 2, 6, 1);
						// The extra is drawn between 1 and the smaller value.
						var 足すy = Assist.Next(_random, 1, i.i小, 1);

						c = new string[] { " " + _彼 + "君と" + _彼2 + "君のカードを合わせると", "です。" + _彼 + "君は" + _彼2 + "君のカードの", "より", "多くカードを持っています。2人のカードはそれぞれ何枚ですか。" };
						// If i小=7 and i倍=2 (so i大=14 and i和=21) and 足すy=5, the text shows 26. The
						// answer is then 19 and 7, since 19 = 2×7 + 5.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i和 + 足すy, EN単位名.枚), new 数え方(i.i倍, EN単位名.倍), new 数え方(足すy, EN単位名.枚) }, string.Format("{0}君{1}枚 ,{2}君{3}枚 ", _彼, i.i大 + 足すy, _彼2, i.i小), IE小小小小, mEN文章題の条件);
					}

				case 1:
					{
						string _彼, _彼2;
						set女子の名前(out _彼, out _彼2);
						var i = CreateTuple2数の和と倍率By倍(3, 10, 1, 2, 10, 1);
						var 足すy = Assist.Next(_random, 1, i.i小, 1);

						c = new string[] { " " + _彼 + "さんは" + _彼2 + "さんの", "より", "多くおはじきを持っています。2人のおはじきを合わせると", "です。2人のおはじきはそれぞれ何個ですか。" };
						// This case uses the same relation as the card problem, but the values are
						// ordered multiple, extra, total to fit the fragments.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i倍, EN単位名.倍), new 数え方(足すy, EN単位名.個), new 数え方(i.i和 + 足すy, EN単位名.個) }, string.Format("{0}さん{1}個 ,{2}さん{3}個 ", _彼, i.i大 + 足すy, _彼2, i.i小), IE小小小小, mEN文章題の条件);
					}

				case 2:
				default:
					{
						var i = CreateTuple2数の和と倍率By倍(3, 10, 1, 2, 10, 1);
						var 足すy = Assist.Next(_random, 1, i.i小, 1);
						c = new string[] { " 兄は弟の", "よりも", "多いビー玉を持っています。兄弟のビー玉を合わせると", "です。兄弟はそれぞれ何個のビー玉を持っていますか。" };
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i倍, EN単位名.倍), new 数え方(足すy, EN単位名.個), new 数え方(i.i和 + 足すy, EN単位名.個) }, string.Format("兄{0}個 ,弟{1}個 ", i.i大 + 足すy, i.i小), IE小小小小, mEN文章題の条件);
					}
			}
		}
		#endregion

		#region case1
		/// <summary>
		/// Same as the previous set, except the larger amount is i倍 times the smaller minus 引きy.
		/// </summary>
		private Question文章題 get和差算4年の徹底_差と割合2数2() {



			IEnumerable<string> c;
			switch (_random.Next(3)) {
				case 0:
					{
						string _彼;
						set女子の名前(out _彼);
						Tuple2数の和差 i;
						int 引きy;
						// Redraws until i大 − 引きy is below 20. After scaling by 5 below, the
						// remaining rope is at most 95 cm.
						do {
							i = CreateTuple2数の和と倍率By倍(3, 10, 1, 2, 9, 1);
							引きy = Assist.Next(_random, 1, i.i小, 1);
						} while ((i.i大 - 引きy) >= 20);
						// Every length is scaled by 5 cm. With i小=4, i倍=3 (i大=12) and 引きy=2, the
						// rope is 70 cm and the sister gets 20 cm. 50 cm remains, which is 3×20 −
						// 10.
						c = new string[] { " " + _彼 + "さんは、長さが" + 単位拡張.GetI単位付き文字列(new CentiMeter((i.i和 - 引きy) * 5)) + "のひもをいくらか切って妹にあげました。残ったひもの長さは、妹に上げたひもの長さの", "より", "短くなりました。" + _彼 + "さんのひもの長さは何cmになりましたか。" };
						// Only the multiple and the shortfall fill gaps; the full rope length is
						// already inside the first fragment. The answer is just the remaining
						// length.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i倍, EN単位名.倍), new 数え方(引きy * 5, EN単位名.CentiMeter) }, (new 数え方((i.i大 - 引きy) * 5, EN単位名.CentiMeter)), IE小小小小, mEN文章題の条件);
					}

				case 1:
					{
						string _彼, _彼2;
						set女子の名前(out _彼, out _彼2);
						var i = CreateTuple2数の和と倍率By倍(3, 10, 1, 2, 10, 1);
						var 引きy = Assist.Next(_random, 1, i.i小, 1);
						c = new string[] { " " + _彼 + "さんと" + _彼2 + "さんのコインを合わせると", "でした。" + _彼 + "さんは" + _彼2 + "さんの", "よりも", "少ないコインを持っています。2人はそれぞれ何枚のコインを持っていますか。" };
						// The first girl holds i倍 times the second's coins minus 引きy. The shown
						// total i和 − 引きy is the sum of the two answers.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i和 - 引きy, EN単位名.枚), new 数え方(i.i倍, EN単位名.倍), new 数え方(引きy, EN単位名.枚) }, string.Format("{0}さん{1}枚 ,{2}さん{3}枚 ", _彼, i.i大 - 引きy, _彼2, i.i小), IE小小小小, mEN文章題の条件);
					}
				case 2:
				default:
					{
						string _彼, _彼2;
						set男子の名前(out _彼, out _彼2);
						var i = CreateTuple2数の和と倍率By倍(5, 15, 1, 2, 10, 1);
						var 引きy = Assist.Next(_random, 1, i.i小, 1);
						c = new string[] { " アメとチョコが合わせて", "あります。チョコはアメの", "より", "少ないです。アメとチョコはそれぞれ何個ありますか。" };
						// Chocolate is the multiplied side here. The answer lists candy as i小 and
						// chocolate as i大 − 引きy.
						return new Question文章題(c, new I単位Fraction[] { new 数え方(i.i和 - 引きy, EN単位名.個), new 数え方(i.i倍, EN単位名.倍), new 数え方(引きy, EN単位名.個) }, string.Format("アメ{0}個 ,チョコ{1}個 ", i.i小, i.i大 - 引きy), IE小小小小, mEN文章題の条件);
					}
			}
		}
		#endregion
		#endregion
	}
}
