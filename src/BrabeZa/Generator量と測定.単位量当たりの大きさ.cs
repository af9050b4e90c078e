/*
 * Builds word problems about per-unit quantities (price per item, yield per area, distance per
 * hour, salt concentration) and adds them to the generator's question list. get単位量当たりの大きさの問題群
 * reads mEN量と測定の問題の条件 and chooses an operation layout and a lazy question sequence. It then takes
 * i作成する問題数 items from that sequence, removes duplicates and appends the rest to mListQuestions. In
 * each problem the whole amount is built as the count times the per-unit amount. Some branches
 * retry random draws until that product meets a divisibility or range rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using 単位系;

namespace BrabeZa
{
  [Serializable()]
  partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
  {
    /// <summary>
    /// Display-format sets handed to each Question単位量 as its last-but-one argument; which set a
    /// case passes changes how its four quantities are shown.
    /// </summary>
    static readonly IEnumerable<EN分数の表示形式> IE小小小小小小小;
    static readonly IEnumerable<EN分数の表示形式> IE小小小小小小;
    static readonly IEnumerable<EN分数の表示形式> IE小小小小小;
    static readonly IEnumerable<EN分数の表示形式> IE小小小小;
    static readonly IEnumerable<EN分数の表示形式> IE小整小整小;
    static readonly IEnumerable<EN分数の表示形式> IE整小小小;
    static readonly IEnumerable<EN分数の表示形式> IE小整小小;
    static readonly IEnumerable<EN分数の表示形式> IE小小整小;
    static readonly IEnumerable<EN分数の表示形式> IE小小小整;
    /// <summary>
    /// Sentence templates for the problems; in get全体から単位量の問題, cases 0–9 use templates with suffix
    /// 1, cases 10–16 suffix 2, and case 17 suffix 3.
    /// </summary>
    static IEnumerable<String> strリンゴ1個の値段1;
    static IEnumerable<String> str花壇1平方の肥料1;
    static IEnumerable<String> str畑1平方のとれ高1;
    static IEnumerable<String> str電車1両あたりの人数1;
    static IEnumerable<String> str公園1平方の人数1;
    static IEnumerable<String> str針金1mの重さ1;
    static IEnumerable<String> str燃料1Lの走行距離1;
    static IEnumerable<String> str1ｍにかかった時間1;
    static IEnumerable<String> str1時間の移動距離1;
    static IEnumerable<String> str1分間のポンプの仕事量1;
    static IEnumerable<String> str花壇1平方の球根2;
    static IEnumerable<String> str花壇1平方の肥料2;
    static IEnumerable<String> str畑1平方のとれ高2;
    static IEnumerable<String> str公園1平方の人数2;
    static IEnumerable<String> str1時間の移動距離2;
    static IEnumerable<String> str1分間の移動距離2;
    static IEnumerable<String> str人口密度2;
    static IEnumerable<String> str食塩水の濃度3;
    static IEnumerable<String> strリンゴ1個の値段4;
    static IEnumerable<String> str花壇1平方の球根4;
    static IEnumerable<String> str花壇1平方の肥料4;
    static IEnumerable<String> str畑1平方のとれ高4;
    static IEnumerable<String> str公園1平方の人数4;
    static IEnumerable<String> str針金1mの重さ4;
    static IEnumerable<String> str燃料1Lの走行距離4;
    static IEnumerable<String> str1時間の移動距離4;
    static IEnumerable<String> str1分間のポンプの仕事量4;
    static IEnumerable<String> str花壇1平方の球根5;
    static IEnumerable<String> str花壇1平方の肥料5;
    static IEnumerable<String> str畑1平方の取れ高5;
    static IEnumerable<String> str電車1両あたりの人数5;
    static IEnumerable<String> str公園1平方の人数5;
    static IEnumerable<String> str1ｍにかかった時間5;
    static IEnumerable<String> str1時間の移動距離5;
    static IEnumerable<String> str1分間の移動距離5;
    static IEnumerable<String> str食塩水の濃度6;
    static IEnumerable<String> str果物1個の値段7;
    static IEnumerable<String> str花壇1平方の球根7;
    static IEnumerable<String> str花壇1平方の肥料7;
    static IEnumerable<String> str針金1mの重さ7;
    static IEnumerable<String> str燃料1Lの走行距離7;
    static IEnumerable<String> str1時間の移動距離7;
    static IEnumerable<String> str花壇1平方の球根8;
    static IEnumerable<String> str花壇1平方の肥料8;
    static IEnumerable<String> str畑1平方の取れ高8;
    static IEnumerable<String> str公園1平方の人数8;
    static IEnumerable<String> str電車1両あたりの人数8;
    static IEnumerable<String> str1時間の移動距離8;
    static IEnumerable<String> str1分間の移動距離8;
    static IEnumerable<String> str1分間のポンプの仕事量8;
    static IEnumerable<String> str人口密度8;
    static IEnumerable<String> str食塩水の濃度9;

    /// <summary>
    /// Random pickers whose Next() result replaces the first template element in cases 0 and 7.
    /// </summary>
    private static readonly RandomTable<String> getRandom名前男;
    private static readonly RandomTable<String> getRandom果物;
    private static readonly RandomTable<String> getRandom名前;
    private static readonly RandomTable<String> getRandom色名;
    static readonly IEnumerable<String> getRandom月;
    static readonly IEnumerable<String> get何組;
    static readonly IEnumerable<String> get何回目;
    static readonly IEnumerable<String> get地点;
    private static readonly IEnumerable<EN分数の表示形式> en_分数の表示形式群_小数;

    static readonly IEnumerable<EN速さの指定> en_速さの表示形式群_時速km;
    static readonly IEnumerable<EN速さの指定> en_速さの表示形式群_分速m時速km;
    static readonly IEnumerable<EN速さの指定> en_速さの表示形式群_時分速km分秒速m;
    static readonly IEnumerable<EN速さの指定> en_速さの表示形式群_まとめ;
    static readonly IEnumerable<EN速さの指定> en_設問対象群_速さ;
    static readonly IEnumerable<EN速さの指定> en_設問対象群_道のり;
    static readonly IEnumerable<EN速さの指定> en_設問対象群_時間;
    static readonly IEnumerable<EN速さの指定> en_設問対象群_時間道のり;
    static readonly IEnumerable<EN速さの指定> en_設問対象群_速さ時間道のり;
    static readonly IEnumerable<EN速さの指定> en式の順序群_速さ;
    static readonly IEnumerable<EN速さの指定> en式の順序群_道のり;
    static readonly IEnumerable<EN速さの指定> en式の順序群_時間;
    static readonly IEnumerable<EN速さの指定> en式の順序群_23;
    static readonly IEnumerable<EN速さの指定> en式の順序群_123;
    static readonly IEnumerable<EN速さの指定> en距離が異なる;
    static readonly IEnumerable<EN速さの指定> en時間が異なる;
    static readonly IEnumerable<EN速さの指定> en距離か時間が異なる;
    static readonly IEnumerable<EN速さの指定> en距離と時間が異なる;
    static readonly IEnumerable<EN速さの指定> en換算のまとめ;

    int iBaseRandom = 0;

		static IEnumerable<int> r扇形の分割;
    static int count扇形の分割;

    static readonly IEnumerable<Question三角柱.EN三角柱の種類> mEN三角柱の種類群;

    /// <summary>
    /// Receives the generated questions; get単位量当たりの大きさの問題群 only appends to it, so anything already
    /// present is kept.
    /// </summary>
    List<ABQuestion問題> mListQuestions;
    QuestionSelector<ABQuestion問題> mQuestionSelector;
    /// <summary>
    /// Upper bound on how many items are pulled from the chosen sequence per call.
    /// </summary>
    int i作成する問題数;
    /// <summary>
    /// Selects the problem family here and is forwarded unchanged into every Question単位量 built
    /// below.
    /// </summary>
    EN量と測定の問題の条件 mEN量と測定の問題の条件;
    /// <summary>
    /// Set by each matched branch before generation; the default branch leaves it as it was.
    /// </summary>
    EN演算タイプ m演算タイプ;

    /// <summary>
    /// Maps the current condition to an operation layout and a question sequence, then appends the
    /// generated questions; the first four conditions use the 5-row layout and the comparison
    /// condition uses the 4-row layout.
    /// </summary>
    private void get単位量当たりの大きさの問題群()
    {
      IEnumerable<Question単位量> a_r = null;
      switch (mEN量と測定の問題の条件)
      {
        case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
          m演算タイプ = EN演算タイプ.EN単位量1列5段;
          a_r = get全体から単位量の問題Enumerator(); 
          break;
        case EN量と測定の問題の条件.練習N582N単位量N単位量から全体の量:
          m演算タイプ = EN演算タイプ.EN単位量1列5段;
          a_r = get単位量から全体の量の問題Enumerator(); 
          break;
        case EN量と測定の問題の条件.練習N583N単位量N全体の量からいくつ分:
          m演算タイプ = EN演算タイプ.EN単位量1列5段;
          a_r = get全体の量からいくつ分の問題Enumerator(); 
          break;
        case EN量と測定の問題の条件.基本N564N単位量当たりの大きさ:
          m演算タイプ = EN演算タイプ.EN単位量1列5段;
          a_r = get単位量のまとめの問題Enumerator(); 
          break;
        case EN量と測定の問題の条件.徹底N588N単位量の比較:
          m演算タイプ = EN演算タイプ.EN単位量1列4段;
          a_r = get単位量の比較の問題Enumerator();
          break;
        // Any other condition returns at once, so mListQuestions and m演算タイプ stay unchanged and a_r
        // is never dereferenced while null.
        default:
          return;
      }
      // Distinct runs after Take, so repeated questions among the first i作成する問題数 items are
      // dropped, not replaced; with 10 requested and 2 repeats, 8 are added.
      this.mListQuestions.AddRange(a_r.Take(i作成する問題数).Distinct());
    } // get単位量当たりの大きさの問題群
    /// <summary>
    /// Lazily yields questions for the "whole amount to per-unit amount" family, picking a case
    /// number from a table over 0–17 for each one. Because the caller only takes i作成する問題数 items,
    /// only that many are built. The 10000 limit ends the loop if more are ever requested.
    /// </summary>
    private IEnumerable<Question単位量> get全体から単位量の問題Enumerator()
{
    var _rndTable = new RandomTable<int>(Enumerable.Range(0, 18));
    int _count = 0;
    int _max = 10000;
    while (_count++ < _max)
        yield return this.get全体から単位量の問題(pNumber: _rndTable.Next());
}
    /// <summary>
    /// Builds one problem for case pNumber: data4 is always 1 of the base unit, data5 is the
    /// per-unit amount, data1 or data3 is the count or time, and data2 is their product. Cases 0–9
    /// pass (count, total, 1, per-unit) to Question単位量, while cases 10–16 pass (total, count, 1,
    /// per-unit). Any number outside 0–16, 17 included, falls to the salt-solution case.
    /// </summary>
    private Question単位量 get全体から単位量の問題(int pNumber)
{
    IEnumerable<string> question;
    数え方 data1;
    数え方 data2;
    数え方 data4;
    数え方 data5;
    I時間 data3;
    List<string> _strList0;
    List<string> _strList4;
    switch (pNumber)
    {
        case 0:
            // Replaces the template's first element with a random fruit plus "が" and keeps the
            // rest of strリンゴ1個の値段1 after that element.
            _strList0 = new List<string>	{getRandom果物.Next() + "が"};
            _strList0.AddRange(strリンゴ1個の値段1.Skip(1));
            question = _strList0;
            data4 = new 数え方(1, EN単位名.個);
            data5 = new 数え方(Assist.Next(_random, 7, 12, 10), EN単位名.円);
            data1 = new 数え方(_random.Next(3, 10), EN単位名.個);
            // Total price is count times unit price; for example, 5 個 at 120 円 each gives data2 =
            // 600 円.
            data2 = new 数え方(data1.GetFraction * data5.GetFraction, EN単位名.円);
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 1:
            question = str花壇1平方の肥料1;
            data4 = new 数え方(1, EN単位名.平方メートル);
            data5 = new 数え方(_random.Next(1, 9), 10, EN単位名.KiloGrams);
            data1 = new 数え方(_random.Next(6, 25), EN単位名.平方メートル);
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.KiloGrams);
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 2:
            question = str畑1平方のとれ高1;
            data4 = new 数え方(1, EN単位名.平方メートル);
            data5 = new 数え方(_random.Next(5, 18), 10, EN単位名.KiloGrams);
            data1 = new 数え方(Assist.Next(_random, 3, 22, 10), EN単位名.平方メートル);
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.KiloGrams);
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 3:
            question = str電車1両あたりの人数1;
            data4 = new 数え方(1, EN単位名.両);
            data5 = new 数え方(_random.Next(30, 110), EN単位名.人);
            data1 = new 数え方(_random.Next(5, 16), EN単位名.両);
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.人);
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 4:
            question = str公園1平方の人数1;
            data4 = new 数え方(1, EN単位名.平方メートル);
            data5 = new 数え方(Assist.Next(_random, 2, 12, 5), 100, EN単位名.人);
            // Redraws the area until area times people-per-square-meter has no fractional part; a
            // per-unit value of 0.25 with 30 m² gives 7.5 and is rejected, while 40 m² gives 10
            // and is kept.
            do { 
              data1 = new 数え方(Assist.Next(_random, 20, 60, 50), EN単位名.平方メートル);
              data2 = new 数え方(data1.GetFraction * data5.GetFraction, EN単位名.人);
            } while (data2.GetValue % 1M > 0);
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 5:
            question = str針金1mの重さ1;
            data4 = new 数え方(1, EN単位名.Meter);
            data5 = new 数え方(_random.Next(25, 80), EN単位名.Grams);
            data1 = new 数え方(Assist.Next(_random, 6, 32, 5), 10, EN単位名.Meter);
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.Grams);
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 6:
            question = str燃料1Lの走行距離1;
            data4 = new 数え方(1, EN単位名.Liters);
            data5 = new 数え方(_random.Next(190, 290), 10, EN単位名.KiloMeter);  
            data1 = new 数え方(_random.Next(5, 25), EN単位名.Liters); 
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.KiloMeter); 
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 7:
            // Same substitution as case 0, with a random boy's name plus "君は" as the subject of
            // the template.
            _strList4 = new List<string> { getRandom名前男.Next() + "君は"};
            _strList4.AddRange(str1ｍにかかった時間1.Skip(1));
            question = _strList4; 
            data4 = new 数え方(1, EN単位名.Meter);
            data5 = new 数え方(Assist.Next(_random, 15, 23, 10), 1000, EN単位名.Second);
            // The distance is one of five fixed meter values, so the total time is data5 times 60,
            // 80, 100, 120 or 200.
            data1 = new 数え方(Assist.RandomSelect<int>(60, 80, 100, 120, 200), EN単位名.Meter); 
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.Second); 
            return new Question単位量(question , (I単位Fraction)data1, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 8:
            question = str1時間の移動距離1;
            data4 = new 数え方(1, EN単位名.Hour);
            data5 = new 数え方(Assist.Next(_random, 80, 160, 5), 10, EN単位名.KiloMeter);
            // Uses a whole number of hours and repeats until distance per hour times hours is a
            // whole number of kilometers.
            do { 
              data3 = new Hour(_random.Next(2, 9));
              data2 = new 数え方(data3.GetFraction * data5.GetFraction, EN単位名.KiloMeter);
            } while (data2.GetValue % 1M > 0);
            // The Hour value data3 is passed in the count position, so the time plays the role of
            // the "how many units" quantity.
            return new Question単位量(question , (I単位Fraction)data3, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 9:
            question = str1分間のポンプの仕事量1;
            data4 = new 数え方(1,EN単位名.Minute);
            data5 = new 数え方(Assist.RandomSelect<int>(
              25, 30, 35, 40, 45, 50, 55, 65, 70, 80), EN単位名.Liters);
            // The minute count is kept as a Minute while the liters are multiplied, so data2 is
            // per-minute liters times minutes.
            data3 = new Minute(Assist.Next(_random, 2, 12, 5));
            data2 = new 数え方(data3.GetFraction * data5.GetFraction, EN単位名.Liters);
            // After data2 is fixed, data3 is rebuilt from its own numerator and denominator as a
            // Minute and cast to Hour. This affects only the time shown, not the product.
            data3 = (Hour)new Minute(data3.GetFraction.Get分子, data3.GetFraction.Get分母);
            return new Question単位量(question , (I単位Fraction)data3, (I単位Fraction)data2,(I単位Fraction)data4, (I単位Fraction)data5,
                IE整小小小, mEN量と測定の問題の条件);

        case 10:
            question = str花壇1平方の球根2;
            data4 = new 数え方(1, EN単位名.平方メートル);
            data5 = new 数え方(_random.Next(3, 9), EN単位名.個);
            data1 = new 数え方(_random.Next(3, 25), EN単位名.平方メートル);  
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.個);
            // From here through case 16 the total comes first and the count second, reversing the
            // argument order used in cases 0–9.
            return new Question単位量(question , (I単位Fraction)data2, (I単位Fraction)data1,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 11:
            question = str花壇1平方の肥料2;
            data4 = new 数え方(1, EN単位名.平方メートル);
            data5 = new 数え方(_random.Next(1, 9), 10, EN単位名.KiloGrams);
            data1 = new 数え方(_random.Next(6, 25), EN単位名.平方メートル);
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.KiloGrams);
            return new Question単位量(question , (I単位Fraction)data2, (I単位Fraction)data1,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 12:
            question = str畑1平方のとれ高2;
            data4 = new 数え方(1, EN単位名.平方メートル);
            data5 = new 数え方(_random.Next(50, 180), 100, EN単位名.KiloGrams);
            data1 = new 数え方(Assist.Next(_random, 3, 22, 10), EN単位名.平方メートル);
            data2 = new 数え方(
                data1.GetFraction * data5.GetFraction,
                EN単位名.KiloGrams);
            return new Question単位量(question , (I単位Fraction)data2, (I単位Fraction)data1,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 13:
            question = str公園1平方の人数2;
            data4 = new 数え方(1, EN単位名.平方メートル);
            data5 = new 数え方(Assist.Next(_random, 6, 16, 5), 100, EN単位名.人);
            do { 
              data1 = new 数え方(_random.Next(100, 300), EN単位名.平方メートル);
              // Same whole-number retry as case 4, with larger areas.
              data2 = new 数え方(data1.GetFraction * data5.GetFraction, EN単位名.人);
            } while (data2.GetValue % 1M > 0);
            return new Question単位量(question , (I単位Fraction)data2, (I単位Fraction)data1,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 14:
            question = str1時間の移動距離2;
            data4 = new 数え方(1, EN単位名.Hour);
            data5 = new 数え方(Assist.Next(_random, 80, 160, 5), 10, EN単位名.KiloMeter);
            // data5 goes through Do約分 before the retry loop, unlike case 8; the product check
            // after it is the same.
            data5.Do約分();
            do { 
              data3 = new Hour(_random.Next(2, 9));
              data2 = new 数え方(data3.GetFraction * data5.GetFraction, EN単位名.KiloMeter);
            } while (data2.GetValue % 1M > 0);
            return new Question単位量(question , (I単位Fraction)data2, (I単位Fraction)data3,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小小小小, mEN量と測定の問題の条件);

        case 15:
            question = str1分間の移動距離2;
            data4 = new 数え方(1, EN単位名.Minute);
            data5 = new 数え方(Assist.Next(_random, 5, 13, 50), EN単位名.Meter);
            data3 = new Minute(Assist.Next(_random, 3, 24, 5));
            // data5 is in meters per minute, so the product is divided by 1000 to get kilometers;
            // 5 minutes at 100 m gives 500 m, which is 0.5 km.
            data2 = new 数え方(data3.GetFraction * data5.GetFraction / 1000, EN単位名.KiloMeter);
            data3 = (Hour)new Minute(data3.GetFraction.Get分子, data3.GetFraction.Get分母);
            // The only case that passes IE小整小小.
            return new Question単位量(question , (I単位Fraction)data2, (I単位Fraction)data3,(I単位Fraction)data4, (I単位Fraction)data5,
                IE小整小小, mEN量と測定の問題の条件);

        case 16:
            question = str人口密度2;
            data4 = new 数え方(1, EN単位名.平方キロメートル);
            // Draws density and area together and repeats until the population lies within
            // 80,000–300,000 inclusive; 40 km² at 1,000 人 gives 40,000 and is redrawn.
            do {
              data5 = new 数え方(Assist.Next(_random, 6, 120, 20), EN単位名.人);
              data1 = new 数え方(Assist.Next(_random, 10, 50, 20), EN単位名.平方キロメートル);
              data2 = new 数え方(
                 data1.GetFraction * data5.GetFraction,
                EN単位名.人);
            } while (data2.GetValue < 80000M  ||  300000M < data2.GetValue);
            return new Question単位量(question , (I単位Fraction)data2, (I単位Fraction)data1,(I単位Fraction)data4,(I単位Fraction)data5, 
                IE小小小小, mEN量と測定の問題の条件);

        case 17:
        // Case 17 and any out-of-range number both build the concentration problem.
        default:
            question = str食塩水の濃度3;
            // data5 is a percentage, and the amount of salt is solution weight times percent
            // divided by 100.
            data5 = new 数え方(_random.Next(1, 20), EN単位名.百分率);
            // Repeats until the salt weight is a multiple of 0.1 g; 150 g at 3 % gives 4.5 g and
            // is kept, while 145 g gives 4.35 g and is redrawn.
            do
            {
                data1 = new 数え方(Assist.Next(_random, 20, 160, 5), EN単位名.Grams);
                data2 = new 数え方(
                    data1.GetFraction * data5.GetFraction / 100,
                    EN単位名.Grams);
            } while (data2.GetValue % 0.1M > 0);
            // This is the only case that uses the four-argument overload, which takes no 1-unit
            // data4 quantity; the arguments run solution, salt, percentage.
            return new Question単位量(question, (I単位Fraction)data1, (I単位Fraction)data2, (I単位Fraction)data5,IE小小小小, mEN量と測定の問題の条件);
    }
}
    /// <summary>
    /// Lazy sequence for the "per-unit amount to whole amount" family. It has the same 0–17 random
    /// table and 10000-item cap as get全体から単位量の問題Enumerator, and each item comes from
    /// get単位量から全体の量の問題.
    /// </summary>
    private IEnumerable<Question単位量> get単位量から全体の量の問題Enumerator()
{
    var _rndTable = new RandomTable<int>(Enumerable.Range(0, 18));
    int _count = 0;
    int _max = 10000;
    while (_count++ < _max)
        yield return this.get単位量から全体の量の問題(pNumber: _rndTable.Next());
}
}
}
