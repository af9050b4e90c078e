/*
 * Generates speed word problems for the partial question generator. get速さの基本問題 picks one of
 * fourteen templates by number, builds the question text as fragments, and draws random speeds,
 * times and distances. It redraws until the numbers come out tidy, then returns a Question文章題
 * holding the fragments, the given quantities, the answer and a format selector. The train
 * templates get their speeds from set列車速度inMeter毎分. get旅人算Enumerator streams a fixed number of
 * questions from get旅人算. Every draw goes through the class's shared _random and name helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

using 単位系;


namespace BrabeZa
{
	internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// pNumber 0–12 selects a template, and any other value falls through to case 13. In every
		/// case the array of given quantities is one shorter than the array of text fragments, and
		/// its order follows the order of the blanks in the text.
		/// </summary>
		Question文章題 get速さの基本問題(int pNumber)
		{
			IEnumerable<string> array文章題;
			単位系.数え方 _数え方1, _数え方2, _数え方3;
			Minute _minute, _minute2;
			Meter毎分 _m速度, _m速度2;
			string _S1, _S2;
			// Candidate second-runner times for case 3, used as divisors when that runner's speed
			// is derived.
			RandomTable<int> _randomTable = new RandomTable<int>(new Collection<int> {5, 6, 8, 9, 10, 12, 14, 15, 16, 18, 20, 21, 22, 24, 25, 27, 30});
			List<int> _可能な数字;
			I速さ _I速さ1, _I速さ2;
			Tuple対象通過 _tuple;

			switch (pNumber) {
				#region case 1.

				case 0:
					_S1 = getRandom名前男子.Next();

					array文章題 =
						new[] {
							" " + _S1 + "君は家から", "先の図書館まででかけました。家から",
							"先のポストまで", "かかり、残りも同じ速さで図書館まで進みました。" + _S1 + "君は家から図書館までを何分で歩きましたか。",
						}; 
					

					do {
						_m速度 = new Meter毎分(Assist.Next(_random, 6, 13, 5));
						do {
							// Random.Next excludes the upper bound, so the two legs take 5–14 and
							// 10–34 minutes.
							_minute = new Minute(_random.Next(5, 15));
							_minute2 = new Minute(_random.Next(10, 35));
						} while (_minute.GetFraction == _minute2.GetFraction);

						_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
						_数え方2 = new 単位系.数え方(_m速度.GetFraction * (_minute.GetFraction + _minute2.GetFraction), 単位系.EN単位名.Meter);
					} while (_数え方2.GetValue % 100 > 0);

					_数え方2 = new 単位系.数え方(_数え方2.GetFraction / 1000, 単位系.EN単位名.KiloMeter);

					// The given values are the total distance in km, the first leg in m and its
					// time, and the answer is the sum of both times.
					return new Question文章題(array文章題, new I単位Fraction[] {_数え方2, _数え方1, _minute},
					                       _minute + _minute2, IE小小整整, mEN文章題の条件);

				#endregion


				#region case 2

				case 1:
					_S1 = getRandom名前男子.Next();

					array文章題 =
						new[] {
							" " + _S1 + "君は家から図書館まで出かけました。家から", "先の郵便局まで", "かかり、残りも同じ速さで図書館まで進んだところ家から図書館まで",
							"かかりました。" + _S1 + "君の家から図書館までの道のりは何mですか。",
						};


					do {
						_m速度 = new Meter毎分(Assist.Next(_random, 6, 13, 5));
						do {
							_minute = new Minute(_random.Next(5, 15));
							_minute2 = new Minute(_random.Next(10, 35));
						} while (_minute.GetFraction == _minute2.GetFraction);

						_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
						_数え方2 = new 単位系.数え方(_m速度.GetFraction * (_minute.GetFraction + _minute2.GetFraction), 単位系.EN単位名.Meter);
					} while (_数え方2.GetValue % 0.1m > 0);
					return new Question文章題(array文章題, new I単位Fraction[] {_数え方1, _minute, _minute + _minute2},
					                       _数え方2, IE小整整小, mEN文章題の条件);

				#endregion

				#region case 3

				case 2:
					int _乱数;
					// Random.Next(3) yields 0–2, so each train pairing is possible, and the
					// default label only guards the last pairing.
					_乱数 = _random.Next(3);
					switch (_乱数) 
					{
						case 0:
							_S1 = str貨物列車;
							_S2 = str普通列車;
							break;
						case 1:
							_S1 = str普通列車;
							_S2 = str特急列車;
							break;
						default:
						case 2:
							_S1 = str特急列車;
							_S2 = str普通列車;
							break;
					}

					array文章題 =
						new[] {
							" ", "で走る" + _S1 + "が、Ａ駅からＢ駅までを", "で走りました。同じ路線を" + _S2 + "は",
							"で走ります。" + _S2 + "の速さは時速何kmですか。",
						};
					while (true) {
						_m速度 = set列車速度inMeter毎分(_S1);
						_m速度2 = set列車速度inMeter毎分(_S2);
						// Equal speeds would make the two travel times identical, so the pair is
						// redrawn.
						if (_m速度.GetFraction == _m速度2.GetFraction) continue;
						_minute = new Minute(_random.Next(8, 22));

						_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
						_minute2 = new Minute(_数え方1.GetFraction / _m速度2.GetFraction);
						// The track length must be a multiple of 10 m, and the second train's time
						// must be a whole number of minutes, or the loop draws again.
						if (_数え方1.GetValue % 10 > 0) continue;
						if (_minute2.GetValue % 1 > 0) continue;
						break;
					}

					// Both speeds are cast to KiloMeter毎時, so the text gives and asks for km per
					// hour even though the draw was in metres per minute.
					return new Question文章題(array文章題, new I単位Fraction[] {(KiloMeter毎時) _m速度, _minute, _minute2},
					                       (KiloMeter毎時) _m速度2, IE小整整小, mEN文章題の条件);

				#endregion

				#region case 4

				case 3:
					set女子の名前(out _S1, out _S2);

					array文章題 =
						new[] {
							" " + _S1 + "さんが", "で", "で走った道のりを " + _S2 + "さんは", "で走りました。" + _S2 + "さんの走る速さは分速何mですか。",
						};

					do {
						// The first runner's time is 2–6 minutes longer than the second runner's,
						// so the second runner's derived speed is always higher.
						_minute2 = new Minute(_randomTable.Next());
						_minute = new Minute(_minute2.GetFraction + (Fraction) _random.Next(2, 7));
						_m速度 = new Meter毎分(Assist.Next(_random, 13, 19, 5));
						_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
						// The second speed is the same distance divided by the shorter time, and
						// the loop rejects it if it is above 100 or its fraction has a denominator
						// above 10.
						_m速度2 = new Meter毎分(_数え方1.GetFraction / _minute2.GetFraction);
					} while ((_m速度2.GetFraction > 100) || _m速度2.GetFraction.Get分母 > 10);

					// A speed exact to 0.1 m per minute gets one format selector, and other speeds
					// get the alternative one.
					if (_m速度2.GetValue % 0.1m == 0)
						return new Question文章題(array文章題, new I単位Fraction[] {_m速度, _minute, _minute2},
						                       _m速度2, IE小整整小, mEN文章題の条件);
					else
						return new Question文章題(array文章題, new I単位Fraction[] {_m速度, _minute, _minute2},
						                       _m速度2, IE小整整帯, mEN文章題の条件);


				#endregion

				#region case5

				case 4:
					_乱数 = _random.Next(3);
					switch (_乱数) 
					{
						case 0:
							_S1 = str貨物列車;
							_S2 = str普通列車;
							break;
						case 1:
							_S1 = str普通列車;
							_S2 = str特急列車;
							break;
						default:
						case 2:
							_S1 = str特急列車;
							_S2 = str普通列車;
							break;
					}

					array文章題 =
						new[] {
							" Ａ駅からＢ駅までを", "で走る" + _S1 + "が、", "で走りました。同じ路線を" + _S2 + "が",
							"で走ります。" + _S2 + "がＢ駅に着くまで何分かかりますか。",
						};

					// This uses the same retry rules as case 2, but here the whole-minute time of
					// the second train is the answer.
					while (true) {
						_m速度 = set列車速度inMeter毎分(_S1);
						_m速度2 = set列車速度inMeter毎分(_S2);
						if (_m速度.GetFraction == _m速度2.GetFraction) continue;
						_minute = new Minute(_random.Next(8, 22));

						_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
						_minute2 = new Minute(_数え方1.GetFraction / _m速度2.GetFraction);
						if (_数え方1.GetValue % 10 > 0) continue;
						if (_minute2.GetValue % 1 > 0) continue;
						break;
					}

					return new Question文章題(array文章題, new I単位Fraction[] {(KiloMeter毎時) _m速度, _minute, (KiloMeter毎時) _m速度2},
					                       _minute2, IE小整小整, mEN文章題の条件);

				#endregion

				#region case6

				case 5:
					set女子の名前(out _S1, out _S2);

					array文章題 =
						new[] {
							" " + _S1 + "さんが", "で走ったところ", "で公園を1周しました。同じコースを" + _S2 + "さんが", "で走ったときにかかる時間を求めましょう。",
						};

					// The lap time is 8–20 minutes.
					_minute = new Minute(_random.Next(8, 21));
					do {
						_m速度 = new Meter毎分(Assist.Next(_random, 13, 19, 5));
						_m速度2 = new Meter毎分(Assist.Next(_random, 13, 19, 5));
					} while (_m速度 == _m速度2);

					_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
					_minute2 = new Minute(_数え方1.GetFraction / _m速度2.GetFraction);

					// The denominator of the second runner's derived lap time decides which format
					// selector is used for the answer.
					if (m秒に変換可能な分母群.Contains(_minute2.GetFraction.Get分母))
						return new Question文章題(array文章題, new I単位Fraction[] {_m速度, _minute, (Meter毎分) _m速度2},
						                       _minute2, IE小整小整, mEN文章題の条件);
					else
						return new Question文章題(array文章題, new I単位Fraction[] {_m速度, _minute, (Meter毎分) _m速度2},
						                       _minute2, IE小整小帯, mEN文章題の条件);

				#endregion

				#region case7

				case 6:
					_S1 = getRandom名前男子.Next();
					_S2 = getRandom名前女子.Next();

					array文章題 =
						new[] {
							" " + _S1 + "君と" + _S2 + "さんはジョギングをしました。" + _S1 + "君は", "で", "走りました。同じ時間で " +
							_S2 + "さんは", "走りました。" + _S2 + "さんの速さは分速何mでしたか。",
						};


					do {
						_m速度 = new Meter毎分(Assist.Next(_random, 13, 23, 5));
						_m速度2 = new Meter毎分(Assist.Next(_random, 13, 23, 5));
					} while (_m速度.GetFraction <= _m速度2.GetFraction);

					_minute = new Minute(_random.Next(10, 30));
					_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
					_数え方3 = new 単位系.数え方(_m速度2.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
					// The shared time is not among the given values. It follows from the first
					// distance divided by the first speed.
					return new Question文章題(array文章題, new I単位Fraction[] {_m速度, _数え方1, _数え方3},
					                       _m速度2, IE小小小小, mEN文章題の条件);

				#endregion

				#region case8

				case 7:
					_S1 = getRandom名前男子.Next();
					_S2 = getRandom名前女子.Next();

					array文章題 =
						new[] {
							" " + _S1 + "君と" + _S2 + "さんはジョギングをしました。" + _S1 + "君は", "で", "走りました。同じ時間 ", "で走った" +
							_S2 + "さんは、何m走りましたか。",
						};


					do {
						_m速度 = new Meter毎分(Assist.Next(_random, 13, 23, 5));
						_m速度2 = new Meter毎分(Assist.Next(_random, 13, 23, 5));
					} while (_m速度.GetFraction <= _m速度2.GetFraction);

					_minute = new Minute(_random.Next(10, 30));
					_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
					_数え方3 = new 単位系.数え方(_m速度2.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
					// Same draw as case 6, but the second speed is given and the second distance
					// is the answer.
					return new Question文章題(array文章題, new I単位Fraction[] {_m速度, _数え方1, (Meter毎分) _m速度2},
					                       _数え方3, IE小小小小, mEN文章題の条件);

				#endregion

				#region case9

				case 8:
					// Meeting times whose fraction has one of these denominators are accepted.
					_可能な数字 = new List<int> {2, 3, 4, 5, 6, 12, 15, 20, 30, 60};
					array文章題 =
						new[] {
							" カタツムリのデンデンとマイマイがテーブルの両端からお互いを目指して進みました。デンデンは", "、マイマイは",
							"で進みます。2匹が出会ったとき デンデンは", "進んだところでした。テーブルの幅は何cmでしたか。",
						};
					while (true) {
						_I速さ1 = new Meter毎時(_random.Next(40, 60), 10);
						_I速さ2 = new Meter毎時(_random.Next(40, 60), 10);
						if (_I速さ1.GetFraction == _I速さ2.GetFraction) continue;
						// The table width is 45–119 cm.
						_数え方1 = new 単位系.数え方(_random.Next(45, 120), 単位系.EN単位名.CentiMeter);
						// The meeting time is the width over the sum of the speeds. Multiplying
						// the speeds by 100 turns metres into centimetres, and multiplying by 60
						// turns hours into minutes.
						_minute = new Minute(_数え方1.GetFraction * 60 / ((_I速さ1.GetFraction + _I速さ2.GetFraction) * 100));
						// This is the distance the first snail covered by the meeting time, in
						// centimetres.
						_数え方2 = new 単位系.数え方(_I速さ1.GetFraction * _minute.GetFraction * 100 / 60, 単位系.EN単位名.CentiMeter);

						// A draw is kept only when the time's denominator is in the list and that
						// distance is a whole number of centimetres.
						if (_可能な数字.Contains(_minute.GetFraction.Get分母))
							if (_数え方2.GetValue % 1 <= 0) break;
					}

					return new Question文章題(array文章題, new I単位Fraction[] {_I速さ1, _I速さ2, _数え方2},
					                       _数え方1, IE小小小小, mEN文章題の条件);


				#endregion

				#region case10

				case 9:
					array文章題 =
						new[] {
							" 家からとなり町まで往復しました。行きは海沿いから", "の道を走り", "かかりました。帰りは山沿いの道を戻り",
							"かかりました。行きも帰りも同じ一定の速さで走ったとすると帰りの道のりは何kmでしたか。",
						};
					do {
						// The speed is drawn in km per hour, but it is multiplied by minutes below
						// as a metres-per-minute value.
						_m速度 = new KiloMeter毎時(Assist.Next(_random, 14, 26, 3));
						do {
							_minute = new Minute(_random.Next(12, 30));
							_minute2 = new Minute(_random.Next(12, 30));
						} while (_minute.GetFraction == _minute2.GetFraction);

						_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
						_数え方2 = new 単位系.数え方(_m速度.GetFraction * _minute2.GetFraction, 単位系.EN単位名.Meter);
					} while ((_minute.GetFraction * 1000 == _数え方1.GetFraction) ||
					         (_数え方1.GetValue % 500 > 0) || (_数え方2.GetValue % 500 > 0));

					_数え方1 = new 数え方(_数え方1.GetFraction / 1000, EN単位名.KiloMeter);
					_数え方2 = new 数え方(_数え方2.GetFraction / 1000, EN単位名.KiloMeter);


					return new Question文章題(array文章題, new I単位Fraction[] {_数え方1, _minute, _minute2},
					                       _数え方2, IE小整整小, mEN文章題の条件);

				#endregion

				#region case11

				case 10:
					array文章題 =
						new[] {
							" 家からとなり町まで往復しました。行きは海沿いから", "の道を走り", "かりました。帰りは山沿いの道を",
							"走りました。行きも帰りも同じ一定の速さで走ったとすると帰り道は何分かかりましたか。",
						};
					do {
						_m速度 = new KiloMeter毎時(Assist.Next(_random, 14, 26, 3));
						do {
							_minute = new Minute(_random.Next(12, 30));
							_minute2 = new Minute(_random.Next(12, 30));
						} while ((_minute.GetFraction == _minute2.GetFraction) ||
						         (_minute.GetFraction - _minute2.GetFraction > 10) ||
						         (_minute2.GetFraction - _minute.GetFraction > 10));

						_数え方1 = new 単位系.数え方(_m速度.GetFraction * _minute.GetFraction, 単位系.EN単位名.Meter);
						_数え方2 = new 単位系.数え方(_m速度.GetFraction * _minute2.GetFraction, 単位系.EN単位名.Meter);
					} while ((_minute.GetFraction * 1000 == _数え方1.GetFraction) ||
					         (_数え方1.GetValue % 500 > 0) || (_数え方2.GetValue % 500 > 0));

					_数え方1 = new 数え方(_数え方1.GetFraction / 1000, EN単位名.KiloMeter);
					_数え方2 = new 数え方(_数え方2.GetFraction / 1000, EN単位名.KiloMeter);


					return new Question文章題(array文章題, new I単位Fraction[] {_数え方1, _minute, _数え方2},
					                       _minute2, IE小整小小, mEN文章題の条件);

				#endregion

				#region case12

				case 11:
					// Cases 11–13 share this draw and each asks for a different one of the train's
					// length, speed in metres per second, and time to pass a point.
					_tuple = get通過算for1点通過();
					array文章題 =
						new[] {
							" 長さ", "の" + _tuple.mStr列車名 + "が", "で走っています。電柱を通過するのに何秒かかりますか。",
						};
					return new Question文章題(array文章題, new I単位Fraction[] {_tuple.m列車長, _tuple.m列車の秒速}, _tuple.mSecond列車長,
					                       IE小小整, mEN文章題の条件);

				#endregion

				#region casse13

				case 12:
					_S1 = getRandom名前男子.Next();
					_tuple = get通過算for1点通過();
					array文章題 =
						new[] {
							" " + _tuple.mStr列車名 + "が、" + _S1 + "君の前を", "で通過しました。この" + _tuple.mStr列車名 + "の速さを",
							"とすると列車の長さは何mですか。",
						};
					// The passing time and speed are given, and the train length is the answer.
					return new Question文章題(array文章題, new I単位Fraction[] {_tuple.mSecond列車長, _tuple.m列車の秒速}, _tuple.m列車長,
					                       IE整小小, mEN文章題の条件);

				#endregion

				#region default

				// Out-of-range numbers land here and ask for the speed from the length and passing
				// time.
				default:
				case 13:
					_S1 = getRandom名前男子.Next();
					_tuple = get通過算for1点通過();
					array文章題 =
						new[] {
							" 長さ", "の" + _tuple.mStr列車名 + "が、" + _S1 + "君の前を", "で通過しました。この列車の速さは秒速何mですか。",
						};
					return new Question文章題(array文章題, new I単位Fraction[] {_tuple.m列車長, _tuple.mSecond列車長}, _tuple.m列車の秒速,
					                       IE小整小, mEN文章題の条件);

				#endregion
			}
		}

		/// <summary>
		/// Returns a random speed in the band for the named train. Any name that does not match a
		/// constant gets the express band. The km-per-hour value is stored as a Meter毎分.
		/// </summary>
		Meter毎分 set列車速度inMeter毎分(string pStr列車名)
		{
			Meter毎分 _meter;
			switch (pStr列車名) 
			{
				case str貨物列車:
					// The freight and local bands overlap, so the speed check in the callers can
					// still fail and force a redraw.
					_meter = new KiloMeter毎時(Assist.Next(_random, 7, 12, 6));
					break;
				case str普通列車:
					_meter = new KiloMeter毎時(Assist.Next(_random, 7, 13, 6));
					break;
				case str特急列車:
				default:
					_meter = new KiloMeter毎時(Assist.Next(_random, 12, 20, 6));
					break;
			}
			return _meter;
		}

		/// <summary>
		/// The questions are produced lazily up to 10000, each from a template index taken from a
		/// RandomTable over 0–21.
		/// </summary>
		IEnumerable<Question文章題> get旅人算Enumerator()
		{
			RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 22));

			for (int _count = 0, _max = 10000; _count < _max; _count++) {
				yield return get旅人算(_rndTable.Next());
			}
		}
	}
}
