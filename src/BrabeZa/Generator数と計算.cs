/*
 * Builds a worksheet's question list for one selected condition. CreateQuestion turns a condition
 * string into an enum value and stores it with the requested count. set問題を作成 then sends each
 * condition to a group builder, which appends questions to the shared mListQuestions and sets
 * m演算タイプ for the page layout. Afterwards the list is topped up to the requested count with items
 * made from its own contents. ReCreateQuestion rebuilds from the stored condition and count, and
 * GetEnumerator hands the finished list to callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa {
	partial class Generator数と計算 : IGenerator問題作成<ABQuestion問題> {
		/// <summary>
		/// ReCreateQuestion replaces this instance before each rebuild, so it stays alive only
		/// between rebuilds.
		/// </summary>
		Random _random = new Random();

		#region 分子分母の値
		/// <summary>
		/// Fixed four-entry sequence: three 仮分数 entries followed by one 分数 entry, in that order.
		/// </summary>
		static readonly IEnumerable<EN分数の表示形式> IE仮仮仮分 = new EN分数の表示形式[] {
			EN分数の表示形式.仮分数,
			EN分数の表示形式.仮分数,
			EN分数の表示形式.仮分数,
			EN分数の表示形式.分数
		};
		/// <summary>
		/// Fixed sequence of twelve entries, all 整数.
		/// </summary>
		static readonly IEnumerable<EN分数の表示形式> IE整数１０項分 = new EN分数の表示形式[] {
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数,
			EN分数の表示形式.整数
		};
		#endregion 分子分母の値

		#region 構造体
		//------------------------------
		internal partial struct NumPack２項 {
			/// <summary>
			/// Plain pair of integers; both fields are public and can be changed after
			/// construction.
			/// </summary>
			public int Num1;
			public int Num2;
			public NumPack２項(int pNum1, int pNum2) {
				Num1 = pNum1;
				Num2 = pNum2;
			}
			/// <summary>
			/// Returns a lazy two-item sequence, Num1 first and then Num2; the values come from the
			/// struct copy the call was made on.
			/// </summary>
			public IEnumerable<int> GetEnumerator() {
				yield return Num1;
				yield return Num2;
			}
		}
		#endregion 構造体

		/// <summary>
		/// Only the list is set here, so the condition, count and layout fields keep their defaults
		/// until CreateQuestion runs.
		/// </summary>
		public Generator数と計算() {
			mListQuestions = new List<ABQuestion問題>();
		}

		#region プロパティ
		//------------------------------
		public int Get作成する問題数 { get { return i作成する問題数; } }

		//------------------------------
		public string Getタイトル文字列 {
			get {
				// The title is looked up once for the check and again when the prefix is added.
				string str = AssistEnum<EN数と計算の条件>.ToStrタイトル(mEN数と計算の条件);
				// An empty or whitespace title, or the "ラベルなし" placeholder, is returned without
				// the print number, so unlabeled conditions get no numbered heading.
				if(string.IsNullOrWhiteSpace(str) || str == "ラベルなし") {
					return str;
				}
				// For a labeled condition the heading is the print number followed directly by the
				// title, with no separator.
				return AssistEnum<EN数と計算の条件>.ToStrプリント番号(mEN数と計算の条件) + AssistEnum<EN数と計算の条件>.ToStrタイトル(mEN数と計算の条件);
			}
		}
		//------------------------------
		public string Getコメント文字列 { get { return AssistEnum<EN数と計算の条件>.ToStrコメント(mEN数と計算の条件); } }
		//------------------------------
		public EN演算タイプ Get演算タイプ { get { return m演算タイプ; } }
		#endregion プロパティ

		#region メソッド
		//------------------------------
		public void ReCreateQuestion() {
			// Rebuilds with whatever condition and count the last CreateQuestion stored; called
			// before any CreateQuestion, it uses the default condition and a count of 0.
			mListQuestions.Clear();
			_random = new Random();
			set問題を作成();
		}
		//------------------------------
		public bool CreateQuestion(string str問題の作成条件, int p問題数) {
			// The condition is replaced before anything else, so a later ReCreateQuestion uses
			// this new condition.
			mEN数と計算の条件 = AssistEnum<EN数と計算の条件>.ToEnum文字列から列挙型名(str問題の作成条件);
			// Clearing first keeps questions from an earlier call out of this set, because the
			// builders only append.
			if(mListQuestions.Count > 0) {
				mListQuestions.Clear();
			}
			// The count has to be stored before the build, because every builder and the top-up
			// step read i作成する問題数.
			i作成する問題数 = p問題数;
			set問題を作成();
			// Returns false only when the list is still empty after the build and top-up; a
			// condition that matches no case below adds nothing.
			if(mListQuestions.Count == 0) {
				return false;
			}
			return true;
		}
		private void set問題を作成() {
			// Each case only chooses a builder; that builder runs its own switch on the same
			// condition. Conditions not listed here, including N209 and N210, leave the list as it
			// was.
			switch(mEN数と計算の条件) {
				#region 第0部 整数から分数の問題群
					#region 数え方の問題
					case EN数と計算の条件.練習N101N数の数え方N１から９昇順:
					case EN数と計算の条件.練習N102N数の数え方N１から９降順:
					case EN数と計算の条件.基本N103N数の数え方:
					case EN数と計算の条件.練習N104N数の数え方N１０から１９昇順:
					case EN数と計算の条件.練習N105N数の数え方N１０から１９降順:
					case EN数と計算の条件.基本N106N数の数え方N１０から１９:
					case EN数と計算の条件.まとめN107N数の数え方N１から１９:

					case EN数と計算の条件.練習N110N数の数え方N１から１００昇順:
					case EN数と計算の条件.練習N111N数の数え方N１から１００降順:
					case EN数と計算の条件.基本N112N数の数え方N１から１００:
					case EN数と計算の条件.基本N113N数の数え方N１０ずつ:
					case EN数と計算の条件.練習N114N数の数え方N２ずつ:
					case EN数と計算の条件.練習N115N数の数え方N５ずつ:
					case EN数と計算の条件.まとめN116N数の数え方Nいくつずつ:
						get数え方の問題群();
						break;

					case EN数と計算の条件.練習N211N千までの数N１００ずつ:
					case EN数と計算の条件.練習N212N千までの数N５０ずつ:
					case EN数と計算の条件.練習N213N千までの数N１０ずつ:
					case EN数と計算の条件.基本N214N千までの数N１ずつ:
					case EN数と計算の条件.まとめN215N千までの数:

					case EN数と計算の条件.練習N216N１万までの数N１０００ずつ:
					case EN数と計算の条件.練習N217N１万までの数N１００ずつ:
					case EN数と計算の条件.練習N218N１万までの数N１０ずつ:
					case EN数と計算の条件.基本N219N１万までの数N１ずつ:
					case EN数と計算の条件.まとめN220N１万までの数:
						get数え方の問題群();
						break;

					case EN数と計算の条件.基本N204N数の数え方N九九昇順:
					case EN数と計算の条件.練習N205N数の数え方N九九降順N１５７:
					case EN数と計算の条件.練習N206N数の数え方N九九降順N２４８:
					case EN数と計算の条件.練習N207N数の数え方N九九降順N３６９:
					case EN数と計算の条件.まとめN208N数の数え方N九九:
					case EN数と計算の条件.練習N201N数の数え方N九九昇順N１５７:
					case EN数と計算の条件.練習N202N数の数え方N九九昇順N２４８:
					case EN数と計算の条件.練習N203N数の数え方N九九昇順N３６９:
						get数え方の問題群();
						break;
					#endregion 数え方の問題
					#region マス計算の問題
					case EN数と計算の条件.練習N121Nます計算５以下のたし算N縦5横5:
					case EN数と計算の条件.練習N1221Nます計算５以上のたし算N縦5横5:
					case EN数と計算の条件.練習N123Nます計算５以下と５以上N縦5横5:
					case EN数と計算の条件.練習N124Nます計算１桁のたし算N縦5横5:
					case EN数と計算の条件.練習N125Nます計算１桁のたし算N縦5横7:
					case EN数と計算の条件.練習N126Nます計算１桁のたし算N縦5横8:
					case EN数と計算の条件.練習N127Nます計算１桁のたし算N縦5横9:
					case EN数と計算の条件.練習N128Nます計算１桁のたし算N縦5横10:
					case EN数と計算の条件.基本N129Nます計算１桁のたし算N縦9横9:
					case EN数と計算の条件.徹底N130Nます計算０から９のたし算N縦10横10:
					case EN数と計算の条件.徹底N131Nます計算２桁ひく１桁N縦10横10:

					case EN数と計算の条件.練習N221Nます計算１から３の段N縦5横7:
					case EN数と計算の条件.練習N222Nます計算５の段N縦5横5:
					case EN数と計算の条件.練習N223Nます計算１から３の段N縦5横5:
					case EN数と計算の条件.基本N224Nます計算１から５の段N縦5横5:
					case EN数と計算の条件.基本N225Nます計算１から５の段N縦5横10:
					case EN数と計算の条件.基本N226Nます計算１から５の段N縦9横9:
					case EN数と計算の条件.基本N231Nます計算１から９の段N縦5横5:
					case EN数と計算の条件.基本N232Nます計算３から９の段N縦7横9:
					case EN数と計算の条件.基本N233Nます計算１から９の段N縦9横9上固定:
					case EN数と計算の条件.まとめN234Nます計算１から９の段N縦9横9:
					case EN数と計算の条件.徹底N235Nます計算０から９の段N縦10横10:
					case EN数と計算の条件.基本N236Nます計算九九の表N縦9横9:

					case EN数と計算の条件.練習N311Nます計算１０たす１桁N縦5横5:
					case EN数と計算の条件.練習N312Nます計算I１０たす１桁１桁ひく１０N縦5横5:
					case EN数と計算の条件.練習N313Nます計算１から１９N縦5横5:
					case EN数と計算の条件.基本N314Nます計算11から19N縦5横5:
					case EN数と計算の条件.基本N315Nます計算11から19N縦9横9上固定:
					case EN数と計算の条件.まとめN316Nます計算N縦11から19横1から9:
					case EN数と計算の条件.基本N317Nます計算前半の九九たす２桁N縦5横5:
					case EN数と計算の条件.基本N318Nます計算２桁たす２桁N縦5横5:
					case EN数と計算の条件.徹底N319Nます計算２桁ひく２桁N縦5横5:
						getマス計算の問題群();
						break;
					#endregion マス計算の問題
				#endregion 第0部 整数から分数の問題群

				#region 第1部 概数の問題群
					#region マス計算の問題
					case EN数と計算の条件.練習N401N切り上げN十か百の位:
					case EN数と計算の条件.基本N402N切り上げN千か一万の位:
					case EN数と計算の条件.基本N403N切り上げN小数第１位か第２位:
					case EN数と計算の条件.練習N404N切り捨てN十か百の位:
					case EN数と計算の条件.基本N4052N切り捨てN千か一万の位:
					case EN数と計算の条件.基本N406N切り捨てN小数第１位か第２位:
					case EN数と計算の条件.練習N407N四捨五入N十か百の位:
					case EN数と計算の条件.基本N408N四捨五入N千か一万の位:
					case EN数と計算の条件.基本N409N四捨五入N小数第１位か第２位:

					case EN数と計算の条件.基本N411N切り上げの範囲N整数:
					case EN数と計算の条件.基本N412N切り上げの範囲N小数:
					case EN数と計算の条件.基本N413N切り捨ての範囲N整数:
					case EN数と計算の条件.基本N414N切り捨ての範囲N小数:
					case EN数と計算の条件.基本N415N四捨五入の範囲N整数:
					case EN数と計算の条件.基本N416N四捨五入の範囲N小数:

					case EN数と計算の条件.練習N421N和と差のがい算N十か百の位:
					case EN数と計算の条件.基本N422N和と差のがい算N千か一万の位:
					case EN数と計算の条件.基本N423N和と差のがい算N小数第１位か第２位:
					case EN数と計算の条件.まとめN424N和と差のがい算のまとめ:

					case EN数と計算の条件.基本N425N積の見積もり:
					case EN数と計算の条件.基本N426N商の見積もり:
					case EN数と計算の条件.まとめN426N積と商の見積もりのまとめ:

					case EN数と計算の条件.挑戦N431N積のがい算N整数:
					case EN数と計算の条件.挑戦N432N積のがい算N小数:
					case EN数と計算の条件.挑戦N433N商のがい算N整数:
					case EN数と計算の条件.挑戦N434N商のがい算N小数:
						get概数の問題群();
						break;
					#endregion マス計算の問題
				#endregion 第1部 概数の問題群

				#region 第2部 整数の性質
					#region マス計算の問題
					case EN数と計算の条件.練習N501N偶数N100以下:
					case EN数と計算の条件.練習N502N奇数N100以下:
					case EN数と計算の条件.基本N503N素数N41以下:
					case EN数と計算の条件.基本N504N素数N100以下:

					case EN数と計算の条件.基本N511N２の倍数N一の位が偶数:
					case EN数と計算の条件.基本N512N５の倍数N一の位が０か５:
					case EN数と計算の条件.基本N513N３の倍数N各位の数の和が３の倍数:
					case EN数と計算の条件.基本N514N９の倍数N各位の数の和が９の倍数:
					case EN数と計算の条件.徹底N515N６の倍数N２の倍数かつ３の倍数:
					case EN数と計算の条件.徹底N516N４の倍数N下2桁が00か4の倍数:
					case EN数と計算の条件.徹底N517N11の倍数N1桁おきの数の和の差が0か11:
					case EN数と計算の条件.まとめN518N倍数の見分け方:

					case EN数と計算の条件.基本N521N倍数:
					case EN数と計算の条件.基本N522N２つの数の公倍数:
					case EN数と計算の条件.練習N523N最小公倍数N最大公約数が１:
					case EN数と計算の条件.練習N524N最小公倍数N１方がもう１方の倍数:
					case EN数と計算の条件.練習N525N最小公倍数N２数の積より小さい:
					case EN数と計算の条件.まとめN526N最小公倍数のまとめ:
					case EN数と計算の条件.応用N531N３つの数の最小公倍数N解１００以下:

					case EN数と計算の条件.練習N531N約数N40以下:
					case EN数と計算の条件.基本N532N約数N100以下:
					case EN数と計算の条件.基本N533N２つの数の公約数:
					case EN数と計算の条件.基本N534N２つの数の最大公約数N2数が50以下:
					case EN数と計算の条件.徹底N535N２つの数の最大公約数N解が素因数の積:
					case EN数と計算の条件.応用N536N３つの数の最大公約数N解３以上:
						get整数の性質の問題群();
						break;
					#endregion マス計算の問題
				#endregion 第2部 整数の性質

				#region 第3部 分数の問題群
					#region マス計算の問題
					case EN数と計算の条件.練習N544N分数の約分:
					case EN数と計算の条件.練習N545N分数の約分N公約数を使う:
					case EN数と計算の条件.まとめN546N分数の約分のまとめ:
					//ここはひとくくり

					case EN数と計算の条件.練習N551N分数の通分N分母同士が素:
					case EN数と計算の条件.練習N552N分数の通分N片方のみ倍分:
					case EN数と計算の条件.練習N553N分数の通分N分母が最小公倍数:
					case EN数と計算の条件.基本N554N真分数の通分:
					case EN数と計算の条件.基本N555N仮分数の通分:
					case EN数と計算の条件.まとめN556N分数の通分のまとめ:
						get通分約分の問題群();
						break;
					#endregion マス計算の問題
					#region 見積・暗算の問題
					case EN数と計算の条件.練習N541N仮分数から帯分数:
					case EN数と計算の条件.練習N542N帯分数から仮分数:
					case EN数と計算の条件.基本N543N仮分数と帯分数:

					case EN数と計算の条件.練習N557N分数の大きさN同分母:
					case EN数と計算の条件.練習N558N分数の大きさN同分母の仮分数と帯分数:
					case EN数と計算の条件.練習N559N分数の大きさN異分母:
					case EN数と計算の条件.練習N560N分数の大きさN異分母の仮分数と帯分数:
						get仮分数と帯分数の問題群();
						break;
					#endregion 見積・暗算の問題
					#region 暗算の問題
					case EN数と計算の条件.練習N561Nわり算を分数で表す:
					case EN数と計算の条件.基本N562N小数を分数で表す:
					case EN数と計算の条件.練習N563N分数を小数で表すN割り切れる:
					case EN数と計算の条件.まとめN564N小数と分数のまとめ:

					case EN数と計算の条件.練習N565N分数を小数で表すN概数で答える:
					case EN数と計算の条件.基本N566N分数を小数で表すN概数の解を含む:
					//ここはひとくくり

					case EN数と計算の条件.練習N567N循環小数N1をわる:
					case EN数と計算の条件.練習N568N循環小数:
					case EN数と計算の条件.基本N569N分数を循環小数で表す:
					case EN数と計算の条件.基本N570N循環小数を分数で表す:
						get分数と小数の問題群();
						break;
					#endregion 暗算の問題
				#endregion 第3部 分数の問題群

				#region 第4部 用紙の問題群
				#region マス計算の問題
				case EN数と計算の条件.用紙N701Nます計算用紙N縦10横10NLavenderBlush:
				case EN数と計算の条件.用紙N702Nます計算用紙N縦9横9NLavenderBlush:
				case EN数と計算の条件.用紙N703Nます計算用紙N縦7横9:
				case EN数と計算の条件.用紙N704Nます計算用紙N縦7横7:
				case EN数と計算の条件.用紙N705Nます計算用紙N縦5横9:
				case EN数と計算の条件.用紙N706Nます計算用紙N縦3横9:
				case EN数と計算の条件.用紙N707Nます計算用紙N縦5横5:
					get各種用紙群();
					break;
				#endregion マス計算の問題
				#region 筆算の問題
				case EN数と計算の条件.用紙N711N方眼紙Nラベル付きN10mmNマスNV線:
				case EN数と計算の条件.用紙N712N方眼紙Nラベル付きN7mmNマスNV線:
				case EN数と計算の条件.用紙N713N方眼紙Nラベル付きN5mmNマスNV線:
				case EN数と計算の条件.用紙N714N方眼紙N10mmNマスNV線灰:
				case EN数と計算の条件.用紙N715N方眼紙N10mmNマスNV線青:
				case EN数と計算の条件.用紙N716N方眼紙N10mmNマスNV線赤:
				case EN数と計算の条件.用紙N717N方眼紙N10mmNマスNV線緑:
				case EN数と計算の条件.用紙N718N方眼紙N7mmNマスNV線灰:
				case EN数と計算の条件.用紙N719N方眼紙N7mmNマスNV線青:
				case EN数と計算の条件.用紙N720N方眼紙N7mmNマスNV線赤:
				case EN数と計算の条件.用紙N721N方眼紙N7mmNマスNV線緑:
				case EN数と計算の条件.用紙N722N方眼紙N5mmNマスNV線灰:

				case EN数と計算の条件.用紙N723N方眼紙N5mmNマスNV線青:
				case EN数と計算の条件.用紙N724N方眼紙N5mmNマスNV線赤:
				case EN数と計算の条件.用紙N725N方眼紙N5mmNマスNV線緑:
					get各種用紙群();
					break;
				#endregion 筆算の問題
				#region 通分通分の問題
				case EN数と計算の条件.用紙N731Nラベル付きN18mmNマスNV線:
				case EN数と計算の条件.用紙N732Nラベル付きN15mmNマスNV線:
				case EN数と計算の条件.用紙N733Nラベル付きN12mmNマスNV線:
				case EN数と計算の条件.用紙N734N算数用紙N18mmNマスNV線灰:
				case EN数と計算の条件.用紙N735N算数用紙N18mmNマスNV線青:
				case EN数と計算の条件.用紙N736N算数用紙N15mmNマスNV線灰:
				case EN数と計算の条件.用紙N737N算数用紙N15mmNマスNV線青:
				case EN数と計算の条件.用紙N738N算数用紙N12mmNマスNV線灰:
				case EN数と計算の条件.用紙N739N算数用紙N12mmNマスNV線青:
					get各種用紙群();
					break;
				#endregion 通分通分の問題
				#region 作文用紙
				case EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段:
				case EN数と計算の条件.用紙N742N英罫11mmラベル付きN11段:
				case EN数と計算の条件.用紙N743N英罫9mmラベル付きN12段:
				case EN数と計算の条件.用紙N744N英罫12mmN11段NSilver:
				case EN数と計算の条件.用紙N745N英罫11mmN12段NSilver:
				case EN数と計算の条件.用紙N746N英罫9mmN13段NSilver:
					get各種用紙群();
					break;
				#endregion
				#region 絵日記用紙
				case EN数と計算の条件.用紙N751N絵日記１マスなし:
				case EN数と計算の条件.用紙N752N絵日記２:

				case EN数と計算の条件.用紙N753N漢字練習14mm罫N１段組:
				case EN数と計算の条件.用紙N754N漢字練習14mm罫N２段組:
				case EN数と計算の条件.用紙N755N漢字練習14mm罫N３段組:
					get各種用紙群();
					break;
				#endregion
				#region 字のなぞり書き
				case EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い:
				case EN数と計算の条件.用紙N762N国語原稿用紙N21mmN９Ｘ１０N青NA4横使い:
				case EN数と計算の条件.用紙N763N国語原稿用紙N21mmN９Ｘ１０N赤NA4横使い:
				case EN数と計算の条件.用紙N764N国語原稿用紙N21mmN９Ｘ１０N緑NA4横使い:
				case EN数と計算の条件.用紙N765N国語原稿用紙N18mmN１０Ｘ１２N灰NA4横使い:
				case EN数と計算の条件.用紙N766N国語原稿用紙N18mmN１０Ｘ１２N青NA4横使い:
				case EN数と計算の条件.用紙N767N国語原稿用紙N18mmN１０Ｘ１２N赤NA4横使い:
				case EN数と計算の条件.用紙N768N国語原稿用紙N18mmN１０Ｘ１２N緑NA4横使い:
				case EN数と計算の条件.用紙N769N国語原稿用紙N14mmN１３ｘ１５N灰NA4横使い:
				case EN数と計算の条件.用紙N770N国語原稿用紙N14mmN１３ｘ１５N青NA4横使い:
				case EN数と計算の条件.用紙N771N国語原稿用紙N14mmN１３ｘ１５N赤NA4横使い:
				case EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い:
					get各種用紙群();
					break;
				#endregion
				#region 印刷物に浮し紙を入れるサポートリスト
				case EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い:
				case EN数と計算の条件.用紙N782N国語原稿用紙N12mmN２０ｘ２０N青NA4横使い:
				case EN数と計算の条件.用紙N783N国語原稿用紙N12mmN２０Ｘ２０N赤NA4横使い:
				case EN数と計算の条件.用紙N784N国語原稿用紙N12mmN２０ｘ２０N緑NA4横使い:
				case EN数と計算の条件.用紙N785N国語原稿用紙N9mmN１５Ｘ１６N灰NA4横使い:
				case EN数と計算の条件.用紙N786N国語原稿用紙N9mmN１５Ｘ１６N青NA4横使い:
				case EN数と計算の条件.用紙N787N国語原稿用紙N9mmN１５Ｘ１６N赤NA4横使い:
				case EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い:
					get各種用紙群();
					break;
				#endregion
				#endregion 第4部 用紙の問題群
			}
			// Builders use Take and then Distinct, so duplicates can leave the list short.
			// Example: 20 requested and 17 distinct built gives i差分 = 3, and the three items from
			// Assist.GetRandomEnumerator over the current list are appended. A zero or negative
			// difference adds nothing.
			int i差分 = i作成する問題数 - mListQuestions.Count;
			if(i差分 > 0) {
				mListQuestions.AddRange(Assist.GetRandomEnumerator(mListQuestions, i差分));
			}
		}
		//------------------------------
		private IEnumerable<int> getランダムな倍数の見分け方の指定数字(IEnumerable<string> pIE倍数の種類) {
			// Walks the labels in the index order given by getランダムな整数Enumerator over 0 to count-1
			// and yields one number for each label that contains '('. A label made by getの指定文字列
			// parses back to its number: " (３の倍数) " gives the text "３", which becomes 3.
			foreach(string str in getランダムな整数Enumerator(Enumerable.Range(0, pIE倍数の種類.Count())).Select(i => pIE倍数の種類.ElementAt(i))) {
				foreach(var v in str) {
					if(v != '(') continue;
					// The number between '(' and 'の' is parsed; the labels write it with
					// full-width digits, which are made plain first. The inner break stops at
					// that first bracket.
					yield return int.Parse(str.Substring(str.IndexOf('(') + 1, str.IndexOf('の') - str.IndexOf('(') - 1).Normalize(System.Text.NormalizationForm.FormKC));
					break;
				}
			}
		}
		/// <summary>
		/// Inverse of the parser above. 2, 3, 4, 5, 6 and 9 get their own full-width label, and any
		/// other value, including 11, 0 or a negative, gets the half-width " (11の倍数) " label, which
		/// parses back as 11.
		/// </summary>
		private static string getの指定文字列(int p指定数字) { 
			switch(p指定数字) {
				case 2:
					return " (２の倍数) ";
				case 3:
					return " (３の倍数) ";
				case 4:
					return " (４の倍数) ";
				case 5:
					return " (５の倍数) ";
				case 6:
					return " (６の倍数) ";
				case 9:
					return " (９の倍数) ";
				default:
					return " (11の倍数) ";
			}
		}
		//------------------------------
		#region それぞれの問題作成関数
		private void get数え方の問題群() {
			// Stays null for the N209 and N210 cases, which this switch leaves unassigned.
			IEnumerable<Question数え方> ie = null;
			// The layout type is set before the switch, so it changes even when no case matches.
			m演算タイプ = EN演算タイプ.EN多項式1列12段;
			switch(mEN数と計算の条件) {
				case EN数と計算の条件.練習N101N数の数え方N１から９昇順:
				case EN数と計算の条件.練習N102N数の数え方N１から９降順:
				case EN数と計算の条件.基本N103N数の数え方:
				case EN数と計算の条件.練習N104N数の数え方N１０から１９昇順:
				case EN数と計算の条件.練習N105N数の数え方N１０から１９降順:
				case EN数と計算の条件.基本N106N数の数え方N１０から１９:
				case EN数と計算の条件.まとめN107N数の数え方N１から１９:

				case EN数と計算の条件.練習N110N数の数え方N１から１００昇順:
				case EN数と計算の条件.練習N111N数の数え方N１から１００降順:
				case EN数と計算の条件.基本N112N数の数え方N１から１００:
				case EN数と計算の条件.基本N113N数の数え方N１０ずつ:
				case EN数と計算の条件.練習N114N数の数え方N２ずつ:
				case EN数と計算の条件.練習N115N数の数え方N５ずつ:
				case EN数と計算の条件.まとめN116N数の数え方Nいくつずつ:
					ie = Get数字の数え方Enumerator(mEN数と計算の条件);
					break;

				case EN数と計算の条件.練習N211N千までの数N１００ずつ:
				case EN数と計算の条件.練習N212N千までの数N５０ずつ:
				case EN数と計算の条件.練習N213N千までの数N１０ずつ:
				case EN数と計算の条件.基本N214N千までの数N１ずつ:
				case EN数と計算の条件.まとめN215N千までの数:

				case EN数と計算の条件.練習N216N１万までの数N１０００ずつ:
				case EN数と計算の条件.練習N217N１万までの数N１００ずつ:
				case EN数と計算の条件.練習N218N１万までの数N１０ずつ:
				case EN数と計算の条件.基本N219N１万までの数N１ずつ:
				case EN数と計算の条件.まとめN220N１万までの数:
					ie = Get数字の数え方Enumerator(mEN数と計算の条件);
					break;

				case EN数と計算の条件.練習N201N数の数え方N九九昇順N１５７:
				case EN数と計算の条件.練習N202N数の数え方N九九昇順N２４８:
				case EN数と計算の条件.練習N203N数の数え方N九九昇順N３６９:
				case EN数と計算の条件.基本N204N数の数え方N九九昇順:
				case EN数と計算の条件.練習N205N数の数え方N九九降順N１５７:
				case EN数と計算の条件.練習N206N数の数え方N九九降順N２４８:
				case EN数と計算の条件.練習N207N数の数え方N九九降順N３６９:
				case EN数と計算の条件.まとめN208N数の数え方N九九:
					// All three groups of cases use the same enumerator; the condition passed in
					// decides which related conditions it draws from.
					ie = Get数字の数え方Enumerator(mEN数と計算の条件);
					break;

				case EN数と計算の条件.基本N209N数の数え方Nいくつから始めて何ずつ:
					break;
				case EN数と計算の条件.基本N210N数の数え方Nいくつから始めて何ずつ逆:
					break;
			}
			int i = i作成する問題数;
			// Take caps the sequence at the requested count before Distinct removes equal
			// questions. Any shortfall is filled afterwards in set問題を作成.
			mListQuestions.AddRange(ie.Take(i).Distinct());
		}
		protected virtual IEnumerable<Question数え方> Get数字の数え方Enumerator(EN数と計算の条件 pEN数と計算の条件) {
			// Gets the conditions that share this condition's base value. The loop indexes this
			// array up to i作成する問題数, so it must hold at least that many entries. Question i is
			// built from entry i, so the output keeps the array's order.
			var a = AssistEnumUnitSeparationByQBaseValue.GetEnumsOfTheSameBaseVal(pEN数と計算の条件, true).ToArray();
			for(int i = 0; i < i作成する問題数; i++) {
				var q = new ABQuestion問題[1] {
							new Question数え方(a[i])
						};
				// Distinct over a one-element array always returns that single element, so each
				// pass yields exactly one question. The cast cannot give null, because the element
				// was created as a Question数え方.
				foreach(var v in q.Distinct()) {
					yield return v as Question数え方;
				}
			}
		}
		private void getマス計算の問題群() {
			IEnumerable<Questionマス計算> ie = null;
			// Every case here uses the two-column grid-calculation layout, so it is set once
			// before the switch.
			m演算タイプ = EN演算タイプ.ENマス計算２段組;
			switch(mEN数と計算の条件) {
				case EN数と計算の条件.練習N121Nます計算５以下のたし算N縦5横5:
				case EN数と計算の条件.練習N1221Nます計算５以上のたし算N縦5横5:
				case EN数と計算の条件.練習N123Nます計算５以下と５以上N縦5横5:
				case EN数と計算の条件.練習N124Nます計算１桁のたし算N縦5横5:
				case EN数と計算の条件.練習N125Nます計算１桁のたし算N縦5横7:
				case EN数と計算の条件.練習N126Nます計算１桁のたし算N縦5横8:
				case EN数と計算の条件.練習N127Nます計算１桁のたし算N縦5横9:
				case EN数と計算の条件.練習N128Nます計算１桁のたし算N縦5横10:
				case EN数と計算の条件.基本N129Nます計算１桁のたし算N縦9横9:
				case EN数と計算の条件.徹底N130Nます計算０から９のたし算N縦10横10:
				case EN数と計算の条件.徹底N131Nます計算２桁ひく１桁N縦10横10:
				case EN数と計算の条件.練習N221Nます計算１から３の段N縦5横7:
				case EN数と計算の条件.練習N222Nます計算５の段N縦5横5:
				case EN数と計算の条件.練習N223Nます計算１から３の段N縦5横5:
				case EN数と計算の条件.基本N224Nます計算１から５の段N縦5横5:
				case EN数と計算の条件.基本N225Nます計算１から５の段N縦5横10:
				case EN数と計算の条件.基本N226Nます計算１から５の段N縦9横9:
				case EN数と計算の条件.基本N231Nます計算１から９の段N縦5横5:
				case EN数と計算の条件.基本N232Nます計算３から９の段N縦7横9:
				case EN数と計算の条件.基本N233Nます計算１から９の段N縦9横9上固定:
				case EN数と計算の条件.まとめN234Nます計算１から９の段N縦9横9:
				case EN数と計算の条件.徹底N235Nます計算０から９の段N縦10横10:
				case EN数と計算の条件.基本N236Nます計算九九の表N縦9横9:
				case EN数と計算の条件.練習N311Nます計算１０たす１桁N縦5横5:
				case EN数と計算の条件.練習N312Nます計算I１０たす１桁１桁ひく１０N縦5横5:
				case EN数と計算の条件.練習N313Nます計算１から１９N縦5横5:
				case EN数と計算の条件.基本N314Nます計算11から19N縦5横5:
				case EN数と計算の条件.基本N315Nます計算11から19N縦9横9上固定:
				case EN数と計算の条件.まとめN316Nます計算N縦11から19横1から9:
				case EN数と計算の条件.基本N317Nます計算前半の九九たす２桁N縦5横5:
				case EN数と計算の条件.基本N318Nます計算２桁たす２桁N縦5横5:
				case EN数と計算の条件.徹底N319Nます計算２桁ひく２桁N縦5横5:
					ie = getランダムなマス計算の問題Enumerator();
					break;
			}
			// Same cap-then-dedupe step as the counting builder, so duplicate grids are also made
			// up by the top-up.
			mListQuestions.AddRange(ie.Take(i作成する問題数).Distinct());
		}
		private IEnumerable<Questionマス計算> getランダムなマス計算の問題Enumerator() {
			// Same scheme as Get数字の数え方Enumerator. Each grid question is built from the matching
			// entry of the same-base-value conditions, and the array needs at least i作成する問題数
			// entries.
			var a = AssistEnumUnitSeparationByQBaseValue.GetEnumsOfTheSameBaseVal(mEN数と計算の条件, true).ToArray();
			for(int i = 0; i < i作成する問題数; i++) {
				var q = new Questionマス計算[1] {
							new Questionマス計算(a[i])
						};
				foreach(var v in q.Distinct()) {
					yield return v;
				}
			}
		}
		#endregion それぞれの問題作成関数
		/// <summary>
		/// Yields straight from the live list. If the list is changed during a foreach, for example
		/// by ReCreateQuestion, List throws InvalidOperationException on the next step.
		/// </summary>
		public IEnumerable<ABQuestion問題> GetEnumerator() {
			foreach(ABQuestion問題 _question in mListQuestions) {
				yield return _question;
			}
		}
		#endregion メソッド
	}
}
