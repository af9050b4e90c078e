/*
 * Creates each calculation sheet straight from its generator with a list item name and 30
 * questions, then recomputes every answer from the operands. The checks cover sums, non-negative
 * differences, products, quotient with remainder, decimal results chosen by the operator in the
 * problem text, and fractions compared by cross-multiplication. Further tests cover Fraction
 * conversions for negatives and zero, and the three-number sheet with the 筆算 format.
 */
using System.Linq;
using Xunit;

namespace BrabeZa.Tests {
    /// <summary>
    /// 計算のプリント（種類 1 から 7）: AdapterGenerator問題作成 が呼ぶとおり、
    /// リストの項目名と問題数で各ジェネレータの CreateQuestion を呼び、どの問題の解もその式の値であること。
    /// </summary>
    public class 計算Tests {
        const int i問題数 = 30;

        static T[] 作成<T>(IGenerator問題作成<T> pGenerator, string str項目) where T : ABQuestion問題 {
            // A false result from CreateQuestion or an empty question list fails here, so every
            // caller gets at least one question.
            Assert.True(pGenerator.CreateQuestion(str項目, i問題数));
            T[] _questions = pGenerator.GetEnumerator().ToArray();
            Assert.NotEmpty(_questions);
            return _questions;
        }

        /// <summary>
        /// Euclid's algorithm on absolute values. For (12, 18): 12 % 18 = 12 gives (18, 12), then
        /// (12, 6), then (6, 0), so the result is 6.
        /// </summary>
        static long 最大公約数(long a, long b) {
            a = System.Math.Abs(a); b = System.Math.Abs(b);
            while (b != 0) { long t = a % b; a = b; b = t; }
            return a;
        }

        [Theory]
        [InlineData("徹底N107N１から９のたし算Nくり上がりあり")]
        [InlineData("まとめN350N４桁たす４桁のまとめ")]
        public void 整数のたし算の解は和(string str項目) {
            foreach (var q in 作成(new Generator整数の足し算(), str項目)) {
                Assert.Equal(q.Num1st + q.Num2nd, q.Answer);
            }
        }

        [Fact]
        public void たす数が８か９のたし算の解は９から１８() {
            var _questions = 作成(new Generator整数の足し算(), "徹底N134N８９をたすたし算");
            // Every answer must be between 9 and 18, and at least one must be above 13.
            Assert.All(_questions, q => Assert.InRange(q.Answer, 9, 18));
            Assert.Contains(_questions, q => q.Answer > 13);
        }

        [Theory]
        [InlineData("まとめN115N１９までのひき算のまとめ")]
        [InlineData("まとめN346N４桁ひく４桁のまとめ")]
        public void 整数のひき算の解は負でない差(string str項目) {
            foreach (var q in 作成(new Generator整数の引き算(), str項目)) {
                Assert.Equal(q.Num1st - q.Num2nd, q.Answer);
                Assert.True(q.Answer >= 0, q.Get問題と解AsString);
            }
        }

        [Theory]
        [InlineData("まとめN129Nかけ算のまとめ")]
        [InlineData("まとめN342N２桁かける２桁のまとめ")]
        public void 整数のかけ算の解は積(string str項目) {
            foreach (var q in 作成(new Generator整数のかけ算(), str項目)) {
                Assert.Equal(q.Num1st * q.Num2nd, q.Answer);
            }
        }

        [Theory]
        [InlineData("まとめN337Nあまりのあるわり算のまとめ")]
        [InlineData("まとめN353Nわり算のまとめN余ランダム")]
        [InlineData("挑戦N484N３桁わる３桁N余ランダム")]
        public void 整数のわり算の解は商と余り(string str項目) {
            foreach (var q in 作成(new Generator整数のわり算(), str項目)) {
                // Integer division and % of the dividend by the divisor must match the stored
                // quotient and remainder.
                Assert.Equal(q.Get割られる数 / q.Get割る数, q.Get商);
                Assert.Equal(q.Get割られる数 % q.Get割る数, q.Get余);
            }
        }

        [Fact]
        public void くり上がり１回のわり算は部分積にくり上がりがある() {
            foreach (var q in 作成(new Generator整数のわり算(), "練習N443N３桁わる１桁Nくり上がり１回")) {
                // Some digit of the quotient times the divisor must reach 10. For example,
                // quotient 123 with divisor 4 passes because 3 × 4 = 12.
                Assert.True(q.Get商.ToString().Any(c => (c - '0') * q.Get割る数 >= 10), q.Get問題と解AsString);
            }
        }

        [Theory]
        [InlineData("まとめN309N小数のたし算のまとめ")]
        [InlineData("まとめN426N小数のひき算のまとめ")]
        [InlineData("まとめN453N小数第１位かける整数２桁のまとめ")]
        [InlineData("基本N473Nわり進むわり算N解が小数第２位")]
        [InlineData("まとめN543N小数のわり算のまとめN余ランダム")]
        public void 小数の計算の解は式の値(string str項目) {
            foreach (var q in 作成(new Generator小数の計算(), str項目)) {
                string str式 = q.Get問題と解AsString;
                // The operator is the second space-separated token of the problem text.
                switch (q.Get問題AsString.Split(' ')[1]) {
                    case "＋": Assert.True(q.Num1st + q.Num2nd == q.Answer, str式); break;
                    case "－": Assert.True(q.Num1st - q.Num2nd == q.Answer && q.Answer >= 0, str式); break;
                    case "×": Assert.True(q.Num1st * q.Num2nd == q.Answer, str式); break;
                    case "÷":
                        // Division is checked as answer × divisor + remainder = dividend, with 0 ≤
                        // remainder < divisor.
                        Assert.True(q.Answer * q.Num2nd + q.Amari == q.Num1st, str式);
                        Assert.True(q.Amari >= 0 && q.Amari < q.Num2nd, str式);
                        break;
                    default: Assert.Fail(str式); break;
                }
            }
        }

        [Theory]
        [InlineData("まとめN436N分数のたし算とひき算")]
        [InlineData("まとめN538N帯分数の和と差のまとめ")]
        [InlineData("まとめN558N分数のかけ算とわり算のまとめ")]
        public void 分数の計算の解は既約分数の式の値(string str項目) {
            foreach (var q in 作成(new Generator分数の計算(), str項目)) {
                long a = q.Fraction分数1.Get分子, b = q.Fraction分数1.Get分母;
                long c = q.Fraction分数2.Get分子, d = q.Fraction分数2.Get分母;
                long n, m;
                switch (q.Get計算記号.Trim()) {
                    // Builds n/m without reducing: a/b ＋ c/d = (ad + cb)/bd, and for ÷ the second
                    // fraction is turned upside down.
                    case "＋": n = a * d + c * b; m = b * d; break;
                    case "－": n = a * d - c * b; m = b * d; break;
                    case "×": n = a * c; m = b * d; break;
                    case "÷": n = a * d; m = b * c; break;
                    default: n = 0; m = 0; Assert.Fail(q.Get問題と解AsString); break;
                }
                Fraction _解 = q.Answer真分数;
                string str式 = q.Get問題と解AsString;
                // Cross-multiplication compares values without reducing n/m. For example, 1/2 ＋
                // 1/6 gives 8/12, and the answer 2/3 passes because 2 × 12 = 8 × 3.
                Assert.True(_解.Get分子 * m == n * _解.Get分母, str式);
                // The answer must be in lowest terms.
                Assert.Equal(1, 最大公約数(_解.Get分子, _解.Get分母));
                Tuple帯分数 _帯分数 = q.Answer帯分数;
                // The mixed number must equal the answer: (whole part × denominator + numerator)
                // over its denominator, cross-multiplied. The long casts keep the products in 64
                // bits.
                Assert.True((_帯分数.Get整数部 * (long)_帯分数.Get分母 + _帯分数.Get分子) * _解.Get分母 == _解.Get分子 * (long)_帯分数.Get分母, str式);
            }
        }

        [Fact]
        public void 分数の変換は値を変えない() {
            // -7/2 becomes whole part -3 with numerator -1, so the sign appears on both parts.
            Tuple帯分数 _帯分数 = new Fraction(-7, 2).ConvertTo帯分数();
            Assert.Equal(-3, _帯分数.Get整数部);
            Assert.Equal(-1, _帯分数.Get分子);

            Fraction _負の小数 = Fraction.ConvertFromDecimal(-1.25m);
            Assert.Equal(-1.25m, (decimal)_負の小数.Get分子 / _負の小数.Get分母);
            // 0.29 must convert with numerator 29.
            Assert.Equal(29, Fraction.ConvertFromDecimal(0.29m).Get分子);

            Assert.Equal("2", new Fraction(6, 3).ToString(EN分数の表示形式.整数));

            // A zero numerator must give 0 as a decimal, 0 as the first item of the reduced tuple,
            // and "0" as text, and it must count as an integer.
            Fraction _零 = new Fraction(0, 5);
            Assert.Equal(0m, _零.ConvertToDecimal());
            Assert.Equal(0, _零.GetTuple約分().Item1);
            Assert.Equal("0", _零.ToString());
            Assert.True(_零.Is整数);
        }

        [Fact]
        public void 三つの数の計算の解は式の値() {
            foreach (var q in 作成(new Generator3つの数の計算(), "徹底N133N和と差の混合Nランダム")) {
                Assert.Equal(q.Num1st + q.Num2nd + q.Num3rd, q.Answer);
            }
        }

        [Fact]
        public void 三つの数の計算に筆算はない() {
            var adapter = new AdapterGenerator問題作成();
            // For this kind, CreateQuestion with the 筆算 format must return false and leave no
            // question.
            Assert.False(adapter.CreateQuestion(new Tuple問題作成の条件(EN問題作成用のジェネレータの種類.Generator３つの数の計算,
                "徹底N133N和と差の混合Nランダム", 5, EN問題の出力形式.筆算, new 用紙(En用紙タイプ.A4縦, false), "")));
            Assert.False(adapter.HasQuestion);
        }
    }
}
