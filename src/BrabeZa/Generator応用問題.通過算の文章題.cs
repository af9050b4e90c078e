/*
 * Builds one train-passing word problem per call, choosing among 28 scenarios by pNumber; any
 * value outside 0 to 27 gets the same scenario as 27. Each scenario takes a consistent set of
 * lengths, speeds and times from one of the get通過… tuple helpers and splits the question text into
 * fragments around the given quantities. It passes the fragments, the given quantities, the
 * quantity to find, a per-case IE… value and mEN文章題の条件 to Question文章題. Many scenarios use a coin
 * flip on _random to choose between two variants, and cases 11 to 13 derive a second bridge or
 * tunnel from the tuple's speed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using 単位系;

namespace BrabeZa
{
	internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// Returns one question for scenario pNumber, drawing new numbers from _random on every
		/// call. In every case the fragment array has exactly one more entry than the
		/// given-quantity array. The fragments read as the text around each quantity in order, and
		/// the last fragment holds the question. When editing, keep the count and order of
		/// fragments and quantities matched.
		/// </summary>
		private Question文章題 get文章題８点(int pNumber)
		{
			// These locals are declared once, ahead of the switch, because several case blocks
			// assign them. num and second are set only by the retry loops in cases 11 to 13.
			string os;
			Generator応用問題.Tuple対象通過 tuple;
			Generator応用問題.Tuple通過旅人 tuple2;
			数え方 num;
			Second second;
			int num2 = pNumber;
			// Each case fetches a fresh random tuple, so numbers never carry over between calls.
			// The only shared state is the generator's random source and the name pickers.
			switch (num2)
			{
				// A train passes a pole. Its length and its speed (cast to KiloMeter毎時) are given,
				// and the answer is mSecond列車長, the time the train takes to pass a single point.
				case 0:
					{
						tuple = this.get通過算for1点通過();
						IEnumerable<string> strs = new string[] { " 長さ", string.Concat("の",  tuple.mStr列車名,  "が"), string.Concat("で走っています。電柱を通過するのに何秒かかりますか。") };
						var ieVar = IE小小整;
						I単位Fraction[] mSecond列車長 = new I単位Fraction[] { tuple.m列車長, (KiloMeter毎時)tuple.m列車の秒速 };
						return new Question文章題(strs, mSecond列車長, tuple.mSecond列車長, ieVar, this.mEN文章題の条件);
					}
				case 1:
					{
						// The boy's name comes from the male-name picker, matching the 君 suffix
						// used in the text.
						os = Generator応用問題.getRandom名前男子.Next();
						tuple = this.get通過算for1点通過();
						// This is the reverse of case 0: the passing time and speed are given, and
						// the train length is asked.
						IEnumerable<string> strs1 = new string[] { string.Concat(" ",  tuple.mStr列車名,  "が、",  os, "君の前を"), string.Concat("で通過しました。この",  tuple.mStr列車名,  "の速さを"), "とすると列車の長さは何mですか。" };
						return new Question文章題(strs1, new I単位Fraction[] { tuple.mSecond列車長, (KiloMeter毎時)tuple.m列車の秒速 }, tuple.m列車長, IE整小小, this.mEN文章題の条件);
					}
				case 2:
					{
						os = Generator応用問題.getRandom名前男子.Next();
						tuple = this.get通過算for1点通過();
						// The length and passing time are given, and the text asks for 時速, so the
						// answer speed is cast to KiloMeter毎時.
						IEnumerable<string> strs2 = new string[] { " 長さ", string.Concat("の",  tuple.mStr列車名,  "が、",  os, "君の前を"), "で通過しました。この列車の速さは時速何kmですか。" };
						return new Question文章題(strs2, new I単位Fraction[] { tuple.m列車長, tuple.mSecond列車長 }, (KiloMeter毎時)tuple.m列車の秒速, IE小整小, this.mEN文章題の条件);
					}
				case 3:
					{
						tuple = this.get通過算for鉄橋();
						// Next(0, 2) returns only 0 or 1. Here 1 asks for the speed in 時速 with a
						// cast answer, and 0 asks for it in 秒速 with the raw value.
						int num3 = _random.Next(0, 2);
						if (num3 != 0)
						{
							// Crossing a bridge covers the bridge length plus the train length, so
							// the bridge length, train length and mSecond鉄橋通過 together determine
							// the speed.
							IEnumerable<string> strs3 = new string[] { " 長さ", "の鉄橋を、長さ",  tuple.mStr列車名 + "が", "で通過しました。この列車の速さは時速何kmですか。" };
							return new Question文章題(strs3, new I単位Fraction[] { tuple.m対象長, tuple.m列車長, tuple.mSecond鉄橋通過 }, (KiloMeter毎時)tuple.m列車の秒速, IE小小整小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs4 = new string[] { " 長さ", "の鉄橋を、長さ",  tuple.mStr列車名 + "が", "で通過しました。この列車の速さは秒速何mですか。" };
							return new Question文章題(strs4, new I単位Fraction[] { tuple.m対象長, tuple.m列車長, tuple.mSecond鉄橋通過 }, tuple.m列車の秒速, IE小小整小, this.mEN文章題の条件);
						}
					}
				case 4:
					{
						tuple = this.get通過算for鉄橋();
						// The text is shared by both branches; the coin flip only decides whether
						// the given speed is cast to KiloMeter毎時 or left per second.
						IEnumerable<string> strs5 = new string[] { " ",  string.Concat("で走る",  tuple.mStr列車名,  "が、長さ"), "の鉄橋を渡り始めてから渡り終えるまで", "かかりました。この列車の長さは何mでしたか。" };
						int num4 = _random.Next(0, 2);
						if (num4 != 0)
						{
							I単位Fraction[] mSecond鉄橋通過 = new I単位Fraction[] { (KiloMeter毎時)tuple.m列車の秒速, tuple.m対象長, tuple.mSecond鉄橋通過 };
							return new Question文章題(strs5, mSecond鉄橋通過, tuple.m列車長, IE小小整小, this.mEN文章題の条件);
						}
						else
						{
							I単位Fraction[] m列車の秒速 = new I単位Fraction[] { tuple.m列車の秒速, tuple.m対象長, tuple.mSecond鉄橋通過 };
							return new Question文章題(strs5, m列車の秒速, tuple.m列車長, IE小小整小, this.mEN文章題の条件);
						}
					}
				case 5:
					{
						tuple = this.get通過算for鉄橋();
						// The bridge length is asked from the train length, the crossing time and
						// the speed, with the speed always given per second.
						IEnumerable<string> strs6 = new string[] { " 長さ", "の"+ tuple.mStr列車名 + "が、鉄橋を", "で通過しました。"+ tuple.mStr列車名 + "の速さを", "とすると鉄橋の長さは何mですか。" };
						return new Question文章題(strs6, new I単位Fraction[] { tuple.m列車長, tuple.mSecond鉄橋通過, tuple.m列車の秒速 }, tuple.m対象長, IE小整小小, this.mEN文章題の条件);
					}
				case 6:
					{
						tuple = this.get通過算for鉄橋();
						// The crossing time mSecond鉄橋通過 is the answer; the coin flip only changes
						// the unit in which the speed is shown.
						IEnumerable<string> strs7 = new string[] { " 長さ", "の鉄橋を、長さ",  "の"+ tuple.mStr列車名 + "が", "の速さで渡り始めました。"+ tuple.mStr列車名 + "が鉄橋を通過するまでに何秒かかりますか。" };
						int num5 = _random.Next(0, 2);
						if (num5 != 0)
						{
							I単位Fraction[] mSecond鉄橋通過 = new I単位Fraction[] { tuple.m対象長, tuple.m列車長, (KiloMeter毎時)tuple.m列車の秒速 };
							return new Question文章題(strs7, mSecond鉄橋通過, tuple.mSecond鉄橋通過, IE小小小小, this.mEN文章題の条件);
						}
						else
						{
							I単位Fraction[] m列車の秒速1 = new I単位Fraction[] { tuple.m対象長, tuple.m列車長, tuple.m列車の秒速 };
							return new Question文章題(strs7, m列車の秒速1, tuple.mSecond鉄橋通過, IE小小小小, this.mEN文章題の条件);
						}
					}
				case 7:
					{
						tuple = this.get通過算forトンネル();
						// In this text the tunnel time runs from the last car entering to the
						// front leaving. That is the time the train is wholly inside, so
						// mSecondトンネル通過 corresponds to the tunnel length minus the train length,
						// divided by the speed.
						int num6 = _random.Next(0, 2);
						if (num6 != 0)
						{
							IEnumerable<string> strs8 = new string[] { " 長さ", "の"+ tuple.mStr列車名 + "が、長さ", "のトンネルを通りました。列車の最後部がトンネルに入ってから列車の先端がトンネルを抜けるまで", "かかりました。この列車は時速何kmで走っていましたか。" };
							return new Question文章題(strs8, new I単位Fraction[] { tuple.m列車長, tuple.m対象長, tuple.mSecondトンネル通過 }, (KiloMeter毎時)tuple.m列車の秒速, IE小小整小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs9 = new string[] { " 長さ", "の"+ tuple.mStr列車名 + "が、長さ", "のトンネルを通りました。列車の最後部がトンネルに入ってから列車の先端がトンネルを抜けるまで", "かかりました。この列車は秒速何mで走っていましたか。" };
							return new Question文章題(strs9, new I単位Fraction[] { tuple.m列車長, tuple.m対象長, tuple.mSecondトンネル通過 }, tuple.m列車の秒速, IE小小整小, this.mEN文章題の条件);
						}
					}
				case 8:
					{
						tuple = this.get通過算forトンネル();
						// The train length is asked from the tunnel length, the speed and the
						// hidden time. The fragments are built before the coin flip because both
						// branches share them.
						IEnumerable<string> strs10 = new string[] { " 長さ", "のトンネルを、", "で走る"+ tuple.mStr列車名 + "が通りました。列車の最後部がトンネルに入ってから列車の先端がトンネルを抜けるまで", "かかりました。この列車の長さは何mですか。" };
						int num7 = _random.Next(0, 2);
						if (num7 != 0)
						{
							I単位Fraction[] m列車の秒速2 = new I単位Fraction[] { tuple.m対象長, (KiloMeter毎時)tuple.m列車の秒速, tuple.mSecondトンネル通過 };
							return new Question文章題(strs10, m列車の秒速2, tuple.m列車長, IE小小整小, this.mEN文章題の条件);
						}
						else
						{
							I単位Fraction[] mSecondトンネル通過 = new I単位Fraction[] { tuple.m対象長, tuple.m列車の秒速, tuple.mSecondトンネル通過 };
							return new Question文章題(strs10, mSecondトンネル通過, tuple.m列車長, IE小小整小, this.mEN文章題の条件);
						}
					}
				case 9:
					{
						tuple = this.get通過算forトンネル();
						IEnumerable<string> strs11 = new string[] { " 長さが", "の"+ tuple.mStr列車名 + "が", "で走っています。列車がトンネルを通過するとき", "の間、完全にトンネルにかくれていました。このトンネルの長さは何mですか。" };
						int num8 = _random.Next(0, 2);
						// Here a draw of 0 shows the speed per second, and 1 casts it to
						// KiloMeter毎時.
						if (num8 == 0)
						{
							return new Question文章題(strs11, new I単位Fraction[] { tuple.m列車長, tuple.m列車の秒速, tuple.mSecondトンネル通過 }, tuple.m対象長, IE小小整小, this.mEN文章題の条件);
						}
						else
						{
							return new Question文章題(strs11, new I単位Fraction[] { tuple.m列車長, (KiloMeter毎時)tuple.m列車の秒速, tuple.mSecondトンネル通過 }, tuple.m対象長, IE小小整小, this.mEN文章題の条件);
						}
					}
				case 10:
					{
						tuple = this.get通過算forトンネル();
						// The same tunnel tuple as case 9, but the hidden time mSecondトンネル通過 is
						// the answer and the tunnel length is given.
						IEnumerable<string> strs12 = new string[] { " 長さが", "の"+ tuple.mStr列車名 + "が", "で走っています。この" + tuple.mStr列車名 + "が、長さ", "のトンネルを通り抜けるとき 列車がトンネルに完全にかくれている時間を求めましょう。" };
						int num9 = _random.Next(0, 2);
						if (num9 == 0)
						{
							return new Question文章題(strs12, new I単位Fraction[] { tuple.m列車長, tuple.m列車の秒速, tuple.m対象長 }, tuple.mSecondトンネル通過, IE小小整小, this.mEN文章題の条件);
						}
						else
						{
							return new Question文章題(strs12, new I単位Fraction[] { tuple.m列車長, (KiloMeter毎時)tuple.m列車の秒速, tuple.m対象長 }, tuple.mSecondトンネル通過, IE小小整小, this.mEN文章題の条件);
						}
					}
				case 11:
					{
						// Two bridges crossed at one speed: the first comes from the tuple, and
						// the second is derived below from the same speed.
						tuple = this.get通過算for鉄橋();
						// The loop redraws until the derived second span is at least 300 m and
						// under 1000 m, is a multiple of 10 by GetValue, and its draw differs from
						// tuple.mSecond対象長. For example, at 15 m/s a 21 s draw gives 315 m and is
						// rejected for not being a multiple of 10, while a 22 s draw gives 330 m
						// and is kept.
						do
						{
							// Next(10, 100) excludes its upper bound, so the draw is a whole
							// number of seconds from 10 to 99.
							second = new Second(_random.Next(10, 100));
							// The second span's length is the train's per-second speed times the
							// drawn seconds, expressed in metres.
							num = new 数え方(tuple.m列車の秒速.GetFraction * second.GetFraction, EN単位名.Meter);
						}
						while (second == tuple.mSecond対象長 || num.GetFraction < 300 || 1000 <= num.GetFraction || num.GetValue % 10M > 0M);
						int num10 = _random.Next(0, 2);
						if (num10 == 0)
						{
							IEnumerable<string> strs13 = new string[] { " "+tuple.mStr列車名 + "が一定の速さで走っています。最初の", "の鉄橋を渡るのに", "かかり、次の", "の鉄橋を渡るのに", "かかりました。この" + tuple.mStr列車名 + "の速さは秒速何mですか。" };
							// The time shown for the second bridge is the draw plus mSecond列車長,
							// because crossing adds the train's own length to the bridge. For
							// example, at 20 m/s with a 100 m train (mSecond列車長 5 s), a 25 s draw
							// gives a 500 m bridge shown as 30 s.
							return new Question文章題(strs13, new I単位Fraction[] { tuple.m対象長, tuple.mSecond鉄橋通過, num, (second + tuple.mSecond列車長) }, tuple.m列車の秒速, IE小整小整小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs14 = new string[] { " " + tuple.mStr列車名 + "が一定の速さで走っています。最初の", "の鉄橋を渡るのに", "かかり、次の", "の鉄橋を渡るのに", "かかりました。この" + tuple.mStr列車名 + "の長さは何mですか。" };
							return new Question文章題(strs14, new I単位Fraction[] { tuple.m対象長, tuple.mSecond鉄橋通過, num, (second + tuple.mSecond列車長) }, tuple.m列車長, IE小整小整小, this.mEN文章題の条件);
						}
					}
				case 12:
					{
						// A bridge from the tuple is followed by a tunnel whose length comes from
						// the retry loop, under the same rules as case 11.
						tuple = this.get通過算for鉄橋();
						do
						{
							second = new Second(_random.Next(10, 100));
							num = new 数え方(tuple.m列車の秒速.GetFraction * second.GetFraction, EN単位名.Meter);
						}
						while (second == tuple.mSecond対象長 || num.GetFraction < 300 || 1000 <= num.GetFraction || num.GetValue % 10M > 0M);
						int num11 = _random.Next(0, 2);
						if (num11 == 0)
						{
							IEnumerable<string> strs15 = new string[] { "列車が一定の速さで走っています。途中 長さ", "の鉄橋を渡るのに", "かかりました。また 長さ", "のトンネルを通過するとき列車がトンネルに完全にかくれていた時間は", "でした。この列車の速さは秒速何mですか。" };
							// The hidden time shown for the tunnel is the draw minus mSecond列車長,
							// since the train is wholly inside only for the tunnel length minus
							// its own length. For example, at 20 m/s with a 100 m train, a 25 s
							// draw gives a 500 m tunnel hidden for 20 s.
							return new Question文章題(strs15, new I単位Fraction[] { tuple.m対象長, tuple.mSecond鉄橋通過, num, (second - tuple.mSecond列車長) }, tuple.m列車の秒速, IE小整小整小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs16 = new string[] { "列車が一定の速さで走っています。途中 長さ", "の鉄橋を渡るのに", "かかりました。また 長さ", "のトンネルを通過するとき列車がトンネルに完全にかくれていた時間は", "でした。この列車の長さは何mですか。" };
							return new Question文章題(strs16, new I単位Fraction[] { tuple.m対象長, tuple.mSecond鉄橋通過, num, (second - tuple.mSecond列車長) }, tuple.m列車長, IE小整小整小, this.mEN文章題の条件);
						}
					}
				case 13:
					{
						// Two tunnels: the first uses the tuple's hidden time mSecondトンネル通過, and
						// the second is derived from the draw minus mSecond列車長, as in case 12.
						tuple = this.get通過算forトンネル();
						do
						{
							second = new Second(_random.Next(10, 100));
							num = new 数え方(tuple.m列車の秒速.GetFraction * second.GetFraction, EN単位名.Meter);
						}
						while (second == tuple.mSecond対象長 || num.GetFraction < 300 || 1000 <= num.GetFraction || num.GetValue % 10M > 0M);
						int num12 = _random.Next(0, 2);
						if (num12 == 0)
						{
							IEnumerable<string> strs17 = new string[] { tuple.mStr列車名  + "が一定の速さで走っています。途中 長さ", "のトンネルにかくれていた時間は", "でした。つぎの長さ", "のトンネルにかくれていた時間は", "です。この" + tuple.mStr列車名 + "の速さは秒速何mですか。" };
							return new Question文章題(strs17, new I単位Fraction[] { tuple.m対象長, tuple.mSecondトンネル通過, num, (second - tuple.mSecond列車長) }, tuple.m列車の秒速, IE小整小整小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs18 = new string[] { tuple.mStr列車名 + "が一定の速さで走っています。途中 長さ", "のトンネルにかくれていた時間は", "でした。つぎの長さ", "のトンネルにかくれていた時間は", "です。この" + tuple.mStr列車名 + "の長さは何mですか。" };
							return new Question文章題(strs18, new I単位Fraction[] { tuple.m対象長, tuple.mSecondトンネル通過, num, (second - tuple.mSecond列車長) }, tuple.m列車長, IE小整小整小, this.mEN文章題の条件);
						}
					}
				case 14:
					{
						// A walker meets an oncoming train. The female-name picker matches the さん
						// suffix. m列車の秒速2 is the walker's speed, shown as Meter毎分, while the
						// train's speed is shown as KiloMeter毎時, and the answer is mSecondすれ違い.
						tuple2 = this.get通過和差算for人とすれ違う();
						os = Generator応用問題.getRandom名前女子.Next();
						IEnumerable<string> strs19 = new string[] { " " + os + "さんが線路沿いの道を", "で進んでいると、前方から長さ", "の" + tuple2.mStr列車名1 + "が", "で走ってきました。" +os+ "さんと" + tuple2.mStr列車名1 + "がすれ違うのに何秒かかりますか。" };
						return new Question文章題(strs19, new I単位Fraction[] { (Meter毎分)tuple2.m列車の秒速2, tuple2.m列車長1, (KiloMeter毎時)tuple2.m列車の秒速1 }, tuple2.mSecondすれ違い, IE小小小小, this.mEN文章題の条件);
					}
				case 15:
					{
						tuple2 = this.get通過和差算for人とすれ違う();
						os = Generator応用問題.getRandom名前女子.Next();
						IEnumerable<string> strs20 = new string[] { " "+ os + "さんが線路沿いの道を", "で進んでいると、前方からきた", "の" + tuple2.mStr列車名1 + "とすれ違いました。すれ違い始めてからすれ違い終わるまでに", "かかったとすると" + tuple2.mStr列車名1 + "の長さは何mでしたか。" };
						// Both speeds are given as Meter毎分 together with the meeting time, and the
						// train length is asked.
						return new Question文章題(strs20, new I単位Fraction[] { (Meter毎分)tuple2.m列車の秒速2, (Meter毎分)tuple2.m列車の秒速1, tuple2.mSecondすれ違い }, tuple2.m列車長1, IE小小小小, this.mEN文章題の条件);
					}
				case 16:
					{
						tuple2 = this.get通過和差算for人とすれ違う();
						os = Generator応用問題.getRandom名前女子.Next();
						IEnumerable<string> strs21 = new string[] { " " + os + "さんが線路沿いの道を", "で進んでいると、前方からきた長さ", "の" + tuple2.mStr列車名1 + "とすれ違いました。すれ違い始めてからすれ違い終わるまでに", "かかったとすると" + tuple2.mStr列車名1 + "の速さは秒速何mですか。" };
						// The walker's speed, the train length and the meeting time are given, and
						// the train's speed is asked per second, so the answer is left uncast.
						return new Question文章題(strs21, new I単位Fraction[] { (Meter毎分)tuple2.m列車の秒速2, tuple2.m列車長1, tuple2.mSecondすれ違い }, tuple2.m列車の秒速1, IE小小小小, this.mEN文章題の条件);
					}
				case 17:
					{
						// Same as case 14 but with the train overtaking the walker from behind: it
						// uses the overtaking tuple, the male-name picker and mSecond追い越し.
						tuple2 = this.get通過和差算for人を追い越す();
						os = Generator応用問題.getRandom名前男子.Next();
						IEnumerable<string> strs22 = new string[] { " " + os + "さんが線路沿いの道を", "で進んでいると、後方から長さ", "の" + tuple2.mStr列車名1 + "が", "で走ってきました。" + tuple2.mStr列車名1 + "が" + os + "君を追い越すのに何秒かかりますか。" };
						return new Question文章題(strs22, new I単位Fraction[] { (Meter毎分)tuple2.m列車の秒速2, tuple2.m列車長1, (KiloMeter毎時)tuple2.m列車の秒速1 }, tuple2.mSecond追い越し, IE小小小小, this.mEN文章題の条件);
					}
				case 18:
					{
						tuple2 = this.get通過和差算for人を追い越す();
						os = Generator応用問題.getRandom名前男子.Next();
						IEnumerable<string> strs23 = new string[] { " " + os + "さんが線路沿いの道を", "で進んでいると、後方から" + tuple2.mStr列車名1 + "が", "で走ってきました。列車が" + os + "君を追い越すのに", "かかったすると この" + tuple2.mStr列車名1 + "の長さは何mですか。" };
						// The length of the overtaking train is asked from both speeds and the
						// overtaking time.
						return new Question文章題(strs23, new I単位Fraction[] { (Meter毎分)tuple2.m列車の秒速2, (KiloMeter毎時)tuple2.m列車の秒速1, tuple2.mSecond追い越し }, tuple2.m列車長1, IE小小小小, this.mEN文章題の条件);
					}
				case 19:
					{
						tuple2 = this.get通過和差算for人を追い越す();
						os = Generator応用問題.getRandom名前男子.Next();
						IEnumerable<string> strs24 = new string[] { " " + os + "さんが線路沿いの道を", "で進んでいると、後方から長さ", "の" + tuple2.mStr列車名1 + "が走ってきました。列車が"+ os + "君を追い越すのに", "かかったすると この" + tuple2.mStr列車名1 + "の速さは時速何kmですか。" };
						// The train's speed is asked in 時速, so the answer is cast. The walker's
						// speed is given without a Meter毎分 cast, unlike cases 17 and 18.
						return new Question文章題(strs24, new I単位Fraction[] { tuple2.m列車の秒速2, tuple2.m列車長1, tuple2.mSecond追い越し }, (KiloMeter毎時)tuple2.m列車の秒速1, IE小小小小, this.mEN文章題の条件);
					}
				case 20:
					{
						// Two trains pass each other head-on. The first train's length and speed
						// and the second train's length are given, and the second train's speed is
						// asked in the unit the coin flip selects.
						tuple2 = this.get通過旅人算forすれ違い();
						int num13 = _random.Next(0, 2);
						if (num13 != 0)
						{
							IEnumerable<string> strs25 = new string[] { " 長さ", "の"+ tuple2.mStr列車名1 + "が", "で走っています。この"+ tuple2.mStr列車名1+"が、長さ", "の"  +tuple2.mStr列車名2 +"と出会ってから すれ違い終えるまでに", "かかりました。"+ tuple2.mStr列車名2 + "の速さは時速何kmですか。" };
							return new Question文章題(strs25, new I単位Fraction[] { tuple2.m列車長1, (KiloMeter毎時)tuple2.m列車の秒速1, tuple2.m列車長2, tuple2.mSecondすれ違い }, (KiloMeter毎時)tuple2.m列車の秒速2, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs26 = new string[] { " 長さ", "の" + tuple2.mStr列車名1 + "が", "で走っています。この" + tuple2.mStr列車名1 + "が、長さ", "の" + tuple2.mStr列車名2 + "と出会ってから すれ違い終えるまでに", "かかりました。"+ tuple2.mStr列車名2 + "の速さは秒速何mですか。" };
							return new Question文章題(strs26, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車の秒速1, tuple2.m列車長2, tuple2.mSecondすれ違い }, tuple2.m列車の秒速2, IE小小小小小, this.mEN文章題の条件);
						}
					}
				case 21:
					{
						tuple2 = this.get通過旅人算forすれ違い();
						// The second train's length is asked. Both given speeds use the same unit
						// within each branch, so the two branches differ only in that unit.
						IEnumerable<string> strs27 = new string[] { " ", "で走る" + tuple2.mStr列車名1 + "が ", "で走る" +tuple2.mStr列車名2+ "と出会ってからすれ違うまでに", "かかりました。" +tuple2.mStr列車名1+"の長さが","のとき" +tuple2.mStr列車名2+"の長さは何mですか。" };
						int num14 = _random.Next(0, 2);
						if (num14 != 0)
						{
							return new Question文章題(strs27, new I単位Fraction[] { (KiloMeter毎時)tuple2.m列車の秒速1, (KiloMeter毎時)tuple2.m列車の秒速2, tuple2.mSecondすれ違い, tuple2.m列車長1 }, tuple2.m列車長2, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							return new Question文章題(strs27, new I単位Fraction[] { tuple2.m列車の秒速1, tuple2.m列車の秒速2, tuple2.mSecondすれ違い, tuple2.m列車長1 }, tuple2.m列車長2, IE小小小小小, this.mEN文章題の条件);
						}
					}
				case 22:
					{
						tuple2 = this.get通過旅人算forすれ違い();
						// Both lengths and speeds are given and the passing time mSecondすれ違い is
						// the answer. The two speeds always share a unit.
						IEnumerable<string> strs28 = new string[] { " 長さ", "の" + tuple2.mStr列車名1 + "が", "で、長さ", "の" +tuple2.mStr列車名2+ "が ","で走っています。この"+ tuple2.mStr列車名1+"と"+ tuple2.mStr列車名2 + "がすれ違い始めてからすれ違い終わるまでに何秒かかりますか。" };
						int num15 = _random.Next(0, 2);
						if (num15 == 0)
						{
							return new Question文章題(strs28, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車の秒速1, tuple2.m列車長2, tuple2.m列車の秒速2 }, tuple2.mSecondすれ違い, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							return new Question文章題(strs28, new I単位Fraction[] { tuple2.m列車長1, (KiloMeter毎時)tuple2.m列車の秒速1, tuple2.m列車長2, (KiloMeter毎時)tuple2.m列車の秒速2 }, tuple2.mSecondすれ違い, IE小小小小小, this.mEN文章題の条件);
						}
					}
				case 23:
					{
						// The first train catches up with and overtakes a second train going the
						// same way, and the second train's speed is asked, per second on 0 and in
						// 時速 on 1.
						tuple2 = this.get通過旅人算for追い越し();
						int num16 = _random.Next(0, 2);
						if (num16 == 0)
						{
							IEnumerable<string> strs29 = new string[] { " 長さ", "の" + tuple2.mStr列車名1 + "が", "で走っています。この"+ tuple2.mStr列車名1+"が、同じ方向に走っている長さ", "の" +tuple2.mStr列車名2+ "に 追いついてから追い越すまで","かかりました。"+ tuple2.mStr列車名2 + "の速さは秒速何mですか。" };
							return new Question文章題(strs29, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車の秒速1, tuple2.m列車長2, tuple2.mSecond追い越し }, tuple2.m列車の秒速2, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs30 = new string[] { " 長さ", "の"+ tuple2.mStr列車名1 + "が", "で走っています。この" + tuple2.mStr列車名1 + "が、同じ方向に走っている長さ", "の" + tuple2.mStr列車名2 + "に 追いついてから追い越すまで", "かかりました。"+ tuple2.mStr列車名2 + "の速さは時速何kmですか。" };
							return new Question文章題(strs30, new I単位Fraction[] { tuple2.m列車長1, (KiloMeter毎時)tuple2.m列車の秒速1, tuple2.m列車長2, tuple2.mSecond追い越し }, (KiloMeter毎時)tuple2.m列車の秒速2, IE小小小小小, this.mEN文章題の条件);
						}
					}
				case 24:
					{
						// The overtaking time and the second train's speed are given, and the
						// first train's speed is asked. Both speeds use the unit of the chosen
						// branch.
						tuple2 = this.get通過旅人算for追い越し();
						int num17 = _random.Next(0, 2);
						if (num17 == 0)
						{
							IEnumerable<string> strs31 = new string[] { " 長さ", "の"+ tuple2.mStr列車名1 + "が、同じ方向に走る長さ", "の"+ tuple2.mStr列車名2 + "に 追いついてから追い越すまで", "かかりました。"+ tuple2.mStr列車名2 + "の速さを", "とすると" + tuple2.mStr列車名1 + "の速さは秒速何mですか。" };
							return new Question文章題(strs31, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車長2, tuple2.mSecond追い越し, tuple2.m列車の秒速2 }, tuple2.m列車の秒速1, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs32 = new string[] { " 長さ", "の"+ tuple2.mStr列車名1 + "が、同じ方向に走る長さ", "の" +tuple2.mStr列車名2+ "に 追いついてから追い越すまで","かかりました。"+ tuple2.mStr列車名2 + "の速さを","とすると" + tuple2.mStr列車名1 + "の速さは時速何kmですか。" };
							return new Question文章題(strs32, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車長2, tuple2.mSecond追い越し, (KiloMeter毎時)tuple2.m列車の秒速2 }, (KiloMeter毎時)tuple2.m列車の秒速1, IE小小小小小, this.mEN文章題の条件);
						}
					}
				case 25:
					{
						tuple2 = this.get通過旅人算for追い越し();
						// The second train's length is asked from the first train's length, both
						// speeds and the overtaking time.
						IEnumerable<string> strs33 = new string[] { " 長さ", "の"+ tuple2.mStr列車名1 + "が", "で走っています。この" + tuple2.mStr列車名1 + "が、同じ方向に", "で走っている" + tuple2.mStr列車名2 + "に 追いついてから追い越すまで", "かかりました。"+ tuple2.mStr列車名2 + "の長さは何mですか。" };
						int num18 = _random.Next(0, 2);
						if (num18 == 0)
						{
							return new Question文章題(strs33, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車の秒速1, tuple2.m列車の秒速2, tuple2.mSecond追い越し }, tuple2.m列車長2, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							return new Question文章題(strs33, new I単位Fraction[] { tuple2.m列車長1, (KiloMeter毎時)tuple2.m列車の秒速1, (KiloMeter毎時)tuple2.m列車の秒速2, tuple2.mSecond追い越し }, tuple2.m列車長2, IE小小小小小, this.mEN文章題の条件);
						}
					}
				case 26:
					{
						tuple2 = this.get通過旅人算for追い越し();
						// Both lengths and speeds are given and the overtaking time mSecond追い越し is
						// the answer.
						IEnumerable<string> strs34 = new string[] { " 長さ", "の"+ tuple2.mStr列車名1 + "が", "で、長さ", "の"+ tuple2.mStr列車名2 + "が ","で走っています。この"  +tuple2.mStr列車名1 +"が、同じ方向に走っている"  +tuple2.mStr列車名2+ "に追いついてから追い越すまで何秒かかりますか。" };
						int num19 = _random.Next(0, 2);
						if (num19 == 0)
						{
							return new Question文章題(strs34, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車の秒速1, tuple2.m列車長2, tuple2.m列車の秒速2 }, tuple2.mSecond追い越し, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							return new Question文章題(strs34, new I単位Fraction[] { tuple2.m列車長1, (KiloMeter毎時)tuple2.m列車の秒速1, tuple2.m列車長2, (KiloMeter毎時)tuple2.m列車の秒速2 }, tuple2.mSecond追い越し, IE小小小小小, this.mEN文章題の条件);
						}
					}
				// Case 27 and every unlisted pNumber, negative values included, land here.
				case 27:
				default:
					{
						// This tuple supplies both an overtaking time and a passing time for the
						// same pair of trains, so the closing speed and the gap speed can both be
						// recovered. For example, with 200 m and 160 m trains, passing in 12 s
						// gives a closing speed of 360/12 = 30 m/s and overtaking in 60 s gives a
						// gap speed of 360/60 = 6 m/s, so the trains run at 18 and 12 m/s.
						tuple2 = this.get通過和差算for追いすれ();
						int num21 = _random.Next(0, 2);
						if (num21 == 0)
						{
							// A draw of 0 asks for the first train's speed; a draw of 1 gives the
							// same data and asks for the second train's speed.
							IEnumerable<string> strs37 = new string[] { " 長さ", "の" + tuple2.mStr列車名1 + "と長さ", "の" + tuple2.mStr列車名2 + "がいつも一定の速度で走っているとします。ある日、" + tuple2.mStr列車名1 + "が" + tuple2.mStr列車名2 + "を追い越すのに", "かかりました。また別の日にすれ違ったときはすれ違いに", "かかりました。この"  +tuple2.mStr列車名1 +"の速さは秒速何mですか。" };
							return new Question文章題(strs37, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車長2, tuple2.mSecond追い越し, tuple2.mSecondすれ違い }, tuple2.m列車の秒速1, IE小小小小小, this.mEN文章題の条件);
						}
						else
						{
							IEnumerable<string> strs38 = new string[] { " 長さ", "の" +tuple2.mStr列車名1+ "と長さ", "の" + tuple2.mStr列車名2 + "がいつも一定の速度で走っているとします。ある日、" + tuple2.mStr列車名1 + "が" + tuple2.mStr列車名2 + "を追い越すのに", "かかりました。また別の日にすれ違ったときはすれ違いに", "かかりました。この"  +tuple2.mStr列車名2 +"の速さは秒速何mですか。" };
							return new Question文章題(strs38, new I単位Fraction[] { tuple2.m列車長1, tuple2.m列車長2, tuple2.mSecond追い越し, tuple2.mSecondすれ違い }, tuple2.m列車の秒速2, IE小小小小小, this.mEN文章題の条件);
						}
					}
			}
		}
	}
}
