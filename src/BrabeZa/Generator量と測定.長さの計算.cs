/*
 * Generates a lazily evaluated stream of length arithmetic questions. Each pass of one bounded
 * loop draws an operator from Assist.IE記号和差. It then branches on the requested condition and
 * builds two operands with System.Random rules that control carrying, borrowing and magnitude. It
 * yields a Question単位 holding both operands and their result as MilliMeter, CentiMeter, Meter or
 * KiloMeter. Mixed and summary conditions pick one basic branch at random through goto case, so
 * they reuse that branch's operand rules. Draws that would make a subtraction non-positive are
 * discarded with continue, which still uses up one of the loop's passes.
 */
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
	internal partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
	{
		/// <summary>
		/// This is an iterator method, so nothing runs until the caller enumerates. An unsupported
		/// condition therefore throws on the first MoveNext, not at the call. The sequence ends
		/// after 10000 passes, counting rejected draws, so a caller asking for more simply sees it
		/// finish early.
		/// </summary>
		IEnumerable<Question単位> get長さの合成の問題Enumerator(EN量と測定の問題の条件 pEN量と測定の問題の条件)
		{
			// This value is fixed for the whole enumeration, and every pass re-enters the switch
			// with it.
			EN量と測定の問題の条件 _currentEN量と測定の問題の条件 = pEN量と測定の問題の条件;

			// The list is materialized so the operator can be picked by random index. If it were
			// empty, Random.Next(0, 0) would return 0 and the indexer would throw on the first
			// pass.
			List<string> _IE演算記号群 = Assist.IE記号和差.ToList() ;
			int _typeCount2 = _IE演算記号群.Count;
			string _current演算記号 = " ＋ ";
			decimal _d長さ1 = 0;
			decimal _d長さ2 = 0;
			// The digit variables hold the parts of the first operand that are drawn first, so the
			// second operand can be bounded against them.
			int _num10の位 = 0;
			int _num1の位 = 0;
			int _選択 = 0;
			var tmp長さmm = new MilliMeter(0);
			var tmp長さcm = new CentiMeter(0);

			int _count = 0;
			// This limit counts passes, not questions: each continue on a rejected draw uses one
			// up.
			int _max = 10000;
			while (_count++ < _max)
			{
				// The operator is drawn on every pass, even for the carry and borrow branches,
				// which ignore it and always use a fixed sign.
				_current演算記号 = _IE演算記号群[_random.Next(0, _typeCount2)];
				switch (_currentEN量と測定の問題の条件)
				{
					case EN量と測定の問題の条件.基本N221N長さの計算Nmmの単位:

						switch (_current演算記号)
						{
							case " ＋ ":
								{
									// Random.Next(0, 9) returns 0 to 8, so cases 0 to 7 and the
									// default each have a one-in-nine chance.
									switch (_random.Next(0, 9))
									{
										case 0:
											// _num1の位 is 1 to 8 and the second operand is 1 to 9 -
											// _num1の位, so the sum is at most 9 and never carries.
											// For example, 6 allows 1 to 3.
											_num1の位 = _random.Next(1, 9);
											_d長さ1 = _num1の位;
											_d長さ2 = _random.Next(1, 10 - _num1の位);
											break;
										case 1:
											_d長さ1 = _random.Next(1, 10);
											_d長さ2 = Assist.Next(_random, 1, 16, 10);
											break;
										case 2:
											_num1の位 = _random.Next(1, 9);
											_d長さ1 = _num1の位;
											_d長さ2 = Assist.Next(_random, 1, 11, 10) + _random.Next(1, 10 - _num1の位);
											break;
										case 3:
											_d長さ1 = Assist.Next(_random, 1, 16, 10);
											_d長さ2 = Assist.Next(_random, 1, 16, 10);
											break;
										case 4:
											_d長さ1 = Assist.Next(_random, 1, 16, 10);
											_d長さ2 = _random.Next(1, 10);
											break;
										case 5:
											_d長さ1 = Assist.Next(_random, 1, 16, 10);
											_d長さ2 = Assist.Next(_random, 1, 16, 10) + _random.Next(1, 10);
											break;
										case 6:
											_num1の位 = _random.Next(1, 9);
											_d長さ1 = Assist.Next(_random, 1, 16, 10) + _num1の位;
											_d長さ2 = _random.Next(1, 10 - _num1の位);
											break;  
										case 7:
											_d長さ1 = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 9);
											_d長さ2 = Assist.Next(_random, 1, 10, 10);
											break;
										default:
											// Capping the first ones digit at 7 keeps the bound 10
											// - _num1の位 at 3 or more, so the second ones digit
											// always has at least 1 to 2 to draw from.
											_num1の位 = _random.Next(1, 8);
											_d長さ1 = Assist.Next(_random, 1, 10, 10) + _num1の位;
											_d長さ2 = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10 -_num1の位);
											break;
									}
									break;
								}
							case " － ":
								{
									// Next returns 0 to 7. Cases 2 and 3 share a body, as do 4 and
									// 5, and the default takes 6 and 7, so each of those shapes is
									// twice as likely as case 0 or 1.
									switch (_random.Next(0, 8))
									{
										case 0:
											// The subtrahend is drawn below _num1の位, so a 7 gives
											// 1 to 6 and the result stays positive.
											_num1の位 = _random.Next(2, 10);
											_d長さ1 = _num1の位;
											_d長さ2 = _random.Next(1, _num1の位);
											break;
										case 1:
											// Whole tens only: 20 to 150 minus a smaller multiple
											// of 10.
											_num10の位 = _random.Next(2, 16);
											_d長さ1 = _num10の位 * 10;
											_d長さ2 = _random.Next(1, _num10の位) * 10;
											break;
										case 2:
										case 3:
											_num1の位 = _random.Next(2, 10);
											_d長さ1 = Assist.Next(_random, 1, 11, 10) + _num1の位;
											_d長さ2 = _random.Next(1, _num1の位);
											break;
										case 4:
										case 5:
											_num10の位 = _random.Next(1, 11);
											_d長さ1 = _num10の位 * 10 + _random.Next(2, 10);
											_d長さ2 = _random.Next(1, _num10の位) * 10;
											break;
										default:
											// Each digit of the subtrahend is drawn below the
											// matching digit of the minuend, so nothing borrows.
											// For example, 74 minus 10 to 60 plus 1 to 3.
											_num10の位 = _random.Next(2, 11);
											_num1の位 = _random.Next(2, 10);
											_d長さ1 = _num10の位 * 10 + _num1の位;
											_d長さ2 = _random.Next(1, _num10の位) * 10 + _random.Next(1, _num1の位);
											break;
									}

									//逆算禁止
									if (_d長さ1 <= _d長さ2)
										continue;

									break;
								}
						}

						// Only draws that passed the greater-than check reach this point. The
						// result is computed from the drawn operator.
						yield return
							new Question単位(
								new MilliMeter(_d長さ1), new MilliMeter(_d長さ2), new MilliMeter(_current演算記号 == " ＋ " ? _d長さ1 + _d長さ2 : _d長さ1 - _d長さ2),
								_current演算記号, EN演算タイプ.EN単位の計算);

						// This break leaves the outer switch only; the continue at the bottom then
						// starts the next pass.
						break;

					case EN量と測定の問題の条件.基本N222N長さの計算Nmmの繰り上がり:
						// A first ones digit of 1 to 9 paired with a second ones digit from 10 -
						// _num1の位 to 9 forces a carry. For example, 3 gives 7 to 9, so the ones
						// sum is 10 to 12.
						_num1の位 = _random.Next(1, 10);
						switch (_random.Next(0, 4))
						{
							case 0:
								_d長さ1 = _num1の位;
								_d長さ2 = _random.Next(10 - _num1の位, 10);
								break;
							case 1:
								_d長さ1 = _num1の位;
								_d長さ2 = Assist.Next(_random, 1, 9, 10) + _random.Next(10 - _num1の位, 10);
								break;
							case 2:
								_d長さ1 = Assist.Next(_random, 1, 16, 10) + _num1の位;
								_d長さ2 = _random.Next(10 - _num1の位, 10);
								break;
							default:
								_d長さ1 = Assist.Next(_random, 1, 9, 10) + _num1の位;
								_d長さ2 = Assist.Next(_random, 1, 9, 10) + _random.Next(10 - _num1の位, 10);
								break;
						}

						// This branch always yields an addition, whatever operator was drawn at
						// the top of the pass.
						yield return
							new Question単位(
								new MilliMeter(_d長さ1), new MilliMeter(_d長さ2), new MilliMeter(_d長さ1 + _d長さ2),
								" ＋ ", EN演算タイプ.EN単位の計算);
						break;
					case EN量と測定の問題の条件.基本N223N長さの計算Nmmの繰り下がり:
						// _num1の位 is 1 to 8, so case 3 and the default always leave room for a
						// larger subtrahend ones digit.
						_num1の位 = _random.Next(1, 9);
						switch (_random.Next(0, 5))
						{
							case 0:
								// 10 minus 1 to 9 always borrows from the tens.
								_d長さ1 = 10;
								_d長さ2 = _random.Next(1, 10);
								break;
							case 1:
								_d長さ1 = Assist.Next(_random, 1, 16, 10);
								_d長さ2 = _random.Next(1, 10);
								break;
							case 2:
								_num10の位 = _random.Next(2, 16);
								_d長さ1 = _num10の位 * 10;
								_d長さ2 = Assist.Next(_random, 1, _num10の位, 10) + _random.Next(1, 10);
								break;
							case 3:
								_d長さ1 = Assist.Next(_random, 1, 16, 10) + _num1の位;
								// The subtrahend's ones digit is drawn above the minuend's, which
								// forces a borrow.
								_d長さ2 = _random.Next(_num1の位 + 1, 10);
								break;
							default:
								// For example, 5 and 3 give 53 minus 14 to 49, and that ones digit
								// of 4 to 9 always exceeds 3.
								_num10の位 = _random.Next(2, 9);
								_d長さ1 = _num10の位 * 10 + _num1の位;
								_d長さ2 = _random.Next(1, _num10の位) * 10 + _random.Next(_num1の位 + 1, 10);
								break;
						}

						//逆算禁止
						if (_d長さ1 <= _d長さ2)
							continue;

						// The greater-than check above guarantees a positive difference here.
						yield return
							new Question単位(
								new MilliMeter(_d長さ1), new MilliMeter(_d長さ2), new MilliMeter(_d長さ1 - _d長さ2),
								" － ", EN演算タイプ.EN単位の計算);
						break;
					case EN量と測定の問題の条件.基本N224N長さの計算NmmN0つなき:
						switch (_current演算記号)
						{
							case " ＋ ":
								_d長さ1 = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
								_d長さ2 = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
								break;
							case " － ":
								// Tens of 2 to 10 and ones of 1 to 9 give a minuend of 21 to 109.
								_num10の位 = _random.Next(2, 11);
								_num1の位 = _random.Next(1, 10);
								_d長さ1 = _num10の位 * 10 + _num1の位;
								_d長さ2 = Assist.Next(_random, 1, _num10の位 - 1, 10) + _random.Next(1, 10);

								//逆算禁止
								if (_d長さ1 <= _d長さ2)
									continue;
								break;
						}

						// The result is cast to I長さ once, so both yields below share it.
						var i長さ3a = (I長さ)new MilliMeter(_current演算記号 == " ＋ " ? _d長さ1 + _d長さ2 : _d長さ1 - _d長さ2);
						// This picks, with equal odds, between two boolean patterns for Question単位
						// that differ only in their first two flags.
						switch (_random.Next(0, 2))
						{
							case 0:
								yield return
									new Question単位(
										new MilliMeter(_d長さ1), new MilliMeter(_d長さ2), i長さ3a,
										false, true, true, _current演算記号, EN演算タイプ.EN単位の計算);
								break;
							case 1:
								yield return
									new Question単位(
										new MilliMeter(_d長さ1), new MilliMeter(_d長さ2), i長さ3a,
										true, false, true, _current演算記号, EN演算タイプ.EN単位の計算);
								break;
						}

						break;
					case EN量と測定の問題の条件.基本N225N長さの計算Ncmとmm:
						// The draw is 0 to 3, one value per basic mm branch. Exactly one if
						// matches each draw, and the jump reuses that branch's operand rules.
						_選択 = _random.Next(0, 4);
						{
							if (_選択 == 0)
								goto case EN量と測定の問題の条件.基本N221N長さの計算Nmmの単位;
							if (_選択 == 1)
								goto case EN量と測定の問題の条件.基本N222N長さの計算Nmmの繰り上がり;
							if (_選択 == 2)
								goto case EN量と測定の問題の条件.基本N223N長さの計算Nmmの繰り下がり;
							if (_選択 == 3)
								goto case EN量と測定の問題の条件.基本N224N長さの計算NmmN0つなき;
						}
						break;
					case EN量と測定の問題の条件.まとめN315N長さの計算のまとめNkmとm:
						// This uses the same pattern for the metre branches 311 to 314, reached by
						// goto case even though their labels come later in the switch.
						_選択 = _random.Next(0, 4);
						{
							if (_選択 == 0)
								goto case EN量と測定の問題の条件.基本N311N長さの計算Nm;
							if (_選択 == 1)
								goto case EN量と測定の問題の条件.基本N312N長さの計算Nmの繰り上がり;
							if (_選択 == 2)
								goto case EN量と測定の問題の条件.基本N313N長さの計算Nmの繰り下がり;
							if (_選択 == 3)
								goto case EN量と測定の問題の条件.基本N314N長さの計算NmN三桁ぴったり;
						}
						break;

					// This is the centimetre counterpart of the mm branch. It uses steps of 5 in
					// place of single units and hundreds in place of tens, and builds CentiMeter
					// values.
					case EN量と測定の問題の条件.基本N231N長さの計算Ncm:
						switch (_current演算記号)
						{
							case " ＋ ":
								// The draw is 0 to 8, giving nine operand shapes with equal
								// chance.
								switch (_random.Next(0, 9))
								{
									case 0:
										// _num1の位 of 1 to 18 gives a first operand of 5 to 90 in
										// steps of 5. The second operand's bound, 20 - _num1の位,
										// shrinks as the first grows.
										_num1の位 = _random.Next(1, 19);
										_d長さ1 = _num1の位 * 5;
										_d長さ2 = Assist.Next(_random, 1, 20 - _num1の位, 5);
										break;
									case 1:
										_d長さ1 = Assist.Next(_random, 1, 20, 5);
										_d長さ2 = Assist.Next(_random, 1, 11, 100);
										break;
									case 2:
										_num1の位 = _random.Next(1, 19);
										_d長さ1 = _num1の位 * 5;
										_d長さ2 = Assist.Next(_random, 1, 10, 100) + Assist.Next(_random, 1, 20 - _num1の位, 5);
										break;
									case 3:
										_d長さ1 = Assist.Next(_random, 1, 10, 100);
										_d長さ2 = Assist.Next(_random, 1, 10, 100);
										break;
									case 4:
										_d長さ1 = Assist.Next(_random, 1, 11, 100);
										_d長さ2 = Assist.Next(_random, 1, 19, 5);
										break;
									case 5:
										_d長さ1 = Assist.Next(_random, 1, 11, 100);
										_d長さ2 = Assist.Next(_random, 1, 11, 100) + Assist.Next(_random, 1, 19, 5);
										break;
									case 6:
										_num1の位 = _random.Next(1, 19);
										_d長さ1 = Assist.Next(_random, 1, 10, 100) + _num1の位 * 5;
										_d長さ2 = Assist.Next(_random, 1, 20 - _num1の位, 5);
										break;
									case 7:
										_d長さ1 = Assist.Next(_random, 1, 11, 100) + Assist.Next(_random, 1, 20, 5);
										_d長さ2 = Assist.Next(_random, 1, 11, 100);
										break;
									default:
										// The first operand is 105 to 790: hundreds of 1 to 7 plus
										// 5 to 90.
										_num10の位 = _random.Next(1, 8);
										_num1の位 = _random.Next(1, 19);
										_d長さ1 = _num10の位 * 100 + _num1の位 * 5;
										_d長さ2 = Assist.Next(_random, 1, 10 - _num10の位, 100) + Assist.Next(_random, 1, 20 - _num1の位, 5);
										break;
								}
								break;
							case " － ":
								switch (_random.Next(0, 5))
								{
									case 0:
										_num1の位 = _random.Next(1, 20);
										_d長さ1 = _num1の位 * 5;
										_d長さ2 = Assist.Next(_random, 1, _num1の位, 5);
										break;
									case 1:
										// Whole hundreds only: for example, 700 minus 100 to 600.
										_num10の位 = _random.Next(1, 10);
										_d長さ1 = _num10の位 * 100;
										_d長さ2 = _random.Next(1, _num10の位) * 100;
										break;
									case 2:
										_num1の位 = _random.Next(1, 20);
										_d長さ1 = Assist.Next(_random, 1, 10, 100) + _num1の位 * 5;
										_d長さ2 = Assist.Next(_random, 1, _num1の位, 5);
										break;
									case 3:
										_num10の位 = _random.Next(1, 10);
										_d長さ1 = _num10の位 * 100 + Assist.Next(_random, 1, 20, 5);
										_d長さ2 = Assist.Next(_random, 1, _num10の位 + 1, 100);
										break;
									default:
										// The minuend is 205 to 995 in steps of 5. Its hundreds
										// and fives digits are passed to Assist.Next as the
										// subtrahend's bounds.
										_num10の位 = _random.Next(2, 10);
										_num1の位 = _random.Next(1, 20);
										_d長さ1 = _num10の位 * 100 + _num1の位 * 5;
										_d長さ2 = Assist.Next(_random, 1, _num10の位, 100) + Assist.Next(_random, 1, _num1の位, 5);
										break;
								}

								//逆算禁止
								if (_d長さ1 <= _d長さ2)
									continue;

								break;
						}

						yield return
							new Question単位(
								new CentiMeter(_d長さ1), new CentiMeter(_d長さ2), new CentiMeter(_current演算記号 == " ＋ " ? _d長さ1 + _d長さ2 : _d長さ1 - _d長さ2),
								_current演算記号, EN演算タイプ.EN単位の計算);
						break;
					case EN量と測定の問題の条件.基本N232N長さの計算Ncmの繰り上がり:

						switch (_random.Next(0, 4))
						{
							case 0:
								// The second operand's lower bound is 20 - _num1の位, which mirrors
								// the mm carry rule scaled by 5. For example, 15 gives a first
								// operand of 75 and a lower bound of 5.
								_num1の位 = _random.Next(1, 20);
								_d長さ1 = _num1の位 * 5;
								_d長さ2 = Assist.Next(_random, 20 - _num1の位, 20, 5);
								break;
							case 1:
								_num1の位 = _random.Next(1, 20);
								_d長さ1 = _num1の位 * 5;
								_d長さ2 = Assist.Next(_random, 1, 10, 100) + Assist.Next(_random, 20 - _num1の位, 20, 5);
								break;
							case 2:
								_num1の位 = _random.Next(1, 20);
								_d長さ1 = Assist.Next(_random, 1, 10, 100) + _num1の位 * 5;
								_d長さ2 = Assist.Next(_random, 20 - _num1の位, 20, 5);
								break;
							default:
								// The default works in tens of cm: the first operand is 110 to
								// 990, and its tens digit is _num1の位.
								_num10の位 = _random.Next(1, 10);
								_num1の位 = _random.Next(1, 10);
								_d長さ1 = _num10の位 * 100 + _num1の位 * 10;
								_d長さ2 = Assist.Next(_random, 1, 10 - _num10の位, 100) + Assist.Next(_random, 10 - _num1の位, 10, 10);
								break;
						}

						yield return
							new Question単位(
								new CentiMeter(_d長さ1), new CentiMeter(_d長さ2), new CentiMeter(_d長さ1 + _d長さ2),
								" ＋ ", EN演算タイプ.EN単位の計算);
						break;
					case EN量と測定の問題の条件.基本N233N長さの計算Ncmの繰り下がり:
						switch (_random.Next(0, 5))
						{
							case 0:
								_d長さ1 = 100;
								_d長さ2 = Assist.Next(_random, 1, 20, 5);
								break;
							case 1:
								_d長さ1 = Assist.Next(_random, 1, 10, 100);
								_d長さ2 = Assist.Next(_random, 1, 20, 5);
								break;
							case 2:
								_num10の位 = _random.Next(2, 11);
								_d長さ1 = _num10の位 * 100;
								_d長さ2 = Assist.Next(_random, 1, _num10の位, 100) + Assist.Next(_random, 1, 20, 5);
								break;
							case 3:
								_num1の位 = _random.Next(1, 19);
								_d長さ1 = Assist.Next(_random, 1, 11, 100) + _num1の位 * 5;
								_d長さ2 = Assist.Next(_random, _num1の位 + 1, 20, 5);
								break;
							default:
								// For example, 4 and 3 give 430 minus 100 to 300 plus an
								// Assist.Next part that starts at tens digit 4.
								_num10の位 = _random.Next(2, 11);
								_num1の位 = _random.Next(1, 9);
								_d長さ1 = _num10の位 * 100 + _num1の位 * 10;
								_d長さ2 = _random.Next(1, _num10の位) * 100 + Assist.Next(_random, _num1の位 + 1, 10, 10);
								break;
						}

						//逆算禁止
						if (_d長さ1 <= _d長さ2)
							continue;

						yield return
							new Question単位(
								new CentiMeter(_d長さ1), new CentiMeter(_d長さ2), new CentiMeter(_d長さ1 - _d長さ2),
								" － ", EN演算タイプ.EN単位の計算);
						break;

					case EN量と測定の問題の条件.基本N234N長さの計算NcmN0つなき:

						switch (_current演算記号)
						{
							case " ＋ ":
								_d長さ1 = Assist.Next(_random, 1, 10, 100) + Assist.Next(_random, 1, 20, 5);
								_d長さ2 = Assist.Next(_random, 1, 10, 100) + Assist.Next(_random, 1, 20, 5);
								break;
							case " － ":
								_num10の位 = _random.Next(2, 11);
								_d長さ1 = _num10の位 * 100 + Assist.Next(_random, 1, 20, 5);
								_d長さ2 = Assist.Next(_random, 1, _num10の位 - 1, 100) + Assist.Next(_random, 1, 20, 5);

								// Equal operands are rejected here, ahead of the shared
								// subtraction check below.
								if (_d長さ1 == _d長さ2)
									continue;
								break;
						}

						//逆算禁止
						if (_current演算記号 == " － " && _d長さ1 <= _d長さ2)
							continue;

						// The result is computed once as I長さ so both flag patterns below reuse it.
						var i長さ3 = (I長さ)new CentiMeter(_current演算記号 == " ＋ " ? _d長さ1 + _d長さ2 : _d長さ1 - _d長さ2);
						switch (_random.Next(0, 2))
						{
							case 0:
								yield return
									new Question単位(
										new CentiMeter(_d長さ1), new CentiMeter(_d長さ2), i長さ3,
										false, true, true, _current演算記号, EN演算タイプ.EN単位の計算);
								break;
							case 1:
								yield return
									new Question単位(
										new CentiMeter(_d長さ1), new CentiMeter(_d長さ2), i長さ3,
										true, false, true, _current演算記号, EN演算タイプ.EN単位の計算);
								break;
						}

						break;
					case EN量と測定の問題の条件.基本N235N長さの計算Nmとcm:
						_選択 = _random.Next(0, 4);
						{
							if (_選択 == 0)
								goto case EN量と測定の問題の条件.基本N231N長さの計算Ncm;
							if (_選択 == 1)
								goto case EN量と測定の問題の条件.基本N232N長さの計算Ncmの繰り上がり;
							if (_選択 == 2)
								goto case EN量と測定の問題の条件.基本N233N長さの計算Ncmの繰り下がり;
							if (_選択 == 3)
								goto case EN量と測定の問題の条件.基本N234N長さの計算NcmN0つなき;
						}

						break;
					case EN量と測定の問題の条件.まとめN236N長さの計算のまとめ:
						// This is a two-level choice: first the cm-and-mm or m-and-cm mix, then
						// one of that mix's four basic branches, so each basic branch has a
						// one-in-eight chance.
						_選択 = _random.Next(0, 2);
						{
							if (_選択 == 0)
								goto case EN量と測定の問題の条件.基本N225N長さの計算Ncmとmm;
							if (_選択 == 1)
								goto case EN量と測定の問題の条件.基本N235N長さの計算Nmとcm;
						}

						break;

					case EN量と測定の問題の条件.基本N311N長さの計算Nm:
						// This is the metre counterpart, with steps of 50 and thousands. Unlike
						// the mm and cm branches, any other operator skips the pass through the
						// default continue.
						switch (_current演算記号)
						{
							case " ＋ ":
								switch (_random.Next(0, 7))
								{
									case 0:
										_num1の位 = _random.Next(1, 19);
										// _num1の位 of 1 to 18 gives 50 to 900 in steps of 50.
										_d長さ1 = _num1の位 * 50;
										_d長さ2 = Assist.Next(_random, 1, 20 - _num1の位, 50);
										break;
									case 1:
										_num1の位 = _random.Next(1, 19);
										_d長さ1 = _num1の位 * 50;
										_d長さ2 = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 20 - _num1の位, 50);
										break;
									case 2:
										_num1の位 = _random.Next(1, 19);
										_d長さ1 = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 20 - _num1の位, 50);
										_d長さ2 = _num1の位 * 50;
										break;
									case 3:
										_d長さ1 = Assist.Next(_random, 1, 10, 1000);
										_d長さ2 = Assist.Next(_random, 1, 10, 1000);
										break;
									case 4:
										_d長さ1 = Assist.Next(_random, 1, 11, 1000);
										_d長さ2 = Assist.Next(_random, 1, 11, 1000) + Assist.Next(_random, 1, 19, 50);
										break;
									case 5:
										_d長さ1 = Assist.Next(_random, 1, 11, 1000) + Assist.Next(_random, 1, 20, 50);
										_d長さ2 = Assist.Next(_random, 1, 11, 1000);
										break;
									default:
										// The first operand is 1050 to 7900: thousands of 1 to 7
										// plus 50 to 900.
										_num10の位 = _random.Next(1, 8);
										_num1の位 = _random.Next(1, 19);
										_d長さ1 = _num10の位 * 1000 + _num1の位 * 50;
										_d長さ2 = Assist.Next(_random, 1, 10 - _num10の位, 1000) + Assist.Next(_random, 1, 20 - _num1の位, 50);
										break;
								}
								break;
							case " － ":
								switch (_random.Next(0, 4))
								{
									case 0:
										// Whole thousands only: for example, 6000 minus 1000 to
										// 5000.
										_num10の位 = _random.Next(1, 10);
										_d長さ1 = _num10の位 * 1000;
										_d長さ2 = _random.Next(1, _num10の位) * 1000;
										break;
									case 1:
										_num1の位 = _random.Next(1, 20);
										_d長さ1 = Assist.Next(_random, 1, 10, 1000) + _num1の位 * 50;
										_d長さ2 = Assist.Next(_random, 1, _num1の位, 50);
										break;
									case 2:
										_num10の位 = _random.Next(1, 10);
										_d長さ1 = _num10の位 * 1000 + Assist.Next(_random, 1, 20, 50);
										_d長さ2 = Assist.Next(_random, 1, _num10の位 + 1, 1000);
										break;
									default:
										_num10の位 = _random.Next(2, 10);
										_num1の位 = _random.Next(1, 20);
										_d長さ1 = _num10の位 * 1000 + _num1の位 * 50;
										_d長さ2 = Assist.Next(_random, 1, _num10の位, 1000) + Assist.Next(_random, 1, _num1の位, 50);
										break;
								}

								//逆算禁止
								if (_d長さ1 <= _d長さ2)
									continue;

								break;
							default:
								continue;
						}

						yield return
							new Question単位(
								new Meter(_d長さ1), new Meter(_d長さ2), new Meter(_current演算記号 == " ＋ " ? _d長さ1 + _d長さ2 : _d長さ1 - _d長さ2),
								_current演算記号, EN演算タイプ.EN単位の計算);
						break;
					case EN量と測定の問題の条件.基本N312N長さの計算Nmの繰り上がり:
						switch (_random.Next(0, 4))
						{
							case 0:
								// This mirrors the centimetre carry branch, scaled to steps of 50
								// and thousands.
								_num1の位 = _random.Next(1, 20);
								_d長さ1 = _num1の位 * 50;
								_d長さ2 = Assist.Next(_random, 20 - _num1の位, 20, 50);
								break;
							case 1:
								_num1の位 = _random.Next(1, 20);
								_d長さ1 = _num1の位 * 50;
								_d長さ2 = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 20 - _num1の位, 20, 50);
								break;
							case 2:
								_num1の位 = _random.Next(1, 20);
								_d長さ1 = Assist.Next(_random, 1, 10, 1000) + _num1の位 * 50;
								_d長さ2 = Assist.Next(_random, 20 - _num1の位, 20, 50);
								break;
							default:
								_num10の位 = _random.Next(1, 10);
								_num1の位 = _random.Next(1, 10);
								// The first operand is 1100 to 9900 in whole hundreds.
								_d長さ1 = _num10の位 * 1000 + _num1の位 * 100;
								_d長さ2 = Assist.Next(_random, 1, 10 - _num10の位, 1000) + Assist.Next(_random, 10 - _num1の位, 10, 100);
								break;
						}

						yield return
							new Question単位(
								new Meter(_d長さ1), new Meter(_d長さ2), new Meter(_d長さ1 + _d長さ2),
								" ＋ ", EN演算タイプ.EN単位の計算);
						break;
					case EN量と測定の問題の条件.基本N313N長さの計算Nmの繰り下がり:
						switch (_random.Next(0, 4))
						{
							case 0:
								_d長さ1 = Assist.Next(_random, 1, 10, 1000);
								_d長さ2 = Assist.Next(_random, 1, 20, 50);
								break;
							case 1:
								_num10の位 = _random.Next(2, 11);
								_d長さ1 = _num10の位 * 1000;
								_d長さ2 = Assist.Next(_random, 1, _num10の位, 1000) + Assist.Next(_random, 1, 20, 50);
								break;
							case 2:
								// _num1の位 is 1 to 18, so the subtrahend's lower bound of _num1の位 +
								// 1 is at least 2.
								_num1の位 = _random.Next(1, 19);
								_d長さ1 = Assist.Next(_random, 1, 11, 1000) + _num1の位 * 50;
								_d長さ2 = Assist.Next(_random, _num1の位 + 1, 20, 50);
								break;
							default:
								// For example, 4 and 3 give 4300 minus 1000 to 3000 plus an
								// Assist.Next part that starts at hundreds digit 4.
								_num10の位 = _random.Next(2, 11);
								_num1の位 = _random.Next(1, 9);
								_d長さ1 = _num10の位 * 1000 + _num1の位 * 100;
								_d長さ2 = _random.Next(1, _num10の位) * 1000 + Assist.Next(_random, _num1の位 + 1, 10, 100);
								break;
						}

						//逆算禁止
						if (_d長さ1 <= _d長さ2)
							continue;

						yield return
							new Question単位(
								new Meter(_d長さ1), new Meter(_d長さ2), new Meter(_d長さ1 - _d長さ2),
								" － ", EN演算タイプ.EN単位の計算);
						break;
					case EN量と測定の問題の条件.基本N314N長さの計算NmN三桁ぴったり:

						// Both operands come from Assist.Next with a step of 100, and identical
						// pairs are thrown away.
						_d長さ1 = Assist.Next(_random, 1, 25, 100);
						_d長さ2 = Assist.Next(_random, 1, 25, 100);
						if (_d長さ1 == _d長さ2)
							continue;

						//減算、逆算禁止
						switch (_current演算記号)
						{
							// A subtraction needs a strictly larger first operand of at least
							// 1000. An addition needs both operands to be at least 1000. Any other
							// draw restarts the pass.
							case " － ":
								if (_d長さ1 <= _d長さ2)
										continue;
								if (_d長さ1 < _d長さ2 || _d長さ1 < 1000)
										continue;
								break;
							case " ＋ ":
								if(_d長さ1 < 1000 || _d長さ2 < 1000)
										continue;
								break;
						}

						// The result is computed once as I長さ and shared by both flag patterns
						// below.
						var i長さ314 = (I長さ)new Meter(_current演算記号 == " ＋ " ? _d長さ1 + _d長さ2 : _d長さ1 - _d長さ2);


						switch (_random.Next(0, 2))
						{
							case 0:
								yield return
									new Question単位(
										new Meter(_d長さ1), new Meter(_d長さ2), i長さ314,
										false, true, true, _current演算記号, EN演算タイプ.EN単位の計算);
								break;
							case 1:
								yield return
									new Question単位(
										new Meter(_d長さ1), new Meter(_d長さ2), i長さ314,
										true, false, true, _current演算記号, EN演算タイプ.EN単位の計算);
								break;
						}

						break;
					case EN量と測定の問題の条件.まとめN316N単位の計算のまとめ:
						// The operands are 1 to 24 tenths, so 13 becomes 1.3. Using decimal keeps
						// 0.1 steps exact, so 0.1 + 0.2 gives exactly 0.3.
						_d長さ1 = _random.Next(1, 25);
						_d長さ2 = _random.Next(1, 25);
						_d長さ1 = _d長さ1 * 0.1M;
						_d長さ2 = _d長さ2 * 0.1M;

						if (_current演算記号 == " － " && _d長さ1 <= _d長さ2)
							continue;

						// All three flags are false here, unlike the two patterns used by the 224,
						// 234 and 314 branches.
						yield return
						new Question単位(
							new KiloMeter(_d長さ1), new KiloMeter(_d長さ2), new KiloMeter(_current演算記号 == " ＋ " ? _d長さ1 + _d長さ2 : _d長さ1 - _d長さ2),
							false, false, false, _current演算記号, EN演算タイプ.EN単位の計算);
						break;

					default:
						// This is thrown for any condition without a label here. Because the
						// method is an iterator, it surfaces during enumeration.
						throw new System.ArgumentOutOfRangeException("_currentEN量と測定の問題の条件", "get長さの合成の問題Enumerator()");

				}

				// Every branch that yields ends with a break that lands here, starting the next
				// pass.
				continue;
			}
		}

	}
}
