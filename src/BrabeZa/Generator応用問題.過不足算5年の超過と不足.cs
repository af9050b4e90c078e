/*
 * Builds fifth-grade word problems about differences, surpluses and shortages. Each method taking
 * pNumber picks a template, draws a list of Tuple3元1次方程式 from one of the CreateTuple factories,
 * and redraws where the numbers must meet an extra condition. It then reads those tuples by index
 * to fill the values between the text fragments, and returns a Question文章題 with an answer string.
 * The parameterless overloads pick pNumber from the shared _random. Names come from the set…名前
 * helpers through out parameters, and every question carries mEN文章題の条件.
 */
using 単位系;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
	internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Picks one of four templates by pNumber; any value outside 0–3 falls through to the
		/// bakery template.
		/// </summary>
		private Question文章題 get差集め算5年の基本_差2(int pNumber)
		{
			IEnumerable<string> iestr問題文;
			string ent名1, ent名2;
			List<Tuple3元1次方程式> l連立方程式;
			int i別のB;

			switch (pNumber)
			{
				case 0:
					l連立方程式 = CreateTuple差集め算5年_差(8, 12, 1, 2, 8, 1, 1, 10, 1, 2, 5, 1, true).ToList();
					// In every template in this file, the value array passed to Question文章題 holds
					// one item fewer than the fragment array. Here five fragments go with four
					// values.
					iestr問題文 = new[]{
						" あるドリルをＡ,Ｂの2人が同じ日に始めました。Ａは毎日",
						"ページ、Ｂは毎日",
						"ページずつやります。何日かたって、Ａは残り",
						"ページに、Ｂは残り",
						"ページになりました。このドリルは、何ページありますか。"};
					// The elapsed day count is 5 to 8. Both remaining page counts subtract from
					// the same total l連立方程式[0].iVal, so the two students share one drill.
					i別のB = _random.Next(5, 9);
					// The daily rates use abs変数X of both tuples, so they appear without sign
					// whichever tuple is larger.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
						new 数え方(l連立方程式[0].abs変数X, EN単位名.None),
						new 数え方(l連立方程式[1].abs変数X, EN単位名.None),
						new 数え方(l連立方程式[0].iVal - ( l連立方程式[0].abs変数X * i別のB ), EN単位名.None),
						new 数え方(l連立方程式[0].iVal - ( l連立方程式[1].abs変数X * i別のB ), EN単位名.None)},
						$"{l連立方程式[0].absVal}ページ ",
						IE小小小小小小小, mEN文章題の条件);
				case 1:
					// Both names appear in the text, one for each saver.
					set女子の名前(out ent名1, out ent名2);
					Tuple3元1次方程式 t;
					// The tuples and the month count are redrawn together until tuple [1]'s iVal,
					// minus its rate times i別のB, is at most 2500. t is only a shorthand for [1] of
					// the current draw.
					do
					{
						l連立方程式 = CreateTuple差集め算5年_差(9, 12, 1, 6, 16, 50, 1, 10, 10, 2, 4, 1, true).ToList();
						// Random.Next excludes its upper bound, so the answer is 3 to 8 months.
						i別のB = _random.Next(3, 9);
						t = l連立方程式[1];
					}
					while ((Fraction)2500 < l連立方程式[1].iVal - t.abs変数X * i別のB);
					iestr問題文 = new[]{
						$" {ent名1}さんには",
						$",{ent名2}さんには",
						$"の貯金があります。来月から{ent名1}さんは毎月",
						$"ずつ,{ent名2}さんは毎月",
						"ずつ 貯金することにしました。2人の貯金が同じ額になるのは何か月後ですか。"};
					// Both starting amounts subtract months × rate from tuple [0]'s iVal, so both
					// reach that iVal after i別のB months. Example: iVal 3000, rates 200 and 100,
					// i別のB 5 give starts of 2000 and 2500, and the answer is 5 months.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
						new 数え方(l連立方程式[0].iVal - ( l連立方程式[0].abs変数X * i別のB ), EN単位名.円),
						new 数え方(l連立方程式[0].iVal - ( l連立方程式[1].abs変数X * i別のB ), EN単位名.円),
						new 数え方(l連立方程式[0].abs変数X, EN単位名.円),
						new 数え方(l連立方程式[1].abs変数X, EN単位名.円)},
						$"{i別のB}か月後 ",
						IE小小小小小小小, mEN文章題の条件);
				case 2:
					// Picks two snack names: the first for the older brother's item, the second
					// for the younger's.
					setランダムな名前(getRandomお菓子個, out ent名1, out ent名2);
					// In this template i係数A is shown as the unit price and i変数Y as the change
					// left. The answer is tuple [0]'s iVal, the money both brothers started with.
					l連立方程式 = CreateTuple差集め算5年_差(7, 12, 10, 2, 7, 1, 1, 20, 10, 1, 4, -10, true).ToList();
					iestr問題文 = new[]{
						$" 兄弟が同じ額のこづかいを持って買い物に行きました。兄が1個",
						$"の{ent名1}を何個か買うと、弟は1個",
						$"の{ent名2}を兄の{ent名1}より",
						"多く買いました。兄は",
						$",弟は",
						"残っています。はじめに兄弟はいくら持っていましたか。"};
					// The third value is the extra count the younger brother bought, the
					// difference of the two i変数X values.
					return new Question文章題(iestr問題文, new I単位Fraction[5] {
						new 数え方(l連立方程式[0].i係数A, EN単位名.円),
						new 数え方(l連立方程式[1].i係数A, EN単位名.円),
						new 数え方(l連立方程式[1].i変数X-l連立方程式[0].i変数X, EN単位名.個),
						new 数え方(l連立方程式[0].i変数Y, EN単位名.円),
						new 数え方(l連立方程式[1].i変数Y, EN単位名.円)},
						$"{l連立方程式[0].iVal}円 ",
						IE小小小小小小, mEN文章題の条件);
				case 3:
				default:
					// Case 3 and every other pNumber land here.
					setランダムな名前(getRandomパン個, out ent名1, out ent名2);
					// Redraws until tuple [1]'s i変数X, shown as the second bread's price, is at
					// least 80 yen.
					do
					{
						l連立方程式 = CreateTuple差集め算5年_差(3, 8, 1, 11, 18, 10, 1, 20, 10, 2, 5, 1, true).ToList();
					}
					while (l連立方程式[1].i変数X < (Fraction)80);
					iestr問題文 = new[]{
						$" パン屋さんで1個",
						$"の{ent名1}をいくつか買って",
						"残る予定でした。しかし、売り切れていたので、1個",
						$"の{ent名2}にすると予定した数より",
						"多く買え、",
						"残りました。予定ではいくつ買うつもりでしたか。"};
					// Here i変数X is the price and i係数A the count, the reverse of the brothers
					// template. The extra loaves are the difference of the two i係数A values, and
					// the planned count is [0].i係数A.
					return new Question文章題(iestr問題文, new I単位Fraction[5] {
						new 数え方(l連立方程式[0].i変数X, EN単位名.円),
						new 数え方(l連立方程式[0].i変数Y, EN単位名.円),
						new 数え方(l連立方程式[1].i変数X, EN単位名.円),
						new 数え方(l連立方程式[1].i係数A - l連立方程式[0].i係数A, EN単位名.個),
						new 数え方(l連立方程式[1].i変数Y, EN単位名.円)},
						$"{l連立方程式[0].i係数A}個 ",
						IE小小小小小小, mEN文章題の条件);
			}
		}
		private Question文章題 get差集め算5年の基本_差2()
		{
			// Random.Next(4) yields 0–3, one value per template.
			return get差集め算5年の基本_差2(_random.Next(4));
		}

		/// <summary>
		/// Two templates about finishing a job before a deadline at two daily rates; any pNumber
		/// other than 0 uses the paper-flower template.
		/// </summary>
		private Question文章題 get差集め算5年の基本_予定との差(int pNumber)
		{
			IEnumerable<string> iestr問題文;
			string ent名;
			List<Tuple3元1次方程式> l連立方程式;
			Fraction f別の;

			switch (pNumber)
			{
				case 0:
					// Redraws until the two i変数X values differ by at least 3, so the Next(1, gap)
					// call below has at least two values to choose from.
					do
					{
						l連立方程式 = CreateTuple差集め算5年_予定との差(6, 13, 5, 6, 21).ToList();
					}
					while (l連立方程式[1].i変数X - l連立方程式[0].i変数X < (Fraction)3);
					// Example: a gap of 5 gives f別の in 1..4. The text shows f別の+1 days early, and
					// the shortage covers the remaining gap days times the second rate.
					f別の = (Fraction)_random.Next(1, ( l連立方程式[1].i変数X - l連立方程式[0].i変数X ).Get分子);

					iestr問題文 = new[]{
							" 注文された商品を予定した日までに作ることになりました。商品を1日に",
							"ずつ作ると予定の",
							"前に完成しますが、1日に",
							"ずつ作ると予定日に",
							"不足します。注文された商品の数はいくつですか。(予定日には作りません。)"
					};
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i係数A, EN単位名.個)    ,
							new 数え方(f別の+(Fraction)1, EN単位名.Day)      ,
							new 数え方(l連立方程式[1].i係数A, EN単位名.個)    ,
							new 数え方((l連立方程式[1].i変数X-(l連立方程式[0].i変数X + f別の))*l連立方程式[1].i係数A, EN単位名.個)},
							$"{l連立方程式[0].iVal}個 ",
							IE小小小小小,
							mEN文章題の条件);
				case 1:
				default:
					// One name is enough here, since only the group's member is named.
					set女子の名前(out ent名);
					// Unlike case 0, there is no redraw, and f別の is fixed at 2 below.
					l連立方程式 = CreateTuple差集め算5年_予定との差(6, 13, 1, 6, 21).ToList();

					// Random.Next(2, 3) can only return 2, so the second finish is always 2 days
					// early.
					f別の = (Fraction)_random.Next(2, 3);
					iestr問題文 = new[]{
							$" {ent名}さんの班では、発表会にかざる造花をいくつか作ることにしました。1日に",
							"ずつ作ると発表会の",
							"前に完成し、1日に",
							"ずつ作ると発表会の",
							"前に完成します。造花をいくつ作るつもりでしょう。"};
					// The first early-day count is the i変数X gap plus f別の, so it is always longer
					// than the second.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i係数A, EN単位名.個)                  ,
							new 数え方(l連立方程式[1].i変数X-l連立方程式[0].i変数X+f別の, EN単位名.Day) ,
							new 数え方(l連立方程式[1].i係数A, EN単位名.個)                  ,
							new 数え方(f別の, EN単位名.Day)                               },
							$"{l連立方程式[0].iVal}個 ",
							IE小小小小小,
							mEN文章題の条件);
			}
		}
		private Question文章題 get差集め算5年の基本_予定との差()
		{
			// Random.Next(2) yields 0 or 1.
			return get差集め算5年の基本_予定との差(_random.Next(2));
		}

		/// <summary>
		/// Four templates where one way of handing out leaves a surplus and the other a shortage.
		/// Any pNumber outside 0–2 uses the basket template.
		/// </summary>
		private Question文章題 get過不足算5年の基本_超過_不足_1(int pNumber)
		{
			IEnumerable<string> iestr問題文;
			string ent名;
			List<Tuple3元1次方程式> l連立方程式;
			switch (pNumber)
			{
				case 0:
					setランダムな名前(getRandom枚, out ent名);

					// Both tuples come from one call. i変数X is the amount per student, i変数Y the
					// surplus or shortage, and the answer is i係数A, the student count.
					l連立方程式 = CreateTuple過不足算5年_差2(5, 10, 1, 3, 8, 1, 1, 5, 1, -1, 1, 12, 1, 12, 1, 100).ToList();
					iestr問題文 = new[]{
							$" 何人かの生徒に{ent名}を1人に",
							"ずつ配ると",
							"あまりますが、1人に",
							"ずつ配ると",
							"足りなくなります。生徒は何人いますか。"};
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i変数X, EN単位名.枚)  ,
							new 数え方(l連立方程式[0].i変数Y, EN単位名.枚)  ,
							new 数え方(l連立方程式[1].i変数X, EN単位名.枚)  ,
							new 数え方(l連立方程式[1].i変数Y, EN単位名.枚)  },
							$"{l連立方程式[0].i係数A}人 ",
							IE小小小小小,
							mEN文章題の条件);
				case 1:
					setランダムな名前(getRandomお菓子個, out ent名);
					// This text puts the shortage first, so tuple [1] fills the first two blanks
					// and tuple [0] the last two. The answer is [0].iVal, the total number of
					// items.
					l連立方程式 = CreateTuple過不足算5年_差2(5, 15, 1, 3, 8, 1, 1, 5, 1, -1, 1, 10, 1, 10, 1, 100).ToList();
					iestr問題文 = new[]{
							$" 子供たちに{ent名}を1人に",
							"ずつ配ろうとすると",
							"足りませんでした。そこで1人分を",
							"にして配ると",
							$"あまりました。{ent名}は何個ありましたか。"};
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[1].i変数X, EN単位名.個),
							new 数え方(l連立方程式[1].i変数Y, EN単位名.個),
							new 数え方(l連立方程式[0].i変数X, EN単位名.個),
							new 数え方(l連立方程式[0].i変数Y, EN単位名.個)},
							$"{l連立方程式[0].iVal}個 ",
							IE小小小小小,
							mEN文章題の条件);
				case 2:
					setランダムな名前(getRandom果物個1, out ent名);
					// Redraws until tuple [1]'s i変数X is greater than its i変数Y.
					do
					{
						l連立方程式 = CreateTuple過不足算5年_差2(5, 15, 1, 3, 8, 1, 2, 6, 1, -1, 1, 25, 1, 10, 1, 100).ToList();
					}
					while (l連立方程式[1].i変数X <= l連立方程式[1].i変数Y);

					iestr問題文 = new[]{
							$" 仕入れた{ent名}を箱に詰めていきます。",
							"ずつ詰めていくと",
							$"の{ent名}が箱に入りきらずに残り、",
							"ずつ箱に詰めていくと最後に",
							"しか入らない箱が1つできます。箱は全部でいくつありましたか。"};
					// The last value is iVal mod tuple [1]'s i変数X, the count in the one
					// part-filled box. Example: iVal 47 and 6 per box give 5 in the last box.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i変数X, EN単位名.個),
							new 数え方(l連立方程式[0].i変数Y, EN単位名.個),
							new 数え方(l連立方程式[1].i変数X, EN単位名.個),
							new 数え方(l連立方程式[1].iVal.Get分子 % l連立方程式[1].i変数X.Get分子, EN単位名.個)},
							$"{l連立方程式[0].i係数A}個 ",
							IE小小小小小,
							mEN文章題の条件);
				case 3:
				default:
					setランダムな名前(getRandom果物個1, out ent名);
					// Redraws until tuple [1]'s i変数Y divides exactly by its i変数X, so the
					// spare-basket count below has no remainder.
					do
					{
						l連立方程式 = CreateTuple過不足算5年_差2(5, 15, 1, 3, 8, 1, 2, 6, 1, -1, 1, 25, 1, 10, 1, 100).ToList();
					}
					while (0 < l連立方程式[1].i変数Y.Get分子 % l連立方程式[1].i変数X.Get分子);
					iestr問題文 = new[]{
							$" 仕入れた{ent名}を、かごに乗せて売ろうと思います。1つのかごに",
							"ずつ乗せると、かごが足りず " + ent名 + "が",
							"残ります。また、1つのかごに",
							"ずつ乗せると、かごが",
							$"つ残ります。かごと{ent名}は何個ずつありますか。"};
					// The last value is i変数Y ÷ i変数X of tuple [1], the number of empty baskets.
					// Example: 12 and 4 give 3 baskets. The answer gives both i係数A baskets and
					// iVal items.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i変数X, EN単位名.個),
							new 数え方(l連立方程式[0].i変数Y, EN単位名.個),
							new 数え方(l連立方程式[1].i変数X, EN単位名.個),
							new 数え方(l連立方程式[1].i変数Y.Get分子 / l連立方程式[1].i変数X.Get分子, EN単位名.None)},
							$"かご{l連立方程式[0].i係数A}個 ,{ent名}{l連立方程式[0].iVal}個 ",
							IE小小小小小,
							mEN文章題の条件);
			}
		}

		private Question文章題 get過不足算5年の基本_超過_不足_1()
		{
			// Random.Next(4) yields 0–3.
			return get過不足算5年の基本_超過_不足_1(_random.Next(4));
		}

		/// <summary>
		/// Templates about people on benches and money collected, each with a surplus and a
		/// shortage. Any pNumber outside 1–3 uses the bench template of case 0.
		/// </summary>
		private Question文章題 get過不足算5年の基本_超過_不足_2(int pNumber)
		{
			IEnumerable<string> iestr問題文;
			string ent名1, ent名2;
			List<Tuple3元1次方程式> l連立方程式;
			switch (pNumber)
			{
				case 0:
				default:
					do
					{
						l連立方程式 = CreateTuple過不足算5年_差2(6, 12, 1, 4, 8, 1, 1, 4, 1, -1, 1, 25, 1, 25, 1, 100).ToList();
					}
					// Needs a nonzero remainder and at least one whole bench. The last line below
					// gives i変数X minus the remainder, the people on the partly filled bench.
					// Example: X=5, Y=12 gives 2 empty benches and a bench holding 3.
					while (l連立方程式[1].i変数Y.Get分子 % l連立方程式[1].i変数X.Get分子 < 1
					|| l連立方程式[1].i変数Y.Get分子 / l連立方程式[1].i変数X.Get分子 < 1);

					iestr問題文 = new[]{
							" あるホールで生徒たちが長いすに座ろうとしています。",
							"ずつ座ると",
							"の生徒が座れません。",
							"ずつ座ると",
							$"きゃくあまり、1きゃくだけは生徒が",
							"になります。生徒は全部で何人いますか。"};
					// The fourth value is the count of empty benches and the fifth the people on
					// the part-filled bench. The answer is [0].iVal, the total number of students.
					return new Question文章題(iestr問題文, new I単位Fraction[5] {
							new 数え方(l連立方程式[0].i変数X, EN単位名.人),
							new 数え方(l連立方程式[0].i変数Y, EN単位名.人),
							new 数え方(l連立方程式[1].i変数X, EN単位名.人),
							new 数え方(l連立方程式[1].i変数Y.Get分子 / l連立方程式[1].i変数X.Get分子, EN単位名.None),
							new 数え方(l連立方程式[1].i変数X.Get分子- l連立方程式[1].i変数Y.Get分子 % l連立方程式[1].i変数X.Get分子, EN単位名.人)},
							$"{l連立方程式[0].iVal}人 ",
							IE小小小小小小,
							mEN文章題の条件);

				case 1:
					setランダムな名前(getRandom野菜個, out ent名1, out ent名2);
					do
					{
						l連立方程式 = CreateTuple過不足算5年_差2(8, 15, 1, 4, 8, 1, 1, 3, 1, -1, 1, 25, 1, 50, 1, 100).ToList();
					}
					// Needs at least one spare bench and an exact division, so the spare bench
					// count has no leftover people.
					while (l連立方程式[1].i変数Y.Get分子 / l連立方程式[1].i変数X.Get分子 < 1
					|| 0 < l連立方程式[1].i変数Y.Get分子 % l連立方程式[1].i変数X.Get分子);

					iestr問題文 = new[]{
							" 長いすがいくつかあり、子供たちが座ろうとしています。",
							"ずつ座ると",
							"の生徒が座れず、",
							"ずつ座ると長いすが",
							$"きゃくあまります。長いすはいくつありますか。また、子供は全部で何人ですか。"};
					// The answer gives i係数A as the bench count and iVal as the number of children.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i変数X, EN単位名.人),
							new 数え方(l連立方程式[0].i変数Y, EN単位名.人),
							new 数え方(l連立方程式[1].i変数X, EN単位名.人),
							new 数え方(l連立方程式[1].i変数Y.Get分子 / l連立方程式[1].i変数X.Get分子, EN単位名.None)},
							$"{l連立方程式[0].i係数A}きゃく ,{l連立方程式[0].iVal}人 ",
							IE小小小小小,
							mEN文章題の条件);

				case 2:
					set女子の名前(out ent名1);
					// The answer is [0].iVal, the price of the present in yen.
					l連立方程式 = CreateTuple過不足算5年_差2(5, 10, 1, 4, 12, 50, 3, 5, 1, -1, 1, 1000, 1, 1000, 1, 5000).ToList();
					iestr問題文 = new[]{
							$"{ent名1}さんたちは、みんなで同じ額を出し合って誕生日のプレゼントを買うことにしました。1人",
							"ずつ集めると",
							"不足し、1人",
							"ずつだと",
							"あまります。いくらのプレゼントを買うつもりですか。"};
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i変数X, EN単位名.円),
							new 数え方(l連立方程式[0].i変数Y, EN単位名.円),
							new 数え方(l連立方程式[1].i変数X, EN単位名.円),
							new 数え方(l連立方程式[1].i変数Y, EN単位名.円)},
							$"{l連立方程式[0].iVal}円 ",
							IE小小小小小,
							mEN文章題の条件);
				case 3:
					// No name is drawn for this template. The answer is i係数A, the number of
					// participants.
					l連立方程式 = CreateTuple過不足算5年_差2(8, 13, 1, 20, 30, 100, 3, 6, 1, -1, 1, 3000, 1, 3000, 1, 20000).ToList();
					iestr問題文 = new[]{
							" キャンプの参加予定者から参加費を集めます。1人",
							"ずつ集めると費用が",
							"不足し、1人",
							"では",
							"あまります。キャンプの参加予定者は何人ですか。"};
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(l連立方程式[0].i変数X, EN単位名.円),
							new 数え方(l連立方程式[0].i変数Y, EN単位名.円),
							new 数え方(l連立方程式[1].i変数X, EN単位名.円),
							new 数え方(l連立方程式[1].i変数Y, EN単位名.円)},
							$"{l連立方程式[0].i係数A}人 ",
							IE小小小小小,
							mEN文章題の条件);

			}
		}
		private Question文章題 get過不足算5年の基本_超過_不足_2()
		{
			// Random.Next(4) yields 0–3, and 0 shares its branch with default.
			return get過不足算5年の基本_超過_不足_2(_random.Next(4));
		}

		/// <summary>
		/// Templates where both ways of sharing end on the same side, such as leftovers both times.
		/// Any pNumber outside 1–4 uses the book template of case 0.
		/// </summary>
		private Question文章題 get過不足算5年の基本_不足_不足(int pNumber)
		{
			IEnumerable<string> iestr問題文;
			string ent名1, ent名2, ent名;
			List<Tuple3元1次方程式> 方程式;
			switch (pNumber)
			{
				case 0:
				default:
					方程式 = CreateTuple過不足算5年_差2(8, 18, 1, 4, 8, 1, 2, 6, 1, 1, 3, 25, 3, 25, 50, 100).ToList();
					iestr問題文 = new[]{
							" 兄弟が同じ本を同時に読み始めました。兄は毎日",
							"ページずつ、弟は毎日",
							"ページずつ読み進んでいきます。何日かたつと兄は",
							"ページ、弟は残り",
							"ページになりました。この時点で、兄は何ページ目まで読み終わりましたか。"};
					// The text gives the older brother's rate first, so tuple [1] supplies the
					// first and third values. The answer is i係数A times that rate.
					return new Question文章題(iestr問題文, new I単位Fraction[] {
							new 数え方(方程式[1].i変数X, EN単位名.None),
							new 数え方(方程式[0].i変数X, EN単位名.None),
							new 数え方(方程式[1].i変数Y, EN単位名.None),
							new 数え方(方程式[0].i変数Y, EN単位名.None)},
							$"{方程式[1].i係数A * 方程式[1].i変数X}ページ ",
							IE小小小小小,
							mEN文章題の条件);
				case 1:
					setランダムな名前(getRandom木の実個, out ent名1, out ent名2);
					// Both lines of the text report leftovers. The answer reads iVal from tuple
					// [1], the total number of nuts.
					方程式 = CreateTuple過不足算5年_差2(10, 22, 1, 3, 8, 1, 1, 5, 1, 1, 1, 20, 1, 10, 1, 100).ToList();
					iestr問題文 = new[]{
							$" 園児たちが拾ってきた{ent名1}をみんなで分けることにしました。1人に ",
							"ずつ配ると",
							"あまり、",
							"ずつ配っても",
							$"あまります。{ent名1}は全部でいくつありましたか。"};
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(方程式[0].i変数X, EN単位名.個),
							new 数え方(方程式[0].i変数Y, EN単位名.個),
							new 数え方(方程式[1].i変数X, EN単位名.個),
							new 数え方(方程式[1].i変数Y, EN単位名.個)},
							$"{方程式[1].iVal}個 ",
							IE小小小小小,
							mEN文章題の条件);
				case 2:
					setランダムな名前(getRandomお菓子個, out ent名1, out ent名2);
					// Two treat names are drawn; the text uses them as the two items packed into
					// each bag.
					方程式 = CreateTuple過不足算5年_差2(8, 18, 1, 3, 8, 1, 1, 4, 1, 1, 1, 25, 1, 25, 1, 100).ToList();
					iestr問題文 = new[]{
							$" 同じ数の{ent名1}と{ent名2}があり、{ent名1}",
							$"と{ent名2}",
							$"を1人分として紙ぶくろにつめていきました。つめ終わると、{ent名1}が",
							$"と{ent名2}が",
							$"残っていました。紙ぶくろは何人分できましたか。また{ent名1}は何個ありましたか。"};
					// The first packed item uses tuple [1] and the second uses tuple [0]. The
					// answer pairs i係数A from [0] with iVal from [1].
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(方程式[1].i変数X, EN単位名.個),
							new 数え方(方程式[0].i変数X, EN単位名.個),
							new 数え方(方程式[1].i変数Y, EN単位名.個),
							new 数え方(方程式[0].i変数Y, EN単位名.個)},
							$"{方程式[0].i係数A}人分 ,{方程式[1].iVal}個 ",
							IE小小小小小,
							mEN文章題の条件);
				case 3:
					// Bread names for the planned and the substitute purchase, plus a girl's name
					// for the buyer.
					setランダムな名前(getRandomパン個, out ent名1, out ent名2);
					set女子の名前(out ent名);
					方程式 = CreateTuple過不足算5年_差2(6, 12, 1, 8, 14, 10, 1, 4, 1, 1, 1, 500, 1, 500, 1, 2000).ToList();
					iestr問題文 = new[]{
							$" {ent名}さんは、",
							$"の{ent名1}を人数分買って残金が",
							"になる予定でした。しかし、売り切れていたので",
							$"の{ent名2}を人数分買いました。残金は",
							"です。はじめに いくらもっていましたか。"};
					// The prices and leftovers come straight from tuples [0] and [1]. The answer
					// is [1].iVal, the money she started with.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(方程式[0].i変数X, EN単位名.円),
							new 数え方(方程式[0].i変数Y, EN単位名.円),
							new 数え方(方程式[1].i変数X, EN単位名.円),
							new 数え方(方程式[1].i変数Y, EN単位名.円)},
							$"{方程式[1].iVal}円 ",
							IE小小小小小,
							mEN文章題の条件);
				case 4:
					setランダムな名前(getRandomコンビニ個, out ent名1, out ent名2);
					// A boy's name for the shopper; the two item names come from the
					// convenience-store list above.
					set男子の名前(out ent名);
					方程式 = CreateTuple過不足算5年_差2(4, 10, 1, 8, 12, 10, 2, 5, 1, 1, 50, 800, 50, 500, 1, 2000).ToList();
					iestr問題文 = new[]{
							$" {ent名}君は買い物に行きました。1個",
							$"の{ent名1}を人数分買うと",
							"残ります。また、" + ent名1 + "より",
							$"高い{ent名2}を人数分買うと",
							$"残ります。{ent名}君はいくら持っていますか。"};
					// The third value is the price gap [1].i変数X − [0].i変数X, matching the text's
					// "more expensive by" wording. The answer is [1].iVal.
					return new Question文章題(iestr問題文, new I単位Fraction[4] {
							new 数え方(方程式[0].i変数X, EN単位名.円),
							new 数え方(方程式[0].i変数Y, EN単位名.円),
							new 数え方(方程式[1].i変数X-方程式[0].i変数X, EN単位名.円),
							new 数え方(方程式[1].i変数Y, EN単位名.円)},
							$"{方程式[1].iVal}円 ",
							IE小小小小小,
							mEN文章題の条件);

			}
		}
		private Question文章題 get過不足算5年の基本_不足_不足()
		{
			// Random.Next(5) yields 0–4, so case 4 is reachable only from here or an explicit
			// argument.
			return get過不足算5年の基本_不足_不足(_random.Next(5));
		}
	}
}
