/*
 * Generates random number sets for simultaneous-equation word problems in which quantities are
 * given as fractions of a whole. Each generator keeps drawing denominators, fractions and totals
 * from the shared _random field until every condition holds, then yields a fixed sequence of
 * Tuple3元1次方程式 values and ends, so callers depend on each tuple's position. The 1v and 2v variants
 * differ only in whether 差 is added to or subtracted from 部分a and in the sign of their second
 * tuple. The nested enum names the six orderings of three quantities, with alias names sharing
 * those values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa {
	/// <summary>
	/// 2年に逆戻りで、連立方程式の文章問題。
	/// </summary>
	partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// 1組2箱、同時に移動　バージョン
		/// </summary>
		private IEnumerable<Tuple3元1次方程式> GetWorksAbc1組2箱1v(int min全体, int max全体, int p係数全体, int min割合X, int max割合X) {
			// Candidate denominators are 4 through 12.
			var list = new List<int>();
			list.Add(4);
			list.Add(5);
			list.Add(6);
			list.Add(7);
			list.Add(8);
			list.Add(9);
			list.Add(10);
			list.Add(11);
			list.Add(12);

			var rnd = new RandomTable<int>(list);
			int 分母x;
			int 分母y;
			int 分子x;
			int 分子y;
			int finder;

			while (true) {
				// 分母は相異なる
				分母x = rnd.Next();
				do {
					分母y = rnd.Next();
				} while (分母x == 分母y);

				// The numerator is at least 2 and its upper bound is below the denominator, so 分数x
				// stays a proper fraction.
				var 分数x = new Fraction(_random.Next(2, 分母x - 1), 分母x);  // 2分の1にはならない。
				分子x = 分数x.As百分率に近似; 
				var 分数y = new Fraction(_random.Next(2, 分母y - 1), 分母y);
				分子y = 分数y.As百分率に近似;
				
				// 全体数 is drawn before the checks, so any rejected pass discards it along with the
				// fractions.
				var 全体数 = _random.Next(min全体, max全体);
				if (!(min割合X <= 分子x && 分子x <= max割合X)) continue;
				if (分数x.Is約分可能) continue;
				// A remainder of 0 or less is required for both denominators, so 全体数 must be a
				// common multiple; for 分母x 6 and 分母y 8 that means a multiple of 24.
				if (min割合X <= 分子y && 分子y <= max割合X && !分数y.Is約分可能 && 0 >= 全体数 % 分母x && 0 >= 全体数 % 分母y) {
					var 全体 = (Fraction)(全体数 * p係数全体);

					finder = 全体.Get分子 / 分母x;
					var 部分a = 全体 * 分数x;
					// finder counts the 1/分母x units in 全体; below 3 the offset 差 is finder itself,
					// otherwise it is drawn starting at 2 and bounded by finder.
					var 差 = finder < 3 ? finder : _random.Next(2, finder);
					部分a += (Fraction)差;
					var finderFraction = 全体 - 部分a;
					// If the remainder 全体 - 部分a is below 1, the whole pass is retried.
					if (!(finderFraction < (Fraction)1)) {
						var finder差 = finderFraction.Get分子;
						var finderA = (全体 * 分数y).Get分子 - finder差;
						finder = 全体.Get分子 / 分母y;
						// finderA must be positive and smaller than 全体/分母y, otherwise the loop
						// starts over with new draws.
						if (finderA >= 1 && finder > finderA) {
							// Three tuples are yielded in a fixed order and the iterator stops.
							yield return new Tuple3元1次方程式(部分a, (Fraction)1, finderFraction, (Fraction)1);
							yield return new Tuple3元1次方程式(全体, 分数x, (Fraction)1, (Fraction)差);
							yield return new Tuple3元1次方程式(全体, 分数y, (Fraction)(-1), (Fraction)finderA);
							yield break;
						}
					}
				}
			}
		}
		/// <summary>
		/// 1組2箱、同時に移動　バージョン
		/// </summary>
		private IEnumerable<Tuple3元1次方程式> GetWorksAbc1組2箱2v(int min全体, int max全体, int p係数全体, int min割合X, int max割合X) {
			var list = new List<int>();
			list.Add(4);
			list.Add(5);
			list.Add(6);
			list.Add(7);
			list.Add(8);
			list.Add(9);
			list.Add(10);
			list.Add(11);
			list.Add(12);

			var rnd = new RandomTable<int>(list);
			int 分母x;
			int 分母y;
			int 分子x;
			int 分子y;
			int finder;

			while (true) {
				// 分母は相異なる
				分母x = rnd.Next();
				do {
					分母y = rnd.Next();
				} while (分母x == 分母y);

				var 分数x = new Fraction(_random.Next(2, 分母x - 1), 分母x);  // 2分の1にはならない。
				分子x = 分数x.As百分率に近似;
				var 分数y = new Fraction(_random.Next(2, 分母y - 1), 分母y);
				分子y = 分数y.As百分率に近似;

				var 全体数 = _random.Next(min全体, max全体);
				if (!(min割合X <= 分子x && 分子x <= max割合X)) continue;
				if (分数x.Is約分可能) continue;
				if (min割合X <= 分子y && 分子y <= max割合X && !分数y.Is約分可能 && 0 >= 全体数 % 分母x && 0 >= 全体数 % 分母y) {
					var 全体 = (Fraction)(全体数 * p係数全体);

					finder = 全体.Get分子 / 分母x;
					var 部分a = 全体 * 分数x;
					var 差 = finder < 3  ? finder : _random.Next(2, finder);
					// Unlike the 1v variant, 差 is subtracted here, so the second tuple below
					// carries -1.
					部分a -= (Fraction)差;
					var finderFraction = 全体 - 部分a;

					if (!(finderFraction < (Fraction)1)) {
						var finder全体 = finderFraction.Get分子;
						var finder割合 = (全体 * 分数y).Get分子 - finder全体;
						finder = 全体.Get分子 / 分母y;
						if (finder割合 >= 1 && finder > finder割合) {
							yield return new Tuple3元1次方程式(部分a, (Fraction)1, finderFraction, (Fraction)1);
							yield return new Tuple3元1次方程式(全体, 分数x, (Fraction)(-1), (Fraction)差);
							yield return new Tuple3元1次方程式(全体, 分数y, (Fraction)(-1), (Fraction)finder割合);
							yield break;
						}
					}
				}
			}
		}

		private IEnumerable<Tuple3元1次方程式> GetWorksAbc2式(int minA, int maxA, int pStepA, int minB, int maxB, int pStepB, int minFX分子, int maxFX分子, int minFX分母, int maxFX分母, int min割合, int max割合) {
			var c = 0;

			int A;
			int B;
			Fraction 割合;
			Fraction M;

			// Enumerable.Range excludes maxFX分母, so denominators run from minFX分母 to maxFX分母 - 1.
			var rnd = new RandomTable<int>(Enumerable.Range(minFX分母, maxFX分母 - minFX分母));
			// The first ten draws from the table are discarded.
			for (var i = 0; i < 10; i++) {
				rnd.Next();
			}
			while (true) {
				A = Assist.Next(_random, minA, maxA, pStepA);
				do {
					割合 = new Fraction(_random.Next(minFX分子, maxFX分子), rnd.Next());
				} while (!割合.Is真分数 || 割合.Is約分可能);
				M = A * 割合;
				var r = 割合.As百分率に近似;
				if (r >= min割合 && max割合 >= r) {
					// For A = 60 and 割合 = 3/5, M = 36 is an integer and 1 - 3/5 = 2/5 has
					// numerator 2, so the pair is kept.
					if (M.Is整数 && ((Fraction)1 - 割合).Get分子 != 1) {
						c = 0;
						do {
							B = Assist.Next(_random, minB, maxB, pStepB);
							c++;
						} while (0 < B % 割合.Get分母 && c < 5);
						if (0 < B % 割合.Get分母) B = 0;
						if (B != 0) {
							break;
						}
					}
				}
			}


			yield return new Tuple3元1次方程式((Fraction)A, 割合);
			yield return new Tuple3元1次方程式((Fraction)B, 割合);
			// A / (A * 割合) equals the reciprocal of 割合, 5/3 for 3/5.
			yield return new Tuple3元1次方程式((Fraction)1, A / (A * 割合));
		}

		private IEnumerable<Tuple3元1次方程式> GetWorksAbc2式1Arg(int minA, int maxA, int pStepA, int minFX分子, int maxFX分子, int minFX分母, int maxFX分母, int min割合, int max割合) {
			RandomTable<int> rnd;
			int A;
			Fraction 割合;
			Fraction M;
			int 割合nr;

			rnd = new RandomTable<int>(Enumerable.Range(minFX分母, maxFX分母 - minFX分母));
			for (var i = 0; i < 10; i++) {
				rnd.Next();
			}
			do {
				A = Assist.Next(_random, minA, maxA, pStepA);
				do {
					割合 = new Fraction(_random.Next(minFX分子, maxFX分子), rnd.Next());
				} while (!割合.Is真分数 || 割合.Is約分可能);
				M = A * 割合;
				割合nr = 割合.As百分率に近似;
			} while (割合nr < min割合 || max割合 < 割合nr || !(M.Is整数) || ((Fraction)1 - 割合).Get分子 == 1);


			yield return new Tuple3元1次方程式((Fraction)A, 割合);
			yield return new Tuple3元1次方程式((Fraction)A, (Fraction)1, (Fraction)(-1), M);
			yield return new Tuple3元1次方程式((Fraction)A, (Fraction)1, (Fraction)1, M);
			// Part over rest: 3/5 gives 3 over 2.
			yield return new Tuple3元1次方程式((Fraction)1, new Fraction(割合.Get分子, ((Fraction)1 - 割合).Get分子));
			// With A = 60 and M = 36 this ratio is 60/36.
			yield return new Tuple3元1次方程式((Fraction)1, new Fraction(A / M));
		}

		[System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
		public enum ABCの状態
		{
			ABC = 0,
			BAC = 1,
			BCA = 2,
			CBA = 3,
			CAB = 4,
			ACB = 5,
			// 倍の3数: 2数が倍として比べられる基準の数を最小にする並び
			B_AはCの倍 = ABC,
			B_CはAの倍 = BAC,
			A_BはCの倍 = ACB,
			C_BはAの倍 = CAB,
			C_AはBの倍 = CBA,
			A_CはBの倍 = BCA,
			// Cを基準(最小)にする2通りの並び
			C大 = ABC,
			C小 = BAC,
		}
	}
}
