/*
 * Wraps one question generator, chosen from a condition tuple, and hands its questions out as
 * text, list-view rows or drawing items laid out on paper. CreateQuestion must run first. It picks
 * the generator, sizes the question count from the paper and creates the questions. For fill-in
 * form it also picks the blank positions and builds the fill-in strings. Is領域内に描画可能か then fixes
 * how many questions fit a remaining rectangle and the print area that GetDrawItemsEnumerator
 * draws into. The shared count i出力可能な問題数 is set by both calls; every enumerator truncates to
 * whichever call ran last. ReCreateQuestion regenerates with the same generator and redraws the
 * blank positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrabeZa
{
	[Serializable]
	class AdapterGenerator問題作成
	{
		public AdapterGenerator問題作成() { }

		/// <summary>
		/// One index per question, in generator order, naming which value of that question becomes
		/// the blank. setListRandomIndex fills it and setReListRandomIndex redraws it. create穴埋め算
		/// and the fill-in drawing converters read it by position.
		/// </summary>
		List<int> _List虫食いのIndex群 = new List<int>();

		public string Getタイトル文字列 => mGenerator.Getタイトル文字列;

		/// <summary>
		/// Write-only. Getコメント文字列 returns this value unless it is null, empty or whitespace; in
		/// that case the generator's own comment is used.
		/// </summary>
		public string Setコメント文字列 { set => mコメント文字列 = value; }

		/// <summary>
		/// Example: after Setコメント文字列 = "  " this returns the generator's comment, because
		/// whitespace counts as unset.
		/// </summary>
		public string Getコメント文字列 => string.IsNullOrWhiteSpace(mコメント文字列) ? mGenerator.Getコメント文字列 : mコメント文字列;

		public bool HasQuestion { get => blHasQuestion; }

		public int Get出力可能な問題数 { get => i出力可能な問題数; }

		public EN問題の出力形式 Get問題の出力形式 { get => m問題の出力形式; }

		/// <summary>
		/// Height of the rectangle built by Is領域内に描画可能か; it stays 0 (default Rectangle) until that
		/// call succeeds.
		/// </summary>
		public int Get印刷領域の高さ => mRectangle印刷領域.Height;

		public string GetStr問題作成の条件 { get => mStr問題作成の条件; }

		/// <summary>
		/// The query is a pass-through over the generator's questions, cut to the current output
		/// count. It is lazy, so each enumeration goes back to the generator.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ABQuestion問題> GetEnumerator()
		{
			var enQuestions =
				from _iQuestion in mGenerator.GetEnumerator()
				where true
				select _iQuestion;

			foreach (ABQuestion問題 _iQuestion in enQuestions.Take(Get出力可能な問題数))
			{
				yield return _iQuestion;
			}
		}

		public System.Collections.Generic.IEnumerable<string> Get問題Enumerator()
		{
			// Yields nothing when the last creation produced no questions.
			if (blHasQuestion)
			{


				switch (Get問題の出力形式)
				{
					case EN問題の出力形式.穴埋め算:
						// The strings come prebuilt from create穴埋め算, so whether they show answers
						// depends on the flag of its latest call. GetDrawItemsEnumerator rebuilds
						// them with its own flag.
						foreach (var item in mList穴埋め算.Take(Get出力可能な問題数))
						{
							yield return item;
						}
						break;
					default:
						foreach (ABQuestion問題 _question in mGenerator.GetEnumerator().Take(Get出力可能な問題数))
						{
							// For other forms each question is converted on the fly by
							// change問題を出力形式に変換.
							yield return change問題を出力形式に変換(_question);
						}
						break;
				}




			}
		}
		/// <summary>
		/// Builds list-view rows with three columns: the output form name, the question text for
		/// that form, and the question with its answer. Image index 0 is used for each row.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ListViewItem> GetListViewItemEnumerator()
		{
			if (blHasQuestion)
			{

				int _i出力可能な問題数 = Get出力可能な問題数;
				string _form = Get問題の出力形式.ToString();

				// Zip selector pairing a question with the fill-in string at the same position.
				Func<ABQuestion問題, string, ListViewItem> _fList印刷する問題を作成 = delegate (ABQuestion問題 _question, string _strMusi)
				{
					return new ListViewItem(new[] { _form, _strMusi, _question.Get問題と解AsString }, 0);
				};

				switch (Get問題の出力形式)
				{
					case EN問題の出力形式.穴埋め算:
						{
							// Zip stops at the shorter sequence, so the row count is the smaller
							// of the output count and the number of prebuilt fill-in strings.
							foreach (var item in mGenerator.GetEnumerator().Take(_i出力可能な問題数).Zip(mList穴埋め算, _fList印刷する問題を作成))
							{
								yield return item;
							}
						}
						break;
					default:
						{
							foreach (ABQuestion問題 _question in mGenerator.GetEnumerator().Take(_i出力可能な問題数))
							{
								yield return new ListViewItem(new[] { Get問題の出力形式.ToString(), change問題を出力形式に変換(_question), _question.Get問題と解AsString }, 0);
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// Yields up to two DrawItems sets: an optional comment block, then one block holding all
		/// questions. mGenerator問題の割付 comes from CreateQuestion and its coordinates from
		/// Is領域内に描画可能か, so both must have run first. Nothing is yielded when there are no
		/// questions.
		/// </summary>
		public System.Collections.Generic.IEnumerable<DrawItems> GetDrawItemsEnumerator(bool blコメント表示の有無, bool bl解答付きで出力)
		{
			if (blHasQuestion)
			{

				// Pixel offsets of the comment text from the print-area corner: 3 to the right and
				// 10 down.
				int _adjustマージン左 = 3;
				int _adjust全体の高さ = 10;

				int _X = mRectangle印刷領域.X;
				int _Y = mRectangle印刷領域.Y;

				// Layout origin for the question block; it moves down 40 when a comment is shown.
				// This matches the 40 that Is領域内に描画可能か adds to the area height.
				System.Drawing.Point _point原点 = new System.Drawing.Point(_X, _Y);

				#region コメント文字列
				if (blコメント表示の有無)
				{
					_point原点.Y += 40;
					DrawItems _drawItems = new DrawItems();

					int _fontComment14 = 14;
					// The text is skipped when the comment is exactly "○ " or blank. The empty
					// DrawItems is still yielded and the 40-pixel shift still applies.
					if (!(Getコメント文字列 == "○ ") && !string.IsNullOrWhiteSpace(Getコメント文字列))
					{
						//文字の長さで処理分岐

						if (Getコメント文字列.Length < 38)
						{
							_drawItems.Add文字列(_fontComment14, Getコメント文字列, _X + _adjustマージン左, _Y + _adjust全体の高さ);
						}
						else
						{
							// Comments of 38 or more characters are split once. The first 38
							// characters go at Y+10 and the rest at Y+35. Example: a 50-character
							// comment gives lines of 38 and 12; a remainder over 38 still stays on
							// one second line.
							_drawItems.Add文字列(_fontComment14, new string(Getコメント文字列.Take(38).ToArray()), _X + _adjustマージン左, _Y + _adjust全体の高さ);
							_drawItems.Add文字列(_fontComment14, new string(Getコメント文字列.Skip(38).ToArray()), _X + _adjustマージン左, _Y + _adjust全体の高さ + 25);
						}

					}
					yield return _drawItems;
				}
				#endregion


				int _i出力可能な問題数 = Get出力可能な問題数;
				// Each branch filters the questions to one concrete type with OfType, which drops
				// questions of any other type. It pairs them with layout rectangles starting at
				// the origin, both cut to the output count, and hands both to one BridgeQuestion
				// converter.
				switch (this.Get問題の出力形式)
				{
					case EN問題の出力形式.式:
					case EN問題の出力形式.式と枠:
						// Uses the operation type stored at creation; the fill-in and column
						// branches below ask the generator directly.
						switch (m演算タイプ)
						{
							case EN演算タイプ.EN分数の通分:
							case EN演算タイプ.EN分数の約分:
								// Reduction and common-denominator questions share one converter
								// over Fraction-valued questions.
								yield return BridgeQuestion.ConvertTo通分約分の式DrawItems(mGenerator.GetEnumerator().OfType<Question数と計算<Fraction>>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN仮分数と帯分数:
								// Improper fraction to mixed number uses the unit-conversion
								// converter over Tuple帯分数 values.
								yield return BridgeQuestion.ConvertTo単位の変換DrawItems<Tuple帯分数>(mGenerator.GetEnumerator().OfType<Question数と計算<Tuple帯分数>>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN数の大小:
								yield return BridgeQuestion.ConvertTo数の大小DrawItems<Tuple帯分数>(mGenerator.GetEnumerator().OfType<Question数と計算<Tuple帯分数>>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN図形平面の求積:
							case EN演算タイプ.EN図形立体の求積:
								yield return BridgeQuestion.ConvertTo図形の求積DrawItems(mGenerator.GetEnumerator().OfType<ABQuestion図形問題>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;

							case EN演算タイプ.EN分数の計算:
							case EN演算タイプ.ENマス計算２段組:
							case EN演算タイプ.ENマス計算変形２段組７掛any:
							case EN演算タイプ.ENマス計算３段組:
							case EN演算タイプ.ENマス計算３段組２列:
							case EN演算タイプ.ENマス計算４段組:
							case EN演算タイプ.EN概数の変換:
							case EN演算タイプ.EN概数の見積もり:
							case EN演算タイプ.EN概数の概算:
							case EN演算タイプ.EN概数の範囲:
							case EN演算タイプ.ENカンマ区切り:
							case EN演算タイプ.EN倍数:
							case EN演算タイプ.EN約数:
							case EN演算タイプ.EN公倍数:
							case EN演算タイプ.EN分数と小数:
							case EN演算タイプ.EN作図付き問題1列1段:
							case EN演算タイプ.EN作図付き問題1列2段:
							case EN演算タイプ.EN作図付き問題1列3段:
							case EN演算タイプ.EN作図付き問題1列4段:
							case EN演算タイプ.EN作図付き問題1列5段:
							case EN演算タイプ.EN作図付き問題1列6段:
							case EN演算タイプ.EN作図付き問題1列8段:
							case EN演算タイプ.EN多項式1列8段:
							case EN演算タイプ.EN多項式1列10段:
							case EN演算タイプ.EN多項式1列11段:
							case EN演算タイプ.EN多項式1列12段:
							case EN演算タイプ.EN多項式2列8段:
							case EN演算タイプ.EN多項式2列6段:
							case EN演算タイプ.EN割合の換算:
							case EN演算タイプ.EN割合の計算:
							case EN演算タイプ.EN比の値:
							case EN演算タイプ.EN比の計算:
							case EN演算タイプ.EN連比:
							case EN演算タイプ.EN連比分数:
							case EN演算タイプ.EN数量の平均Nデータに小数を含む:
							case EN演算タイプ.EN表の平均:
							case EN演算タイプ.EN比例と表:
							case EN演算タイプ.EN単位の換算:
							case EN演算タイプ.EN単位の計算:
							case EN演算タイプ.EN長さの問題:
							case EN演算タイプ.EN水かさの問題:
							case EN演算タイプ.EN速さの換算:
							case EN演算タイプ.EN速さの計算:
							case EN演算タイプ.EN時計の読み方:
							case EN演算タイプ.EN時間と時刻:
							case EN演算タイプ.EN時間の計算:
							case EN演算タイプ.EN時間と時刻Long:
							case EN演算タイプ.EN単位量1列4段:
							case EN演算タイプ.EN単位量1列5段:
							case EN演算タイプ.EN縦1段組:
							case EN演算タイプ.EN縦2段組:
							case EN演算タイプ.EN縦3段組:
							case EN演算タイプ.EN英罫12mm:
							case EN演算タイプ.EN英罫11mm:
							case EN演算タイプ.EN英罫9mm:
							case EN演算タイプ.ENリソース:
								// All these types draw through the figure-question converter, so
								// only ABQuestion作図付き問題 instances survive OfType.
								yield return BridgeQuestion.ConvertTo作図付き問題DrawItems(mGenerator.GetEnumerator().OfType<ABQuestion作図付き問題>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							default:
								// Any other type draws as plain expressions with no type filter.
								yield return BridgeQuestion.ConvertTo式DrawItems(mGenerator.GetEnumerator().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
						}

						break;
					case EN問題の出力形式.穴埋め算:

						{
							// Fraction fill-ins pass the blank index list straight to their
							// converter.
							if (mGenerator.Get演算タイプ == EN演算タイプ.EN分数の計算)
							{
								yield return BridgeQuestion.ConvertTo分数の穴埋め算DrawItems(this._List虫食いのIndex群, mGenerator.GetEnumerator().OfType<Question分数の計算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
							}
							else
							{
								// Other fill-ins first rebuild mList穴埋め算 with this call's answer
								// flag. This also changes what Get問題Enumerator and
								// GetListViewItemEnumerator return afterwards.
								create穴埋め算(bl解答付きで出力);
								yield return BridgeQuestion.ConvertTo穴埋め算ToDrawItems(this._List虫食いのIndex群, mGenerator.GetEnumerator().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
							}
						}
						break;

					case EN問題の出力形式.筆算:
						// Column-calculation layout by operation type. The switch has no default,
						// so a type not listed yields no question block.
						switch (mGenerator.Get演算タイプ)
						{
							case EN演算タイプ.EN加算1桁タイル:
								// Tile layout for one-digit sums; only Question整数のたし算 items pass
								// the filter.
								yield return BridgeQuestion.ConvertTo式とタイルDrawItems(mGenerator.GetEnumerator().OfType<Question整数のたし算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN減算1桁タイル:
								yield return BridgeQuestion.ConvertTo式とタイルDrawItems(mGenerator.GetEnumerator().OfType<Question整数のひき算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN加算1桁:
							case EN演算タイプ.EN加算2桁:
							case EN演算タイプ.EN加算4桁:
							case EN演算タイプ.EN減算1桁:
							case EN演算タイプ.EN減算2桁:
							case EN演算タイプ.EN減算4桁:
								// Integer addition and subtraction share one converter and take
								// the questions unfiltered.
								yield return BridgeQuestion.Convert整数の筆算ToDrawItems(mGenerator.GetEnumerator().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN乗算1桁九九:
							case EN演算タイプ.EN乗算かける1桁:
							case EN演算タイプ.EN乗算かける2桁:
							case EN演算タイプ.EN乗算かける3桁:
								yield return BridgeQuestion.Convert筆算整数のかけ算ToDrawItems(mGenerator.GetEnumerator().OfType<Question整数のかけ算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN乗算かける3桁0省略:
								// The three-digit multiplication variant with zeros left out has
								// its own converter.
								yield return BridgeQuestion.Convert筆算整数のかけ算４年生ToDrawItems(mGenerator.GetEnumerator().OfType<Question整数のかけ算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN乗算終わりに０:
								yield return BridgeQuestion.Convert筆算大きな数のかけ算ToDrawItems(mGenerator.GetEnumerator().OfType<Question整数のかけ算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN除算1段九九:
							case EN演算タイプ.EN除算2桁わる1桁:
							case EN演算タイプ.EN除算3桁わる1桁:
							case EN演算タイプ.EN除算2桁わる2桁:
							case EN演算タイプ.EN除算3桁わる2桁:
							case EN演算タイプ.EN除算わる3桁:
							case EN演算タイプ.EN除算終わりに０:
								yield return BridgeQuestion.Convert筆算整数のわり算ToDrawItems(mGenerator.GetEnumerator().OfType<Question整数のわり算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN加算2桁小数:
							case EN演算タイプ.EN加算4桁小数:
							case EN演算タイプ.EN減算2桁小数:
							case EN演算タイプ.EN減算4桁小数:
								yield return BridgeQuestion.Convert小数の筆算ToDrawItems(mGenerator.GetEnumerator().OfType<Question小数の計算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN乗算1桁小数:
							case EN演算タイプ.EN乗算2桁小数:
							case EN演算タイプ.EN乗算4桁小数:
								yield return BridgeQuestion.Convert小数のかけ算ToDrawItems(mGenerator.GetEnumerator().OfType<Question小数の計算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN除算1段小数わる整数:
							case EN演算タイプ.EN除算2段小数わる整数:
							case EN演算タイプ.EN除算3段小数わる整数:
							case EN演算タイプ.EN除算2段小数:
							case EN演算タイプ.EN除算3段小数:
								yield return BridgeQuestion.Convert筆算小数のわり算ToDrawItems(mGenerator.GetEnumerator().OfType<Question小数の計算>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
							case EN演算タイプ.EN約数:
							case EN演算タイプ.EN公倍数:
								// Divisors and common multiples are drawn as すだれ算 from
								// integer-valued questions.
								yield return BridgeQuestion.ConvertToすだれ算DrawItems(mGenerator.GetEnumerator().OfType<Question数と計算<int>>().Take(_i出力可能な問題数), mGenerator問題の割付.Get印刷領域Enumerator(_point原点.X, _point原点.Y).Take(_i出力可能な問題数), bl解答付きで出力, isColor印刷);
								break;
						}
						break;

				}
			}

		}

		/// <summary>
		/// Taken from the paper's colour setting and passed to every drawing converter.
		/// </summary>
		private bool isColor印刷;
		private EN問題作成用のジェネレータの種類 mGenerator問題作成の種類;
		/// <summary>
		/// Row count from the creation conditions, passed to the layout generator when coordinates
		/// are set.
		/// </summary>
		private int i作成する問題の行数;
		/// <summary>
		/// Copied from the generator after each successful creation; it chooses the layout in
		/// set出力の列数と行高を設定.
		/// </summary>
		private EN演算タイプ m演算タイプ;
		/// <summary>
		/// Null until CreateQuestion gets past its early checks.
		/// </summary>
		private IGenerator問題作成<ABQuestion問題> mGenerator;
		/// <summary>
		/// Created anew on each successful CreateQuestion; its coordinates are set only by
		/// Is領域内に描画可能か.
		/// </summary>
		private Generator問題の割付 mGenerator問題の割付;
		/// <summary>
		/// Null until create穴埋め算 runs; it is built only for fill-in form.
		/// </summary>
		private System.Collections.Generic.List<string> mList穴埋め算;
		private string mコメント文字列;
		/// <summary>
		/// Gate for every enumerator; set only by CreateQuestion.
		/// </summary>
		private bool blHasQuestion;
		/// <summary>
		/// Written by get出力の予定問題数 from the full paper and by Is領域内に描画可能か from the remaining
		/// rectangle.
		/// </summary>
		private int i出力可能な問題数;
		private EN問題の出力形式 m問題の出力形式;
		private System.Drawing.Rectangle mRectangle印刷領域;
		private string mStr問題作成の条件;

		private 用紙 m用紙;

		/// <summary>
		/// Fits the questions into rctRemain. A layout pair of None sets the count to 0 and returns
		/// false. Otherwise the layout generator sets coordinates and returns how many questions
		/// fit. When that is positive, the print area keeps rctRemain's X, Y and width, and its
		/// height is worked out below.
		/// </summary>
		internal bool Is領域内に描画可能か(System.Drawing.Rectangle rctRemain, bool blコメント表示の有無)
		{
			var tuple枠配置 = set出力の列数と行高を設定();
			if (Pix割付.None == tuple枠配置.Item1 || Pix割付.None == tuple枠配置.Item2)
			{
				i出力可能な問題数 = 0;
				return false;
			}
			// This overwrites the paper-based count, so later enumerations yield only what fits
			// here.
			i出力可能な問題数 = mGenerator問題の割付.Set描画座標を設定(tuple枠配置.Item1, tuple枠配置.Item2, i作成する問題の行数, rctRemain, blコメント表示の有無);

			if (Get出力可能な問題数 > 0)
			{
				// Example: a frame height of 60 px repeated 4 times gives 240, or 280 with the
				// comment band added.
				int _heightへいたす出力 = mGenerator問題の割付.Get問題枠Height * mGenerator問題の割付.RepeatY;

				if (blコメント表示の有無)
				{
					_heightへいたす出力 += 40;
				}

				mRectangle印刷領域 = new System.Drawing.Rectangle(rctRemain.X, rctRemain.Y, rctRemain.Width, _heightへいたす出力);
				return true;
			}
			else
			{
				// Zero questions fit, so the user is shown a message and the area is left
				// unchanged.
				MyDialog.ShowMessageBox("印刷スペースが不足しています。プレビューを確認してください。");
				return false;
			}
		}

		/// <summary>
		/// Returns (column width, row height) as Pix割付 values for the current output form and
		/// operation type. Types not listed in the 式と枠, 筆算 and 穴埋め算 switches keep the defaults of 3
		/// columns of 63 mm and 15 rows of 16 mm. Forms with no case, such as 問題と解, keep them too.
		/// A None in either slot means no layout, and both callers turn it into a count of 0.
		/// </summary>
		private System.Tuple<Pix割付, Pix割付> set出力の列数と行高を設定()
		{
			Pix割付 pix左右1列数 = Pix割付.A4_列数3_幅63mm;
			Pix割付 pix_1問の高さ = Pix割付.A4_行数15_高さ16mm;

			// Reads m演算タイプ, which CreateQuestion and ReCreateQuestion copy from the generator.
			switch (Get問題の出力形式)
			{
				case EN問題の出力形式.式と枠:
					switch (m演算タイプ)
					{

						case EN演算タイプ.EN縦1段組:
						case EN演算タイプ.ENリソース:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数1_高さ240mm;
							break;
						case EN演算タイプ.EN割合の換算:
						case EN演算タイプ.EN単位の換算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数12_高さ20mm;
							break;
						case EN演算タイプ.ENマス計算２段組:
						case EN演算タイプ.EN縦2段組:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数2_高さ120mm2段組み;
							break;
						case EN演算タイプ.ENマス計算変形２段組７掛any:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数2_高さ100mm変形2段組み７掛;
							break;
						case EN演算タイプ.ENマス計算３段組:
						case EN演算タイプ.EN縦3段組:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数3_高さ75mm3段組み;
							break;
						case EN演算タイプ.ENマス計算３段組２列:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数3_高さ75mm3段組み;
							break;
						case EN演算タイプ.ENマス計算４段組:
						case EN演算タイプ.EN長さの問題:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ49mm通常5段組み;
							break;
						case EN演算タイプ.EN時間と時刻:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ49mm通常5段組み;
							break;
						case EN演算タイプ.EN加算4桁:
						case EN演算タイプ.EN減算4桁:
						case EN演算タイプ.EN乗算かける2桁:
						case EN演算タイプ.EN乗算終わりに０:
						case EN演算タイプ.EN除算2桁わる1桁:
						case EN演算タイプ.EN除算2桁わる2桁:
						case EN演算タイプ.EN除算3桁わる2桁:
						case EN演算タイプ.EN除算わる3桁:
						case EN演算タイプ.EN加算4桁小数:
						case EN演算タイプ.EN減算4桁小数:
						case EN演算タイプ.EN乗算4桁小数:
						case EN演算タイプ.EN除算2段小数わる整数:
						case EN演算タイプ.EN除算2段小数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN加算2桁:
						case EN演算タイプ.EN減算2桁:
						case EN演算タイプ.EN乗算かける1桁:
						case EN演算タイプ.EN加算2桁小数:
						case EN演算タイプ.EN減算2桁小数:
						case EN演算タイプ.EN乗算1桁小数:
						case EN演算タイプ.EN乗算2桁小数:
							pix左右1列数 = Pix割付.A4_列数4_幅47mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN除算1段小数わる整数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数8_高さ30mm;
							break;
						case EN演算タイプ.EN乗算かける3桁:
						case EN演算タイプ.EN乗算かける3桁0省略:
						case EN演算タイプ.EN除算3桁わる1桁:
						case EN演算タイプ.EN除算3段小数わる整数:
						case EN演算タイプ.EN除算3段小数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ49mm通常5段組み;
							break;
						case EN演算タイプ.EN分数の約分:
						case EN演算タイプ.EN仮分数と帯分数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数10_高さ24mm;
							break;
						case EN演算タイプ.EN作図付き問題1列1段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数1_高さ240mm;
							break;

						case EN演算タイプ.EN作図付き問題1列2段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数2_高さ120mm;
							break;
						case EN演算タイプ.EN作図付き問題1列3段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数3_高さ80mm;
							break;
						case EN演算タイプ.EN作図付き問題1列4段:
						case EN演算タイプ.EN表の平均:
						case EN演算タイプ.EN単位量1列4段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ60mm;
							break;
						case EN演算タイプ.EN作図付き問題1列5段:
						case EN演算タイプ.EN単位量1列5段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数5_高さ47mm;
							break;
						case EN演算タイプ.EN作図付き問題1列6段:
						case EN演算タイプ.EN比例と表:
						case EN演算タイプ.EN水かさの問題:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm通常6段組み;
							break;
						case EN演算タイプ.EN除算終わりに０:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm通常6段組み;
							break;
						case EN演算タイプ.EN連比:
						case EN演算タイプ.EN数量の平均Nデータに小数を含む:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数5_高さ47mm;
							break;
						case EN演算タイプ.EN連比分数:
						case EN演算タイプ.EN図形平面の求積:
						case EN演算タイプ.EN図形立体の求積:
						case EN演算タイプ.EN時計の読み方:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ60mm;
							break;
						case EN演算タイプ.EN作図付き問題1列8段:
						case EN演算タイプ.EN多項式1列8段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数8_高さ30mm;
							break;
						case EN演算タイプ.EN多項式1列10段:
						case EN演算タイプ.EN速さの計算:
						case EN演算タイプ.EN英罫12mm:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数10_高さ24mm;
							break;
						case EN演算タイプ.EN多項式1列11段:
						case EN演算タイプ.EN英罫11mm:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数11_高さ22mm;
							break;
						case EN演算タイプ.EN多項式1列12段:
						case EN演算タイプ.EN時間と時刻Long:
						case EN演算タイプ.EN英罫9mm:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数12_高さ20mm;
							break;
						case EN演算タイプ.EN多項式2列8段:
						case EN演算タイプ.EN三項の計算:
						case EN演算タイプ.EN割合の計算:
						case EN演算タイプ.EN時間の計算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数8_高さ30mm;
							break;
						case EN演算タイプ.EN多項式2列6段:
						case EN演算タイプ.EN概数の見積もり:
						case EN演算タイプ.EN概数の概算:
						case EN演算タイプ.ENカンマ区切り:
						case EN演算タイプ.EN倍数:
						case EN演算タイプ.EN約数:
						case EN演算タイプ.EN公倍数:
						case EN演算タイプ.EN比の計算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN加算1桁:
						case EN演算タイプ.EN加算1桁タイル:
						case EN演算タイプ.EN減算1桁:
						case EN演算タイプ.EN減算1桁タイル:
						case EN演算タイプ.EN分数の計算:
						case EN演算タイプ.EN概数の変換:
						case EN演算タイプ.EN概数の範囲:
						case EN演算タイプ.EN数の大小:
						case EN演算タイプ.EN分数と小数:
						case EN演算タイプ.EN分数の通分:
						case EN演算タイプ.EN比の値:
						case EN演算タイプ.EN単位の計算:
						case EN演算タイプ.EN速さの換算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数10_高さ24mm;
							break;
						case EN演算タイプ.EN乗算1桁九九:
						case EN演算タイプ.EN除算1段九九:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数15_高さ16mm;
							break;

					}
					break;
				case EN問題の出力形式.筆算:
					switch (m演算タイプ)
					{
						case EN演算タイプ.EN三項の計算:
						case EN演算タイプ.EN分数の計算:
						case EN演算タイプ.ENマス計算２段組:
						case EN演算タイプ.ENマス計算変形２段組７掛any:
						case EN演算タイプ.ENマス計算３段組:
						case EN演算タイプ.ENマス計算３段組２列:
						case EN演算タイプ.ENマス計算４段組:
						case EN演算タイプ.EN概数の変換:
						case EN演算タイプ.EN概数の見積もり:
						case EN演算タイプ.EN概数の概算:
						case EN演算タイプ.EN概数の範囲:
						case EN演算タイプ.ENカンマ区切り:
						case EN演算タイプ.EN倍数:
						case EN演算タイプ.EN数の大小:
						case EN演算タイプ.EN分数と小数:
						case EN演算タイプ.EN分数の通分:
						case EN演算タイプ.EN分数の約分:
						case EN演算タイプ.EN仮分数と帯分数:
						case EN演算タイプ.EN作図付き問題1列1段:
						case EN演算タイプ.EN作図付き問題1列2段:
						case EN演算タイプ.EN作図付き問題1列3段:
						case EN演算タイプ.EN作図付き問題1列4段:
						case EN演算タイプ.EN作図付き問題1列5段:
						case EN演算タイプ.EN作図付き問題1列6段:
						case EN演算タイプ.EN作図付き問題1列8段:
						case EN演算タイプ.EN多項式1列8段:
						case EN演算タイプ.EN多項式1列10段:
						case EN演算タイプ.EN多項式1列11段:
						case EN演算タイプ.EN多項式1列12段:
						case EN演算タイプ.EN多項式2列8段:
						case EN演算タイプ.EN多項式2列6段:
						case EN演算タイプ.EN割合の換算:
						case EN演算タイプ.EN割合の計算:
						case EN演算タイプ.EN比の値:
						case EN演算タイプ.EN比の計算:
						case EN演算タイプ.EN連比:
						case EN演算タイプ.EN連比分数:
						case EN演算タイプ.EN数量の平均Nデータに小数を含む:
						case EN演算タイプ.EN比例と表:
						case EN演算タイプ.EN単位の換算:
						case EN演算タイプ.EN単位の計算:
						case EN演算タイプ.EN長さの問題:
						case EN演算タイプ.EN水かさの問題:
						case EN演算タイプ.EN速さの換算:
						case EN演算タイプ.EN速さの計算:
						case EN演算タイプ.EN時計の読み方:
						case EN演算タイプ.EN時間と時刻:
						case EN演算タイプ.EN時間の計算:
						case EN演算タイプ.EN時間と時刻Long:
						case EN演算タイプ.EN縦1段組:
						case EN演算タイプ.EN縦2段組:
						case EN演算タイプ.EN縦3段組:
						case EN演算タイプ.EN英罫12mm:
						case EN演算タイプ.EN英罫11mm:
						case EN演算タイプ.EN英罫9mm:
						case EN演算タイプ.ENリソース:

							// These types have no column-calculation layout; None makes the
							// planned count 0.
							pix左右1列数 = Pix割付.None;
							pix_1問の高さ = Pix割付.None;
							break;
						case EN演算タイプ.EN加算1桁タイル:
						case EN演算タイプ.EN減算1桁タイル:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数12_高さ20mm;
							break;
						case EN演算タイプ.EN図形平面の求積:
						case EN演算タイプ.EN図形立体の求積:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数5_高さ47mm;
							break;
						case EN演算タイプ.EN約数:
						case EN演算タイプ.EN公倍数:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数5_高さ47mm;
							break;
						case EN演算タイプ.EN乗算1桁小数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数15_高さ16mm;
							break;
						case EN演算タイプ.EN乗算かける2桁:
						case EN演算タイプ.EN除算2桁わる1桁:
						case EN演算タイプ.EN除算3桁わる1桁:
						case EN演算タイプ.EN除算3桁わる2桁:
						case EN演算タイプ.EN除算わる3桁:
						case EN演算タイプ.EN乗算4桁小数:
						case EN演算タイプ.EN除算2段小数わる整数:
						case EN演算タイプ.EN除算3段小数わる整数:
						case EN演算タイプ.EN除算3段小数:
							pix左右1列数 = Pix割付.A4_列数4_幅47mm;
							pix_1問の高さ = Pix割付.A4_行数5_高さ47mm;
							break;
						case EN演算タイプ.EN乗算かける1桁:
						case EN演算タイプ.EN除算2桁わる2桁:
						case EN演算タイプ.EN加算4桁小数:
						case EN演算タイプ.EN減算4桁小数:
						case EN演算タイプ.EN除算1段小数わる整数:
						case EN演算タイプ.EN加算4桁:
						case EN演算タイプ.EN減算4桁:
						case EN演算タイプ.EN乗算2桁小数:
						case EN演算タイプ.EN除算2段小数:
							pix左右1列数 = Pix割付.A4_列数4_幅47mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN加算2桁小数:
						case EN演算タイプ.EN減算2桁小数:
							pix左右1列数 = Pix割付.A4_列数5_幅38mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN加算1桁:
						case EN演算タイプ.EN加算2桁:
						case EN演算タイプ.EN減算1桁:
						case EN演算タイプ.EN減算2桁:
						case EN演算タイプ.EN乗算1桁九九:
						case EN演算タイプ.EN除算1段九九:
							pix左右1列数 = Pix割付.A4_列数5_幅38mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN乗算かける3桁:
						case EN演算タイプ.EN乗算かける3桁0省略:
						case EN演算タイプ.EN乗算終わりに０:
						case EN演算タイプ.EN除算終わりに０:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm通常6段組み;

							break;
					}
					break;

				case EN問題の出力形式.穴埋め算:
					switch (m演算タイプ)
					{
						case EN演算タイプ.EN除算終わりに０:
						case EN演算タイプ.EN除算3段小数:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ49mm通常5段組み;
							break;
						case EN演算タイプ.EN加算4桁:
						case EN演算タイプ.EN減算4桁:
						case EN演算タイプ.EN乗算かける1桁:
						case EN演算タイプ.EN加算4桁小数:
						case EN演算タイプ.EN減算4桁小数:
						case EN演算タイプ.EN乗算2桁小数:
						case EN演算タイプ.EN除算2段小数:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN三項の計算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数8_高さ30mm;
							break;
						case EN演算タイプ.EN分数の計算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数10_高さ24mm;
							break;
						case EN演算タイプ.EN加算1桁タイル:
						case EN演算タイプ.EN減算1桁タイル:
						case EN演算タイプ.EN加算1桁:
						case EN演算タイプ.EN減算1桁:
						case EN演算タイプ.EN単位の換算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数12_高さ20mm;
							break;
						case EN演算タイプ.EN乗算1桁九九:
						case EN演算タイプ.EN除算1段九九:
						case EN演算タイプ.EN分数の約分:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数15_高さ16mm;
							break;
						case EN演算タイプ.EN乗算かける2桁:
						case EN演算タイプ.EN乗算かける3桁:
						case EN演算タイプ.EN乗算かける3桁0省略:
						case EN演算タイプ.EN乗算終わりに０:
						case EN演算タイプ.EN除算3桁わる1桁:
						case EN演算タイプ.EN除算2桁わる2桁:
						case EN演算タイプ.EN除算3桁わる2桁:
						case EN演算タイプ.EN除算わる3桁:
						case EN演算タイプ.EN乗算4桁小数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ49mm通常5段組み;
							break;
						case EN演算タイプ.EN除算2桁わる1桁:
						case EN演算タイプ.EN除算2段小数わる整数:
						case EN演算タイプ.EN除算3段小数わる整数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm通常6段組み;
							break;
						case EN演算タイプ.EN加算2桁:
						case EN演算タイプ.EN減算2桁:
						case EN演算タイプ.EN加算2桁小数:
						case EN演算タイプ.EN減算2桁小数:
						case EN演算タイプ.EN乗算1桁小数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;

						case EN演算タイプ.EN除算1段小数わる整数:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数8_高さ30mm;
							break;
						case EN演算タイプ.EN作図付き問題1列1段:
						case EN演算タイプ.EN作図付き問題1列2段:
						case EN演算タイプ.EN作図付き問題1列3段:
						case EN演算タイプ.EN作図付き問題1列4段:
						case EN演算タイプ.EN作図付き問題1列5段:
						case EN演算タイプ.EN作図付き問題1列6段:
						case EN演算タイプ.EN作図付き問題1列8段:
						case EN演算タイプ.EN多項式1列8段:
						case EN演算タイプ.EN多項式1列10段:
						case EN演算タイプ.EN多項式1列12段:
						case EN演算タイプ.EN多項式2列8段:
						case EN演算タイプ.EN多項式2列6段:
						case EN演算タイプ.EN比例と表:
						case EN演算タイプ.EN時間と時刻:
						case EN演算タイプ.EN英罫12mm:
						case EN演算タイプ.EN英罫11mm:
						case EN演算タイプ.EN英罫9mm:
						case EN演算タイプ.ENリソース:

							// These types have no fill-in layout and get a count of 0.
							pix左右1列数 = Pix割付.None;
							pix_1問の高さ = Pix割付.None;
							break;
					}
					break;
				case EN問題の出力形式.式:
					switch (m演算タイプ)
					{
						case EN演算タイプ.ENマス計算２段組:
						case EN演算タイプ.ENマス計算変形２段組７掛any:
						case EN演算タイプ.ENマス計算３段組:
						case EN演算タイプ.ENマス計算３段組２列:
						case EN演算タイプ.ENマス計算４段組:
						case EN演算タイプ.EN作図付き問題1列1段:
						case EN演算タイプ.EN作図付き問題1列2段:
						case EN演算タイプ.EN作図付き問題1列3段:
						case EN演算タイプ.EN作図付き問題1列4段:
						case EN演算タイプ.EN作図付き問題1列5段:
						case EN演算タイプ.EN比例と表:
						case EN演算タイプ.EN長さの問題:
						case EN演算タイプ.EN水かさの問題:
						case EN演算タイプ.EN縦1段組:
						case EN演算タイプ.EN縦2段組:
						case EN演算タイプ.EN縦3段組:
						case EN演算タイプ.EN英罫12mm:
						case EN演算タイプ.EN英罫11mm:
						case EN演算タイプ.EN英罫9mm:
						case EN演算タイプ.ENリソース:
							// These types have no plain-expression layout and get a count of 0.
							pix左右1列数 = Pix割付.None;
							pix_1問の高さ = Pix割付.None;
							break;
						case EN演算タイプ.EN表の平均:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数4_高さ60mm;
							break;
						case EN演算タイプ.EN作図付き問題1列6段:
						case EN演算タイプ.EN作図付き問題1列8段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数10_高さ24mm;
							break;
						case EN演算タイプ.EN単位量1列5段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;

						case EN演算タイプ.EN単位量1列4段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;
						case EN演算タイプ.EN多項式1列8段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数8_高さ30mm;
							break;
						case EN演算タイプ.EN多項式1列11段:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数11_高さ22mm;
							break;

						case EN演算タイプ.EN多項式1列10段:
						case EN演算タイプ.EN多項式1列12段:
						case EN演算タイプ.EN速さの計算:
						case EN演算タイプ.EN時間と時刻Long:
							pix左右1列数 = Pix割付.A4_列数1_幅190mm;
							pix_1問の高さ = Pix割付.A4_行数15_高さ16mm;
							break;

						case EN演算タイプ.ENカンマ区切り:
						case EN演算タイプ.EN倍数:
						case EN演算タイプ.EN約数:
						case EN演算タイプ.EN公倍数:
						case EN演算タイプ.EN比の計算:
						case EN演算タイプ.EN連比:
						case EN演算タイプ.EN連比分数:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数8_高さ30mm;
							break;

						case EN演算タイプ.EN図形平面の求積:
						case EN演算タイプ.EN図形立体の求積:
						case EN演算タイプ.EN時計の読み方:
						case EN演算タイプ.EN時間と時刻:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数5_高さ47mm;
							break;
						case EN演算タイプ.EN数量の平均Nデータに小数を含む:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数6_高さ40mm;
							break;

						case EN演算タイプ.EN割合の計算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数10_高さ24mm;
							break;




						case EN演算タイプ.EN乗算かける1桁:
						case EN演算タイプ.EN乗算かける2桁:
						case EN演算タイプ.EN乗算かける3桁:
						case EN演算タイプ.EN乗算かける3桁0省略:
						case EN演算タイプ.EN乗算終わりに０:
						case EN演算タイプ.EN除算終わりに０:
						case EN演算タイプ.EN乗算2桁小数:
						case EN演算タイプ.EN除算2段小数:
						case EN演算タイプ.EN除算3段小数:
						case EN演算タイプ.EN分数の計算:
						case EN演算タイプ.EN概数の見積もり:
						case EN演算タイプ.EN概数の概算:
						case EN演算タイプ.EN概数の範囲:
						case EN演算タイプ.EN分数と小数:
						case EN演算タイプ.EN多項式2列8段:
						case EN演算タイプ.EN多項式2列6段:
						case EN演算タイプ.EN比の値:
						case EN演算タイプ.EN単位の計算:
						case EN演算タイプ.EN速さの換算:
						case EN演算タイプ.EN時間の計算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数12_高さ20mm;
							break;

						case EN演算タイプ.EN割合の換算:
						case EN演算タイプ.EN単位の換算:
							pix左右1列数 = Pix割付.A4_列数2_幅95mm;
							pix_1問の高さ = Pix割付.A4_行数15_高さ16mm;
							break;
						case EN演算タイプ.EN加算1桁:
						case EN演算タイプ.EN加算4桁:
						case EN演算タイプ.EN減算1桁:
						case EN演算タイプ.EN減算4桁:
						case EN演算タイプ.EN除算2桁わる1桁:
						case EN演算タイプ.EN除算3桁わる1桁:
						case EN演算タイプ.EN除算2桁わる2桁:
						case EN演算タイプ.EN除算3桁わる2桁:
						case EN演算タイプ.EN除算わる3桁:
						case EN演算タイプ.EN除算1段小数わる整数:
						case EN演算タイプ.EN除算2段小数わる整数:
						case EN演算タイプ.EN除算3段小数わる整数:
						case EN演算タイプ.EN概数の変換:
						case EN演算タイプ.EN数の大小:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数10_高さ24mm;
							break;
						// Any other type falls back to 3 columns of 63 mm and 15 rows of 16 mm.
						default:
							pix左右1列数 = Pix割付.A4_列数3_幅63mm;
							pix_1問の高さ = Pix割付.A4_行数15_高さ16mm;
							break;
					}
					break;
			}
			// Item1 is the column width and Item2 the row height; get出力の予定問題数 casts both to int
			// and divides by them.
			return new Tuple<Pix割付, Pix割付>(pix左右1列数, pix_1問の高さ);
		}

		/// <summary>
		/// Copies the conditions into fields, rejects blank condition text and form/generator pairs
		/// that are not supported, then builds the generator. It asks the generator for as many
		/// questions as the paper allows. On success it records the operation type, prepares the
		/// fill-in data and creates a fresh layout generator. Returns whether questions now exist.
		/// </summary>
		public bool CreateQuestion(Tuple問題作成の条件 pTuple問題作成の条件)
		{
			mGenerator問題作成の種類 = pTuple問題作成の条件.GetEnGenerator問題作成の種類;

			mStr問題作成の条件 = pTuple問題作成の条件.GetStr問題作成の条件;

			i作成する問題の行数 = pTuple問題作成の条件.GetInt作成する問題の行数;
			m問題の出力形式 = pTuple問題作成の条件.GetEn問題の出力形式;

			m用紙 = pTuple問題作成の条件.Get用紙;
			isColor印刷 = pTuple問題作成の条件.Get用紙.Get印刷カラー;

			string txt = pTuple問題作成の条件.GetStr問題作成の条件;

			// Returns before any generator is chosen.
			if (string.IsNullOrWhiteSpace(txt))
			{
				return false;
			}

			switch (mGenerator問題作成の種類)
			{
				case EN問題作成用のジェネレータの種類.Generator整数のたし算:
					mGenerator = new Generator整数の足し算();
					break;
				case EN問題作成用のジェネレータの種類.Generator整数のひき算:
					mGenerator = new Generator整数の引き算();
					break;
				case EN問題作成用のジェネレータの種類.Generator３つの数の計算:
					// The three-number calculation generator has no column-calculation form.
					if (EN問題の出力形式.筆算 == pTuple問題作成の条件.GetEn問題の出力形式)
					{
						return false;
					}
					mGenerator = new Generator3つの数の計算();
					break;
				case EN問題作成用のジェネレータの種類.Generator整数のかけ算:
					mGenerator = new Generator整数のかけ算();
					break;
				case EN問題作成用のジェネレータの種類.Generator整数のわり算:
					mGenerator = new Generator整数のわり算();
					break;
				case EN問題作成用のジェネレータの種類.Generator小数の計算:
					mGenerator = new Generator小数の計算();
					break;
				case EN問題作成用のジェネレータの種類.Generator分数の計算:

					mGenerator = new Generator分数の計算();
					break;
				case EN問題作成用のジェネレータの種類.Generator数と計算の問題:
					// This generator and the next two reject the fill-in form.
					if (EN問題の出力形式.穴埋め算 == pTuple問題作成の条件.GetEn問題の出力形式)
					{
						return false;
					}
					mGenerator = new Generator数と計算();
					break;
				case EN問題作成用のジェネレータの種類.Generator数量関係の問題:
					if (EN問題の出力形式.穴埋め算 == pTuple問題作成の条件.GetEn問題の出力形式)
					{
						return false;
					}
					mGenerator = new Generator数量関係();
					break;
				case EN問題作成用のジェネレータの種類.Generator量と測定の問題:
					if (EN問題の出力形式.穴埋め算 == pTuple問題作成の条件.GetEn問題の出力形式)
					{
						return false;
					}
					// Measurement and applied questions also reject the column form.
					if (EN問題の出力形式.筆算 == pTuple問題作成の条件.GetEn問題の出力形式)
					{
						return false;
					}
					mGenerator = new Generator量と測定();
					break;
				case EN問題作成用のジェネレータの種類.Generator応用問題:
					if (EN問題の出力形式.穴埋め算 == pTuple問題作成の条件.GetEn問題の出力形式)
					{
						return false;
					}
					if (EN問題の出力形式.筆算 == pTuple問題作成の条件.GetEn問題の出力形式)
					{
						return false;
					}
					mGenerator = new Generator応用問題();
					break;
				default:
					return false;
			}

			// A count of 0 (no layout) skips generation and leaves blHasQuestion false.
			int i作成する問題数 = get出力の予定問題数(pTuple問題作成の条件.Get用紙);

			if (i作成する問題数 > 0)
			{
				blHasQuestion = mGenerator.CreateQuestion(txt, i作成する問題数);
			}
			else
			{
				blHasQuestion = false;
			}

			if (blHasQuestion)
			{
				m演算タイプ = mGenerator.Get演算タイプ;
				if (EN問題の出力形式.穴埋め算 == Get問題の出力形式)
				{
					// The index list must exist before create穴埋め算, which reads one index per
					// question; without it that call would index an empty or stale list.
					setListRandomIndex();
					// false builds blanks with no answer inside the brackets.
					create穴埋め算(false);
				}

				mGenerator問題の割付 = new Generator問題の割付();

			}
			return blHasQuestion;
		}

		/// <summary>
		/// Needs a prior CreateQuestion, since mGenerator is used without a check. It regenerates
		/// with the same generator, keeps blHasQuestion from the earlier creation, and for fill-in
		/// form redraws the blanks and rebuilds the strings.
		/// </summary>
		public bool ReCreateQuestion()
		{
			mGenerator.ReCreateQuestion();
			if (blHasQuestion)
			{
				m演算タイプ = mGenerator.Get演算タイプ;
				if (EN問題の出力形式.穴埋め算 == Get問題の出力形式)
				{
					// The new indices are drawn through a RandomTable seeded with the current
					// ones, keeping the same number of indices.
					setReListRandomIndex();
					create穴埋め算(false);
				}
			}
			return blHasQuestion;
		}

		//パラメータで指定した用紙に作成する最大問題番号を計算する
		private int get出力の予定問題数(用紙 iPaper)
		{
			// Sets i出力可能な問題数 as a side effect. The formula runs left to right as ((width / column)
			// * height) / row, with integer division at each step. Example: width 720, column 240,
			// height 1000, row 64 gives 3 * 1000 / 64 = 46, not 3 * 15 = 45.
			var tuple枠配置 = set出力の列数と行高を設定();
			if (Pix割付.None == tuple枠配置.Item1 || Pix割付.None == tuple枠配置.Item2)
			{
				return 0;
			}

			//A4に表示できる問題の数を取得
			i出力可能な問題数 = iPaper.Get印刷領域の幅 / (int)tuple枠配置.Item1 * iPaper.GetRectangle印刷領域.Height / (int)tuple枠配置.Item2;
			return i出力可能な問題数;
		}


		/// <summary>
		/// Column and expression forms show the question alone and 問題と解 shows it with the answer.
		/// Fill-in and any other form give an empty string, because fill-in text comes from
		/// mList穴埋め算.
		/// </summary>
		private string change問題を出力形式に変換(ABQuestion問題 pQuestion)
		{
			switch (Get問題の出力形式)
			{
				case EN問題の出力形式.式:
				case EN問題の出力形式.式と枠:
				case EN問題の出力形式.筆算:
					return pQuestion.Get問題AsString;
				case EN問題の出力形式.問題と解:
					return pQuestion.Get問題と解AsString;
				case EN問題の出力形式.穴埋め算:
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Draws one blank index per question in the range 0 to count - 1. The value count of the
		/// first question is used for every question. First throws when the generator yielded
		/// nothing, so this runs only after a successful creation.
		/// </summary>
		private void setListRandomIndex()
		{
			// A new Random seeded from the clock, so each creation picks different blanks.
			var rand = new Random();

			_List虫食いのIndex群 = new List<int>();

			int count = mGenerator.GetEnumerator().First().Str問題の値Enumerator().Count();
			for (int i = 0, _num = Get出力可能な問題数; i < _num; i++)
			{
				_List虫食いのIndex群.Add(rand.Next(count));
			}
		}
		private void setReListRandomIndex()
		{
			var table = new RandomTable<int>();

			table.AddRandomBase(_List虫食いのIndex群);

			// Keeps the index count unchanged, one per question as before.
			int count = _List虫食いのIndex群.Count;
			_List虫食いのIndex群 = new List<int>();
			for (int i = 0; i < count; i++)
			{
				_List虫食いのIndex群.Add(table.Next());
			}
		}


		/// <summary>
		/// Rebuilds one display string per generated question. The value at the chosen index is
		/// replaced by brackets, values are joined with their operators, and the last value, " ＝ "
		/// and the answers joined by "…" are appended.
		/// </summary>
		private void create穴埋め算(bool bl解答付きで出力)
		{
			mList穴埋め算 = new List<string>();
			int counter問題で = 0;

			int index入れ替える数字 = 0;

			int i塗りつぶす数の桁数 = 0;

			string strMusi = string.Empty;

			int iすでに虫食いが設定されているのか = 0;

			// counter問題で pairs the n-th question with the n-th entry of _List虫食いのIndex群.
			foreach (ABQuestion問題 question in mGenerator.GetEnumerator())
			{
				var list問題の値 = question.Str問題の値Enumerator().ToList();
				// Value count, used below to fetch the last value that Zip leaves out.
				iすでに虫食いが設定されているのか = list問題の値.Count;
				index入れ替える数字 = _List虫食いのIndex群[counter問題で];
				// Blank width is the value's length plus 2. Example: "125" gives 5, so "   " plus
				// 5 more spaces makes 8 spaces inside the brackets.
				i塗りつぶす数の桁数 = list問題の値[index入れ替える数字].ToString().Length + 2;


				if (!bl解答付きで出力)
				{
					strMusi = "   ";

					for (; i塗りつぶす数の桁数 > 0; i塗りつぶす数の桁数--)
					{
						strMusi = strMusi + " ";
					}
					list問題の値[index入れ替える数字] = "[" + strMusi + "]";
				}
				else
				{
					// With answers, the original value stays visible inside the brackets, e.g. "[
					// 12 ]".
					list問題の値[index入れ替える数字] = "[ " + list問題の値[index入れ替える数字] + " ]";
				}


				// With N values and N-1 operators, Zip yields N-1 "value op " pieces. Example:
				// values 12, 34 with "+" give "12 + ".
				var en穴埋めを含む式 =
					list問題の値.Zip(question.Str計算記号Enumerator(), (num, kigou) => { return num + " " + kigou + " "; })
						;

				// Aggregate without a seed throws on an empty sequence, so every question needs at
				// least one operator. Example: blank at index 0 without answers gives "[      ] +
				// 34 ＝ 46", with 6 spaces inside the brackets.
				mList穴埋め算.Add(
					en穴埋めを含む式.Aggregate<string>(
						(work, next) => { return work + next; })
						+ list問題の値[iすでに虫食いが設定されているのか - 1] + " ＝ " + string.Join("…", question.Str解Enumerator()));

				counter問題で++;

			}

		}
	}
}
