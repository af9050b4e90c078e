/*
 * Produces lazy streams of 10000 random picks for arithmetic and counting worksheets, all drawing
 * on the class's shared _random field. Most helpers first discard a random number of draws, then
 * pick with replacement from a caller's list, yielding single ints, pairs or triples. Create数え方問題
 * builds number-line counting questions. For each item it picks a point count and flag count, sets
 * a start and step from the condition, marks flagged positions and yields a Question数え方. Every
 * method is an iterator, so nothing runs until the caller enumerates, and enumerating several at
 * once interleaves one random sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace BrabeZa
{
	partial class Generator数と計算 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Each of the 10000 random picks of a name yields every single-digit multiple listed for
		/// that name, so one pick adds one to four values; for example the ２の倍数 name yields 2, 4,
		/// 6, 8. Names matching no case yield 11. The input needs at least one name, since indices
		/// are drawn from 0 to count-1.
		/// </summary>
		public IEnumerable<int> Create十の位の数字(IEnumerable<string> pIE倍数の種類)
		{
			var array = pIE倍数の種類.ToArray();
			var count = array.Length;

			// 配列の一回目はパターンがよく出るらしいので捨てる
			_random.Next(0, count);
			
			for(int i = 0; i < 10000; i++)
			{
				var name倍数 = array[_random.Next(0, count)];
				switch (name倍数)
				{
					case " (２の倍数) ": yield return 2; yield return 4; yield return 6; yield return 8; break;
					case " (３の倍数) ": yield return 3; yield return 6; yield return 9; break;
					case " (４の倍数) ": yield return 4; yield return 8; break;
					case " (５の倍数) ": yield return 5; break;
					case " (６の倍数) ": yield return 6; break;
					case " (９の倍数) ": yield return 9; break;
					default: yield return 11; break;
				}
			}
		}

		public IEnumerable<int> getランダムな整数Enumerator(IEnumerable<int> listNumbers)
		{
			// Picks are made with replacement from the materialized list, so a value listed twice
			// is drawn twice as often; the list must be non-empty for the index to be valid.
			var list = listNumbers.ToList();
			if(list == null) yield break;
			int count = list.Count;

			// The number of discarded draws is itself random, between 0 and count-1.
			var first = _random.Next(0, count);		//シード値のため適当に初回のランダムを消費する
			for(int t = 0; t < first; t++)_random.Next(0, count);
			for(int i = 0; i < 10000; i++)
			{
				yield return list[_random.Next(0, count)];
			}
		}

		/// <summary>
		/// Both members of each pair come independently from the same list, so pairs such as (3, 3)
		/// can occur.
		/// </summary>
		public IEnumerable<NumPack２項> getランダムなNumPack２項Enumerator(IEnumerable<int> listNumbers)
		{
			var list = listNumbers.ToList();
			if(list == null) yield break;
			int count = list.Count;

			var first = _random.Next(0, count);		//シード値のため適当に初回のランダムを消費する
			for(int x = 0; x < first; x++)_random.Next(0, count);
			for(int i = 0; i < 10000; i++)
			{
				yield return new NumPack２項(
					list[_random.Next(0, count)],
					list[_random.Next(0, count)]
				);
			}
		}

		/// <summary>
		/// 数え方の問題
		/// </summary>
		public IEnumerable<Question数え方> Create数え方問題(EN数と計算の条件 pEN数と計算の条件)
		{
			var 整数 = IE仮仮仮分;

			Fraction startA = new Fraction(1);
			Fraction deltaA = new Fraction(1);

			// maxX is the number of points on the number line, used both as the flg length and as
			// the count given to Fraction.Range; minY is how many flag draws are accepted.
			int maxX = 9;
			int minY = 4;

			// Only 基本N113 reassigns this, once per item; under every other condition it stays 0
			// and the + dxByE offsets add nothing.
			int dxByE = 0;	//基本・なん番目

			// Draws indices 0 to 10; any at or above maxX are rejected in the flag loop below.
			var flgSet = new RandomTable<int>(Enumerable.Range(0, 11));
			for(int i = 0; i < 10000; i++)
			{
				//問題にランダム性を加える
				{
					// Gives 9/4, 8/3 or 7/2 with equal odds; the conditions from 練習N201 on
					// overwrite these.
					switch(_random.Next(0, 3))
					{
						case 0: maxX = 9; minY = 4; break;
						case 1: maxX = 8; minY = 3; break;
						default: maxX = 7; minY = 2; break;
					}
				}
				switch(pEN数と計算の条件)
				{
					case EN数と計算の条件.練習N101N数の数え方N１から９昇順:
						startA = new Fraction(1 + dxByE);
						deltaA = new Fraction(1);
						break;
					case EN数と計算の条件.練習N102N数の数え方N１から９降順:
						startA = new Fraction(9 - dxByE);
						deltaA = new Fraction(-1);
						break;
					case EN数と計算の条件.基本N103N数の数え方:
						switch(_random.Next(0, 2))
						{
							case 0: startA = new Fraction(1 + dxByE); deltaA = new Fraction(1); break;
							case 1: startA = new Fraction(9 - dxByE); deltaA = new Fraction(-1); break;
						}
						break;
					case EN数と計算の条件.練習N104N数の数え方N１０から１９昇順:
						startA = new Fraction(10 + dxByE);
						deltaA = new Fraction(1);
						break;
					case EN数と計算の条件.練習N105N数の数え方N１０から１９降順:
						startA = new Fraction(19 - dxByE);
						deltaA = new Fraction(-1);
						break;
					case EN数と計算の条件.基本N106N数の数え方N１０から１９:
						switch(_random.Next(0, 2))
						{
							case 0: startA = new Fraction(10 + dxByE); deltaA = new Fraction(1); break;
							case 1: startA = new Fraction(19 - dxByE); deltaA = new Fraction(-1); break;
						}
						break;

					case EN数と計算の条件.まとめN107N数の数え方N１から１９:
						switch(_random.Next(0, 2))
						{
							// With maxX 9, Next(0, 10) gives 0..9, so ascending lines start at
							// 1..10 and descending lines at 19..10.
							case 0: startA = new Fraction(1 + _random.Next(0, 19 - maxX)); deltaA = new Fraction(1); break;
							case 1: startA = new Fraction(19 - _random.Next(0, 19 - maxX)); deltaA = new Fraction(-1); break;
						}
						break;
					case EN数と計算の条件.練習N110N数の数え方N１から１００昇順:
						// With maxX 9 the start is 1..90; the descending case below turns that
						// into 10..99.
						startA = new Fraction(_random.Next(1 + dxByE, 100 - maxX));
						deltaA = new Fraction(1);
						break;
					case EN数と計算の条件.練習N111N数の数え方N１から１００降順:
						startA = new Fraction(100 - _random.Next(1 + dxByE, 100 - maxX));
						deltaA = new Fraction(-1);
						break;
					case EN数と計算の条件.基本N112N数の数え方N１から１００:
						switch(_random.Next(0, 2))
						{
							case 0: startA = new Fraction(_random.Next(1 + dxByE, 100 - maxX)); deltaA = new Fraction(1); break;
							case 1: startA = new Fraction(100 - _random.Next(1 + dxByE, 100 - maxX)); deltaA = new Fraction(-1); break;
						}
						break;

					case EN数と計算の条件.基本N113N数の数え方N１０ずつ:
						// With maxX 9 this is 0 or 1, so the line starts at 10 or 20; with maxX 7
						// it is 0..3, giving starts 10..40.
						dxByE = _random.Next(11 - maxX);
						startA = new Fraction((1 + dxByE) * 10);
						deltaA = new Fraction(10);
						break;
					case EN数と計算の条件.練習N114N数の数え方N２ずつ:
						// With maxX 9, Next(1, 41) times 2 gives even starts 2..80.
						startA = new Fraction(_random.Next(1 + dxByE, 50 - maxX) * 2);
						deltaA = new Fraction(2);
						break;
					case EN数と計算の条件.練習N115N数の数え方N５ずつ:
						// With maxX 9, Next(1, 11) times 5 gives starts 5..50.
						startA = new Fraction(_random.Next(1 + dxByE, 20 - maxX) * 5);
						deltaA = new Fraction(5);
						break;

					case EN数と計算の条件.まとめN116N数の数え方Nいくつずつ:
						{
							var deltaNum = Assist.RandomSelect<int>(1, 2, 5, 10);
							// adj is 100 in steps. For step 5 it is 20, and with maxX 9 Next(1,
							// 11) gives 1..10. Ascending starts are then 5..50, and descending
							// starts are (20 - 1..10) * 5 = 50..95.
							var adj = 100 / deltaNum;
							switch(_random.Next(0, 2))
							{
								case 0: startA = new Fraction(_random.Next(1 + dxByE, adj - maxX) * deltaNum); deltaA = new Fraction(deltaNum); break;
								case 1: startA = new Fraction((adj - _random.Next(1 + dxByE, adj - maxX)) * deltaNum); deltaA = new Fraction(-deltaNum); break;
							}
						}
						break;
					case EN数と計算の条件.練習N201N数の数え方N九九昇順N１５７:
					case EN数と計算の条件.練習N202N数の数え方N九九昇順N２４８:
					case EN数と計算の条件.練習N203N数の数え方N九九昇順N３６９:
					case EN数と計算の条件.基本N204N数の数え方N九九昇順:
						{
							// Fixes 9 points and 4 flags, counting up by the chosen table number;
							// 7 gives start 7, step 7.
							maxX = 9; minY = 4;
							int number;
							if(pEN数と計算の条件 == EN数と計算の条件.練習N201N数の数え方N九九昇順N１５７) number = Assist.RandomSelect<int>(new Collection<int> { 1, 5, 7 });
							else if(pEN数と計算の条件 == EN数と計算の条件.練習N202N数の数え方N九九昇順N２４８) number = Assist.RandomSelect<int>(new Collection<int> { 2, 4, 8 });
							else if(pEN数と計算の条件 == EN数と計算の条件.練習N203N数の数え方N九九昇順N３６９) number = Assist.RandomSelect<int>(new Collection<int> { 3, 6, 9 });
							else number = Assist.RandomSelect<int>(new Collection<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
							startA = new Fraction(number);
							deltaA = new Fraction(number);
						}
						break;
					case EN数と計算の条件.練習N205N数の数え方N九九降順N１５７:
					case EN数と計算の条件.練習N206N数の数え方N九九降順N２４８:
					case EN数と計算の条件.練習N207N数の数え方N九九降順N３６９:
						{
							maxX = 9; minY = 4;
							int number;
							if(pEN数と計算の条件 == EN数と計算の条件.練習N205N数の数え方N九九降順N１５７) number = Assist.RandomSelect<int>(new Collection<int> { 1, 5, 7 });
							else if(pEN数と計算の条件 == EN数と計算の条件.練習N206N数の数え方N九九降順N２４８) number = Assist.RandomSelect<int>(new Collection<int> { 2, 4, 8 });
							else number = Assist.RandomSelect<int>(new Collection<int> { 3, 6, 9 });
							// Starts at nine times the number and steps down by it, so 7 starts at
							// 63.
							startA = new Fraction(number * 9);
							deltaA = new Fraction(-number);
						}
						break;
					case EN数と計算の条件.まとめN208N数の数え方N九九:
						{
							maxX = 9; minY = 4;
							var number = Assist.RandomSelect<int>(new Collection<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
							switch(_random.Next(0, 2))
							{
								case 0: startA = new Fraction(number); deltaA = new Fraction(number); break;
								case 1: startA = new Fraction(number * 9); deltaA = new Fraction(-number); break;
							}
						}
						break;
					// startA and deltaA are never reassigned for these conditions or the default,
					// so they stay at 1 and 1.
					case EN数と計算の条件.基本N209N数の数え方Nいくつから始めて何ずつ:
						break;

					case EN数と計算の条件.基本N210N数の数え方Nいくつから始めて何ずつ逆:
						break;

					case EN数と計算の条件.練習N211N千までの数N１００ずつ:
					case EN数と計算の条件.練習N212N千までの数N５０ずつ:
					case EN数と計算の条件.練習N213N千までの数N１０ずつ:
					case EN数と計算の条件.基本N214N千までの数N１ずつ:
					case EN数と計算の条件.まとめN215N千までの数:
						{
							maxX = 9; minY = 4;
							int deltaNum;
							if(pEN数と計算の条件 == EN数と計算の条件.練習N211N千までの数N１００ずつ) deltaNum = 100;
							else if(pEN数と計算の条件 == EN数と計算の条件.練習N212N千までの数N５０ずつ) deltaNum = 50;
							else if(pEN数と計算の条件 == EN数と計算の条件.練習N213N千までの数N１０ずつ) deltaNum = 10;
							else if(pEN数と計算の条件 == EN数と計算の条件.基本N214N千までの数N１ずつ) deltaNum = 1;
							else deltaNum = Assist.RandomSelect<int>(100, 50, 10, 5, 1);

							switch(_random.Next(0, 4))
							{
								case 0: maxX = 10; minY = 4; break;
								case 1: maxX = 9; minY = 4; break;
								case 2: maxX = 8; minY = 3; break;
								default: maxX = 7; minY = 2; break;
							}

							// These are 100 and 1000 expressed in steps; step 50 gives 2 and 20.
							int UpperRange3 = 100 / deltaNum;
							int UpperRange4 = 1000 / deltaNum;
							switch(_random.Next(0, 2))
							{
								// Trace for step 50 with maxX 9. The ascending candidates are 100,
								// Next(2, 12) * 50 = 100..550, and 550, so 9 terms end by 950. The
								// descending candidates are 500, Next(10, 20) * 50 = 500..950, and
								// 1000, so the lowest end is 100.
								case 0: startA = Assist.RandomSelect<Fraction>(new Fraction((UpperRange3 + dxByE) * deltaNum), new Fraction(_random.Next(UpperRange3 + dxByE, UpperRange4 - maxX + 1) * deltaNum), new Fraction((UpperRange4 - maxX) * deltaNum)); deltaA = new Fraction(deltaNum); break;
								case 1: startA = Assist.RandomSelect<Fraction>(new Fraction((UpperRange3 + maxX - 1) * deltaNum), new Fraction(_random.Next(UpperRange3 + maxX - 1, UpperRange4 - dxByE) * deltaNum), new Fraction((UpperRange4 - dxByE) * deltaNum)); deltaA = new Fraction(-deltaNum); break;
							}
						}
						break;
					case EN数と計算の条件.練習N216N１万までの数N１０００ずつ:
					case EN数と計算の条件.練習N217N１万までの数N１００ずつ:
					case EN数と計算の条件.練習N218N１万までの数N１０ずつ:
					case EN数と計算の条件.基本N219N１万までの数N１ずつ:
					case EN数と計算の条件.まとめN220N１万までの数:
						{
							maxX = 9; minY = 4;
							int deltaNum;
							if(pEN数と計算の条件 == EN数と計算の条件.練習N216N１万までの数N１０００ずつ) deltaNum = 1000;
							else if(pEN数と計算の条件 == EN数と計算の条件.練習N217N１万までの数N１００ずつ) deltaNum = 100;
							else if(pEN数と計算の条件 == EN数と計算の条件.練習N218N１万までの数N１０ずつ) deltaNum = 10;
							else if(pEN数と計算の条件 == EN数と計算の条件.基本N219N１万までの数N１ずつ) deltaNum = 1;
							else deltaNum = Assist.RandomSelect<int>(1000, 100, 10, 1);

							// Outcome 0 has no case and falls to default, so 7 points with 2 flags
							// comes up on two of the four outcomes.
							switch(_random.Next(0, 4))
							{
								case 1: maxX = 9; minY = 4; break;
								case 2: maxX = 8; minY = 3; break;
								default: maxX = 7; minY = 2; break;
							}

							int UpperRange3 = 1000 / deltaNum;
							int UpperRange4 = 10000 / deltaNum;
							switch(_random.Next(0, 2))
							{
								// For step 1000 with maxX 9, UpperRange3 is 1 and UpperRange4 is
								// 10. All three ascending candidates are then 1000, and the
								// descending candidates are 9000, 9000 and 10000.
								case 0: startA = Assist.RandomSelect<Fraction>(new Fraction((UpperRange3 + dxByE) * deltaNum), new Fraction(_random.Next(UpperRange3 + dxByE, UpperRange4 - maxX + 1) * deltaNum), new Fraction((UpperRange4 - maxX) * deltaNum)); deltaA = new Fraction(deltaNum); break;
								case 1: startA = Assist.RandomSelect<Fraction>(new Fraction((UpperRange3 + maxX - 1) * deltaNum), new Fraction(_random.Next(UpperRange3 + maxX - 1, UpperRange4 - dxByE) * deltaNum), new Fraction((UpperRange4 - dxByE) * deltaNum)); deltaA = new Fraction(-deltaNum); break;
							}
						}
						break;
					default:
						break;
				}

				// flagIndex counts accepted draws, not distinct indices. minY distinct flags
				// result only if flgSet repeats no index within those draws.
				var flg = Enumerable.Repeat(false, maxX).ToArray();
				int dx;
				int flagIndex = 0;
				while(flagIndex < minY)
				{
					dx = flgSet.Next();
					if(dx < maxX)
					{
						flg[dx] = true;
						flagIndex++;
					}
				}

				yield return new Question数え方(
					Exp式の生成.exp数直線(Fraction.Range(startA, deltaA, maxX), flg),
					IE整数１０項分,
					Question数え方.EN問題の種類.数直線
				);
			}
		}

		/// <summary>
		/// Ｎからの足し算・引き算
		/// </summary>
		/// <param name="listNumbers1">1項に相当する数</param>
		/// <param name="listNumbers2">2項に相当する数</param>
		/// <returns></returns>
		public IEnumerable<NumPack２項> CreateN個の数の種類(IEnumerable<int> listNumbers1, IEnumerable<int> listNumbers2)
		{
			// The first member always comes from list1 and the second from list2; the two lists
			// may differ in length.
			var list1 = listNumbers1.ToList();
			var list2 = listNumbers2.ToList();
			if(list1 == null || list2 == null) yield break;
			int count1 = list1.Count, count2 = list2.Count;

			// Unlike the other helpers, the discard count here is 0 to 29 whatever the list sizes.
			var first = _random.Next(0, 30);		//シード値のため適当に初回のランダムを消費する
			for(int x = 0; x < first; x++)_random.Next(0, 30);
			for(int i = 0; i < 10000; i++)
			{
				yield return new NumPack２項(
					list1[_random.Next(0, count1)],
					list2[_random.Next(0, count2)]
				);
			}
		}

		/// <summary>
		/// Ｎからの足し算かつ３項
		/// </summary>
		/// <param name="listNumbers"></param>
		/// <returns></returns>
		public IEnumerable<NumPack３項> getランダムなNumPack３項Enumerator(IEnumerable<int> listNumbers)
		{
			// All three members are drawn independently from the same list, with replacement.
			var list = listNumbers.ToList();
			if(list == null) yield break;
			int count = list.Count;

			var first = _random.Next(0, count);		//シード値のため適当に初回のランダムを消費する
			for(int x = 0; x < first; x++)_random.Next(0, count);
			for(int i = 0; i < 10000; i++)
			{
				yield return new NumPack３項(
					list[_random.Next(0, count)],
					list[_random.Next(0, count)],
					list[_random.Next(0, count)]
				);
			}
		}
	}
}
