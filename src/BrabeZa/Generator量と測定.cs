/*
 * Builds geometry questions on the volume and surface area of solids: cubes, cuboids, composite
 * and plain prisms, pyramids, cylinders and cones. It draws random whole-number dimensions and
 * keeps only draws whose proportions stay reasonable and whose answers stay small. CreateQuestion
 * turns the condition string into the enum, stores the count, clears earlier questions and the
 * selector filter, then calls set問題を作成 to fill mListQuestions. ReCreateQuestion repeats that with
 * the stored condition and a new Random. The Get図形立体の求積の基本問題Enumerator overloads all lead to one
 * lazy iterator that reads the shared _random field on every attempt.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using 単位系;


namespace BrabeZa
{
	partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
	{
		#region □fields
		/// <summary>
		/// Enumerable.Range(0, 14) starts at 0 and yields 14 values, so the first table holds 0
		/// through 13; the second holds only the eight listed values.
		/// </summary>
		private RandomTable<int> mRnd平均の比較Table = new RandomTable<int>(Enumerable.Range(0, 14));
		private RandomTable<int> mRnd全体の平均Table = new RandomTable<int>(new int[] { 2, 3, 5, 7, 8, 10, 12, 13 });
		#endregion

		#region □Generator量と測定(コンストラクタ)
		/// <summary>
		/// Generatorは工場の意味
		/// </summary>
		public Generator量と測定()
		{
			// Both collections are created here so that CreateQuestion and ReCreateQuestion can
			// clear and reset them without null checks.
			this.mListQuestions = new List<ABQuestion問題>();
			this.mQuestionSelector = new QuestionSelector<ABQuestion問題>();
		}

		#endregion

		#region □Get作成する問題数
		/// <summary>
		/// Holds the count last passed to CreateQuestion; ReCreateQuestion reuses it unchanged.
		/// </summary>
		public int Get作成する問題数
		{
			get { return this.i作成する問題数; }
		}
		#endregion
		#region □Getタイトル文字列
		public string Getタイトル文字列
		{
			get
			{
				// A blank title or the literal ラベルなし is returned as is; any other title gets the
				// print number text for the same condition put in front of it.
				string _str = AssistEnum<EN量と測定の問題の条件>.ToStrタイトル(this.mEN量と測定の問題の条件);
				if (string.IsNullOrWhiteSpace(_str) ||
					_str == "ラベルなし") return _str;
				else return AssistEnum<EN量と測定の問題の条件>.ToStrプリント番号(this.mEN量と測定の問題の条件) + AssistEnum<EN量と測定の問題の条件>.ToStrタイトル(this.mEN量と測定の問題の条件);
			}
		}
		#endregion
		#region □Getコメント文字列
		public string Getコメント文字列
		{
			get
			{
				return AssistEnum<EN量と測定の問題の条件>.ToStrコメント(this.mEN量と測定の問題の条件);
			}
		}
		#endregion
		#region □Get演算タイプ
		public EN演算タイプ Get演算タイプ
		{
			get { return this.m演算タイプ; }
		}
		#endregion

		#region □ReCreateQuestion
		public void ReCreateQuestion()
		{
			// The stored condition and count are kept, but earlier questions and the selector
			// filter are discarded, and a new Random is installed before rebuilding, so the draws
			// start from a new seed.
			this.mListQuestions.Clear();
			this.mQuestionSelector.ResetFilter();
			this._random = new Random();
			this.set問題を作成();
		}
		#endregion
		#region □CreateQuestion
		/// <summary>
		/// 直前問題のクリアも行うので注意。
		/// </summary>
		public bool CreateQuestion(string str問題の作成条件, int p問題数)
		{
			// The parsed condition is stored; the title and comment properties read it later.
			this.mEN量と測定の問題の条件 = AssistEnum<EN量と測定の問題の条件>.ToEnum文字列から列挙型名(str問題の作成条件);
			if (this.mListQuestions.Count > 0) this.mListQuestions.Clear();
			this.i作成する問題数 = p問題数;
			this.mQuestionSelector.ResetFilter();
			this.set問題を作成();
			// False means the build produced no question for this condition and count.
			if (this.mListQuestions.Count == 0) return false;
			else return true;
		}
		#endregion
		#region ■Get図形立体の求積の基本問題Enumerator(IEnumerable<単位系.EN単位名> pIE単位, IEnumerable<EN図形の問題の条件> pIE図形の問題の条件)
		private IEnumerable<ABQuestion図形問題> Get図形立体の求積の基本問題Enumerator(IEnumerable<単位系.EN単位名> pIE単位, IEnumerable<EN図形の問題の条件> pIE図形の問題の条件)
		{
			// These three locals are declared outside the loop and are shared by several cases, so
			// they keep their last value between attempts; for example, a triangular prism kind
			// other than the two handled reuses the previous vertex shift.
			int _p頂点の移動距離X = ((0));
			int _cmLength = ((0));
			int _r角度 = ((0));
			List<単位系.EN単位名> _IE出題図形の単位群 = pIE単位.ToList<単位系.EN単位名>();
			単位系.EN単位名 _currentEN単位 = 単位系.EN単位名.None;
			Int32 _単位Count = _IE出題図形の単位群.Count;
			// Conditions go into a RandomTable and are taken from it one at a time by Next().
			RandomTable<EN図形の問題の条件> _IE図形の問題の条件群 = new RandomTable<EN図形の問題の条件>();
			_IE図形の問題の条件群.AddRandomBase(pIE図形の問題の条件);
			Int32 _問題の設定数 = pIE図形の問題の条件.Count<EN図形の問題の条件>();
			EN図形の問題の条件 _currentEN図形の問題の条件 = EN図形の問題の条件.None;
			_currentEN図形の問題の条件 = EN図形の問題の条件.三角形の面積を求める;
			Question三角柱.EN三角柱の種類[] _mEN三角柱の種類群 = mEN三角柱の種類群.ToArray<Question三角柱.EN三角柱の種類>();
			Question三角柱.EN三角柱の種類 _currentEN三角柱の種類 = Question三角柱.EN三角柱の種類.None;
			Question三角錐.EN三角錐の種類 _currentEN三角錐の種類 = Question三角錐.EN三角錐の種類.None;
			Int32 _count = 0;
			const Int32 _max = 10000;
			Boolean _bPutOut = true;
			Int32 _check = ((0));
			// _count counts attempts, not yielded questions, so enumeration ends after 10000 draws
			// whatever the number of rejections.
			while (_count++ < _max)
			{
				_currentEN単位 = _IE出題図形の単位群[_random.Next(0, _単位Count)];
				if (_bPutOut) _currentEN図形の問題の条件 = _IE図形の問題の条件群.Next();
				_bPutOut = false;
				switch (_currentEN図形の問題の条件)
				{
					#region ◆立方体
					case EN図形の問題の条件.立方体の表面積を求める:
					case EN図形の問題の条件.立方体の体積を求める:
						// For cube and cuboid, the flag is set before any check, so an unmatched
						// unit or a rejected cuboid still moves on to a new condition.
						_bPutOut = true;
						switch (_currentEN単位)
						{
							case EN単位名.Centi平方:
								{
									// Next's upper bound is exclusive, so the edge is 1 to 12.
									CentiMeter _cm幅1 = new CentiMeter(_random.Next(1, 13));
									yield return new Question立方体(_cm幅1,
										公式.Get立方体の表面積(_cm幅1),
										公式.Get立方体の体積(_cm幅1), _currentEN図形の問題の条件);
									break;
								}
							case EN単位名.Meter平方:
								{
									Meter _m幅 = new Meter(_random.Next(1, 13));
									yield return new Question立方体(_m幅,
										公式.Get立方体の表面積(_m幅),
										公式.Get立方体の体積(_m幅), _currentEN図形の問題の条件);
									break;
								}
						}
						break;
					#endregion
					#region ◆直方体
					case EN図形の問題の条件.直方体の体積を求める:
					case EN図形の問題の条件.直方体の表面積を求める:
						_bPutOut = true;
						switch (_currentEN単位)
						{
							case EN単位名.Centi平方:
								{
									// Each edge is 2 to 15.
									CentiMeter _cm幅1 = new CentiMeter(_random.Next(2, 16));
									CentiMeter _cm奥行1 = new CentiMeter(_random.Next(2, 16));
									CentiMeter _cm高さ1 = new CentiMeter(_random.Next(2, 16));
									// The non-short-circuit | rejects only when all three edges
									// are equal: 5,5,5 is dropped and 5,5,6 is kept.
									if (_cm幅1 != _cm奥行1 | _cm奥行1 != _cm高さ1)
									{
										Centi立方 _cm体積 = ((Centi立方)(_cm幅1 * _cm奥行1 * _cm高さ1));
										// Volume cap: 10×10×9 = 900 is kept, while 11×10×10 = 1100
										// yields nothing.
										if (_cm体積.GetValue <= 1000)
											yield return new Question直方体(_cm幅1, _cm奥行1, _cm高さ1,
										公式.Get直方体の表面積(_cm幅1, _cm奥行1, _cm高さ1),
										(_cm幅1 * _cm奥行1 * _cm高さ1), _currentEN図形の問題の条件);

									}
									break;
								}
							case EN単位名.Meter平方:
								{
									// Same rules as the centimetre branch, with decimal edges
									// typed as metres.
									Meter _m幅 = new Meter(((decimal)_random.Next(2, 16)));
									Meter _m奥行 = new Meter(((decimal)_random.Next(2, 16)));
									Meter _m高さ = new Meter(((decimal)_random.Next(2, 16)));
									if (_m幅 != _m奥行 | _m奥行 != _m高さ)
									{
										Meter立方 _m体積 = (_m幅 * _m奥行 * _m高さ);
										if (_m体積.GetValue <= 1000)
											yield return new Question直方体(_m幅, _m奥行, _m高さ,
										公式.Get直方体の表面積(_m幅, _m奥行, _m高さ),
										_m幅 * _m奥行 * _m高さ, _currentEN図形の問題の条件);
									}
									break;
								}
						}
						break;
					#endregion
					#region ◆四角柱の合成
					case EN図形の問題の条件.四角柱の合成角がかける右上:
						{
							Int32 _i幅1 = (_random.Next(5, 11));
							// The cut width is 3 whenever w1/3 < 3, which covers w1 from 5 to 8;
							// for w1 = 9 it is Next(3, 7), so 3 to 6.
							Int32 _i幅2 = (_i幅1 / 3 < 3 ? 3 : _random.Next(_i幅1 / 3, _i幅1 - 2));
							Int32 _i奥行1 = (_random.Next(5, 11));
							Int32 _i奥行2 = (_i奥行1);
							Int32 _i高さ1 = (_random.Next(4, 11));
							Int32 _i高さ2 = (_i高さ1 / 3 < 2 ? 3 : _random.Next(_i高さ1 / 3, _i高さ1 - 2));
							// d2 equals d1, so the first test always passes; the rest keep depth
							// and width within a factor of 2 and the outer box at 999 or less.
							if (_i奥行2 * 2 >= _i奥行1 && _i奥行1 * 2 >= _i奥行2 && _i奥行1 * 2 >= _i幅1 && _i幅1 * 2 >= _i奥行1 && _i幅1 * _i奥行1 * _i高さ1 <= 999)
							{
								_bPutOut = true;
								// The answer is the outer box minus the removed corner block, e.g.
								// 9×8×6 − 4×8×3 = 432 − 96 = 336.
								yield return new Question直方体の合成(_i幅1, _i奥行1, _i高さ1,
								  _i幅2, _i奥行2, _i高さ2, new Centi立方(_i幅1 * _i奥行1 * _i高さ1
								  - _i幅2 * _i奥行2 * _i高さ2), _currentEN図形の問題の条件);
							}
						}
						break;
					case EN図形の問題の条件.四角柱の合成角がかける前上:
						{
							Int32 _i幅1 = (_random.Next(5, 13));
							// w2 equals w1, so the removed block spans the full width.
							Int32 _i幅2 = (_i幅1);
							Int32 _i奥行1 = (_random.Next(5, 13));
							Int32 _i奥行2 = (_i奥行1 / 3 < 3 ? 3 : _random.Next(_i奥行1 / 3, _i奥行1 - 2));
							Int32 _i高さ1 = (_random.Next(4, 13));
							Int32 _i高さ2 = (_i高さ1 / 3 < 3 ? 3 : _random.Next(_i高さ1 / 3, _i高さ1 - 2));
							// d1*2/3 uses integer division; since w1 ≥ 5, this test needs d1 ≥ 8
							// (8*2/3 = 5).
							if (_i奥行1 * 3 >= _i高さ1 && _i高さ1 * 2 >= _i奥行1 && _i奥行1 * 2 / 3 >= _i幅1 && _i奥行2 * 2 >= _i奥行1
								   && _i幅1 * _i奥行1 * _i高さ1 <= 999)
							{
								_bPutOut = true;
								yield return new Question直方体の合成(_i幅1, _i奥行1, _i高さ1,
								  _i幅2, _i奥行2, _i高さ2, new Centi立方(_i幅1 * _i奥行1 * _i高さ1
								  - _i幅2 * _i奥行2 * _i高さ2), _currentEN図形の問題の条件);
							}
						}
						break;
					case EN図形の問題の条件.四角柱の合成角がかける右上前:
						{
							Int32 _i幅1 = (_random.Next(4, 11));
							// For w1 = 4 or 5, w1/3 is 1, so the cut width is fixed at 3.
							Int32 _i幅2 = (_i幅1 / 3 < 2 ? 3 : _random.Next(_i幅1 / 3, _i幅1 - 2));
							Int32 _i奥行1 = (_random.Next(5, 13));
							Int32 _i奥行2 = (_i奥行1 / 3 < 2 ? 3 : _random.Next(_i奥行1 / 3, _i奥行1 - 2));
							Int32 _i高さ1 = (_random.Next(4, 13));
							Int32 _i高さ2 = (_i高さ1 / 3 < 2 ? 3 : _random.Next(_i高さ1 / 3, _i高さ1 - 2));
							if (_i奥行1 * 2 >= _i高さ1 && _i高さ1 * 2 >= _i奥行1 && _i奥行2 * 2 >= _i奥行1 && _i奥行1 * 2 >= _i奥行2
								   && _i奥行1 * 2 >= _i幅1 && _i幅1 * 2 >= _i奥行1 && _i幅1 * _i奥行1 * _i高さ1 <= 999)
							{
								_bPutOut = true;
								yield return new Question直方体の合成(_i幅1, _i奥行1, _i高さ1,
								  _i幅2, _i奥行2, _i高さ2, new Centi立方(_i幅1 * _i奥行1 * _i高さ1
								  - _i幅2 * _i奥行2 * _i高さ2), _currentEN図形の問題の条件);
							}
						}
						break;
					case EN図形の問題の条件.四角柱の合成角くり抜き上下:
						{
							// w1 is 12, 14, 16 or 18, and w2 is smaller by 4, 6 or 8. There is no
							// filter, so this case yields on every attempt, e.g. 12, 4, height 3
							// gives 432 − 48 = 384.
							Int32 _i幅1 = (_random.Next(6, 10) * 2);
							Int32 _i幅2 = (_i幅1 - _random.Next(2, 5) * 2);
							Int32 _i奥行1 = (_i幅1);
							Int32 _i奥行2 = (_i幅2);
							Int32 _i高さ1 = (_random.Next(3, 6));
							Int32 _i高さ2 = (_i高さ1);
							_bPutOut = true;
							yield return new Question直方体の合成(_i幅1, _i奥行1, _i高さ1,
							  _i幅2, _i奥行2, _i高さ2, new Centi立方(_i幅1 * _i奥行1 * _i高さ1
							  - _i幅2 * _i奥行2 * _i高さ2), _currentEN図形の問題の条件);
						}
						break;
					#endregion
					#region ◆四角柱
					case EN図形の問題の条件.四角柱の体積を求める底面積から:
					case EN図形の問題の条件.四角柱の体積を求める３辺から:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(3, 11));
							CentiMeter _cm奥行1 = new CentiMeter(_random.Next(3, 11));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(3, 16));
							// Height must be at least the width and the depth, and at most twice
							// the depth.
							if (_cm幅1 <= _cm高さ1 && _cm奥行1 <= _cm高さ1 && _cm奥行1 * 2 >= _cm高さ1)
							{
								Centi立方 _cm体積 = 公式.Get四角柱の体積(_cm幅1, _cm奥行1, _cm高さ1);
								if (_cm体積.GetValue <= 999)
								{
									_bPutOut = true;
									// Base area w×d is passed so that both the from-base-area and
									// the from-three-edges variants can show it.
									yield return new Question四角柱(_cm幅1, _cm奥行1, _cm高さ1,
											(_cm幅1 * _cm奥行1),
											公式.Get四角柱の体積(_cm幅1, _cm奥行1, _cm高さ1), _currentEN図形の問題の条件);
								}
							}
						}
						break;
					#endregion
					#region ◆四角柱台形
					case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
					case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
					case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
					case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(5, 11));
							CentiMeter _cm幅2 = new CentiMeter(_random.Next(5, 11));
							_cmLength = (_random.Next(2, 7));
							CentiMeter _cm奥行1 = new CentiMeter(_random.Next(5, 11));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(5, 16));
							// The two parallel sides must differ by at least 3, so the trapezoid
							// shape is visible.
							if (_cm幅1 <= _cm高さ1 && _cm幅2 <= _cm高さ1 && _cm奥行1 <= _cm高さ1 && _cm奥行1 * 2 >= _cm高さ1
								&& Math.Abs(_cm幅1.GetValue - _cm幅2.GetValue) >= 3
								)
							{
								Centi立方 _cm体積 = 公式.Get四角柱底面が台形の体積(_cm幅1, _cm幅2, _cm奥行1, _cm高さ1);
								if (_cm体積.GetValue <= 999)
								{
									_bPutOut = true;
									// The parallelogram variants pass w1 for both sides and use
									// the plain prism volume; the trapezoid variants pass both
									// widths and the trapezoid formulas. _cmLength is passed to
									// both.
									switch (_currentEN図形の問題の条件)
									{
										case EN図形の問題の条件.四角柱の体積を求める底面積から底面が平行四辺形:
										case EN図形の問題の条件.四角柱の体積を求める３辺から底面が平行四辺形:
											yield return new Question四角柱(_cm幅1, _cm幅1, _cmLength, _cm奥行1, _cm高さ1,
												(_cm幅1 * _cm奥行1),
												公式.Get四角柱の体積(_cm幅1, _cm奥行1, _cm高さ1), _currentEN図形の問題の条件);
											break;
										case EN図形の問題の条件.四角柱の体積を求める底面積から底面が台形:
										case EN図形の問題の条件.四角柱の体積を求める３辺から底面が台形:
											yield return new Question四角柱(_cm幅1, _cm幅2, _cmLength, _cm奥行1, _cm高さ1,
												公式.Get台形の面積(_cm幅1, _cm幅2, _cm奥行1),
												公式.Get四角柱底面が台形の体積(_cm幅1, _cm幅2, _cm奥行1, _cm高さ1), _currentEN図形の問題の条件);
											break;
									}
								}
							}
							// This break leaves the outer switch, after the inner switch has
							// yielded or been skipped.
							break;
						}
					#endregion
					#region ◆三角柱
					case EN図形の問題の条件.三角柱の体積を求める底面積から:
					case EN図形の問題の条件.三角柱の体積を求める３辺から:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(5, 15));
							CentiMeter _cm奥行1 = new CentiMeter(_random.Next(5, 15));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(7, 15));
							// Only index 0 or 1 of mEN三角柱の種類群 can be chosen; an array shorter than
							// two throws here.
							_currentEN三角柱の種類 = _mEN三角柱の種類群[_random.Next(2)];
							switch (_currentEN三角柱の種類)
							{
								case Question三角柱.EN三角柱の種類.X軸に直行かつ後が欠ける:
									// The vertex shift is −6 to 5 for the first kind and −12 to −7
									// for the second.
									_p頂点の移動距離X = (_random.Next(0, 12) - 6);
									break;
								case Question三角柱.EN三角柱の種類.X軸に直行かつ前がかける:
									_p頂点の移動距離X = (_random.Next(0, 6) - 12);
									break;
							}
							Centi立方 _cm体積 = 公式.Get三角柱の体積(_cm幅1, _cm奥行1, _cm高さ1);
							// Unlike the other prism cases, the cap here is 499.
							if (_cm体積.GetValue <= 499)
							{
								_bPutOut = true;
								yield return new Question三角柱(_cm幅1, _cm奥行1, _cm高さ1, _p頂点の移動距離X,
								  公式.Get三角形の面積(_cm幅1, _cm奥行1),
								  公式.Get三角柱の体積(_cm幅1, _cm奥行1, _cm高さ1), _currentEN三角柱の種類, _currentEN図形の問題の条件);
							}
						}
						break;
					#endregion
					#region ◆四角錐
					case EN図形の問題の条件.四角錐の体積を求める底面積から:
					case EN図形の問題の条件.四角錐の体積を求める３辺から:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(3, 13));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(3, 13));
							// Height must exceed the base edge and be at most twice it.
							if (_cm幅1 < _cm高さ1 && _cm幅1 * 2 >= _cm高さ1)
							{
								Centi立方 _cm体積 = 公式.Get四角錐の体積(_cm幅1, _cm高さ1);
								// The computed volume must be a multiple of 3 (remainder 0); the
								// next line recomputes the same value before the 999 cap.
								if (_cm体積.GetValue % 3 <= 0)
								{
									_cm体積 = 公式.Get四角錐の体積(_cm幅1, _cm高さ1);
									if (_cm体積.GetValue <= 999)
									{
										_bPutOut = true;
										yield return new Question四角錐(_cm幅1, _cm高さ1, (_cm幅1 * _cm幅1),
										  公式.Get四角錐の体積(_cm幅1, _cm高さ1), _currentEN図形の問題の条件);
									}
								}
							}
						}
						break;
					#endregion
					#region ◆三角錐
					case EN図形の問題の条件.三角錐の体積を求める底面積から:
					case EN図形の問題の条件.三角錐の体積を求める３辺から:
						{
							// The kind is fixed here, so every triangular pyramid uses this
							// orientation.
							_currentEN三角錐の種類 = Question三角錐.EN三角錐の種類.X軸に直行かつ後が欠ける;
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(5, 15));
							CentiMeter _cm奥行1 = new CentiMeter(_random.Next(5, 15));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(5, 15));
							// Base width and depth must differ by at least 2, and both must be at
							// least half the height; there is no upper cap on volume, only the
							// multiple-of-3 test.
							if (_cm幅1 < _cm高さ1 && _cm幅1 * 2 >= _cm高さ1 && _cm奥行1 * 2 >= _cm高さ1
								  && Math.Abs(_cm幅1.GetValue - _cm奥行1.GetValue) >= 2)
							{
								Centi立方 _cm体積 = 公式.Get三角錐の体積(_cm幅1, _cm奥行1, _cm高さ1);
								if (_cm体積.GetValue % 3 <= 0)
								{
									_bPutOut = true;
									yield return new Question三角錐(_cm幅1, _cm奥行1, _cm高さ1,
									  公式.Get三角形の面積(_cm幅1, _cm奥行1),
									  公式.Get三角錐の体積(_cm幅1, _cm奥行1, _cm高さ1), _currentEN三角錐の種類, _currentEN図形の問題の条件);
								}
							}
						}
						break;
					#endregion
					#region ◆円柱
					case EN図形の問題の条件.円柱の体積を求める半径から:
					case EN図形の問題の条件.円柱の体積を求める直径から:
					case EN図形の問題の条件.円柱の表面積を求める:
					case EN図形の問題の条件.円柱の側面積を求める:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(2, 10));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(2, 16));
							// The height-to-radius ratio must lie between 0.3 and 6, using decimal
							// division.
							if (_cm高さ1 / _cm幅1 >= (0.3M) && _cm高さ1 / _cm幅1 <= 6)
							{
								// r²h is the size measure for the caps below, e.g. r = 3, h = 5
								// gives 45.
								_check = (int)(_cm幅1.GetValue * _cm幅1.GetValue * _cm高さ1.GetValue);
								switch (_currentEN図形の問題の条件)
								{
									case EN図形の問題の条件.円柱の表面積を求める:
									case EN図形の問題の条件.円柱の側面積を求める:
										// continue jumps straight to the next attempt with
										// _bPutOut still false, so the same condition is retried;
										// r = 5, h = 5 gives 125, which is accepted for surface
										// area but rejected for volume (cap 100).
										if (_check > 300) continue;
										break;
									case EN図形の問題の条件.円柱の体積を求める半径から:
									case EN図形の問題の条件.円柱の体積を求める直径から:
										if (_check > 100) continue;
										break;
								}
								_bPutOut = true;
								// The diameter is passed as twice the radius.
								yield return new Question円柱(_cm幅1, ((CentiMeter)(_cm幅1 * 2)), _cm高さ1,
								  公式.Get円柱の側面積(_cm幅1, _cm高さ1),
								  公式.Get円柱の表面積(_cm幅1, _cm高さ1),
								  公式.Get円柱の体積(_cm幅1, _cm高さ1), _currentEN図形の問題の条件);
							}
							break;
						}
					case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
						{
							int _rnd = _random.Next(4, 13);
							CentiMeter _cm幅1 = new CentiMeter(_rnd);
							// The inner radius is 1 to r1−2, because the upper bound _rnd − 1 is
							// exclusive.
							CentiMeter _cm幅2 = new CentiMeter(_random.Next(1, _rnd - 1));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(2, 16));
							// e.g. r1 = 6, r2 = 2, h = 5: 0.8×2 ≤ 5, 8 ≥ 6, and (36 − 4)×5 = 160 ≤
							// 200, so it is accepted.
							if (_cm幅2.GetValue * 0.8M <= _cm高さ1.GetValue && _cm幅2 * 4 >= _cm幅1 &&
								((_cm幅1.GetValue * _cm幅1.GetValue) - (_cm幅2.GetValue * _cm幅2.GetValue)) * _cm高さ1.GetValue <= 200)
							{
								_bPutOut = true;
								yield return new Question円柱(_cm幅1, ((CentiMeter)(_cm幅1 * 2)), _cm高さ1, _cm幅2,
								  default(Centi平方),
								  公式.Get円柱の体積(_cm幅1, _cm高さ1) - 公式.Get円柱の体積(_cm幅2, _cm高さ1),
								   _currentEN図形の問題の条件);
							}
							break;
						}
					case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
					case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(2, 10));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(2, 16));
							if (_cm幅1 * 3 >= _cm高さ1 && _cm高さ1 * 2 >= _cm幅1)
							{
								// The angle is 90, 180 or 270.
								_r角度 = (_random.Next(1, 4) * 90);
								_check = (int)(_cm幅1.GetValue * _cm幅1.GetValue * _cm高さ1.GetValue);
								// r²h must be divisible by 4, and the scaled size must stay ≤ 300;
								// e.g. r = 2, h = 3 gives 12, and 12×270/90/4 = 9.
								if (_check % 4 <= 0 && _check * _r角度 / 90 / 4 <= 300)
								{
									_bPutOut = true;
									yield return new Question円柱(_cm幅1, ((CentiMeter)(_cm幅1 * 2)), _cm高さ1, new 単位系.角度(_r角度),
									  公式.Get円柱の表面積(_cm幅1, _cm高さ1, new 単位系.角度(_r角度)),
									  公式.Get円柱の体積(_cm幅1, _cm高さ1, new 単位系.角度(_r角度)), _currentEN図形の問題の条件);
								}
							}
						}
						break;
					#endregion
					#region ◆円錐
					case EN図形の問題の条件.円錐の体積を求める半径から:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(2, 10));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(2, 16));
							// The radius or the height must be a multiple of 3; the next test
							// keeps r ≤ h ≤ 4r.
							if ((int)_cm幅1 % 3 == 0 || (int)_cm高さ1 % 3 == 0)
							{
								if (_cm幅1 * 4 >= _cm高さ1 && _cm高さ1 >= _cm幅1)
								{
									_bPutOut = true;
									yield return new Question円錐(_cm幅1, ((CentiMeter)(_cm幅1 * 2)), _cm高さ1,
									  公式.Get円錐の体積(_cm幅1, _cm高さ1), _currentEN図形の問題の条件);
								}
							}
						}
						break;
					case EN図形の問題の条件.円錐の表面積を求める:
					case EN図形の問題の条件.円錐の側面積を求める:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(3, 10));
							CentiMeter _cm母線 = new CentiMeter(0);
							// The slant starts at 0 and is redrawn from 5 to 19 until it exceeds
							// the radius (at most 9), so the loop can end on any draw of 10 or
							// more.
							while (_cm幅1 >= _cm母線)
							{
								_cm母線 = new CentiMeter(_random.Next(5, 20));
							}
							Centi平方 _cm平方差 = _cm母線 * _cm母線 - _cm幅1 * _cm幅1;
							// The height comes from the Pythagorean relation through double and
							// may be non-integer; e.g. r = 3, slant 5 gives 4, which passes the
							// next test (12 ≥ 5, 4 ≥ 3).
							CentiMeter _cm高さ1 = new CentiMeter((decimal)Math.Sqrt((double)_cm平方差.GetValue));
							if (_cm幅1 * 4 >= _cm母線 && _cm高さ1 >= _cm幅1)
							{
								_bPutOut = true;
								yield return new Question円錐(_cm幅1, ((CentiMeter)(_cm幅1 * 2)), _cm高さ1, _cm母線,
								  公式.Get円錐の側面積(_cm幅1, _cm母線),
								  公式.Get円錐の表面積(_cm幅1, _cm母線), _currentEN図形の問題の条件);
							}
							break;
						}
					case EN図形の問題の条件.カットされた円錐の体積を求める:
						{
							CentiMeter _cm幅1 = new CentiMeter(_random.Next(3, 25));
							CentiMeter _cm高さ1 = new CentiMeter(_random.Next(2, 20));
							CentiMeter _cm幅2 = new CentiMeter(100);
							// r2 starts at 100 to force a draw and is redrawn from 2 to 23 until
							// it is smaller than r1; r1 ≥ 3 means r2 = 2 always qualifies.
							while (_cm幅1.GetValue <= _cm幅2.GetValue)
							{
								_cm幅2 = new CentiMeter(_random.Next(2, 24));
							}
							// Similar triangles: with a small cone of radius r2 and height h cut
							// from a cone of radius r1, the extra height is (r1−r2)h/r2, reduced
							// as a fraction.
							Fraction _h円錐下部の高さ = new Fraction((int)(((_cm幅1 - _cm幅2) * _cm高さ1).GetValue), (int)_cm幅2.GetValue).Get約分();
							// The extra height must be whole, and both r1²(x+h) and r2²x must be
							// multiples of 3; e.g. r1 = 6, r2 = 3, h = 4 gives x = 4, 36×8 = 288
							// and 9×4 = 36.
							if (_h円錐下部の高さ.Get分母 == 1 &&
								(_cm幅1.GetValue * _cm幅1.GetValue * (_h円錐下部の高さ.Get分子 + _cm高さ1.GetValue)) % 3 <= 0 &&
								(_cm幅2.GetValue * _cm幅2.GetValue * _h円錐下部の高さ.Get分子) % 3 <= 0)
							{
								_cmLength = _h円錐下部の高さ.Get分子;
								// The full cone height h + x must be between r1 and 5×r1.
								if (_cm幅1.GetValue * 5 >= _cm高さ1.GetValue + _cmLength &&
								_cm高さ1.GetValue + _cmLength >= _cm幅1.GetValue)
								{
									// The answer is the full cone minus the small cone on top; it
									// must not exceed 318.
									Centi立方 _cm体積 = 公式.Get円錐の体積(_cm幅1, new CentiMeter(_cm高さ1.GetValue + _cmLength)) - 公式.Get円錐の体積(_cm幅2, _cm高さ1);
									if (_cm体積.GetValue <= 318)
									{
										_bPutOut = true;
										yield return new Question円錐(_cm幅1, new CentiMeter(_cm高さ1.GetValue + _cmLength), _cm幅2, _cm高さ1,
										  公式.Get円錐の体積(_cm幅1, new CentiMeter(_cm高さ1.GetValue + _cmLength)) - 公式.Get円錐の体積(_cm幅2, _cm高さ1), _currentEN図形の問題の条件);
									}
								}
							}
						}
						break;
						#endregion
				}
			}
		}

		private IEnumerable<ABQuestion図形問題> Get図形立体の求積の基本問題Enumerator(IEnumerable<EN図形の問題の条件> pIE図形の問題の条件)
		{
			// With no unit list, square centimetres from Assist.IEセンチ平方 are used.
			return Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方, pIE図形の問題の条件);
		}
		#endregion
		#region ■Get図形立体の求積の基本問題Enumerator(EN図形の問題の条件 p図形の問題の条件)
		private IEnumerable<ABQuestion図形問題> Get図形立体の求積の基本問題Enumerator(EN図形の問題の条件 p図形の問題の条件)
		{
			// A single condition is wrapped in a one-item collection, so that condition is retried
			// until it yields.
			return Get図形立体の求積の基本問題Enumerator(Assist.IEセンチ平方, new Collection<EN図形の問題の条件>() { p図形の問題の条件 });
		}
		#endregion
		#region ■Get図形立体の求積の基本問題Enumerator(params EN図形の問題の条件[] pIE図形の問題の条件)
		private IEnumerable<ABQuestion図形問題> Get図形立体の求積の基本問題Enumerator(IEnumerable<単位系.EN単位名> pIE単位, params EN図形の問題の条件[] pIE図形の問題の条件)
		{
			// The cast is needed: passing the array unchanged would bind to this params overload
			// again and recurse without end.
			return Get図形立体の求積の基本問題Enumerator(pIE単位, (IEnumerable<EN図形の問題の条件>)pIE図形の問題の条件);
		}

		private IEnumerable<ABQuestion図形問題> Get図形立体の求積の基本問題Enumerator(params EN図形の問題の条件[] pIE図形の問題の条件)
		{
			// The cast routes the call to the overload that supplies the default unit list.
			return Get図形立体の求積の基本問題Enumerator((IEnumerable<EN図形の問題の条件>)pIE図形の問題の条件);
		}
		#endregion

		/// <summary>
		/// The iterator reads this field on every attempt, so a Random swapped in by
		/// ReCreateQuestion is used by any enumeration that resumes after the swap.
		/// </summary>
		private Random _random = new Random();
	}

}
