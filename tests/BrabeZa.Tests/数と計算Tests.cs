/*
 * Builds number-and-calculation sheets through AdapterGenerator問題作成 from condition strings and
 * checks each kind of answer: counting number lines, grid addition, reducing fractions, common
 * denominators, and a graph-paper sheet. The helper passes 0 as the third argument and uses the
 * 式と枠 format. A condition name that isn't in the enum must produce no question.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace BrabeZa.Tests {
    public class 数と計算Tests {
        static AdapterGenerator問題作成 作成(string str条件) {
            var i条件 = new Tuple問題作成の条件(EN問題作成用のジェネレータの種類.Generator数と計算の問題,
                str条件, 0, EN問題の出力形式.式と枠, new 用紙(En用紙タイプ.A4縦, false), "");
            var adapter = new AdapterGenerator問題作成();
            adapter.CreateQuestion(i条件);
            return adapter;
        }

        [Fact]
        public void 数の数え方は１から１ずつ増える数直線() {
            var adapter = 作成("練習N101N数の数え方N１から９昇順");

            Assert.True(adapter.HasQuestion);
            var questions = adapter.GetEnumerator().ToList();
            Assert.NotEmpty(questions);
            foreach (var q in questions.Cast<Question数え方>()) {
                // Reads every integer in the answer text, sign included. A line that doesn't start
                // at 1 or skips a step fails; for example, 1,2,3 must equal Range(1, 3).
                var nums = Regex.Matches(q.Get解AsString, @"-?\d+").Cast<Match>().Select(m => int.Parse(m.Value)).ToList();
                Assert.Equal(1, nums[0]);
                Assert.Equal(Enumerable.Range(1, nums.Count), nums);
                Assert.Contains("[", q.Get解AsString);
                // The answer enumerator must yield exactly one string, equal to the full answer
                // text.
                Assert.Equal(q.Get解AsString, q.Str解Enumerator().Single());
            }
        }

        [Fact]
        public void ます計算は縦5横5の５以下のたし算() {
            var adapter = 作成("練習N121Nます計算５以下のたし算N縦5横5");

            Assert.True(adapter.HasQuestion);
            var questions = adapter.GetEnumerator().Cast<Questionマス計算>().ToList();
            Assert.NotEmpty(questions);
            foreach (var q in questions) {
                var 縦 = q.Getマス縦群.ToList();
                var 横 = q.Getマス横群.ToList();
                Assert.Equal(5, 縦.Count);
                Assert.Equal(5, 横.Count);
                Assert.All(縦.Concat(横), n => Assert.InRange(n, 1, 5));
                // Each expected row is a bracketed, comma-separated list of one vertical number
                // plus each horizontal number. For example, x = 2 with 横 1,3 gives [3,5].
                var 解 = 縦.Select(x => "[" + string.Join(",", 横.Select(y => x + y)) + "]");
                Assert.Equal(解, q.Str解Enumerator());
            }
        }

        [Fact]
        public void 約分のまとめは約分できる真分数をその既約分数に直す() {
            var adapter = 作成("まとめN546N分数の約分のまとめ");

            Assert.True(adapter.HasQuestion);
            var questions = adapter.GetEnumerator().Cast<Question数と計算<Fraction>>().ToList();
            Assert.NotEmpty(questions);
            foreach (var q in questions) {
                var f = q.GetTarget.Single();
                var 解 = q.GetConverted.Single();
                // Finds the greatest common divisor by trying every n up to the denominator. It
                // must be more than 1 so the fraction really reduces; for example, 6/8 has divisor
                // 2 and reduces to 3/4.
                int 最大公約数 = Enumerable.Range(1, f.Get分母).Last(n => f.Get分子 % n == 0 && f.Get分母 % n == 0);
                Assert.InRange(f.Get分子, 1, f.Get分母 - 1);
                Assert.True(最大公約数 > 1);
                Assert.Equal(f.Get分子 / 最大公約数, 解.Get分子);
                Assert.Equal(f.Get分母 / 最大公約数, 解.Get分母);
            }
        }

        [Fact]
        public void 通分の分数はすべて正の数() {
            var adapter = 作成("練習N551N分数の通分N分母同士が素");

            Assert.True(adapter.HasQuestion);
            var questions = adapter.GetEnumerator().Cast<Question数と計算<Fraction>>().ToList();
            Assert.NotEmpty(questions);
            foreach (var q in questions) {
                Assert.All(q.GetTarget.Concat(q.GetConverted), f => Assert.True(f.Get分子 > 0 && f.Get分母 > 0, f.ToString()));
                // No minus sign may appear anywhere in the rendered problem and answer.
                Assert.DoesNotContain("-", q.Get問題と解AsString);
            }
        }

        [Fact]
        public void 方眼紙の用紙はその名の用紙を描く() {
            var adapter = 作成("用紙N714N方眼紙N10mmNマスNV線灰");

            Assert.True(adapter.HasQuestion);
            var paper = Assert.IsType<Paper各種用紙出力>(adapter.GetEnumerator().First());
            Assert.Contains("方眼紙", paper.Get問題AsString);
            Assert.Contains("10mm", paper.Get問題AsString);
        }

        [Fact]
        public void 列挙型にない名前は作成しない() {
            var adapter = 作成("練習N999N数の数え方Nない問題");

            Assert.False(adapter.HasQuestion);
        }
    }
}
