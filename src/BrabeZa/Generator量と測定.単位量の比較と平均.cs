/*
 * Builds word problems on per-unit quantities and on averages, using shared state kept elsewhere
 * in the generator: _random, the current condition mEN量と測定の問題の条件, m演算タイプ, mListQuestions and
 * i作成する問題数. get単位量の比較の問題 picks one of twelve scenarios by number, draws per-unit rates and base
 * amounts, multiplies them into the totals shown in the text, and returns the winning side's rate
 * as the answer. get平均の問題群 sets m演算タイプ from the condition and appends a bounded batch from the
 * chosen question source to mListQuestions. The two average enumerators loop forever, put the
 * answer value in the last slot of their unit arrays, and yield only when the two group averages
 * differ, so a caller must bound them with Take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using 単位系;

namespace BrabeZa
{
    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        #region private method
        #region 公式
        #region 単位量当たりの大きさの比較系
        /// <summary>
        /// In every case Texts has exactly one more fragment than the unit array has values. The
        /// answer labels are "答え", the winning side's name and the quantity name, and the answer
        /// value is the winning side's per-unit rate, i or q. Any pNumber outside 0 to 10 falls
        /// through to the population-density scenario.
        /// </summary>
        private Question単位量 get単位量の比較の問題(int pNumber)
        {
            IEnumerable<string> Texts;
            // i and q are the per-unit rates of sides A and B, and j and n are their base amounts.
            // f and t are the totals j×i and n×q. m is one unit of the denominator. In the
            // time-based cases, k and x take the place of j and n.
            数え方 j, f, i, m, n, t, q;
            I時間 k, x;
            string name, name2;
            switch (pNumber)
            {
                // The cheaper shop wins, so the lower rate is the answer. For instance, i = 20 円
                // with j = 4 個 gives f = 80 円; if q is 30 円, the answer is Ａの店 at 20 円.
                case 0:
                    name = getRandom果物.Next();
                    Texts = new string[] { name + "がＡの店では", "で", "、Ｂの店では", "で", "で売られていました。1個あたりの値だんが安いのはどちらの店ですか。またその1個あたりの値だんを答えましょう。" };
                    m = new 数え方(1, EN単位名.個);
                    // Rates are redrawn until they differ, so the price comparison always has a
                    // winner. The counts are also kept apart below.
                    do
                    {
                        i = new 数え方(_random.Next(14, 34, 5), EN単位名.円);
                        q = new 数え方(_random.Next(14, 34, 5), EN単位名.円);
                    }
                    while (i.GetFraction == q.GetFraction);
                    do
                    {
                        j = new 数え方(_random.Next(3, 10), EN単位名.個);
                        n = new 数え方(_random.Next(3, 10), EN単位名.個);
                    }
                    while (j.GetFraction == n.GetFraction);
                    f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.円);
                    t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.円);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t }, new string[] { "答え", i.GetFraction < q.GetFraction ? "Ａの店" : "Ｂの店", "値だん" }, i.GetFraction < q.GetFraction ? i : q, IE小小小小小, mEN量と測定の問題の条件);
                // The emptier train wins, so the answer is again the side with fewer passengers
                // per car.
                case 1:
                    Texts = new string[] { "列車Ａは", "で", " ,列車Ｂは", "で", "の乗客が乗っています。1両あたりの乗客の数を比べ すいているほうの列車とその列車1両あたりの乗客の数を答えましょう。" };
                    m = new 数え方(1, EN単位名.両);
                    do
                    {
                        i = new 数え方(_random.Next(30, 110), EN単位名.人);
                        q = new 数え方(_random.Next(30, 110), EN単位名.人);
                    }
                    while (i.GetFraction == q.GetFraction);
                    do
                    {
                        j = new 数え方(_random.Next(5, 16), EN単位名.両);
                        n = new 数え方(_random.Next(5, 16), EN単位名.両);
                    }
                    while (j.GetFraction == n.GetFraction);
                    f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.人);
                    t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.人);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t }, new string[] { "答え", i.GetFraction < q.GetFraction ? "列車Ａ" : "列車Ｂ", "乗客数" }, i.GetFraction < q.GetFraction ? i : q, IE小小小小小, mEN量と測定の問題の条件);
                case 2:
                    // The two names are redrawn until they differ, so the answer label can tell
                    // the runners apart.
                    do
                    {
                        name = getRandom名前男.Next();
                        name2 = getRandom名前男.Next();
                    }
                    while (name == name2);
                    // Less time per metre means faster, so the smaller i wins. These rates are
                    // built with the second integer 1000 and unit Second.
                    Texts = new string[] { name + "君は", "を", "で、" + name2 + "君は", "を", "で走りました。1mあたりにかかった時間を比べ、速いほうの名前と1mあたりにかかった時間を答えましょう。" };
                    m = new 数え方(1, EN単位名.Meter);
                    do
                    {
                        i = new 数え方(_random.Next(15, 23, 10), 1000, EN単位名.Second);
                        q = new 数え方(_random.Next(15, 23, 10), 1000, EN単位名.Second);
                    }
                    while (i.GetFraction == q.GetFraction);
                    do
                    {
                        // Both distances come from the same fixed list and are redrawn until they
                        // differ.
                        j = new 数え方(Assist.RandomSelect<int>(60, 80, 100, 120, 200), EN単位名.Meter);
                        n = new 数え方(Assist.RandomSelect<int>(60, 80, 100, 120, 200), EN単位名.Meter);
                    }
                    while (j.GetFraction == n.GetFraction);
                    f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.Second);
                    t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.Second);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t }, new string[] { "答え", i.GetFraction < q.GetFraction ? name : name2, "時間" }, i.GetFraction < q.GetFraction ? i : q, IE小小小小小, mEN量と測定の問題の条件);
                // From this case on, the larger rate wins. m appears twice in the unit array
                // because the text names the per-area unit twice; that is seven fragments for six
                // values. Only the rates are kept apart, so the two areas may be equal.
                case 3:
                    Texts = new string[] { "1組は", "の菜園に", "、2組は", "の菜園に", "の苗を植えました。", "あたりの苗の数を比べ 苗がこんでいるクラスとそのクラスの", "あたりの苗の数を答えましょう。" };
                    m = new 数え方(1, EN単位名.平方メートル);
                    do
                    {
                        i = new 数え方(_random.Next(6, 15), EN単位名.本);
                        q = new 数え方(_random.Next(6, 15), EN単位名.本);
                    }
                    while (i.GetFraction == q.GetFraction);
                    j = new 数え方(_random.Next(6, 25), EN単位名.平方メートル);
                    n = new 数え方(_random.Next(6, 25), EN単位名.平方メートル);
                    f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.本);
                    t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.本);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t, m, m }, new string[] { "答え", i.GetFraction > q.GetFraction ? "1組" : "2組", "苗の数" }, i.GetFraction > q.GetFraction ? i : q, IE小小小小小小小, mEN量と測定の問題の条件);

                case 4:
                    // m is placed once, after the four amounts, to fill the per-area gap in the
                    // sixth fragment. Rates are built with the second integer 10 and unit
                    // KiloGrams.
                    Texts = new string[] { "1組は", "の菜園で", "、2組は", "の菜園で", "の野菜を収かくしました。", "あたりの野菜の収かく量を比べ 多いクラスとそのとれ高を答えましょう。" };
                    m = new 数え方(1, EN単位名.平方メートル);
                    do
                    {
                        i = new 数え方(_random.Next(5, 18), 10, EN単位名.KiloGrams);
                        q = new 数え方(_random.Next(5, 18), 10, EN単位名.KiloGrams);
                    }
                    while (i.GetFraction == q.GetFraction);
                    j = new 数え方(_random.Next(3, 22, 10), EN単位名.平方メートル);
                    n = new 数え方(_random.Next(3, 22, 10), EN単位名.平方メートル);
                    f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.KiloGrams);
                    t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.KiloGrams);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t, m }, new string[] { "答え", i.GetFraction > q.GetFraction ? "1組" : "2組", "とれ高" }, i.GetFraction > q.GetFraction ? i : q, IE小小小小小小, mEN量と測定の問題の条件);
                case 5:
                    Texts = new string[] { "遊園地Ａは", "で", " ,遊園地Ｂは", "で", "の客が入っています。どちらの遊園地がこんでいますか。またこんでいる遊園地", "あたりの客の数は何人ですか。" };
                    m = new 数え方(1, EN単位名.平方メートル);
                    do
                    {
                        i = new 数え方(_random.Next(2, 12, 5), 100, EN単位名.人);
                        q = new 数え方(_random.Next(2, 12, 5), 100, EN単位名.人);
                    }
                    while (i.GetFraction == q.GetFraction);
                    // Only the area is redrawn, until the head count f has no fractional part,
                    // because a park cannot hold part of a person. The rate drawn above stays
                    // fixed. The next loop does the same for side B.
                    do
                    {
                        j = new 数え方(_random.Next(20, 60, 50), EN単位名.平方メートル);
                        f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.人);
                    }
                    while (f.GetValue % 1m > 0);
                    do
                    {
                        n = new 数え方(_random.Next(20, 60, 50), EN単位名.平方メートル);
                        t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.人);
                    }
                    while (t.GetValue % 1m > 0);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t, m }, new string[] { "答え", i.GetFraction > q.GetFraction ? "遊園地Ａ" : "遊園地Ｂ", "客の数" }, i.GetFraction > q.GetFraction ? i : q, IE小小小小小小, mEN量と測定の問題の条件);
                case 6:
                    // The heavier wire per metre wins. Lengths are built with the second integer
                    // 10, and the totals are not forced to be whole grams here.
                    Texts = new string[] { "はり金Ａは", "で", "、はり金Ｂは", "で", "です。それぞれ1mで切るとどちらのはり金が重いですか。また重い方の針金の1mあたりの重さを答えましょう。" };
                    m = new 数え方(1, EN単位名.Meter);
                    do
                    {
                        i = new 数え方(_random.Next(25, 80), EN単位名.Grams);
                        q = new 数え方(_random.Next(25, 80), EN単位名.Grams);
                    }
                    while (i.GetFraction == q.GetFraction);
                    j = new 数え方(_random.Next(6, 32, 5), 10, EN単位名.Meter);
                    n = new 数え方(_random.Next(6, 32, 5), 10, EN単位名.Meter);
                    f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.Grams);
                    t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.Grams);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t }, new string[] { "答え", i.GetFraction > q.GetFraction ? "はり金Ａ" : "はり金Ｂ", "重さ" }, i.GetFraction > q.GetFraction ? i : q, IE小小小小小, mEN量と測定の問題の条件);
                case 7:
                    // Better fuel economy means more kilometres per litre, so the larger rate
                    // wins.
                    Texts = new string[] { "車Ａはガソリン", "で", "走り、車Ｂはガソリン", "で", "走ります。燃費が良いほうの車とガソリン1Lで走る道のりを答えましょう。" };
                    m = new 数え方(1, EN単位名.Liters);
                    do
                    {
                        i = new 数え方(_random.Next(190, 290), 10, EN単位名.KiloMeter);
                        q = new 数え方(_random.Next(190, 290), 10, EN単位名.KiloMeter);
                    }
                    while (i.GetFraction == q.GetFraction);
                    j = new 数え方(_random.Next(5, 25), EN単位名.Liters);
                    n = new 数え方(_random.Next(5, 25), EN単位名.Liters);
                    f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.KiloMeter);
                    t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.KiloMeter);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t }, new string[] { "答え", i.GetFraction > q.GetFraction ? "車Ａ" : "車Ｂ", "道のり" }, i.GetFraction > q.GetFraction ? i : q, IE小小小小小, mEN量と測定の問題の条件);
                case 8:
                    // Here the time is the base amount, and the unit array lists each total before
                    // its time, matching the fragment order "の水を", "間で". The format set is IE小整小整小
                    // rather than the all-小 sets of the earlier cases.
                    Texts = new string[] { "ポンプＡは", "の水を", "間で、ポンプＢは", "の水を", "間でくみ上げました。1分間あたりにくみ上げた水のかさを比べ 仕事量が大きいほうのポンプとそのポンプが1分間にくみ上げた水のかさを答えましょう。" };
                    m = new 数え方(1, EN単位名.Minute);
                    do
                    {
                        i = new 数え方(Assist.RandomSelect<int>(25, 30, 35, 40, 45, 50, 55, 65, 70, 80), EN単位名.Liters);
                        q = new 数え方(Assist.RandomSelect<int>(25, 30, 35, 40, 45, 50, 55, 65, 70, 80), EN単位名.Liters);
                    }
                    while (i.GetFraction == q.GetFraction);
                    k = new Minute(_random.Next(2, 12, 5));
                    x = new Minute(_random.Next(2, 12, 5));
                    f = new 数え方(k.GetFraction * i.GetFraction, EN単位名.Liters);
                    t = new 数え方(x.GetFraction * q.GetFraction, EN単位名.Liters);
                    // Totals are computed on the Minute values first. Each time is then rebuilt as
                    // a Minute from the same numerator and denominator and cast to Hour, so the
                    // time placed in the array goes through that conversion.
                    k = (Hour)new Minute(k.GetFraction.Get分子, k.GetFraction.Get分母);
                    x = (Hour)new Minute(x.GetFraction.Get分子, x.GetFraction.Get分母);
                    return new Question単位量(Texts, new I単位Fraction[] { f, k, t, x }, new string[] { "答え", i.GetFraction > q.GetFraction ? "ポンプＡ" : "ポンプＢ", "水のかさ" }, i.GetFraction > q.GetFraction ? i : q, IE小整小整小, mEN量と測定の問題の条件);
                case 9:
                    Texts = new string[] { "車Ａは", "の道のりを", "で、車Ｂは", "の道のりを", "で走りました。2台が1時間あたりに走った道のりを比べ多いほうの車とその車が1時間あたりに走った道のりを答えましょう。" };
                    // The hours k and x are whole numbers from 2 up. Only the hour is redrawn,
                    // until the distance total is a whole number of kilometres; the rate stays
                    // fixed.
                    m = new 数え方(1, EN単位名.Hour);
                    do
                    {
                        i = new 数え方(_random.Next(80, 160, 5), 10, EN単位名.KiloMeter);
                        q = new 数え方(_random.Next(80, 160, 5), 10, EN単位名.KiloMeter);
                    }
                    while (i.GetFraction == q.GetFraction);
                    do
                    {
                        k = new Hour(_random.Next(2, 9));
                        f = new 数え方(k.GetFraction * i.GetFraction, EN単位名.KiloMeter);
                    }
                    while (f.GetValue % 1m > 0);
                    do
                    {
                        x = new Hour(_random.Next(2, 9));
                        t = new 数え方(x.GetFraction * q.GetFraction, EN単位名.KiloMeter);
                    }
                    while (t.GetValue % 1m > 0);
                    return new Question単位量(Texts, new I単位Fraction[] { f, k, t, x }, new string[] { "答え", i.GetFraction > q.GetFraction ? "車Ａ" : "車Ｂ", "道のり" }, i.GetFraction > q.GetFraction ? i : q, IE小整小整小, mEN量と測定の問題の条件);
                case 10:
                    do
                    {
                        name = getRandom名前男.Next();
                        name2 = getRandom名前男.Next();
                    }
                    while (name == name2);
                    // This is the same layout as the pump case: total before time, minutes cast to
                    // Hour after the totals are made, and two distinct boys' names.
                    Texts = new string[] { name + "君は", "を", "で、" + name2 + "君は", "を", "でそれぞれ自転車で走りました。2人が1分間あたりに走った道のりを比べ 速いほうの名前と1分間あたりに走った道のりを答えましょう。" };
                    m = new 数え方(1, EN単位名.Minute);
                    do
                    {
                        i = new 数え方(_random.Next(24, 50, 5), EN単位名.Meter);
                        q = new 数え方(_random.Next(24, 50, 5), EN単位名.Meter);
                    }
                    while (i.GetFraction == q.GetFraction);
                    k = new Minute(_random.Next(3, 25));
                    x = new Minute(_random.Next(3, 25));
                    f = new 数え方(k.GetFraction * i.GetFraction, EN単位名.Meter);
                    t = new 数え方(x.GetFraction * q.GetFraction, EN単位名.Meter);
                    k = (Hour)new Minute(k.GetFraction.Get分子, k.GetFraction.Get分母);
                    x = (Hour)new Minute(x.GetFraction.Get分子, x.GetFraction.Get分母);
                    return new Question単位量(Texts, new I単位Fraction[] { f, k, t, x }, new string[] { "答え", i.GetFraction > q.GetFraction ? name : name2, "道のり" }, i.GetFraction > q.GetFraction ? i : q, IE小整小整小, mEN量と測定の問題の条件);
                case 11:
                // Out-of-range numbers land here as well. Rates i and q are not forced apart in
                // this case; if they come out equal, both ternaries pick Ｂ市.
                default://11
                    Texts = new string[] { "Ａ市は面積が", "人口が", "、Ｂ市は面積が", "で人口が", "です。2つの市の人口密度を比べ 人口密度が高いほうの市とその人口密度を答えましょう。" };
                    m = new 数え方(1, EN単位名.平方キロメートル);
                    // Density and area are redrawn together until the population lies between
                    // 80,000 and 300,000 inclusive. For example, a density of 2,000 with 40 km²
                    // gives 80,000, which sits on the lower bound and is accepted.
                    do
                    {
                        i = new 数え方(_random.Next(6, 120, 20), EN単位名.人);
                        j = new 数え方(_random.Next(10, 50, 20), EN単位名.平方キロメートル);
                        f = new 数え方(j.GetFraction * i.GetFraction, EN単位名.人);
                    }
                    while (f.GetValue < 80000m || f.GetValue > 300000m);
                    do
                    {
                        q = new 数え方(_random.Next(6, 120, 20), EN単位名.人);
                        n = new 数え方(_random.Next(10, 50, 20), EN単位名.平方キロメートル);
                        t = new 数え方(n.GetFraction * q.GetFraction, EN単位名.人);
                    }
                    while (t.GetValue < 80000m || t.GetValue > 300000m);
                    return new Question単位量(Texts, new I単位Fraction[] { j, f, n, t }, new string[] { "答え", i.GetFraction > q.GetFraction ? "Ａ市" : "Ｂ市", "人口密度" }, i.GetFraction > q.GetFraction ? i : q, IE小小小小小, mEN量と測定の問題の条件);
            }
        }

        #endregion

        /// <summary>
        /// Each listed condition chooses its m演算タイプ and its question source. The three
        /// quantity-average conditions pass different data groups and numeric limits to
        /// getRandom平均の問題.
        /// </summary>
        private void  get平均の問題群()
        {
            IEnumerable<Question平均> _Q = null;

            // The default branch returns before AddRange, so any other condition adds nothing and
            // leaves m演算タイプ unchanged.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数:
                    m演算タイプ = EN演算タイプ.EN数量の平均Nデータに小数を含む;
                    _Q = getRandom平均の問題(単位拡張.Get数え方測り方群, 50, 100, 25, 1m, 1m);
                    break;
                case EN量と測定の問題の条件.練習N572N数量の平均N平均値に小数値を含む:
                    m演算タイプ = EN演算タイプ.EN数量の平均Nデータに小数を含む;
                    _Q = getRandom平均の問題(単位拡張.Get測り方群, 0, 100, 25, 1m, 0.1m);
                    break;
                case EN量と測定の問題の条件.基本N573N数量の平均:
                    m演算タイプ = EN演算タイプ.EN数量の平均Nデータに小数を含む;
                    _Q = getRandom平均の問題(単位拡張.Get測り方群, 0, 70, 25, 0.1m, 0.1m);
                    break;
                case EN量と測定の問題の条件.基本N575N平均の比較:
                    m演算タイプ = EN演算タイプ.EN表の平均;
                    _Q = get量の平均と個数Enumerator();
                    break;
                case EN量と測定の問題の条件.徹底N576N部分の平均と全体の平均:
                    m演算タイプ = EN演算タイプ.EN表の平均;
                    _Q = getRandom全体の平均問題();
                    break;
                default:
                    return;
            }
            // Take bounds the source at i作成する問題数 items before Distinct runs. Duplicates among
            // those items therefore shrink the batch rather than being replaced.
            mListQuestions.AddRange(_Q.Take(i作成する問題数).Distinct());
        }
        /// <summary>
        /// Each pass fills a unit array with a zero placeholder, group one's readings, group two's
        /// readings and finally the larger average. A question is yielded only when the averages
        /// differ.
        /// </summary>
        private IEnumerable<Question平均> get平均の比較の問題Enumerator()
        {
            // The value 26 sets the array capacity for readings before the resize, and half is
            // passed to GetRandomKosus with a random 2 or 3.
            int i = 26, half = i / 2;
            while (true)
            {
                decimal sum1 = 0, sum2 = 0;
                int _r = _random.Next(2, 4);
                // Only the number of elements from GetRandomKosus matters. Each element is
                // replaced below by a fresh random value, so the +1 shift never reaches the
                // output.
                var 本の数た = Assist.GetRandomKosus(i, half, _r).ToDecimal().Select(x => x + 1);
                var 本の数か = Assist.GetRandomKosus(i, half, _r).ToDecimal().Select(x => x + 1);
                I単位Fraction[] _Units = new I単位Fraction[i + 1];
                // Slot 0 holds a zero-valued placeholder with unit None, so readings start at
                // index 1.
                _Units[0] = new 数え方(0, EN単位名.None);

                // The lambda adds into sum1 as a side effect. ToArray runs it exactly once, so the
                // sum matches the stored values; enumerating the lazy query again would draw and
                // add new numbers.
                var tap = 本の数た.Select(x =>
                {
                    int _i = _random.Next(109, 212);
                    var _o = new 数え方(_i, EN単位名.本);
                    sum1 += _o.GetValue;
                    return _o;
                }).ToArray();
                var kas = 本の数か.Select(x =>
                {
                    int _i = _random.Next(109, 212);
                    var _o = new 数え方(_i, EN単位名.本);
                    sum2 += _o.GetValue;
                    return _o;
                }).ToArray();

                int count = 0;
                // Group one's readings go first and group two's follow, so count ends at the total
                // number of readings.
                tap.ToList().ForEach(x =>
                {
                    count++;
                    _Units[count] = x;
                });
                kas.ToList().ForEach(x =>
                {
                    count++;
                    _Units[count] = x;
                });
                // The answer slot follows the last reading, so no empty slot is left between them.
                Array.Resize(ref _Units, count + 2);

                // Each group's average is its sum divided by its own reading count. For example,
                // readings of 120 and 130 give H1 = 125.
                decimal H1 = sum1 / tap.Count();
                decimal H2 = sum2 / kas.Count();
                // If the averages are equal, neither branch yields, and the loop draws a new pair
                // of groups.
                if (H1 > H2)
                {
                    _Units[_Units.Length - 1] = new 数え方(H1, EN単位名.本);
                    yield return new Question平均(
                        new string[] { "10日と15日の" + Suji + "時の2回の気温の平均温度の高いほうと、その温度" },
                        _Units,
                        new string[] { "答え", "10日", "平均温度" },
                        H1,
                        IEN分数の表示形式や基本,
                        mEN量と測定の問題の条件);
                }
                else if (H1 < H2)
                {
                    _Units[_Units.Length - 1] = new 数え方(H2, EN単位名.本);
                    yield return new Question平均(
                        new string[] { "10日と15日の" + Suji + "時の2回の気温の平均温度の高いほうと、その温度" },
                        _Units,
                        new string[] { "答え", "15日",  "平均温度" },
                        H2,
                        IEN分数の表示形式や基本,
                        mEN量と測定の問題の条件);
                }
            }
        }
        /// <summary>
        /// Class one has a base entry plus 26 more, 27 in all. Class two has 7 entries. The arrays
        /// are joined with the larger average appended as the answer.
        /// </summary>
        private IEnumerable<Question平均> get全体の平均の問題Enumerator()
        {
            int i = 33, half = i / 2;
            while (true)
            {
                decimal sum1 = 0, sum2 = 0, 少ない数終わり = 0;
                int _r = _random.Next(2, 4);

                // The base count for class one is drawn from _random.Next(36, 78), and 何 puts it
                // in as the first entry.
                var _o = new 数え方(_random.Next(36, 78), EN単位名.本);
                何(26, _o, ref sum1, ref sum2, ref 少ない数終わり, out I単位Fraction[] _Units, true);
                var _P = new 数え方(_random.Next(149, 201), EN単位名.本);
                // Class two's seven entries vary around a separate base from _random.Next(149,
                // 201). Because is1組 is false, that base itself is not among them.
                何(7, _P, ref sum1, ref sum2, ref 少ない数終わり, out I単位Fraction[] _Units2, false);
                // Room for class two's entries and the answer slot after class one's 27 entries.
                Array.Resize(ref _Units, 27 + _Units2.Length + 1);
                // Class two's entries are copied in starting at index 27, directly after class
                // one's.
                for (int l = 0; l < _Units2.Length; l++)
                {
                    _Units[27 + l] = _Units2[l];
                }
                // The divisors 27 and 7 match the entry counts 何 produces for the two calls above.
                // Equal averages yield nothing and trigger a redraw.
                decimal H1 = sum1 / 27;
                decimal H2 = sum2 / 7;
                if (H1 > H2)
                {
                    _Units[_Units.Length - 1] = new 数え方(H1, EN単位名.本);
                    yield return new Question平均(
                        new string[] { "1年1組と2年1組の生徒全体の平均冊数の多いほうと、その冊数" },
                        _Units,
                        new string[] { "答え", "1年1組", "平均冊数" },
                        H1,
                        IEN分数の表示形式や基本,
                        mEN量と測定の問題の条件);
                }
                else if (H1 < H2)
                {
                    _Units[_Units.Length - 1] = new 数え方(H2, EN単位名.本);
                    yield return new Question平均(
                        new string[] { "1年1組と2年1組の生徒全体の平均冊数の多いほうと、その冊数" },
                        _Units,
                        new string[] { "答え", "2年1組", "平均冊数" },
                        H2,
                        IEN分数の表示形式や基本,
                        mEN量と測定の問題の条件);
                }
            }
        }

        /// <summary>
        /// 問題文に入れる時刻 (6時から18時)。
        /// </summary>
        private int Suji
        {
            // Every read draws a new value, so two reads within one question could show different
            // hours.
            get { return _random.Next(6, 19); }
        }

        /// <summary>
        /// 平均の表の表示形式。データは整数、平均は小数で表す。
        /// </summary>
        static readonly IEnumerable<EN分数の表示形式> IEN分数の表示形式や基本 = new EN分数の表示形式[] { EN分数の表示形式.整数, EN分数の表示形式.小数 };

        /// <summary>
        /// 一つの組の冊数を作る。is1組 のとき 1組として p基準 をはじめの一人とし、あと p人数 人の冊数を足して
        /// p人数 + 1 人分を psum1 に足す。そうでないとき 2組として p基準 のまわりの p人数 人分を psum2 に足す。
        /// 冊数は p基準 から ±10 の範囲。p少ない数終わり には書いた人数を足していくので、次の組の書き始めの番号になる。
        /// </summary>
        private void 何(int p人数, 数え方 p基準, ref decimal psum1, ref decimal psum2, ref decimal p少ない数終わり, out I単位Fraction[] pUnits, bool is1組)
        {
            var _list = new List<I単位Fraction>();
            if (is1組)
                _list.Add(p基準);
            for (int k = 0; k < p人数; k++)
            {
                // Each further entry is the base value plus an offset from _random.Next(-10, 11).
                _list.Add(new 数え方(p基準.GetValue + _random.Next(-10, 11), EN単位名.本));
            }
            // For class one, the sum includes the base. It is added to whichever running total
            // is1組 selects, so the caller's sums accumulate across calls.
            decimal _sum = _list.Sum(x => x.GetValue);
            if (is1組)
                psum1 += _sum;
            else
                psum2 += _sum;
            // Adding the entry count here makes p少ない数終わり grow by 27 and then by 7 across the two
            // calls in the caller.
            p少ない数終わり += _list.Count;
            pUnits = _list.ToArray();
        }
        #endregion
        #endregion
    }
}
