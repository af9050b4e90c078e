/*
 * Lazily generates random practice items for a math question generator: fractions drawn from given
 * numerator and denominator lists, rounding-and-estimation questions for products, quotients, sums
 * and differences, and runs of multiples. Each question method makes a fixed 10000 attempts and
 * silently skips draws that fail its filters, so how many items it yields varies. All of them draw
 * from the shared _random field, so the order in which the sequences are enumerated changes the
 * values each one receives. Because they are iterators, none reads its arguments until enumeration
 * starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static BrabeZa.MyMath;

namespace BrabeZa
{
	partial class Generator数と計算 : IGenerator問題作成<ABQuestion問題>
	{
		internal struct NumPack３項
		{
			public NumPack３項(int pNum1, int pNum2, int pNum3)
			{
				this.Num1 = pNum1;
				this.Num2 = pNum2;
				this.Num3 = pNum3;

			}

			public int Num1;
			public int Num2;
			public int Num3;

			/// <summary>
			/// Yields Num1, Num2 and Num3 in that order as an IEnumerable&lt;int&gt;.
			/// </summary>
			public IEnumerable<int> GetEnumerator()
			{
				yield return this.Num1;
				yield return this.Num2;
				yield return this.Num3;
			}
		}
		//==============================================================================

		/// <summary>
		/// 分数の計算の問題を作成
		/// </summary>
		/// <returns></returns>
		IEnumerable<Fraction> Q分数の計算群(
			IEnumerable<int> pList分子群,
			IEnumerable<int> pList分母群,
			EN分数の表示形式 p出力する分数のタイプ)
		{
			List<int> VList分子群 = pList分子群.ToList();
			List<int> VList分母群 = pList分母群.ToList();

			if (VList分子群 != null && VList分母群 != null)
			{
				int VList分子Count = VList分子群.AsParallel().Count();
				int VList分母Count = VList分母群.AsParallel().Count();

				var VRandom = this._random;
				// Draws a random count below the numerator count and discards that many further
				// values, which advances the shared generator before any fraction is drawn.
				int VRandomCallCount = VRandom.Next(0, VList分子Count);
				for (int i = 0; i < VRandomCallCount; i++) VRandom.Next(0, VList分子Count);

				int V分母 = 0;
				var V最小の分母 = VList分母群.First();
				var V最大の分母 = VList分母群.Last();
				int V分子 = 0;
				int V最小の分子 = VList分子群.First();
				// Adding the last numerator to the first makes V最大の分子 - V最小の分子 equal to the last
				// numerator's value, which the branches below use as an index bound.
				int V最大の分子 = V最小の分子 + VList分子群.Last();
				int V限界線1 = 0, V限界線2 = 0;

				int V指定の回数 = 0;
				int V指定の最大回数 = 10000;

				switch (p出力する分数のタイプ)
				{
					case EN分数の表示形式.仮分数:
					case EN分数の表示形式.帯分数:
						while (V指定の回数 < V指定の最大回数)
						{
							V分母 = VList分母群[VRandom.Next(0, VList分母Count)];

							V限界線1 = V分母;
							V限界線2 = (V最大の分子 - V最小の分子);

							// A denominator of 1 yields a whole number, and the same attempt may
							// still yield a fraction below.
							if (V分母 == 1)
							{
								yield return new Fraction(VList分子群[VRandom.Next(0, VList分子Count)]);
							}

							// The bounds are list indexes, not values, and Random.Next excludes
							// the upper one. With numerators 1..20 and denominator 3, indexes
							// 3..19 give numerators 4..20, so the fraction is improper; a
							// denominator of 20 or more yields nothing here.
							if (V限界線1 < V限界線2 && VList分子Count >= V限界線2)
							{
								V分子 = VList分子群[VRandom.Next(V限界線1, V限界線2)];
								yield return new Fraction(V分子, V分母);
							}

							V指定の回数++;
						}
						break;

					case EN分数の表示形式.仮分数と真分数:
						while (V指定の回数 < V指定の最大回数)
						{
							// Pairs any numerator with any denominator, so proper and improper
							// fractions both appear and each attempt yields exactly one.
							V分母 = VList分母群[VRandom.Next(0, VList分母Count)];
							V分子 = VList分子群[VRandom.Next(0, VList分子Count)];
							yield return new Fraction(V分子, V分母);

							V指定の回数++;
						}
						break;

					case EN分数の表示形式.真分数:
					case EN分数の表示形式.真分数と整数:
						while (V指定の回数 < V指定の最大回数)
						{
							V分母 = VList分母群[VRandom.Next(0, VList分母Count)];

							// Only 真分数と整数 turns a denominator of 1 into a whole number; the range
							// below is empty for it.
							if (p出力する分数のタイプ == EN分数の表示形式.真分数と整数 && V分母 == 1)
							{
								yield return new Fraction(VList分子群[VRandom.Next(0, VList分子Count)]);
							}

							V限界線1 = (V最小の分子 - 1);
							// With numerators 1..20 (minimum 1, V最大の分子 21) and denominator 5, the
							// index range is 0..3, giving numerators 1..4 and a proper fraction;
							// denominator 1 gives the range 0..0 and is skipped.
							V限界線2 = ((V分母 - V最小の分子) < V最大の分子 ? (V分母 - V最小の分子) : V最大の分子);

							if (V限界線1 < V限界線2 && VList分子Count >= V限界線2)
							{
								V分子 = VList分子群[VRandom.Next(V限界線1, V限界線2)];
								yield return new Fraction(V分子, V分母);
							}

							V指定の回数++;
						}
						break;
				}
			}
		}
		//==============================================================================

		/// <summary>
		/// 概数の概算の問題作成
		/// </summary>
		/// <returns></returns>
		IEnumerable<Question概数> Q概数の概算群(
			IEnumerable<EN位> pIEEN位,
			IEnumerable<string> pIE記号群)
		{
			EN位[] VArr_EN位 = pIEEN位.ToArray();
			int Vint_EN位総数 = VArr_EN位.Length;

			string[] VArr_記号 = pIE記号群.ToArray();
			int Vint_記号総数 = VArr_記号.Length;

			EN位[] VArr_桁 = Assist.IE桁上から.ToArray();

			EN位 V選ばれた桁 = EN位.一の位;
			decimal V元の値1 = 0;
			decimal V元の値2 = 0;
			string V選ばれた記号 = string.Empty;

			int V指定の回数 = 0;
			int V指定の最大回数 = 10000;

			while (V指定の回数 < V指定の最大回数)
			{
				// Both input lists must be non-empty: Next(0, 0) returns 0, and indexing an empty
				// array throws.
				V選ばれた記号 = VArr_記号[this._random.Next(0, Vint_記号総数)];
				V選ばれた桁 = VArr_EN位[this._random.Next(0, Vint_EN位総数)];

				switch (V選ばれた桁)
				{
					case EN位.百の位:
						V元の値1 = this._random.Next(100, 1900);
						V元の値2 = this._random.Next(100, 900);
						break;
					case EN位.千の位:
						V元の値1 = this._random.Next(1000, 9000);
						V元の値2 = this._random.Next(100, 900);
						break;
					// For any other place, the values from the previous attempt are kept; on the
					// first attempt they are zero, which the filter below rejects.
					default:
						break;
				}

				// Rejects operands that are multiples of ten, so each operand keeps a nonzero ones
				// digit.
				if (V元の値1 % 10 > 0 && V元の値2 % 10 > 0)
				{ 
					switch (V選ばれた記号)
					{
						case " × ":
							var V桁概数 = VArr_桁[this._random.Next(0, 2)];

							yield return new Question概数(
								V元の値1, 
								V元の値2, 
								Get四捨五入For積と商の見積もり(V元の値1, V元の値2,(x, y) => x * y), 
								EN位.None,
								V選ばれた記号,
								EN演算タイプ.EN概数の概算);
							break;

						case " ÷ ":
							V桁概数 = VArr_桁[this._random.Next(0, 2)];

							// The dividend is built as a product, so the exact quotient is V元の値1;
							// for 123 and 456 the question is 56088 ÷ 456, and the helper computes
							// the rounded estimate.
							yield return new Question概数(
								V元の値1 * V元の値2,
								V元の値2,
								Get四捨五入For積と商の見積もり(V元の値1 * V元の値2, V元の値2, (x, y) => x / y),
								EN位.None,
								V選ばれた記号,
								EN演算タイプ.EN概数の概算);
							break;

						// Other symbols yield nothing, but the attempt still counts toward the
						// limit.
						default:
							break;
					}
					
				}

				V指定の回数++;
			}
		}
		//==============================================================================

		/// <summary>
		/// 概数の見積もり(積と商)の問題作成
		/// </summary>
		/// <returns></returns>
		IEnumerable<Question概数> Q概数の見積もりEx積と商群(
			IEnumerable<EN位> pIEEN位,
			IEnumerable<string> pIE記号群)
		{
			EN位[] VArr_EN桁 = pIEEN位.ToArray();
			int Vint_EN桁総数 = VArr_EN桁.Length;

			string[] VArr_記号 = pIE記号群.ToArray();
			int Vint_記号総数 = VArr_記号.Length;

			var VArr桁上から = Assist.IE桁上から.ToArray();

			EN位 VEN桁 = EN位.一の位;
			EN位 VEN桁概数 = EN位.一の位;
			decimal V元の値1 = 0;
			decimal V元の値2 = 0;
			string V記号名 = string.Empty;

			int V指定の回数 = 0;
			int V指定の最大回数 = 10000;

			while (V指定の回数 < V指定の最大回数)
			{
				V記号名 = VArr_記号[this._random.Next(0, Vint_記号総数)];
				VEN桁 = VArr_EN桁[this._random.Next(0, Vint_EN桁総数)];

				switch (VEN桁)
				{
					case EN位.百の位:
						V元の値1 = this._random.Next(100, 1900);
						V元の値2 = this._random.Next(100, 900);
						break;
					case EN位.千の位:
						V元の値1 = this._random.Next(1000, 9000);
						V元の値2 = this._random.Next(100, 900);
						break;

					case EN位.小数第１位:
						// Decimal operands are positive and below 10, so the multiple-of-ten
						// filter always passes them; 小数第１位 gives 0.01 to 9.79 and 小数第２位 gives
						// 0.100 to 1.799.
						V元の値1 = this._random.Next(1, 980) * 0.01m;
						V元の値2 = this._random.Next(1, 980) * 0.01m;
						break;
					case EN位.小数第２位:
						V元の値1 = this._random.Next(100, 1800) * 0.001m;
						V元の値2 = this._random.Next(100, 1800) * 0.001m;
						break;
				}

				if (V元の値1 % 10 > 0 && V元の値2 % 10 > 0)
				{
					switch (V記号名)
					{
						case " × ":
							// Picks one of the first two entries of Assist.IE桁上から as the place to
							// round to; the same place goes to the rounding helper and to the
							// question.
							VEN桁概数 = VArr桁上から[this._random.Next(0, 2)];
							yield return new Question概数(
								V元の値1,
								V元の値2,
								Get四捨五入For積と商(V元の値1, V元の値2, VEN桁概数, (x, y) => x * y),
								VEN桁概数,
								V記号名,
								EN演算タイプ.EN概数の見積もり);
							break;

						case " ÷ ":
							VEN桁概数 = VArr桁上から[this._random.Next(0, 2)];

							// Decimal operands are divided as drawn. Whole-number operands build
							// the dividend as a product, so the exact quotient is V元の値1; any other
							// place yields nothing.
							switch (VEN桁)
							{
								case EN位.小数第２位:
								case EN位.小数第１位:
									yield return new Question概数(
										V元の値1,
										V元の値2,
										Get四捨五入For積と商(V元の値1, V元の値2, VEN桁概数, (x, y) => x / y),
										VEN桁概数,
										V記号名,
										EN演算タイプ.EN概数の見積もり);
									break;

								case EN位.百の位:
								case EN位.千の位:
									yield return new Question概数(
										V元の値1 * V元の値2,
										V元の値2,
										Get四捨五入For積と商(V元の値1 * V元の値2, V元の値2, VEN桁概数, (x, y) => x / y),
										VEN桁概数,
										V記号名,
										EN演算タイプ.EN概数の見積もり);
									break;
							}
							break;
					}
				}

				V指定の回数++;
			}
		}
		//==============================================================================

		/// <summary>
		/// 概数の見積もり(和と差)の問題作成
		/// </summary>
		/// <returns></returns>
		IEnumerable<Question概数> Q概数の見積もりEx和と差群(
			IEnumerable<EN位> pIEEN位,
			IEnumerable<string> pIE記号群)
		{
			EN位[] VArr_EN桁 = pIEEN位.ToArray();
			int Vint_EN桁総数 = VArr_EN桁.Length;

			string[] VArr_記号 = pIE記号群.ToArray();
			int Vint_記号総数 = VArr_記号.Length;

			var Ving和と差の = EN位.一の位;
			decimal V元の値1 = 0;
			decimal V元の値2 = 0;

			string V記号名 = string.Empty;

			int V指定の回数 = 0;
			int V指定の最大回数 = 10000;

			while (V指定の回数 < V指定の最大回数)
			{
				// The chosen place also serves as the rounding place and is passed as its integer
				// value to Get四捨五入For和と差; the place is drawn before the symbol here.
				Ving和と差の = VArr_EN桁[this._random.Next(0, Vint_EN桁総数)];
				switch (Ving和と差の)
				{
					case EN位.十の位:
						V元の値1 = this._random.Next(100, 900);
						V元の値2 = this._random.Next(100, 900);
						break;

					case EN位.百の位:
						V元の値1 = this._random.Next(100, 9800);
						V元の値2 = this._random.Next(100, 9800);
						break;

					case EN位.千の位:
					case EN位.一万の位:
						V元の値1 = this._random.Next(1000, 98000);
						V元の値2 = this._random.Next(1000, 98000);
						break;

					case EN位.小数第１位:
					case EN位.小数第２位:
						// Both decimal places draw 0.010 to 9.799, which always passes the filter
						// below.
						V元の値1 = this._random.Next(10, 9800) * 0.001m;
						V元の値2 = this._random.Next(10, 9800) * 0.001m;
						break;
				}

				V記号名 = VArr_記号[this._random.Next(0, Vint_記号総数)];

				if (V元の値1 % 10 > 0 && V元の値2 % 10 > 0)
				{
					switch (V記号名)
					{
						case " ＋ ":
							yield return new Question概数(
								V元の値1,
								V元の値2,
								Get四捨五入For和と差(V元の値1, V元の値2, (Int32)Ving和と差の, (x, y) => x + y),
								Ving和と差の,
								V記号名,
								EN演算タイプ.EN概数の見積もり);
							break;

						case " － ":
							// Swaps the operands when needed so the larger comes first and the
							// difference is never negative; equal operands give zero.
							if (V元の値1 >= V元の値2)
							{
								yield return new Question概数(
									V元の値1,
									V元の値2,
									Get四捨五入For和と差(V元の値1, V元の値2, (Int32)Ving和と差の, (x, y) => x - y),
									Ving和と差の,
									V記号名,
									EN演算タイプ.EN概数の見積もり);
							}
							else
							{
								yield return new Question概数(
									V元の値2,
									V元の値1,
									Get四捨五入For和と差(V元の値2, V元の値1, (Int32)Ving和と差の, (x, y) => x - y),
									Ving和と差の,
									V記号名,
									EN演算タイプ.EN概数の見積もり);
							}
							break;
					}
				}

				V指定の回数++;
			}
		}
		//==============================================================================
		
		/// <summary>
		/// 倍数の数列を得る
		/// </summary>
		/// <returns></returns>
		IEnumerable<int> Q倍数の種類群(IEnumerable<string> pIE倍数の種類)
		{
			string[] VArr_IE = pIE倍数の種類.ToArray();
			int Vint_総数 = VArr_IE.Length;

			// One kind is chosen per enumeration; an empty list throws, and an unrecognised kind
			// yields nothing.
			string V偶数のタイプ = VArr_IE[this._random.Next(0, Vint_総数)];

			if (V偶数のタイプ != null)
			{
				switch (V偶数のタイプ)
				{
					case "２の倍数":
						// Yields 2 through 10486; the other cases end at 11184, 10480 and 10480.
						for (int i = 1; i <= 5243; i++)
						{
							yield return (i * 2);
						}
						break;

					case "４の倍数":
						for (int i = 1; i <= 2796; i++)
						{
							yield return (i * 4);
						}
						break;

					case "５の倍数":
						for (int i = 1; i <= 2096; i++)
						{
							yield return (i * 5);
						}
						break;

					case "１０の倍数":
						for (int i = 1; i <= 1048; i++)
						{
							yield return (i * 10);
						}
						break;
				}
			}
		}
	}
}
