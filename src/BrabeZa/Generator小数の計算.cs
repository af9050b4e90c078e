/*
 * Produces decimal arithmetic questions by reusing the integer question generators and rescaling
 * their numbers. CreateQuestion turns a condition string into an EN小数の計算の条件 value. set問題の条件を設定
 * maps that value onto three shared fields: which integer generator to use, that generator's
 * condition string, and three scale factors. set問題を作成 then runs the chosen generator and
 * multiplies each operand and answer by its factor, so an integer 7 + 5 = 12 with factors 0.1
 * becomes 0.7 + 0.5 = 1.2. The two private steps must run in that order, because the second only
 * reads what the first wrote, and ReCreateQuestion repeats both with the stored condition and
 * count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrabeZa
{
   /// <summary>
   /// State persists between calls: each run empties the question list, but the generator kind,
   /// condition string and factors are overwritten only when the current condition matches a case
   /// in set問題の条件を設定.
   /// </summary>
   [Serializable]
	class Generator小数の計算 : IGenerator問題作成<Question小数の計算>
	{
		/// <summary>
		/// Holds the questions of the latest run. CreateQuestion and ReCreateQuestion clear it
		/// before refilling, so questions from different runs never mix.
		/// </summary>
		private List<Question小数の計算> mListQuestions;
		/// <summary>
		/// Selects the integer generator that set問題を作成 instantiates. Only set問題の条件を設定 writes it.
		/// </summary>
		private EN問題作成用のジェネレータの種類 mEN問題作成用のジェネレータの種類;
		/// <summary>
		/// Name of an integer-generator condition enum member, produced with ToString and passed to
		/// that generator's CreateQuestion. The mapping is not one-to-one: several decimal
		/// conditions share one integer condition.
		/// </summary>
		private string mStr問題の作成条件;

		/// <summary>
		/// Three scale factors: index 0 for the first operand (and for a division remainder), index
		/// 1 for the second operand, index 2 for the answer. For a scaled answer to stay correct,
		/// the factors must be equal for + and −, [2] must equal [0] × [1] for ×, and [0] must
		/// equal [1] × [2] for ÷. The array stays null until a matched condition sets it.
		/// </summary>
		private decimal[] m小数点以下の桁数群;
		/// <summary>
		/// Filled by set問題を作成 after generation, not by the condition mapping.
		/// </summary>
		private EN演算タイプ	m演算タイプ;
		/// <summary>
		/// Passed unchanged to the integer generator; this class never checks it.
		/// </summary>
		private int m作成する問題数;

		/// <summary>
		/// Current decimal condition. It drives both mapping switches, the division operation type,
		/// and the title and comment strings.
		/// </summary>
		private EN小数の計算の条件 en問題の作成条件;
		//////////////////////////////////////////////////////////////////
		// 構築／消滅
		public Generator小数の計算()
		{
			// Only the list is allocated here. The factor array stays null, which set問題を作成 uses to
			// skip generation before any condition has matched.
			mListQuestions = new List<Question小数の計算>();
		}


		//////////////////////////////////////////////////////////////////
		// アクセサ
		//
		public EN演算タイプ			Get演算タイプ { get { return m演算タイプ; } }
		public int			Get作成する問題数 { get { return m作成する問題数; } }
		public string Getタイトル文字列
		{
			get
			{
				// The title is the print-number string followed by the title string, both looked
				// up for the current condition.
				return AssistEnum<EN小数の計算の条件>.ToStrプリント番号(en問題の作成条件)
				 + AssistEnum<EN小数の計算の条件>.ToStrタイトル(en問題の作成条件);
			}
		}
		public string Getコメント文字列
		{
			get { return AssistEnum<EN小数の計算の条件>.ToStrコメント(en問題の作成条件); }
		}

		/// <summary>
		/// Rebuilds questions from the condition and count kept by the last CreateQuestion call. On
		/// a fresh instance the count is still 0 and the factor array may still be null.
		/// </summary>
		public void ReCreateQuestion()
		{
			this.mListQuestions.Clear();
			this.set問題の条件を設定();
			this.set問題を作成();
		}
		

		//////////////////////////////////////////////////////////////////
		// その他関数
		//
		public bool CreateQuestion(string str問題の作成条件
			,						int p問題数)
		{
			// Parses the condition string first, because both later steps switch on the parsed
			// value.
			this.en問題の作成条件 = AssistEnum<EN小数の計算の条件>.ToEnum文字列から列挙型名(str問題の作成条件);

			if ( this.mListQuestions.Count > 0 )
			{
				this.mListQuestions.Clear();
			}

			this.m作成する問題数 = p問題数;
			// Mapping must precede generation: set問題を作成 reads the generator kind, condition string
			// and factors that this call sets.
			this.set問題の条件を設定();
			this.set問題を作成();
			// Returns false when nothing was produced, for example when the condition matched no
			// case on a fresh instance and generation was skipped.
			if (this.mListQuestions.Count == 0) { return false; }
			return true;
		}

		/// <summary>
		/// Chooses the integer generator, its condition and the scale factors for the current
		/// condition. Outer cases group conditions that share a generator and factors; inner
		/// switches choose only the condition string.
		/// </summary>
		private void set問題の条件を設定()
		{
			switch (en問題の作成条件)
			{
				case EN小数の計算の条件.基本N301N純小数たす純小数N解１以下:
				case EN小数の計算の条件.練習N302N１たす純小数:
				case EN小数の計算の条件.基本N303N純小数たす純小数Nくり上がりあり:
				case EN小数の計算の条件.徹底N304N純小数たす純小数:
				case EN小数の計算の条件.基本N305N帯小数たす帯小数Nくり上がりなし:
				case EN小数の計算の条件.基本N306N帯小数たす帯小数Nくり上がりあり:
				case EN小数の計算の条件.徹底N307N帯小数たす帯小数:
				case EN小数の計算の条件.まとめN309N小数のたし算のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のたし算;
						// One decimal place everywhere, so an integer question 12 + 9 = 21 becomes
						// 1.2 + 0.9 = 2.1.
						m小数点以下の桁数群 = new decimal[] { 0.1M, 0.1M, 0.1M };
						switch (en問題の作成条件)
						{
							case EN小数の計算の条件.基本N301N純小数たす純小数N解１以下:
								this.mStr問題の作成条件 = EN整数のたし算の条件.練習N103N１から９のたし算N解10以下.ToString();
								break;
							case EN小数の計算の条件.練習N302N１たす純小数:
								this.mStr問題の作成条件 = EN整数のたし算の条件.練習N302N１たす純小数.ToString(); 
								break;
							case EN小数の計算の条件.基本N303N純小数たす純小数Nくり上がりあり:
								this.mStr問題の作成条件 = EN整数のたし算の条件.徹底N107N１から９のたし算Nくり上がりあり.ToString(); 
								break;
							case EN小数の計算の条件.徹底N304N純小数たす純小数:
								this.mStr問題の作成条件 = EN整数のたし算の条件.まとめN137N１桁のたし算のまとめ.ToString();
								break;
							case EN小数の計算の条件.基本N305N帯小数たす帯小数Nくり上がりなし:
								this.mStr問題の作成条件 = EN整数のたし算の条件.基本N221N２桁たす２桁Nくり上がりなし.ToString();
								break;
							case EN小数の計算の条件.基本N306N帯小数たす帯小数Nくり上がりあり:
								this.mStr問題の作成条件 = EN整数のたし算の条件.練習N223N２桁たす２桁N一の位からくり上がる.ToString(); 
								break;
							case EN小数の計算の条件.徹底N307N帯小数たす帯小数:
								this.mStr問題の作成条件 = EN整数のたし算の条件.徹底N307N帯小数たす帯小数.ToString();
								break;
							case EN小数の計算の条件.まとめN309N小数のたし算のまとめ:
								this.mStr問題の作成条件 = EN整数のたし算の条件.まとめN309N小数のたし算のまとめ.ToString(); 
								break;
						}
					}
					break;
				case EN小数の計算の条件.基本N311N純小数ひく純小数:
				case EN小数の計算の条件.練習N312N１ひく純小数:
				case EN小数の計算の条件.基本N313N帯小数ひく純小数Nくり下がりあり:
				case EN小数の計算の条件.徹底N314N２までの帯小数ひく純小数:
				case EN小数の計算の条件.基本N315N帯小数ひく帯小数Nくり下がりなし:
				case EN小数の計算の条件.基本N316N帯小数ひく帯小数Nくり下がりあり:
				case EN小数の計算の条件.まとめN319N小数のひき算のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のひき算;
						// Same uniform scaling for subtraction: 12 − 5 = 7 becomes 1.2 − 0.5 =
						// 0.7.
						m小数点以下の桁数群 = new decimal[] { 0.1M, 0.1M, 0.1M };
						switch (en問題の作成条件)
						{
							case  EN小数の計算の条件.基本N311N純小数ひく純小数:
								this.mStr問題の作成条件 = EN整数のひき算の条件.練習N101N１から５までのひき算.ToString(); 
								break; 
							case  EN小数の計算の条件.練習N312N１ひく純小数:
								this.mStr問題の作成条件 = EN整数のひき算の条件.練習N312N１ひく純小数.ToString(); 
								break; 
							case  EN小数の計算の条件.基本N313N帯小数ひく純小数Nくり下がりあり:
								this.mStr問題の作成条件 = EN整数のひき算の条件.徹底N114Nくり下がりのあるひき算.ToString(); 
								break; 
							case  EN小数の計算の条件.徹底N314N２までの帯小数ひく純小数:
								// Shares its integer condition with the case above, so these two
								// conditions differ only in their title and comment strings.
								this.mStr問題の作成条件 = EN整数のひき算の条件.徹底N114Nくり下がりのあるひき算.ToString(); 
								break; 
							case  EN小数の計算の条件.基本N315N帯小数ひく帯小数Nくり下がりなし:
								this.mStr問題の作成条件 = EN整数のひき算の条件.基本N315N帯小数ひく帯小数Nくり下がりなし.ToString(); 
								break; 
							case  EN小数の計算の条件.基本N316N帯小数ひく帯小数Nくり下がりあり:
								this.mStr問題の作成条件 = EN整数のひき算の条件.基本N316N帯小数ひく帯小数Nくり下がりあり.ToString(); 
								break; 
							case  EN小数の計算の条件.まとめN319N小数のひき算のまとめ:
								this.mStr問題の作成条件 = EN整数のひき算の条件.まとめN319N小数のひき算のまとめ.ToString(); 
								break; 
						}
					}
					break;
				case EN小数の計算の条件.練習N401N小数第１位たす小数第１位:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のたし算;
						m小数点以下の桁数群 = new decimal[] { 0.1M, 0.1M, 0.1M };
						// Reuses the same integer condition and factors as まとめN309.
						this.mStr問題の作成条件 = EN整数のたし算の条件.まとめN309N小数のたし算のまとめ.ToString();
					}
					break;
				case EN小数の計算の条件.基本N402N小数第２位たす小数第２位N解小数第２位:
				case EN小数の計算の条件.基本N403N小数第２位たす小数第２位N解の0消去:
				case EN小数の計算の条件.徹底N405N位の異なる小数のたし算:
				case EN小数の計算の条件.まとめN406N小数のたし算のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のたし算;
						// Two decimal places: 125 + 37 = 162 becomes 1.25 + 0.37 = 1.62.
						m小数点以下の桁数群 = new decimal[] { 0.01M, 0.01M, 0.01M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.基本N402N小数第２位たす小数第２位N解小数第２位 :
								this.mStr問題の作成条件 = EN整数のたし算の条件.基本N402N小数第２位たす小数第２位N解小数第２位.ToString();
								break;
							case EN小数の計算の条件.基本N403N小数第２位たす小数第２位N解の0消去:
								this.mStr問題の作成条件 = EN整数のたし算の条件.基本N403N小数第２位たす小数第２位N解の0消去.ToString();
								break;
							case EN小数の計算の条件.徹底N405N位の異なる小数のたし算:
								this.mStr問題の作成条件 = EN整数のたし算の条件.徹底N405N位の異なる小数のたし算.ToString();
								break;
							case EN小数の計算の条件.まとめN406N小数のたし算のまとめ:
								// Draws from the integer three-digit addition summary, scaled to
								// hundredths.
								this.mStr問題の作成条件 = EN整数のたし算の条件.まとめN331N３桁のたし算のまとめ.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.練習N421N小数第１位ひく小数第１位:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のひき算;
						m小数点以下の桁数群 = new decimal[] { 0.1M, 0.1M, 0.1M };
						this.mStr問題の作成条件 = EN整数のひき算の条件.まとめN319N小数のひき算のまとめ.ToString();
					}
					break;
				case EN小数の計算の条件.基本N422N小数第２位ひく小数第２位N解小数第２位:
				case EN小数の計算の条件.基本N423N小数第２位ひく小数第２位N解の0消去:
				case EN小数の計算の条件.徹底N425N位の異なる小数のひき算:
				case EN小数の計算の条件.まとめN426N小数のひき算のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のひき算;
						m小数点以下の桁数群 = new decimal[] { 0.01M, 0.01M, 0.01M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.基本N422N小数第２位ひく小数第２位N解小数第２位 :
								this.mStr問題の作成条件 = EN整数のひき算の条件.基本N422N小数第２位ひく小数第２位N解小数第２位.ToString();
								break;
							case EN小数の計算の条件.基本N423N小数第２位ひく小数第２位N解の0消去:
								this.mStr問題の作成条件 = EN整数のひき算の条件.基本N423N小数第２位ひく小数第２位N解の0消去.ToString();
								break;
							case EN小数の計算の条件.徹底N425N位の異なる小数のひき算:
								this.mStr問題の作成条件 = EN整数のひき算の条件.基本N425N位の異なる小数のひき算.ToString();
								break;
							case EN小数の計算の条件.まとめN426N小数のひき算のまとめ:
								// Draws from the integer three-digit subtraction summary, scaled
								// to hundredths.
								this.mStr問題の作成条件 = EN整数のひき算の条件.まとめN324N３桁ひく３桁のまとめ.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.練習N441N純小数かける10までの整数:
				case EN小数の計算の条件.基本N442N帯小数かける整数１桁N解小数第１位:
				case EN小数の計算の条件.基本N443N小数かける整数１桁N解の0消去:
				case EN小数の計算の条件.まとめN444N小数第１位かける整数１桁のまとめ:
				case EN小数の計算の条件.基本N451N小数かける整数２桁N解小数第１位:
				case EN小数の計算の条件.基本N452N小数かける整数２桁N解の0消去:
				case EN小数の計算の条件.まとめN453N小数第１位かける整数２桁のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
						// Only the first operand and the answer are scaled: 23 × 4 = 92 becomes
						// 2.3 × 4 = 9.2, and 0.1 × 1 = 0.1 keeps the answer factor consistent.
						m小数点以下の桁数群 = new decimal[] { 0.1M, 1M, 0.1M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.練習N441N純小数かける10までの整数:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.練習N441N純小数かける10までの整数.ToString();
								break;
							case EN小数の計算の条件.基本N442N帯小数かける整数１桁N解小数第１位:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N442N帯小数かける整数１桁N解小数第１位.ToString();
								break;
							case EN小数の計算の条件.基本N443N小数かける整数１桁N解の0消去:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N443N小数かける整数１桁N解の0消去.ToString();
								break;

							case EN小数の計算の条件.まとめN444N小数第１位かける整数１桁のまとめ:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.まとめN444N小数第１位かける整数１桁のまとめ.ToString();
								break;
							case EN小数の計算の条件.基本N451N小数かける整数２桁N解小数第１位:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N451N小数かける２桁の整数N解小数第１位.ToString();
								break;
							case EN小数の計算の条件.基本N452N小数かける整数２桁N解の0消去:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N452N小数かける整数２桁N解の0消去.ToString();
								break;

							case EN小数の計算の条件.まとめN453N小数第１位かける整数２桁のまとめ:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.まとめN453N小数第１位かける整数２桁のまとめ.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.基本N445N小数第２位かける整数１桁N解1以上:
				case EN小数の計算の条件.基本N446N小数第２位かける整数１桁N解1未満:
				case EN小数の計算の条件.まとめN447N小数第２位かける整数１桁のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
						// Hundredths times a whole number: 125 × 3 = 375 becomes 1.25 × 3 = 3.75.
						m小数点以下の桁数群 = new decimal[] { 0.01M, 1M, 0.01M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.基本N445N小数第２位かける整数１桁N解1以上 :
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N445N小数第２位かける整数１桁N解1以上.ToString();
								break;
							case EN小数の計算の条件.基本N446N小数第２位かける整数１桁N解1未満:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N446N小数第２位かける整数１桁N解1未満.ToString();
								break;
							case EN小数の計算の条件.まとめN447N小数第２位かける整数１桁のまとめ:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.まとめN447N小数第２位かける整数１桁のまとめ.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.練習N461N純小数わる整数N余なし:
				{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						m小数点以下の桁数群 = new decimal[] { 0.1M, 1M, 0.1M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.練習N461N純小数わる整数N余なし.ToString();
					}
					break;
				case EN小数の計算の条件.基本N462N10以下の帯小数わる整数N余なし:
				case EN小数の計算の条件.基本N463N100までの帯小数わる整数N余なし:
				case EN小数の計算の条件.まとめN464N帯小数わる整数のまとめN余なし:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						// Dividend in hundredths, divisor and quotient in tenths, since 0.1 × 0.1
						// = 0.01. So 84 ÷ 4 = 21 becomes 0.84 ÷ 0.4 = 2.1.
						m小数点以下の桁数群 = new decimal[] { 0.01M, 0.1M, 0.1M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.基本N462N10以下の帯小数わる整数N余なし  :
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N462N10以下の帯小数わる整数N余なし.ToString();
								break;
							case EN小数の計算の条件.基本N463N100までの帯小数わる整数N余なし:
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N463N100までの帯小数わる整数N余なし.ToString();
								break;
							case EN小数の計算の条件.まとめN464N帯小数わる整数のまとめN余なし:
								this.mStr問題の作成条件 = EN整数のわり算の条件.まとめN464N帯小数わる整数のまとめN余なし.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.基本N465N帯小数わる整数N解を一の位まで求める:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						// The quotient stays a whole number: 84 ÷ 4 = 21 becomes 8.4 ÷ 0.4 = 21.
						m小数点以下の桁数群 = new decimal[] { 0.1M, 0.1M, 1M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.基本N463N帯小数わる整数N解を一の位まで求める.ToString();
					}
					break;
				case EN小数の計算の条件.練習N471Nわり進むわり算N解が1以下の小数第１位:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						m小数点以下の桁数群 = new decimal[] { 0.1M, 1M, 0.1M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.練習N471Nわり進むわり算N解が純小数.ToString();
					}
					break;
				case EN小数の計算の条件.基本N472Nわり進むわり算N解が小数第１位:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						m小数点以下の桁数群 = new decimal[] { 0.1M, 1M, 0.1M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.基本N472Nわり進むわり算N解が小数第１位.ToString();
					}
					break;
				case EN小数の計算の条件.基本N473Nわり進むわり算N解が小数第２位:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						// 84 ÷ 4 = 21 becomes 0.84 ÷ 4 = 0.21.
						m小数点以下の桁数群 = new decimal[] { 0.01M, 1M, 0.01M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.基本N473Nわり進むわり算N解が小数第２位.ToString();
					}
					break;
				case EN小数の計算の条件.練習N501N整数かける純小数:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
						// The whole-number operand comes first here: 6 × 7 = 42 becomes 6 × 0.7 =
						// 4.2.
						m小数点以下の桁数群 = new decimal[] { 1M,0.1M, 0.1M };
						this.mStr問題の作成条件 = EN整数のかけ算の条件.練習N501N整数かける純小数.ToString();
					}
					break;
				case EN小数の計算の条件.基本N502N純小数かける純小数:
				case EN小数の計算の条件.基本N503N小数第１位かける小数第１位:
				case EN小数の計算の条件.徹底N504N小数第１位までのかけ算:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
						// 23 × 14 = 322 becomes 2.3 × 1.4 = 3.22, with the answer factor 0.1 ×
						// 0.1.
						m小数点以下の桁数群 = new decimal[] { 0.1M,0.1M, 0.01M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.基本N502N純小数かける純小数 :
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N502N純小数かける純小数.ToString();
								break;
							case EN小数の計算の条件.基本N503N小数第１位かける小数第１位:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N503N小数第１位かける小数第１位.ToString();
								break;
							case EN小数の計算の条件.徹底N504N小数第１位までのかけ算:
								this.mStr問題の作成条件 = EN整数のかけ算の条件.徹底N504N小数第１位までのかけ算.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.練習N511N小数第１位かける小数第２位:
				case EN小数の計算の条件.練習N512N小数第２位かける小数第１位:
				case EN小数の計算の条件.基本N513N小数第２位かける小数第２位:
				case EN小数の計算の条件.まとめN514N小数第２位のかけ算のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
						// Factors differ per case in this group, so each inner case sets the array
						// itself.
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.練習N511N小数第１位かける小数第２位 :
								m小数点以下の桁数群 = new decimal[] { 0.1M, 0.01M, 0.001M};
								this.mStr問題の作成条件 = EN整数のかけ算の条件.練習N511N小数第１位かける小数第２位.ToString();
								break;
							case EN小数の計算の条件.練習N512N小数第２位かける小数第１位:
								m小数点以下の桁数群 = new decimal[] { 0.01M, 0.1M, 0.001M};
								this.mStr問題の作成条件 = EN整数のかけ算の条件.練習N512N小数第２位かける小数第１位.ToString();
								break;
							case EN小数の計算の条件.基本N513N小数第２位かける小数第２位:
								// 12 × 34 = 408 becomes 0.12 × 0.34 = 0.0408.
								m小数点以下の桁数群 = new decimal[] { 0.01M, 0.01M, 0.0001M};
								this.mStr問題の作成条件 = EN整数のかけ算の条件.基本N513N小数第２位かける小数第２位.ToString();
								break;
							case EN小数の計算の条件.まとめN514N小数第２位のかけ算のまとめ:
								m小数点以下の桁数群 = new decimal[] { 0.01M, 0.01M, 0.0001M};
								this.mStr問題の作成条件 = EN整数のかけ算の条件.まとめN514N小数第２位のかけ算のまとめ.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.まとめN515N小数のかけ算のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
						m小数点以下の桁数群 = new decimal[] { 0.01M, 0.01M, 0.0001M };
						mStr問題の作成条件 = EN整数のかけ算の条件.まとめN515N小数のかけ算のまとめ.ToString();
					}
					break;
				case EN小数の計算の条件.練習N521N小数第１位わる整数N商が小数第１位N余なし:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						m小数点以下の桁数群 = new decimal[] { 0.1M,1M, 0.1M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.練習N521N小数第１位わる整数N小数第１位N余なし.ToString();
					}
					break;
				case EN小数の計算の条件.練習N523N小数第１位わる純小数N商が整数N余なし:
				case EN小数の計算の条件.練習N524N小数第１位わる純小数N商が小数第１位N余なし:
				case EN小数の計算の条件.基本N525N小数第１位わる小数第１位N小数第１位N余なし:
				case EN小数の計算の条件.基本N526N小数第２位わる小数第１位N小数第１位N余なし:
				case EN小数の計算の条件.まとめN527Nあまりのない小数のわり算のまとめ:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						m小数点以下の桁数群 = new decimal[] { 0.01M,0.1M, 0.1M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.練習N523N小数第１位わる純小数N商が整数N余なし :
								this.mStr問題の作成条件 = EN整数のわり算の条件.練習N523N小数第１位わる純小数N商が整数N余なし.ToString();
								break;
							case EN小数の計算の条件.練習N524N小数第１位わる純小数N商が小数第１位N余なし:
								this.mStr問題の作成条件 = EN整数のわり算の条件.練習N524N小数第１位わる純小数N商が小数第１位N余なし.ToString();
								break;
							case EN小数の計算の条件.基本N525N小数第１位わる小数第１位N小数第１位N余なし:
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N525N小数第１位わる小数第１位N小数第１位N余なし.ToString();
								break;
							case EN小数の計算の条件.基本N526N小数第２位わる小数第１位N小数第１位N余なし:
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N526N小数第２位わる小数第１位N小数第１位N余なし.ToString();
								break;
							case EN小数の計算の条件.まとめN527Nあまりのない小数のわり算のまとめ:
								this.mStr問題の作成条件 = EN整数のわり算の条件.まとめN527Nあまりのない小数のわり算のまとめ.ToString();
								break;
						}
					}
					break;
				case EN小数の計算の条件.練習N531N小数第１位わる整数N小数第１位N余あり:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						m小数点以下の桁数群 = new decimal[] { 0.1M,1M, 0.1M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.練習N531N小数第１位わる整数N小数第１位N余あり.ToString();
					}
					break;
				case EN小数の計算の条件.練習N533N小数第１位わる純小数N一の位N余あり:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						// The quotient stays whole and the remainder takes the dividend's factor:
						// 85 ÷ 4 = 21 remainder 1 becomes 0.85 ÷ 0.04 = 21 remainder 0.01.
						m小数点以下の桁数群 = new decimal[] { 0.01M,0.01M, 1M };
						this.mStr問題の作成条件 = EN整数のわり算の条件.練習N533N小数第１位わる純小数N一の位N余あり.ToString();
					}
					break;
				case EN小数の計算の条件.練習N534N小数第１位わる純小数N小数第１位N余あり:
				case EN小数の計算の条件.基本N535N小数第１位わる小数第１位N小数第１位N余あり:
				case EN小数の計算の条件.基本N536N小数第２位わる小数第１位N小数第１位N余あり:
				case EN小数の計算の条件.まとめN537Nあまりのある小数のわり算のまとめ:
				case EN小数の計算の条件.基本N541N小数第１位わる小数第１位N余ランダム:
				case EN小数の計算の条件.基本N542N小数第２位わる小数第１位N余ランダム:
				case EN小数の計算の条件.まとめN543N小数のわり算のまとめN余ランダム:
					{
						mEN問題作成用のジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
						// These conditions also produce remainders, scaled by the first factor: 85
						// ÷ 4 = 21 remainder 1 becomes 0.85 ÷ 0.4 = 2.1 remainder 0.01, and 0.4 ×
						// 2.1 + 0.01 = 0.85.
						m小数点以下の桁数群 = new decimal[] { 0.01M,0.1M, 0.1M };
						switch( en問題の作成条件)
						{
							case EN小数の計算の条件.練習N534N小数第１位わる純小数N小数第１位N余あり:
								this.mStr問題の作成条件 = EN整数のわり算の条件.練習N534N小数第１位わる純小数N小数第１位N余あり.ToString();
								break;
							case EN小数の計算の条件.基本N535N小数第１位わる小数第１位N小数第１位N余あり:
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N535N小数第１位わる小数第１位N小数第１位N余あり.ToString();
								break;
							case EN小数の計算の条件.基本N536N小数第２位わる小数第１位N小数第１位N余あり:
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N536N小数第２位わる小数第１位N小数第１位N余あり.ToString();
								break;
							case EN小数の計算の条件.まとめN537Nあまりのある小数のわり算のまとめ:
								this.mStr問題の作成条件 = EN整数のわり算の条件.まとめN537Nあまりのある小数のわり算のまとめ.ToString();
								break;
							case EN小数の計算の条件.基本N541N小数第１位わる小数第１位N余ランダム:
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N541N小数第１位わる小数第１位N余ランダム.ToString();
								break;
							case EN小数の計算の条件.基本N542N小数第２位わる小数第１位N余ランダム:
								this.mStr問題の作成条件 = EN整数のわり算の条件.基本N542N小数第２位わる小数第１位N余ランダム.ToString();
								break;
							case EN小数の計算の条件.まとめN543N小数のわり算のまとめN余ランダム:
								this.mStr問題の作成条件 = EN整数のわり算の条件.まとめN543N小数のわり算のまとめN余ランダム.ToString();
								break;
						}
					}
					break;
				// An unmatched condition leaves all three fields as an earlier call set them. On a
				// fresh instance the factor array stays null, so no questions are made.
				default:
					break;
			}
		}
		/// <summary>
		/// Runs the integer generator chosen by the mapping, converts each of its questions into a
		/// scaled decimal question, and sets the operation type.
		/// </summary>
		private void set問題を作成()
		{
			// The array is null only when no condition has ever matched; returning here leaves the
			// list empty.
			if ( this.m小数点以下の桁数群 == null) { return; }
			decimal _d桁1 = this.m小数点以下の桁数群[0];
			decimal _d桁2 = this.m小数点以下の桁数群[1];
			decimal _d桁解 = this.m小数点以下の桁数群[2];

			switch ( this.mEN問題作成用のジェネレータの種類 )
			{
				case EN問題作成用のジェネレータの種類.Generator整数のたし算 :
					{
						Generator整数の足し算 _o三角形の加算 = new Generator整数の足し算();
						_o三角形の加算.CreateQuestion(this.mStr問題の作成条件, this.m作成する問題数);

						// Each integer value is converted to decimal before scaling, so results
						// such as 0.1 × 7 stay exact decimal values instead of binary
						// floating-point approximations.
						mListQuestions.AddRange
							(
								from q in _o三角形の加算.GetEnumerator()
								select new Question小数の計算((decimal)q.Num1st * _d桁1 , (decimal)q.Num2nd * _d桁2, (decimal)q.Answer * _d桁解 , "＋")
							);
						// Addition, subtraction and multiplication derive their type from the
						// integer generator's own type.
						m演算タイプ = Generator小数の計算.castTo演算タイプ小数(_o三角形の加算.Get演算タイプ);
					}
					break;
				case EN問題作成用のジェネレータの種類.Generator整数のひき算 :
					{
						Generator整数の引き算 _o三角形の減算 = new Generator整数の引き算();
						_o三角形の減算.CreateQuestion(this.mStr問題の作成条件, this.m作成する問題数);

						mListQuestions.AddRange
							(
								from q in _o三角形の減算.GetEnumerator()
								select new Question小数の計算((decimal)q.Num1st * _d桁1, (decimal)q.Num2nd * _d桁2, (decimal)q.Answer * _d桁解 , "－")
							);
						m演算タイプ = Generator小数の計算.castTo演算タイプ小数(_o三角形の減算.Get演算タイプ);
					}
					break;
				case EN問題作成用のジェネレータの種類.Generator整数のかけ算 :
					{
						Generator整数のかけ算 _oかけ算 = new Generator整数のかけ算();
						_oかけ算.CreateQuestion(this.mStr問題の作成条件, this.m作成する問題数);

						mListQuestions.AddRange
							(
								from q in _oかけ算.GetEnumerator()
								select new Question小数の計算((decimal)q.Num1st * _d桁1, (decimal)q.Num2nd * _d桁2, (decimal)q.Answer * _d桁解 , "×")
							);
						m演算タイプ = Generator小数の計算.castTo演算タイプ小数(_oかけ算.Get演算タイプ);
					}
					break;
				case EN問題作成用のジェネレータの種類.Generator整数のわり算 :
					{
						Generator整数のわり算 _oわり算 = new Generator整数のわり算();
						_oわり算.CreateQuestion(this.mStr問題の作成条件, this.m作成する問題数);

						mListQuestions.AddRange
							(
								from q in _oわり算.GetEnumerator()
								select new Question小数の計算(
									(decimal)q.Get割られる数 * _d桁1
									,(decimal)q.Get割る数 * _d桁2
									, (decimal)q.Get商 * _d桁解 
									, (decimal)q.Get余 * _d桁1
									, "÷"
									)
							);
						// Division types come from the decimal condition rather than from the
						// integer generator.
						this.setEN演算タイプ();
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Turns an integer operation type into its decimal counterpart. For example EN乗算かける1桁
		/// becomes EN乗算2桁小数.
		/// </summary>
		private static EN演算タイプ castTo演算タイプ小数(EN演算タイプ pEN演算タイプ)
		{
			switch (pEN演算タイプ)
			{
				case EN演算タイプ.EN加算1桁: return EN演算タイプ.EN加算2桁小数;
				// Both this case and the two-digit case jump to the one-digit case, so all three
				// yield EN加算2桁小数.
				case EN演算タイプ.EN加算1桁タイル: goto case EN演算タイプ.EN加算1桁;
				case EN演算タイプ.EN加算2桁: goto case EN演算タイプ.EN加算1桁;
				case EN演算タイプ.EN加算4桁: return EN演算タイプ.EN加算4桁小数;
				case EN演算タイプ.EN減算1桁: return EN演算タイプ.EN減算2桁小数;
				case EN演算タイプ.EN減算1桁タイル: goto case EN演算タイプ.EN減算1桁;
				case EN演算タイプ.EN減算2桁: goto case EN演算タイプ.EN減算1桁;
				case EN演算タイプ.EN減算4桁: return EN演算タイプ.EN減算4桁小数;
				case EN演算タイプ.EN乗算1桁九九: return EN演算タイプ.EN乗算1桁小数;
				case EN演算タイプ.EN乗算かける1桁: return EN演算タイプ.EN乗算2桁小数;
				case EN演算タイプ.EN乗算かける2桁: return EN演算タイプ.EN乗算4桁小数;
				// Any type without a decimal counterpart, including every division type, passes
				// through unchanged.
				default: return pEN演算タイプ;
			}

		}

		/// <summary>
		/// Assigns the division operation type from the decimal condition; several conditions share
		/// each type.
		/// </summary>
		private void setEN演算タイプ()
		{
			switch (en問題の作成条件)
			{
				case EN小数の計算の条件.練習N461N純小数わる整数N余なし:
				case EN小数の計算の条件.基本N462N10以下の帯小数わる整数N余なし:
					m演算タイプ = EN演算タイプ.EN除算1段小数わる整数;
					break;
				case EN小数の計算の条件.基本N463N100までの帯小数わる整数N余なし:
				case EN小数の計算の条件.まとめN464N帯小数わる整数のまとめN余なし:
					m演算タイプ = EN演算タイプ.EN除算2段小数わる整数;
					break;
				case EN小数の計算の条件.基本N465N帯小数わる整数N解を一の位まで求める:
				case EN小数の計算の条件.練習N471Nわり進むわり算N解が1以下の小数第１位:
					m演算タイプ = EN演算タイプ.EN除算1段小数わる整数;
					break;
				case EN小数の計算の条件.基本N472Nわり進むわり算N解が小数第１位:
					m演算タイプ = EN演算タイプ.EN除算2段小数わる整数;
					break;
				case EN小数の計算の条件.基本N473Nわり進むわり算N解が小数第２位:
					m演算タイプ = EN演算タイプ.EN除算3段小数わる整数;
					break;
				case EN小数の計算の条件.練習N521N小数第１位わる整数N商が小数第１位N余なし:
				case EN小数の計算の条件.練習N523N小数第１位わる純小数N商が整数N余なし:
				case EN小数の計算の条件.練習N524N小数第１位わる純小数N商が小数第１位N余なし:
				case EN小数の計算の条件.基本N525N小数第１位わる小数第１位N小数第１位N余なし:
					m演算タイプ = EN演算タイプ.EN除算2段小数;
					break;
				case EN小数の計算の条件.基本N526N小数第２位わる小数第１位N小数第１位N余なし:
				case EN小数の計算の条件.まとめN527Nあまりのない小数のわり算のまとめ:
					m演算タイプ = EN演算タイプ.EN除算3段小数;
					break;
				case EN小数の計算の条件.練習N531N小数第１位わる整数N小数第１位N余あり:
				case EN小数の計算の条件.練習N533N小数第１位わる純小数N一の位N余あり:
				case EN小数の計算の条件.練習N534N小数第１位わる純小数N小数第１位N余あり:
				case EN小数の計算の条件.基本N535N小数第１位わる小数第１位N小数第１位N余あり:
					m演算タイプ = EN演算タイプ.EN除算2段小数;
					break;
				case EN小数の計算の条件.基本N536N小数第２位わる小数第１位N小数第１位N余あり:
				case EN小数の計算の条件.まとめN537Nあまりのある小数のわり算のまとめ:
					m演算タイプ = EN演算タイプ.EN除算3段小数;
					break;
				case EN小数の計算の条件.基本N541N小数第１位わる小数第１位N余ランダム:
					m演算タイプ = EN演算タイプ.EN除算2段小数;
					break;
				case EN小数の計算の条件.基本N542N小数第２位わる小数第１位N余ランダム:
				case EN小数の計算の条件.まとめN543N小数のわり算のまとめN余ランダム:
					m演算タイプ = EN演算タイプ.EN除算3段小数;
					break;
				default:
					// Conditions not listed here get None, including non-division ones if this
					// were ever called for them.
					m演算タイプ = EN演算タイプ.None; 
					break;
			}


		}

		/////////////////////////////////////////////////////////////////
		// GetEnumerator
		public IEnumerable<Question小数の計算> GetEnumerator()
		{
			// Yields lazily from the live list, so a run of CreateQuestion or ReCreateQuestion
			// during an enumeration makes the list's enumerator throw InvalidOperationException.
			foreach (Question小数の計算 _question in this.mListQuestions) { yield return _question; }
		}

	}
}
