/*
 * Builds randomised Japanese word problems for river-current (流水算) and salt-water concentration
 * (濃度算) topics. Each generator draws numbers from the shared _random in a loop, computes the
 * derived quantities with Fraction arithmetic, and redraws until every value is tidy and within
 * its bounds. It then uses pNumber to pick a sentence template and decides which quantities are
 * given and which one is the answer, passing this.mEN文章題の条件 to every Question文章題. The enumerators
 * lazily yield 10000 problems with case numbers taken from a RandomTable. The name helpers redraw
 * from a RandomTable until all the names they return differ.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region 流水算

        /// <summary>
        /// Meeting problem: one boat goes downstream and one goes upstream at the same moment, so
        /// the total distance is the sum of their two legs. _船の速さ2 is always the downstream boat
        /// (river added) and _船の速さ the upstream one (river subtracted), whatever order the
        /// templates list them in.
        /// </summary>
        Question文章題 get流水算for出会い算14_16(int pNumber)
        {
            単位系.KiloMeter毎時 _船の速さ;
            単位系.KiloMeter毎時 _船の速さ2;
            単位系.KiloMeter毎時 _川の速さ;
            単位系.Hour _時間;
            単位系.I数え方 _下る距離;
            単位系.I数え方 _上る距離;
            単位系.I数え方 _距離;
            IEnumerable<string> _sentence;

            while (true)
            {
                _船の速さ = new 単位系.KiloMeter毎時(_random.Next(7, 22));
                _船の速さ2 = new 単位系.KiloMeter毎時(_random.Next(7, 22));
                // Equal still-water speeds are discarded, so the two boats always differ.
                if (_船の速さ == _船の速さ2) continue;
                // The river speed runs from 2.1 to 5.9 km/h, below the smallest boat speed of 7,
                // so the upstream speed below always stays positive (at least 1.1).
                _川の速さ = new 単位系.KiloMeter毎時(new Fraction(_random.Next(21, 60), 10));
                _時間 = new 単位系.Hour(Assist.Next(_random, 0, 2, 60) + _random.Next(2, 55), 60);
                // Each leg is the ground speed times the shared time. For example, a downstream
                // boat at 10, a river at 3.0 and a 1.5-hour time give 13 × 1.5 = 19.5 km.
                _下る距離 = (単位系.I数え方)new 単位系.数え方((_船の速さ2 + _川の速さ).GetFraction * _時間.GetFraction, 単位系.EN単位名.KiloMeter);
                _上る距離 = (単位系.I数え方)new 単位系.数え方((_船の速さ - _川の速さ).GetFraction * _時間.GetFraction, 単位系.EN単位名.KiloMeter);
                _距離 = (単位系.I数え方)new 単位系.数え方(_下る距離.GetFraction + _上る距離.GetFraction, 単位系.EN単位名.KiloMeter);
                // A draw is kept only when both legs are multiples of 0.1 km and the total is at
                // most 40 km. Continuing the example, an upstream boat at 8 gives 5 × 1.5 = 7.5
                // km, and the 27 km total passes.
                if (!(_下る距離.GetValue % 0.1m > 0 || _上る距離.GetValue % 0.1m > 0 || _距離.GetValue > 40)) break;
            }

            switch (pNumber)
            {
                case (14):
                    _sentence = new[] { " ", "で流れる川のＡ地点から下流のＢ地点へ向かって 静水上での速さが", "の船が下り始め、同時にＢ地点からＡ地点に向かって静水上での速さが", "の船が上り始めました。2せきの船が", "後に出会ったとすると Ａ地点からＢ地点まで何kmありますか。" };
                    // The given values follow the order the sentence mentions them: river,
                    // downstream boat, upstream boat, time. Each template has one more fragment
                    // than it has values.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _船の速さ2, _船の速さ, _時間 }, _距離, IE小小小整小, this.mEN文章題の条件); //14

                case (15):
                    _sentence = new[] { " ", "で流れる川のＡ地点から", "下流のＢ地点へ向かって 静水上での速さが", "の船が下り始めました。同時にＢ地点からＡ地点に向かって静水上での速さが", "の船が上り始めました。2せきの船が出会うまでにかかる時間を答えましょう。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _距離, _船の速さ2, _船の速さ }, _時間, IE小小小小整, this.mEN文章題の条件); //15

                default:
                    _sentence = new[] { " ", "で流れる川のＡ地点から", "下流のＢ地点へ向かって 静水上での速さが", "船が下り始めました。同時にＢ地点からＡ地点に向かって船が上り始め、2せきの船は", "後に出会いました。このとき上りの船の静水上での速さは 時速何kmですか。" };
                    // The unknown here is the upstream boat's still-water speed.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _距離, _船の速さ2, _時間 }, _船の速さ, IE小小小整小, this.mEN文章題の条件); //16    
            }
        }

        /// <summary>
        /// Separation problem: a boat and a raft leave the same point downstream together. The
        /// river speed cancels in the difference, so the gap equals the boat's still-water speed
        /// times the time, and it is expressed in metres (×1000).
        /// </summary>
        Question文章題 get流水算for隔たり算1_17_19(int pNumber)
        {
            単位系.KiloMeter毎時 _川の速さ;
            単位系.KiloMeter毎時 _船の速さ;
            単位系.Hour _時間;
            単位系.I数え方 _船が進む距離;
            単位系.I数え方 _いかだが進む距離;
            単位系.I数え方 _2人の間の距離;
            IEnumerable<string> _sentence;

            do
            {
                _船の速さ = new 単位系.KiloMeter毎時(new Fraction(_random.Next(40, 120), 10));
                _川の速さ = new 単位系.KiloMeter毎時(new Fraction(_random.Next(21, 60), 10));
                _時間 = new 単位系.Hour(Assist.Next(_random, 1, 6, 5), 60);
                _船が進む距離 = (単位系.I数え方)new 単位系.数え方((_船の速さ + _川の速さ).GetFraction * _時間.GetFraction, 単位系.EN単位名.KiloMeter);
                _いかだが進む距離 = (単位系.I数え方)new 単位系.数え方(_川の速さ.GetFraction * _時間.GetFraction, 単位系.EN単位名.KiloMeter);
                // Example: a boat at 6.0 and a river at 3.0 over one third of an hour travel 3 km,
                // the raft travels 1 km, and the gap is 2000 m.
                _2人の間の距離 = (単位系.I数え方)new 単位系.数え方((_船が進む距離.GetFraction - _いかだが進む距離.GetFraction) * 1000, 単位系.EN単位名.Meter);
            }
            while (_船が進む距離.GetValue % 0.01m > 0 || _いかだが進む距離.GetValue % 0.01m > 0 || _2人の間の距離.GetValue > 2000);
            switch (pNumber)
            {
                case (17):
                    _sentence = new[] { " 流れの速さが", "の川があります。この川を静水上での速さが", "の船と川の流れにまかせて進むいかだが、同じ地点から同時に下り始めました。", "後に船といかだは何mはなれていますか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _船の速さ, _時間 }, _2人の間の距離, IE小小整小, this.mEN文章題の条件); //17

                case (18):
                    _sentence = new[] { " 流れの速さが", "の川があります。この川を静水上での速さが", "の船と川の流れにまかせて進むいかだが、同じ地点から同時に下り始めました。船といかだが", "はなれるのは 何分後ですか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _船の速さ, _2人の間の距離 }, _時間, IE小小小整, this.mEN文章題の条件); //18

                default:
                    _sentence = new[] { " 流れの速さが", "の川があります。この川を一定の速さで進む船と川の流れにまかせて進むいかだが、同じ地点から同時に下り始めたところ", "後に船といかだは", "はなれていました。この船の静水上での速さは 時速何kmですか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _時間, _2人の間の距離 }, _船の速さ, IE小整小小, this.mEN文章題の条件); //19
            }
        }

        /// <summary>
        /// Overtaking problem: boat A starts first, and boat B, 1.0 to 3.9 km/h faster in still
        /// water, follows from the same point downstream. The catch-up time is A's head-start
        /// distance divided by the speed difference, because both boats gain the same river speed.
        /// </summary>
        Question文章題 get流水算for隔たり算2_20_22(int pNumber)
        {
            単位系.KiloMeter毎時 _川の速さ;
            単位系.KiloMeter毎時 _船Aの速さ;
            単位系.KiloMeter毎時 _船Bの速さ;
            単位系.Hour _A船が先に進んだ時間;
            単位系.Hour _追いついた時間;
            単位系.I数え方 _A船が先に進んだ距離;
            単位系.I数え方 _B船が進んだ距離;
            IEnumerable<string> _sentence;
            // Holds every divisor of 60 except 1 and 10. A catch-up time is accepted only when its
            // Get分母 is in this list.
            List<int> 分母TEMP = new List<int>() { 2, 3, 4, 5, 6, 12, 15, 20, 30, 60 };

            do
            {
                _川の速さ = new 単位系.KiloMeter毎時(new Fraction(_random.Next(21, 60), 10));
                _船Aの速さ = new 単位系.KiloMeter毎時(new Fraction(_random.Next(40, 80), 10));
                _船Bの速さ = new 単位系.KiloMeter毎時(_船Aの速さ.GetFraction + new Fraction(_random.Next(10, 40), 10));
                _A船が先に進んだ時間 = new 単位系.Hour(_random.Next(3, 10), 60);
                _A船が先に進んだ距離 = (単位系.I数え方)new 単位系.数え方((_船Aの速さ + _川の速さ).GetFraction * _A船が先に進んだ時間.GetFraction, 単位系.EN単位名.KiloMeter);
                // Example: if A (5.0) with a river of 3.0 has a 0.1-hour lead, it is 0.8 km ahead;
                // B at 7.0 closes at 2 km/h, so the catch-up takes 0.4 h, and B covers (7 + 3) ×
                // 0.4 = 4 km.
                _追いついた時間 = new 単位系.Hour(_A船が先に進んだ距離.GetFraction / (_船Bの速さ - _船Aの速さ).GetFraction);
                _B船が進んだ距離 = (単位系.I数え方)new 単位系.数え方((_船Bの速さ + _川の速さ).GetFraction * _追いついた時間.GetFraction, 単位系.EN単位名.KiloMeter);
            }
            while (_A船が先に進んだ距離.GetValue % 0.01m > 0 || _B船が進んだ距離.GetValue % 0.01m > 0 || !分母TEMP.Contains(_追いついた時間.GetFraction.Get分母));
            switch (pNumber)
            {
                case (20):
                    _sentence = new[] { " 流れの速さが", "の川があります。この川を静水上での速さが", "の船Ａが下り始めました。", "後に船Ａと同じ場所から 静水上での速さが", "の船Ｂが下り始めました。船Ｂは船Ａに追いつくまでに何km 川を下りますか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _船Aの速さ, _A船が先に進んだ時間, _船Bの速さ }, _B船が進んだ距離, IE小小整小小, this.mEN文章題の条件); //20

                case (21):
                    _sentence = new[] { " 流れの速さが", "の川があります。この川を静水上での速さが", "の船Ａが下り始めました。", "後に船Ａと同じ場所から 静水上での速さが", "の船Ｂが下り始めました。船Ｂは船Ａに追いつくまでに何分間 川を下りますか。" };
                    // The sentence asks for minutes, so the catch-up Hour is cast to 単位系.Minute
                    // for the answer.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _船Aの速さ, _A船が先に進んだ時間, _船Bの速さ }, (単位系.Minute)_追いついた時間, IE小小整小小, this.mEN文章題の条件); //21

                default:
                    _sentence = new[] { " 流れの速さが", "の川があります。この川を静水上での速さが", "の船Ａが下り始めました。", "後に船Ａと同じ場所から船Ｂが下り始め、", "後に船Ａに追いつきました。船Ｂの静水上での速さは時速何kmですか。" };
                    // Here the catch-up time is given and B's still-water speed becomes the
                    // answer.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _川の速さ, _船Aの速さ, _A船が先に進んだ時間, _追いついた時間 }, _船Bの速さ, IE小小整整小, this.mEN文章題の条件); //22
            }

        }
        
#endregion

        #region 名前を返します。

        /// <summary>
        /// ランダムな名前を返します。
        /// </summary>
        static void setランダムな名前(RandomTable<string> pRandomTable, out string p名前1)
        {
            p名前1 = pRandomTable.Next();
        }

        /// <summary>
        /// 被らないランダムな名前を返します。
        /// </summary>
        static void setランダムな名前(RandomTable<string> pRandomTable, out string p名前1, out string p名前2)
        {
            //被らない名前
            p名前1 = pRandomTable.Next();
            // A second name is redrawn until it differs from the first. The loop can finish only
            // if the table can produce at least two different strings.
            do
            {
                p名前2 = pRandomTable.Next();
            }
            while (p名前1 == p名前2);
        }

        /// <summary>
        /// 被らないランダムな名前を返します。
        /// </summary>
        static void setランダムな名前(RandomTable<string> pRandomTable, out string p名前1, out string p名前2, out string p名前3)
        {
            //被らない名前
            p名前1 = pRandomTable.Next();
            do
            {
                p名前2 = pRandomTable.Next();
            }
            while (p名前1 == p名前2);

            // The third name must differ from both earlier names, so the table needs at least
            // three distinct entries.
            do
            {
                p名前3 = pRandomTable.Next();
            }
            while (p名前1 == p名前3 || p名前2 == p名前3);
        }

        /// <summary>
        /// 男子の名前を返します。
        /// </summary>
        static void set男子の名前(out string p名前1)
        {
            // Draws from getRandom名前男子. The multi-name overloads below inherit the distinctness
            // rules of the matching setランダムな名前 overload.
            setランダムな名前(getRandom名前男子, out p名前1);
        }

        /// <summary>
        /// 男子の名前を返します。
        /// </summary>
        static void set男子の名前(out string p名前1, out string p名前2)
        {
            setランダムな名前(getRandom名前男子, out p名前1, out p名前2);
        }

        /// <summary>
        /// 男子の名前を返します。
        /// </summary>
        static void set男子の名前(out string p名前1, out string p名前2, out string p名前3)
        {
            setランダムな名前(getRandom名前男子, out p名前1, out p名前2, out p名前3);
        }

        /// <summary>
        /// 女子の名前を返します。
        /// </summary>
        static void set女子の名前(out string p名前1)
        {
            // Same as the boys' helpers, but drawing from getRandom名前女子.
            setランダムな名前(getRandom名前女子, out p名前1);
        }

        /// <summary>
        /// 女子の名前を返します。
        /// </summary>
        static void set女子の名前(out string p名前1, out string p名前2)
        {
            setランダムな名前(getRandom名前女子, out p名前1, out p名前2);
        }

        /// <summary>
        /// 女子の名前を返します。
        /// </summary>
        static void set女子の名前(out string p名前1, out string p名前2, out string p名前3)
        {
            setランダムな名前(getRandom名前女子, out p名前1, out p名前2, out p名前3);
        }

        #endregion

        IEnumerable<Question文章題> get濃度算の基本Enumerator()
        {
            // Enumerable.Range(0, 9) supplies case numbers 0 to 8. Number 8 reaches the default
            // template of get濃度算の基本.
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 9));

            int _count = 0;
            int _max = 10000;

            // With a post-increment compared against 10000, the body runs for counts 0 through
            // 9999, so exactly 10000 problems are yielded lazily.
            while (_count++ < _max)
            {
                yield return get濃度算の基本(_rndTable.Next());
            }
        }

        /// <summary>
        /// Basic concentration problem. Salt = solution × percent / 100 and water = solution −
        /// salt, and the draw repeats until Get分母 is 1 for both.
        /// </summary>
        Question文章題 get濃度算の基本(int pNumber)
        {
            //宣言だけ
            IEnumerable<string> _sentence;
            単位系.数え方 _食塩の量;
            単位系.数え方 _水の量;
            単位系.数え方 _食塩水の量;
            単位系.Percent _濃度;

            do
            {
                _濃度 = new 単位系.Percent(_random.Next(3, 27));
                _食塩水の量 = new 単位系.数え方(Assist.Next(_random, 11, 30, 10), 単位系.EN単位名.Grams);
                // Example: 200 g at 15% gives 30 g of salt and 170 g of water, which is accepted;
                // 210 g at 15% gives 31.5 g and is redrawn.
                _食塩の量 = new 単位系.数え方((_食塩水の量.GetFraction * _濃度.GetFraction) / 100, 単位系.EN単位名.Grams);
                _水の量 = new 単位系.数え方((_食塩水の量.GetFraction - _食塩の量.GetFraction), 単位系.EN単位名.Grams);

            } while (_食塩の量.GetFraction.Get分母 > 1 || _水の量.GetFraction.Get分母 > 1);

            //非該当ケース
            switch (pNumber)
            {
                case (0): //食塩の量 + 水の量 = 食塩水の量

                    _sentence = new string[] { " ", "の食塩を水に溶かして", "の食塩水を作りました。この食塩水の濃度を答えましょう。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _食塩の量, _食塩水の量 }, _濃度, IE小小小, this.mEN文章題の条件);

                case (1): //水の量 + 食塩の量 = 食塩水の量

                    _sentence = new string[] { " 水", "に食塩を", "溶かして食塩水を作りました。この食塩水の濃度を答えましょう。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _水の量, _食塩の量 }, _濃度, IE小小小, this.mEN文章題の条件);

                case (2): //水の量 + 食塩の量 = 食塩水の量

                    _sentence = new string[] { " 水", "に食塩を溶かして", "の食塩水を作りました。この食塩水の濃度を答えましょう。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _水の量, _食塩水の量 }, _濃度, IE小小小, this.mEN文章題の条件);

                case (3):

                    _sentence = new string[] { " 濃度が", "の食塩水が", "あります。この食塩水に含まれる食塩は何gですか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _食塩水の量 }, _食塩の量, IE小小小, this.mEN文章題の条件);

                case (4):

                    _sentence = new string[] { " 食塩水", "がありその濃度は", "です。この食塩水に含まれる水は何gですか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _食塩水の量, _濃度 }, _水の量, IE小小小, this.mEN文章題の条件);

                case (5):

                    _sentence = new string[] { " 食塩", "を水に溶かして", "の食塩水を作りました。何gの水に食塩を溶かしましたか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _食塩の量, _濃度 }, _水の量, IE小小小, this.mEN文章題の条件);

                case (6):

                    _sentence = new string[] { " 食塩", "を水に溶かして", "の食塩水を作りました。何gの食塩水ができましたか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _食塩の量, _濃度 }, _食塩水の量, IE小小小, this.mEN文章題の条件);

                case (7):

                    _sentence = new string[] { " 水", "に食塩を溶かして", "の食塩水を作りました。何gの食塩水ができましたか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _水の量, _濃度 }, _食塩水の量, IE小小小, this.mEN文章題の条件);

                default:

                    // Any number from 8 up lands here: the concentration and water are given, and
                    // the salt is the answer.
                    _sentence = new string[] { " 濃度が", "の食塩水を作ろうと思い、水を", "用意しました。何gの食塩を溶かせばよいですか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _水の量 }, _食塩の量, IE小小小, this.mEN文章題の条件);
            }
        }

        IEnumerable<Question文章題> get濃度算の徹底Enumerator()
        {
            // Enumerable.Range(0, 17) supplies case numbers 0 to 16 for the dispatcher below.
            RandomTable<int> _rndTable = new RandomTable<int>(Enumerable.Range(0, 17));

            int _count = 0;
            int _max = 10000;

            while (_count++ < _max)
            {
                yield return get濃度算の徹底の問題(_rndTable.Next());
            }
        }

        Question文章題 get濃度算の徹底の問題(int pNumber)
        {
            // Each block of four numbers maps to one scenario generator, and pNumber is passed on
            // so that the generator can choose its own template.
            switch (pNumber)
            {
                case (0):
                case (1):
                case (2):
                case (3):

                    return get濃度算On食塩水たす水0_3(pNumber);

                case (4):
                case (5):
                case (6):
                case (7):

                    return get濃度算On食塩水たす食塩4_7(pNumber);

                case (8):
                case (9):
                case (10):
                case (11):

                    return get濃度算On食塩水ひく水8_11(pNumber);

                // Case 16 and every number not listed above, including 12 to 15, go to the
                // solution-plus-solution generator.
                case (16):
                default:

                    return get濃度算On食塩水たす食塩水12_16(pNumber);
            }
        }

        /// <summary>
        /// Dilution problem: water is added to a solution, and the new percent is salt / (solution
        /// + added water) × 100. It must have a Get分母 of 1 and be at most 28.
        /// </summary>
        Question文章題 get濃度算On食塩水たす水0_3(int pNumber)
        {
            //宣言だけ
            IEnumerable<string> _sentence;
            単位系.数え方 _食塩の量;
            単位系.数え方 _水の量;
            単位系.数え方 _食塩水の量;
            単位系.数え方 _加える水の量;
            単位系.Percent _濃度;
            単位系.Percent _薄めた後の濃度;

            do
            {
                _濃度 = new 単位系.Percent(_random.Next(3, 27));
                _食塩水の量 = new 単位系.数え方(Assist.Next(_random, 7, 30, 10), 単位系.EN単位名.Grams);
                _食塩の量 = new 単位系.数え方((_食塩水の量.GetFraction * _濃度.GetFraction) / 100, 単位系.EN単位名.Grams);
                _水の量 = new 単位系.数え方((_食塩水の量.GetFraction - _食塩の量.GetFraction), 単位系.EN単位名.Grams);
                _加える水の量 = new 単位系.数え方(Assist.Next(_random, 3, 15, 10), 単位系.EN単位名.Grams);
                // Example: 200 g at 15% holds 30 g of salt, and adding 100 g of water gives 30 /
                // 300 × 100 = 10%, which is accepted.
                _薄めた後の濃度 = new 単位系.Percent(_食塩の量.GetFraction / (_食塩水の量.GetFraction + _加える水の量.GetFraction) * 100);

            } while (_食塩の量.GetFraction.Get分母 > 1 || _水の量.GetFraction.Get分母 > 1 || _薄めた後の濃度.GetFraction.Get分母 > 1 || _薄めた後の濃度.GetFraction > 28);

            //非該当ケース
            switch (pNumber)
            {
                case (0):

                    _sentence = new string[] { " 食塩水", "に水", "を加えて薄めると濃度が", "になりました。元の食塩水の濃度を答えましょう。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _食塩水の量, _加える水の量, _薄めた後の濃度 }, _濃度, IE小小小小, this.mEN文章題の条件);

                case (1):

                    _sentence = new string[] { " ", "の食塩水", "があります。この食塩水に水", "を加えました。濃度は何％になりましたか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _食塩水の量, _加える水の量 }, _薄めた後の濃度, IE小小小小, this.mEN文章題の条件);

                case (2):

                    _sentence = new string[] { " 濃度が", "の食塩水が", "あります。この食塩水に水を加えて", "まで薄めるには何gの水が必要ですか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _食塩水の量, _薄めた後の濃度 }, _加える水の量, IE小小小小, this.mEN文章題の条件);

                default: //case (3):

                    _sentence = new string[] { " ", "の食塩水があります。この食塩水に水を", "加えると濃度が", "になりました。はじめに", "の食塩水は何gありましたか。" };
                    // The starting percent appears twice in this sentence, so _濃度 is listed twice
                    // to fill both gaps.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _加える水の量, _薄めた後の濃度, _濃度 }, _食塩水の量, IE小小小小小, this.mEN文章題の条件);
            }
        }

        /// <summary>
        /// Salt-addition problem: the added salt raises both the salt and the total, so the new
        /// percent is (salt + added) / (solution + added) × 100.
        /// </summary>
        Question文章題 get濃度算On食塩水たす食塩4_7(int pNumber)
        {
            //宣言だけ
            IEnumerable<string> _sentence;
            単位系.数え方 _食塩の量;
            単位系.数え方 _水の量;
            単位系.数え方 _食塩水の量;
            単位系.数え方 _加える食塩の量;
            単位系.Percent _濃度;
            単位系.Percent _加えた後の濃度;
            // Kept as an int so that it can also set the upper bound of the added-salt multiplier.
            int _改良濃度 = 0;

            do
            {
                _改良濃度 = _random.Next(3, 20);
                _濃度 = new 単位系.Percent(_改良濃度); //これで濃度は 3 から 19になる。
                _食塩水の量 = new 単位系.数え方(Assist.Next(_random, 7, 40, 10), 単位系.EN単位名.Grams);
                _食塩の量 = new 単位系.数え方((_食塩水の量.GetFraction * _濃度.GetFraction) / 100, 単位系.EN単位名.Grams);
                _水の量 = new 単位系.数え方((_食塩水の量.GetFraction - _食塩の量.GetFraction), 単位系.EN単位名.Grams);
                // The multiplier is drawn from 2 to 27 − _改良濃度. Because _改良濃度 is at most 19, the
                // range is never empty. Example: 200 g at 10% with a multiplier of 20 adds 40 g of
                // salt.
                _加える食塩の量 = new 単位系.数え方((_食塩水の量.GetFraction * _random.Next(2, (28 - _改良濃度)) / 100), 単位系.EN単位名.Grams);
                // Continuing the example: (20 + 40) / (200 + 40) × 100 = 25%, which passes the ≤
                // 28 check.
                _加えた後の濃度 = new 単位系.Percent((_食塩の量.GetFraction + _加える食塩の量.GetFraction) / (_食塩水の量.GetFraction + _加える食塩の量.GetFraction) * 100);

            } while (_食塩の量.GetFraction.Get分母 > 1 || _水の量.GetFraction.Get分母 > 1 || _加えた後の濃度.GetFraction.Get分母 > 1 || _加えた後の濃度.GetFraction > 28);

            //非該当ケース
            switch (pNumber)
            {
                case (4):

                    _sentence = new string[] { " ある食塩水", "にさらに食塩を", "加えたところ 食塩水の濃度が", "になりました。元の食塩水の濃度は何%ですか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _食塩水の量, _加える食塩の量, _加えた後の濃度 }, _濃度, IE小小小小, this.mEN文章題の条件);

                case (5):

                    _sentence = new string[] { " 濃度が", "の食塩水", "に食塩を", "加えました。食塩水の濃度は何％になりましたか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _食塩水の量, _加える食塩の量 }, _加えた後の濃度, IE小小小小, this.mEN文章題の条件);

                case (6):

                    _sentence = new string[] { " 濃度が", "の食塩水を作るつもりでしたが、まちがえて", "の食塩水が", "できました。あと何gの食塩を加えればよいでしょう。" };
                    // The target percent comes first in the sentence, and the percent actually
                    // made comes second.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _加えた後の濃度, _濃度, _食塩水の量 }, _加える食塩の量, IE小小小小, this.mEN文章題の条件);

                default: //case (7):

                    _sentence = new string[] { " 濃度が", "の食塩水があります。この食塩水に食塩を", "加えると濃度が", "になりました。はじめに", "の食塩水は何gありましたか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _加える食塩の量, _加えた後の濃度, _濃度 }, _食塩水の量, IE小小小小小, this.mEN文章題の条件);
            }
        }

        /// <summary>
        /// Evaporation problem: water is removed, so the new percent is salt / (solution −
        /// evaporated) × 100. The remaining solution must be at least 100 g.
        /// </summary>
        Question文章題 get濃度算On食塩水ひく水8_11(int pNumber)
        {
            //宣言だけ
            IEnumerable<string> _sentence;
            単位系.数え方 _食塩の量;
            単位系.数え方 _水の量;
            単位系.数え方 _食塩水の量;
            単位系.数え方 _蒸発させる水の量;
            単位系.Percent _濃度;
            単位系.Percent _蒸発させた後の濃度;

            do
            {
                _濃度 = new 単位系.Percent(_random.Next(3, 27));
                _食塩水の量 = new 単位系.数え方(Assist.Next(_random, 15, 40, 10), 単位系.EN単位名.Grams);
                _食塩の量 = new 単位系.数え方((_食塩水の量.GetFraction * _濃度.GetFraction) / 100, 単位系.EN単位名.Grams);
                _水の量 = new 単位系.数え方((_食塩水の量.GetFraction - _食塩の量.GetFraction), 単位系.EN単位名.Grams);
                _蒸発させる水の量 = new 単位系.数え方(Assist.Next(_random, 3, 10, 10), 単位系.EN単位名.Grams);
                // Example: 300 g at 10% holds 30 g of salt, and evaporating 100 g leaves 200 g at
                // 15%, which satisfies every condition.
                _蒸発させた後の濃度 = new 単位系.Percent(_食塩の量.GetFraction / (_食塩水の量.GetFraction - _蒸発させる水の量.GetFraction) * 100);

            } while (_食塩水の量.GetFraction - _蒸発させる水の量.GetFraction < 100 || _食塩の量.GetFraction.Get分母 > 1 || _水の量.GetFraction.Get分母 > 1 || _蒸発させた後の濃度.GetFraction.Get分母 > 1 || _蒸発させた後の濃度.GetFraction > 28);

            //非該当ケース
            switch (pNumber)
            {
                case (8):

                    _sentence = new string[] { " 濃度が", "の食塩水が", "あります。この食塩水から水を", "蒸発させると 食塩水の濃度は何％になりますか。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _食塩水の量, _蒸発させる水の量 }, _蒸発させた後の濃度, IE小小小小, this.mEN文章題の条件);

                case (9):

                    _sentence = new string[] { " 食塩水", "から水を", "蒸発させると濃度が", "になりました。元の食塩水の濃度を答えましょう。" };
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _食塩水の量, _蒸発させる水の量, _蒸発させた後の濃度 }, _濃度, IE小小小小, this.mEN文章題の条件);

                case (10):

                    _sentence = new string[] { " 濃度が", "の食塩水を作るつもりでしたが", "の食塩水が", "できました。水を何g蒸発させるとよいですか。" };
                    // The target percent is given first, then the percent actually made and its
                    // amount. The answer is how much water to evaporate.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _蒸発させた後の濃度, _濃度, _食塩水の量 }, _蒸発させる水の量, IE小小小小, this.mEN文章題の条件);

                default: //case (11):

                    _sentence = new string[] { " ", "の食塩水から水を", "蒸発させると濃度が", "になりました。元の", "の食塩水は何gでしたか。" };
                    // As in the dilution case, the starting percent fills two gaps, so _濃度 appears
                    // twice.
                    return new Question文章題(_sentence, new 単位系.I単位Fraction[] { _濃度, _蒸発させる水の量, _蒸発させた後の濃度, _濃度 }, _食塩水の量, IE小小小小小, this.mEN文章題の条件);
            }
        }


    }
}
