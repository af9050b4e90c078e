/*
 * Generates word problems through AdapterGenerator問題作成 from condition names and checks their
 * answers against arithmetic rebuilt from the problem data. Helpers build an adapter from an
 * EN文章題の条件 value, regenerate it several times to gather many questions, and read non-public list
 * fields of Question文章題 by reflection. Each answer check skips questions whose shape doesn't fit,
 * and checked数 > 0 makes sure at least one question was really checked. Other tests cover the
 * internal equations of the fraction-and-ratio generator, the empty result for the 筆算 format, and
 * every name listed for grades 4 to 6.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;
using 単位系;

namespace BrabeZa.Tests {
    public class 応用問題Tests {
        // PrintMediator と同じく、条件の名前から Adapter に問題を作らせる
        static AdapterGenerator問題作成 作成(EN文章題の条件 p条件, EN問題の出力形式 p出力形式 = EN問題の出力形式.式と枠) {
            var i条件 = new Tuple問題作成の条件(EN問題作成用のジェネレータの種類.Generator応用問題,
                AssistEnum<EN文章題の条件>.ToStr問題の作成条件(p条件), 4, p出力形式, new 用紙(En用紙タイプ.A4縦, false), "");
            var adapter = new AdapterGenerator問題作成();
            adapter.CreateQuestion(i条件);
            return adapter;
        }

        // 再度作成を重ねて、1枚分より多くの問題を集める
        static List<Question文章題> 集める(AdapterGenerator問題作成 adapter, int p回数) {
            var list = new List<Question文章題>();
            for (int i = 0; i < p回数; i++) {
                list.AddRange(adapter.GetEnumerator().Cast<Question文章題>());
                Assert.All(adapter.GetEnumerator(), q => Assert.Contains(" 答え ", q.Get問題と解AsString));
                adapter.ReCreateQuestion();
            }
            return list;
        }

        /// <summary>
        /// Reads a non-public instance field by name and casts it to List&lt;T&gt;. If the field is
        /// renamed, GetField returns null and the call throws.
        /// </summary>
        static List<T> 欄<T>(Question文章題 q, string name) =>
            (List<T>)typeof(Question文章題).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(q);

        /// <summary>
        /// The given values are the GetValue of each item in mIE単位Fraction群, in their stored order.
        /// </summary>
        static List<decimal> 与えた値(Question文章題 q) => 欄<I単位Fraction>(q, "mIE単位Fraction群").Select(u => u.GetValue).ToList();

        [Fact]
        public void 和差算の答えは和と差から求めた2数になる() {
            var adapter = 作成(EN文章題の条件.基本N401N和差算4年1差の２数);
            Assert.True(adapter.HasQuestion);

            int checked数 = 0;
            foreach (var q in 集める(adapter, 20)) {
                var v = 与えた値(q);
                if (v.Count != 2) { continue; }   // 昼と夜の問題は差だけを与える
                // The larger value is taken as the sum and the smaller as the difference. For
                // example, sum 30 and difference 8 give the numbers 19 and 11.
                decimal 和 = v.Max(), 差 = v.Min();
                var 二数 = new[] { (和 + 差) / 2, (和 - 差) / 2 };
                var answers = 欄<I単位Fraction>(q, "mI単位Answer群");
                // Answers come from mI単位Answer群 when it has items; otherwise they are every number
                // found in the first text answer. Each answer must be one of the two numbers.
                var 答え = answers.Any()
                    ? answers.Select(a => a.GetValue).ToList()
                    : Regex.Matches(欄<string>(q, "mStr文字列群")[0], @"\d+(\.\d+)?").Cast<Match>().Select(m => decimal.Parse(m.Value)).ToList();
                Assert.NotEmpty(答え);
                Assert.All(答え, a => Assert.Contains(a, 二数));
                checked数++;
            }
            Assert.True(checked数 > 0);
        }

        [Theory]
        [InlineData(EN文章題の条件.基本N413Nツルカメ算)]
        [InlineData(EN文章題の条件.基本N522Nツルカメ算2)]
        public void ツルカメ算の答えは頭数と足の数の合計を満たす(EN文章題の条件 p条件) {
            // Legs per creature name. A name not listed here makes the question skipped instead of
            // failed.
            var 足 = new Dictionary<string, int> {
                { "ツル", 2 }, { "カメ", 4 }, { "ワニ", 4 }, { "ダチョウ", 2 }, { "カブトムシ", 6 }, { "トカゲ", 4 },
                { "バッタ", 6 }, { "クモ", 8 }, { "タコ", 8 }, { "イカ", 10 }, { "ネコ", 4 }, { "スズメ", 2 },
                { "イヌ", 4 }, { "トンボ", 6 }, { "カモメ", 2 } };
            var adapter = 作成(p条件);
            Assert.True(adapter.HasQuestion);

            int checked数 = 0;
            foreach (var q in 集める(adapter, 30)) {
                var v = 与えた値(q);
                var strs = 欄<string>(q, "mStr文字列群");
                if (v.Count != 2 || strs.Count != 1) { continue; }
                // 「ツル3羽 ,カメ5匹」「10円玉4枚 ,5円玉3枚」「タコ1匹 ,イカ2匹 ,カモメ2羽」の形の答え
                var pairs = Regex.Matches(strs[0], @"(.+?)(\d+)(羽|匹|頭|枚)").Cast<Match>()
                    .Select(m => new { name = m.Groups[1].Value.TrimStart(' ', ','), count = int.Parse(m.Groups[2].Value) }).ToList();
                if (pairs.Count < 2) { continue; }
                int 合計 = 0, 足の合計 = 0;
                bool known = true;
                foreach (var p in pairs) {
                    // A name that starts with digits followed by 円 is a coin, and its value takes
                    // the place of legs. For example, 10円玉4枚 adds 4 to the count and 40 to the
                    // total.
                    var coin = Regex.Match(p.name, @"^(\d+)円");
                    int per = coin.Success ? int.Parse(coin.Groups[1].Value) : (足.ContainsKey(p.name) ? 足[p.name] : -1);
                    if (per < 0) { known = false; break; }
                    合計 += p.count;
                    足の合計 += per * p.count;
                }
                if (!known) { continue; }
                // The first given value must equal the total count and the second the total of
                // legs or money.
                Assert.Equal(v[0], 合計);
                Assert.Equal(v[1], 足の合計);
                checked数++;
            }
            Assert.True(checked数 > 0);
        }

        [Theory]
        [InlineData(EN文章題の条件.基本N602N分数の文章題2N積)]
        [InlineData(EN文章題の条件.まとめN614N比のまとめ)]
        public void 重さとかさを問う文章題は問うた単位で答える(EN文章題の条件 p条件) {
            int checked数 = 0;
            foreach (var q in 集める(作成(p条件), 40)) {
                // Matches questions that ask 何kg, 何g, 何dL or 何L with no letter right after the
                // unit, and captures the text after ' 答え'.
                var m = Regex.Match(q.Get問題と解AsString, @"何(kg|g|dL|L)(?![a-zA-Z]).* 答え\s*(.*)$");
                if (!m.Success) { continue; }
                // The answer must end in that same unit right after a digit or a closing bracket,
                // with only spaces after it.
                Assert.Matches(@"[\d\]]" + m.Groups[1].Value + @"\s*$", m.Groups[2].Value);
                checked数++;
            }
            Assert.True(checked数 > 0);
        }

        [Fact]
        public void 比の文章題6年の全体から値を求める答えは比で分けた量になる() {
            var adapter = 作成(EN文章題の条件.徹底N613N比の文章題3);
            Assert.True(adapter.HasQuestion);

            int checked数 = 0;
            foreach (var q in 集める(adapter, 30)) {
                // 「比はa:b:cで、全部で…」の問題は、全体を比で分けた1つが答え
                var m = Regex.Match(q.Get問題AsString, @"(\d+):(\d+):(\d+)");
                var v = 与えた値(q);
                var answers = 欄<I単位Fraction>(q, "mI単位Answer群");
                if (!m.Success || v.Count != 1 || answers.Count != 1) { continue; }
                var terms = new[] { 1, 2, 3 }.Select(i => decimal.Parse(m.Groups[i].Value)).ToList();
                var 分けた量 = terms.Select(t => v[0] * t / terms.Sum()).ToList();
                Assert.Contains(answers[0].GetValue, 分けた量);
                checked数++;
            }
            Assert.True(checked数 > 0);
        }

        [Fact]
        public void 比の文章題6年の比と差から求める答えは差を比の差で割った量の倍になる() {
            var adapter = 作成(EN文章題の条件.徹底N613N比の文章題3);

            int checked数 = 0;
            foreach (var q in 集める(adapter, 30)) {
                // 「比はa:bで、…より d 多く」の問題は、d ÷ |a-b| の a 倍・b 倍・(a+b) 倍のどれかが答え
                var m = Regex.Match(q.Get問題AsString, @"(?<![\d:])(\d+):(\d+)(?![\d:])");
                var v = 与えた値(q);
                var answers = 欄<I単位Fraction>(q, "mI単位Answer群");
                // Questions containing いくら入って are left out of this check.
                if (!m.Success || v.Count != 2 || answers.Count != 1 || q.Get問題AsString.Contains("いくら入って")) { continue; }
                decimal a = decimal.Parse(m.Groups[1].Value), b = decimal.Parse(m.Groups[2].Value);
                // Equal terms would make |a-b| zero and the division would fail.
                if (a == b) { continue; }
                // Each given value is tried as the difference d. For example, 3:5 with d = 10
                // gives 10 ÷ 2 = 5 per part, so the answer must be 15, 25 or 40.
                var 量 = v.SelectMany(d => new[] { a, b, a + b }.Select(k => d * k / System.Math.Abs(a - b))).ToList();
                Assert.Contains(answers[0].GetValue, 量);
                checked数++;
            }
            Assert.True(checked数 > 0);
        }

        [Fact]
        public void 分数と割合4は1枚を作り倍の交わりの2つの部分は全体を分ける() {
            Assert.NotEmpty(集める(作成(EN文章題の条件.応用N609N分数と割合4), 10));

            // 小小は全体のF1よりD1少ない部分とF2よりD2少ない部分、大小は1つ目がF1よりD1多い部分
            var gen = new Generator応用問題();
            foreach (var (name, i符号) in new[] { ("CreateIE分数倍6年_倍の交わり_小小", -1), ("CreateIE分数倍6年_倍の交わり_大小", 1) }) {
                var method = typeof(Generator応用問題).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
                for (int i = 0; i < 20; i++) {
                    var t = ((IEnumerable<Generator応用問題.Tuple3元1次方程式>)method.Invoke(gen, new object[] { 25, 65, 4, 24, 76 })).ToList();
                    // W is the whole. Each part is its fraction abs変数X of W, shifted by abs変数Y.
                    // Both parts and both offsets must be positive integers, the parts must add up
                    // to W, and the first part must equal t[0].abs係数A.
                    Fraction W = t[0].absVal;
                    Fraction 部分1 = t[1].abs変数X * W + i符号 * t[1].abs変数Y, 部分2 = t[2].abs変数X * W - t[2].abs変数Y;
                    Assert.True(部分1.Is整数 && 部分2.Is整数 && t[1].abs変数Y.Is整数 && t[2].abs変数Y.Is整数, name);
                    Assert.True(0 < 部分1.Get分子 && 0 < 部分2.Get分子 && 0 < t[1].abs変数Y.Get分子 && 0 < t[2].abs変数Y.Get分子, name);
                    Assert.Equal(W, 部分1 + 部分2);
                    Assert.Equal(部分1, t[0].abs係数A);
                    Assert.True(t[1].abs変数X + t[2].abs変数X != 1, name);   // F1 + F2 が 1 なら全体が決まらない
                }
            }
        }

        [Fact]
        public void 筆算の形式では文章題を作らない() {
            var adapter = 作成(EN文章題の条件.基本N401N和差算4年1差の２数, EN問題の出力形式.筆算);
            // With the 筆算 output format the adapter is expected to make no word problem.
            Assert.False(adapter.HasQuestion);
        }

        [Fact]
        public void 学年4と5と速さの一覧の条件はどれも問題文のある1枚になる() {
            // MainForm が並べる一覧の名前から、生成と問題文の表示までを通す
            var 一覧 = new[] { (EN学年.学年４, 1), (EN学年.学年４, 2), (EN学年.学年５, 1), (EN学年.学年５, 2), (EN学年.学年５, 3), (EN学年.学年６, 3) }
                .SelectMany(t => new ApplicationStatePackage(t.Item1, "", t.Item2, EN問題作成用のジェネレータの種類.Generator応用問題).GetListBoxItemsEnumerator())
                .Cast<string>().ToList();
            // The six grade and list-number pairs give 31 names in total. Each name is turned back
            // into its enum, and the result must have questions whose problem text lacks the
            // not-created message.
            Assert.Equal(31, 一覧.Count);
            foreach (var str in 一覧) {
                var adapter = 作成(AssistEnum<EN文章題の条件>.ToEnum文字列から列挙型名(str));
                Assert.True(adapter.HasQuestion, str);
                Assert.All(adapter.GetEnumerator(), q => Assert.DoesNotContain("問題は作成されていません", q.Get問題AsString));
            }
        }
    }
}
