/*
 * Generates random profit-and-loss word problems (profit rate, loss rate, discount rate,
 * consumption tax) and a mixed stream of speed problems, each as a lazy sequence of Question文章題.
 * Each Enumerator method loops up to 10000 times: it draws a problem number from a RandomTable and
 * passes it to a dispatcher, which routes ranges of numbers to one builder. Each builder draws a
 * base price and a percent from the shared _random field and redraws until the derived yen amount
 * divides evenly by a rounding unit of 10 or 100. It then derives the remaining amount and picks a
 * text template by problem number. Every question carries the same mEN文章題の条件 field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
	partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>	
	{
        
        /// <summary>
        /// Yields speed problems of four kinds, picked by the random table over 0..3. Each pick
        /// builds a fresh enumerator of that kind and takes only its first item, so that
        /// enumerator's own loop only ever supplies one question per pick.
        /// </summary>
        private IEnumerable<Question文章題> get速さの応用問題のまとめEnumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 4));
            var _count = 0;
            var _max = 10000;
            // The post-increment compares before adding, so the body runs for _count 0 through
            // 9999. That gives exactly 10000 items unless the caller stops enumerating earlier.
            while (_count++ < _max)
            {
                var _type = _rndTable.Next();
                switch (_type)
                {
                    case 0:
                        yield return get旅人算Enumerator().First();
						break;
					case 1:
						yield return get通過算Enumerator().First();
                        break;
					case 2:
						yield return get流水算Enumerator().First();
                        break;
					case 3:
					// default shares case 3, so any value other than 0, 1 or 2 yields a general
					// speed problem.
					default:
                        yield return get速さの応用問題Enumerator().First();
                        break;
                }
            }
        }
		/// <summary>
		/// Works like the loop above, but each item comes from get損益算の基本 with a problem number from
		/// the 0..20 table.
		/// </summary>
		private IEnumerable<Question文章題> get損益算の基本Enumerator()
        {
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 21));
            var _count = 0;
            var _max = 10000;
            while (_count++ < _max)
            {
                yield return
                    get損益算の基本(_rndTable.Next());
            }
        }
		/// <summary>
		/// Routes problem numbers in ranges of five: 0..4 profit rate, 5..9 loss rate, 10..14
		/// discount rate. Every other value, including 15..19, which have no labels of their own,
		/// reaches the tax builder through default. Each builder gets pNumber unchanged and
		/// switches on it again to pick the wording.
		/// </summary>
		private Question文章題 get損益算の基本(int pNumber)
        {
            switch (pNumber)
            {
                    #region 0～4 利益率
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    return get利益率の基本0_4( pNumber);
                    #endregion
                    #region 5～9 損失率
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        return get損失率の基本5_9( pNumber);
                    #endregion
                    #region 10～14 割引率
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        return get割引率の基本10_14( pNumber);
                    #endregion
                    #region 15～20 税率
                    case 20:
                    default:
                        return get税率の基本15_20( pNumber);
                    #endregion
            }

        }
		/// <summary>
		/// Builds a profit-rate problem. Cost, profit rate, profit and marked price are all
		/// generated first, and pNumber then picks which two are given and which is asked. Within
		/// each case a coin flip chooses between a percent wording and a wording that passes the
		/// rate converted to 割, with a matching change of display format.
		/// </summary>
		private Question文章題 get利益率の基本0_4(int pNumber)
        {

            // _丸め is 10 or 100 with equal odds. It is passed to Assist.Next for the cost and is
            // also the divisor that the profit must fit.
            var _丸め = _random.Next(2) == 0 ? 10 : 100;
            単位系.数え方 _原価, _定価, _利益;
            Percent _利益率;
            // Cost and rate are redrawn together until the profit leaves no remainder mod _丸め. A
            // profit of 120 is kept when _丸め is 10 but redrawn when it is 100, since 120 % 100 =
            // 20.
            do
            {

                _原価 = new 単位系.数え方(Assist.Next(_random, 50, 100, _丸め), EN単位名.円);
                // Random.Next excludes its upper bound, so the rate is a whole percent from 5 to
                // 39.
                _利益率 = new Percent((Fraction)_random.Next(5, 40));
                // Profit is cost times percent over 100; for example, cost 800 at 15% gives 800 ×
                // 15 / 100 = 120.
                _利益 = new 単位系.数え方((Fraction)(_原価.GetFraction * _利益率.GetFraction / 100), EN単位名.円);
            } while (_利益.GetValue % _丸め > 0);

            // The marked price is derived only after the loop, so it is built from the accepted
            // profit: 800 + 120 = 920.
            _定価 = new 単位系.数え方(_原価.GetFraction + _利益.GetFraction, EN単位名.円);
            switch (pNumber)
            {
                // Asks the cost, given the rate and the marked price, so the solver must divide
                // the price by one plus the rate.
                case 0:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " ある商品に原価の", "の利益を加えて", "の定価をつけました。このの商品はいくらでしたか。" };
                        return new Question文章題(文章:_文章,
							IE情報群:new I単位Fraction[] { _利益率, _定価 },
							答え:_原価,
                            IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件);
					}
					else
                    {
                        // The 割 branch lists the price before the converted rate and uses IE小整小,
                        // where the percent branch uses IE小小小.
                        var _文章 = new string[] { " ある品物の定価を", "にして売ったところ 仕入れ値に対し", "の利益が出ました。この品物の仕入れ値はいくらでしたか。" };
						return new Question文章題(文章:_文章,
							IE情報群:new I単位Fraction[]{_定価, (割)_利益率 },
							答え:_原価,
                            IEFractionの表示形式:IE小整小,
							EN文章題の条件:mEN文章題の条件
							);
                    }
                // Asks the rate from cost and price. The 割 branch returns the rate converted to 割
                // as the answer, with IE小小整.
                case 1:
                    if (_random.Next(2) == 0)
                    {
						var _文章 = new string[] { " 原価が", "の商品に", "の定価をつけました。このとき利益率は何％ですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, _定価 },
							答え:_利益率,
							IEFractionの表示形式:IE小小小, 
							EN文章題の条件:mEN文章題の条件

							);		
                    }
                    else
                    {
						var _文章 = new string[] { " 仕入れ値が", "の品物の定価を", "にしました。仕入れ値の何割の利益を見込んでいますか。" };
						return new Question文章題(文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, _定価 },
							答え:(割)_利益率,
							IEFractionの表示形式:IE小小整,
							EN文章題の条件:mEN文章題の条件

							);
					}
                // Asks the marked price from cost and rate, which is the value computed directly
                // after the loop.
                case 2:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " 原価が", "の商品に", "の利益を加えて定価をつけました。定価はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, _利益率 },
							答え:_定価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件

							);
					}
					else
                    {
                        var _文章 = new string[] { " 仕入れ値が", "の品物に", "の利益を見込んで売ろうと思います。定価をいくらにすればよいですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, (割)_利益率 },
							答え:_定価,
							IEFractionの表示形式:IE小整小,
							EN文章題の条件:mEN文章題の条件

							);
					}
                // Asks the profit. The percent branch gives cost and rate; the 割 branch gives the
                // rate and the marked price instead, so the cost has to be recovered before the
                // profit.
                case 3:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " 原価が", "の商品に", "の利益を加えて定価をつけました。いくらの利益を見込んでいますか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, _利益率 },
							答え:_利益,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件

							);
					}
					else
                    {
                        var _文章 = new string[] { " 仕入れ値の", "増しの", "の定価をつけて売りました。利益はいくらになりますか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_利益率, _定価 },
							答え:_利益,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件
							);
                    }
                case 4:
                // default shares case 4, so any pNumber outside 0..3 asks the cost from rate and
                // profit.
                default:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " ある商品に原価の", "の利益を加えて売ると、", "の利益がありました。この商品の原価はいくらでしたか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _利益率, _利益 },
							答え:_原価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件

							);
					}
					else
                    {
                        var _文章 = new string[] { " ある品物を仕入れ値の", "増しの定価をつけて売ったところ", "の利益がありました。この品物の仕入れ値はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_利益率, _利益 },
							答え:_原価,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件

							);
					}
            }
        }
		/// <summary>
		/// Builds a loss-rate problem in the same way as the profit builder. Here the selling price
		/// stored in _定価 is cost minus loss, and the rate range is narrower.
		/// </summary>
		private Question文章題 get損失率の基本5_9(int pNumber)
        {

            // The rounding unit is 10 or 100, chosen at random and used for both the cost draw and
            // the loss check.
            var _丸め = _random.Next(2) == 0 ? 10 : 100;
            単位系.数え方 _原価, _定価, _損失;
            Percent _損失率;
            do
            {

                _原価 = new 単位系.数え方(Assist.Next(_random, 50, 100, _丸め), EN単位名.円);
                // The loss rate is a whole percent from 3 to 29, since the upper bound is
                // exclusive.
                _損失率 = new Percent((Fraction)_random.Next(3, 30));
                // Example: cost 500 at 20% gives a loss of 500 × 20 / 100 = 100, which passes for
                // either rounding unit.
                _損失 = new 単位系.数え方((Fraction)(_原価.GetFraction * _損失率.GetFraction / 100), EN単位名.円);
            } while (_損失.GetValue % _丸め > 0);
            // The selling price is cost minus loss, 500 − 100 = 400 in the example above.
            _定価 = new 単位系.数え方(_原価.GetFraction - _損失.GetFraction, EN単位名.円);
            switch (pNumber)
            {
                // Asks the cost from the selling price and the rate.
                case 5:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " ある商品を", "で売ったところ", "の損失が出ました。この商品の原価はいくらですか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _定価, _損失率 },
							答え:_原価,
							IEFractionの表示形式:IE小小小,

							EN文章題の条件:mEN文章題の条件
							
							);
					}
                    else
                    {
                        var _文章 = new string[] { " 売れ残った品物を仕入れ値より", "安い", "で売ることにしました。この品物の仕入れ値はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_損失率, _定価 },
							答え:_原価,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件
							);
                    }
                // Case 6 has no coin flip; it always uses the percent wording and asks the loss
                // rate from cost and selling price.
                case 6:
                    {
                        var _文章 = new string[] { " ある商品の原価は", "でしたが売れ残ったので", "で売りました。損失率は何％になりますか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, _定価 },
							答え:_損失率,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
					}
                // Asks the selling price from cost and rate; the second branch passes the rate
                // converted to 割 with IE小整小.
                case 7:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " 原価が", "の商品の売れ残りを 原価より", "安くして売ろうと思います。売値をいくらにすればよいですか。" };
                        return new Question文章題(文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, _損失率 },
							答え:_定価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件

							);
					}
					else
                    {
                        var _文章 = new string[] { " Ａ店のセールで仕入れ値が", "の品物をそれより", "安く売ることにしました。売値はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, (割)_損失率 },
							答え:_定価,
							IEFractionの表示形式:IE小整小,
							EN文章題の条件:mEN文章題の条件
							
							);
                    }
                // Asks the loss amount. The 割 branch gives the rate and the selling price rather
                // than the cost.
                case 8:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " ある商品を", "で仕入れましたが売れなかったので", "安く販売しました。損失はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _原価, _損失率 },
							答え:_損失,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
					}
					else
                    {
                        var _文章 = new string[] { " 売れ残った品物を仕入れ値より", "安い", "で売ることにしました。いくらの損失が出ますか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_損失率, _定価 },
							答え:_損失,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件

							);
                    }
                case 9:
                // default shares case 9, so any other pNumber asks the cost from rate and loss
                // amount.
                default:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " ある商品を売ったところ原価の", "にあたる", "の損失が出ました。この商品の原価はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _損失率, _損失 },
							答え:_原価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
					}
					else
                    {
                        var _文章 = new string[] { " 売れ残りの品物を処分するために仕入れ値より", "安く売ったところ", "の損失が出ました。この品物の仕入れ値はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_損失率, _損失 },
							答え:_原価,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件
							
							);
                    }
            }
        }
		/// <summary>
		/// Builds a discount problem. A marked price and a discount rate give the discount amount
		/// and the discounted price, and the same rounding rule applies to the discount amount.
		/// </summary>
		private Question文章題 get割引率の基本10_14(int pNumber)
        {

            // The rounding unit is 10 or 100, shared by the price draw and the check on the
            // discount amount.
            var _丸め = _random.Next(2) == 0 ? 10 : 100;
            単位系.数え方 _定価, _割引き後, _値引き額;
            Percent _値引き率;
            do
            {
                _定価 = new 単位系.数え方(Assist.Next(_random, 50, 100, _丸め), EN単位名.円);
                // The rate comes from the same Assist.Next helper as the prices, called with 1, 10
                // and 5, rather than from _random.Next.
                _値引き率 = new Percent((Fraction)Assist.Next(_random,1,10,5));
                // Example: a price of 900 at 10% gives 90. It is kept when _丸め is 10 and redrawn
                // when it is 100.
                _値引き額 = new 単位系.数え方((Fraction)(_定価.GetFraction * _値引き率.GetFraction / 100), EN単位名.円);
            } while (_値引き額.GetValue % _丸め > 0);
            // The discounted price is the marked price minus the discount, 900 − 90 = 810 in the
            // example.
            _割引き後 = new 単位系.数え方(_定価.GetFraction - _値引き額.GetFraction, EN単位名.円);
            switch (pNumber)
            {
                // Asks the original price from the rate and the discounted price.
                case 10:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " 定価より", "安い", "で商品を買うことができました。もともとの定価はいくらでしたか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _値引き率, _割引き後 },
							答え:_定価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
                    }
                    else
                    {
                        var _文章 = new string[] { " 定価の", "引きの", "で売られている品物があります。この品物の定価はいくらでしたか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_値引き率, _割引き後 },
							答え:_定価,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件

							);
                    }
                // Asks the rate from both prices; the 割 branch returns the rate converted to 割
                // with IE小小整.
                case 11:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " 定価が", "の商品が", "で売られています。この商品の割引率は何％ですか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _定価, _割引き後 },
							答え:_値引き率,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
                    }
                    else
                    {
                        var _文章 = new string[] { " 定価が", "の品物を", "で買うことができました。定価の何割引きでしたか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _定価, _割引き後 },
							答え:(割)_値引き率,
							IEFractionの表示形式:IE小小整,
							EN文章題の条件:mEN文章題の条件

							);
                    }
                // Asks the discounted price from the marked price and the rate.
                case 12:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " 定価が", "の商品を", "安くして売ろうと思います。売値をいくらにすればよいですか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _定価, _値引き率 },
							答え:_割引き後,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
                    }
                    else
                    {
                        var _文章 = new string[] { " セールで定価が", "の品物をそれより", "安く買うことができました。売値はいくらでしたか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _定価, (割)_値引き率 },
							答え:_割引き後,
							IEFractionの表示形式:IE小整小,
							EN文章題の条件:mEN文章題の条件
							
							);
                    }
                // Asks the discount amount. The 割 branch gives the rate and the discounted price
                // instead of the marked price.
                case 13:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " ある商品の定価は", "でしたが売れなかったので定価より", "安く売りました。定価からいくら値引しましたか。" };
                        return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _定価, _値引き率 },
							答え:_値引き額,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件

							);
                    }
                    else
                    {
                        var _文章 = new string[] { " 売れ残った品物を定価より", "安い", "で売ることにしました。定価からいくら値引しましたか。" };
                        return new Question文章題(

							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_値引き率, _割引き後 },
							答え:_値引き額,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件
							
							);
                    }
                case 14:
                // default shares case 14, so any other pNumber asks the marked price from the rate
                // and the discount amount.
                default:
                    if (_random.Next(2) == 0)
                    {
                        var _文章 = new string[] { " ある品物を定価より", "安く売ることになり売値を", "下げました。この品物の定価はいくらでしたか。" };
                        return new Question文章題(

							文章:_文章,
							IE情報群:new I単位Fraction[] { _値引き率, _値引き額 },
							答え:_定価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
					}
					else
                    {
                        var _文章 = new string[] { " ある品物を定価の", "引きで売ることになり売値を", "下げました。この品物のもとの定価はいくらでしたか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { (割)_値引き率, _値引き額 },
							答え:_定価,
							IEFractionの表示形式:IE整小小,
							EN文章題の条件:mEN文章題の条件
							);
                    }
            }
        }
		/// <summary>
		/// Builds a consumption-tax problem. The list price is base price plus tax. No case flips a
		/// coin or converts to 割, so every question uses IE小小小.
		/// </summary>
		private Question文章題 get税率の基本15_20(int pNumber)
		{
			// The rounding unit is 10 or 100 and applies to the base price draw and the tax check.
			var _丸め = _random.Next(2) == 0 ? 10 : 100;
            単位系.数え方 _本体価格, _定価, _消費税;
            Percent _税率;
            do
            {
                _本体価格 = new 単位系.数え方(Assist.Next(_random, 50, 100, _丸め), EN単位名.円);
                // The tax rate is a whole percent from 3 to 9.
                _税率 = new Percent((Fraction)_random.Next(3, 10));
                // Example: a base price of 700 at 8% gives 56, which is redrawn; 500 at 8% gives
                // 40 and is kept when _丸め is 10.
                _消費税 = new 単位系.数え方((Fraction)(_本体価格.GetFraction * _税率.GetFraction / 100), EN単位名.円);
            } while (_消費税.GetValue % _丸め > 0);

            // The list price is the base price plus tax, 500 + 40 = 540 in the example.
            _定価 = new 単位系.数え方(_本体価格.GetFraction + _消費税.GetFraction, EN単位名.円);

            switch (pNumber)
            {
                // Asks the list price from the base price and the rate.
                case 15:
                    {
                        var _文章 = new string[] { " 本体価格が", "の商品に", "の消費税を加えた定価はいくらになりますか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _本体価格, _税率 },
							答え:_定価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件

							);
					}
                // Asks the base price from the rate and the list price.
                case 16:
                    {
                        var _文章 = new string[] { " ある商品の定価は本体価格と", "の税を合わせ", "でした。この商品の本体価格はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _税率, _定価 },
							答え:_本体価格,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件

							);
					}
                // Asks the rate from the base and list prices.
                case 17:
                    {
                        var _文章 = new string[] { " 本体価格が", "の品物を購入したところ消費税が加算され", "でした。この時 税率は何％ですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _本体価格, _定価 },
							答え:_税率,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							
							);
					}
                // Asks the tax amount from the base price and the rate.
                case 18:
                    {
                        var _文章 = new string[] { " 本体価格が", "の商品に対して", "の税が加算されます。いくら加算されますか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _本体価格, _税率 },
							答え:_消費税,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							);
					}
                // Asks the list price from the rate and the tax amount. The base price must be
                // found first, since the tax amount is that percent of it.
                case 19:
                    {
                        var _文章 = new string[] { " ある品物を買ったところ", "の消費税として", "が本体価格に加算されました。定価はいくらですか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _税率, _消費税 },
							答え:_定価,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							);
					}
                case 20:
                // default shares case 20, so any value from get損益算の基本 outside 0..14 and other than
                // 15..19 asks the base price from the rate and tax amount.
                default:
                    {
                        var _文章 = new string[] { " ある品物を買ったところ", "の消費税として", "が本体価格に加算されました。本体価格はいくらでしたか。" };
						return new Question文章題(
							文章:_文章,
							IE情報群:new I単位Fraction[] { _税率, _消費税 },
							答え:_本体価格,
							IEFractionの表示形式:IE小小小,
							EN文章題の条件:mEN文章題の条件
							);
					}
            }
        }

		/// <summary>
		/// Yields up to 10000 items, each from get損益算の徹底の問題 with a number drawn from the table.
		/// </summary>
		private IEnumerable<Question文章題> get損益算の徹底Enumerator()
        {
            // The random table covers 0 to 13. 12 has no label and reaches the consumption-tax
            // problems through default.
            var _rndTable = new RandomTable<int>(Enumerable.Range(0, 14));
            var _count = 0;
            var _max = 10000;
            while (_count++ < _max)
            {
                yield return 
                    get損益算の徹底の問題(_rndTable.Next());
            }
		}

		/// <summary>
		/// Sends 0..7 to get値引と利益0_7 and 8..11 to get値引と損失8_11, each with pNumber unchanged. 13 and
		/// every other value go to vs.
		/// </summary>
		private Question文章題 get損益算の徹底の問題(int pNumber)
        {
			switch (pNumber)
            {
                #region 値引と利益
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    return get値引と利益0_7( pNumber);
                #endregion
                #region 8～11 値引と損失
                case 8:
                case 9:
                case 10:
                case 11:
                return get値引と損失8_11( pNumber);
                #endregion
                    #region 12,13　消費税
                case 13:
                default:
                    return vs( pNumber);
                    #endregion
            }

        }
	}		
}
