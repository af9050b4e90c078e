/*
 * Holds a rounding question made of one or two operands (mTarget) and one or more answer values
 * (mConverted), in one of four modes: converting a number to a place, giving the range of values
 * that round to a number, estimating a computed result, or a caller-supplied two-operand form.
 * Each constructor picks the mode and fills both lists. The text properties and enumerators branch
 * on that mode and pass answers through Get小数の桁指定表示 to show a set number of places or digits.
 * AddTuple問題と解 then places the question and answer box on the page. Equality looks only at the
 * operands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa {
	[System.Serializable()]
	internal class Question概数 : ABQuestion作図付き問題, IEquatable<Question概数> {
		/// <summary>
		/// Operands: one in the conversion and range modes, two in the others; Num1st, Num2nd and
		/// the hash read them by position.
		/// </summary>
		private List<decimal> mTarget = new List<decimal>();
		/// <summary>
		/// Answers: one value, or in range mode the lower and upper bounds at index 0 and 1.
		/// </summary>
		private List<decimal> mConverted = new List<decimal>();
		private EN概数タイプ mEN概数タイプ;
		private EN位 mEN位;
		private string str等号;
		private EN演算タイプ mEN演算タイプ;

		private Question概数() { }

		/// <summary>
		/// Conversion mode leaves str計算記号 null, which is how Get問題と解AsString later tells it to
		/// print only Num1st.
		/// </summary>
		internal Question概数(decimal pNum1, decimal pNum2, EN位 pEN位) {
			this.mTarget.Add(pNum1);
			this.mConverted.Add(pNum2);
			this.mEN位 = pEN位;
			this.str等号 = " ⇒ ";
			this.mEN演算タイプ = EN演算タイプ.EN概数の変換;
		}

		/// <summary>
		/// Range mode: the lower and upper bounds come in through pIEconverted, and pEN概数タイプ picks
		/// the bound wording in Str解Enumerator.
		/// </summary>
		internal Question概数(decimal pNum1, IEnumerable<decimal> pIEconverted, EN位 pEN位, EN概数タイプ pEN概数タイプ) {
			this.mTarget.Add(pNum1);
			this.mConverted.AddRange(pIEconverted);
			this.mEN位 = pEN位;
			this.mEN概数タイプ = pEN概数タイプ;
			this.str計算記号 = " , ";
			this.str等号 = " ⇒ ";
			this.mEN演算タイプ = EN演算タイプ.EN概数の範囲;
		}

		internal Question概数(decimal pNum1, decimal pNum2, decimal pAnswer, EN位 pEN位, string p計算記号, EN演算タイプ pEN演算タイプ) {
			this.mTarget.Add(pNum1);
			this.mTarget.Add(pNum2);
			this.mConverted.Add(pAnswer);
			this.mEN位 = pEN位;
			this.str計算記号 = p計算記号;
			this.str等号 = " ⇒ ";
			this.mEN演算タイプ = pEN演算タイプ;
		}

		/// <summary>
		/// Estimate problem: the second number is pNum2 times p倍率, and the answer comes from both
		/// numbers rounded to one leading digit, then p計算記号 applied.
		/// </summary>
		internal Question概数(decimal pNum1, decimal pNum2, decimal p倍率, string p計算記号) {
			this.mTarget.Add(pNum1);
			// The multiplier is applied before storing, so the question shows and compares the
			// scaled value, not pNum2.
			this.mTarget.Add(pNum2 * p倍率);
			this.mEN位 = EN位.上から１けた;
			this.str計算記号 = p計算記号;
			this.str等号 = " ⇒ ";
			this.mEN演算タイプ = EN演算タイプ.EN概数の見積もり;
			Func<decimal, decimal, decimal> _func = null;
			// The cases match the ExtensionEN記号 constants, so p計算記号 must be one of them to get an
			// operation.
			switch ( p計算記号 ) {
				case ExtensionEN記号.和:
					_func = (x, y) => x + y;
					break;
				case ExtensionEN記号.差:
					_func = (x, y) => x - y;
					break;
				case ExtensionEN記号.積:
					_func = (x, y) => x * y;
					break;
				case ExtensionEN記号.商:
					_func = (x, y) => x / y;
					break;
			}
			// Num1st and Num2nd are read here, so both Add calls above must come first.
			this.mConverted.Add(MyMath.Get四捨五入For積と商の見積もり(this.Num1st, this.Num2nd, _func));
		}

		internal IEnumerable<decimal> GetTarget {
			get { foreach ( var item in this.mTarget ) { yield return item; } }
		}

		internal decimal Num1st {
			// ElementAt on a one-item list throws for index 1, so Num2nd only works for the
			// two-operand modes.
			get { return this.mTarget.ElementAt( 0 ); }
		}

		internal decimal Num2nd {
			get { return this.mTarget.ElementAt( 1 ); }
		}

		internal IEnumerable<decimal> GetConverted {
			get { foreach ( var item in this.mConverted ) { yield return item; } }
		}

		internal decimal Answer {
			get { return this.mConverted.ElementAt( 0 ); }
		}

		/// <summary>
		/// Gives, for example, "(上から１けた)" from the enum name, or nothing for None.
		/// </summary>
		private string strEN位 {
			get {
				if ( mEN位 == EN位.None ) {
					return string.Empty;
				} else {
					return "(" + this.mEN位.ToString() + ")";
				}
			}
		}

		private string str計算記号 { get; set; }

		/// <summary>
		/// Turns the spaced symbols into bare ones for the compact value text; " , " or null gives
		/// an empty separator.
		/// </summary>
		private string trim計算記号 {
			get {
				switch ( str計算記号 ) {
					case " ＋ ":
						return "＋";
					case " － ":
						return "－";
					case " × ":
						return "×";
					case " ÷ ":
						return "÷";
					default:
						return string.Empty;
				}
			}
		}

		public string Get等号 {
			get { return this.str等号; }
		}

		internal override string Get問題AsString {
			get {
				switch ( this.mEN演算タイプ ) {
					case EN演算タイプ.EN概数の変換:
						return this.Num1st.ToString( Program.AppCurrentCulture ) + this.strEN位;
					case EN演算タイプ.EN概数の見積もり:
					case EN演算タイプ.EN概数の概算:
					case EN演算タイプ.EN概数の範囲:
						// In range mode there is only one operand, so the join gives just that
						// number with no separator.
						return string.Join( this.str計算記号, this.mTarget ) + this.strEN位;
					default:
						return string.Empty;
				}
			}
		}

		internal override string Get問題と解AsString {
			get {
				// A single answer is shown in place format; with several answers (range mode) the
				// first range sentence from Str解Enumerator is shown instead.
				if ( this.mConverted.Count == 1 ) {
					if ( string.IsNullOrEmpty( this.str計算記号 ) ) {
						return ((decimal)Num1st).ToString( Program.AppCurrentCulture ) + this.strEN位 + this.str等号 + Question概数.Get小数の桁指定表示( this.Answer, this.mEN位 );
					} else {
						return string.Join( this.str計算記号, this.mTarget ) + this.strEN位 + this.str等号 + Question概数.Get小数の桁指定表示( this.Answer, this.mEN位 );
					}
				} else {
					return this.mTarget.ElementAt( 0 ) + this.strEN位 + this.str等号 + Str解Enumerator().ElementAt( 0 );
				}
			}
		}

		public override string ToString() { return string.Format( "[Question概数]：{0}", this.Get問題と解AsString ); }

		internal static string Get小数の桁指定表示(decimal pValue, EN位 pEN位) {
			var targetDecimASstr = pValue.ToString( Program.AppCurrentCulture );
			var length = targetDecimASstr.Length;
			switch ( pEN位 ) {
				case EN位.小数第１位:
				case EN位.小数第２位:
				case EN位.小数第３位:
					var parts = targetDecimASstr.Split( Assist.Trim小数点, StringSplitOptions.None );
					// The negated enum value is used as the count of fractional digits kept; extra
					// digits are cut off, not rounded.
					var p = ((int)pEN位) * -1;
					var s1 = parts[0];
					var s2 = "0";
					if ( parts.Length > 1 ) {
						s2 = new string( parts[1].Take( p ).ToArray() );
					}
					// Pads short fractions, so with p = 2 the parts "5" and none give "5.00", and
					// "3" and "4" give "3.40".
					while ( s2.Length < p ) {
						s2 += "0";
					}
					return s1 + "." + s2;
				case EN位.上から１けた:
				case EN位.上から２けた:
					// The enum value minus 100 is used as the count of significant digits kept.
					var limit = ((int)pEN位) - 100;
					var parts2 = targetDecimASstr.Split( Assist.Trim小数点, StringSplitOptions.None );
					var x = parts2[0].Length;
					var y = 0;
					if ( targetDecimASstr.StartsWith( "0", StringComparison.Ordinal ) ) {
						// For values below one, leading fractional zeros are not counted: "0.0345"
						// with limit 2 keeps "0" and then "34", giving "0.034".
						return parts2[0] + "." + new string( parts2[1].TakeWhile( s => s == '0' ).Concat( parts2[1].SkipWhile( s => s == '0' ).Take( limit ) ).ToArray() );
					} else {
						if ( parts2.Length > 1 ) {
							// Trailing zeros are dropped first, so "7.00" counts as having no
							// fraction.
							parts2[1] = parts2[1].TrimEnd( Assist.Trimゼロ );
							y = parts2[1].Length;
							// Too few digits: an all-zero fraction is padded out to limit digits,
							// while any other short fraction is returned unchanged.
							if ( x + y < limit ) {
								if ( y == 0 ) {
									return parts2[0] + "." + Assist.GetPad0( limit - x );
								} else {
									return targetDecimASstr;
								}
							} else {
								// Keeps only the fractional digits still allowed: "3.45" with
								// limit 2 has x = 1, so one digit stays and gives "3.4"; when the
								// integer part already uses the limit, only it is returned.
								if ( limit - x > 0 ) {
									return parts2[0] + new string( Assist.GetIE小数点().Concat( parts2[1].Take( limit - x ) ).ToArray() );
								} else {
									return parts2[0];
								}
							}
						} else {
							// A whole number shorter than the limit gets a padded fraction, so "7"
							// with limit 2 becomes "7." plus Assist.GetPad0(1).
							if ( length < limit ) {
								return targetDecimASstr + "." + Assist.GetPad0( limit - length );
							} else {
								return targetDecimASstr;
							}
						}
					}
				default:
					return targetDecimASstr;
			}
		}

		internal override IEnumerable<string> Str計算記号Enumerator() {
			yield return this.str計算記号;
		}

		internal override IEnumerable<string> Str解Enumerator() {
			switch ( this.mEN演算タイプ ) {
				case EN演算タイプ.EN概数の変換:
				case EN演算タイプ.EN概数の見積もり:
				case EN演算タイプ.EN概数の概算:
					yield return Get小数の桁指定表示( this.Answer, this.mEN位 );
					break;
				case EN演算タイプ.EN概数の範囲:
					if ( this.mConverted.Count == 1 ) {
						yield return Get小数の桁指定表示( this.Answer, this.mEN位 );
					}
					// The enum's integer value picks the wording: above -1 gives an inclusive "以上
					// … 以下" range; otherwise the rounding type decides.
					if ( (int)this.mEN位 > -1 ) {
						yield return " " + this.mConverted.ElementAt( 0 ) + "以上, " + this.mConverted.ElementAt( 1 ) + "以下";
					} else {
						switch ( this.mEN概数タイプ ) {
							case EN概数タイプ.切り上げ:
								// Rounding up makes the lower bound exclusive ("より大きく"); rounding
								// down and half-up make the upper bound exclusive ("未満").
								yield return " " + this.mConverted.ElementAt( 0 ) + "より大きく " + this.mConverted.ElementAt( 1 ) + "以下";
								break;
							case EN概数タイプ.切り捨て:
								yield return " " + this.mConverted.ElementAt( 0 ) + "以上, " + this.mConverted.ElementAt( 1 ) + "未満";
								break;
							case EN概数タイプ.四捨五入:
								yield return " " + this.mConverted.ElementAt( 0 ) + "以上, " + this.mConverted.ElementAt( 1 ) + "未満";
								break;
							default:
								break;
						}
					}
					break;
			}
		}

		internal override IEnumerable<string> Str問題の値Enumerator() {
			switch ( this.mEN演算タイプ ) {
				case EN演算タイプ.EN概数の変換:
					yield return ( (decimal)Num1st ).ToString( Program.AppCurrentCulture ) + this.strEN位;
					break;
				case EN演算タイプ.EN概数の見積もり:
					// In estimate mode the operands are joined with the bare symbol and the place
					// label; range mode yields nothing here.
					yield return string.Join( this.trim計算記号, this.mTarget ) + this.strEN位;
					break;
				case EN演算タイプ.EN概数の概算:  // こっちはストレート
					yield return string.Join( this.trim計算記号, this.mTarget );
					break;
			}
		}

		#region IEquatable

		public override bool Equals(object otherObject) {
			if ( otherObject == null ) { return false; }

			if ( this.GetType() != otherObject.GetType() ) {
				return false;
			}
			return this.Equals( otherObject as Question概数 );
		}

		public override bool Equals(ABQuestion問題 otehrQuestion) {
			if ( otehrQuestion == null ) {
				return false;
			}

			var tQuestion = otehrQuestion as Question概数;
			if ( tQuestion == null ) {
				return false;
			} else {
				return this.Equals( tQuestion );
			}
		}

		public bool Equals(Question概数 otehrQuestion) {
			if ( otehrQuestion == null ) {
				return false;
			}
			// Only the operands are compared, so questions with the same numbers but a different
			// place, mode or answer count as equal.
			return this.mTarget.SequenceEqual( otehrQuestion.mTarget );
		}

		public override int GetHashCode() {
			// The hash XORs the same operands that Equals compares, so equal questions always get
			// equal hashes.
			if ( this.mTarget.Count == 1 ) {
				return ( (decimal)this.mTarget[0] ).GetHashCode();
			} else if ( this.mTarget.Count == 2 ) {
				return ( (decimal)this.mTarget[0] ).GetHashCode() ^ ( (decimal)this.mTarget[1] ).GetHashCode();
			} else {
				return ( (decimal)this.mTarget[0] ).GetHashCode() ^ ( (decimal)this.mTarget[1] ).GetHashCode() ^ ( (decimal)this.mTarget[2] ).GetHashCode();
			}
		}

		public static bool operator ==(Question概数 pQuestion1, Question概数 pQuestion2) {
			// The casts to object keep these null checks from calling this operator again.
			if ( (object)pQuestion1 == null ) {
				return ( (object)pQuestion2 == null );
			} else if ( (object)pQuestion2 == null ) {
				return false;
			}

			return pQuestion1.Equals( pQuestion2 );
		}

		public static bool operator !=(Question概数 pQuestion1, Question概数 pQuestion2) {
			return !( pQuestion1 == pQuestion2 );
		}

		#endregion

		#region 作図

		public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, bool isColor印刷) {
			int c問題印刷方法 = isColor印刷 ? 22 : 12;
			int i位置_左上X = 8;
			int i位置_左上Y = 8;
			int i位置_ナンバーY追加分 = 12;
			int i位置_右下XY差_ナンバー分 = 16;
			int i位置_左問題部分左位置追加分 = 31;
			int i位置_左問題部分最左位置追加分 = i位置_左問題部分左位置追加分 + 20;
			// The inner frame is inset by 8 and shrunk by 16; for a 200×100 rectangle at the
			// origin it is (8, 8, 184, 84), so answerBottom becomes 92 − 16 = 76.
			var st枠内位置 = new Rectangle( i位置_左上X + pRectangle.X, i位置_左上Y + pRectangle.Y, pRectangle.Width - i位置_右下XY差_ナンバー分, pRectangle.Height - i位置_右下XY差_ナンバー分 );
			pDrawItems.Addナンバー( i問題番号, st枠内位置.X, st枠内位置.Top + i位置_ナンバーY追加分 );
			pDrawItems.Add文字列( 13, Get問題AsString, st枠内位置.Left + i位置_左問題部分左位置追加分, st枠内位置.Top + i位置_左上Y );
			int center;
			int answerBottom = st枠内位置.Bottom - i位置_右下XY差_ナンバー分;
			// Range answers are longer sentences, so their box starts 51 in from the frame's left
			// (59 in the example) instead of at its middle (100), and both end at 161.
			switch ( this.mEN演算タイプ ) {
				case EN演算タイプ.EN概数の範囲:
					center = pDrawItems.Add解答欄( "答え", st枠内位置.Left + i位置_左問題部分最左位置追加分, st枠内位置.Right - i位置_左問題部分左位置追加分, answerBottom );
					break;
				default:
					center = pDrawItems.Add解答欄( "答え", st枠内位置.Left + ( st枠内位置.Width / 2 ), st枠内位置.Right - i位置_左問題部分左位置追加分, answerBottom );
					break;
			}
			if ( is解答の有無 ) {
				// The answer text is centred on the value Add解答欄 returns, and its style number is
				// chosen by isColor印刷.
				pDrawItems.Add文字列( c問題印刷方法, this.Str解Enumerator().First(), center, answerBottom );
			}
		}

		#endregion
	}
}
