/*
 * Builds randomized Japanese word problems for a question generator. One method draws
 * fraction-based number sets and retries until totals and amounts fall in fixed ranges. Another
 * lazily yields up to 10000 questions, picking one of eight problem kinds for each item through a
 * random table. Each builder splices generated values, with their units, between fixed text
 * fragments and adds an answer string. It passes these to Question文章題 together with a layout value
 * and the shared mEN文章題の条件 field, and parameterless overloads pick a sub-variant with the shared
 * _random.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using 単位系;

namespace BrabeZa
{
  partial class Generator応用問題{

    /// <summary>
    /// Picks a story by pNumber, where 0 and any unlisted value share the default branch. Element 0
    /// of the generated list supplies the answer, and elements 1 and 2 each supply a unitless
    /// fraction with its paired amount.
    /// </summary>
    private Question文章題 get分数倍6年の応用_倍の交わり_大小(int pNumber)
    {
      IEnumerable<string> mText;
      string mName1, mName2;
      List<Tuple3元1次方程式> mList;

      switch (pNumber)
      {
        case 1:
          set男子の名前(out mName1);
          do
          {
            // Redraws until the total is between 100 and 250 cm and element 1's amount is at most
            // 30. The third argument is drawn anew in 2..11 on every attempt.
            mList = CreateIE分数倍6年_倍の交わり_大小(25, 65, _random.Next(2, 12), 20, 80).ToList();
          } while (mList[0].absVal < (Fraction)100 || (Fraction)250 < mList[0].absVal || (Fraction)30 < mList[1].abs変数Y);
          mText = new string[] { " 1本の針金があります。" + mName1 + "君がこの針金を全体の", "より", "長いところで切り取ると、残った針金は元の針金の長さの", "より", "短くなりました。元の針金の長さは何cmでしたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[1].abs変数X, EN単位名.None),
              new 数え方(mList[1].abs変数Y, EN単位名.CentiMeter),
              new 数え方(mList[2].abs変数X, EN単位名.None),
              new 数え方(mList[2].abs変数Y, EN単位名.CentiMeter) },
            string.Format("{0}cm ", mList[0].absVal), IE分分分分分分, mEN文章題の条件);

        case 2:
          setランダムな名前(getRandomお菓子個, out mName1);
          do
          {
            // Only an upper bound applies here: totals above 120 are redrawn, so any total up to
            // 120 is accepted.
            mList = CreateIE分数倍6年_倍の交わり_大小(12, 65, _random.Next(2, 12), 20, 80).ToList();
          } while ((Fraction)120 < mList[0].absVal);
          mText = new string[] { " 缶の中にビー玉がいくつ入っています。このビー玉を全体の", "より", "多く取り出すと、残ったビー玉は全体の", "より", "少なくなりました。はじめに缶の中の入っていたビー玉は何個でしたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[1].abs変数X, EN単位名.None),
              new 数え方(mList[1].abs変数Y, EN単位名.個),
              new 数え方(mList[2].abs変数X, EN単位名.None),
              new 数え方(mList[2].abs変数Y, EN単位名.個) },
            string.Format("{0}個 ", mList[0].absVal), IE分分分分分分, mEN文章題の条件);

        case 3:
          set男子の名前(out mName1, out mName2);
          do
          {
            // Accepts totals up to 100 with element 1's count at most 30. The answer below reads
            // abs係数A of element 0 rather than the total, because the text asks only for the number
            // of 10-yen coins.
            mList = CreateIE分数倍6年_倍の交わり_大小(12, 65, _random.Next(2, 5), 24, 76).ToList();
          } while ((Fraction)100 < mList[0].absVal || (Fraction)30 < mList[1].abs変数Y);
          mText = new string[] { " 貯金箱に10円玉と1円玉が何枚かずつ入っています。10円玉は硬貨全体の数の", "より", "多く、1円玉は硬貨全体の", "より", "少ないです。貯金箱に10円玉は何枚入っていますか" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[1].abs変数X, EN単位名.None),
              new 数え方(mList[1].abs変数Y, EN単位名.枚),
              new 数え方(mList[2].abs変数X, EN単位名.None),
              new 数え方(mList[2].abs変数Y, EN単位名.枚) },
            string.Format("{0}枚 ", mList[0].abs係数A), IE分分分分分分, mEN文章題の条件);

        case 0:
        default:
          do
          {
            // The total must be 200 to 1200 m and element 2's amount at most 30. Unlike the other
            // cases, the text lists element 2's pair first and then element 1's.
            mList = CreateIE分数倍6年_倍の交わり_大小(25, 65, _random.Next(2, 20), 24, 76).ToList();
          } while (mList[0].absVal < (Fraction)200 || (Fraction)1200 < mList[0].absVal || (Fraction)30 < mList[2].abs変数Y);
          mText = new string[] { " 兄は公園から家に向かって、弟は家から公園に向かって歩き出しました。兄が全体の道のりの", "の地点の", "手前まで歩くと弟に会いました。弟が歩いたのは全体の道のりの", "と", "です。家から公園までは何mありますか" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[2].abs変数X, EN単位名.None),
              new 数え方(mList[2].abs変数Y, EN単位名.Meter),
              new 数え方(mList[1].abs変数X, EN単位名.None),
              new 数え方(mList[1].abs変数Y, EN単位名.Meter) },
            string.Format("{0}m ", mList[0].absVal), IE分分分分分分, mEN文章題の条件);
      }
    }

    private IEnumerable<Question文章題> get過不足算5年の基本Enumerator()
    {
      int _count = 0;
      int _max = 10000;
      // RandomTable over 0..7 supplies the kind index for each question; the draw order depends on
      // RandomTable.
      var _rndTable = new RandomTable<int>(Enumerable.Range(0, 8));
      // The post-increment compares before counting, so exactly 10000 questions are yielded (count
      // 0 through 9999) unless the caller stops enumerating early.
      while (_count++ < _max)
      {
        yield return get過不足算5年の基本の問題(_rndTable.Next());
      }
    }

    /// <summary>
    /// Maps a kind index to a builder. Index 7 and any other value go to the 超過_超過 builder, and
    /// indices 0 and 1 call overloads that pick their own sub-variant at random.
    /// </summary>
    private Question文章題 get過不足算5年の基本の問題(int pNumber)
    {
      switch (pNumber)
      {
        case 0:
          return get差集め算5年の基本_個数の取り違え();
        case 1:
          return get差集め算5年の基本_差1();
        case 2:
          return get差集め算5年の基本_差2();
        case 3:
          return get差集め算5年の基本_予定との差();
        case 4:
          return get過不足算5年の基本_超過_不足_1();
        case 5:
          return get過不足算5年の基本_超過_不足_2();
        case 6:
          return get過不足算5年の基本_不足_不足();
        case 7:
        default:
          return get過不足算5年の基本_超過_超過();
      }
    }

    /// <summary>
    /// Builds a swapped-quantity purchase problem. Every case calls the generator with identical
    /// bounds, so only the wording, units and use of the list differ. Element 0 gives the two unit
    /// prices, the planned total and the planned counts; element 1's total is the cost after the
    /// counts were swapped.
    /// </summary>
    private Question文章題 get差集め算5年の基本_個数の取り違え(int pNumber)
    {
      IEnumerable<string> mText;
      string mName1, mName2, mHighLow;
      List<Tuple3元1次方程式> mList;

      switch (pNumber)
      {
        case 0:
          setランダムな名前(getRandomパン個, out mName1, out mName2);
          mList = CreateTuple文章題面積図系5年_個数の取り違え(3, 9, 8, 15, 10, 3, 9, 8, 15, 10).ToList();
          mText = new string[] { " ", "の" + mName1 + "と", "の" + mName2 + "をいくつずつか買うと", "になる予定でしたが、" + mName1 + "と" + mName2 + "の数を逆にして買ったので代金が", "になりました。それぞれのパンを何個ずつ買う予定でしたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].i変数X, EN単位名.円),
              new 数え方(mList[0].i変数Y, EN単位名.円),
              new 数え方(mList[0].iVal, EN単位名.円),
              new 数え方(mList[1].iVal, EN単位名.円) },
            string.Format("{0}{1}個 ,{2}{3}個 ", mName1, mList[0].i係数A, mName2, mList[0].i係数B), IE小小小小小, mEN文章題の条件);

        case 1:
          setランダムな名前(getRandomパン個, out mName1, out mName2);
          mList = CreateTuple文章題面積図系5年_個数の取り違え(3, 9, 8, 15, 10, 3, 9, 8, 15, 10).ToList();
          // A positive element-3 value selects the cheaper wording, and zero or negative selects
          // the dearer one. The absolute value is shown so the amount prints without a sign; for
          // example, -120 prints as 120 with 高く.
          mHighLow = (Fraction)0 < mList[3].iVal ? "安く" : "高く";
          mText = new string[] { " ", "の" + mName1 + "と", "の" + mName2 + "をいくつずつか買うと", "になる予定でしたが、" + mName1 + "と" + mName2 + "の数を逆にして買ったので代金が", mHighLow + "なりました。それぞれのパンを何個ずつ買う予定でしたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].i変数X, EN単位名.円),
              new 数え方(mList[0].i変数Y, EN単位名.円),
              new 数え方(mList[0].iVal, EN単位名.円),
              new 数え方(mList[3].absVal, EN単位名.円) },
            string.Format("{0}{1}個 ,{2}{3}個 ", mName1, mList[0].i係数A, mName2, mList[0].i係数B), IE小小小小小, mEN文章題の条件);

        case 2:
          setランダムな名前(getRandomパン個, out mName1, out mName2);
          do
          {
            mList = CreateTuple文章題面積図系5年_個数の取り違え(3, 9, 8, 15, 10, 3, 9, 8, 15, 10).ToList();
          } while ((Fraction)990 < mList[0].iVal || (Fraction)990 < mList[1].iVal);
          mText = new string[] { " ", "の" + mName1 + "と", "の" + mName2 + "をいくつずつか買って", "のおつりがでるように1000円渡され、お使いに行きました。でも、" + mName1 + "と" + mName2 + "の数を逆にして買ったのでおつりが", "なりました。それぞれのパンを何個ずつ買いましたか" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].i変数X, EN単位名.円),
              new 数え方(mList[0].i変数Y, EN単位名.円),
              new 数え方((Fraction)1000 - mList[0].iVal, EN単位名.円),
              new 数え方((Fraction)1000 - mList[1].absVal, EN単位名.円) },
            string.Format("{0}{1}個 ,{2}{3}個 ", mName1, mList[0].i係数B, mName2, mList[0].i係数A), IE小小小小小, mEN文章題の条件);

        case 3:
        default:
          setランダムな名前(getRandomペン本, out mName1, out mName2);
          mList = CreateTuple文章題面積図系5年_個数の取り違え(3, 9, 8, 15, 10, 3, 9, 8, 15, 10).ToList();
          mText = new string[] { " ", "の" + mName1 + "と", "の" + mName2 + "をいくつずつか買うと", "になる予定でしたが、" + mName1 + "と" + mName2 + "の本数を逆にして買ったので代金が", "になりました。それぞれの筆記具を何本ずつ買いましたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].i変数X, EN単位名.円),
              new 数え方(mList[0].i変数Y, EN単位名.円),
              new 数え方(mList[0].iVal, EN単位名.円),
              new 数え方(mList[1].iVal, EN単位名.円) },
            string.Format("{0}{1}本 ,{2}{3}本 ", mName1, mList[0].i係数B, mName2, mList[0].i係数A), IE小小小小小, mEN文章題の条件);
      }
    }

    private Question文章題 get差集め算5年の基本_個数の取り違え()
    {
      // _random.Next(4) yields 0 to 3, so every listed case is reachable.
      return get差集め算5年の基本_個数の取り違え(_random.Next(4));
    }

    /// <summary>
    /// Builds a difference-gathering problem. Element 0 holds the original unit amount and the
    /// answer, element 1 the changed unit amount and the leftover or shortfall, and element 2's
    /// value the change in count.
    /// </summary>
    private Question文章題 get差集め算5年の基本_差1(int pNumber)
    {
      IEnumerable<string> mText;
      string mName1, mName2, mResult;
      List<Tuple3元1次方程式> mList;
      bool mIncrease;

      switch (pNumber)
      {
        case 0:
          // A coin flip decides whether attendance rises or falls. The matching +1 or -1, plus a
          // second random flag, go to the generator so that the wording and the numbers agree.
          mIncrease = _random.Next(2) == 0;
          mList = CreateTuple差集め算5年_差(8, 20, 1, 5, 10, 1, 0, 1, 1, 2, 5, mIncrease ? 1 : -1, _random.Next(2) == 0).ToList();
          // A negative i係数B on element 1 selects the wording for running short. Anything else,
          // including exactly zero, reads as a surplus.
          mResult = mList[1].i係数B < (Fraction)0 ? "足りませんでした" : "余りました";
          mText = new string[] { " 工作教室に参加するの生徒のために色画用紙を", "ずつ用意しました。当日になって 生徒が", mIncrease ? "増えたので" : "休んだので", "ずつ配ることにしたのですが、", mResult + "。はじめに参加する予定だった生徒は何人でしたか。また、用意してあった色画用紙は何枚でしたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].abs変数X, EN単位名.枚),
              new 数え方(mList[2].absVal, EN単位名.人),
              new 数え方(mList[1].abs変数X, EN単位名.枚),
              new 数え方(mList[1].abs変数Y, EN単位名.枚) },
            string.Format("{0}人 ,{1}枚 ", mList[0].abs係数A, mList[0].absVal), IE小小小小小, mEN文章題の条件);

        case 1:
          set男子の名前(out mName1);
          setランダムな名前(getRandomペン本, out mName2);
          mList = CreateTuple差集め算5年_差(5, 15, 1, 6, 12, 10, 0, 1, 10, 2, 5, 1, true).ToList();
          mText = new string[] { " " + mName1 + "君は、", "の" + mName2 + "を何本か買ってくるように言われ、ちょうどのお金をもらいました。お店に行くと" + mName2 + "は", "安くなっていたので、予定より", "多く買うことができ、", "のおつりをもらいました。" + mName1 + "君がはじめにもらったお金はいくらでしたか。" };
          // The discount is not stored; it is derived as the old unit price minus the new one, so
          // 120 - 100 shows 20 円.
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].abs変数X, EN単位名.円),
              new 数え方(mList[0].abs変数X - mList[1].abs変数X, EN単位名.円),
              new 数え方(mList[2].absVal, EN単位名.本),
              new 数え方(mList[1].abs変数Y, EN単位名.円) },
            string.Format("{0}円 ", mList[0].absVal), IE小小小小小, mEN文章題の条件);

        case 2:
          // Seven text fragments take six values here, so the wider layout argument is passed.
          // Element 0's unit weight appears twice and element 1's appears twice.
          mList = CreateTuple差集め算5年_差(2, 8, 1, 3, 12, 5, 0, 1, 1, 1, 8, 1, true).ToList();
          mText = new string[] { " てんびんの一方に", "のおもりを何個かのせました。もう一方に", "のおもり1個と、", "のおもりを", "のおもりより", "多くのせるとつりあいました。", "のおもりを何個乗せましたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].abs変数X, EN単位名.Grams),
              new 数え方(mList[1].abs変数Y, EN単位名.Grams),
              new 数え方(mList[1].abs変数X, EN単位名.Grams),
              new 数え方(mList[0].abs変数X, EN単位名.Grams),
              new 数え方(mList[2].absVal, EN単位名.個),
              new 数え方(mList[1].abs変数X, EN単位名.Grams) },
            string.Format("{0}個 ", mList[1].abs係数A), IE小小小小小小小, mEN文章題の条件);

        case 3:
        default:
          setランダムな名前(getRandomお菓子個, out mName1, out mName2);
          // The elder brother spends the whole sum at element 0's price. The younger buys element
          // 2's count more at element 1's price and gets element 1's Y as change; the answer is
          // element 0's total.
          mList = CreateTuple差集め算5年_差(4, 10, 1, 4, 8, 10, 0, 1, 1, 2, 10, 1, true).ToList();
          mText = new string[] { " 兄弟が同じ額のおこづかいを持っています。兄が1個", "の" + mName1 + "をいくつか買うとお金はなくなり、弟は", "の" + mName2 + "を兄の" + mName1 + "よりも", "多く買い", "のおつりをもらいました。はじめに兄弟はいくら持っていましたか。" };
          return new Question文章題(mText, new I単位Fraction[] {
              new 数え方(mList[0].abs変数X, EN単位名.円),
              new 数え方(mList[1].abs変数X, EN単位名.円),
              new 数え方(mList[2].absVal, EN単位名.個),
              new 数え方(mList[1].abs変数Y, EN単位名.円) },
            string.Format("{0}円 ", mList[0].absVal), IE小小小小小, mEN文章題の条件);
      }
    }

    private Question文章題 get差集め算5年の基本_差1()
    {
      // Uses the same 0-to-3 selection as the swapped-quantity overload, so all four variants are
      // reachable.
      return get差集め算5年の基本_差1(_random.Next(4));
    }

  }
}
