/*
 * Builds random sixth-grade ratio word problems in Japanese, each a Question文章題 made of text
 * fragments, given quantities and expected answers. get比6年の基本Enumerator draws template numbers
 * from 0 to 25 and hands each to get比6年の基本の問題, which routes number ranges to sub-generators with
 * an offset so each one sees its own 0-based case index. Each generator picks a template in a
 * switch, draws numbers with GetGen1, and wraps the chosen fields of the results in 数え方 values.
 * They share the class's _random, the name-picking helpers and mEN文章題の条件, which every question
 * receives.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


using 単位系;

namespace BrabeZa
{
    using Math = System.Math;

    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region private
        #region Question生成

        #region 基本

         #region 比6年の基本
        private IEnumerable<Question文章題> get比6年の基本Enumerator()
        {
            // The table's range 0..25 matches the case labels of get比6年の基本の問題 exactly, so every
            // drawn number lands on an explicit case.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 26));
            // The sequence is lazy and ends after 10000 questions; each one is built only when the
            // caller advances the enumerator.
            for (int _count = 0, _max = 10000; _count < _max; ++_count)
            {
                yield return get比6年の基本の問題(_rndTable.Next());
            }
        }

        private Question文章題 get比6年の基本の問題(int pNumber)
        {
            // Each range is shifted down to start at zero before the call, e.g. 7 becomes
            // get比6年の基本_比と1方の値から他方2(2) and 23 becomes get比6年の基本_値の比から大(1).
            switch (pNumber)
            {
                case 5: case 6: case 7: case 8: case 9:
                    return get比6年の基本_比と1方の値から他方2(pNumber - 5);
                case 10: case 11: case 12: case 13:
                    return get比6年の練習_比と1方の値から全体(pNumber - 10);
                case 14: case 15: case 16: case 17:
                    return get比6年の基本_比と値の差(pNumber - 14);
                case 18: case 19: case 20: case 21:
                    return get比6年の基本_値の比から小(pNumber - 18);
                case 22: case 23: case 24: case 25:
                    return get比6年の基本_値の比から大(pNumber - 22);
                // Numbers 0–4 pass through unchanged; any value outside 0..25 also falls here and
                // then hits that method's own default, template 0.
                case 0: case 1: case 2: case 3: case 4:
                default:
                    return get比6年の基本_比と1方の値から他方1(pNumber);
            }
        }

        /// <summary>
        /// Given a ratio and one of the two quantities, asks for the other. In every case the text
        /// array has three fragments and the data array two values, with abc[3] always going into
        /// the unitless slot after the ratio wording.
        /// </summary>
        private Question文章題 get比6年の基本_比と1方の値から他方1(int pNumber)
        {
            List<Tuple3元1次方程式> abc;
            string name1, name2;
            switch (pNumber)
            {
                case 1:
                {
                    setランダムな名前(getRandom色, out name1, out name2);
                    // Here abc[1] is the given count and abc[0] the answer, while in cases 0 and 4
                    // the roles are swapped; which index is given decides which side of the ratio
                    // the pupil solves for.
                    abc = GetGen1(24, 100, 1, 2, 9, 4, 15, 15, 85).ToList();
                    string[] c = { " かごの中の"+name1+"色の玉と"+name2+"色の玉の数の比は", "です。"+name2+"色の玉は", "入っていました。"+name1+"色の玉は何個入っていましたか。" };
                    return new Question文章題(
                        c,
                        new I単位Fraction[] { new 数え方(abc[3].absVal , EN単位名.None), new 数え方(abc[1].absVal.Get分子, EN単位名.個) },
                        new 数え方(abc[0].absVal.Get分子, EN単位名.個)
                        , IE比整整整整
                        , mEN文章題の条件);
                }
                case 2:
                {
                    setランダムな名前(getRandomパン個, out name1, out name2);
                    abc = GetGen1(32, 120, 1, 2, 9, 4, 15, 11, 65).ToList();
                    string[] c = { " パン屋さんに並んでいる"+name1+"と"+name2+"の数の比は", "でした。" +name2+"は", "ありました"+name1+"は何個ありましたか。" };
                    return new Question文章題(
                        c,
                        new I単位Fraction[] { new 数え方(abc[3].absVal, EN単位名.None), new 数え方(abc[1].absVal, EN単位名.個) },
                        new 数え方(abc[0].absVal.Get分子, EN単位名.個)
                        , IE比整整整整
                        , mEN文章題の条件);
                }
                case 3:
                {
                    // Only this template puts the known count before the ratio, so it uses IE整比整整整
                    // and orders the data array as count then ratio.
                    abc = GetGen1(32, 120, 1, 2, 9, 4, 15, 45, 95).ToList();
                    string[] c = { " 水そうの中に赤い金魚が", "と、黒い金魚が何匹かいます。赤い金魚と黒い金魚の数の比は、", "です。黒い金魚は何匹いますか。" };
                    return new Question文章題(
                        c,
                        new I単位Fraction[] {new 数え方(abc[0].absVal , EN単位名.匹), new 数え方(abc[3].absVal, EN単位名.None)},
                        new 数え方(abc[1].absVal.Get分子, EN単位名.匹)
                        , IE整比整整整
                        , mEN文章題の条件);
                }
                case 4:
                {
                    set女子の名前(out name1, out name2);
                    // Both the given amount and the answer are multiplied by the same 50, so yen
                    // amounts come out in steps of 50 while their ratio is unchanged; e.g. abc[0]
                    // of 30 gives 1500円.
                    const int m100 = 50;
                    abc = GetGen1(24, 110, 1, 2, 9, 4, 15, 25, 75).ToList();
                    string[] c = { " "+name1+"さんと"+name2+"さんの所持金の比は", "で、"+name1+"さんは",
                            "もっています。"+name2+"さんの所持金はいくらですか。" };
                    return new Question文章題(
                        c,
                        new I単位Fraction[] { new 数え方(abc[3].absVal, EN単位名.None), new 数え方(abc[0].absVal * m100, EN単位名.円) }
                        , new 数え方(abc[1].absVal.Get分子 * m100, EN単位名.円)
                        , IE比整整整整
                        , mEN文章題の条件);
                }
                case 0:
                default:
                {
                    setランダムな名前(getRandom色, out name1, out name2);
                    abc = GetGen1(360, 800, 1, 2, 9, 4, 15, 45, 74).ToList();
                    string[] c = {" Ｋ小学校の生徒数とＦ小学校の生徒数の比は ", "で、Ｋ小学校の生徒数は","です。Ｆ小学校の生徒数は何人ですか。",};
                    return new Question文章題(
                        c,
                        new I単位Fraction[] { new 数え方(abc[3].absVal, EN単位名.None), new 数え方(abc[0].absVal.Get分子, EN単位名.人), }
                        , new 数え方(abc[1].absVal.Get分子, EN単位名.人)
                        , IE比整整整整
                        , mEN文章題の条件);
                }
            }
        }


        /// <summary>
        /// Picks one of the templates 0–4 and covers each explicit case.
        /// </summary>
        private Question文章題 get比6年の基本_比と1方の値から他方1()
        {
            return get比6年の基本_比と1方の値から他方1(_random.Next(5));
        }
        #endregion
        #region 比6年の練習

        /// <summary>
        /// Given a total and a ratio, asks for one share. The total always comes from
        /// abc[0].abs係数A, and the answer is abc[0] or abc[1], depending on which share the text
        /// asks for.
        /// </summary>
        private Question文章題 get比6年の練習_比例配分1(int pNumber)
        {
            List<Tuple3元1次方程式> abc;
            string name1;
            switch (pNumber)
            {
                case 1:
                {
                    abc = GetGen1(20, 48, 10, 2, 9, 5, 15, 51, 93).ToList();
                    var b = new string[] { " ", "のひもがあります。これを長さの比が", "になるように切りました。長いほうのひもの長さを答えましょう。" };
                    // The total and the answer are built with the same second constructor
                    // argument, so both use the same scale.
                    return new Question文章題(b, new I単位Fraction[] { new 数え方(abc[0].abs係数A.Get分子 ,100,EN単位名.Meter), new 数え方(abc[3].absVal, EN単位名.None) }, new 数え方(abc[0].absVal.Get分子, 100, EN単位名.Meter), IE整比整整整, mEN文章題の条件);
                }
                case 2:
                {
                    abc = GetGen1(35, 120, 1, 2, 9, 5, 15, 34, 67).ToList();
                    var c = new string[] { " ", "のビー玉があります。これを兄と弟の取り分の比が", "になるように分けました。弟のビー玉は何個になりましたか。" };
                    // The question asks for the younger brother's share, the second term, so the
                    // answer is abc[1]; case 3 asks for the first term and uses abc[0].
                    return new Question文章題(c, new I単位Fraction[] { new 数え方(abc[0].abs係数A, EN単位名.個), new 数え方(abc[3].absVal, EN単位名.None) }, new 数え方(abc[1].absVal, EN単位名.個), IE整比整整整, mEN文章題の条件);
                }
                case 3:
                {
                    setランダムな名前(getRandom粉kg, out name1);
                    abc = GetGen1(35, 120, 1, 2, 9, 5, 15, 34, 67).ToList();
                    var d = new string[] { " ", "のおはじきがあります。これを姉と妹の取り分の比が", "になるように分けました。姉のビー玉は何個になりましたか。" };
                    return new Question文章題(d, new I単位Fraction[] { new 数え方(abc[0].abs係数A, EN単位名.個), new 数え方(abc[3].absVal, EN単位名.None) }, new 数え方(abc[0].absVal, EN単位名.個), IE整比整整整, mEN文章題の条件);
                }
                case 0:
                default:
                {
                    set男子の名前(out name1);
                    abc = GetGen1(20, 48, 1, 2, 9, 5, 15, 51, 93).ToList();
                    var a = new string[] { " ", "のロープを切ると、2本の長さの比が", "になりました。長いほうのロープは何mになりましたか。" };
                    // This is the only case in the method that uses IE小比小小小 instead of IE整比整整整,
                    // with 10 as the second 数え方 argument for both the total and the answer.
                    return new Question文章題(a, new I単位Fraction[] { new 数え方(abc[0].abs係数A.Get分子, 10,EN単位名.Meter), new 数え方(abc[3].absVal, EN単位名.None) }, new 数え方(abc[0].absVal.Get分子, 10, EN単位名.Meter), IE小比小小小, mEN文章題の条件);
                }
            }
        }

        private Question文章題 get比6年の練習_比例配分1() {
            return get比6年の練習_比例配分1(_random.Next(4));
        }

        /// <summary>
        /// Like 比例配分1 but asks for both shares. Most cases use the Question文章題 overload that takes
        /// a label collection and an answer collection, and the two lists are matched by position.
        /// </summary>
        Question文章題 get比6年の練習_比例配分2(int pNumber)
        {
            List<Tuple3元1次方程式> abc;
            string name1, name2;
            // In case 1 this scales the total and both answers by the same factor, keeping the
            // gram values consistent with the drawn ratio.
            const int m = 10;
            switch (pNumber)
            {
				case 1:
				{
					set男子の名前(out name1, out name2);
					abc = GetGen1(18, 80, 1, 2, 9, 5, 15, 24, 76).ToList();
					var c = new string[] { " 重さが", "のねんどがあります。" + name1 + "君と" + name2 + "君は、このねんどを",
					"の比で分けました。2人はそれぞれ何gのねんどを持っていますか。" };
					var data = new I単位Fraction[] { new 数え方(abc[0].abs係数A.Get分子 * m , EN単位名.Grams), new 数え方(abc[3].absVal, EN単位名.None) };
					// The label strings carry their own spaces and a leading comma on the second
					// one, as the joining separator between the two answers.
					var name = new Collection<string>() { name1 + "君 ", "  ," + name2 +"君 "};
					var valueCol = new Collection<I単位Fraction>
					{
						new 数え方(abc[0].absVal.Get分子 * m, EN単位名.Grams)
					   , new 数え方(abc[1].absVal.Get分子 * m, EN単位名.Grams)
					};
					return new Question文章題(c, data, name, valueCol, IE整比整整整, mEN文章題の条件);
				}
				case 2:
				{
					abc = GetGen1(18, 80, 1, 2, 9, 5, 15, 24, 76).ToList();
					var c = new string[] { " ", "の油を、容器Ａ,容器Ｂの分けたところ、その比が" ,
					"になりました。それぞれの容器の油の量を答えましょう" };
					var data = new I単位Fraction[] { new 数え方(abc[0].abs係数A.Get分子, 10, EN単位名.Liters), new 数え方(abc[3].absVal, EN単位名.None) };
					var name = new Collection<string>() { "容器Ａ "," ,容器Ｂ "};
					var valueCol = new Collection<I単位Fraction>
					{
						new 数え方(abc[0].absVal.Get分子, 10, EN単位名.Liters)
					   , new 数え方(abc[1].absVal.Get分子, 10, EN単位名.Liters)
					};
					return new Question文章題(c, data, name, valueCol, IE小比小小小, mEN文章題の条件);
				}
				case 3:
				{
					set男子の名前(out name1);
					abc = GetGen1(16, 36, 1, 2, 9, 5, 15, 34, 76).ToList();
					var c = new string[] { " " + name1 + "君が家から", "離れた公園へ歩いています。歩いた道のりと残りの道のりが",
					"になったところでひとやすみしました。" + name1 + "君はあと何km歩くと公園につきますか。" };
					var data = new I単位Fraction[] { new 数え方(abc[0].abs係数A.Get分子 ,10 ,EN単位名.KiloMeter), new 数え方(abc[3].absVal, EN単位名.None) };
					// Only the remaining distance, abc[1], is asked for, so this case uses the
					// single-answer overload.
					return new Question文章題(c, data, new 数え方(abc[1].absVal.Get分子, 10 ,EN単位名.KiloMeter ), IE小比小小小, mEN文章題の条件);
				}
				case 4:
				{
					setランダムな名前(getRandom池の中, out name1, out name2);
					// Redraws while both side lengths are multiples of 10 and stops once at least
					// one is not; e.g. 20 and 30 are redrawn, but 20 and 35 are kept.
					do
					{
						abc = GetGen1(20, 50, 1, 3, 19, 7, 20, 24, 76).ToList();
					} while ((abc[0].absVal.Get分子 % 10) == 0 && (abc[1].absVal.Get分子 % 10) == 0);

					var c = new string[] { " まわりの長さが", "で、たてと横の長さの比が",
					"の長方形があります。たてと横の長さをそれぞれ求めましょう。" };
					// The perimeter is doubled because a rectangle's perimeter counts each side
					// twice; the answers are the two side lengths abc[0] and abc[1].
					var data = new I単位Fraction[] {new 数え方(abc[0].abs係数A.Get分子 * 2, EN単位名.CentiMeter),new 数え方(abc[3].absVal, EN単位名.None)};
					var name = new Collection<string>() {"たて "," ,横 "};
					var valueCol = new Collection<I単位Fraction>
					{
						new 数え方(abc[0].absVal.Get分子, EN単位名.CentiMeter)
					   , new 数え方(abc[1].absVal.Get分子, EN単位名.CentiMeter)
					};
					return new Question文章題(c, data, name, valueCol, IE整比整整整, mEN文章題の条件);
				}
				case 0:
				default:
				{
					setランダムな名前(getRandom粉kg, out name1);
					abc = GetGen1(42, 132, 1, 2, 9, 5, 15, 34, 67).ToList();
					string[] c = { " ある水泳クラブに通っている生徒の数は", "で、男の子と女の子の比は",
					  "です。この水泳クラブの男の子と女の子はそれぞれ何人ですか" };
					var data = new I単位Fraction[] { new 数え方(abc[0].abs係数A.Get分子 , EN単位名.人), new 数え方(abc[3].absVal, EN単位名.None) };
					var name = new Collection<string>() { "男の子 "," ,女の子 "};
					var valueCol = new Collection<I単位Fraction>
					{
						new 数え方(abc[0].absVal.Get分子, EN単位名.人)
					   , new 数え方(abc[1].absVal.Get分子, EN単位名.人)
					};
					return new Question文章題(c, data, name, valueCol, IE整比整整整, mEN文章題の条件);
				}
			}
		}
        /// <summary>
        /// Next(5) gives 0–4, so each explicit case of 比例配分2 can be chosen.
        /// </summary>
        private Question文章題 get比6年の練習_比例配分2() {
            return get比6年の練習_比例配分2(_random.Next(5));
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
