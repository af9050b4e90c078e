/*
 * Generates randomized unit-quantity word problems, where a per-unit amount, a count of units and
 * a total are linked by multiplying exact fractions. The first generator builds problems that ask
 * for the total, and the second builds problems with the same kinds of numbers that ask for the
 * count of units; both hand their values to Question単位量 in an order that differs by case. Each
 * case takes its wording from a string table, draws numbers from the shared _random field and the
 * Assist helpers, and retries in a loop when the product would not be a tidy value. The
 * enumerators lazily yield 10000 problems each, taking case numbers from RandomTable instances,
 * and the mixed enumerator interleaves three problem kinds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    internal partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Builds one "find the total" problem for the case pNumber: q数1 is one unit, q数2 is the
        /// random amount per unit, qFrac1 is the number of units, and qFrac2 is the product of
        /// their GetFraction values. Cases 0 to 8 use the "4" wordings and pass q数1, q数2, qFrac1,
        /// qFrac2 in that order. Cases 9 to 16 use the "5" wordings and pass the unit count first.
        /// Any other number, negatives included, falls through to the salt-water default.
        /// </summary>
        Question単位量 get単位量から全体の量の問題(int pNumber)
        {
            // These locals are declared without values; each case assigns every variable it passes
            // before it returns.
            IEnumerable<string> qs;
            数え方 q数1, q数2, qFrac1, qFrac2;
            I時間 q時間;
            switch (pNumber)
            {
                // Skip(1) drops the first string of the template, and a random fruit name followed
                // by が takes its place; the rest of the wording is used unchanged.
                case 0:
                    {
                        //---------------------------------
                        // 果物・燃料１個の値段
                        //---------------------------------
                        qs = new List<string>() { getRandom果物.Next() + "が" }.Concat(
                            strリンゴ1個の値段4.Skip(1)
                            );   
                        //1個120円
                        //→
                        //6個120 * 　６個の値段x円はいくら

                        // 答えの値１２０は、単位量として整数にする。
                        q数1 = new 数え方(1, EN単位名.個);
                        // This is the price per item, which is then multiplied by a count of
                        // items; for example, 4 個 and 120 円 per item give qFrac2 = 480 円.
                        q数2 = new 数え方(Assist.Next(_random, 14, 30, 5),EN単位名.円);
                        
                        // フラクションに変換
                        qFrac1 = new 数え方(_random.Next(2,7), EN単位名.個);

                        // フラクション間の計算で答えを出す。
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.円);


                        // In this order the one-unit pair comes first, then the count, then the
                        // total.
                        return new Question単位量(qs, q数1, q数2, qFrac1, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                    
                case 1:
                    {
                        // Both the bulbs per square meter and the area are whole numbers, so the
                        // bulb count needs no retry loop.
                        qs = str花壇1平方の球根4;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(3, 9),EN単位名.個);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(3, 25), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.個);


                        return new Question単位量(qs, q数1, q数2, qFrac1, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 2:
                    {
                        qs = str花壇1平方の肥料4;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        // The kilograms per square meter are given as a numerator over 10, and the
                        // area as well; for example, 3/10 kg times 125/10 m² gives 3.75 kg.
                        q数2 = new 数え方(_random.Next(1,9),10,EN単位名.KiloGrams);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(60, 250), 10, EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloGrams);


                        return new Question単位量(qs, q数1, q数2, qFrac1, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                        
                    }
                case 3:
                    {
                        qs = str畑1平方のとれ高4;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        // The harvest per square meter is a numerator over 10 kg. The area comes
                        // from Assist.Next and is a plain count of square meters.
                        q数2 = new 数え方(_random.Next(5, 18),10,EN単位名.KiloGrams);

                        // フラクション
                        qFrac1 = new 数え方(Assist.Next(_random, 3, 50, 10), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloGrams);


                        return new Question単位量(qs, q数1, q数2, qFrac1, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
               
                case 4:
                    {
                        qs = str公園1平方の人数4;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        // The people per square meter are given over 100, so the total can come
                        // out fractional; the loop below handles this.
                        q数2 = new 数え方(Assist.Next(_random, 2, 12, 5),100,EN単位名.人);

                        // フラクション、答えは整数にする。
                        do
                        {
                            // The area is redrawn until the head count has no fractional part. For
                            // example, 25/100 times 30 gives 7.5, which is rejected, while 25/100
                            // times 40 gives 10, which is kept.
                            qFrac1 = new 数え方(Assist.Next(_random, 20,60,50), EN単位名.平方メートル);

                            // 答え
                            qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.人);

                        } while (qFrac2.GetValue %1 >0);


                        return new Question単位量(qs, q数1,q数2,  qFrac1, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 5:
                    {
                        qs = str針金1mの重さ4;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.Meter);
                        // The grams per meter are whole, and the wire length is a numerator over
                        // 10, so the weight may carry one decimal place.
                        q数2 = new 数え方(_random.Next(25,80),EN単位名.Grams);

                        // フラクション
                        qFrac1 = new 数え方(Assist.Next(_random,6,32,5),10,EN単位名.Meter);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.Grams);


                        return new Question単位量(qs, q数1, q数2, qFrac1, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 6:
                    {
                        qs = str燃料1Lの走行距離4;

                        q数1 = new 数え方(1, EN単位名.Liters);
                        // The km per liter are given over 10; for example, 235/10 km times 8 L
                        // gives 188 km.
                        q数2 = new 数え方(_random.Next(190,290),10,EN単位名.KiloMeter);

                        qFrac1 = new 数え方(_random.Next(5,25), EN単位名.Liters);

                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloMeter);


                        return new Question単位量(qs, q数1, q数2, qFrac1, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 7:
                    {
                        qs = str1時間の移動距離4;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.Hour);
                        // The km per hour are given over 10, so the distance depends on which
                        // duration form is picked below.
                        q数2 = new 数え方(Assist.Next(_random, 80, 160, 5), 10, EN単位名.KiloMeter);

                        // フラクション
                        do
                        {
                            // This picks whole hours or one of two minute-based durations. The
                            // loop condition rejects any distance with more than one decimal
                            // place, because a nonzero remainder from % 0.1m means a second
                            // decimal digit.
                            int r = _random.Next(3);
                            switch (r)
                            {
                                case 0:
                                    // 時間の単位は整数。
                                    q時間 = (I時間)new Hour(_random.Next(2, 9));
                                    break;

                                case 1:
                                    // The minute value is cast to Hour so that its fraction is
                                    // multiplied against a per-hour rate.
                                    q時間 = (Hour)new Minute(Assist.Next(_random,5,30,12));
                                    break;

                                default:
                                    q時間 = (Hour)new Minute(Assist.Next(_random, 5, 24, 15));
                                    
                                    break;
                            }
                            // The product is recomputed on every retry, because both the duration
                            // and the distance change together.
                            qFrac2 = new 数え方(q時間.GetFraction * q数2.GetFraction, EN単位名.KiloMeter);
                            
                        } while (qFrac2.GetValue %0.1m > 0);

                        // The duration takes the place of the unit count, and IE小小整小 is passed in
                        // place of the IE小小小小 used by the other cases.
                        return new Question単位量(qs, q数1, q数2,q時間, qFrac2,IE小小整小, mEN量と測定の問題の条件);
                    }

                case 8:
                    {
                        qs = str1分間のポンプの仕事量4;

                        q数1 = new 数え方(1, EN単位名.Minute);
                        // The liters per minute come from a fixed list of choices.
                        q数2 = new 数え方(Assist.RandomSelect(25, 30, 35, 40, 45,50,55,65,70,80), EN単位名.Liters);

                        // フラクション

                        q時間 = new Minute(Assist.Next(_random, 2, 12, 5));

                        // The liters are computed while q時間 still holds the plain minute count, so
                        // the per-minute rate multiplies minutes.
                        qFrac2 = new 数え方(q時間.GetFraction * q数2.GetFraction, EN単位名.Liters);
                        // Only after the answer is fixed is the same numerator and denominator
                        // rebuilt as a Minute and cast to Hour; this changes the duration passed
                        // on, not qFrac2.
                        q時間 = (Hour)new Minute(q時間.GetFraction.Get分子,q時間.GetFraction.Get分母);


                        return new Question単位量(qs, q数1, q数2,q時間, qFrac2, IE小小整小, mEN量と測定の問題の条件);
                    }
                case 9:
                    {
                        qs = str花壇1平方の球根5;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(3, 9), EN単位名.個);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(3, 25), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.個);


                        // The "5" wordings take the unit count first, then the one-unit pair, then
                        // the total.
                        return new Question単位量(qs, qFrac1, q数1, q数2, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 10:
                    {
                        qs = str花壇1平方の肥料5;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(1, 9), 10, EN単位名.KiloGrams);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(6, 25), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloGrams);


                        return new Question単位量(qs, qFrac1, q数1, q数2, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 11:
                    {
                        qs = str畑1平方の取れ高5;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        // The harvest per square meter is given over 100 kg, which is finer than
                        // the over-10 value in case 3.
                        q数2 = new 数え方(_random.Next(50, 180), 100, EN単位名.KiloGrams);

                        // フラクション
                        qFrac1 = new 数え方(Assist.Next(_random, 3, 22, 10), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloGrams);


                        return new Question単位量(qs, qFrac1, q数1, q数2, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 12:
                    {
                        qs = str電車1両あたりの人数5;

                        q数1 = new 数え方(1, EN単位名.両);

                        // フラクション

                        q数2 = new 数え方(_random.Next(30, 110), EN単位名.人);
                        // The people per car and the number of cars are both whole, so the total
                        // needs no retry loop.
                        qFrac1 = new 数え方(_random.Next(5, 16), EN単位名.両);

                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.人);


                        return new Question単位量(qs, qFrac1, q数1, q数2, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 13:
                    {
                        qs = str公園1平方の人数5;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(Assist.Next(_random, 6, 16, 5), 100, EN単位名.人);

                        // フラクション、答えは整数にする。
                        do
                        {
                            // The area is redrawn until the head count is whole, using the same
                            // rule as case 4 but with a different range.
                            qFrac1 = new 数え方(_random.Next(100, 300), EN単位名.平方メートル);

                            // 答え
                            qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.人);

                        } while (qFrac2.GetValue % 1 > 0);


                        return new Question単位量(qs, qFrac1, q数1, q数2, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                // The first template string is replaced by a random boy's name followed by 君は, and
                // Skip(1) keeps the rest.
                case 14:
                    {
                        qs = new List<string>() { getRandom名前男.Next() + "君は" }.Concat(
                            str1ｍにかかった時間5.Skip(1)
                            );

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.Meter);
                        // The seconds per meter are given over 1000; for example, 150/1000 s times
                        // 100 m gives 15 s.
                        q数2 = new 数え方(Assist.Next(_random, 15, 23, 10), 1000, EN単位名.Second);

                        // フラクション
                        qFrac1 = new 数え方(Assist.RandomSelect(60, 80, 100, 120, 200), EN単位名.Meter);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.Second);


                        return new Question単位量(qs, qFrac1, q数1, q数2, qFrac2, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 15:
                    {
                        qs = str1時間の移動距離5;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.Hour);
                        q数2 = new 数え方(Assist.Next(_random, 80, 160, 5), 10, EN単位名.KiloMeter);
                        // Do約分 runs once before the loop, so every retry multiplies against the
                        // same q数2.
                        q数2.Do約分();

                        // フラクション
                        do
                        {
                            switch (_random.Next(3))
                            {
                                case 0:
                                    // 時間の単位は整数。
                                    q時間 = (I時間)new Hour(_random.Next(2, 9));
                                    break;

                                case 1:
                                    q時間 = (Hour)new Minute(Assist.Next(_random, 5, 30, 12));
                                    break;

                                default:
                                    q時間 = (Hour)new Minute(Assist.Next(_random, 5, 24, 15));

                                    break;
                            }
                            // The loop retries only while the fractional part is greater than 0.1.
                            // For example, 12.5 km is redrawn, while 12 km or 12.1 km is accepted.
                            qFrac2 = new 数え方(q時間.GetFraction * q数2.GetFraction, EN単位名.KiloMeter);

                        } while (qFrac2.GetValue % 1 > 0.1m);

                        // The duration comes first here, with IE整小小小.
                        return new Question単位量(qs, q時間, q数1, q数2, qFrac2, IE整小小小, mEN量と測定の問題の条件);
                    }
                case 16:
                    {
                        qs = str1分間の移動距離5;

                        q数1 = new 数え方(1, EN単位名.Minute);
                        q数2 = new 数え方(Assist.Next(_random, 5, 13, 50), EN単位名.Meter);

                        // フラクション

                        q時間 = new Minute(Assist.Next(_random, 3, 24, 5));

                        // Meters per minute times minutes gives meters, and dividing by 1000 turns
                        // this into the KiloMeter unit; for example, 300 m times 6 minutes gives
                        // 1800, which becomes 1.8 km.
                        qFrac2 = new 数え方(q時間.GetFraction * q数2.GetFraction / 1000, EN単位名.KiloMeter);
                        // As in case 8, the duration is rebuilt and cast to Hour after the
                        // distance has been computed from minutes.
                        q時間 = (Hour)new Minute(q時間.GetFraction.Get分子, q時間.GetFraction.Get分母);


                        return new Question単位量(qs, q時間, q数1, q数2, qFrac2, IE整小小小, mEN量と測定の問題の条件);
                    }
                default:
                    {

                        // 食塩水の濃度
                        qs = str食塩水の濃度6;

                        // This percentage is the concentration, and dividing by 100 below turns it
                        // into a share of the solution's weight.
                        q数2 = new 数え方(_random.Next(1, 20), EN単位名.百分率);
                        do
                        {
                            // The solution weight is redrawn until the salt weight has at most one
                            // decimal place; for example, 120 g at 5 % gives 6 g.
                            qFrac1 = new 数え方(Assist.Next(_random, 20, 160, 5), EN単位名.Grams);

                            qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction / 100, EN単位名.Grams);


                        } while (qFrac2.GetValue % 0.1m > 0);

                        // This case uses the six-argument constructor with no one-unit pair: the
                        // salt weight, then the percentage, then the solution weight.
                        return new Question単位量(qs,  qFrac2, q数2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
            }
        }

        /// <summary>
        /// Lazily yields exactly 10000 "find the count" problems. The counter is compared before it
        /// is incremented, so the checks for 0 through 9999 pass and the check for 10000 ends the
        /// loop.
        /// </summary>
        IEnumerable<Question単位量> get全体の量からいくつ分の問題Enumerator()
        {
            // Enumerable.Range(0,16) covers 0 to 15, so the value 15 reaches the salt-water
            // default case.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0,16));
            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {
                yield return get全体の量からいくつ分の問題( _rndTable.Next());
            }
        }

        /// <summary>
        /// Draws the same kinds of numbers as the total-finding generator, but passes the total
        /// before the count, so the resulting problem gives the total and the unit amount. Cases 0
        /// to 5 use the "7" wordings and cases 6 to 14 use the "8" wordings. Case 14 and the
        /// default use shorter constructors.
        /// </summary>
        Question単位量 get全体の量からいくつ分の問題(int pNumber)
        {
            IEnumerable<string> qs;
            数え方 q数1, q数2, qFrac1, qFrac2;
            I時間 q時間;
            switch (pNumber)
            {
                // Skip(3) drops the first three strings of the template; the fruit name with が, an
                // empty string and です。 take their places.
                case 0:
                    {
                        //---------------------------------
                        // 果物・燃料１個の値段
                        //---------------------------------
                        qs = new List<string>() { getRandom果物.Next() + "が", "", "です。" }.Concat(
                            str果物1個の値段7.Skip(3)
                            );   
                        //1個120円
                        //→
                        //6個120 * 　６個の値段x円はいくら

                        // 答えの値１２０は、単位量として整数にする。
                        q数1 = new 数え方(1, EN単位名.個);
                        q数2 = new 数え方(Assist.Next(_random, 14, 30, 5),EN単位名.円);
                        
                        // フラクションに変換
                        qFrac1 = new 数え方(_random.Next(2,7), EN単位名.個);

                        // フラクション間の計算で答えを出す。
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.円);


                        // Here the order is the one-unit pair, the total qFrac2, and then the
                        // count qFrac1 last.
                        return new Question単位量(qs,q数1, q数2, qFrac2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 1:
                    {
                        // 単位量の形に整理
                        qs = str花壇1平方の球根7;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(3, 9),EN単位名.個);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(3, 25), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.個);


                        return new Question単位量(qs, q数1, q数2, qFrac2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 2:
                    {
                        qs = str花壇1平方の肥料7;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(1,9),10,EN単位名.KiloGrams);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(60, 250), 10, EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloGrams);

                        return new Question単位量(qs, q数1, q数2, qFrac2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
               
                case 3:
                    {
                        qs = str針金1mの重さ7;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.Meter);
                        q数2 = new 数え方(_random.Next(25, 80), EN単位名.Grams);

                        // フラクション
                        qFrac1 = new 数え方(Assist.Next(_random, 6, 32, 5), 10, EN単位名.Meter);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.Grams);


                        return new Question単位量(qs, q数1, q数2, qFrac2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 4:
                    {
                        qs = str燃料1Lの走行距離7;

                        q数1 = new 数え方(1, EN単位名.Liters);
                        do
                        {
                            // Both the rate and the liters are redrawn on each pass, until the
                            // distance has at most one decimal place.
                            q数2 = new 数え方(_random.Next(190, 290), 10, EN単位名.KiloMeter);

                            qFrac1 = new 数え方(_random.Next(30, 250), 10, EN単位名.Liters);

                            qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloMeter);

                        } while (qFrac2.GetValue % 0.1m > 0);


                        return new Question単位量(qs, q数1, q数2, qFrac2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 5:
                    {
                        qs = str1時間の移動距離7;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.Hour);

                        q数2 = new 数え方(Assist.Next(_random, 80, 160, 5), 10, EN単位名.KiloMeter);

                        do
                        {

                            // フラクション
                            int x = _random.Next(3);
                            switch (x)
                            {
                                case 0:
                                    // 時間の単位は整数。
                                    q時間 = (I時間)new Hour(_random.Next(2, 9));
                                    break;

                                case 1:
                                    q時間 = (Hour)new Minute(Assist.Next(_random, 5, 30, 12));
                                    break;

                                default:
                                    // This third duration option uses Assist.Next(_random, 3, 12,
                                    // 30), not the (5, 24, 15) call used by the total-finding
                                    // cases.
                                    q時間 = (Hour)new Minute(Assist.Next(_random, 3, 12, 30));

                                    break;
                            }
                            // Besides the one-decimal rule, any duration whose value is exactly 1
                            // is rejected, so the duration never matches the one-hour unit in q数1.
                            qFrac1 = new 数え方(q時間.GetFraction * q数2.GetFraction, EN単位名.KiloMeter);
                        } while (qFrac1.GetValue % 0.1m> 0 || q時間.GetValue == 1);

                        // The duration goes last, after the distance, and is paired with IE小小小整.
                        return new Question単位量(qs, q数1,q数2, qFrac1, q時間, IE小小小整, mEN量と測定の問題の条件);
                    }
                case 6:
                    {
                        // 単位量の形に整理
                        qs = str花壇1平方の球根8;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(3, 9), EN単位名.個);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(3, 25), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.個);

                        // The "8" wordings put the total first, then the one-unit pair, then the
                        // count.
                        return new Question単位量(qs, qFrac2, q数1, q数2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 7:
                    {
                        qs = str花壇1平方の肥料8;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(1, 9), 10, EN単位名.KiloGrams);

                        // フラクション
                        qFrac1 = new 数え方(_random.Next(6,25), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloGrams);

                        return new Question単位量(qs, qFrac2, q数1, q数2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }

                case 8:
                    {
                        qs = str畑1平方の取れ高8;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(_random.Next(50, 180), 100, EN単位名.KiloGrams);

                        // フラクション
                        qFrac1 = new 数え方(Assist.Next(_random, 3, 22, 10), EN単位名.平方メートル);

                        // 答え
                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.KiloGrams);


                        // This uses the same argument order as cases 6 and 7, with the harvest
                        // given over 100 kg.
                        return new Question単位量(qs, qFrac2, q数1, q数2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }

                case 9:
                    {
                        qs = str公園1平方の人数8;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.平方メートル);
                        q数2 = new 数え方(Assist.Next(_random, 2, 12, 5), 100, EN単位名.人);

                        // フラクション
                        do
                        {
                            // The area is redrawn until the head count is whole, as in the
                            // matching total-finding case.
                            qFrac1 = new 数え方(Assist.Next(_random, 20, 60, 50), EN単位名.平方メートル);

                            // 答え
                            qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.人);

                        } while (qFrac2.GetValue % 1 > 0);


                        return new Question単位量(qs, qFrac2, q数1, q数2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
                case 10:
                    {
                        qs = str電車1両あたりの人数8;

                        q数1 = new 数え方(1, EN単位名.両);

                        // フラクション

                        q数2 = new 数え方(_random.Next(30, 110), EN単位名.人);
                        qFrac1 = new 数え方(_random.Next(5,16), EN単位名.両);

                        qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.人);


                        // The total number of people leads, and the number of cars comes last.
                        return new Question単位量(qs, qFrac2, q数1, q数2, qFrac1,  IE小小小小, mEN量と測定の問題の条件);
                    }

                case 11:
                    {
                        qs = str1時間の移動距離8;

                        // 単位量
                        q数1 = new 数え方(1, EN単位名.Hour);

                        q数2 = new 数え方(Assist.Next(_random, 80, 160, 5), 10, EN単位名.KiloMeter);

                        do
                        {
                            // フラクション
                            switch (_random.Next(3))
                            {
                                case 0:
                                    // 時間の単位は整数。
                                    q時間 = (I時間)new Hour(_random.Next(2, 9));
                                    break;

                                case 1:
                                    q時間 = (Hour)new Minute(Assist.Next(_random, 5, 30, 12));
                                    break;

                                default:
                                    q時間 = (Hour)new Minute(Assist.Next(_random, 3, 12, 30));

                                    break;
                            }
                            qFrac1 = new 数え方(q時間.GetFraction * q数2.GetFraction, EN単位名.KiloMeter);
                        } while (qFrac1.GetValue % 0.1m > 0 || q時間.GetValue == 1);

                        // The distance comes first and the duration last, with IE小小小整.
                        return new Question単位量(qs, qFrac1, q数1, q数2, q時間, IE小小小整, mEN量と測定の問題の条件);
                    }
                case 12:
                    {
                        qs = str1分間の移動距離8;

                        q数1 = new 数え方(1, EN単位名.Minute);
                        q数2 = new 数え方(Assist.Next(_random, 5, 13, 50), EN単位名.Meter);

                        // フラクション

                        q時間 = new Minute(Assist.Next(_random, 3, 24, 5));

                        // The meters are converted to km by dividing by 1000, as in the matching
                        // total-finding case.
                        qFrac1 = new 数え方(q時間.GetFraction * q数2.GetFraction / 1000, EN単位名.KiloMeter);
                        // The duration is rebuilt and cast to Hour only after the distance has
                        // been computed from the minute count.
                        q時間 = (Hour)new Minute(q時間.GetFraction.Get分子, q時間.GetFraction.Get分母);


                        return new Question単位量(qs, qFrac1, q数1, q数2, q時間, IE小小小整, mEN量と測定の問題の条件);
                    }
                case 13:
                    {
                        qs = str1分間のポンプの仕事量8;

                        q数1 = new 数え方(1, EN単位名.Minute);
                        q数2 = new 数え方(Assist.RandomSelect(25, 30, 35, 40, 45, 50, 55, 65, 70, 80), EN単位名.Liters);

                        // フラクション

                        q時間 = new Minute(Assist.Next(_random, 2, 12, 5));

                        qFrac1 = new 数え方(q時間.GetFraction * q数2.GetFraction, EN単位名.Liters);
                        q時間 = (Hour)new Minute(q時間.GetFraction.Get分子, q時間.GetFraction.Get分母);


                        // The liters come first and the rebuilt Hour duration last.
                        return new Question単位量(qs, qFrac1, q数1, q数2, q時間, IE小小小整, mEN量と測定の問題の条件);
                    }
                case 14:
                    {
                        qs = str人口密度8;

                        q数1 = new 数え方(1, EN単位名.平方キロメートル);

                        do
                        {
                            // All three values are redrawn until the population lies between 80000
                            // and 300000 inclusive; a total of exactly 80000 passes.
                            q数2 = new 数え方(Assist.Next(_random, 6, 120, 20), EN単位名.人);
                            qFrac1 = new 数え方(Assist.Next(_random, 10, 50, 20), EN単位名.平方キロメートル);
                            qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction, EN単位名.人);

                        } while (qFrac2.GetValue < 80000 || qFrac2.GetValue > 300000);
                        

                        // This uses the five-argument constructor with the population, the people
                        // per km² and the area.
                        return new Question単位量(qs, qFrac2, q数2, qFrac1,IE小小小小, mEN量と測定の問題の条件);
                    }
                default:
                    {

                        // 食塩水の濃度
                        qs = str食塩水の濃度9;

                        // This is the concentration percentage for the salt-water case, which
                        // pNumber 15 reaches from the enumerator.
                        q数2 = new 数え方(_random.Next(1, 20), EN単位名.百分率);
                        do
                        {
                           
                            qFrac1 = new 数え方(Assist.Next(_random, 20, 160, 5), EN単位名.Grams);

                            // The salt weight is the solution weight times the percentage, divided
                            // by 100; the loop keeps it to one decimal place.
                            qFrac2 = new 数え方(qFrac1.GetFraction * q数2.GetFraction / 100, EN単位名.Grams);


                        } while (qFrac2.GetValue % 0.1m > 0);

                        // The arguments are in the same order as the total-finding default case:
                        // the salt, the percentage and the solution weight.
                        return new Question単位量(qs, qFrac2, q数2, qFrac1, IE小小小小, mEN量と測定の問題の条件);
                    }
            }
        }

        /// <summary>
        /// Lazily yields 10000 mixed problems; on each step a three-way draw chooses which
        /// generator runs and which table supplies its case number.
        /// </summary>
        IEnumerable<Question単位量> get単位量のまとめの問題Enumerator()
        {
            // Each generator has its own table, so drawing from one does not advance the others.
            var _rndTable0 = new RandomTable<int>(Enumerable.Range(0, 3));
            // Two of the tables cover 0 to 17 and one covers 0 to 15, which matches the cases the
            // two generators shown here handle, each default included.
            var _rndTable1 = new RandomTable<int>(Enumerable.Range(0, 18));
            var _rndTable4 = new RandomTable<int>(Enumerable.Range(0, 18));
            var _rndTable7 = new RandomTable<int>(Enumerable.Range(0, 16));
            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {
                // A draw of 0 goes to get全体から単位量の問題, 1 goes to the total-finding generator, and 2
                // goes to the count-finding generator.
                switch (
                    _rndTable0.Next())
                {
                    case 0:
                        yield return get全体から単位量の問題(_rndTable1.Next());
                        break;

                    case 1:
                        yield return get単位量から全体の量の問題(_rndTable4.Next());
                        break;

                    default:
                        yield return get全体の量からいくつ分の問題( _rndTable7.Next());
                        break;
                }
            }
        }

        /// <summary>
        /// Lazily yields 10000 problems from get単位量の比較の問題, with case numbers drawn from a single
        /// table.
        /// </summary>
        IEnumerable<Question単位量> get単位量の比較の問題Enumerator()
        {
            // The case numbers drawn here lie in the range 0 to 11.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 12));
            int _count = 0;
            int _max = 10000;
            while (_count++ < _max)
            {
                yield return get単位量の比較の問題(_rndTable.Next());
            }
        }
    }
}
