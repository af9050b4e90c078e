/*
 * Checks that BinaryFormat turns objects into a string and back. A print condition keeps each of
 * its fields, and a whole PrintMediator holding generated fraction problems serializes again to
 * the same string. A string made from another type is refused with SerializationException, and
 * text that is not Base64 is refused with FormatException.
 */
using System;
using Norvono.Library;
using Xunit;

namespace BrabeZa.Tests {
    public class BinaryFormatTests {
        [Fact]
        public void 保存と開くの往復で同じ値に戻る() {
            var i条件 = new Tuple問題作成の条件(EN問題作成用のジェネレータの種類.Generator整数のたし算,
                "条件", 7, EN問題の出力形式.筆算, new 用紙(En用紙タイプ.A4縦, false), "コメント");

            string str = BinaryFormat.ToBinaryFormat(i条件);
            var i戻り = BinaryFormat.UnBinaryFormat<Tuple問題作成の条件>(str);

            Assert.Equal(EN問題作成用のジェネレータの種類.Generator整数のたし算, i戻り.GetEnGenerator問題作成の種類);
            Assert.Equal("条件", i戻り.GetStr問題作成の条件);
            Assert.Equal(7, i戻り.GetInt作成する問題の行数);
            Assert.Equal(EN問題の出力形式.筆算, i戻り.GetEn問題の出力形式);
            // The paper is checked through its width, which comes back from the 用紙 stored inside
            // the condition.
            Assert.Equal(826, i戻り.Get用紙.PaperWidth);
            Assert.Equal("コメント", i戻り.GetStrプリントのコメント);
        }

        [Fact]
        public void 分数の多項式のプリントも保存して開ける() {
            var iPrint = new PrintMediator();
            Assert.True(iPrint.NewQuestion新規作成(new Tuple問題作成の条件(EN問題作成用のジェネレータの種類.Generator数量関係の問題,
                "基本N601N分数のたし算とひき算", 5, EN問題の出力形式.式と枠, new 用紙(En用紙タイプ.A4縦, false), "")));

            string str = BinaryFormat.ToBinaryFormat(iPrint);
            // The round-tripped object is serialized again and compared as a string, so any field
            // lost or changed on the way makes the two strings differ.
            Assert.Equal(str, BinaryFormat.ToBinaryFormat(BinaryFormat.UnBinaryFormat<PrintMediator>(str)));
        }

        [Fact]
        public void プログラムの型でない本文は復元しない() {
            string str = BinaryFormat.ToBinaryFormat(new System.Collections.Generic.SortedSet<string> { "a" });
            // The SortedSet serializes without trouble, but reading it back as a PrintMediator
            // must throw rather than return an object of the wrong type.
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => BinaryFormat.UnBinaryFormat<PrintMediator>(str));
        }

        [Fact]
        public void Base64でない本文は開けない() {
            Assert.Throws<FormatException>(() => BinaryFormat.UnBinaryFormat<Tuple問題作成の条件>("GarbeDex,(A4)まひろのプリント,mhr"));
        }
    }
}
