/*
 * Builds randomized word problems about two movers: moving apart or closing in, one chasing
 * another, meeting on a loop, or meeting on an out-and-back course. Each branch of get旅人算 draws
 * random quantities and redraws them in a do-while loop until they meet that branch's limits. It
 * then computes the answer with Fraction arithmetic and returns a Question文章題 built from the
 * sentence fragments, the given quantities, the answer, a pattern value and mEN文章題の条件. In every
 * branch the fragment array has one more element than the given-values array, and the values are
 * listed in the order of the gaps the sentence leaves. get速さの応用問題Enumerator is a separate lazy
 * producer that feeds random indices into get速さの応用問題.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Single = System.Single;
using DateTime = System.DateTime;
using 単位系;

namespace BrabeZa
{
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Returns the question for variant pNumber; values 0 to 20 choose a fixed template and any
        /// other value falls to the default template. All random draws go through the shared
        /// _random field or Assist.Next with it, so each call advances that generator's state.
        /// Speeds are built as Meter毎分 or KiloMeter毎時 and times as Minute. Their GetFraction values
        /// are combined exactly before the answer is wrapped in 数え方 or returned as one of the drawn
        /// quantities.
        /// </summary>
        private Question文章題 get旅人算(int pNumber)
        {
            //条件を設けないと無限ループになりかねない
            Fraction min子供の速さ = 100;
            // Together with min子供の速さ, this sets the allowed range 100 to 250 for the derived
            // chasing speed in cases 6 to 9; a value outside it forces a redraw.
            Fraction max子供の速さ = 250;
            // Upper limit of 59 minutes on m追いつく時間 in cases 6, 8 and 9; case 7 uses the tighter
            // max追いつく時間 instead.
            単位系.Minute max歩き出す時間 = new Minute(59);
            // Limit of 29 minutes on m追いつく時間, checked only by case 7.
            単位系.Minute max追いつく時間 = new Minute(29);
            // Each case block returns directly, so no case falls through and no code runs after
            // the switch.
            switch (pNumber)
            {
                case 0:
                    {
                        var question文 = new string[] { " 兄は自転車で弟は歩いて公園へ行くことにしました。兄は",
                        " 弟は", "で進みます。2人の間の道のりは1分間に何mずつ離れていきますか。" };
                        I速さ u, d;
                        // The loop redraws until u is strictly greater than d, so the difference
                        // used as the answer is always positive.
                        do
                        {
                            u = new 単位系.Meter毎分(_random.Next(100, 250));
                            d = new 単位系.Meter毎分(_random.Next(33, 66));
                        } while (u.GetFraction <= d.GetFraction);

                        // The separation per minute is the speed difference. For example, u = 180
                        // and d = 50 give an answer of 130 meters.
                        var a = new 単位系.数え方(u.GetFraction - d.GetFraction, 単位系.EN単位名.Meter);

                        // The question shows both speeds, and the answer is the per-minute
                        // separation.
                        return new Question文章題(question文, new I単位Fraction[] { u, d }, a, IE小小小, mEN文章題の条件);
                    }
                case 1:
                    {
                        var question文 = new string[] { " 兄は学校から家へ向かって", " で 弟は家から学校へ向かって",
                        "で 同時に歩き始めました。2人の間の道のりは1分間に何mずつ近づきますか。" };
                        I速さ u, d;
                        // The loop also requires u to be strictly greater than d, even though the
                        // answer is a sum. Equal speeds are therefore always redrawn.
                        do
                        {
                            u = new 単位系.Meter毎分(_random.Next(33, 66));
                            d = new 単位系.Meter毎分(_random.Next(33, 66));
                        } while (u.GetFraction <= d.GetFraction);

                        // Walkers heading toward each other close the gap by the sum of their
                        // speeds. For example, 50 + 40 gives 90 meters per minute.
                        var a = new 単位系.数え方(u.GetFraction + d.GetFraction, 単位系.EN単位名.Meter);

                        return new Question文章題(question文, new I単位Fraction[] { u, d }, a, IE小小小, mEN文章題の条件);
                    }
                case 2:
                    {
                        var question文 = new string[] {" 2台の車が同時に同じ場所からとなり町へ出発します。車Ａは",
                        "で 車Ｂは", "で走ります。2台の車の間の道のりは1分間に何mずつ離れていきますか。"};

                        単位系.Meter毎分 m車Ａ, m車Ｂ;
                        do
                        {
                            // The speeds come from Assist.Next and are redrawn until car A is
                            // strictly faster. The answer is then the difference in meters per
                            // minute.
                            m車Ａ = new 単位系.Meter毎分(Assist.Next(_random, 67, 100, 10));
                            m車Ｂ = new 単位系.Meter毎分(Assist.Next(_random, 67, 100, 10));
                        } while (m車Ａ.GetFraction <= m車Ｂ.GetFraction);

                        var a = new 単位系.数え方(m車Ａ.GetFraction - m車Ｂ.GetFraction, 単位系.EN単位名.Meter);

                        // The given speeds are cast to KiloMeter毎時 for the question, while the
                        // answer stays the Meter毎分 difference. The solver has to convert units to
                        // get the per-minute gap.
                        return new Question文章題(question文,
                            new[] { (単位系.I速さ)(単位系.KiloMeter毎時)m車Ａ, (単位系.I速さ)(単位系.KiloMeter毎時)m車Ｂ },
                            a, IE小小小, mEN文章題の条件);
                    }
                case 3:
                    {
                        var question文 = new string[] { " 駅へ向かって兄は自転車で弟は歩いて同時に出発します。兄が", ", 弟が"
                        , "の速さでそれぞれ進むとすると ", "後に2人の間の道のりは何mになりますか。"};

                        I速さ u, d;
                        I時間 h;
                        単位系.数え方 a;
                        // Draws two speeds and a time, then redraws while the resulting gap
                        // exceeds 2000 meters.
                        do
                        {
                            u = new 単位系.Meter毎分(_random.Next(100, 250));
                            d = new 単位系.Meter毎分(_random.Next(33, 66));
                            h = new 単位系.Minute(_random.Next(2, 20));
                            // The gap after h minutes is the speed difference times h. For
                            // example, u = 200, d = 50 and h = 10 give 1500 meters, which is kept.
                            a = new 単位系.数え方((u.GetFraction - d.GetFraction) * h.GetFraction,
                                EN単位名.Meter);
                        } while (2000 < a.GetValue); //速さ上限250[m/m]20[m]=5000[m]

                        return new Question文章題(question文, new I単位Fraction[] { u, d, h }, a, IE小小整小, mEN文章題の条件);
                    }
                case 4:
                    {
                        var question文 = new string[] { " 家から図書館へ兄は自転車で弟は歩いて同時に出発しました。兄が", "で 弟は",
                        "です。兄が図書館に着いたとき弟は図書館まで残り", "でした。家から図書館までの道のりは何mですか。"};

                        // No loop is used here, so any drawn combination is accepted.
                        var h = new 単位系.Minute(_random.Next(3, 15));
                        var u = new 単位系.Meter毎分(_random.Next(100, 250));
                        var d = new 単位系.Meter毎分(_random.Next(33, 66));

                        // f is how far the slower walker still has to go when the faster one
                        // arrives, which is (u − d) × h.
                        var f = new 単位系.数え方((u.GetFraction - d.GetFraction) * h.GetFraction, EN単位名.Meter);
                        // The answer is the full distance u × h. For example, u = 150, d = 50 and
                        // h = 6 give f = 600 and an answer of 900. The time h itself is not shown
                        // and must be derived as f ÷ (u − d).
                        var a = new 単位系.数え方(u.GetFraction * h.GetFraction, EN単位名.Meter);
                        return new Question文章題(question文, new I単位Fraction[] { u, d, f }, a, IE小小小小, mEN文章題の条件);
                    }
                case 5:

                    {
                        var question文 = new string[] { " 家から図書館へ兄は自転車で弟は歩いて同時に出発しました。兄が",
                        "で 弟は", "です。兄が図書館に着いたとき弟は図書館まで残り", "でした。兄は家から図書館まで何分かかりましたか。"};

                        var h = new 単位系.Minute(_random.Next(3, 15));
                        var u = new 単位系.Meter毎分(_random.Next(100, 250));
                        var d = new 単位系.Meter毎分(_random.Next(33, 66));

                        // Same setup as case 4, but h is returned as the answer. For example, u =
                        // 150, d = 50 and f = 600 lead back to 600 ÷ 100 = 6 minutes.
                        var f = new 単位系.数え方((u.GetFraction - d.GetFraction) * h.GetFraction, EN単位名.Meter);
                        return new Question文章題(question文, new I単位Fraction[] { u, d, f }, h, IE小小小整, mEN文章題の条件);
                    }
                case 6:
                    {
                        string 兄, 弟;
                        set男子の名前(out 兄, out 弟);
                        var question文 = new string[] { " " + 兄 + "君が歩いて家を出てから", "後に " + 弟 + "君は自転車で" + 兄 +
                            "君を追いかけました。" + 兄 + "君の速さは", "、" + 弟 + "君の速さは", "です。" + 兄 + "君に" + 弟 +
                            "君が追いつくのは何分後ですか。"};
                        単位系.Minute m歩き出す時間, m追いつく時間;
                        単位系.Meter毎分 m兄の速さ, m弟の速さ;
                        // Draws m歩き出す時間, makes m追いつく時間 a whole multiple of it, then derives the
                        // faster speed as the slower speed × (1 + m追いつく時間 ÷ m歩き出す時間). The loop
                        // retries until that speed lies in 100 to 250 and m追いつく時間 is at most 59.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(1, 20));
                            m追いつく時間 = new 単位系.Minute(m歩き出す時間.GetFraction * _random.Next(2, 15));
                            m兄の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            // Worked example: m歩き出す時間 = 5 and a factor of 3 give m追いつく時間 = 15.
                            // With a slower speed of 40, the faster speed is 40 × 4 = 160. The
                            // 600-meter lead from 15 minutes is closed in 5 minutes, because 160 ×
                            // 5 = 40 × 20.
                            m弟の速さ = new 単位系.Meter毎分(m兄の速さ.GetFraction *
                                (1 + m追いつく時間.GetFraction / m歩き出す時間.GetFraction));
                        } while ((m弟の速さ.GetFraction < min子供の速さ)
                        || (max子供の速さ < m弟の速さ.GetFraction)
                        || (max歩き出す時間.GetFraction < m追いつく時間.GetFraction));
                        // m追いつく時間 fills the head-start gap in the sentence, and m歩き出す時間 is
                        // returned as the answer, which is the catch-up time. In the example, 15
                        // minutes is shown and 5 minutes is the answer.
                        return new Question文章題(question文, new I単位Fraction[] { m追いつく時間, m兄の速さ, m弟の速さ },
                            m歩き出す時間, IE整小小整, mEN文章題の条件);
                    }
                case 7:
                    {
                        string 兄, 弟;
                        set男子の名前(out 兄, out 弟);
                        var question文 = new string[] { " " + 兄 + "君が歩いて公園を出てから", "後に " + 弟 + "君は自転車で" + 兄 +
                            "君を追いかけました。" + 兄 + "君の速さは", "、" + 弟 + "君の速さは", "です。" + 弟 +
                            "君は公園から何m進んだところで" + 兄 + "君に追いつきますか。"};

                        単位系.Minute m歩き出す時間, m追いつく時間;
                        単位系.Meter毎分 m兄の速さ, m弟の速さ;
                        // Same derivation as case 6, except m追いつく時間 is capped by max追いつく時間 (29)
                        // instead of 59.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(1, 20));
                            m追いつく時間 = new 単位系.Minute(m歩き出す時間.GetFraction * _random.Next(2, 15));
                            m兄の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            m弟の速さ = new 単位系.Meter毎分(m兄の速さ.GetFraction * (1 + m追いつく時間.GetFraction / m歩き出す時間.GetFraction));
                        } while ((m弟の速さ.GetFraction < min子供の速さ)
                        || (max子供の速さ < m弟の速さ.GetFraction)
                        || (max追いつく時間.GetFraction < m追いつく時間.GetFraction));
                        // The meeting point is the catch-up time m歩き出す時間 times the faster speed.
                        // In the case-6 example this is 5 × 160 = 800 meters.
                        var a = new 単位系.数え方(m歩き出す時間.GetFraction * m弟の速さ.GetFraction, EN単位名.Meter);
                        return new Question文章題(question文, new I単位Fraction[] { m追いつく時間, m兄の速さ, m弟の速さ },
                            a, IE整小小小, mEN文章題の条件);
                    }
                case 8:
                    {
                        var question文 = new string[] { " 弟が歩いて家を出てから",
                            "後に 忘れ物に気付いた兄が自転車で弟を追いかけ",
                            "後に 追いついて忘れ物を渡しました。弟の歩いた速さは",
                            "です。兄の速さは、分速何mでしたか。"};

                        単位系.Minute m歩き出す時間, m追いつく時間;
                        単位系.Meter毎分 m兄の速さ, m弟の速さ;
                        // Same draw and limits as case 6, so m弟の速さ is always a whole multiple of
                        // m兄の速さ.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(1, 20));
                            m追いつく時間 = new 単位系.Minute(m歩き出す時間.GetFraction * _random.Next(2, 15));
                            m兄の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            m弟の速さ = new 単位系.Meter毎分(m兄の速さ.GetFraction *
                                (1 + m追いつく時間.GetFraction / m歩き出す時間.GetFraction));
                        } while ((m弟の速さ.GetFraction < min子供の速さ)
                        || (max子供の速さ < m弟の速さ.GetFraction)
                        || (max歩き出す時間.GetFraction < m追いつく時間.GetFraction));
                        // The head start, the catch-up time and the slower speed m兄の速さ are given,
                        // and the faster speed m弟の速さ is the answer. In the case-6 numbers, 15
                        // minutes, 5 minutes and 40 are shown, giving 160.
                        return new Question文章題(question文, new I単位Fraction[] { m追いつく時間, m歩き出す時間, m兄の速さ },
                            m弟の速さ, IE整整小小, mEN文章題の条件);
                    }
                case 9:
                    {
                        string 兄, 弟;
                        set男子の名前(out 兄, out 弟);
                        var question文 = new string[] { " " + 兄 + "君が歩いて公園を出てから",
                            "後に " + 弟 + "君が自転車で" + 兄 + "君を追いかけ",
                            "後に 追いつきました。" + 弟 + "君の速さは", "です。 " + 兄 + "君の歩いた速さは、分速何mでしたか。"};

                        単位系.Minute m歩き出す時間, m追いつく時間;
                        単位系.Meter毎分 m兄の速さ, m弟の速さ;
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(1, 20));
                            m追いつく時間 = new 単位系.Minute(m歩き出す時間.GetFraction * _random.Next(2, 15));
                            m兄の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            m弟の速さ = new 単位系.Meter毎分(m兄の速さ.GetFraction * (1 + m追いつく時間.GetFraction / m歩き出す時間.GetFraction));
                        } while ((m弟の速さ.GetFraction < min子供の速さ)
                        || (max子供の速さ < m弟の速さ.GetFraction)
                        || (max歩き出す時間.GetFraction < m追いつく時間.GetFraction));
                        // Here the faster speed is given and the slower speed m兄の速さ is the answer.
                        // This reverses case 8 over the same generated values.
                        return new Question文章題(question文, new I単位Fraction[] { m追いつく時間, m歩き出す時間, m弟の速さ },
                            m兄の速さ, IE整整小小, mEN文章題の条件);
                    }
                case 10:
                    {
                        var question文 = new string[] { " 車Ａは東へ", "で 車Ｂは西へ",
                        "で向かって走っています。 ある地点ですれ違ってから", "後の2台の間の道のりは何kmですか。"};

                        I時間 m経過時間;
                        単位系.KiloMeter毎時 m車Ａ, m車Ｂ;
                        単位系.数え方 a;
                        // The cars pass each other, so their separation grows by the sum of their
                        // km/h speeds. Converting with 1/60 per minute gives kilometers.
                        do
                        {
                            m経過時間 = new 単位系.Minute(_random.Next(3, 15));
                            m車Ａ = new 単位系.KiloMeter毎時(_random.Next(55, 85));
                            m車Ｂ = new 単位系.KiloMeter毎時(_random.Next(55, 85));
                            // The loop keeps only distances that are whole tenths of a kilometer.
                            // For example, 60 + 70 = 130 km/h over 6 minutes gives 13 km, which is
                            // kept, while 131 km/h over 7 minutes gives about 15.28 km, which is
                            // redrawn.
                            a = new 単位系.数え方((m車Ａ.GetFraction + m車Ｂ.GetFraction) *
                                new Fraction(1, 60) * m経過時間.GetFraction, EN単位名.KiloMeter);
                        } while (0 < a.GetValue % 0.1M);
                        return new Question文章題(question文, new I単位Fraction[] { m車Ａ, m車Ｂ, m経過時間 }, a, IE小小整小, mEN文章題の条件);
                    }
                case 11:
                    {
                        var question文 = new string[] { " 車Ａは東へ", "で 車Ｂは西へ向かって走っています。ある地点ですれ違ってから",
                        "後の2台の間の道のりは", "でした。車Ｂの時速は何kmですか。"};

                        I時間 m経過時間;
                        単位系.KiloMeter毎時 m車Ａ, m車Ｂ;
                        単位系.数え方 a;
                        do
                        {
                            m経過時間 = new 単位系.Minute(_random.Next(3, 15));
                            m車Ａ = new 単位系.KiloMeter毎時(_random.Next(55, 85));
                            m車Ｂ = new 単位系.KiloMeter毎時(_random.Next(55, 85));
                            a = new 単位系.数え方((m車Ａ.GetFraction + m車Ｂ.GetFraction) *
                                new Fraction(1, 60) * m経過時間.GetFraction, EN単位名.KiloMeter);
                        } while (0 < a.GetValue % 0.1M);
                        // Same generation as case 10, but car A's speed, the time and the distance
                        // are given, and car B's speed is the answer.
                        return new Question文章題(question文, new I単位Fraction[] { m車Ａ, m経過時間, a }, m車Ｂ, IE小整小小, mEN文章題の条件);
                    }
                case 12:
                    {
                        var question文 = new string[] { " 車Ａは東へ", "で 車Ｂは西へ",
                        "で向かって走っています。ある地点ですれ違った2台の間の道のりが", "になるのは何分後ですか。"};

                        I時間 m経過時間;
                        単位系.KiloMeter毎時 m車Ａ, m車Ｂ;
                        単位系.数え方 a;
                        // Besides the tenth-of-a-kilometer rule, this loop also redraws when both
                        // cars have the same speed.
                        do
                        {
                            m経過時間 = new 単位系.Minute(_random.Next(3, 15));
                            m車Ａ = new 単位系.KiloMeter毎時(_random.Next(55, 85));
                            m車Ｂ = new 単位系.KiloMeter毎時(_random.Next(55, 85));
                            a = new 単位系.数え方((m車Ａ.GetFraction + m車Ｂ.GetFraction) *
                                new Fraction(1, 60) * m経過時間.GetFraction, EN単位名.KiloMeter);
                        } while (m車Ａ.GetFraction == m車Ｂ.GetFraction || 0 < a.GetValue % 0.1M);
                        // The distance and both speeds are given, and the elapsed minutes are the
                        // answer.
                        return new Question文章題(question文, new I単位Fraction[] { m車Ａ, m車Ｂ, a }, m経過時間, IE小小小整, mEN文章題の条件);
                    }
                case 13:
                    {
                        string 母;
                        母 = getRandom名前女子.Next();

                        var question文 = new string[]{ " " + 母 +"さんの家から学校までは", "あります。今、" + 母 + "さんは学校から家へ向かって",
                        "で お母さんは家から学校へ向かって", "で 同時に歩き始めました。"+ 母 + "さんがお母さんに出会うのは何分後ですか。"};
                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m母の速さ, m子供の速さ;
                        単位系.数え方 a;
                        // Meeting time problem: the distance is the speed sum times the minutes.
                        // It is redrawn if over 2000 meters or not a multiple of 10. For example,
                        // 40 + 50 over 10 minutes gives 900 meters.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m母の速さ = new 単位系.Meter毎分(_random.Next(30, 55));
                            m子供の速さ = new 単位系.Meter毎分(_random.Next(44, 66));
                            a = new 単位系.数え方((m母の速さ.GetFraction + m子供の速さ.GetFraction) *
                                m歩き出す時間.GetFraction, EN単位名.Meter);
                        } while (2000 < a.GetValue || 0 < a.GetValue % 10);
                        // The distance and both speeds are given, and the drawn minutes are
                        // returned as the answer.
                        return new Question文章題(question文,
                            new I単位Fraction[] { a, m母の速さ, m子供の速さ },
                            m歩き出す時間, IE小小小整, mEN文章題の条件);
                    }
                case 14:
                    {
                        string 母;
                        母 = getRandom名前女子.Next();

                        var question文 = new string[] { " " + 母 +"さんは駅から家へ向かって",
                        "で お母さんは家から駅へ向かって", "で 同時に歩き始めました。",
                        "後に2人が出会ったとすると "+ 母 + "さんの家から駅までの道のりは何mですか。"};
                        I時間 m同時に歩き出した時間;
                        単位系.Meter毎分 m子供の速さ, m母の速さ;
                        単位系.数え方 a;
                        // Unlike case 13, only the 2000-meter cap is checked here, so the distance
                        // answer need not be a multiple of 10.
                        do
                        {
                            m同時に歩き出した時間 = new 単位系.Minute(_random.Next(3, 15));
                            m子供の速さ = new 単位系.Meter毎分(_random.Next(30, 55));
                            m母の速さ = new 単位系.Meter毎分(_random.Next(44, 66));
                            a = new 単位系.数え方((m子供の速さ.GetFraction + m母の速さ.GetFraction) *
                                m同時に歩き出した時間.GetFraction, EN単位名.Meter);
                        } while (2000 < a.GetValue);
                        return new Question文章題(question文,
                            new I単位Fraction[] { m子供の速さ, m母の速さ, m同時に歩き出した時間 }, a, IE小小整小, mEN文章題の条件);
                    }
                case 15:
                    {
                        string 母;
                        母 = getRandom名前女子.Next();
                        var question文 = new string[] { " " + 母 +"さんは学校から家へ向かって お母さんは家から学校へ向かって 同時に歩き始めました。家から学校までの道のりは",
                        "、お母さんの進む速さは", "です。", "後に2人が出会ったとすると " + 母 + "さんの速さは分速何mでしたか。"};

                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m子供の速さ, m母の速さ;
                        単位系.数え方 a;
                        // Adds a third rejection: an elapsed time of exactly 10 minutes is always
                        // redrawn, along with distances over 2000 or not divisible by 10.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m子供の速さ = new 単位系.Meter毎分(_random.Next(30, 55));
                            m母の速さ = new 単位系.Meter毎分(_random.Next(44, 66));
                            a = new 単位系.数え方((m子供の速さ.GetFraction + m母の速さ.GetFraction) *
                                m歩き出す時間.GetFraction, EN単位名.Meter);
                        } while (2000 < a.GetValue || 0 < a.GetValue % 10 || m歩き出す時間.GetValue == 10);
                        // The distance, the mother's speed and the time are given. The child's
                        // speed is the answer, found as distance ÷ time minus the mother's speed.
                        return new Question文章題(question文,
                            new I単位Fraction[] { a, m母の速さ, m歩き出す時間 }, m子供の速さ, IE小小整小, mEN文章題の条件);
                    }
                case 16:
                    {
                        string 兄みさと, 姉ゆい;
                        set女子の名前(out 兄みさと, out 姉ゆい);
                        var question文 = new string[] { " 外周が", "ある公園の周りを、" + 兄みさと + "さんは",
                        "で時計回りに、" + 姉ゆい + "" + "さんは", "で 逆向きに回ります。同時に"+
                        "同じ場所を出発した2人が出会うのは何分後ですか。"};
                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m子供の速さ, m母の速さ;
                        単位系.数え方 a;
                        // On a loop walked in opposite directions, the circumference equals the
                        // speed sum times the meeting time. The same three limits as case 15
                        // apply.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m子供の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            m母の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            a = new 単位系.数え方((m子供の速さ.GetFraction + m母の速さ.GetFraction) *
                                    m歩き出す時間.GetFraction, EN単位名.Meter);
                        } while (2000 < a.GetValue || 0 < a.GetValue % 10 || m歩き出す時間.GetValue == 10);
                        // The circumference and both speeds are given, and the meeting time is the
                        // answer.
                        return new Question文章題(question文,
                            new I単位Fraction[] { a, m子供の速さ, m母の速さ }, m歩き出す時間, IE小小小整, mEN文章題の条件);
                    }
                case 17:
                    {
                        string 兄みさと, 姉ゆい;
                        set女子の名前(out 兄みさと, out 姉ゆい);
                        var question文 = new string[] { " 池の周りを " + 兄みさと + "さんは",
                        "で時計回りに、" + 姉ゆい + "さんは", "で逆向きに進みました。2人が同時に同じ場所を出発し",
                        "後に出会ったとすると池の外周は何mですか。"};
                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m姉の速さ, m兄の速さ;
                        単位系.数え方 a;
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m姉の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            m兄の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            a = new 単位系.数え方((m姉の速さ.GetFraction + m兄の速さ.GetFraction) *
                                    m歩き出す時間.GetFraction, EN単位名.Meter);
                        } while (2000 < a.GetValue || 0 < a.GetValue % 10 || m歩き出す時間.GetValue == 10);
                        // Same generation as case 16, but the speeds and the time are given and
                        // the circumference is the answer.
                        return new Question文章題(question文,
                            new I単位Fraction[] { m姉の速さ, m兄の速さ, m歩き出す時間 }, a, IE小小整小, mEN文章題の条件);
                    }
                case 18:
                    {
                        string 兄みさと, 姉ゆい;
                        set女子の名前(out 兄みさと, out 姉ゆい);
                        var question文 = new string[] { " 外周", "の公園の周りを、"+ 兄みさと + "さんと" +
                        姉ゆい + "さんが 同時に同じ場所を出発し、"+
                        "互いに反対方向に進んだところ",
                        "後に出会いました。" + 兄みさと + "さんの速さを", "とすると"+ 姉ゆい + "さんの速さは分速何mですか。"};
                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m姉の速さ, m兄の速さ;
                        単位系.数え方 a;
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m姉の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            m兄の速さ = new 単位系.Meter毎分(_random.Next(33, 66));
                            a = new 単位系.数え方((m姉の速さ.GetFraction + m兄の速さ.GetFraction) *
                                    m歩き出す時間.GetFraction, EN単位名.Meter);
                        } while (2000 < a.GetValue || 0 < a.GetValue % 10 || m歩き出す時間.GetValue == 10);
                        // The circumference, the time and m姉の速さ are given. m兄の速さ is the answer,
                        // equal to circumference ÷ time minus the given speed.
                        return new Question文章題(question文, new I単位Fraction[] { a, m歩き出す時間, m姉の速さ },
                            m兄の速さ, IE小整小小, mEN文章題の条件);
                    }
                case 19:
                    {
                        string 兄, 弟;
                        set男子の名前(out 兄, out 弟);
                        var question文 = new string[] { " マラソンで校庭から", "離れた公園までを往復します。" + 兄 + "君は", "、" + 弟 + "" + "君は",
                        "で走ります。折り返した" + 弟 + "君が " + 兄 + "君と出会うのはスタートしてから何分後ですか。"};
                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m兄の速さ, m弟の速さ;
                        単位系.数え方 a;
                        // Out-and-back course: when they meet, the two runners together have
                        // covered twice the one-way distance, so a = (sum of speeds) × time ÷ 2.
                        // The second speed is the first plus an Assist.Next increment, and the
                        // loop redraws until it is strictly larger and a lies in 1200 to 2000 and
                        // is a multiple of 10.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m兄の速さ = new 単位系.Meter毎分(Assist.Next(_random, 22, 38, 5));
                            m弟の速さ = new 単位系.Meter毎分(m兄の速さ.GetFraction + (Fraction)Assist.Next(_random, 1, 8, 5));
                            // Example of the formula: speeds 150 and 170 over 8 minutes give 320 ×
                            // 8 ÷ 2 = 1280 meters. That value passes every check in the loop.
                            a = new 単位系.数え方((m兄の速さ.GetFraction + m弟の速さ.GetFraction) *
                                    m歩き出す時間.GetFraction / 2, EN単位名.Meter);
                        } while (m弟の速さ.GetFraction <= m兄の速さ.GetFraction ||
                        a.GetValue < 1200 || 2000 < a.GetValue || 0 < a.GetValue % 10);
                        // The one-way distance and both speeds are given, and the meeting time is
                        // the answer.
                        return new Question文章題(question文,
                            new I単位Fraction[] { a, m兄の速さ, m弟の速さ }, m歩き出す時間, IE小小小整, mEN文章題の条件);
                    }
                case 20:
                    {
                        string 兄みさと, 姉ゆい;
                        // The names are requested in the reverse out order from the other set男子の名前
                        // calls. 姉ゆい receives the first name and 兄みさと the second.
                        set男子の名前(out 姉ゆい, out 兄みさと);
                        var question文 = new string[] { " マラソンで校庭から公園までを往復しました。スタートして",
                        "後に" + 姉ゆい + "君は、折り返してきた" + 兄みさと +
                        "君に出会いました。" + 姉ゆい + "君が" , "、" + 兄みさと +
                        "君が", "で走ったとすると校庭から公園までは何mありますか。"};
                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m兄の速さ, m弟の速さ;
                        単位系.数え方 a;
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m兄の速さ = new 単位系.Meter毎分(Assist.Next(_random, 22, 38, 5));
                            m弟の速さ = new 単位系.Meter毎分(m兄の速さ.GetFraction + (Fraction)Assist.Next(_random, 1, 8, 5));
                            a = new 単位系.数え方((m兄の速さ.GetFraction + m弟の速さ.GetFraction) *
                                    m歩き出す時間.GetFraction / 2, EN単位名.Meter);
                        } while (m弟の速さ.GetFraction <= m兄の速さ.GetFraction ||
                        a.GetValue < 1200 || 2000 < a.GetValue || 0 < a.GetValue % 10);
                        // Same generation as case 19, but the time and both speeds are given and
                        // the one-way distance is the answer.
                        return new Question文章題(question文,
                            new I単位Fraction[] { m歩き出す時間, m兄の速さ, m弟の速さ }, a, IE整小小小, mEN文章題の条件);
                    }
                default:
                    {
                        string 兄みさと, 姉ゆい;
                        set男子の名前(out 兄みさと, out 姉ゆい);
                        var question文 = new string[] { " マラソンで校庭から", "離れた公園までを往復しました。" + 兄みさと + "君は出発して",
                        "後に、折り返してきた" +姉ゆい + "君に出会いました。"+ 兄みさと + "君が", "で走ったとすると " + 姉ゆい + "君の速さは分速何mですか。"};
                        I時間 m歩き出す時間;
                        単位系.Meter毎分 m姉の速さ, m兄の速さ;
                        単位系.数え方 a;
                        // Same out-and-back generation as case 19, with m兄の速さ as the larger speed.
                        do
                        {
                            m歩き出す時間 = new 単位系.Minute(_random.Next(3, 15));
                            m姉の速さ = new 単位系.Meter毎分(Assist.Next(_random, 22, 38, 5));
                            m兄の速さ = new 単位系.Meter毎分(m姉の速さ.GetFraction + (Fraction)Assist.Next(_random, 1, 8, 5));
                            a = new 単位系.数え方((m姉の速さ.GetFraction + m兄の速さ.GetFraction) *
                                    m歩き出す時間.GetFraction / 2, EN単位名.Meter);
                        } while (m兄の速さ.GetFraction <= m姉の速さ.GetFraction ||
                        a.GetValue < 1200 || 2000 < a.GetValue || 0 < a.GetValue % 10);
                        // The distance, the time and the slower speed are given. The faster speed
                        // m兄の速さ is the answer, equal to 2 × distance ÷ time minus the given speed.
                        return new Question文章題(question文,
                            new I単位Fraction[] { a, m歩き出す時間, m姉の速さ }, m兄の速さ, IE小整小小, mEN文章題の条件);
                    }
            }
        }
        /// <summary>
        /// Lazily yields exactly 10000 questions, each produced only when the caller asks for the
        /// next one. The index for each comes from a RandomTable over 0 to 23.
        /// </summary>
        private IEnumerable<Question文章題> get速さの応用問題Enumerator()
        {
            // Enumerable.Range(0, 24) supplies the 24 integers 0 through 23 as the table's
            // entries.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 24));
            int _count = 0;
            int _max = 10000;
            // The post-increment compares before adding, so _count takes the values 0 to 9999 in
            // the test and the body runs 10000 times.
            while (_count++ < _max)
            {
                // Each index is passed to get速さの応用問題. Because this is an iterator, the call
                // happens only when the consumer advances the sequence.
                yield return get速さの応用問題(_rndTable.Next());
            }
        }
    }
}
