/*
 * Builds one ratio exercise from fractions and renders it as text or as drawn items. The exercise
 * can be a ratio to simplify, a ratio value, a proportion with one unknown, a proportional split
 * of a whole, or a chained ratio. Each constructor stores the given values in mTarget (with
 * display formats in a parallel list) and the condition, then calls setAnswer to fill mConverted
 * and setField to pick the separator and the text between question and answer. The string
 * properties and the three enumerators read those lists, and AddTuple問題と解 uses the same data to
 * lay the question and optional answer out left to right. The static Is… predicates accept or
 * reject a built question by checking its values and answer, and equality compares only the
 * mTarget sequence.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrabeZa
{
  [System.Serializable()]
  internal class Question比 : ABQuestion作図付き問題, System.IEquatable<Question比>
  {
    /// <summary>
    /// Captured once when the type is initialised and used to format every whole-number numerator
    /// the class prints.
    /// </summary>
    private static CultureInfo mCurrentCulture = CultureInfo.CurrentCulture;
    /// <summary>
    /// Last separator in split questions, so the values 30, 2, 3 read as "30を2:3に分ける".
    /// </summary>
    private string strに分ける = "に分ける";
    /// <summary>
    /// Question values in input order. For a proportion built from three values, setAnswer appends
    /// the computed fourth term, so afterwards the list holds four.
    /// </summary>
    private List<Fraction> mTarget = new List<Fraction>();
    /// <summary>
    /// Answer values written by setAnswer. Depending on the condition they are the simplified terms
    /// as whole numbers, one ratio-value fraction, the single unknown, or the two or three shares.
    /// </summary>
    private List<Fraction> mConverted = new List<Fraction>();
    /// <summary>
    /// Display formats matched to mTarget by index. The split constructors add none, and their
    /// paths format numerators instead of reading this list. The three-value constructors add four
    /// so that index 3 exists once the fourth term is appended.
    /// </summary>
    private List<EN分数の表示形式> mEN値の表示形式群 = new List<EN分数の表示形式>();
    private EN数量関係の条件 mEN数量関係の条件 = default(EN数量関係の条件);
    /// <summary>
    /// Text drawn between the question and the answer; setField sets it for each condition.
    /// </summary>
    private string str等号;

    /// <summary>
    /// For proportions, A to D name the slot (index 0 to 3) that becomes x. For chained ratios,
    /// ABAC, ABBC and ACBC name which two ratios are given. None means no slot is chosen.
    /// </summary>
    [System.Serializable()]
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
    internal enum EN比の指定
    {
      None = 0,
      A = 1,
      B = 2,
      C = 3,
      D = 4,
      ABAC = 5,
      ABBC = 6,
      ACBC = 7,
    }

    private EN比の指定 mEN指定X;
    /// <summary>
    /// Cached operation type; it stays None until getEN演算タイプ resolves it on first read.
    /// </summary>
    private EN演算タイプ mEN演算タイプ;

    /// <summary>
    /// Two-term ratio that uses the same display format for both terms.
    /// </summary>
    internal Question比(
      Fraction pTargetA
      , Fraction pTargetB
      , EN分数の表示形式 pIE値の表示形式
      , EN数量関係の条件 pEN数量関係の条件
    )
      : this(pTargetA, pIE値の表示形式, pTargetB, pIE値の表示形式, pEN数量関係の条件)
    {
    }

    /// <summary>
    /// Values, formats and condition must be assigned before setAnswer runs, because it reads all
    /// of them. It throws NotSupportedException through getEN演算タイプ for any condition the class does
    /// not list.
    /// </summary>
    internal Question比(
      Fraction pTargetA
      , EN分数の表示形式 pIE値の表示形式A
      , Fraction pTargetB
      , EN分数の表示形式 pIE値の表示形式B
      , EN数量関係の条件 pEN数量関係の条件
    )
    {
      this.mTarget.Add(pTargetA);
      this.mTarget.Add(pTargetB);
      this.mEN値の表示形式群.Add(pIE値の表示形式A);
      this.mEN値の表示形式群.Add(pIE値の表示形式B);
      this.mEN数量関係の条件 = pEN数量関係の条件;
      this.setAnswer();
      this.setField();
    }

    /// <summary>
    /// Three-value form that passes EN比の指定.None as the slot choice.
    /// </summary>
    internal Question比(
      Fraction pTargetA
      , Fraction pTargetB
      , Fraction pTargetC
      , EN分数の表示形式 pIE値の表示形式
      , EN数量関係の条件 pEN数量関係の条件
    )
      : this(pTargetA, pTargetB, pTargetC, pIE値の表示形式, EN比の指定.None, pEN数量関係の条件)
    {
    }

    /// <summary>
    /// Adds four copies of the format because the proportion path appends a fourth value, and the
    /// drawing code indexes formats up to 3.
    /// </summary>
    internal Question比(
      Fraction pTargetA
      , Fraction pTargetB
      , Fraction pTargetC
      , EN分数の表示形式 pIE値の表示形式
      , EN比の指定 pEN指定X
      , EN数量関係の条件 pEN数量関係の条件
    )
    {
      this.mTarget.Add(pTargetA);
      this.mTarget.Add(pTargetB);
      this.mTarget.Add(pTargetC);
      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN数量関係の条件 = pEN数量関係の条件;
      this.mEN指定X = pEN指定X;
      this.setAnswer();
      this.setField();
    }

    /// <summary>
    /// Split of a whole into two parts: index 0 is the whole and indexes 1 and 2 are the ratio
    /// terms. Only numerators are read later.
    /// </summary>
    internal Question比(
      Fraction p全体の値
      , Fraction p分配比A
      , Fraction p分配比B
      , EN数量関係の条件 pEN数量関係の条件
    )
    {
      this.mTarget.Add(p全体の値);
      this.mTarget.Add(p分配比A);
      this.mTarget.Add(p分配比B);
      this.mEN数量関係の条件 = pEN数量関係の条件;
      this.setAnswer();
      this.setField();
    }

    /// <summary>
    /// Split into three parts, with the ratio terms at indexes 1 to 3.
    /// </summary>
    internal Question比(
      Fraction p全体の値
      , Fraction p分配比A
      , Fraction p分配比B
      , Fraction p分配比C
      , EN数量関係の条件 pEN数量関係の条件
    )
    {
      this.mTarget.Add(p全体の値);
      this.mTarget.Add(p分配比A);
      this.mTarget.Add(p分配比B);
      this.mTarget.Add(p分配比C);
      this.mEN数量関係の条件 = pEN数量関係の条件;
      this.setAnswer();
      this.setField();
    }

    /// <summary>
    /// Chained ratio: the first two values are the first given ratio and the last two are the
    /// second, in the order named by pEN指定X.
    /// </summary>
    internal Question比(
      Fraction pTargetA
      , Fraction pTargetB
      , Fraction pTarget共通項
      , Fraction pTargetC
      , EN分数の表示形式 pIE値の表示形式
      , EN比の指定 pEN指定X
      , EN数量関係の条件 pEN数量関係の条件
    )
    {
      this.mTarget.Add(pTargetA);
      this.mTarget.Add(pTargetB);
      this.mTarget.Add(pTarget共通項);
      this.mTarget.Add(pTargetC);

      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN値の表示形式群.Add(pIE値の表示形式);
      this.mEN数量関係の条件 = pEN数量関係の条件;
      this.mEN指定X = pEN指定X;
      this.setAnswer();
      this.setField();
    }

    /// <summary>
    /// Both enumerations read the live lists on every pass, so they reflect any later change to
    /// mTarget or mConverted.
    /// </summary>
    internal IEnumerable<Fraction> GetTarget { get { foreach (var tObj in this.mTarget) yield return tObj; } }
    internal IEnumerable<Fraction> GetConverted { get { foreach (var tObj in this.mConverted) yield return tObj; } }

    internal string str計算記号 { get; set; }

    /// <summary>
    /// The whole amount in split questions, read as the numerator of the first value.
    /// </summary>
    internal int Get全体の値 { get { return this.mTarget[0].Get分子; } }

    /// <summary>
    /// Every listed condition maps to A対A and every other condition throws. As a result, any object
    /// that finished construction passes the A対A checks used elsewhere.
    /// </summary>
    private EN演算タイプ getEN演算タイプ
    {
      get
      {
        if (this.mEN演算タイプ == EN演算タイプ.None)
        {
          switch (this.mEN数量関係の条件)
          {
            case EN数量関係の条件.基本N634N簡単な比に直す:
            case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
            case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
            case EN数量関係の条件.練習N631N簡単な比に直すN整数:
            case EN数量関係の条件.練習N632N簡単な比に直すN小数:
            case EN数量関係の条件.練習N633N簡単な比に直すN分数:
            case EN数量関係の条件.練習N637N比の値を求めるN整数:
            case EN数量関係の条件.基本N638N比の値を求める:
            case EN数量関係の条件.基本N641N比例式を解くN整数:
            case EN数量関係の条件.基本N642N比例式を解くN分数:
            case EN数量関係の条件.練習N645N比例配分:
            case EN数量関係の条件.基本N646N比例配分:
            case EN数量関係の条件.基本N647N比例配分N多項:
            case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
            case EN数量関係の条件.基本N652N連比N整数:
            case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
              this.mEN演算タイプ = EN演算タイプ.A対A; break;
            default:
              throw new System.NotSupportedException();
          }
        }
        return this.mEN演算タイプ;
      }
    }

    /// <summary>
    /// True when simplifying changed the first term, using Fraction's inequality. For example, 4:6
    /// becomes 2:3 and 4 differs from 2.
    /// </summary>
    internal bool Has簡単な比
    {
      get { return this.GetTarget.ElementAt(0) != this.GetConverted.ElementAt(0); }
    }

    /// <summary>
    /// Rejects repeated values, a first term left unchanged by simplification (as fraction or
    /// numerator), and any simplified term outside 1 to 20. For example, 6:9 becomes 2:3 and
    /// passes, while 2:3 stays 2:3 and fails.
    /// </summary>
    internal static bool Is比の問題として適切な値の範囲(Question比 pQuestion比)
    {
      var tCount = pQuestion比.GetTarget.Count();
      if (pQuestion比.GetTarget.Distinct().Count() < tCount) return false;
      if (pQuestion比.GetTarget.First() == pQuestion比.GetConverted.First()) return false;
      if (pQuestion比.GetTarget.First().Get分子 == pQuestion比.GetConverted.First().Get分子) return false;
      if (pQuestion比.GetConverted.Any(n => n.Get分子 == 0 || 20 < n.Get分子)) return false;
      return true;
    }

    /// <summary>
    /// Runs on the four-value list after setAnswer. Values must be distinct, the first and third
    /// must differ, and the number of values with denominator 1 must be 0, 2 or 4. Every numerator
    /// must also be between 1 and 100.
    /// </summary>
    internal static bool Is整数の比例式の問題として適切(Question比 pQuestion比)
    {
      var tCount = pQuestion比.GetTarget.Count();
      if (pQuestion比.GetTarget.Distinct().Count() < tCount) return false;
      if (pQuestion比.GetTarget.ElementAt(0) == pQuestion比.GetTarget.ElementAt(2)) return false;
      if (pQuestion比.GetTarget.ElementAt(0).Get分子 == pQuestion比.GetTarget.ElementAt(2).Get分子) return false;
      tCount = pQuestion比.GetTarget.Count(n => n.Get分母 == 1);
      if (tCount == 1 || tCount == 3) return false;
      if (pQuestion比.GetTarget.Any(n => n.Get分子 == 0 || 100 < n.Get分子)) return false;
      return true;
    }

    /// <summary>
    /// Same distinctness checks as the whole-number case, but with numerators limited to 1 to 20
    /// and denominators to at most 20.
    /// </summary>
    internal static bool Is分数の比例式の問題として適切(Question比 pQuestion比)
    {
      var tCount = pQuestion比.GetTarget.Count();
      if (pQuestion比.GetTarget.Distinct().Count() < tCount) return false;
      if (pQuestion比.GetTarget.ElementAt(0) == pQuestion比.GetTarget.ElementAt(2)) return false;
      if (pQuestion比.GetTarget.ElementAt(0).Get分子 == pQuestion比.GetTarget.ElementAt(2).Get分子) return false;
      if (pQuestion比.GetTarget.Any(n => n.Get分子 == 0 || 20 < n.Get分子 || 20 < n.Get分母)) return false;
      return true;
    }

    /// <summary>
    /// Each chained-ratio answer term must be between 1 and 50, and the first given numerator must
    /// differ from the first answer term.
    /// </summary>
    internal static bool Is連比の問題として適切な値の範囲(Question比 pQuestion比)
    {
      var tCount = pQuestion比.GetTarget.Count();
      if (pQuestion比.GetTarget.Distinct().Count() < tCount) return false;
      if (pQuestion比.GetTarget.First().Get分子 == pQuestion比.GetConverted.First().Get分子) return false;
      if (pQuestion比.GetConverted.Any(n => n.Get分子 == 0 || n.Get分子 > 50)) return false;
      return true;
    }

    /// <summary>
    /// Fills mConverted according to the condition; the caller shows the result through
    /// Str解Enumerator and AddTuple問題と解.
    /// </summary>
    private void setAnswer()
    {
      var tEN演算タイプ = this.getEN演算タイプ;
      if (tEN演算タイプ != EN演算タイプ.A対A) return;

      var tEN数量関係の条件 = this.mEN数量関係の条件;
      switch (tEN数量関係の条件)
      {
        case EN数量関係の条件.練習N631N簡単な比に直すN整数:
        case EN数量関係の条件.練習N632N簡単な比に直すN小数:
        case EN数量関係の条件.練習N633N簡単な比に直すN分数:
        case EN数量関係の条件.基本N634N簡単な比に直す:
        case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
        case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
        {
          int[] global_iwa = this.mTarget.Select(f => f.Get分母).ToArray();
          // Scales every term by the least common multiple of the denominators to make whole
          // numbers, then divides by their greatest common divisor. For example, 1/2 : 2/3 gives
          // LCM 6, then 3 and 4, so 3:4; and 4:6 gives LCM 1, then GCD 2, so 2:3.
          int _i分母の最小公倍数 = MyMath.Get最小公倍数(this.mTarget.Select(f => f.Get分母));
          global_iwa = this.mTarget.Select(f => f.Get分子 * _i分母の最小公倍数 / f.Get分母).ToArray();
          int _i分子の最大公約数 = MyMath.Get最大公約数(global_iwa);
          this.mConverted = global_iwa.Select(n => new Fraction(n / _i分子の最大公約数)).ToList();
          return;
        }

        case EN数量関係の条件.練習N637N比の値を求めるN整数:
        case EN数量関係の条件.基本N638N比の値を求める:
        {
          var tiwa = this.mTarget.Select(f => f.Get分母).ToArray();
          // Same reduction as above, but only the first two reduced terms are kept, as one
          // fraction. For example, 6:8 reduces to 3 and 4, giving 3/4.
          int _i分母の最小公倍数 = MyMath.Get最小公倍数(this.mTarget.Select(f => f.Get分母));
          tiwa = this.mTarget.Select(f => f.Get分子 * _i分母の最小公倍数 / f.Get分母).ToArray();
          int _i分子の最大公約数 = MyMath.Get最大公約数(tiwa);
          var t分子と分母の最大公約数 = tiwa.Select(n => n / _i分子の最大公約数);
          this.mConverted.Add(new Fraction(t分子と分母の最大公約数.ElementAt(0), t分子と分母の最大公約数.ElementAt(1)));
          return;
        }

        case EN数量関係の条件.基本N641N比例式を解くN整数:
        case EN数量関係の条件.基本N642N比例式を解くN分数:
          // From a:b = c:d the fourth term is d = c·b/a. For example, 2:3 = 4:d gives 4·3/2 = 6.
          // The full four-term list stays in mTarget, and x replaces a value only when text is
          // produced.
          if (this.mTarget.Count == 3)
          {
            this.mTarget.Add(this.mTarget[2] * this.mTarget[1] / this.mTarget[0]);
          }

          // Maps the chosen slot to its index; the reduced value in that slot becomes the single
          // answer.
          var tChangeX = -1;
          switch (this.mEN指定X)
          {
            case EN比の指定.A: tChangeX = 0; break;
            case EN比の指定.B: tChangeX = 1; break;
            case EN比の指定.C: tChangeX = 2; break;
            case EN比の指定.D: tChangeX = 3; break;
          }

          this.mConverted.Add(this.mTarget[tChangeX].Get約分());
          return;

        case EN数量関係の条件.練習N645N比例配分:
        case EN数量関係の条件.基本N646N比例配分:
          // Works on numerators only and uses integer division. For example, 30 split as 2:3 gives
          // 30·2/5 = 12 and 30·3/5 = 18; a whole that the sum does not divide is truncated.
          var tA = this.mTarget[1].Get分子;
          var tB = this.mTarget[2].Get分子;
          var t和 = tA + tB;
          var t全体 = this.Get全体の値;

          this.mConverted.Add(new Fraction(t全体 * tA / t和));
          this.mConverted.Add(new Fraction(t全体 * tB / t和));
          return;

        // Three-part version: 60 split as 1:2:3 has sum 6 and gives 10, 20 and 30.
        case EN数量関係の条件.基本N647N比例配分N多項:
          tA = this.mTarget[1].Get分子;
          tB = this.mTarget[2].Get分子;
          var tC = this.mTarget[3].Get分子;
          t和 = tA + tB + tC;
          t全体 = this.Get全体の値;
          this.mConverted.Add(new Fraction(t全体 * tA / t和));
          this.mConverted.Add(new Fraction(t全体 * tB / t和));
          this.mConverted.Add(new Fraction(t全体 * tC / t和));
          return;

        case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
        case EN数量関係の条件.基本N652N連比N整数:
        case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
          {
            var t12倍 = 0;
            var t23倍 = 0;
            var t公倍数 = 0;
            var t最大公約数 = 0;
            // X:Y is the first given ratio and Z:W the second; four values are required here.
            var tX = this.mTarget[0];
            var tY = this.mTarget[1];
            var tZ = this.mTarget[2];
            var tW = this.mTarget[3];
            switch (this.mEN指定X)
            {
              // Given A:B = X:Y and A:C = Z:W, scaling the first pair by Z and the second by X
              // makes A equal to X·Z in both. For example, 2:3 and 4:5 give 8:12:10, which reduces
              // to 4:6:5.
              case EN比の指定.ABAC:
                this.mConverted.Add(new Fraction(tX * tZ)); //A:B := X*Z : Y*Z
                this.mConverted.Add(new Fraction(tY * tZ));
                this.mConverted.Add(new Fraction(tW * this.mTarget[0]));
                break;

              // Given A:B = X:Y and B:C = Z:W, B is made common as Y·Z, so C is W·Y. For example,
              // 2:3 and 4:5 give 8:12:15.
              case EN比の指定.ABBC:
                this.mConverted.Add(new Fraction(tX * tZ)); //A:B := X*Z : Y*Z
                this.mConverted.Add(new Fraction(tY * tZ));
                this.mConverted.Add(new Fraction(tW * this.mTarget[1]));
                break;

              // Given A:C = X:Y and B:C = Z:W, C is made common as Y·W, so A is X·W and B is Z·Y.
              // For example, 2:3 and 4:5 give 10:12:15.
              case EN比の指定.ACBC:
                this.mConverted.Add(new Fraction(tX * tW));
                this.mConverted.Add(new Fraction(tZ * tY));
                this.mConverted.Add(new Fraction(tY * tW));
                break;
            }

            // The products can be fractions, so they are scaled to whole numbers by the LCM of
            // their denominators and then reduced by the GCD. For example, 1/2, 1 and 1 give LCM
            // 2, then 1, 2 and 2, which stay 1:2:2.
            t公倍数 = MyMath.Get最小公倍数(
              new[] { this.mConverted[0].Get分母, this.mConverted[1].Get分母, this.mConverted[2].Get分母 }
            );

            t12倍 = this.mConverted[0].Get分子 * t公倍数 / this.mConverted[0].Get分母;
            t23倍 = this.mConverted[1].Get分子 * t公倍数 / this.mConverted[1].Get分母;
            // tC is reused from the split branch to hold the scaled third term.
            tC = this.mConverted[2].Get分子 * t公倍数 / this.mConverted[2].Get分母;
            t最大公約数 = MyMath.Get最大公約数(new[] { t12倍, t23倍, tC });
            this.mConverted[0] = new Fraction(t12倍 / t最大公約数);
            this.mConverted[1] = new Fraction(t23倍 / t最大公約数);
            this.mConverted[2] = new Fraction(tC / t最大公約数);
          }
          return;
      }
    }

    /// <summary>
    /// 各、各の値、計算記号、文字等を設定する。
    /// </summary>
    private void setField()
    {
      // The separator is ":" in every case. The simplify conditions have no case of their own and
      // fall to default, which puts " ＝ " between question and answer.
      var tEN数量関係の条件 = this.mEN数量関係の条件;
      switch (tEN数量関係の条件)
      {
        case EN数量関係の条件.練習N637N比の値を求めるN整数:
        case EN数量関係の条件.基本N638N比の値を求める:
          this.str計算記号 = ":";
          this.str等号 = " ⇒ ";
          return;

        case EN数量関係の条件.基本N641N比例式を解くN整数:
        case EN数量関係の条件.基本N642N比例式を解くN分数:
          this.str計算記号 = ":";
          this.str等号 = "において x＝";
          return;

        case EN数量関係の条件.練習N645N比例配分:
        case EN数量関係の条件.基本N646N比例配分:
        case EN数量関係の条件.基本N647N比例配分N多項:
          this.str計算記号 = ":";
          this.str等号 = string.Empty;
          return;

        case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
        case EN数量関係の条件.基本N652N連比N整数:
        case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
          this.str計算記号 = ":";
          if (this.mEN数量関係の条件 == EN数量関係の条件.基本N653N連比の分数と小数混合問題統一)
          {
            this.str等号 = string.Empty;
          }
          else
          {
            this.str等号 = "の場合";
          }
          return;

        default:
          this.str計算記号 = ":";
          this.str等号 = " ＝ ";
          return;
      }
    }

    /// <summary>
    /// Builds the one-line question with its answer; the layout depends on the condition.
    /// </summary>
    internal override string Get問題と解AsString
    {
      get
      {
        var tEN演算タイプ = this.getEN演算タイプ;
        if (tEN演算タイプ != EN演算タイプ.A対A) return string.Empty;

        var tEN数量関係の条件 = this.mEN数量関係の条件;
        switch (tEN数量関係の条件)
        {
          case EN数量関係の条件.基本N634N簡単な比に直す:
          case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
          case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
          case EN数量関係の条件.練習N631N簡単な比に直すN整数:
          case EN数量関係の条件.練習N632N簡単な比に直すN小数:
          case EN数量関係の条件.練習N633N簡単な比に直すN分数:
            // Terms joined by ":", then str等号, then the simplified terms, for example "4:6 ＝ 2:3"
            // for whole-number input.
            return string.Join(this.str計算記号, this.Str問題の値Enumerator())
            + this.str等号
            + string.Join(this.str計算記号, this.Str解Enumerator());

          case EN数量関係の条件.練習N637N比の値を求めるN整数:
          case EN数量関係の条件.基本N638N比の値を求める:
            return string.Join(this.str計算記号, this.Str問題の値Enumerator())
              + this.str等号
              + this.Str解Enumerator().First();

          case EN数量関係の条件.基本N641N比例式を解くN整数:
          case EN数量関係の条件.基本N642N比例式を解くN分数:
            // Each value is glued to the separator that follows it, with x already substituted,
            // and the "x＝…" answer is appended. setField's str等号 is not used in this branch.
            return this.Str問題の値Enumerator().Zip(this.Str計算記号Enumerator(), (n, m) => n + m).Connect()
               + "において" + this.Str解Enumerator().First();

          case EN数量関係の条件.練習N645N比例配分:
          case EN数量関係の条件.基本N646N比例配分:
          case EN数量関係の条件.基本N647N比例配分N多項:
            // For example, 30 split as 2:3 reads "30を2:3に分ける ⇒ " followed by 12 and 18 joined with
            // ",".
            return this.Str問題の値Enumerator().Zip(this.Str計算記号Enumerator(), (n, m) => n + m).Connect()
               + " ⇒ " + this.Str解Enumerator().Connect(",");

          case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
          case EN数量関係の条件.基本N652N連比N整数:
          case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
            // The given ratios from Get問題AsString followed by the combined A:B:C answer.
            return string.Format(
              "{0} A:B:C＝{1} ",
              this.Get問題AsString,
              this.Str解Enumerator().Connect(":")
            );
        }
        return string.Empty;
      }
    }

    internal override string Get問題AsString
    {
      get
      {
        // Question text only, without the answer.
        switch (this.mEN数量関係の条件)
        {
          case EN数量関係の条件.基本N634N簡単な比に直す:
          case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
          case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
          case EN数量関係の条件.練習N631N簡単な比に直すN整数:
          case EN数量関係の条件.練習N632N簡単な比に直すN小数:
          case EN数量関係の条件.練習N633N簡単な比に直すN分数:
          case EN数量関係の条件.練習N637N比の値を求めるN整数:
          case EN数量関係の条件.基本N638N比の値を求める:
            return string.Join(this.str計算記号, this.Str問題の値Enumerator());

          case EN数量関係の条件.基本N641N比例式を解くN整数:
          case EN数量関係の条件.基本N642N比例式を解くN分数:
            {
              // Pairs each value with its following separator and then overwrites the pair in the
              // x slot. Slot B keeps "＝" because its separator comes next, and slot D has an empty
              // separator, so a:x＝c:d appears as "2:x＝4:6".
              var t問題の値と計算記号 = this.Str問題の値Enumerator().Zip(this.Str計算記号Enumerator(), (n, m) => n + m).ToArray();
              switch (this.mEN指定X)
              {
                case EN比の指定.A: t問題の値と計算記号[0] = "x:"; break;
                case EN比の指定.B: t問題の値と計算記号[1] = "x＝"; break;
                case EN比の指定.C: t問題の値と計算記号[2] = "x:"; break;
                case EN比の指定.D: t問題の値と計算記号[3] = "x"; break;
              }
              return t問題の値と計算記号.Connect();
            }

          case EN数量関係の条件.練習N645N比例配分:
          case EN数量関係の条件.基本N646N比例配分:
          case EN数量関係の条件.基本N647N比例配分N多項:
            return this.Str問題の値Enumerator().Zip(this.Str計算記号Enumerator(), (n, m) => n + m).Connect();

          case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
          case EN数量関係の条件.基本N652N連比N整数:
          case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
            // The four formatted values fill the two ratios of the template chosen by pEN指定X.
            var global_iwa = this.Str問題の値Enumerator().ToArray();
            switch (this.mEN指定X)
            {
              case EN比の指定.ABAC: return string.Format("A:B={0}:{1} ,A:C={2}:{3} の場合", global_iwa[0], global_iwa[1], global_iwa[2], global_iwa[3]);
              case EN比の指定.ABBC: return string.Format("A:B={0}:{1} ,B:C={2}:{3} の場合", global_iwa[0], global_iwa[1], global_iwa[2], global_iwa[3]);
              case EN比の指定.ACBC: return string.Format("A:C={0}:{1} ,B:C={2}:{3} の場合", global_iwa[0], global_iwa[1], global_iwa[2], global_iwa[3]);
            }
            // Any other slot choice falls out of the switch and yields an empty string.
            break;
        }

        return string.Empty;
      }
    }

    public override string ToString() { return this.Get問題と解AsString; }

    /// <summary>
    /// Separators meant to follow each value when zipped with Str問題の値Enumerator. Zip stops at the
    /// shorter sequence, so the counts here set how many pairs survive.
    /// </summary>
    internal override IEnumerable<string> Str計算記号Enumerator()
    {
      switch (this.mEN数量関係の条件)
      {
        case EN数量関係の条件.練習N631N簡単な比に直すN整数:
        case EN数量関係の条件.練習N632N簡単な比に直すN小数:
        case EN数量関係の条件.練習N633N簡単な比に直すN分数:
        case EN数量関係の条件.練習N637N比の値を求めるN整数:
        case EN数量関係の条件.基本N638N比の値を求める:
        case EN数量関係の条件.基本N634N簡単な比に直す:
        case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
          yield return ":";
          break;

        case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
          yield return ":";
          yield return ":";
          break;

        case EN数量関係の条件.基本N641N比例式を解くN整数:
        case EN数量関係の条件.基本N642N比例式を解くN分数:
          // Four separators for four proportion values; the last is empty so the string ends at
          // the fourth value.
          yield return ":";
          yield return "＝";
          yield return ":";
          yield return string.Empty;
          break;

        case EN数量関係の条件.練習N645N比例配分:
        case EN数量関係の条件.基本N646N比例配分:
          // The whole, two ratio terms and these three separators give "30を2:3に分ける".
          yield return "を";
          yield return ":";
          yield return this.strに分ける;
          break;

        case EN数量関係の条件.基本N647N比例配分N多項:
        {
          yield return "を";
          yield return ":";
          yield return ":";
          yield return this.strに分ける;
          break;
        }

        case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
        case EN数量関係の条件.基本N652N連比N整数:
        case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
          yield return ":";
          yield return ":";
          yield return ":";
          yield return ":";
          break;
      }
    }

    /// <summary>
    /// Proportions format every value and then swap the chosen slot for "x". Splits print bare
    /// numerators, because those objects have no format list to zip with. All other conditions pair
    /// each value with its own format.
    /// </summary>
    internal override IEnumerable<string> Str問題の値Enumerator()
    {
      var tEN演算タイプ = this.getEN演算タイプ;
      if (tEN演算タイプ != EN演算タイプ.A対A) yield break;

      var tEN数量関係の条件 = this.mEN数量関係の条件;
      switch (tEN数量関係の条件)
      {
        case EN数量関係の条件.基本N641N比例式を解くN整数:
        case EN数量関係の条件.基本N642N比例式を解くN分数:
          var t問題の値群 = this.mTarget.Zip(this.mEN値の表示形式群, (_f, _en) => _f.ToString(_en)).ToArray();
          switch (this.mEN指定X)
          {
            case EN比の指定.A: t問題の値群[0] = "x"; break;
            case EN比の指定.B: t問題の値群[1] = "x"; break;
            case EN比の指定.C: t問題の値群[2] = "x"; break;
            case EN比の指定.D: t問題の値群[3] = "x"; break;
          }
          foreach (var tstr in t問題の値群) yield return tstr;
          break;

        case EN数量関係の条件.練習N645N比例配分:
        case EN数量関係の条件.基本N646N比例配分:
        case EN数量関係の条件.基本N647N比例配分N多項:
          foreach (var _Target in this.mTarget.Select(_f => _f.Get分子.ToString(mCurrentCulture)))
          {
            yield return _Target;
          }
          break;

        case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
        case EN数量関係の条件.基本N652N連比N整数:
        case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
          foreach (var _Target in this.mTarget.Zip(this.mEN値の表示形式群, (_f, _en) => _f.ToString(_en)))
          {
            yield return _Target;
          }
          break;

        case EN数量関係の条件.基本N634N簡単な比に直す:
        case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
        case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
        case EN数量関係の条件.練習N631N簡単な比に直すN整数:
        case EN数量関係の条件.練習N632N簡単な比に直すN小数:
        case EN数量関係の条件.練習N633N簡単な比に直すN分数:
        case EN数量関係の条件.練習N637N比の値を求めるN整数:
        case EN数量関係の条件.基本N638N比の値を求める:
          foreach (var _Target in this.mTarget.Zip(this.mEN値の表示形式群, (_f, _en) => _f.ToString(_en)))
          {
            yield return _Target;
          }
          break;
      }
    }

    /// <summary>
    /// Answer strings: numerators of the simplified terms, the ratio value as a fraction, "x＝" plus
    /// the unknown shown in its own slot's format, or the numerators of the shares or chained
    /// terms.
    /// </summary>
    internal override IEnumerable<string> Str解Enumerator()
    {
      var tEN演算タイプ = this.getEN演算タイプ;
      if (tEN演算タイプ != EN演算タイプ.A対A) yield break;

      var tEN数量関係の条件 = this.mEN数量関係の条件;
      switch (tEN数量関係の条件)
      {
        case EN数量関係の条件.練習N631N簡単な比に直すN整数:
        case EN数量関係の条件.練習N632N簡単な比に直すN小数:
        case EN数量関係の条件.練習N633N簡単な比に直すN分数:
        case EN数量関係の条件.基本N634N簡単な比に直す:
        case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
        case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
          foreach (var _Converted in this.mConverted)
          {
            yield return _Converted.Get分子.ToString(mCurrentCulture);
          }
          break;

        case EN数量関係の条件.練習N637N比の値を求めるN整数:
        case EN数量関係の条件.基本N638N比の値を求める:
          foreach (var _Converted in this.mConverted)
          {
            yield return _Converted.ToString(EN分数の表示形式.分数);
          }
          break;

        case EN数量関係の条件.基本N641N比例式を解くN整数:
        case EN数量関係の条件.基本N642N比例式を解くN分数:
          int tIndex = -1;
          switch (this.mEN指定X)
          {
            case EN比の指定.A: tIndex = 0; break;
            case EN比の指定.B: tIndex = 1; break;
            case EN比の指定.C: tIndex = 2; break;
            case EN比の指定.D: tIndex = 3; break;
          }
          yield return string.Format("{0}{1}{2}", "x", "＝", this.mConverted[0].ToString(this.mEN値の表示形式群[tIndex]));
          break;

        case EN数量関係の条件.練習N645N比例配分:
        case EN数量関係の条件.基本N646N比例配分:
        case EN数量関係の条件.基本N647N比例配分N多項:
          foreach (var _Converted in
            this.mConverted.Select(_f => _f.Get分子.ToString(mCurrentCulture)))
          {
            yield return _Converted;
          }
          break;

        case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
        case EN数量関係の条件.基本N652N連比N整数:
        case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
          foreach (var _Converted in
            this.mConverted.Select(_f => _f.Get分子.ToString(mCurrentCulture)))
          {
            yield return _Converted;
          }
          break;
      }
    }

    /// <summary>
    /// Objects of a different runtime type are never equal, even when both are questions.
    /// </summary>
    public override bool Equals(object otherObject)
    {
      if (otherObject == null || GetType() != otherObject.GetType()) return false;
      return Equals(otherObject as Question比);
    }

    /// <summary>
    /// Overload for the base question type; it accepts only instances of this class.
    /// </summary>
    public override bool Equals(ABQuestion問題 otehrQuestion)
    {
      if (otehrQuestion == null) return false;
      Question比 tsousa = otehrQuestion as Question比;
      return (tsousa != null && Equals(tsousa));
    }

    /// <summary>
    /// Equality depends only on the sequence of question values. It ignores the condition, the
    /// formats, the slot choice and the answer, and for a three-value proportion the sequence
    /// includes the computed fourth term.
    /// </summary>
    public bool Equals(Question比 otehrQuestion)
    {
      if (otehrQuestion == null) return false;
      return this.mTarget.SequenceEqual(otehrQuestion.mTarget);
    }

    /// <summary>
    /// XORs the hashes of up to the first three values; equal sequences therefore always give equal
    /// hashes.
    /// </summary>
    public override int GetHashCode()
    {
      if (this.mTarget.Count == 1) return this.mTarget[0].GetHashCode();
      else if (this.mTarget.Count == 2) return this.mTarget[0].GetHashCode() ^ this.mTarget[1].GetHashCode();
      else return this.mTarget[0].GetHashCode() ^ this.mTarget[1].GetHashCode() ^ this.mTarget[2].GetHashCode();
    }

    public static bool operator ==(Question比 pQuestion1, Question比 pQuestion2)
    {
      // The object casts compare references directly, so the check does not call back into this
      // operator.
      if ((object)pQuestion1 == null) return ((object)pQuestion2 == null) ? true : false;
      else if ((object)pQuestion2 == null) return false;
      else return pQuestion1.Equals(pQuestion2);
    }

    public static bool operator !=(Question比 c1, Question比 c2)
    {
      return !(c1 == c2);
    }

    /// <summary>
    /// Draws the question number, the question values, str等号 and, when is解答付き is set, the answer,
    /// all on one row. Each draw call returns its width, which advances _rctX. Split and chained
    /// questions also get an answer box at the bottom.
    /// </summary>
    public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷)
    {
      // The answer text is larger for colour printing: 22 instead of 12.
      var _fontAnswer12 = isColor印刷 ? 22 : 12;
      var _font問題14用 = 12;
      var _fontWidth半角11 = 11;
      var _slide = 0;
      var _count = 0;

      #region 問題欄のY位置X位置を設定
      var tY = 20;
      var t一回り小さいy = 5;
      var t通常のy = t一回り小さいy + 15;
      // Fractions start 5 below the rectangle's top and plain text 12 lower than that.
      var _rctY基準分数 = pRectangle.Y + t一回り小さいy;
      var _rctY基準整数 = _rctY基準分数 + 12;
      // The row starts after the question number, offset by the value Addナンバー returns.
      var _rctX = pRectangle.X + pDrawItems.Addナンバー(i問題番号, pRectangle.X, pRectangle.Y + t通常のy);
      #endregion 問題欄のY位置X位置を設定

      switch (this.mEN数量関係の条件)
      {
        case EN数量関係の条件.基本N634N簡単な比に直す:
        case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
        case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
        case EN数量関係の条件.練習N631N簡単な比に直すN整数:
        case EN数量関係の条件.練習N632N簡単な比に直すN小数:
        case EN数量関係の条件.練習N633N簡単な比に直すN分数:
        case EN数量関係の条件.練習N637N比の値を求めるN整数:
        case EN数量関係の条件.基本N638N比の値を求める:
          _count = this.mTarget.Count;
          // Select and Sum are used only to run the lambda for each value in order; the lambda
          // moves _rctX as a side effect, and the summed widths are discarded.
          this.mTarget
            .Select((_f, _index) =>
            {
              _slide = _rctX;
              var t分子と分母の幅 = pDrawItems.Add指定形式で分数を描画(_f, _rctX, _rctY基準分数, this.mEN値の表示形式群[_index]);
              _rctX += t分子と分母の幅;
              // A ":" with 2 pixels on each side goes between terms, but not after the last one.
              if (_index + 1 < _count)
              {
                _rctX += 2;
                _rctX += pDrawItems.Add文字列Get半角文字の出力幅(":", _rctX, _rctY基準整数);
                _rctX += 2;
              }
              return _rctX - _slide;
            })
            .Sum();
          break;

        case EN数量関係の条件.基本N641N比例式を解くN整数:
        case EN数量関係の条件.基本N642N比例式を解くN分数:
          {
            var tstrs = this.Str計算記号Enumerator().ToArray();
            var tChangeCondition = -1;
            switch (this.mEN指定X)
            {
              case EN比の指定.A: tChangeCondition = 0; break;
              case EN比の指定.B: tChangeCondition = 1; break;
              case EN比の指定.C: tChangeCondition = 2; break;
              case EN比の指定.D: tChangeCondition = 3; break;
            }
            _count = this.mTarget.Count;
            this.mTarget
              .Select((_f, _index) =>
              {
                _slide = _rctX;
                // The unknown's slot is drawn as "x" instead of a fraction, and the separator for
                // each index comes from Str計算記号Enumerator.
                if (_index == tChangeCondition)
                {
                  var tWidth文字列 = pDrawItems.Add文字列Get半角文字の出力幅("x", _rctX, _rctY基準整数);
                  _rctX += tWidth文字列;
                }
                else
                {
                  var t分子と分母の幅 = pDrawItems.Add指定形式で分数を描画(_f, _rctX, _rctY基準分数, this.mEN値の表示形式群[_index]);
                  _rctX += t分子と分母の幅;
                }
                if (_index + 1 < _count)
                {
                  _rctX += pDrawItems.Add文字列Get半角文字の出力幅(tstrs[_index], _rctX, _rctY基準整数);
                }
                return _rctX - _slide;
              })
              .Sum();
          }
          break;

        case EN数量関係の条件.練習N645N比例配分:
        case EN数量関係の条件.基本N646N比例配分:
        case EN数量関係の条件.基本N647N比例配分N多項:
          {
            // The whole split question is drawn as one mixed-width string using the 12 size and
            // the 11 half-width size.
            _rctX += pDrawItems.Add文字列Get半角と全角の文字の出力幅(_font問題14用, _fontWidth半角11, tY, this.Str問題の値Enumerator().Zip(this.Str計算記号Enumerator(), (n, m) => n + m).Connect(), _rctX, _rctY基準整数);
          }
          break;

        case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
        case EN数量関係の条件.基本N652N連比N整数:
        case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
          string[] strFormats = null;
          var t計算記号 = ":";
          switch (this.mEN指定X)
          {
            // Each value is preceded by the label at its index, so the drawn row reads "A:B=2:3
            // ,A:C=4:5".
            case EN比の指定.ABAC: strFormats = new[] { "A:B=", t計算記号, " ,A:C=", t計算記号 }; break;
            case EN比の指定.ABBC: strFormats = new[] { "A:B=", t計算記号, " ,B:C=", t計算記号 }; break;
            case EN比の指定.ACBC: strFormats = new[] { "A:C=", t計算記号, " ,B:C=", t計算記号 }; break;
          }
          _count = this.mTarget.Count;
          this.mTarget
            .Select((_f, _index) =>
            {
              _slide = _rctX;
              var tstr記号 = strFormats[_index];
              var tWidth文字列 = pDrawItems.Add文字列Get半角文字の出力幅(tstr記号, _rctX, _rctY基準整数);
              _rctX += tWidth文字列;
              var tWidth分数 = pDrawItems.Add指定形式で分数を描画(_font問題14用, _fontWidth半角11, _f, _rctX, _rctY基準分数, this.mEN値の表示形式群[_index]);
              _rctX += tWidth分数;
              return _rctX - _slide;
            })
            .Sum();
          _rctX += 2;
          break;
      }

      //等号の描画
      {
        // Drawn in every case, including the empty text set for splits, and followed by 2 pixels
        // of space.
        var tWidth等号 = pDrawItems.Add文字列Get半角文字の出力幅(this.str等号, _rctX, _rctY基準整数);
        _rctX += tWidth等号;
        _rctX += 2;
      }

      #region 解
      if (is解答付き)
      {
        switch (this.mEN数量関係の条件)
        {
          case EN数量関係の条件.基本N634N簡単な比に直す:
          case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
          case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
          case EN数量関係の条件.練習N631N簡単な比に直すN整数:
          case EN数量関係の条件.練習N632N簡単な比に直すN小数:
          case EN数量関係の条件.練習N633N簡単な比に直すN分数:
            _count = this.mConverted.Count;
            this.mConverted
              .Select((_f, _index) =>
              {
                _slide = _rctX;
                // Uses the question's format at the same index, since a simplified ratio has as
                // many terms as the question.
                var tWidth = pDrawItems.Add指定形式で分数を描画(_fontAnswer12, _fontWidth半角11, _f, _rctX, _rctY基準分数, this.mEN値の表示形式群[_index]);
                _rctX += tWidth;
                if (_index + 1 < _count)
                {
                  var tWidth計算記号 = pDrawItems.Add文字列Get半角文字の出力幅(_fontAnswer12, _fontWidth半角11, ":", _rctX, _rctY基準整数);
                  _rctX += tWidth計算記号;
                }
                return _rctX - _slide;
              })
              .Sum();
            break;

          case EN数量関係の条件.練習N637N比の値を求めるN整数:
          case EN数量関係の条件.基本N638N比の値を求める:
            _count = this.mConverted.Count;
            this.mConverted
              .Select((_f, _index) =>
              {
                _slide = _rctX;
                // The ratio value is always drawn as a fraction, whatever format the question
                // used.
                var tWidth = pDrawItems.Add指定形式で分数を描画(_fontAnswer12, _fontWidth半角11, _f, _rctX, _rctY基準分数, EN分数の表示形式.分数);
                _rctX += tWidth;
                if (_index + 1 < _count)
                {
                  var tWidth計算記号 = pDrawItems.Add文字列Get半角文字の出力幅(_fontAnswer12, _fontWidth半角11, ":", _rctX, _rctY基準整数);
                  _rctX += tWidth計算記号;
                }
                return _rctX - _slide;
              })
              .Sum();
            break;

          case EN数量関係の条件.基本N641N比例式を解くN整数:
          case EN数量関係の条件.基本N642N比例式を解くN分数:
            var tindex = -1;
            switch (this.mEN指定X)
            {
              case EN比の指定.A: tindex = 0; break;
              case EN比の指定.B: tindex = 1; break;
              case EN比の指定.C: tindex = 2; break;
              case EN比の指定.D: tindex = 3; break;
            }
            // The unknown is drawn in the format of the slot it replaced.
            _rctX += pDrawItems.Add指定形式で分数を描画(_fontAnswer12, _fontWidth半角11, this.mConverted[0], _rctX, _rctY基準分数, this.mEN値の表示形式群[tindex]);
            break;
        }
      }

      // The answer box runs from one third of the width to 16 pixels short of the right edge, 31
      // pixels above the bottom. Add解答欄 returns the x position where the answer text starts.
      var t右余白 = 16;
      var t下余白 = 31;
      var tX解答欄 = 0;
      var tY解答欄 = pRectangle.Bottom - t下余白;
      switch (this.mEN数量関係の条件)
      {
        case EN数量関係の条件.練習N645N比例配分:
        case EN数量関係の条件.基本N646N比例配分:
        case EN数量関係の条件.基本N647N比例配分N多項:
          tX解答欄 = pDrawItems.Add解答欄("答え", pRectangle.Left + pRectangle.Width / 3, pRectangle.Right - t右余白, tY解答欄);
          if (is解答付き)
          {
            pDrawItems.Add文字列(_fontAnswer12, this.Str解Enumerator().Connect(":"), tX解答欄, tY解答欄);
          }
          break;

        case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
        case EN数量関係の条件.基本N652N連比N整数:
        case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:
          tX解答欄 = pDrawItems.Add解答欄("A:B:C＝", pRectangle.Left + pRectangle.Width / 3, pRectangle.Right - t右余白, tY解答欄);
          if (is解答付き)
          {
            pDrawItems.Add文字列(_fontAnswer12, this.Str解Enumerator().Connect(":"), tX解答欄, tY解答欄);
          }
          break;
      }
      #endregion 解
    }
  }
}
