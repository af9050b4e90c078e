/*
 * Builds one time-and-clock worksheet problem, either as text or as a drawing, from stored
 * TimeSpans and the EN量と測定の問題の条件 value chosen at construction. The problem can be a clock reading
 * or hand-drawing exercise, an elapsed-time question, a before/after time question, or a duration
 * sum. Get問題AsString, Str解Enumerator and Get問題と解AsString each switch on that value and format
 * times through the static ConvertToString helpers. AddTuple問題と解 switches on the same value to
 * place clock faces, arrows, text and answer boxes into the caller's DrawItems. Fields are
 * assigned only in constructors. Equality and hashing look only at the three TimeSpans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace BrabeZa
{
	[Serializable()]
	class Question時計 : ABQuestion作図付き問題, IEquatable<Question時計>
	{
		#region コンストラクタ

		/// <summary>
		/// Clock-problem constructor. t時刻B and t時間 keep TimeSpan.Zero and mStr前後 stays null. The
		/// zero t時間 makes Str問題の値Enumerator emit the clock time alone. The null 前後 makes
		/// Str計算記号Enumerator give "－". mIs針表示 true means hands are drawn and the time is asked;
		/// false means the student draws the hands.
		/// </summary>
		internal Question時計( TimeSpan p時刻A, EN量と測定の問題の条件 pEN量と測定の問題の条件, bool pIs針表示 )
		{
			t時刻A = p時刻A;
			mEN量と測定の問題の条件 = pEN量と測定の問題の条件;
			mIs針表示 = pIs針表示;
		}

		/// <summary>
		/// Interval constructor; mIs針表示 stays false, and only the clock-problem cases read it.
		/// pStr前後 is compared with "後" to pick the sign, and ConvertToString何時間(TimeSpan, string)
		/// appends it verbatim.
		/// </summary>
		internal Question時計( TimeSpan p時刻A, TimeSpan p時刻B, TimeSpan p時間, string pStr前後, EN量と測定の問題の条件 pEN量と測定の問題の条件 )
		{
			t時刻A = p時刻A;
			t時刻B = p時刻B;
			t時間 = p時間;
			mStr前後 = pStr前後;
			mEN量と測定の問題の条件 = pEN量と測定の問題の条件;
		}

		/// <summary>
		/// Every caller passes p時刻B = p時刻A + p時間, so 前後 is "後" and the arithmetic problems
		/// render with "＋".
		/// </summary>
		internal Question時計( TimeSpan p時刻A, TimeSpan p時刻B, TimeSpan p時間, EN量と測定の問題の条件 pEN量と測定の問題の条件 )
			: this( p時刻A, p時刻B, p時間, str後, pEN量と測定の問題の条件 )
		{
		}

		#endregion// コンストラクタ

		#region 問題文の出力

		/// <summary>
		/// Internal so that callers can pass the same 前後 strings this class compares against.
		/// </summary>
		internal const string str前 = "前";
		internal const string str後 = "後";
		const string strは = "は ";
		const string strの = "の ";
		const string strから = "から";
		const string strまでの時間 = "までの時間";
		const string strこたえ = "こたえ";
		const string strじこく = "じこく";
		const string str時間 = "時間";
		const string str分間 = "分間";
		const string str時 = "時";
		const string str分 = "分";
		const string str秒 = "秒";
		const string str午前 = "午前";
		const string str午後 = "午後";
		/// <summary>
		/// Start time for clock, elapsed and before/after problems, or the first operand for
		/// duration sums.
		/// </summary>
		TimeSpan t時刻A;
		/// <summary>
		/// End time or result. It is read only for answers and the right-hand clock, never
		/// recomputed from t時刻A and t時間.
		/// </summary>
		TimeSpan t時刻B;
		/// <summary>
		/// Interval between the two times. It is the answer for elapsed-time problems and the
		/// second operand for sums.
		/// </summary>
		TimeSpan t時間;
		string mStr前後;
		EN量と測定の問題の条件 mEN量と測定の問題の条件;
		bool mIs針表示;

		/// <summary>
		/// For hand-drawing problems Get問題AsString already ends with "⇒" and the answer, so it is
		/// returned as is. For a clock showing 3:15 with hands: "何時でしょう。⇒3時15分".
		/// </summary>
		internal override string Get問題と解AsString
		{
			get
			{
				switch( mEN量と測定の問題の条件 ) {
					case EN量と測定の問題の条件.基本N101N何時でしょう:
					case EN量と測定の問題の条件.練習N102N何分でしょうN30分刻み:
					case EN量と測定の問題の条件.練習N103N何時何分でしょうN15分刻み:
					case EN量と測定の問題の条件.基本N104N何時何分でしょうN10分刻み:
					case EN量と測定の問題の条件.徹底N105N何時何分でしょうN５分刻み:
					case EN量と測定の問題の条件.まとめN106N何時何分でしょうN1分刻み:

					case EN量と測定の問題の条件.基本N111N時計の針を書き入れるN1時間刻み:
					case EN量と測定の問題の条件.練習N112N時計の針を書き入れるN30分刻み:
					case EN量と測定の問題の条件.練習N113N時計の針を書き入れるN15分刻み:
					case EN量と測定の問題の条件.基本N114N時計の針を書き入れるN10分刻み:
					case EN量と測定の問題の条件.徹底N115N時計の針を書き入れるN5分刻み:
					case EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み:
						if( mIs針表示 ) {
							return "何時でしょう。⇒" + Str解Enumerator().First();
						} else {
							return Get問題AsString;
						}

					#region 加減

					case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:
					case EN量と測定の問題の条件.基本N272N合成N15分刻み:
					case EN量と測定の問題の条件.基本N273N時間の加法のみ:
					case EN量と測定の問題の条件.練習N274N合成N1分刻み:
					case EN量と測定の問題の条件.練習N275N合成N5分刻み:
					case EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ:

					case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:
					case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
					case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
					case EN量と測定の問題の条件.基本N364N単名数Nその1:
					case EN量と測定の問題の条件.練習N365N単名数Nその2:
					
						// Example: A=9:00, B=11:30, 時間=2:30 gives "9時から11時30分までの時間は 2時間30分".
						return Get問題AsString + strは + Str解Enumerator().First();

					#endregion

					#region 前後の時刻【加法乗法のみ】

					case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
					case EN量と測定の問題の条件.練習N278N合成N15分刻み:
					case EN量と測定の問題の条件.基本N279N合成N10分刻み:
					case EN量と測定の問題の条件.まとめN280N前後の時刻:

					case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
					case EN量と測定の問題の条件.練習N372N分数N15分が小数に:
					case EN量と測定の問題の条件.基本N373N分数N10分が小数に:
					case EN量と測定の問題の条件.練習N374N分数N5分が小数に:
					case EN量と測定の問題の条件.まとめN375N前後の時刻:
						// Example: A=8:00, 時間=1:30, 前後 "後", B=9:30 gives "8時の 1時間30分後の時こくは 9時30分".
						return Get問題AsString + strは + Str解Enumerator().First();

					#endregion

					#region 時間の加減

					case EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間:
					case EN量と測定の問題の条件.基本N282N合成N10分刻み:
					case EN量と測定の問題の条件.徹底N283N分の加減Nくり上がり:
					case EN量と測定の問題の条件.徹底N284N分の加減Nくり下がり:
					case EN量と測定の問題の条件.まとめN285N時間の計算のまとめ:
					case EN量と測定の問題の条件.挑戦N286N時間の計算N何時間何分の加減:
						// No "は " here because the question already ends with "＝". Example:
						// A=1:40, 時間=0:30, "後", B=2:10 gives "1時間40分＋30分＝2時間10分".
						return Get問題AsString + Str解Enumerator().First();

					#endregion

					#region 時間の合成

					case EN量と測定の問題の条件.練習N361N分と秒N加減:
					case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
					case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
					case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
					case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
					case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
					case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
					case EN量と測定の問題の条件.まとめN368N時間の合成のまとめ:
					case EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒:
						// These questions have no trailing "＝", so "は " joins question and answer.
						return Get問題AsString + strは + Str解Enumerator().First();

					#endregion

					#region 午前と午後条件を問題だいからわける

					case EN量と測定の問題の条件.練習N287N午前と午後N午前と午後が変わる:
					case EN量と測定の問題の条件.基本N288N午前と午後N混合:
						return Get問題AsString + strは + Str解Enumerator().First();

					#endregion

					case EN量と測定の問題の条件.基本N366N単位の併用Nその1:
					case EN量と測定の問題の条件.徹底N368N単位の併用Nその3:
					case EN量と測定の問題の条件.挑戦N369N単位の併用Nその4:
					case EN量と測定の問題の条件.基本N376N時間の単純換算N時間分秒:
					case EN量と測定の問題の条件.基本N378N分数N10分の倍数:
					case EN量と測定の問題の条件.基本N379N分数N5分の倍数:
					case EN量と測定の問題の条件.徹底N380N分数N1分の倍数:
					default:
						// The listed unit-combination conditions share the default and produce no
						// text.
						return string.Empty;
				}
			}
		}

		internal override string Get問題AsString
		{
			get
			{
				switch( mEN量と測定の問題の条件 ) {
					case EN量と測定の問題の条件.基本N101N何時でしょう:
					case EN量と測定の問題の条件.練習N102N何分でしょうN30分刻み:
					case EN量と測定の問題の条件.練習N103N何時何分でしょうN15分刻み:
					case EN量と測定の問題の条件.基本N104N何時何分でしょうN10分刻み:
					case EN量と測定の問題の条件.徹底N105N何時何分でしょうN５分刻み:
					case EN量と測定の問題の条件.まとめN106N何時何分でしょうN1分刻み:

					case EN量と測定の問題の条件.基本N111N時計の針を書き入れるN1時間刻み:
					case EN量と測定の問題の条件.練習N112N時計の針を書き入れるN30分刻み:
					case EN量と測定の問題の条件.練習N113N時計の針を書き入れるN15分刻み:
					case EN量と測定の問題の条件.基本N114N時計の針を書き入れるN10分刻み:
					case EN量と測定の問題の条件.徹底N115N時計の針を書き入れるN5分刻み:
					case EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み:
						// With hands shown only the question is given. Without hands, the time is
						// part of the question because the student must draw it.
						if( mIs針表示 ) {
						return "何時でしょう。";
						} else {
						return "時計の針をかきましょう。⇒" + Str解Enumerator().First();
						}

					#region 加減

					case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:
					case EN量と測定の問題の条件.基本N272N合成N15分刻み:
					case EN量と測定の問題の条件.基本N273N時間の加法のみ:
					case EN量と測定の問題の条件.練習N274N合成N1分刻み:
					case EN量と測定の問題の条件.練習N275N合成N5分刻み:
					case EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ:

					case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:
					case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
					case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
					case EN量と測定の問題の条件.基本N364N単名数Nその1:
					case EN量と測定の問題の条件.練習N365N単名数Nその2:
						// Neither time carries 午前/午後, so 0:00 and 12:00 both read "12時".
						return ConvertToString時刻(t時刻A, false) + strから + ConvertToString時刻(t時刻B, false) + strまでの時間;

					#endregion

					#region 前後の時刻【加法乗法のみ】

					case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
					case EN量と測定の問題の条件.練習N278N合成N15分刻み:
					case EN量と測定の問題の条件.基本N279N合成N10分刻み:
					case EN量と測定の問題の条件.まとめN280N前後の時刻:

					case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
					case EN量と測定の問題の条件.練習N372N分数N15分が小数に:
					case EN量と測定の問題の条件.基本N373N分数N10分が小数に:
					case EN量と測定の問題の条件.練習N374N分数N5分が小数に:
					case EN量と測定の問題の条件.まとめN375N前後の時刻:
						// The interval phrase ends with 前後, e.g. "2時間後"; a zero interval prints
						// just "0" with no 前後.
						return ConvertToString時刻(t時刻A, false) + strの + ConvertToString何時間(t時間, mStr前後) + "の時こく";

					#endregion

					#region 時間の加減

					case EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間:
					case EN量と測定の問題の条件.基本N282N合成N10分刻み:
					case EN量と測定の問題の条件.徹底N283N分の加減Nくり上がり:
					case EN量と測定の問題の条件.徹底N284N分の加減Nくり下がり:
					case EN量と測定の問題の条件.まとめN285N時間の計算のまとめ:
					case EN量と測定の問題の条件.挑戦N286N時間の計算N何時間何分の加減:
						// Only the exact string "後" selects "＋". Any other value gives "－".
						return ConvertToString時間(t時刻A) + (mStr前後 == "後" ? "＋" : "－") + ConvertToString時間(t時間) + "＝";
					
					#endregion

					#region 午前と午後条件を問題だいからわける

					case EN量と測定の問題の条件.練習N287N午前と午後N午前と午後が変わる:
					case EN量と測定の問題の条件.基本N288N午前と午後N混合:
						// Same phrase as the before/after group, but both times carry 午前/午後.
						// Example: A=11:30, 時間=1:00 "後" asks "午前11時30分の 1時間後の時こく" with answer
						// "午後12時30分".
						return ConvertToString時刻(t時刻A, true) + strの + ConvertToString何時間(t時間, mStr前後) + "の時こく";

					#endregion		

					#region 時間の合成

					case EN量と測定の問題の条件.練習N361N分と秒N加減:
					case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
					case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
					case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
					case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
					case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
					case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
					case EN量と測定の問題の条件.まとめN368N時間の合成のまとめ:
					case EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒:
						return ConvertToString時間(t時刻A) + (mStr前後 == "後" ? "＋" : "－") + ConvertToString時間(t時間);

					#endregion

					case EN量と測定の問題の条件.基本N366N単位の併用Nその1:
					case EN量と測定の問題の条件.徹底N368N単位の併用Nその3:
					case EN量と測定の問題の条件.挑戦N369N単位の併用Nその4:
					case EN量と測定の問題の条件.基本N376N時間の単純換算N時間分秒:
					case EN量と測定の問題の条件.基本N378N分数N10分の倍数:
					case EN量と測定の問題の条件.基本N379N分数N5分の倍数:
					case EN量と測定の問題の条件.徹底N380N分数N1分の倍数:
					default:
						// Fallback title for the unit-combination conditions and any unlisted
						// value.
						return "時刻と時間の問題";
				}
			}
		}

		/// <summary>
		/// Every branch yields exactly one string, which is why all callers take First(). As an
		/// iterator, the switch runs anew on each enumeration.
		/// </summary>
		internal override IEnumerable<string> Str解Enumerator()
		{
			switch( mEN量と測定の問題の条件 ) {
				case EN量と測定の問題の条件.基本N101N何時でしょう:
				case EN量と測定の問題の条件.練習N102N何分でしょうN30分刻み:
				case EN量と測定の問題の条件.練習N103N何時何分でしょうN15分刻み:
				case EN量と測定の問題の条件.基本N104N何時何分でしょうN10分刻み:
				case EN量と測定の問題の条件.徹底N105N何時何分でしょうN５分刻み:
				case EN量と測定の問題の条件.まとめN106N何時何分でしょうN1分刻み:
				case EN量と測定の問題の条件.基本N111N時計の針を書き入れるN1時間刻み:
				case EN量と測定の問題の条件.練習N112N時計の針を書き入れるN30分刻み:
				case EN量と測定の問題の条件.練習N113N時計の針を書き入れるN15分刻み:
				case EN量と測定の問題の条件.基本N114N時計の針を書き入れるN10分刻み:
				case EN量と測定の問題の条件.徹底N115N時計の針を書き入れるN5分刻み:
				case EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み:
					yield return ConvertToString時刻(t時刻A, false);
					break;
				#region 加減
				case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:
				case EN量と測定の問題の条件.基本N272N合成N15分刻み:
				case EN量と測定の問題の条件.基本N273N時間の加法のみ:
				case EN量と測定の問題の条件.練習N274N合成N1分刻み:
				case EN量と測定の問題の条件.練習N275N合成N5分刻み:
				case EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ:

				case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:
				case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
				case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
				case EN量と測定の問題の条件.基本N364N単名数Nその1:
				case EN量と測定の問題の条件.練習N365N単名数Nその2:
					// The answer is t時間 itself, not t時刻B minus t時刻A, so it is right only when the
					// constructor arguments agree.
					yield return ConvertToString何時間(t時間);
					break;
				#endregion

				#region 前後の時刻
				case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
				case EN量と測定の問題の条件.練習N278N合成N15分刻み:
				case EN量と測定の問題の条件.基本N279N合成N10分刻み:
				case EN量と測定の問題の条件.まとめN280N前後の時刻:

				case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
				case EN量と測定の問題の条件.練習N372N分数N15分が小数に:
				case EN量と測定の問題の条件.基本N373N分数N10分が小数に:
				case EN量と測定の問題の条件.練習N374N分数N5分が小数に:
				case EN量と測定の問題の条件.まとめN375N前後の時刻:
					// The answer is the stored end time, formatted without 午前/午後.
					yield return ConvertToString時刻(t時刻B, false);
					break;
				#endregion

				#region 時間の加減
				case EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間:
				case EN量と測定の問題の条件.基本N282N合成N10分刻み:
				case EN量と測定の問題の条件.徹底N283N分の加減Nくり上がり:
				case EN量と測定の問題の条件.徹底N284N分の加減Nくり下がり:
				case EN量と測定の問題の条件.まとめN285N時間の計算のまとめ:
				case EN量と測定の問題の条件.挑戦N286N時間の計算N何時間何分の加減:
					// ConvertToString時間 counts whole days as hours, so a result past 24 hours
					// prints as e.g. "25時間" rather than wrapping.
					yield return ConvertToString時間(t時刻B);
					break;
				#endregion

				#region 時間の合成
				case EN量と測定の問題の条件.練習N361N分と秒N加減:
				case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
				case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
				case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
				case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
				case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
				case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
				case EN量と測定の問題の条件.まとめN368N時間の合成のまとめ:
				case EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒:
					yield return ConvertToString時間(t時刻B);
					break;
				#endregion

				#region 午前と午後条件を問題だいからわける

				case EN量と測定の問題の条件.練習N287N午前と午後N午前と午後が変わる:
				case EN量と測定の問題の条件.基本N288N午前と午後N混合:
					yield return ConvertToString時刻(t時刻B, true);
					break;

				#endregion
					

				case EN量と測定の問題の条件.基本N366N単位の併用Nその1:
				case EN量と測定の問題の条件.徹底N368N単位の併用Nその3:
				case EN量と測定の問題の条件.挑戦N369N単位の併用Nその4:
				case EN量と測定の問題の条件.基本N376N時間の単純換算N時間分秒:
				case EN量と測定の問題の条件.基本N378N分数N10分の倍数:
				case EN量と測定の問題の条件.基本N379N分数N5分の倍数:
				case EN量と測定の問題の条件.徹底N380N分数N1分の倍数:
				default:
					// Placeholder answer for conditions without an answer format. It also reaches
					// the answer box drawn by AddTuple問題と解.
					yield return "解";
					break;
			}
		}

		/// <summary>
		/// One sign, chosen as in Get問題AsString: "＋" only when 前後 is "後".
		/// </summary>
		internal override IEnumerable<string> Str計算記号Enumerator()
		{
			yield return mStr前後 == str後 ? "＋" : "－";
		}

		/// <summary>
		/// Time A, then the interval. Clock reading and hand drawing have no interval and give the
		/// clock time alone.
		/// </summary>
		internal override IEnumerable<string> Str問題の値Enumerator()
		{
			// Clock problems have a zero interval from the first constructor. An interval problem
			// built with a zero interval would also take this branch.
			if( t時間 == TimeSpan.Zero ) {
				yield return ConvertToString時刻( t時刻A, false );
			} else {
				yield return ConvertToString時間( t時刻A );
				yield return ConvertToString時間( t時間 );
			}
		}

		public override string ToString()
		{
			return string.Format( "[Question時計]：{0}", Get問題と解AsString );
		}

		/// <summary>
		/// Converts the 0 to 23 Hours component to a 12-hour reading. Hour 0 becomes 12, hours 1 to
		/// 12 stay, and 13 to 23 lose 12, so 0:05 gives "12時5分" and 13:00 gives "1時". Days and
		/// seconds are ignored, so a 1-day 1-hour TimeSpan reads "1時".
		/// </summary>
		internal static string ConvertToString時刻( TimeSpan p時刻, bool has午前午後 )
		{
			string str = string.Empty;

			#region 時刻計算時には　午前と午後が無い方が簡単だと利用側の事情で休入 できる機能
			// Callers can leave out the 午前/午後 prefix, which keeps elapsed-time arithmetic simpler.
			// Hours 0 through 11 get 午前. Hours 12 to 23 get 午後.
			if( has午前午後 ) {
				str += ( p時刻.Hours < 12 ) ? str午前 : str午後;
			}
			#endregion

			if( p時刻.Hours < 1 ) {
				str += ( p時刻.Hours + 12 );
			} else if( p時刻.Hours < 13 ) {
				str += ( p時刻.Hours );
			} else {
				str += ( p時刻.Hours - 12 );
			}
			str += str時;

			// Zero minutes are left out, giving "9時" rather than "9時0分".
			if( 0 < p時刻.Minutes ) {
				str += ( p時刻.Minutes );
				str += str分;
			}
			return str;
		}

		/// <summary>
		/// Formats an elapsed interval. Minutes alone take 分間 ("45分間"), but after hours they take 分
		/// ("1時間45分"). Days and seconds are ignored, and a zero hours-and-minutes value returns
		/// "0".
		/// </summary>
		static string ConvertToString何時間( TimeSpan p時間 )
		{
			if( p時間.Hours == 0 && p時間.Minutes == 0 ) {
				return "0";
			}
			string str = string.Empty;
			if( 0 < p時間.Hours ) {
				str += ( p時間.Hours );
				str += str時間;
			}
			if( 0 < p時間.Minutes ) {
				str += ( p時間.Minutes );
				str += ( 0 < p時間.Hours ) ? str分 : str分間;
			}
			return str;
		}


		/// <summary>
		/// Like the single-argument form, but minutes always take 分 and p前後 is appended. A null p前後
		/// adds nothing, since string concatenation treats null as empty.
		/// </summary>
		static string ConvertToString何時間( TimeSpan p時間, string p前後 )
		{
			if( p時間.Hours == 0 && p時間.Minutes == 0 ) {
				return "0";
			}

			string str = string.Empty;

			if( 0 < p時間.Hours ) {
				str += ( p時間.Hours );
				str += str時間;
			}

			if( 0 < p時間.Minutes ) {
				str += ( p時間.Minutes );
				str += str分;
			}
			str += p前後;
			return str;
		}

		/// <summary>
		/// Formats durations that may include seconds. Whole days count as hours, so 1 day 3:30
		/// gives "27時間30分". Components are tested with != 0, so a negative component is printed
		/// with its minus sign, e.g. "-5分".
		/// </summary>
		static string ConvertToString時間( TimeSpan p時間 )
		{
			// The zero test uses the truncated TotalHours so that a whole-day value such as 24:00
			// is not printed as "0".
			if( (int)p時間.TotalHours == 0 && p時間.Minutes == 0 && p時間.Seconds == 0 ) {
				return "0";
			}
			string str = string.Empty;
			if( (int)p時間.TotalHours != 0 ) {
				str += ( (int)p時間.TotalHours );
				str += str時間;
			}
			if( p時間.Minutes != 0 ) {
				str += ( p時間.Minutes );
				str += str分;
			}
			if( p時間.Seconds != 0 ) {
				str += ( p時間.Seconds );
				str += str秒;
			}
			return str;
		}

		#endregion// 問題文の出力

		#region Equlas override

		/// <summary>
		/// Requires the exact runtime type, then defers to the typed overload.
		/// </summary>
		public override bool Equals(object otherObject)
		{
			if( otherObject == null || this.GetType() != otherObject.GetType() ) {
				return false;
			}
			return this.Equals( otherObject as Question時計 );
		}

		/// <summary>
		/// Any ABQuestion問題 that is not a Question時計 compares unequal.
		/// </summary>
		public override bool Equals(ABQuestion問題 otehrQuestion)
		{
			if( otehrQuestion == null ) {
				return false;
			}
			Question時計 _Question = otehrQuestion as Question時計;
			if( _Question == null ) {
				return false;
			} else {
				return this.Equals( _Question );
			}
		}

		/// <summary>
		/// Implementation of IEquatable<Question>
		/// </summary>
		public bool Equals(Question時計 otehrQuestion)
		{
			if( otehrQuestion == null ) {
				return false;
			}

			// Only the three TimeSpans are compared. Questions that differ in condition, 前後 or
			// mIs針表示 but share times are equal.
			return (
				this.t時刻A == otehrQuestion.t時刻A
				&& this.t時刻B == otehrQuestion.t時刻B
				&& this.t時間 == otehrQuestion.t時間
			);
		}

		public override int GetHashCode()
		{
			// Built from the same three fields as Equals, so equal questions always hash alike.
			return this.t時刻A.GetHashCode() ^ this.t時刻B.GetHashCode() ^ this.t時間.GetHashCode();
		}

		public static bool operator ==( Question時計 pQuestion1, Question時計 pQuestion2 )
		{
			// The casts to object force reference comparison. Using == on Question時計 here would
			// call this operator again and recurse.
			if( (object)pQuestion1 == null ) return ( (object)pQuestion2 == null );
			if( (object)pQuestion2 == null ) return false;
			return pQuestion1.Equals( pQuestion2 );
		}

		public static bool operator !=(Question時計 pQuestion1, Question時計 pQuestion2)
		{
			return !( pQuestion1 == pQuestion2 );
		}

		#endregion// Equlas override

		// 問題を作図する。
		public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, Boolean isColor印刷)
		{
			// Clock problems go to their own layout. Every other condition shares the default
			// layout, whose coordinates are offsets from the given rectangle.
			EN量と測定の問題の条件 i量と測定の問題の条件 = this.mEN量と測定の問題の条件;
			switch( i量と測定の問題の条件 ) {

				#region 時計の読みの問題

				case EN量と測定の問題の条件.基本N101N何時でしょう:
				case EN量と測定の問題の条件.練習N102N何分でしょうN30分刻み:
				case EN量と測定の問題の条件.練習N103N何時何分でしょうN15分刻み:
				case EN量と測定の問題の条件.基本N104N何時何分でしょうN10分刻み:
				case EN量と測定の問題の条件.徹底N105N何時何分でしょうN５分刻み:
				case EN量と測定の問題の条件.まとめN106N何時何分でしょうN1分刻み:

				case EN量と測定の問題の条件.基本N111N時計の針を書き入れるN1時間刻み:
				case EN量と測定の問題の条件.練習N112N時計の針を書き入れるN30分刻み:
				case EN量と測定の問題の条件.練習N113N時計の針を書き入れるN15分刻み:
				case EN量と測定の問題の条件.基本N114N時計の針を書き入れるN10分刻み:
				case EN量と測定の問題の条件.徹底N115N時計の針を書き入れるN5分刻み:
				case EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み:
					AddTuple時計の読みの問題(i問題番号, pRectangle, is解答の有無, isColor印刷, ref pDrawItems);
					return;
				#endregion

				default:
					//ここから
					Int32 i矢印の盤面 = isColor印刷 ? 22 : 12;
					Int32 i出した答えの記入欄の大きさ = 25;
					Int32 i時計のy = 15;
					Int32 i時計のx = 30;
					Int32 i時計の盤の直径 = 60;
					Int32 i時刻の間隔 = 230;
					Int32 iTextFont = 60;

					// Example with the rectangle at (0,0): left=30+0+60=90, right=30+0+230=260 and
					// iy=15+0+60=75. Clock centres sit at those points, and the arrow midpoint is
					// 90+(260-90)/2=175.
					Int32 left = i時計のx + pRectangle.X + i時計の盤の直径;
					Int32 right = i時計のx + pRectangle.X + i時刻の間隔;
					Int32 iy = i時計のy + pRectangle.Y + i時計の盤の直径;

					//問題番号
					pDrawItems.Addナンバー(i問題番号, pRectangle.Left + 15, pRectangle.Top + 5);

					switch( i量と測定の問題の条件 ) {
						case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:
						case EN量と測定の問題の条件.基本N272N合成N15分刻み:
						case EN量と測定の問題の条件.基本N273N時間の加法のみ:
						case EN量と測定の問題の条件.練習N274N合成N1分刻み:
						case EN量と測定の問題の条件.練習N275N合成N5分刻み:
						case EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ:

						case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:
						case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
						case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
						case EN量と測定の問題の条件.基本N364N単名数Nその1:
						case EN量と測定の問題の条件.練習N365N単名数Nその2:

							// 矢印を出力する。
							pDrawItems.Add矢印塗り潰し(left + ( right - left ) / 2, iy, 20, 12, 12, 30);
							pDrawItems.Add矢印(left + ( right - left ) / 2, iy, 20, 12, 12, 30);

							//時計の盤を描く。
							pDrawItems.Add時計の文字盤(iTextFont, left, iy);
							// Start time on the left clock and end time on the right, with the
							// arrow between them.
							pDrawItems.Add時計の針(t時刻A, iTextFont, left, iy);
							pDrawItems.Add時計の文字盤(iTextFont, right, iy);
							pDrawItems.Add時計の針(t時刻B, iTextFont, right, iy);
							break;

						case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
						case EN量と測定の問題の条件.練習N278N合成N15分刻み:
						case EN量と測定の問題の条件.基本N279N合成N10分刻み:
						case EN量と測定の問題の条件.まとめN280N前後の時刻:

						case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
						case EN量と測定の問題の条件.練習N372N分数N15分が小数に:
						case EN量と測定の問題の条件.基本N373N分数N10分が小数に:
						case EN量と測定の問題の条件.練習N374N分数N5分が小数に:
						case EN量と測定の問題の条件.まとめN375N前後の時刻:

							//時計の盤を描く。
							pDrawItems.Add時計の文字盤(iTextFont, left, iy);
							pDrawItems.Add時計の針(t時刻A, iTextFont, left, iy);

							// One clock only. The interval text sits one font width to the right
							// of it, at 150 when the rectangle starts at 0.
							pDrawItems.Add文字列(13, ConvertToString何時間(t時間, mStr前後) + "の時こく", left + iTextFont, pRectangle.Top + 5);
							break;

						case EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間:
						case EN量と測定の問題の条件.基本N282N合成N10分刻み:
						case EN量と測定の問題の条件.徹底N283N分の加減Nくり上がり:
						case EN量と測定の問題の条件.徹底N284N分の加減Nくり下がり:
						case EN量と測定の問題の条件.まとめN285N時間の計算のまとめ:
						case EN量と測定の問題の条件.挑戦N286N時間の計算N何時間何分の加減:

						case EN量と測定の問題の条件.練習N287N午前と午後N午前と午後が変わる:
						case EN量と測定の問題の条件.基本N288N午前と午後N混合:

						case EN量と測定の問題の条件.練習N361N分と秒N加減:
						case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
						case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
						case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
						case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
						case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
						case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
						case EN量と測定の問題の条件.まとめN368N時間の合成のまとめ:

							// 問題を出力する。
							pDrawItems.Add文字列Get半角と全角の文字の出力幅(13, 11, 20, this.Get問題AsString, pRectangle.Left + 40, pRectangle.Top + 1);

							// 解答欄を出力する。
							pDrawItems.Add解答欄と答え(22, strこたえ, Str解Enumerator().First(),
								pRectangle.Left + pRectangle.Width / 2, pRectangle.Right, pRectangle.Bottom - i出した答えの記入欄の大きさ - 4, is解答の有無);
							return;

						// Same text as the group above, but the answer box starts at seven tenths
						// of the width and near the top rather than the bottom.
						case EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒:

							// 問題を出力する。
							pDrawItems.Add文字列Get半角と全角の文字の出力幅(13, 11, 20, this.Get問題AsString, pRectangle.Left + 40, pRectangle.Top + 1);

							// 解答欄を出力する。
							pDrawItems.Add解答欄と答え(22, strこたえ, Str解Enumerator().First(),
								pRectangle.Left + pRectangle.Width * 7 / 10, pRectangle.Right, pRectangle.Top + 1 - 4, is解答の有無);
							return;
					}

					//'このままでの答え欄の表示
					int maxX = 0;

					// The inner switch has no default, so conditions it does not list fall through
					// to here. Those problems get only the number and this answer box, with "解" as
					// the answer. Example with Y=0: iay2=75+60+25=160.
					int iay2 = iy + iTextFont + i出した答えの記入欄の大きさ;
					// Add解答欄 returns the x position where the answer text is then written.
					maxX = pDrawItems.Add解答欄(left - 30, pRectangle.Right - 30, iay2);

					// 解答を出力する。
					if( is解答の有無 ) {
						pDrawItems.Add文字列(i矢印の盤面, Str解Enumerator().First(), maxX, iay2);
					}
					break;
			}
		}

		/// <summary>
		/// Draws one clock face with the number. With mIs針表示 the student reads the hands. Otherwise
		/// the time is printed and the student draws the hands.
		/// </summary>
		void AddTuple時計の読みの問題( Int32 i問題番号, Rectangle pRectangle, Boolean is解答の有無, Boolean isColor印刷, ref DrawItems pDrawItems) 
		{
			int i矢印の盤面 = isColor印刷 ? 22 : 12;
			int i出した答えの記入欄の大きさ = 25;

			int i時計の盤の直径 = 60;
			int iTextFont = 60;
			int i時計のy = 15;
			int i時計のx = 30;

			//'ここから
			int left = i時計のx + pRectangle.X + i時計の盤の直径;
			int iy = i時計のy + pRectangle.Y + i時計の盤の直径;
			//'問題番号
			pDrawItems.Addナンバー(i問題番号, pRectangle.Left + 15, pRectangle.Top + 5);

			// 時計を出力する。
			pDrawItems.Add時計の文字盤(iTextFont, left, iy);

			int maxX = 0;

			//'右下の解答欄の作成
			int iay2 = iy + iTextFont + i出した答えの記入欄の大きさ - 1;
			if( mIs針表示 ) {
				pDrawItems.Add時計の針(t時刻A, iTextFont, left, iy);

				// The answer text is written at the x returned here, and only on answer sheets.
				maxX = pDrawItems.Add解答欄(left - 30, pRectangle.Right - 30, iay2);
					
				// 解答を出力する。
				if( is解答の有無 ){
					pDrawItems.Add文字列(i矢印の盤面, Str解Enumerator().First(), maxX, iay2);
				}
			} else {
				// 解答を出力する。
				if( is解答の有無 ){
					// Hands appear only on answer sheets, since drawing them is the task.
					pDrawItems.Add時計の針(t時刻A, iTextFont, left, iy);
				}
				// maxX is still 0 on this path, so the box spans from left to the rectangle's
				// right edge, labelled じこく.
				maxX = pDrawItems.Add解答欄(strじこく, left - maxX, pRectangle.Right - maxX, iay2);
				// The target time is always printed, because the student needs it to draw the
				// hands.
				pDrawItems.Add文字列(12, Str解Enumerator().First(), maxX, iay2);
			}
		}
		
	}// 時計の問題
}
