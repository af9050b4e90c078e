/*
 * Builds one applied speed word problem for a given problem number. Each switch case draws random
 * speeds, times or distances from _random, directly or through Assist.Next, and works out the
 * unknown with Fraction arithmetic. It redraws in a loop until the derived numbers pass that
 * case's divisibility or size checks. The result is a Question文章題 built from text fragments, an
 * array of given quantities, the answer, a format constant and the shared mEN文章題の条件. Every call
 * passes one more text fragment than given values, and the fragments read as the text around those
 * values in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// pNumber picks the problem kind. Cases 0 to 22 each have their own branch, and any other
        /// value, negative ones included, falls to the default meeting problem. Every branch
        /// returns from inside the switch. The acceptance loops have no attempt limit and end only
        /// when a draw passes. Each format constant's name has one character after IE per given
        /// value plus one for the answer.
        /// </summary>
        private Question文章題 get速さの応用問題(int pNumber)
        {
            IEnumerable<string> mStr問題;
            I速さ mS分速;
            I速さ mH時速;
            数え方 m道のり;
            I時間 m時間1;
            I時間 m時間2;
            I時間 m時間;
            I速さ m分速;
            I速さ mSecond;
            数え方 m道のり長;
            I時間 m秒;
            数え方 m道のり短;
            I時間 m全体;
            decimal n速さ差;
            decimal n速さ;
            string s名前;
            string s名前君;
            TimeSpan t時間差;
            List<int> lst50;

            // Holds the clock hour in cases 10 and 11 and a coin flip in cases 18 and 19.
            int n;

            // Allowed denominators for the meeting time in case 17, the only case that reads this
            // list. Each entry divides 60, so such a time is a whole number of seconds; 5/4 min,
            // for example, is 75 s. 1 and 10 are not listed, so whole-minute times are redrawn
            // there.
            lst50 = new List<int>
            {
                2,3,4,5,6,12,15,20,30,60
            };

            switch (pNumber)
            {
                // Round trip. The outbound speed times the outbound time gives the distance, and
                // the return time is that distance over the return speed. Only the two speeds and
                // the total time are shown. Example: 30 m/min for 10 min gives 300 m; coming back
                // at 25 m/min takes 12 min, for a total of 22 min, so the answer is 300 m.
                case 0://往復
                    s名前 = getRandom名前女子.Next();
                    mStr問題 = new List<string> { " " + s名前 + "さんは図書館へ行きました。行きは", "で進み、帰りは同じ道を", "で戻りました。" + s名前 + "さんが往復で歩いた時間は", "です。図書館までの道のりは何mですか。" };
                    //速さの計算問題
                    while (true)
                    {
                        // The upper bound of _random.Next is exclusive, so these speeds run from
                        // 25 to 44.
                        m分速 = new Meter毎分(_random.Next(25, 45));
                        mS分速 = new Meter毎分(_random.Next(25, 45));
                        if (m分速.GetFraction != mS分速.GetFraction)
                        {
                            m秒 = new Minute(_random.Next(8, 35));
                            m道のり = new 数え方(m分速.GetFraction * m秒.GetFraction, EN単位名.Meter);
                            m全体 = new Minute(m道のり.GetFraction / mS分速.GetFraction + m秒.GetFraction);
                            // A zero remainder means the total is whole minutes. Otherwise the
                            // whole while(true) draw repeats, speeds included.
                            if (m全体.GetValue % 1 <= 0)
                                break;
                        }
                    }
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, mS分速, m全体 }, m道のり, IE小小整小, mEN文章題の条件);
                // Two legs of equal time, since m時間2 copies m時間1. The weighted average (t1·v1 +
                // t2·v2)/(t1 + t2) therefore reduces to the plain mean of the speeds. No check
                // follows, so 40 and 51 m/min give an answer of 45.5.
                case 1://m/分
                    s名前 = getRandom名前男子.Next();
                    mStr問題 = new List<string> { " " + s名前 + "君は図書館へ行きました。", "で", "進み、そのあと", "でまた" ,"進みました。" + s名前 + "君の図書館に着くまでの平均の速さは分速何mですか。" };

                    do
                    {
                        m分速 = new Meter毎分(_random.Next(30, 65));
                        mS分速 = new Meter毎分(_random.Next(30, 65));
                    } while (m分速.GetFraction == mS分速.GetFraction);

                    m時間1 = new Minute(Assist.Next(_random,2, 5, 5));
                    m時間2 = new Minute(m時間1.GetFraction);

                    mSecond = new Meter毎分((m時間1.GetFraction * m分速.GetFraction + m時間2.GetFraction * mS分速.GetFraction) / (m時間1.GetFraction + m時間2.GetFraction));
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1, mS分速, m時間2 }, mSecond, IE小整小整小, mEN文章題の条件);
                // Same weighted average as case 1, but with separate, unequal times of 7 to 24
                // minutes. The outer loop redraws everything until the average has nothing beyond
                // tenths. For instance, 60 m/min for 8 min and 50 m/min for 12 min give (480 +
                // 600)/20 = 54.
                case 2://m/分
                    s名前 = getRandom名前男子.Next();
                    mStr問題= new List<string> { " " + s名前 + "君は図書館へ行きました。", "で", "進み、そのあと", "で", "進みました。" + s名前 + "君の図書館に着くまでの平均の速さは分速何mですか。" };
                    do
                    {
                        m分速 = new Meter毎分(Assist.Next(_random, 6, 13, 5));
                        mS分速 = new Meter毎分(Assist.Next(_random, 6, 13, 5));
                        // A continue inside a do-while jumps to the while(true) test, so equal
                        // speeds simply restart the draw.
                        if (m分速.GetFraction == mS分速.GetFraction)
                            continue;

                        do
                        {
                            m時間1 = new Minute(_random.Next(7, 25));
                            m時間2 = new Minute(_random.Next(7, 25));
                        } while (m時間1.GetFraction == m時間2.GetFraction);

                        mSecond = new Meter毎分((m時間1.GetFraction * m分速.GetFraction + m時間2.GetFraction * mS分速.GetFraction) / (m時間1.GetFraction + m時間2.GetFraction));
                        if (mSecond.GetFraction.ConvertToDecimal() % 0.1M <= 0)
                            break;
                    } while (true);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1, mS分速, m時間2 }, mSecond, IE小整小整小, mEN文章題の条件);
                // A round trip over equal distances averages to the harmonic mean 2/(1/a + 1/b),
                // computed on the Fraction values. It is kept only when exact to tenths. Example:
                // 40 and 60 m/min give 2/(1/40 + 1/60) = 48.
                case 3://速さの平均
                    s名前 = getRandom名前男子.Next();
                    mStr問題= new List<string> { " " + s名前 + "君はＡ町とＢ町を往復しました。行きは", "で進み、帰りは同じ道を", "で戻りました。" + s名前 + "君の往復の平均の速さは分速何mですか。" };
                    do
                    {
                        m分速 = new Meter毎分(_random.Next(30, 65));
                        mS分速 = new Meter毎分(_random.Next(30, 65));
                        if (m分速.GetFraction == mS分速.GetFraction)
                            continue;

                        mSecond = new Meter毎分(2 / (1 / m分速.GetFraction + 1 / mS分速.GetFraction));
                        if (mSecond.GetValue % 0.1M <= 0)
                            break;
                    } while (true);

                        return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, mS分速 }, mSecond, IE小小小, mEN文章題の条件);
                // The distance is a Fraction of the Assist draw over 10, in km. It cancels in
                // 2d/(d/v1 + d/v2), so the answer is again the harmonic mean of the two speeds: 4
                // and 6 km/h give 4.8. The distance appears only as a shown value.
                case 4://移動⇒公園⇒移動 KiloMeter毎時
                    s名前 = getRandom名前男子.Next();
                    mStr問題 = new List<string> { " " + s名前 + "君は", "はなれた公園へ行きました。行きは", "で進み、帰りは同じ道を", "で戻りました。" + s名前 + "君の平均の速さは時速何kmですか。" };

                    // Coin flip between two formats. This branch requires an answer exact to
                    // tenths and uses IE小小小小. The path below accepts any average and uses IE小小小帯.
                    if(_random.Next(2)==0)
                    {
                        do
                        {
                            mH時速 = new KiloMeter毎時(_random.Next(3, 10));
                            // In cases 4 and 5, mS分速 holds the return speed as a KiloMeter毎時.
                            mS分速 = new KiloMeter毎時(_random.Next(3, 10));
                            if (mH時速.GetFraction == mS分速.GetFraction)
                                continue;
                            m道のり = new 数え方(new Fraction(Assist.Next(_random, 5, 15, 2), 10), EN単位名.KiloMeter);
                            mSecond = new KiloMeter毎時(m道のり.GetFraction * 2 / (m道のり.GetFraction / mH時速.GetFraction + m道のり.GetFraction / mS分速.GetFraction));
                            if (mSecond.GetValue % 0.1M <= 0)
                                break;
                        } while (true);


                        return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, mH時速, mS分速 }, mSecond, IE小小小小, mEN文章題の条件);
                    }
                    do
                    {
                        mH時速 = new KiloMeter毎時(_random.Next(3, 10));
                        mS分速 = new KiloMeter毎時(_random.Next(3, 10));
                    } while (mH時速.GetFraction == mS分速.GetFraction);

                    m道のり = new 数え方(new Fraction(Assist.Next(_random, 5, 15, 2), 10), EN単位名.KiloMeter);
                    mSecond = new KiloMeter毎時(m道のり.GetFraction * 2 / (m道のり.GetFraction / mH時速.GetFraction + m道のり.GetFraction / mS分速.GetFraction));

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, mH時速, mS分速 }, mSecond, IE小小小帯, mEN文章題の条件);
                // The outbound leg is given as a speed and a time, and the distance is mH時速 ×
                // m時間1, where m時間1 is built with Hour(…, 60). The average uses the same formula as
                // case 4, so the time changes only the shown values, not the answer. The branch
                // split and formats mirror case 4.
                case 5://速さ⇒時間⇒速さ KiloMeter毎時
                    s名前 = getRandom名前男子.Next();
                    mStr問題= new List<string> { " " + s名前 + "君はＡ町とＢ町を往復しました。行きは",  "で", "かかり、帰りは同じ道を", "で戻りました。" + s名前 + "君の往復の平均の速さは時速何kmですか。" };

                    if (_random.Next(2) == 0)
                    {
                        do
                        {
                            mH時速 = new KiloMeter毎時(_random.Next(3, 10));
                            mS分速 = new KiloMeter毎時(_random.Next(3, 10));
                            if (mH時速.GetFraction == mS分速.GetFraction)
                                continue;

                            m時間1 = new Hour(Assist.Next(_random, 4, 24, 5), 60);
                            m道のり = new 数え方(mH時速.GetFraction * m時間1.GetFraction, EN単位名.KiloMeter);
                            mSecond = new KiloMeter毎時(m道のり.GetFraction * 2 / (m道のり.GetFraction / mH時速.GetFraction + m道のり.GetFraction / mS分速.GetFraction));
                            if (mSecond.GetValue % 0.1M <= 0)
                                break;
                        } while (true);


                        return new Question文章題(mStr問題,
                        new I単位Fraction[] { mH時速, m時間1, mS分速 }, mSecond, IE小整小小, mEN文章題の条件);
                    }
                    do
                    {
                        mH時速 = new KiloMeter毎時(_random.Next(3, 10));
                        mS分速 = new KiloMeter毎時(_random.Next(3, 10));
                    } while (mH時速.GetFraction == mS分速.GetFraction);

                    m時間1 = new Hour(Assist.Next(_random, 4, 24, 5), 60);
                    m道のり = new 数え方(mH時速.GetFraction * m時間1.GetFraction, EN単位名.KiloMeter);
                    mSecond = new KiloMeter毎時(m道のり.GetFraction * 2 / (m道のり.GetFraction / mH時速.GetFraction + m道のり.GetFraction / mS分速.GetFraction));

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { mH時速, m時間1, mS分速 }, mSecond, IE小整小帯, mEN文章題の条件);
                // Walk then run, where the run speed is the unknown. The weighted average is
                // computed forward from both speeds and kept only when it is whole. The walk
                // speed, both times and that average are then shown, with the run speed as the
                // answer. Example: 60 m/min for 12 min and 100 m/min for 8 min give (720 + 800)/20
                // = 76.
                case 6://歩いて⇒のこり走った ポスト⇒駅
                    s名前 = getRandom名前男子.Next();
                    mStr問題 = new List<string> { " " + s名前 + "君が駅へ行きました。最初は",  "で歩き、途中のポストまで", "かかりました。そこから", "間 走ったところ、駅に着くまでの平均の速さが", "になりました。" + s名前 + "君の走る速さは分速何mですか。" };
                    do
                    {
                        m分速 = new Meter毎分(Assist.Next(_random, 6, 13, 5));
                        mS分速 = new Meter毎分(Assist.Next(_random, 10, 21, 5));
                        if (m分速.GetFraction == mS分速.GetFraction)
                            continue;

                        // The inner loop redraws only the times until they differ.
                        do
                        {
                            m時間1 = new Minute(_random.Next(8, 25));
                            m時間2 = new Minute(_random.Next(5, 15));
                        } while (m時間1.GetFraction == m時間2.GetFraction);

                        mSecond = new Meter毎分((m時間1.GetFraction * m分速.GetFraction + m時間2.GetFraction * mS分速.GetFraction) / (m時間1.GetFraction + m時間2.GetFraction));
                        if (mSecond.GetFraction.ConvertToDecimal() % 1 <= 0)
                            break;
                    } while (true);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1, m時間2, mSecond }, mS分速, IE小整整小小, mEN文章題の条件);
                // Generated the same way as case 6. The total distance is then the kept average
                // times the total time, for example 76 × 20 = 1520 m. The run speed is shown and
                // the distance is the answer.
                case 7://歩いて⇒のこり走った 家⇒郵便局
                    s名前 = getRandom名前男子.Next();
                    mStr問題 = new List<string> { " " + s名前 + "君が家から郵便局へ行きました。最初は", "で歩き、途中の公園まで", "かかりました。そこから", "で走ったところ、家から郵便局に着くまでの平均の速さが", "になりました。家から郵便局までの道のりは何mですか。" };

                    do
                    {
                        m分速 = new Meter毎分(Assist.Next(_random, 6, 13, 5));
                        mS分速 = new Meter毎分(Assist.Next(_random, 10, 21, 5));
                        if (m分速.GetFraction == mS分速.GetFraction)
                            continue;

                        do
                        {
                            m時間1 = new Minute(_random.Next(8, 25));
                            m時間2 = new Minute(_random.Next(5, 15));
                        } while (m時間1.GetFraction == m時間2.GetFraction);

                        mSecond = new Meter毎分((m時間1.GetFraction * m分速.GetFraction + m時間2.GetFraction * mS分速.GetFraction) / (m時間1.GetFraction + m時間2.GetFraction));
                        if (mSecond.GetFraction.ConvertToDecimal() % 1 <= 0)
                            break;
                    } while (true);

                    m道のり = new 数え方(mSecond.GetFraction * (m時間1.GetFraction + m時間2.GetFraction), EN単位名.Meter);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1, mS分速, mSecond }, m道のり, IE小整小小整, mEN文章題の条件);
                // Three laps of one course at three speeds. The lap is the first speed times a
                // whole-minute count. A draw is rejected when the lap exceeds 1000 m or either
                // other lap time has a denominator above 1. The average is 3·lap over the summed
                // times and is kept when its denominator is 10 or less. Example: 60, 100 and 150
                // m/min over a 600 m lap take 10, 6 and 4 min, giving 1800/20 = 90.
                case 8://自転車コース
                    s名前 = getRandom名前男子.Next();
                    mStr問題= new List<string> { " 遊園地で1周", "の自転車コースを回りました。1周目はバナナ自転車で",  "、2周目はロケット自転車で", "、3周目は普通の自転車で",  "で走りました。3周の平均の速さは 分速何mになりますか。" };

                    List<I速さ> lstTemp;

                    do
                    {
                        mS分速 = new Meter毎分(Assist.Next(_random, 10, 22, 5));
                        m分速 = new Meter毎分(Assist.Next(_random, 22, 33, 5));
                        mH時速 = new Meter毎分(Assist.Next(_random, 10, 33, 5));
                        lstTemp = new List<I速さ> { mS分速, m分速, mH時速 };
                        // Redraws when Distinct leaves fewer than three entries. Which speeds
                        // count as duplicates depends on the equality of the I速さ instances.
                        if (lstTemp.Distinct().Count() < 3)
                            continue;
                        m時間 = new Minute(_random.Next(8, 25));
                        m道のり = new 数え方(mS分速.GetFraction * m時間.GetFraction, EN単位名.Meter);
                        m時間1 = new Minute(m道のり.GetFraction / m分速.GetFraction);
                        m時間2 = new Minute(m道のり.GetFraction / mH時速.GetFraction);
                        if (m道のり.GetFraction > 1000 || m時間1.GetFraction.Get分母 > 1 || m時間2.GetFraction.Get分母 > 1)
                            continue;
                        mSecond = new Meter毎分(m道のり.GetFraction * 3 / (m時間.GetFraction + m時間1.GetFraction + m時間2.GetFraction));
                        if(mSecond.GetFraction.Get分母<=10)
                            break;
                    } while (true);

                    // An average exact to tenths uses IE小小小小小; otherwise the same values go out
                    // with IE小小小小帯.
                    if (mSecond.GetValue % 0.1M == 0)
                        return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, mS分速, m分速, mH時速 }, mSecond, IE小小小小小, mEN文章題の条件);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, mS分速, m分速, mH時速 }, mSecond, IE小小小小帯, mEN文章題の条件);
                // Walking arrives m時間1 late and running arrives m時間2 early. With T the minutes
                // from leaving to the scheduled departure, walk·(T + t1) = run·(T − t2), so T =
                // (t2·run + t1·walk)/(run − walk). The ranges keep run above walk. Example: walk
                // 50, run 150, t1 4, t2 2 give T = 500/100 = 5 and a distance of 50 × 9 = 450 m,
                // which equals 150 × 3.
                case 9:
                    s名前 = getRandom名前男子.Next();
                    mStr問題= new List<string> { " " + s名前 + "君は、家から",  "で歩いて駅へ行きましたが 予定の電車の発車時刻に",  "遅れてしまいました。翌日は 同じ時刻に出発し",  "で走ったので発車時刻の",  "前に着きました。駅までの道のりは何mありますか。" };

                    do
                    {
                        m分速 = new Meter毎分(_random.Next(32, 65));
                        mS分速 = new Meter毎分(_random.Next(100, 195));
                        m時間1 = new Minute(_random.Next(2, 8));
                        m時間2 = new Minute(_random.Next(3, 8));

                        m時間 = new Minute((m時間2.GetFraction * mS分速.GetFraction + m時間1.GetFraction * m分速.GetFraction) / (mS分速.GetFraction - m分速.GetFraction));
                        if (m時間.GetFraction.ConvertToDecimal() % 1 > 0)
                            continue;
                        m道のり = new 数え方(m分速.GetFraction * (m時間.GetFraction + m時間1.GetFraction), EN単位名.Meter);
                        // Kept only when the distance is at least 200 m and a multiple of 5.
                        if (m道のり.GetValue >= 200 &&  m道のり.GetValue % 5 <= 0)
                            break;
                    } while (true);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1,  mS分速, m時間2 }, m道のり, IE小整小整小, mEN文章題の条件);
                // Same T as case 9, but the answer is the departure clock time: n hours and T
                // minutes, formatted by Question時計.ConvertToString時刻. With these ranges T is at
                // most 7·(100 + 64)/36, which is under 32, so the minute field stays below 60.
                case 10://内分⇒時刻
                    s名前 = getRandom名前男子.Next();
                    n = _random.Next(4, 7);
                    mStr問題= new List<string> { " " + s名前 + "君は、" + n + "時に家を出て",  "で駅へ向かいましたが 電車の発車時刻に",  "遅れてしまいました。翌日は " + n + "時に家を出て",  "で走ったので発車時刻の",  "前に着きました。電車の発車時刻を答えましょう。" };
                    do
                    {
                        m分速 = new Meter毎分(_random.Next(32, 65));
                        mS分速 = new Meter毎分(_random.Next(100, 195));
                        m時間1 = new Minute(_random.Next(3, 8));
                        m時間2 = new Minute(_random.Next(3, 8));

                        m時間 = new Minute((m時間2.GetFraction * mS分速.GetFraction + m時間1.GetFraction * m分速.GetFraction) / (mS分速.GetFraction - m分速.GetFraction));
                    } while (m時間.GetFraction.ConvertToDecimal()  % 1 > 0);

                    t時間差 = new TimeSpan((int)n, (int)m時間.GetValue, 0);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1, mS分速, m時間2 }, Question時計.ConvertToString時刻(t時間差,false) , IE小整小整整, mEN文章題の条件);
                // The same T formula gives the walking time to the meeting. The time of leaving is
                // n o'clock minus T minutes, built as n − 1 hours and 60 − T minutes. Example: n =
                // 3 and T = 5 give 2:55. A whole T lies from 1 to 31, so the minutes fall between
                // 29 and 59.
                case 11://内分⇒時刻
                    s名前 = getRandom名前男子.Next();
                    n = _random.Next(3, 5);
                    mStr問題= new List<string> { " " + s名前 + "君は" + n + "時に会う約束をしたので、家を出て",  "で歩いて公園へ向かいましたが",  "遅れました。次の日は 同じ時刻に家を出て",  "で走ったので",  "前に着きました。家を出た時刻を答えましょう。" };
                    do
                    {
                        m分速 = new Meter毎分(_random.Next(32, 65));
                        mS分速 = new Meter毎分(_random.Next(100, 195));
                        m時間1 = new Minute(_random.Next(3, 8));
                        m時間2 = new Minute(_random.Next(3, 8));

                        m時間 = new Minute((m時間1.GetFraction * m分速.GetFraction + m時間2.GetFraction * mS分速.GetFraction) / (mS分速.GetFraction - m分速.GetFraction));
                    } while (m時間.GetFraction.ConvertToDecimal() % 1 > 0);

                    t時間差 = new TimeSpan((int)(n - 1), 60 - (int)m時間.GetValue , 0);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1, mS分速, m時間2 }, Question時計.ConvertToString時刻(t時間差, false), IE小整小整整, mEN文章題の条件);
                // Both days are early: walking arrives t1 minutes early and running arrives t2
                // minutes early, where t2 = t1 + 2 to 4. From walk·(T − t1) = run·(T − t2), T =
                // (t2·run − t1·walk)/(run − walk), and the distance is walk·(T − t1). Example:
                // walk 50, run 100, t1 3, t2 6 give T = 450/50 = 9 and a distance of 300 m. A
                // whole T, at least 200 m and a multiple of 10 are required.
                case 12:
                    s名前 = getRandom名前男子.Next();
                    mStr問題 = new List<string> { " 夏休みに" + s名前 + "君は、ラジオ体操に行きました。", "で歩いて公園へ向かうと 開始", "前でした。次の日は 同じ時刻に家を出て ", "で走ると",  "前に着きました。" + s名前 + "君の家から公園までの道のりは何mですか。" };

                    do
                    {
                        m分速 = new Meter毎分(_random.Next(32, 65));
                        mS分速 = new Meter毎分(_random.Next(100, 195));
                        m時間1 = new Minute(_random.Next(3, 8));
                        m時間2 = new Minute(m時間1.GetFraction + _random.Next(2, 5));

                        m時間 = new Minute((m時間2.GetFraction * mS分速.GetFraction - m時間1.GetFraction * m分速.GetFraction) / (mS分速.GetFraction - m分速.GetFraction));
                        if (m時間.GetFraction.ConvertToDecimal() % 1 > 0)
                            continue;
                        m道のり = new 数え方(m分速.GetFraction * (m時間.GetFraction - m時間1.GetFraction), EN単位名.Meter);
                        if (m道のり.GetValue >= 200 && m道のり.GetValue % 10 <= 0)
                            break;
                    } while (true);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, m時間1, mS分速, m時間2 }, m道のり, IE小整小整小, mEN文章題の条件);
                // mS分速 must be strictly faster than m分速, and m時間2 is 2 to 4 minutes longer than
                // m時間1. The total distance adds the slower speed over the longer time to the
                // faster speed over the shorter time, and the total distance and time are shown.
                // The answer m道のり長 is mS分速 × m時間1, kept when a multiple of 10. Example: 60 and 80
                // m/min with 10 and 13 min give 1580 m in 23 min and an answer of 800 m.
                case 13:
                    mStr問題 = new List<string> { " 公園まで", "で歩き、帰りは別の道から",  "で帰りました。行きと帰りの道のりを合わせると", "で全体で",  "歩きました。帰りの道のりは何mですか。" };

                    do
                    {
                        m分速 = new Meter毎分(Assist.Next(_random, 6, 11, 5));
                        mS分速 = new Meter毎分(Assist.Next(_random, 6, 11, 5));
                        if (mS分速.GetFraction <= m分速.GetFraction)
                            continue;

                        m時間1 = new Minute(_random.Next(5, 15));
                        m時間2 = new Minute(m時間1.GetFraction + _random.Next(2, 5));
                        m全体 = new Minute(m時間2.GetFraction + m時間1.GetFraction);

                        m道のり = new 数え方(m分速.GetFraction * m時間2.GetFraction + mS分速.GetFraction * m時間1.GetFraction, EN単位名.Meter);
                        m道のり長 = new 数え方(mS分速.GetFraction * m時間1.GetFraction, EN単位名.Meter);

                        if (m道のり長.GetValue % 10 <= 0)
                            break;
                    } while (true);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m分速, mS分速, m道のり, m全体 }, m道のり長, IE小小小整小, mEN文章題の条件);
                // Generated exactly like case 13, with two names from set男子の名前, but the answer is
                // the other part, m分速 × m時間2. With case 13's example that is 780 m, which fails
                // the multiple-of-10 check and is redrawn.
                case 14:
                    set男子の名前(out s名前,out s名前君);
                    mStr問題= new List<string> { " " + s名前 + "君は、家から", "離れた図書館へ行きました。途中 " + s名前君 + "君と一緒になりました。" + s名前君 + "君に会うまでは",  "、一緒になってからは", "で歩き 家から図書館まで",  "かかりました。家から2人が会った場所までの道のりは何mですか。" };

                    do
                    {
                        m分速 = new Meter毎分(Assist.Next(_random, 6, 11, 5));
                        mS分速 = new Meter毎分(Assist.Next(_random, 6, 11, 5));
                        if (mS分速.GetFraction <= m分速.GetFraction)
                            continue;
                        m時間1 = new Minute(_random.Next(5, 15));
                        m時間2 = new Minute(m時間1.GetFraction + _random.Next(2, 5));
                        m全体 = new Minute(m時間2.GetFraction + m時間1.GetFraction);

                        m道のり = new 数え方(m分速.GetFraction * m時間2.GetFraction + mS分速.GetFraction * m時間1.GetFraction, EN単位名.Meter);
                        m道のり長 = new 数え方(m分速.GetFraction * m時間2.GetFraction, EN単位名.Meter);

                        if (m道のり長.GetValue % 10 <= 0)
                            break;
                    } while (true);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, m分速, mS分速, m全体 }, m道のり長, IE小小小整小, mEN文章題の条件);
                // Circular course. Meeting in opposite directions after m時間 sets the circumference
                // to (walk + bike)·m時間, and the overtaking time is the circumference over (bike −
                // walk). Both a whole-minute overtaking time and a circumference divisible by 10
                // are required. Example: 50 and 150 m/min meeting after 3 min give 600 m and an
                // overtake after 6 min. The walking speed is the answer.
                case 15://同じ向き 反対
                    // Redraws until the two names differ.
                    do
                    {
                        s名前 = getRandom名前女子.Next();
                        s名前君 = getRandom名前男子.Next();
                    } while (s名前 == s名前君);

                    mStr問題= new List<string>
                    {
                        " " + s名前 + "さんは徒歩で、" + s名前君 + "君は自転車で周囲が",
                        "の公園を回ります。ある地点から同時に出発し、同じ向きに回ると " + s名前君 + "君が" + s名前 + "さんを",
                        "後に追い越しました。また互いに反対向きに進んだときは、", "後に出会いました。" + s名前 + "さんの速さは毎分何mですか。"
                    };

                    do
                    {
                        m分速 = new Meter毎分(_random.Next(32, 65));
                        mS分速 = new Meter毎分(_random.Next(100, 195));
                        m時間 = new Minute(_random.Next(3, 7));
                        m道のり = new 数え方((m分速.GetFraction + mS分速.GetFraction) * m時間.GetFraction, EN単位名.Meter);

                        m時間1 = new Minute(m道のり.GetFraction / (mS分速.GetFraction - m分速.GetFraction));
                    } while (m時間1.GetValue % 1 > 0 || m道のり.GetValue % 10 > 0);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, m時間1, m時間 }, m分速, IE小整整小, mEN文章題の条件);

                // Same generation as case 15; only the question and the answer change, to the
                // bicycle speed mS分速.
                case 16://同じ向き 反対
                    do
                    {
                        s名前 = getRandom名前女子.Next();
                        s名前君 = getRandom名前男子.Next();
                    } while (s名前 == s名前君);

                    mStr問題= new List<string>
                    {
                        " " + s名前 + "さんは徒歩で、" + s名前君 + "君は自転車で周囲が",
                         "の公園を回ります。ある地点から同時に出発し、同じ向きに回ると " + s名前君 + "君が" + s名前 + "さんを",
                        "後に追い越しました。また互いに反対向きに進んだときは、", "後に出会いました。" + s名前君 + "君の速さは毎分何mですか。"
                    };

                    do
                    {
                        m分速 = new Meter毎分(_random.Next(32, 65));
                        mS分速 = new Meter毎分(_random.Next(100, 195));
                        m時間 = new Minute(_random.Next(3, 7));
                        m道のり = new 数え方((m分速.GetFraction + mS分速.GetFraction) * m時間.GetFraction, EN単位名.Meter);

                        m時間1 = new Minute(m道のり.GetFraction / (mS分速.GetFraction - m分速.GetFraction));
                    } while (m時間1.GetValue % 1 > 0 || m道のり.GetValue %10> 0);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, m時間1, m時間 }, mS分速, IE小整整小, mEN文章題の条件);
                // Meeting from both ends of a table. The time is the centimetre length over the
                // summed speeds, with the factors 100 and 60 turning centimetres and per-hour
                // speeds into minutes. Each speed is a Meter毎時 built from a draw of 40 to 59 and
                // 10. The lst50 test keeps only times that are whole seconds but not whole
                // minutes.
                case 17:
                    mStr問題= new List<string> { " 幅",
                        "のテーブルの両端から カタツムリのデンデンとマイマイがたがいに相手を目指して進みます。デンデンが",
                        "、マイマイが", "とすると2匹が出会うのは何分何秒後ですか。" };

                    do
                    {
                        m分速 = new Meter毎時(_random.Next(40, 60), 10);
                        mS分速 = new Meter毎時(_random.Next(40, 60), 10);
                        m道のり短 = new 数え方(_random.Next(45, 120), EN単位名.CentiMeter);

                        m時間 = new Minute(m道のり短.GetFraction * 60 / ((m分速.GetFraction + mS分速.GetFraction) * 100));

                    } while (!lst50.Contains(m時間.GetFraction.Get分母));

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり短, m分速, mS分速 }, m時間, IE小小小整, mEN文章題の条件);
                // Bridge crossing. The train speed, train length, crossing time and the sought
                // length all come from get通過算for鉄橋, and the train name goes into the text. n
                // decides whether the speed is passed as returned or through a cast to
                // KiloMeter毎時. The other values and the answer are the same in both branches.
                case 18://通過算1(鉄橋) 列車の秒速,列車の長さ,通過長
                    s名前 = getRandom名前女子.Next();
                    var o通過算 = get通過算for鉄橋();

                    mStr問題 = new List<string>
                    {
                        " " + s名前 + "さんの前を",
                        "で走る" + o通過算.mStr列車名 + "が",
                        "で通過しました。この" + o通過算.mStr列車名 + "が鉄橋を通過するのにかかった時間は、",
                        "です。鉄橋の長さは何mですか。"
                    };

                    n = _random.Next(0, 2);
                    if (n == 0)
                        return new Question文章題(mStr問題,
                        new I単位Fraction[] { o通過算.m列車の秒速, o通過算.mSecond列車長, o通過算.mSecond鉄橋通過 }, o通過算.m対象長, IE小整整小, mEN文章題の条件);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { (KiloMeter毎時)o通過算.m列車の秒速, o通過算.mSecond列車長, o通過算.mSecond鉄橋通過 }, o通過算.m対象長, IE小整整小, mEN文章題の条件);
                // Tunnel version of case 18, using get通過算forトンネル and the time the train is fully
                // hidden. o通過算 is only assigned here, because the var declared in case 18 is in
                // scope across the whole switch block.
                case 19://通過算2(トンネル) 列車の秒速,列車の長さ,通過長
                    s名前 = getRandom名前女子.Next();
                    o通過算 = get通過算forトンネル();
                    mStr問題 = new List<string>
                    {
                        " " + s名前 + "さんの前を",
                        "で走る" + o通過算.mStr列車名 + "が",
                        "で通過しました。この" + o通過算.mStr列車名 + "がトンネルを通過するときトンネルに列車が完全にかくれていた時間は",
                        "です。トンネルの長さは何mですか。"
                    };

                    n = _random.Next(0, 2);
                    if (n == 0)
                        return new Question文章題(mStr問題,
                        new I単位Fraction[] { o通過算.m列車の秒速, o通過算.mSecond列車長, o通過算.mSecondトンネル通過 }, o通過算.m対象長, IE小整整小, mEN文章題の条件);
                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { (KiloMeter毎時)o通過算.m列車の秒速, o通過算.mSecond列車長, o通過算.mSecondトンネル通過 }, o通過算.m対象長, IE小整整小, mEN文章題の条件);
                // The brother at mS分速 finishes after m時間1, so the course is mS分速·t1. The sister is
                // (mS分速 − m分速)·t1 short at that moment. Her full time minus t1, times mS分速, gives
                // m道のり短, how far back he must start. Example: 120 and 150 m/min with t1 4 give a
                // 600 m course, 120 m short, 5 min for her, so 150 m back.
                case 20://追いかけっこ
                    s名前 = getRandom名前女子.Next();
                    mStr問題= new List<string> { " " + s名前 + "さんとお兄さんが公園の",
                        "あるジョギングコースで競争しました。お兄さんがゴールしたとき、" + s名前 + "さんはゴールまで残り",
                        "でした。お兄さんのスタート地点を何m後ろにすれば、2人は同時にゴールすることができますか。" };
                    do
                    {
                        m時間1 = new Minute(_random.Next(3, 15));
                        // Redraws the speed pair until the faster speed is at most 200 m/min.
                        do
                        {
                            m分速 = new Meter毎分(_random.Next(80, 150));
                            mS分速 = new Meter毎分(m分速.GetFraction + _random.Next(20, 95));
                        } while (new decimal(200) < mS分速.GetValue);
                        m道のり長 = new 数え方((mS分速.GetFraction - m分速.GetFraction) * m時間1.GetFraction, EN単位名.Meter);
                        m道のり = new 数え方(mS分速.GetFraction * m時間1.GetFraction, EN単位名.Meter);
                        if (m道のり.GetValue % 10 > 0)
                            continue;
                        m時間 = new Minute(m道のり.GetFraction / m分速.GetFraction);
                        m時間2 = new Minute(m時間.GetFraction - m時間1.GetFraction);
                        m道のり短 = new 数え方(m時間2.GetFraction * mS分速.GetFraction, EN単位名.Meter);
                        // Kept only when the head start is whole and at most 200 m.
                        if (m道のり短.GetValue % 1 <= 0 && new decimal(200) >= m道のり短.GetValue)
                            break;

                    } while (true);


                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, m道のり長 }, m道のり短, IE小小小, mEN文章題の条件);
                // Same speed and course draw as case 20, but the answer is the gap (mS分速 − m分速)·t1
                // itself, the distance the sister starts ahead. The course must be a multiple of
                // 100 m, and the gap a multiple of 10 and at least 300 m. Example: 100 and 150
                // m/min with t1 8 give a 1200 m course and a 400 m gap.
                case 21://追いかけっこ 2
                    s名前 = getRandom名前女子.Next();
                    mStr問題 = new List<string> { " " + s名前 + "さんとお兄さんが公園の",
                        "あるジョギングコースを回ります。" + s名前 + "さんが",
                        "、お兄さんが", "で走るとすると" + s名前 + "さんのスタート地点を何m前にすれば、2人は同時にゴールすることができますか。" };
                    do
                    {
                        m時間1 = new Minute(_random.Next(3, 15));
                        do
                        {
                            m分速 = new Meter毎分(_random.Next(80, 150));
                            mS分速 = new Meter毎分(m分速.GetFraction + _random.Next(20, 95));
                        } while (new decimal(200) < mS分速.GetValue);
                        m道のり長 = new 数え方((mS分速.GetFraction - m分速.GetFraction) * m時間1.GetFraction, EN単位名.Meter);
                        m道のり = new 数え方(mS分速.GetFraction * m時間1.GetFraction, EN単位名.Meter);

                        if (m道のり.GetValue % 100 > 0 || m道のり長.GetValue % 10 > 0 || m道のり長.GetValue < 300)
                            continue;
                        break;
                    } while (true);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { m道のり, m分速, mS分速 }, m道のり長, IE小小小小, mEN文章題の条件);
                // Lap-time difference. With h = 20·n速さ and s = 20·n速さ差, a lap L satisfies L/h −
                // L/s = Δt, so L = Δt·h·s/(s − h), obtained by applying Get逆数 to (s − h)/(h·s).
                // Example: 100 and 120 m/min with Δt 3 give 1/600, so L = 1800 m, taking 18 min
                // against 15. L is kept when whole and at most 3000 m.
                case 22://周の長さ
                    set女子の名前(out s名前,out s名前君);
                    mStr問題= new List<string>
                    {
                        " " + s名前 + "さんと" + s名前君 + "さんは毎朝、同じコースをジョギングしています。" + s名前 + "さんは",
                        "、" + s名前君 +"さんは",
                        "で走ります。2人がジョギングコースを一周する時間は",
                        "違うそうです。このジョギングコースは1周何m でしょう。"
                    };

                    do
                    {
                        n速さ = _random.Next(5, 8);
                        n速さ差 = n速さ + _random.Next(1, 3);
                        mS分速 = new Meter毎分(20 * (int)n速さ差);
                        mH時速 = new Meter毎分(20 * (int)n速さ);
                        m時間 = new Minute(_random.Next(2, 8));

                        m道のり = new 数え方(m時間.GetFraction * ((mS分速.GetFraction - mH時速.GetFraction) / (mH時速.GetFraction * mS分速.GetFraction)).Get逆数(), EN単位名.Meter);
                    } while (m道のり.GetValue% 1 > 0 || m道のり.GetValue > 3000);


                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { mS分速, mH時速, m時間 }, m道のり, IE小小整小, mEN文章題の条件);

                // Case 23 and every pNumber outside 0 to 22 land here. The two walkers meet after
                // m時間, so the distance between them is the summed speeds times m時間, and the answer
                // is the mS分速 share. With speeds of 6·n, all values are whole and the largest
                // distance is 7 × (54 + 42) = 672 m, so the first draw always passes. Example: 42
                // and 36 m/min for 5 min give 390 m apart and an answer of 210 m.
                case 23://逆方向から
                default:
                    set女子の名前(out s名前, out s名前君);
                    mStr問題 = new List<string>
                    {
                        " " + s名前 + "さんは駅から家へ、お母さんは家から駅へ、同時に出発しました。" + s名前 + "さんは",
                        "お母さんは",
                        "で歩きます。家から駅が",
                        "離れているとすると、2人が出会うのは駅から何mの地点ですか。"
                    };

                    do
                    {
                        n速さ = _random.Next(5, 8);
                        n速さ差 = n速さ + _random.Next(1, 3);
                        mS分速 = new Meter毎分(6 * (int)n速さ差);
                        mH時速 = new Meter毎分(6 * (int)n速さ);
                        m時間 = new Minute(_random.Next(2, 8));

                        m道のり = new 数え方(m時間.GetFraction * (mS分速.GetFraction + mH時速.GetFraction), EN単位名.Meter);
                        m道のり長 = new 数え方(m時間.GetFraction * mS分速.GetFraction, EN単位名.Meter);
                    } while (m道のり.GetValue % 1 > 0 || m道のり.GetValue > 3000);

                    return new Question文章題(mStr問題,
                        new I単位Fraction[] { mS分速, mH時速, m道のり }, m道のり長, IE小小小小, mEN文章題の条件);
            }
            
        }
    }
}
