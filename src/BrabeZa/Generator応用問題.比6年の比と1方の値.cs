/*
 * Builds sixth-grade ratio word problems. Each method fills a fixed Japanese sentence template
 * with numbers drawn from GetGen1 or CreateIE分数倍6年_値の比. Each numbered method switches on a variant
 * index, and any out-of-range index falls to case 0 through the shared default label. Its
 * parameterless overload picks the variant with _random. Most variants regenerate the tuple list
 * in a do-while loop until the numbers pass a check, then hand Question文章題 the text fragments, the
 * values placed between them and the expected answer.
 */
namespace BrabeZa {
	using System.Collections.Generic;
	using System.Linq;
	using 単位系;

	partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題> {

		/// <summary>
		/// Given a ratio and one amount, asks for the other amount. tuple[0] and tuple[1] are used
		/// as the two amounts and tuple[3] as the ratio shown.
		/// </summary>
		private Question文章題 get比6年の基本_比と1方の値から他方2(int pNumber) {
			string 女子, 男子;
			List<Tuple3元1次方程式> tuple;
			switch (pNumber) {
				case 0:
				default:
					set女子の名前(out 女子, out 男子);
					Tuple3元1次方程式 t;
					// Retries only while both amounts are multiples of 10. Both are then scaled by
					// 50, so a numerator of 7 is shown as 350 m.
					do {
						tuple = GetGen1(12, 80, 1, 3, 19, 7, 20, 25, 60).ToList();
						t = tuple[0];
					} while (t.absVal.Get分子 % 10 == 0 && tuple[1].absVal.Get分子 % 10 == 0);

					return new Question文章題(new[] { " " + 女子 + "さんは公園から家へ、お母さんは家から公園へ向かって歩きました。お母さんが", "歩いたところで2人は出会い、" + 女子 + "さんとお母さんの歩いた道のりの比は", "でした。" + 女子 + "さんの歩いた道のりは何mですか。"
						}, new I単位Fraction[] { new 数え方(tuple[1].absVal.Get分子 * 50, EN単位名.Meter), new 数え方(tuple[3].absVal, EN単位名.None) }, new 数え方(tuple[0].absVal.Get分子 * 50, EN単位名.Meter), IE小比小小小, mEN文章題の条件);


				case 1:
					set女子の名前(out 女子, out 男子);
					Tuple3元1次方程式 t2;
					do {
						tuple = GetGen1(20, 50, 1, 3, 19, 7, 20, 19, 81).ToList();
						t2 = tuple[0];

					} while (t2.absVal.Get分子 % 10 == 0 && tuple[1].absVal.Get分子 % 10 == 0);




					// The (numerator, 10) form shows tenths, so 37 becomes 3.7 m. The loop above
					// guarantees that at least one of the two lengths has a nonzero tenths digit.
					return new Question文章題(new[] { " " + 女子 + "さんと" + 男子 + "さんは、1本のひもを長さの比が" ,"になるように分けました。"+ 男子 +"さんのひもは", "だったそうです。" + 女子 + "さんのひもの長さを答えましょう。" }
					, new I単位Fraction[] { new 数え方(tuple[3].absVal, EN単位名.None), new 数え方(tuple[1].absVal.Get分子, 10, EN単位名.Meter) },

					new 数え方(tuple[0].absVal.Get分子, 10, EN単位名.Meter),  IE比整整整整, mEN文章題の条件);
				case 2:
					Tuple3元1次方程式 t3;
					// Only the answer's numerator is checked here, so the answer in liters is
					// never a whole number.
					do {
						tuple = GetGen1(20, 70, 1, 2, 19, 5, 20, 15, 89).ToList();
						t3 = tuple[0];
					} while (t3.absVal.Get分子 % 10 == 0);
					return new Question文章題(
						new[] { " バケツＡとバケツＢに入っている水のかさの比は", "です。バケツＢには", "の水が入っています。バケツＡには何Lの水が入っていますか。" }
						, new I単位Fraction[] { new 数え方(tuple[3].absVal, EN単位名.None), new 数え方(tuple[1].absVal.Get分子, 10, EN単位名.Liters) },

					new 数え方(tuple[0].absVal.Get分子, 10, EN単位名.Liters), IE比小小小小,  mEN文章題の条件);
				case 3:
					setランダムな名前(getRandom色, out 女子, out 男子);

					Tuple3元1次方程式 t4;
					do {
						tuple = GetGen1(20, 80, 1, 2, 19, 5, 20, 15, 89).ToList();
						t4 = tuple[0];
					} while (t4.absVal.Get分子 % 10 == 0);

					// The text appends い to both names, so getRandom色 supplies the word stems. A's
					// amount is given and B's is asked, the reverse of case 2.
					return new Question文章題(
						new[] { " " + 女子 + "いペンキと" + 男子 + "いペンキを", "の比で混ぜることにしました。" + 女子 + "いペンキ","に対して、" + 男子  +"いペンキを何L用意すればよいですか。" }
						, new I単位Fraction[] { new 数え方(tuple[3].absVal, EN単位名.None), new 数え方(tuple[0].absVal.Get分子, 10, EN単位名.Liters) },

					new 数え方(tuple[1].absVal.Get分子, 10, EN単位名.Liters),IE比小小小小, mEN文章題の条件);
				case 4:
					Tuple3元1次方程式 t5;
					do {
						tuple = GetGen1(120, 250, 1, 3, 9, 4, 15, 40, 90).ToList();
						t5 = tuple[0];
					} while (t5.absVal.Get分子 % 10 == 0);

					// These amounts are not divided by 10, so the flour and sugar quantities are
					// whole grams.
					return new Question文章題(
						new[] { " 小麦粉とさとうを", "で混ぜてお菓子を作ります。小麦粉", "に対して、何gのさとうを入れるとよいですか。" }
						, new I単位Fraction[] { new 数え方(tuple[3].absVal, EN単位名.None), new 数え方(tuple[0].absVal.Get分子, EN単位名.Grams) },

					new 数え方(tuple[1].absVal.Get分子, EN単位名.Grams), IE比小小小小, mEN文章題の条件);


			}
		}
		/// <summary>
		/// _random.Next(5) yields 0 to 4, one value for each case.
		/// </summary>
		private Question文章題 get比6年の基本_比と1方の値から他方2() {
			return get比6年の基本_比と1方の値から他方2(_random.Next(5));
		}

		private Question文章題 get比6年の練習_比と1方の値から全体(int pNumber) {

			string 女子, 男子;
			List<Tuple3元1次方程式> tuple;
			switch (pNumber) {
				case 0:
				default:
					Tuple3元1次方程式 t;
					do {
						tuple = GetGen1(12, 40, 1, 3, 19, 7, 20, 40, 80).ToList();
						t = tuple[0];
					} while (t.absVal.Get分子 % 10 == 0 && tuple[1].absVal.Get分子 % 10 == 0);

					// The given distance is absVal times 20, while the answer uses abs係数A times 20
					// for the whole way round the pond.
					return new Question文章題(new[] { " ある池のまわりを兄は時計回りに、弟は兄とは逆回りに走り始めました。兄が", "走ったところで2人は出会いました。兄と弟が走った道のりの比は", "です。この池のまわりは何mありますか。"
						}, new I単位Fraction[] { new 数え方(tuple[0].absVal.Get分子 * 20, EN単位名.Meter), new 数え方(tuple[3].absVal, EN単位名.None) }, new 数え方(tuple[0].abs係数A.Get分子 * 20, EN単位名.Meter), IE小比小小小, mEN文章題の条件);


				case 1:

					Tuple3元1次方程式 t2;
					do {
						tuple = GetGen1(20, 50, 1, 3, 19, 7, 20, 24, 76).ToList();
						t2 = tuple[0];

					} while (t2.absVal.Get分子 % 10 == 0 && tuple[1].absVal.Get分子 % 10 == 0);




					// The answer is abs係数A doubled, shown in the same centimeter unit as the given
					// height.
					return new Question文章題(new[] { " たてと横の長さの比が", "で、たての長さが", "の長方形があります。この長方形の周りの長さを答えましょう。" }
					, new I単位Fraction[] { new 数え方(tuple[3].absVal, EN単位名.None), new 数え方(tuple[0].absVal.Get分子, EN単位名.CentiMeter) }, new 数え方(tuple[0].abs係数A.Get分子 * 2, EN単位名.CentiMeter),
					IE比整整整整, mEN文章題の条件);
				case 2:

					setランダムな名前(getRandom色, out 女子, out 男子);
					Tuple3元1次方程式 t4;
					do {
						tuple = GetGen1(20, 80, 1, 2, 19, 5, 20, 15, 89).ToList();
						t4 = tuple[0];
					} while (t4.absVal.Get分子 % 10 == 0);

					return new Question文章題(
						new[] { " " + 女子 + "いペンキと" + 男子 + "いペンキを", "の比で混ぜました。" + 女子 + "いペンキは","混ぜたそうです。できたペンキは何Lでしたか。" }
						, new I単位Fraction[] { new 数え方(tuple[3].absVal, EN単位名.None), new 数え方(tuple[0].absVal.Get分子, 10, EN単位名.Liters) },

					new 数え方(tuple[0].abs係数A.Get分子, 10, EN単位名.Liters),IE比小小小小, mEN文章題の条件);
				case 3:

					Tuple3元1次方程式 t5;
					do {
						tuple = GetGen1(12, 25, 10, 3, 9, 4, 15, 55, 89).ToList();
						t5 = tuple[0];
					} while (t5.absVal.Get分子 % 10 == 0);

					// The length after hanging the weight is abs係数A, and the ratio shown is
					// tuple[4]'s value inverted by Get逆数. The answer is absVal. GetGen1 gets 10 as
					// its third argument here, unlike the other variants.
					return new Question文章題(
						new[] { " あるバネにおもりを下げると、バネの長さが", "になりました。おもりを下げる前とあとのばねの長さの比は", "でした。元のばねの長さは何mmでしたか。" }
						, new I単位Fraction[] { new 数え方(tuple[0].abs係数A.Get分子, EN単位名.MilliMeter), new 数え方(tuple[4].absVal.Get逆数(), EN単位名.None) },

					new 数え方(tuple[0].absVal.Get分子, EN単位名.MilliMeter), IE小比小小小, mEN文章題の条件);

			}
		}
		private Question文章題 get比6年の練習_比と1方の値から全体() {
			// _random.Next(4) yields 0 to 3, one value for each case.
			return get比6年の練習_比と1方の値から全体(_random.Next(4));
		}
		private Question文章題 get比6年の基本_比と値の差(int pNumber) {
			string 女子, 男子;

			List<Tuple3元1次方程式> tuple;
			Fraction d;
			int c倍A = 0;


			switch (pNumber) {
				case 0:
				default:
					set女子の名前(out 女子, out 男子);
					c倍A = 50;
					// d is the purchase. The loop keeps 8 ≤ d ≤ 24, and scaling by c倍A (50) keeps
					// the price between 400 and 1200 yen.
					do {
						tuple = GetGen1(20, 88, 1, 2, 9, 4, 15, 35, 85).ToList();
						d = tuple[0].absVal - tuple[1].absVal;

					} while (d < 8 || 24 < d);


					return new Question文章題(new[] { " " + 女子 + "さんは", "持って本屋さんに行き、雑誌を買いました。買い物前と買い物後の所持金の比は", "でした。" + 女子 + "さんはいくらの買い物をしましたか。"
						}, new I単位Fraction[] { new 数え方(tuple[0].absVal * c倍A, EN単位名.円), new 数え方(tuple[3].absVal, EN単位名.None) }, new 数え方((tuple[0].absVal  - tuple[1].absVal) * c倍A, EN単位名.円), IE整比整整整, mEN文章題の条件);
				case 1:
					setランダムな名前(getRandom池の中, out 女子, out 男子);
					// Retries until d/2 has denominator 1, so the cards handed over are a whole
					// number. For example, 30 and 18 cards give d = 12, and 6 cards change hands.
					do {
						tuple = GetGen1(32, 120, 1, 2, 9, 4, 15, 55, 85).ToList();
						d = tuple[0].absVal - tuple[1].absVal;

					} while (((d / 2).Get分母) > 1);


					return new Question文章題(new[] { " 兄と弟の持っているカードの枚数の比は", "で、兄はカードを", "持っています。兄が何枚かのカードを弟にわたすと2人のカードの枚数が同じになりました。何枚のカードをわたしましたか。"
						}, new I単位Fraction[] { new 数え方(tuple[3].absVal, EN単位名.None), new 数え方(tuple[0].absVal, EN単位名.枚) }, new 数え方((tuple[0].absVal-  tuple[1].absVal)/2, EN単位名.枚), IE比整整整整, mEN文章題の条件);
				case 2:
					// No retry here. The difference is made nonnegative with Get絶対値, the reduced
					// fraction shown is tuple[3]'s ratio inverted, and the answer is tuple[1]'s
					// numerator over tuple[0]'s.
					tuple = GetGen1(15, 44, 1, 2, 9, 4, 15, 15, 85).ToList();
					return new Question文章題(new[] { " ある分数の分母と分子の差は", "です。また、この分数を約分すると", "になります。この分数を答えましょう。" }
					, new I単位Fraction[] { new 数え方((tuple[0].absVal - tuple[1].absVal).Get絶対値, EN単位名.None), new 数え方(tuple[3].absVal.Get逆数(), EN単位名.None) }, new 数え方(tuple[1].absVal.Get分子, tuple[0].absVal.Get分子, EN単位名.None), IE整分分整整, mEN文章題の条件);

				case 3:
					// Same construction as case 2, but the clue is the sum of the two numerators
					// instead of their difference.
					tuple = GetGen1(32, 120, 1, 2, 9, 4, 15, 11, 65).ToList();
					return new Question文章題(new[] { " ある分数の分子と分母の和は", "です。また、この分数約分すると", "になります。この分数を答えましょう。"
						}, new I単位Fraction[] { new 数え方((tuple[0].absVal + tuple[1].absVal).Get絶対値, EN単位名.None), new 数え方(tuple[3].absVal.Get逆数(), EN単位名.None) }
						, new 数え方(tuple[1].absVal.Get分子, tuple[0].absVal.Get分子, EN単位名.None), IE整分分整整, mEN文章題の条件);


			}
		}
		private Question文章題 get比6年の基本_比と値の差() {
			// _random.Next(4) yields 0 to 3, matching the four cases.
			return get比6年の基本_比と値の差(_random.Next(4));
		}

		private Question文章題 get比6年の基本_値の比から小(int pNumber) {
			string 女子, 男子;
			List<Tuple3元1次方程式> tuple;
			int dおあまり;
			switch (pNumber) {

				case 0:
				default:
					// Retries while tuple[0]'s first amount is an exact multiple of tuple[1]'s, so
					// the scaling step is not a simple division. Every amount is divided by 10 for
					// display in deciliters.
					do {
						tuple = CreateIE分数倍6年_値の比(50, 100, 1, 5, 49, 1, 2, 9, 4, 15, 25, 75).ToList();
						dおあまり = tuple[0].abs係数A.Get分子 % tuple[1].abs係数A.Get分子;
					} while (dおあまり == 0);

					return new Question文章題(
						new[] { " 青色のペンキ", "と白色のペンキ", "を混ぜて壁をぬりました。同じ色をさらに作るには、青色のペンキ", "に対して白色のペンキを何dL加えるとよいですか。"  },
						new I単位Fraction[] { new 数え方(tuple[0].abs係数A / 10, EN単位名.DeciLiters), new 数え方(tuple[0].absVal / 10, EN単位名.DeciLiters), new 数え方(tuple[1].abs係数A / 10, EN単位名.DeciLiters) },
					new 数え方(tuple[1].absVal / 10, EN単位名.DeciLiters), IE小小小小, mEN文章題の条件);


				case 1:
					setランダムな名前(getRandom池の中, out 女子, out 男子);

					// Reversed check: retries while the new flour amount is an exact multiple of
					// the original, so the answer can't come from a whole-number factor.
					do {
						tuple = CreateIE分数倍6年_値の比(16, 40, 5, 30, 45, 10, 2, 9, 3, 15, 12, 40).ToList();
						dおあまり = tuple[1].abs係数A.Get分子 % tuple[0].abs係数A.Get分子;
					} while (dおあまり == 0);

					return new Question文章題(
						new[] { " 小麦粉", "と砂糖", "を混ぜて作るお菓子があります。小麦粉の量を", "にすると、砂糖は何g加えればよいですか。"  },
						new I単位Fraction[] { new 数え方(tuple[0].abs係数A, EN単位名.Grams), new 数え方(tuple[0].absVal, EN単位名.Grams), new 数え方(tuple[1].abs係数A, EN単位名.Grams) },
						new 数え方(tuple[1].absVal, EN単位名.Grams), IE小小小小, mEN文章題の条件);
				case 2:


					// No retry. The two walking distances and the new distance are shown as
					// generated, in meters.
					tuple = CreateIE分数倍6年_値の比(15, 55, 1, 20, 40, 10, 2, 9, 4, 15, 45, 95).ToList();
					return new Question文章題(
						new[] { " 兄弟が一定の速さで歩いています。兄が", "歩く間に弟は", "歩くことができます。では、兄が", "歩くと 弟は何m歩きますか。"  },
						new I単位Fraction[] { new 数え方(tuple[0].abs係数A, EN単位名.Meter), new 数え方(tuple[0].absVal, EN単位名.Meter), new 数え方(tuple[1].abs係数A, EN単位名.Meter) },
						new 数え方(tuple[1].absVal, EN単位名.Meter), IE小小小小, mEN文章題の条件);
				case 3:
					set女子の名前(out 女子);


					// The stick and its shadow stay in centimeters. The tree height and the answer
					// are divided by 100 to show meters, so 450 becomes 4.5 m.
					tuple = CreateIE分数倍6年_値の比(8, 20, 5, 48, 88, 5, 2, 9, 4, 15, 45, 95).ToList();
					return new Question文章題(
						new[] { " " + 女子 + "さんが、校庭に", "の棒を立てて影の長さを測ると、", "でした。このとき、高さが", "の木の影の長さはいくらですか。"  },
						new I単位Fraction[] { new 数え方(tuple[0].abs係数A, EN単位名.CentiMeter), new 数え方(tuple[0].absVal, EN単位名.CentiMeter), new 数え方(tuple[1].abs係数A / 100, EN単位名.Meter) },
						new 数え方(tuple[1].absVal / 100, EN単位名.Meter), IE小小整整, mEN文章題の条件);

			}
		}
		private Question文章題 get比6年の基本_値の比から小() {
			// _random.Next(4) yields 0 to 3, covering all four variants.
			return get比6年の基本_値の比から小(_random.Next(4));
		}
	}
}
