/*
 * Builds sixth-grade word problems on fraction division. Each problem is returned as a Question文章題
 * made from three sentence fragments, two given quantities with units and one answer quantity.
 * Each get method switches on a scenario number and draws its numbers from a CreateIE分数倍6年 helper
 * fed with _rndTable3_15. The parameterless overloads pick that number with _random.Next, whose
 * bound equals the number of cases in the matching switch. Single-tuple scenarios take the givens
 * and the answer from absVal, abs変数X and abs係数A of the first tuple, while list-based scenarios
 * take the givens from the first two tuples and the answer from the third.
 */
using 単位系;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
	/// <summary>
	/// 応用
	/// </summary>
	partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Covers paint coverage and wire weight per metre, and the answer is always abs係数A of the
		/// first tuple. absVal and abs変数X are listed in the order the sentence names them, so
		/// swapping the array entries would pair values with the wrong units.
		/// </summary>
		Question文章題 get分数6年の練習_分除分1(int pNumber)
		{
			switch (pNumber)
			{
				case 0:
				// default shares case 0, so any pNumber outside 0 to 4, for example 7 or -1,
				// yields the paint-area question instead of failing.
				default:
					{
						// Only the first tuple is used, and ToList materialises the whole sequence
						// before indexing; an empty sequence would make the [0] index throw.
						Tuple3元1次方程式 t = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 40, 120, 70, 299).ToList()[0];
						return new Question文章題(
							new[] { " ", "のかべをぬるために、ペンキが", "必要でした。このペンキ1dLで何㎡の壁をぬることができますか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.平方メートル),
								new 数え方(t.abs変数X, EN単位名.DeciLiters) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.平方メートル),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 1:
					{
						// Same pairing as case 0 with the text reversed, naming dL first and ㎡
						// second, and the generator gets its own arguments.
						Tuple3元1次方程式 t = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 40, 120, 70, 399).ToList()[0];
						return new Question文章題(
							new[] { " ", "のペンキを使うと、", "のかべをぬることができました。このペンキは1dLで何㎡のかべをぬることができますか。" },
							new I単位Fraction[] { new 数え方(t.abs変数X, EN単位名.DeciLiters),
								new 数え方(t.absVal, EN単位名.平方メートル) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.平方メートル),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 2:
					{
						// Asks for dL per ㎡, so absVal is now the paint volume, abs変数X is the area
						// and the answer abs係数A carries DeciLiters.
						Tuple3元1次方程式 t = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 80, 250, 200, 499).ToList()[0];
						return new Question文章題(
							new[] { " ", "のペンキを使うと、", "のかべをぬることができました。1㎡のかべをぬるためにペンキは何dL必要ですか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.DeciLiters),
								new 数え方(t.abs変数X, EN単位名.平方メートル) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.DeciLiters),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 3:
					{
						// Cases 3 and 4 call the generator with identical arguments and differ
						// only in whether length or weight is named first; the array order follows
						// the wording in both.
						Tuple3元1次方程式 t = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 120, 450, 30, 399).ToList()[0];
						return new Question文章題(
							new[] { " 長さが", "、重さが ", "の針金があります。この針金の1mあたりの重さは何gですか。" },
							new I単位Fraction[] { (I単位Fraction)new 数え方(t.abs変数X, EN単位名.Meter),
								(I単位Fraction)new 数え方(t.absVal, EN単位名.Grams) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.Grams),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 4:
					{
						Tuple3元1次方程式 t = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 120, 450, 30, 399).ToList()[0];
						return new Question文章題(
							new[] { " 重さが", "、長さが ", "の針金があります。この針金の1mあたりの重さは何gですか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.Grams),
								new 数え方(t.abs変数X, EN単位名.Meter) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.Grams),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
			}
		}
		Question文章題 get分数6年の練習_分除分1()
		{
			// Next(5) returns 0 to 4, matching the five cases, so the default label is never
			// reached from here.
			return get分数6年の練習_分除分1(this._random.Next(5));
		}

		/// <summary>
		/// 分数と分数のわり算
		/// </summary>
		Question文章題 get分数6年の練習_分除分2(int pNumber)
		{
			switch (pNumber)
			{
				case 0:
				default:
					{
						// Fertiliser per ㎡, where absVal is the kilograms spread, abs変数X is the
						// bed's area and abs係数A is the answer in kg.
						Tuple3元1次方程式 t = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 30, 160, 125, 399).ToList()[0];
						return new Question文章題(
							new[] { " 肥料", "のを面積が", "の花だんにまきました。1㎡あたりに何kgの肥料をまいたことになりますか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.KiloGrams),
								new 数え方(t.abs変数X, EN単位名.平方メートル) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.KiloGrams),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 1:
					{
						string s;
						// set女子の名前 fills s, which is spliced into the first fragment before さん.
						set女子の名前(out s);
						Tuple3元1次方程式 t = CreateIE分数倍6年_分乗分(_rndTable3_15, 15, 30, 160, 125, 399).ToList()[0];
						return new Question文章題(
							new[] { " " + s + "さんの家の花だんは、", "あります。この花だんに", "の肥料をまきました。1㎡あたりに何kgの肥料をまいたことになりますか。" },
							new I単位Fraction[] { new 数え方(t.abs変数X, EN単位名.平方メートル),
								new 数え方(t.absVal, EN単位名.KiloGrams) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.KiloGrams),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 2:
					{
						string s;
						// s receives a name chosen through getRandom飲み物本 and is placed inside the
						// second fragment.
						setランダムな名前(Generator応用問題.getRandom飲み物本, out s);

						Tuple3元1次方程式 t;
						// Draws tuples until one passes both checks. There is no retry limit, so
						// the loop ends only when the generator yields an acceptable tuple.
						for (; ; )
						{
							t = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 80, 280, 4, 12, 1).ToList()[0];
							// Rejects tuples whose total and per-person portion share a
							// denominator; for example, 9/4 dL handed out 3/4 dL at a time is
							// discarded and drawn again.
							if (t.absVal.Get分母 == t.abs係数A.Get分母) continue;
							// Accepts only a total whose numerator is at most 50, so 50/3 passes.
							// A total such as 51/4 with a differing denominator falls through to
							// another draw.
							if (50 >= t.absVal.Get分子) break;
						}
						// Here the answer is abs変数X counted in 人, while absVal and abs係数A are the
						// two given dL amounts.
						return new Question文章題(
							new[] { " ", "の" + s + "があります。これを1人に", "ずつ分けると何人分になりますか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.DeciLiters),
								new 数え方(t.abs係数A, EN単位名.DeciLiters) },
							(I単位Fraction)new 数え方(t.abs変数X, EN単位名.人),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 3:
					{
						// The list is indexed at 0, 1 and 2, so the generator must yield at least
						// three tuples for these arguments.
						List<Tuple3元1次方程式> t = CreateIE分数倍6年_分除分(_rndTable3_15, 61, 12, 250, 599, 25, 100).ToList();
						// The answer keeps only the whole part of t[2].absVal as a mixed number,
						// so a leftover piece of ribbon is not counted as a student. For 17/5 the
						// answer is 3, and 2/5 is dropped.
						return new Question文章題(
							new[] { " 長さが", "のリボンがあります。これを", "ずつ生徒に配ります。何人の生徒に配ることができますか。" },
							new I単位Fraction[] { new 数え方(t[0].abs変数X, EN単位名.Meter),
								new 数え方(t[1].abs変数X, EN単位名.Meter) },
							(I単位Fraction)new 数え方(t[2].absVal.ConvertTo帯分数().Get整数部, EN単位名.人),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
			}
		}
		Question文章題 get分数6年の練習_分除分2()
		{
			// Next(4) matches the four cases 0 to 3.
			return get分数6年の練習_分除分2(this._random.Next(4));
		}

		/// <summary>
		/// 分数と整数のわり算
		/// </summary>
		Question文章題 get分数6年の練習_分除整(int pNumber)
		{
			switch (pNumber)
			{
				case 0:
				default:
					{
						string s;
						// set男子の名前 fills s, which the first fragment follows with 君.
						set男子の名前(out s);
						// Every case here uses CreateIE分数倍6年_整乗分 with abs係数A as the answer; cases
						// 0 and 1 pass identical arguments.
						Tuple3元1次方程式 t = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 40, 130, 3, 9, 1).ToList()[0];
						return new Question文章題(
							new[] { " " + s + "君はお父さんとペンキぬりをしました。", "のペンキを使い、", "のかべをぬったそうです。このペンキ1dLで何㎡のかべをぬれますか。" },
							new I単位Fraction[] { new 数え方(t.abs変数X, EN単位名.DeciLiters),
								new 数え方(t.absVal, EN単位名.平方メートル) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.平方メートル),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
				case 1:
					{
						string s;
						set女子の名前(out s);
						// Names the area before the paint, so absVal comes first in the array,
						// unlike case 0.
						Tuple3元1次方程式 t = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 40, 130, 3, 9, 1).ToList()[0];
						return new Question文章題(
							new[] { " " + s + "さんはお母さんとペンキぬりをしました。", "のへいをぬるのに、ペンキを", "使ったそうです。このペンキ1dLで何㎡のかべをぬれますか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.平方メートル),
								new 数え方(t.abs変数X, EN単位名.DeciLiters) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.平方メートル),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 2:
					{
						string s;
						setランダムな名前(Generator応用問題.getRandom飲み物本, out s);
						// abs変数X is shown with the 人 unit, so it reads as a number of children
						// while the answer stays in dL.
						Tuple3元1次方程式 t = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 90, 250, 4, 15, 1).ToList()[0];
						return new Question文章題(
							new[] { " " + s + "が", "あります。これを", "の子供たちに同じ量ずつ配ることにしました。1人分は何dLになりますか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.DeciLiters),
								new 数え方(t.abs変数X, EN単位名.人) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.DeciLiters),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
				case 3:
					{
						Tuple3元1次方程式 t = CreateIE分数倍6年_整乗分(_rndTable3_15, 15, 18, 320, 4, 13, 1).ToList()[0];
						return new Question文章題(
							new[] { " ねんどが", "あります。これを", "の生徒で同じ量ずつ分けるには、何kgずつ配ればよいですか。" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.KiloGrams),
								new 数え方(t.abs変数X, EN単位名.人) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.KiloGrams),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 4:
					{
						// Only this case passes 13 rather than 15 as the second argument; its
						// answer is metres per person.
						Tuple3元1次方程式 t = CreateIE分数倍6年_整乗分(_rndTable3_15, 13, 40, 180, 4, 13, 1).ToList()[0];
						return new Question文章題(
							new[] { " 長さが", "のひもがあります。このひもを", "の生徒で分けます。1人分の長さは何mになりますか" },
							new I単位Fraction[] { new 数え方(t.absVal, EN単位名.Meter),
								new 数え方(t.abs変数X, EN単位名.人) },
							(I単位Fraction)new 数え方(t.abs係数A, EN単位名.Meter),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
			}
		}
		Question文章題 get分数6年の練習_分除整()
		{
			// Next(5) matches the five cases 0 to 4.
			return get分数6年の練習_分除整(this._random.Next(5));
		}

		/// <summary>
		/// 整数と分数のわり算
		/// </summary>
		Question文章題 get分数6年の練習_整除分(int pNumber)
		{
			switch (pNumber)
			{
				case 0:
				default:
					{
						List<Tuple3元1次方程式> t; string s;
						// s receives a name chosen through getRandom粉kg and leads the first
						// fragment.
						setランダムな名前(Generator応用問題.getRandom粉kg, out s);
						// CreateIE分数倍6年_整除分 yields a list whose first two tuples give the
						// quantities through abs変数X and whose third gives the answer through
						// absVal. Cases 0 and 4 pass identical arguments.
						t = CreateIE分数倍6年_整除分(_rndTable3_15, 75, 12, 60, 160, 4, 15).ToList();
						return new Question文章題(
							new[] { " " + s + "が", "あります。これを", "ずつふくろにつめるには、ふくろが何枚必要ですか。" },
							new I単位Fraction[] { new 数え方(t[0].abs変数X, EN単位名.KiloGrams),
								new 数え方(t[1].abs変数X, EN単位名.KiloGrams) },
							(I単位Fraction)new 数え方(t[2].absVal, EN単位名.枚),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 1:
					{
						List<Tuple3元1次方程式> t;
						string s;
						setランダムな名前(Generator応用問題.getRandom果物パック3, out s);
						// The answer is counted with 個 here, against 枚 in case 0.
						t = CreateIE分数倍6年_整除分(_rndTable3_15, 75, 12, 35, 120, 8, 23).ToList();
						return new Question文章題(
							new[] { " " + s + "が", "とれました。これを", "ずつかごにいれます。かごをいくつ用意すればよいですか。" },
							new I単位Fraction[] { new 数え方(t[0].abs変数X, EN単位名.KiloGrams),
								new 数え方(t[1].abs変数X, EN単位名.KiloGrams) },
							(I単位Fraction)new 数え方(t[2].absVal, EN単位名.個),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}

				case 2:
					{
						List<Tuple3元1次方程式> t;
						t = CreateIE分数倍6年_整除分(_rndTable3_15, 75, 12, 60, 490, 12, 45).ToList();
						// t[1] is listed first as the length in metres and t[0] second as the
						// weight in grams, matching wording that gives length before weight; the
						// answer still comes from t[2].
						return new Question文章題(
							new[] { " 長さが", "、重さが", "の針金があります。この針金の1mあたりの重さは何gですか。" },
							new I単位Fraction[] { new 数え方(t[1].abs変数X, EN単位名.Meter),
								new 数え方(t[0].abs変数X, EN単位名.Grams) },
							(I単位Fraction)new 数え方(t[2].absVal, EN単位名.Grams),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
				case 3:
					{
						List<Tuple3元1次方程式> t;
						t = CreateIE分数倍6年_整除分(_rndTable3_15, 75, 12, 300, 600, 11, 30).ToList();
						return new Question文章題(
							new[] { " ある電車が、", "を", "で通過しました。この電車は1秒間に何m進んでいましたか。" },
							new I単位Fraction[] { new 数え方(t[0].abs変数X, EN単位名.Meter),
								new 数え方(t[1].abs変数X, EN単位名.Second) },
							(I単位Fraction)new 数え方(t[2].absVal, EN単位名.Meter),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
				case 4:
					{
						List<Tuple3元1次方程式> t;
						t = CreateIE分数倍6年_整除分(_rndTable3_15, 75, 12, 60, 160, 4, 15).ToList();
						// The answer is given EN単位名.None rather than a counter unit.
						return new Question文章題(
							new[] { " 油が", "あります。この油を", "ずつ小さい容器に分けると、いくつに分けられますか。" },
							new I単位Fraction[] { new 数え方(t[0].abs変数X, EN単位名.Liters),
								new 数え方(t[1].abs変数X, EN単位名.Liters) },
							(I単位Fraction)new 数え方(t[2].absVal, EN単位名.None),
							Generator応用問題.IE帯帯帯帯,
							this.mEN文章題の条件);
					}
			}
		}
		Question文章題 get分数6年の練習_整除分()
		{
			// Next(5) matches the five cases 0 to 4.
			return get分数6年の練習_整除分(this._random.Next(5));
		}
	}
}
