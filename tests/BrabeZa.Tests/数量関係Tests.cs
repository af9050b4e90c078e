/*
 * Checks quantity-relation sheets in three ways. Order-of-operations answers are recomputed by a
 * small recursive evaluator over the question's expression items. Percent questions are checked by
 * parsing numbers from their text. A 四角を使った式 sheet must give 60 distinct questions, and the 穴埋め算
 * format must produce nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace BrabeZa.Tests {
    public class 数量関係Tests {
        static AdapterGenerator問題作成 作成(string str条件, EN問題の出力形式 en出力形式) {
            var i条件 = new Tuple問題作成の条件(EN問題作成用のジェネレータの種類.Generator数量関係の問題,
                str条件, 5, en出力形式, new 用紙(En用紙タイプ.A4縦, false), "");
            var adapter = new AdapterGenerator問題作成();
            adapter.CreateQuestion(i条件);
            return adapter;
        }

        [Fact]
        public void 計算の順序のシートの解は式の値() {
            var adapter = 作成("基本N405N計算の順序4N括弧を含んだ式", EN問題の出力形式.問題と解);

            Assert.True(adapter.HasQuestion);
            var questions = adapter.GetEnumerator().Cast<Question多項式>().ToList();
            Assert.NotEmpty(questions);
            foreach (var q in questions) {
                var items = q.GetExp式の要素群Enumerator().ToList();
                int i = 0;
                // The evaluation must consume every item; leftover items mean parsing stopped
                // early.
                decimal value = 式(items, ref i);
                Assert.Equal(items.Count, i);
                // Both sides are compared as decimals, with the fraction answer taken as numerator
                // ÷ denominator.
                Assert.Equal(value, (decimal)q.Get解AsFraction.Get分子 / q.Get解AsFraction.Get分母);
                Assert.EndsWith("＝" + q.Get解AsFraction, q.Get問題と解AsString);
            }
        }

        [Fact]
        public void 百分率のシートは比べる量が元になる量の割合() {
            var adapter = 作成("基本N548N割合を求めるN百分率", EN問題の出力形式.問題と解);

            Assert.True(adapter.HasQuestion);
            var questions = adapter.GetEnumerator().Cast<Question倍と割合>().ToList();
            Assert.NotEmpty(questions);
            foreach (var q in questions) {
                // 問題文では割合が空欄になる。
                Assert.Matches(@"\[ +\]％", q.Get問題AsString);
                string text = q.Get問題と解AsString;
                // 例: 150m に対し 60m は [40]％です。 割合が空欄で、残る二つの量は一方が他方の割合倍。
                var m割合 = Regex.Match(text, @"\[([\d.]+)\]％");
                Assert.True(m割合.Success, text);
                // Removes the bracketed percent and reads the two numbers left. For example, 150
                // and 60 with [40]％ pass because 150 × 0.4 = 60.
                var 量 = Regex.Matches(Regex.Replace(text, @"\[[\d.]+\]％", ""), @"[\d.]+").Cast<Match>().Select(m => decimal.Parse(m.Value)).ToList();
                Assert.Equal(2, 量.Count);
                decimal 割合 = decimal.Parse(m割合.Groups[1].Value) / 100;
                Assert.True(量[0] * 割合 == 量[1] || 量[1] * 割合 == 量[0], text);
            }
        }

        [Fact]
        public void 四角を使った式は重なりのない問題で埋まる() {
            var gen = new Generator数量関係();
            Assert.True(gen.CreateQuestion("練習N301N四角を使った式N和", 60));
            // Distinct uses the questions' equality, so 60 distinct out of 60 means no repeats.
            Assert.Equal(60, gen.GetEnumerator().Distinct().Count());
        }

        [Fact]
        public void 数量関係は穴埋め算では作らない() {
            var adapter = 作成("基本N405N計算の順序4N括弧を含んだ式", EN問題の出力形式.穴埋め算);

            Assert.False(adapter.HasQuestion);
        }

        // 式 = 項 {(＋|－) 項}、項 = 因子 {(×|÷) 因子}、因子 = 数 | ( 式 )
        static decimal 式(List<Exp式の要素> items, ref int i) {
            decimal v = 項(items, ref i);
            // Works left to right, so 8 － 3 － 2 is (8－3)－2 = 3.
            while (i < items.Count && (items[i].Get記号 == "＋" || items[i].Get記号 == "－")) {
                string op = items[i++].Get記号;
                decimal r = 項(items, ref i);
                v = op == "＋" ? v + r : v - r;
            }
            return v;
        }

        static decimal 項(List<Exp式の要素> items, ref int i) {
            // × and ÷ bind tighter because 項 runs inside 式. For example, 2＋3×4 gives 14.
            decimal v = 因子(items, ref i);
            while (i < items.Count && (items[i].Get記号 == "×" || items[i].Get記号 == "÷")) {
                string op = items[i++].Get記号;
                decimal r = 因子(items, ref i);
                v = op == "×" ? v * r : v / r;
            }
            return v;
        }

        static decimal 因子(List<Exp式の要素> items, ref int i) {
            // An opening parenthesis starts a nested 式, and the next item must be ")", which is
            // checked as it is consumed.
            if (items[i].Get記号 == "(") {
                i++;
                decimal v = 式(items, ref i);
                Assert.Equal(")", items[i++].Get記号);
                return v;
            }
            // Any other item is a number, read from its fraction as numerator ÷ denominator.
            var f = items[i++].GetFraction;
            return (decimal)f.Get分子 / f.Get分母;
        }
    }
}
