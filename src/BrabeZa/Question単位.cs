/*
 * Models a school unit problem: either converting one quantity to another unit, or calculating
 * with two quantities. It renders the problem as text and draws it on a page. Constructors fill
 * the target list, the answer, the per-term decomposition flags and the operation type, then call
 * setField to choose the equals sign. The text properties and the drawing method all branch on the
 * operation type. For conversions they also check whether the answer is a time value, which
 * enables fraction output. Equality and hashing look only at the ordered targets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using 単位系;

namespace BrabeZa
{
	/// <summary>
	/// 単位問題として、問題と解が２文字列だけの対応で構成される問題と解
	/// </summary>
	[Serializable()]
	class Question単位 : ABQuestion作図付き問題
	{
		//解答スペースの文字列
		private const string str解答スペース時刻計算用 = "[   ]";
		/// <summary>
		/// Blank written in place of each answer value by Get問題AsString. When the right side is
		/// decomposed, one blank appears per part, each followed by that part's unit string.
		/// </summary>
		private const string str解答スペースShort = "[    ]";
		private const string str解答スペースLong = "[             ]";

		/// <summary>
		/// Holds one target for conversion constructors and two for calculation constructors, so
		/// index 0 exists after any constructor. Order matters: the first is drawn and printed
		/// before the operator, and Equals compares the list in sequence. mIEIs左辺の分解表示群 holds one
		/// flag per target in the same order.
		/// </summary>
		List<I単位Decimal> mTarget = new List<I単位Decimal>() ;
		/// <summary>
		/// Converted or calculated result. It appears in brackets in Get問題と解AsString, as blanks in
		/// Get問題AsString and as the answer box when drawing.
		/// </summary>
		I単位Decimal mAnswer ;

		//演算の仕方
		EN演算タイプ mEN演算タイプ;

		//これ以下は、通分表示系の型変数帝
		List<bool> mIEIs左辺の分解表示群 ;
		/// <summary>
		/// When true, the answer is shown split by GetI単位の分解Enumerator, one piece per part, instead
		/// of as a single value with one unit.
		/// </summary>
		bool is右辺を分解表示 ;

		//分数の表示
		EN分数の表示形式 mEN分数の表示形式 ;

		#region コンストラクタ

		/// <summary>
		///  問題の目的・単位系を問わない
		///  問題は、単位の「変換」と値と単位の対数で１つN
		///   問題が目的は単位であり、一つ（または２つ）の目的から算出された答え（値と単位）からなる
		/// </summary>
		/// <param name="pTarget">変換元</param>
		/// <param name="pConverted">変換された値と単位（ありがちな計算記号は持たない）</param>
		public Question単位(I単位Decimal pTarget, I単位Decimal pConverted, bool pIs左辺を分解表示, bool pIs右辺を分解表示, EN分数の表示形式 _currentEN分数の表示形式, EN演算タイプ pEN単位の変換)
		{
			//目標と答えたセット
			this.mTarget.Add(pTarget);
			// The answer is stored as given; nothing here checks that it matches the target.
			this.mAnswer = pConverted;

			//分解表示の設定
			this.mIEIs左辺の分解表示群 = new List<bool>() { pIs左辺を分解表示 };
			this.is右辺を分解表示 = pIs右辺を分解表示;

			//計算の記号（ここでは基本の演算受注なので変換）
			this.mEN演算タイプ = pEN単位の変換;
			// setField switches on mEN演算タイプ, so it must follow that assignment. It does not read
			// the fraction format, so assigning the format afterwards is harmless.
			this.setField();

			//分数関係の型パラメータの渡し
			this.mEN分数の表示形式 = _currentEN分数の表示形式;
		}
		/// <summary>
		/// 本来はアセンブリ内のコンストラクタ。
		/// テスト用のデバッグビルドだから、こんな事をしているだけである。
		/// </summary>
		/// <param name="pTarget"></param>
		/// <param name="pConverted"></param>
		/// <param name="pIs左辺を分解表示"></param>
		/// <param name="pIs右辺を分解表示"></param>
		internal Question単位(I単位Decimal pTarget, I単位Decimal pConverted, bool pIs左辺を分解表示, bool pIs右辺を分解表示, EN演算タイプ pEN単位の変換)
		{
			//目標と答えたセット
			this.mTarget.Add(pTarget);
			// Same as the public constructor except for the fraction format.
			this.mAnswer = pConverted;

			//分解表示の設定
			this.mIEIs左辺の分解表示群 = new List<bool>() { pIs左辺を分解表示 };
			this.is右辺を分解表示 = pIs右辺を分解表示;

			//計算の記号（ここでは基本の演算受注なので変換）
			this.mEN演算タイプ = pEN単位の変換;

			// mEN分数の表示形式 is never assigned here and keeps the enum's default value. For time
			// conversions, the text and drawing code then use whatever branch that value selects.
			this.setField();
		}
		/// <summary>
		/// 分数なしの基本
		/// </summary>
		/// <param name="pTarget"></param>
		/// <param name="pConverted"></param>
		/// <param name="pEN単位の変換"></param>
		internal Question単位(I単位Decimal pTarget, I単位Decimal pConverted, EN演算タイプ pEN単位の変換)
			: this(pTarget, pConverted, false, false, pEN単位の変換)
		{
		}

		/// <summary>
		/// 単位の計算に関するコンストラクタ
		///  pin.GetTarget()が複数になる
		/// </summary>
		/// <param name="pTarget1">機械的問題における入力変数１番目</param>
		/// <param name="pTarget2">機械的問題における入力変数２番目</param>
		/// <param name="p計算記号">機械的問題に作られた計算記号</param>
		/// <param name="pConverted">計算された答え</param>
		internal Question単位(I単位Decimal pTarget1, I単位Decimal pTarget2, I単位Decimal pConverted, bool pIs左辺初項を分解表示, bool pIs左辺第2項を分解表示, bool pIs右辺を分解表示, string p計算記号, EN演算タイプ pEN演算タイプ)
		{
			//目標値のリスト
			this.mTarget.Add(pTarget1);
			// pTarget1 becomes the left operand and pTarget2 the right one. The flag list below is
			// built in the same order, so each flag lines up with its operand in Zip and in
			// drawing.
			this.mTarget.Add(pTarget2);
			this.mAnswer = pConverted;

			//分解表示の設定
			this.mIEIs左辺の分解表示群 = new List<bool>() { pIs左辺初項を分解表示, pIs左辺第2項を分解表示 };
			this.is右辺を分解表示 = pIs右辺を分解表示;

			//単位計算タイプの記号
			this.mEN演算タイプ = pEN演算タイプ;
			// Only this constructor sets the operator string. In single-target questions it stays
			// null, and Str計算記号Enumerator then yields a single null.
			this.str計算記号 = p計算記号;

			this.setField();
		}
		/// <summary>
		/// デバッグビルドでのみつかうコンストラクタ
		/// </summary>
		/// <param name="pTarget1">コンストラクタ１つ目</param>
		/// <param name="pTarget2">コンストラクタ２Pつ目</param>
		/// <param name="pConverted">答え</param>
		/// <param name="p計算記号"></param>
		/// <param name="pEN演算タイプ"></param>
		internal Question単位(I単位Decimal pTarget1, I単位Decimal pTarget2, I単位Decimal pConverted, string p計算記号, EN演算タイプ pEN演算タイプ)
			:this(pTarget1, pTarget2, pConverted, true, true, true, p計算記号, pEN演算タイプ)
		{
		}
		/// <summary>
		/// 合計と一方の量から、もう一方の量を求める問題。
		/// The answer is the difference in mL. Question単位 keeps no condition, so
		/// pEN量と測定の問題の条件 is not stored.
		/// </summary>
		internal Question単位(I単位Decimal pTarget合計, I単位Decimal pTarget部分, EN量と測定の問題の条件 pEN量と測定の問題の条件, EN演算タイプ pEN演算タイプ)
			: this(pTarget合計, pTarget部分, ((I体積)pTarget合計).As最小単位() - ((I体積)pTarget部分).As最小単位(), " － ", pEN演算タイプ)
		{
		}
		#endregion

		/// <summary>
		/// 目標値のGet
		/// </summary>
		internal IEnumerable<I単位Decimal> GetTarget { get { foreach (I単位Decimal _val in this.mTarget) { yield return _val; } } }

		/// <summary>
		/// 単位問題が目的とする答え
		/// </summary>
		public I単位Decimal Answer { get { return this.mAnswer; } }

		#region 記号関係篇
		/// <summary>
		/// Placed between operands by Get問題AsString, Get問題と解AsString and the drawing code for
		/// calculations.
		/// </summary>
		internal string str計算記号 { get; set; }
		/// <summary>
		/// Filled only by setField; for operation types it does not handle, it stays null.
		/// </summary>
		internal string str等号 { get; set; }
		
		#endregion

		/// <summary>
		/// データ同期の処理がファンクションすべき
		/// </summary>
		private void setField()
		{
			// Both handled types use the same full-width equals sign. Any other type leaves str等号
			// null, and string concatenation then adds nothing in its place.
			switch (this.mEN演算タイプ)
			{
				case EN演算タイプ.EN単位の計算:
					this.str等号 = " ＝ ";
					break;
				case EN演算タイプ.EN単位の換算:
					this.str等号 = " ＝ ";
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// プロパティ画面で出力する問題と解の文字列
		///  ここは単位系固定
		/// </summary>
		internal override string Get問題と解AsString
		{
			get
			{
				string strThis = string.Empty ;
				switch (this.mEN演算タイプ)
				{
					case EN演算タイプ.EN単位の換算:
						// Only time answers go through GetFraction. Decimal and integer formats
						// pass the chosen format through. Every other format, including the
						// default branch, is forced to 分数.
						if (this.Answer is I時間)	//分数表示ができるか？
						{
							switch (this.mEN分数の表示形式)
							{
								case EN分数の表示形式.小数:
								case EN分数の表示形式.整数:
									//小数表示のとき、時間を分解表示した時は文字を切り詰めるべき
									strThis = string.Empty ;
									// With the left flag on, each decomposed part is formatted as
									// its value and unit, and Connect joins the parts. Without it,
									// the whole target is printed with the target's own unit.
									if (this.mIEIs左辺の分解表示群[0])
										strThis += this.mTarget[0].GetI単位の分解Enumerator().Select(_q単位 => (_q単位 as I時間).GetFraction.ToString(this.mEN分数の表示形式) + _q単位.Get単位.Get単位文字列()).Connect();
									else
										strThis += (this.mTarget[0] as I時間).GetFraction.ToString(this.mEN分数の表示形式) + this.mTarget[0].Get単位.Get単位文字列();
									strThis += this.str等号;
									// The answer value is wrapped in square brackets, and the unit
									// follows outside them, per part when decomposed.
									if(this.is右辺を分解表示)
										strThis += this.Answer.GetI単位の分解Enumerator().Select(_q単位 => "[" + (_q単位 as I時間).GetFraction.ToString(this.mEN分数の表示形式) + "]" + _q単位.Get単位.Get単位文字列()).Connect();
									else
										strThis += "[" + (this.Answer as I時間).GetFraction.ToString(this.mEN分数の表示形式) + "]" + this.Answer.Get単位.Get単位文字列();
									return strThis ;
								case EN分数の表示形式.分数:
								case EN分数の表示形式.仮分数:
								case EN分数の表示形式.仮分数と真分数:
								case EN分数の表示形式.真分数と整数:
								case EN分数の表示形式.帯分数:
								case EN分数の表示形式.循環小数:
								case EN分数の表示形式.概数小数:
								case EN分数の表示形式.数式:
								// Same layout as the branch above, but every fraction is printed
								// with 分数 whatever the stored format is.
								default:
									//計算に関しては、分数表示に徹することとする。
									return 
										(this.mIEIs左辺の分解表示群[0]
										? this.mTarget[0].GetI単位の分解Enumerator().Select(_q単位 => (_q単位 as I時間).GetFraction.ToString(EN分数の表示形式.分数) + _q単位.Get単位.Get単位文字列()).Connect()
										: (this.mTarget[0] as I時間).GetFraction.ToString(EN分数の表示形式.分数) + this.mTarget[0].Get単位.Get単位文字列()) 
										+ this.str等号
										+ (this.is右辺を分解表示
										? this.Answer.GetI単位の分解Enumerator().Select(_q単位 => "[" + (_q単位 as I時間).GetFraction.ToString(EN分数の表示形式.分数) + "]" + _q単位.Get単位.Get単位文字列()).Connect()
										: "[" + (this.Answer as I時間).GetFraction.ToString(EN分数の表示形式.分数) + "]" + this.Answer.Get単位.Get単位文字列());
							}
						}
						else
						{
							//有限桁が、問題読みには使われるらしい。
							return (this.mIEIs左辺の分解表示群[0]
								? this.mTarget[0].GetI単位の分解Enumerator().Select(_q単位 => _q単位.GetValue.GetStringTrimDecimal() + _q単位.Get単位.Get単位文字列()).Connect()
								: this.mTarget[0].GetValue.GetStringTrimDecimal() + this.mTarget[0].Get単位.Get単位文字列())
								+ this.str等号
								+ (this.is右辺を分解表示
								? this.Answer.GetI単位の分解Enumerator().Select(_q単位 => "[" + _q単位.GetValue.GetStringTrimDecimal() + "]" + _q単位.Get単位.Get単位文字列()).Connect()
								: "[" + this.Answer.GetValue.GetStringTrimDecimal() + "]" + this.Answer.Get単位.Get単位文字列());
						}
					case EN演算タイプ.EN単位の計算:
						// Operands are joined with str計算記号, followed by the equals sign and the
						// joined answer parts. For example, targets A and B with " － " give "A － B
						// ＝ " plus the answer text.
						return this.Str問題の値Enumerator().Connect(this.str計算記号) + this.str等号 + this.Str解Enumerator().Connect();
					default:
						// Fixed marker text returned for operation types this property does not
						// format.
						return "Str問題と解ToString";
				}
			}
		}
		/// <summary>
		/// Mirrors Get問題と解AsString branch for branch. Every answer value is replaced by
		/// str解答スペースShort while the unit strings stay, so the result is the problem with empty
		/// answer slots.
		/// </summary>
		internal override string Get問題AsString
		{
			get
			{
				string strThis = string.Empty ;
				switch (this.mEN演算タイプ)
				{
					case EN演算タイプ.EN単位の換算:
						if (this.Answer is I時間)	//分数表示ができるか？
						{
							switch (this.mEN分数の表示形式)
							{
								
								case EN分数の表示形式.小数:
								case EN分数の表示形式.整数:
									//小数表示のとき、時間を分解表示した時は文字を切り詰めるべき
									strThis = string.Empty ;
									if (this.mIEIs左辺の分解表示群[0])
										strThis += this.mTarget[0].GetI単位の分解Enumerator().Select(_q単位 => (_q単位 as I時間).GetFraction.ToString(this.mEN分数の表示形式) + _q単位.Get単位.Get単位文字列()).Connect();
									else
										strThis +=(this.mTarget[0] as I時間).GetFraction.ToString(this.mEN分数の表示形式) + this.mTarget[0].Get単位.Get単位文字列();
									strThis += this.str等号;
									if(this.is右辺を分解表示)
										strThis += this.Answer.GetI単位の分解Enumerator().Select(_q単位 => str解答スペースShort + _q単位.Get単位.Get単位文字列()).Connect();
									else
										strThis += str解答スペースShort + this.Answer.Get単位.Get単位文字列();
									return strThis ;
								case EN分数の表示形式.分数:
								case EN分数の表示形式.仮分数:
								case EN分数の表示形式.仮分数と真分数:
								case EN分数の表示形式.真分数と整数:
								case EN分数の表示形式.帯分数:
								case EN分数の表示形式.循環小数:
								case EN分数の表示形式.概数小数:
								case EN分数の表示形式.数式:
								default:
									//計算に関しては、分数表示に徹することとする。
									return 
										(this.mIEIs左辺の分解表示群[0]
										? this.mTarget[0].GetI単位の分解Enumerator().Select(_q単位 => (_q単位 as I時間).GetFraction.ToString(EN分数の表示形式.分数) + _q単位.Get単位.Get単位文字列()).Connect()
										: (this.mTarget[0] as I時間).GetFraction.ToString(EN分数の表示形式.分数) + this.mTarget[0].Get単位.Get単位文字列()) 
										+ this.str等号
										+ (this.is右辺を分解表示
										? this.Answer.GetI単位の分解Enumerator().Select(_q単位 => str解答スペースShort + _q単位.Get単位.Get単位文字列()).Connect()
										: str解答スペースShort + this.Answer.Get単位.Get単位文字列());
							}
						}
						else
						{
							//有限桁が、問題読みには使われるらしい。
							return (this.mIEIs左辺の分解表示群[0]
								? this.mTarget[0].GetI単位の分解Enumerator().Select(_q単位 => _q単位.GetValue.GetStringTrimDecimal() + _q単位.Get単位.Get単位文字列()).Connect()
								: this.mTarget[0].GetValue.GetStringTrimDecimal() + this.mTarget[0].Get単位.Get単位文字列())
								+ this.str等号
								+ (this.is右辺を分解表示
								? this.Answer.GetI単位の分解Enumerator().Select(_q単位 => str解答スペースShort + _q単位.Get単位.Get単位文字列()).Connect()
								: str解答スペースShort + this.Answer.Get単位.Get単位文字列());
						}
					case EN演算タイプ.EN単位の計算:
						// Calculation problems end at the equals sign; no answer slot is added.
						return this.Str問題の値Enumerator().Connect(this.str計算記号) + this.str等号;
					default:
						return "Str問題ToString";
				}
			}
		}
		#region ObjectのOvorRide篇
		public override string ToString()
		{
			// Uses the full problem-and-answer text, so the answer is visible in debugger and log
			// output.
			return string.Format("[Question単位]：{0}", this.Get問題と解AsString);
		}
		#endregion
		#region その他Overrideできないもの2

		/// <summary>
		/// Always yields exactly one element, which is null when no operator was supplied.
		/// </summary>
		internal override IEnumerable<string> Str計算記号Enumerator() 
		{
			yield return this.str計算記号;
		}
		/// <summary>
		/// The runtime type of mTarget[0] picks the branch, and OfType keeps only targets of that
		/// type. For lengths and volumes, Zip pairs each target with its flag and stops at the
		/// shorter sequence. An unset flag gives ToStringTrim0; a set flag gives GetI単位付き文字列.
		/// Weights ignore the flags. Conversions yield nothing.
		/// </summary>
		internal override IEnumerable<string> Str問題の値Enumerator() 
		{
			switch (this.mEN演算タイプ)
			{
				case EN演算タイプ.EN単位の計算:
					if (this.mTarget[0] is I長さ)
						foreach (string _str in this.mTarget.OfType<I長さ>().Zip(this.mIEIs左辺の分解表示群, (_meter, _is分解表示) => !_is分解表示 ? _meter.ToStringTrim0() : _meter.GetI単位付き文字列()))
							yield return _str;

					else if (this.mTarget[0] is I体積)
						foreach (string _str in this.mTarget.OfType<I体積>().Zip(this.mIEIs左辺の分解表示群, (_litter, _is分解表示) => !_is分解表示 ? _litter.ToStringTrim0() : _litter.GetI単位付き文字列()))
							yield return _str;
					else if (this.mTarget[0] is I重さ)
						foreach (I重さ _wait in this.mTarget.OfType<I重さ>())
							yield return _wait.GetI単位付き文字列();
					break;
				case EN演算タイプ.EN単位の換算:
				default:
					break;
			}
		}
		internal override IEnumerable<string> Str解Enumerator() 
		{
			switch (this.mEN演算タイプ)
			{
				case EN演算タイプ.EN単位の計算:
					// A zero answer yields the single string "0" before the decomposition flag or
					// the quantity type is checked.
					if (this.mAnswer.GetValue == 0)
					{
						yield return "0";
					}
					else 
					{ 
						// When decomposed, each part is cast to the answer's own quantity type and
						// printed with ToStringTrim0. An answer of none of the three types yields
						// nothing here.
						if (this.is右辺を分解表示)
						{	
							if (this.mAnswer is I長さ)
							{
								foreach (I長さ _meter in this.mAnswer.GetI単位の分解Enumerator().Cast<I長さ>())
									yield return _meter.ToStringTrim0();

							}
							else if (this.mAnswer is I体積)
							{
								foreach (I体積 _litter in this.mAnswer.GetI単位の分解Enumerator().Cast<I体積>())
									yield return _litter.ToStringTrim0();

							}
							else if (this.mAnswer is I重さ)
							{
								foreach (I重さ _wait in this.mAnswer.GetI単位の分解Enumerator().Cast<I重さ>())
									yield return _wait.ToStringTrim0();
							}
						}
						else
							yield return this.mAnswer.ToStringTrim0();
					}
					// Conversions and other types fall through and yield nothing.
					break;
				default:
					break;
			}
		}
		#endregion

		#region 等価比較篇

		/// <summary>
		/// このオブジェクト指定の参照が等しいかどうか
		/// </summary>
		/// <param name="otherObject"></param>
		/// <returns></returns>
		public override bool Equals(object otherObject)
		{
			// Requires the exact same runtime type, so an instance of a derived class never equals
			// a base instance this way.
			if (otherObject == null || this.GetType() != otherObject.GetType())
				return false;
			return this.Equals(otherObject as Question単位);
		}

		/// <summary>
		/// インスタンスの等価比較は省かれているx
		///  マイマイクラスなら単位クラスとはおかしいことになるし
		/// </summary>
		/// <param name="otehrQuestion"></param>
		/// <returns></returns>
		public override bool Equals(ABQuestion問題 otehrQuestion)
		{
			if (otehrQuestion == null)
				return false;
			// The as cast returns null for other question kinds, so they compare unequal instead
			// of throwing.
			Question単位 _目標 = otehrQuestion as Question単位;
			if (_目標 == null)
				return false;

			return this.Equals(_目標);
		}

		/// <summary>
		/// 実際に比較する部分
		/// </summary>
		/// <param name="otehrQuestion"></param>
		/// <returns></returns>
		public bool Equals(Question単位 otehrQuestion)
		{
			if (otehrQuestion == null)
				return false;

			// Only the targets are compared, in order. Two questions with the same targets but
			// different answers, flags, operators or formats are equal.
			return this.mTarget.SequenceEqual(otehrQuestion.mTarget);
		}

		/// <summary>
		/// デフォルトのハッシュを返す
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// XOR of the target hashes, so it depends only on mTarget, like Equals. XOR ignores
			// order, so swapped targets give the same hash even though they compare unequal.
			if (this.mTarget.Count == 1)
				return mTarget[0].GetHashCode() ;
			else if (this.mTarget.Count == 2)
				return mTarget[0].GetHashCode() ^ mTarget[1].GetHashCode();
			else
				return mTarget[0].GetHashCode() ^ mTarget[1].GetHashCode()^ mTarget[2].GetHashCode();
		}

		/// <summary>
		/// 参照等価演算子
		/// </summary>
		/// <param name="pQuestion1"></param>
		/// <param name="pQuestion2"></param>
		/// <returns></returns>
		public static bool operator ==(Question単位 pQuestion1, Question単位 pQuestion2)
		{
			// If both are null, or both are same instance, return true.
			if (System.Object.ReferenceEquals(pQuestion1, pQuestion2))
			{
				return true;
			}

			// If one is null, but not both, return false.
			if (((object)pQuestion1 == null) || ((object)pQuestion2 == null))
			{
				return false;
			}

			// Return true if the fields match:
			return pQuestion1.Equals(pQuestion2);
		}

		/// <summary>
		/// 参照不等価演算子
		/// </summary>
		/// <param name="c1"></param>
		/// <param name="c2"></param>
		/// <returns></returns>
		public static bool operator !=(Question単位 c1, Question単位 c2)
		{
			// Defined through == so that both operators treat null the same way.
			return !(c1 == c2);
		}

		#endregion

		#region 描画篇


		/// <summary>
		/// 最も優先的に呼ばれる問題と解の「描画」のメソッド。
		/// </summary>
		/// <param name="rectangle">描画可能領域</param>
		public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷)
		{
			//解答スペースの文字列数
			int lengthSpace = isColor印刷 ? 22 : 12;

			//通常のＸ値（クリアスライドの表示列増大時に修正
			int pX値通常 = 12;
			// Size values passed through to every DrawItems call below.
			int pX値小 = 12;
			int pY値小 = 11;

			//縦に余裕を作っておく
			int y = pRectangle.Y + pX値通常;
			// Vertical offset used only to place the problem number.
			int pY値通常 = 15;

			//問題文までに水平座標を配置
			int x = pRectangle.X + pDrawItems.Addナンバー(i問題番号, pRectangle.X - 10, pRectangle.Y + pY値通常) - 14;

			//問題作図のために使うワーク
			int count = 0;

			// Unhandled operation types return here, after the number has already been drawn.
			switch (this.mEN演算タイプ)	//分数にする必要がないならば
			{
				default:
					return;

				case EN演算タイプ.EN単位の換算:	//単位系の換算
					if (this.Answer is I時間)	//分数表示ができるか？
					{
						// Calls that return a position are assigned to x. Add記号文字列 returns an
						// amount that is added to x. Mixing the two up would shift every later
						// element.
						x = pDrawItems.Add時間の分数表示(pX値小, pY値小, this.mTarget[0] as I時間, this.mEN分数の表示形式 , x, y, this.mIEIs左辺の分解表示群[0] );
						x += pDrawItems.Add記号文字列(pX値小, this.str等号, x, y);
						// is解答付き is passed through so DrawItems can show the answer or leave the
						// box empty.
						x = pDrawItems.Add空欄と時間の分数表示(lengthSpace, pX値小, pY値小, this.Answer as I時間, this.mEN分数の表示形式 , x, y, is解答付き, this.is右辺を分解表示 );
					}
					else
					{//問題数字列と解空白文字列の作図
						// Non-time conversions draw the target and answer through the generic
						// decomposition helpers, each honoring its own decomposition flag.
						x = pDrawItems.Add単位の分解表示(pX値小, pY値小, this.mTarget[0], x, y, this.mIEIs左辺の分解表示群[0]);
						x += pDrawItems.Add記号文字列(pX値小, this.str等号, x, y);
						x = pDrawItems.Add空欄と単位の分解表示(lengthSpace, pX値小, pY値小, this.Answer, x, y, is解答付き, this.is右辺を分解表示);
					}
					break;
				case EN演算タイプ.EN単位の計算:		//単位の計算なのに、まだ文字が余ってるよ？
					x = pDrawItems.Add単位の分解表示(pX値小, pY値小, this.mTarget[0], x, y, this.mIEIs左辺の分解表示群[0]);
					// Only when a second target exists are the operator and second operand drawn.
					// Each operand uses its own flag from the parallel list.
					count = this.mTarget.Count;
					if (count == 2)
					{
						x += pDrawItems.Add記号文字列(pX値小, this.str計算記号, x, y);
						x = pDrawItems.Add単位の分解表示(pX値小, pY値小, this.mTarget[1], x, y, this.mIEIs左辺の分解表示群[1]);
					}
					x += pDrawItems.Add記号文字列(pX値小, this.str等号, x, y);
					// The answer box is drawn after the equals sign, with a width set by
					// lengthSpace, which depends on isColor印刷.
					x = pDrawItems.Add空欄と単位の分解表示(lengthSpace, pX値小, pY値小, this.mAnswer, x, y, is解答付き, this.is右辺を分解表示);
					break;
			}
		}
		#endregion
	}
}
