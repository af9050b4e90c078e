/*
 * Generates measurement sheets with Generator量と測定 and checks answers by working them out again.
 * Clock differences and sums are parsed from the question text; other checks cover hour offsets,
 * AM/PM at noon and midnight, volume conversions through millilitres, tape lengths, areas, prism
 * volumes and averages. It also checks that two cone questions built differently don't compare
 * equal, and that an unknown condition makes no sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using 単位系;
using Xunit;

namespace BrabeZa.Tests {
    public class 量と測定Tests {
        /// <summary>
        /// Fails unless CreateQuestion returns true, then returns the questions as the base type
        /// for each test to cast.
        /// </summary>
        static List<ABQuestion問題> 作成(string str条件, int i問題数) {
            var gen = new Generator量と測定();
            Assert.True(gen.CreateQuestion(str条件, i問題数));
            return gen.GetEnumerator().ToList();
        }

        // "9時20分" -> minutes on a 12-hour dial (12時 counts as 0)
        static int 分に(string str時刻) {
            var m = Regex.Match(str時刻, @"^(\d+)時(?:(\d+)分)?$");
            Assert.True(m.Success, str時刻);
            // For example, 12時5分 gives 0 × 60 + 5 = 5, and 9時 with no minutes gives 540.
            return int.Parse(m.Groups[1].Value) % 12 * 60 + (m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0);
        }

        [Fact]
        public void かかった時間は二つの時刻の差() {
            foreach (Question時計 q in 作成("基本N272N合成N15分刻み", 10)) {
                var m = Regex.Match(q.Get問題AsString, @"^(.+)から(.+)までの時間$");
                Assert.True(m.Success, q.Get問題AsString);
                // Adding 720 before % 720 wraps past twelve o'clock. For example, from 11時30分
                // (690) to 1時 (60) gives (60 - 690 + 720) % 720 = 90 minutes.
                int i差 = (分に(m.Groups[2].Value) - 分に(m.Groups[1].Value) + 720) % 720;
                int i時間 = i差 / 60, i分 = i差 % 60;
                // Zero parts are left out, and an answer with minutes only uses 分間. For example,
                // 90 gives 1時間30分 and 45 gives 45分間.
                string str期待 = (i時間 > 0 ? i時間 + "時間" : "") + (i分 > 0 ? i分 + (i時間 > 0 ? "分" : "分間") : "");
                Assert.Equal(str期待, q.Str解Enumerator().First());
            }
        }

        // "27時間30分" -> minutes
        static int 分間に(string str時間) {
            var m = Regex.Match(str時間, @"^(?:(\d+)時間)?(?:(\d+)分)?$");
            Assert.True(m.Success && str時間.Length > 0, str時間);
            // Either part may be missing, but not both. For example, 27時間30分 gives 1650 and 40分
            // gives 40.
            return (m.Groups[1].Success ? int.Parse(m.Groups[1].Value) * 60 : 0) + (m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0);
        }

        [Fact]
        public void 時間のたし算の答えは二つの時間の和() {
            foreach (Question時計 q in 作成("練習N281N時間の加減N何時間と何時間", 20)) {
                var m = Regex.Match(q.Get問題と解AsString, @"^(.+)＋(.+)＝(.+)$");
                Assert.True(m.Success, q.Get問題と解AsString);
                Assert.Equal(分間に(m.Groups[1].Value) + 分間に(m.Groups[2].Value), 分間に(m.Groups[3].Value));
                // The second time must be from 1 hour to 12 hours 50 minutes.
                Assert.InRange(分間に(m.Groups[2].Value), 60, 12 * 60 + 50);
            }
        }

        [Fact]
        public void 何時間前後の時間はちょうど何時間() {
            foreach (Question時計 q in 作成("基本N277N前後の時刻N何時間前後", 10)) {
                // The offset must be a whole 1 to 12 hours, with no minutes written after 時間.
                Assert.Matches(@"の ([1-9]|1[0-2])時間[後前]の", q.Get問題AsString);
            }
        }

        [Fact]
        public void 正午からは午後で真夜中からは午前() {
            // With the flag set, 12:30 must read 午後 and 0:30 must read 午前, and both are written
            // with 12.
            Assert.Equal("午後12時30分", Question時計.ConvertToString時刻(new TimeSpan(12, 30, 0), true));
            Assert.Equal("午前12時30分", Question時計.ConvertToString時刻(new TimeSpan(0, 30, 0), true));
        }

        /// <summary>
        /// Millilitres per unit. A unit missing from this table throws KeyNotFoundException in the
        /// test below.
        /// </summary>
        static readonly Dictionary<EN単位名, decimal> mL換算 = new Dictionary<EN単位名, decimal> {
            { EN単位名.MilliLiters, 1m }, { EN単位名.DeciLiters, 100m }, { EN単位名.Liters, 1000m } };

        [Fact]
        public void 水かさの換算は同じ量を別の単位で表す() {
            var list = 作成("基本N254N水かさの換算NLとdLとmL", 10);
            Assert.Equal(10, list.Count);
            foreach (Question単位 q in list) {
                var target = q.GetTarget.Single();
                Assert.NotEqual(target.Get単位, q.Answer.Get単位);
                // The two units must differ and the amounts must be equal in millilitres. For
                // example, 2 L = 20 dL because 2 × 1000 = 20 × 100.
                Assert.Equal(target.GetValue * mL換算[target.Get単位], q.Answer.GetValue * mL換算[q.Answer.Get単位]);
            }
        }

        [Fact]
        public void テープの長さの和は二本の長さをあわせた長さ() {
            foreach (Question長さ q in 作成("基本N207N長さの和Ncmとmm", 10)) {
                var i長さ = q.Get長さ群.ToList();
                Assert.Equal(i長さ[0] + i長さ[1], i長さ[2]);
                // The last digits of the two lengths add up to at most 9, so the sum needs no
                // carry in that digit.
                Assert.True(i長さ[0] % 10 + i長さ[1] % 10 <= 9);
            }
        }

        [Fact]
        public void 長さの計算の答えは二本の和か差() {
            foreach (Question長さ q in 作成("徹底N212N長さの計算Ncmとmm", 10)) {
                var i長さ = q.Get長さ群.ToList();
                string str記号 = q.Str計算記号Enumerator().Single();
                Assert.Contains(str記号, new[] { "あわせて", "ちがい" });
                // あわせて must give the sum, and ちがい the first length minus the second.
                Assert.Equal(str記号 == "あわせて" ? i長さ[0] + i長さ[1] : i長さ[0] - i長さ[1], i長さ[2]);
            }
        }

        [Fact]
        public void 長方形の面積はたてかける横() {
            foreach (Question長方形 q in 作成("練習N412N長方形の面積マス目付きNcm2とm2", 8)) {
                var i辺 = q.Get問題の値Enumerator().ToList();
                Assert.Equal(i辺[0].GetValue * i辺[1].GetValue, q.Answer.GetValue);
                Assert.Contains(q.Answer.Get単位, new[] { EN単位名.Centi平方, EN単位名.Meter平方 });
            }
        }

        [Fact]
        public void 平均はデータの和をデータの数でわった数() {
            foreach (Question平均 q in 作成("練習N571N数量の平均N平均値が整数", 6)) {
                var iデータ = q.GetDataI単位群.First();
                Assert.Equal(iデータ.Average(x => x.GetValue), q.Get平均群.First().GetValue);
                Assert.Equal(0m, q.Get平均群.First().GetValue % 1);
            }
        }

        [Fact]
        public void カットされた円錐は同じ半径と高さの円錐と等しくない() {
            CentiMeter r = new CentiMeter(6), h = new CentiMeter(9);
            var cut = new Question円錐(r, h, new CentiMeter(4), new CentiMeter(3), 公式.Get円錐の体積(r, h),
                EN図形の問題の条件.カットされた円錐の体積を求める);
            // Both questions get the same volume from the formula, yet they must not compare
            // equal, checked with Equals in both directions.
            var plain = new Question円錐(r, new CentiMeter(12), h, 公式.Get円錐の体積(r, h), EN図形の問題の条件.円錐の体積を求める半径から);
            Assert.False(cut.Equals(plain));
            Assert.False(plain.Equals(cut));
        }

        [Fact]
        public void 底面が台形の四角柱の体積は底面積かける高さ() {
            foreach (Question四角柱 q in 作成("練習N612N四角柱の体積N底面が台形", 20)) {
                // Only questions that give 底面積が are checked; the answer must be the product of the
                // first two given values.
                if (q.Str計算記号Enumerator().First() != "底面積が") continue;
                var i値 = q.Get問題の値Enumerator().ToList();
                Assert.Equal(i値[0].GetValue * i値[1].GetValue, q.Answer.GetValue);
            }
        }

        [Fact]
        public void カットされた円柱は表面積を問う() {
            // Across 48 questions, no text may ask for the lateral area of a cut cylinder.
            Assert.All(作成("徹底N617N円柱の面積と体積", 48), q => Assert.DoesNotContain("カットされた円柱の側面積", q.Get問題と解AsString));
        }

        [Fact]
        public void 知らない条件ではプリントを作らない() {
            Assert.False(new Generator量と測定().CreateQuestion("存在しない条件", 10));
        }
    }
}
