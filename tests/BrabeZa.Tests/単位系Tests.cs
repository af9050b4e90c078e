/*
 * Checks the unit types through their public operations: Minute arithmetic converted to Hour,
 * Second and Minute conversions that keep a fraction, splitting an amount into larger units as
 * text, and conversion of length, volume and speed to other units.
 */
using 単位系;
using Xunit;

namespace BrabeZa.Tests {
    public class 単位系Tests {
        // 時間: 昼と夜の長さ（分の和差と半分、時間への変換）
        [Fact]
        public void 分の和差の半分が時間になる() {
            int i差 = 50;
            // With a difference of 50, day is 720 plus 25 minutes and night is 720 minus 25, so
            // the halves cancel and the two add to exactly 24 hours.
            Hour i昼 = new Minute(720) + new Minute(i差) / 2;
            Hour i夜 = new Minute(720) - new Minute(i差) / 2;

            Assert.Equal(720 + i差 / 2, ((Minute)i昼).GetValue);
            Assert.Equal(24, (i昼 + i夜).GetValue);
        }

        // 時間: 秒と分の換算
        [Fact]
        public void 分と秒を相互に換算する() {
            // The assertions read new Minute(3, 2) as 3/2 minute: 3 × 60 / 2 = 90 seconds, and
            // converting back must keep the same fraction.
            Minute i分 = new Minute(3, 2);
            Second i秒 = (Second)i分;

            Assert.True(i秒 == new Second(3 * 60 / 2));
            Assert.True(((Minute)i秒).GetFraction == i分.GetFraction);
            Assert.True(i分.As最小単位() == i秒);
        }

        // 時間: 答えを日・時間・分・秒に分けて書く
        [Fact]
        public void 秒を大きい単位から分けて書く() {
            // 86400 + 3600 + 125 = 90125 seconds splits from the largest unit down into 1 day, 1
            // hour, 2 minutes and 5 seconds; the second assertion shows a zero seconds part is
            // left out.
            Assert.Equal("1日1時間2分5秒", new Second(86400 + 3600 + 2 * 60 + 5).GetI単位付き文字列());
            Assert.Equal("1時間30分", 単位拡張.ToString単位の分解表示(new Minute(90), EN分数の表示形式.整数));
        }

        // 長さ: 最小単位（mm）にして単位付きで書く
        [Fact]
        public void 長さを最小単位にして単位付きで書く() {
            CentiMeter i長さ = new CentiMeter(123.4m);

            // 123.4 cm times 10 is 1234 mm, which the text form writes as 1m23cm4mm.
            Assert.Equal(i長さ.GetValue * 10, i長さ.As最小単位().GetValue);
            Assert.Equal("1m23cm4mm", i長さ.GetI単位付き文字列());
        }

        // 体積: 立方の単位を最小単位（mL）にして単位付きで書く
        [Fact]
        public void 体積を最小単位にして単位付きで書く() {
            Meter立方 i体積 = new Meter立方(2);
            Centi立方 i小体積 = new Centi立方(1500);

            Assert.Equal(i体積.GetValue * 1000000, i体積.As最小単位().GetValue);
            Assert.Equal("2kL", i体積.GetI単位付き文字列());
            Assert.Equal("1L500mL", i小体積.GetI単位付き文字列());
        }

        // 速さ: 道のりと時間から秒速、時速への換算
        [Fact]
        public void 秒速を時速に換算する() {
            int i道のり = 300, i秒 = 20;
            KiloMeter毎時 i時速 = new Meter毎秒(new Meter(i道のり), new Second(i秒));

            Assert.Equal((decimal)i道のり / i秒 * 3600 / 1000, i時速.GetValue);
        }
    }
}
