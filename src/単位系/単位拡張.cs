/*
 * Turns unit-bearing quantities into display text and splits one quantity into mixed-unit parts,
 * such as km/m/cm/mm, t/kg/g/mg, kL/L/dL/mL, days/hours/minutes/seconds and 割/分/厘. The trimming
 * formatters print a decimal or fraction, drop trailing fractional zeros and append the symbol
 * from Get単位文字列. The GetI単位付き文字列 overloads return "0" for a zero value and otherwise convert to
 * the smallest unit, then cut the integer digit string into fixed-width groups from the right. The
 * public GetI単位の分解Enumerator overloads dispatch on the runtime interface to private
 * getI単位の分解Enumerator workers. Those workers yield the smallest unit first (ratios excepted), so
 * the wrappers reverse them to list the largest unit first. All members share the static trim
 * fields and the culture read when the class initializes.
 */
using System;
using System.Text;
using System.Linq;
using System.Globalization;
using System.Collections.Generic;

namespace 単位系 {

    internal static class 単位拡張 {

        #region Field

        #region 「.」トリム用

        /// <summary>
        /// Read once when the class initializes, so a later change to the thread's current culture
        /// is not seen by the trimming formatters. The trimming code only looks for '.', so under a
        /// culture whose decimal separator is not '.', nothing is trimmed.
        /// </summary>
        private static CultureInfo mCurrentCulture = CultureInfo.CurrentCulture;

        /// <summary>
        /// The separator character that the trimming methods look for before they strip any zeros.
        /// </summary>
        private const char chr小数点 = '.';

        #endregion 「.」トリム用

        #region Byte表示 Trim

        /// <summary>
        /// Passed to TrimEnd to strip trailing '0' characters. It is used only after a '.' has been
        /// found, so integer zeros such as those in "100" are kept.
        /// </summary>
        private static char[] TrimEndゼロ = new char[] { '0' };

        /// <summary>
        /// Passed to TrimEnd to remove the separator left exposed once all fractional zeros are
        /// gone.
        /// </summary>
        private static char[] TrimEnd小数点 = new char[] { chr小数点 };

        /// <summary>
        /// Holds the separator as a string so that an ordinal EndsWith can test whether the zero
        /// trim left a bare "." at the end.
        /// </summary>
        private static string strTrimEndゼロ = chr小数点.ToString();

        #endregion Byte表示 Trim

        #region 用途 : I重さ.ToString( ) 用、IからgへのTrim用

        /// <summary>
        ///     0 を最後に許さないようにするために、ToString()で取得した文字列をTrimする。
        /// </summary>
        private static Char Trimゼロ = '0';

        /// <summary>
        ///     0 を最後に許さないようにするために、ToString()で取得した文字列をTrimする。
        /// </summary>
        private static String[] Trim小数点 = new String[] { '.'.ToString() };

        #endregion 用途 : I重さ.ToString( ) 用、IからgへのTrim用

        #region 用途 : GetI単位付き文字列 用、秒を分解２した時の最小単位の値を格納するLisrt

        /// <summary>
        ///     秒を分解２した時の最小単位の値を格納する。
        /// </summary>
        private static List<int> mSecond分母 = new List<int>() { 1, 2, 3, 4, 5, 6, 12, 15, 20, 30, 60 };

        #endregion 用途 : GetI単位付き文字列 用、秒を分解２した時の最小単位の値を格納するLisrt

        #region 数え方・測り方のEN列挙群

        /// <summary>
        ///     数え方・測り方として使用するI単位を ENにしてLIstに格納したもの
        /// </summary>
        internal static readonly List<EN単位名> Get数え方測り方群 = new List<EN単位名> {
            EN単位名.人,
            EN単位名.個,
            EN単位名.回,
            EN単位名.両,
            EN単位名.枚,
            EN単位名.冊,
            EN単位名.本,
            EN単位名.点,
            EN単位名.円,
            EN単位名.台,
            EN単位名.匹,
            EN単位名.羽,
            EN単位名.才,
            EN単位名.箱,
            EN単位名.歩,
            EN単位名.Day,
            EN単位名.Hour,
            EN単位名.Minute,
            EN単位名.Second,
            EN単位名.MilliMeter,
            EN単位名.CentiMeter,
            EN単位名.Meter,
            EN単位名.KiloMeter,
            EN単位名.MilliLiters,
            EN単位名.DeciLiters,
            EN単位名.Liters,
            EN単位名.Grams,
            EN単位名.KiloGrams,
            EN単位名.平方センチメートル,
            EN単位名.平方メートル,
            EN単位名.平方キロメートル,
            EN単位名.百分率,
            EN単位名.倍
        };

        /// <summary>
        ///     測り方・測り方として使用するI単位を ENにしてLIstに格納したもの
        /// </summary>
        internal static readonly List<EN単位名> Get測り方群 = new List<EN単位名> {
            EN単位名.None,
            EN単位名.CentiMeter,
            EN単位名.Meter,
            EN単位名.KiloMeter,
            EN単位名.Liters,
            EN単位名.Grams,
            EN単位名.KiloGrams
        };

        #endregion 数え方・測り方のEN列挙群

        #endregion Field

        #region Method

        /// <summary>
        ///     末尾が「.」なら「.」を除去した値を返す。
        /// </summary>
        /// <param name="pValue"><see cref="decimal"/> 型のインスタンスをParam。</param>
        public static string GetStringTrimDecimal( this decimal pValue ) {
            // A decimal keeps its scale in ToString, so 1.500m prints as "1.500". The steps below
            // reduce that to "1.5", and reduce 2.00m to "2".
            string _value = pValue.ToString( mCurrentCulture );
            // Trimming is gated on a separator being present; without this check an integer like
            // "100" would lose its zeros and become "1".
            if ( _value.Any( s => s == chr小数点 ) ) {
                // "2.00" becomes "2." here and "1.500" becomes "1.5".
                _value = _value.TrimEnd( TrimEndゼロ );
                // Only a separator left at the very end is removed, so "2." becomes "2" while
                // "1.5" is untouched.
                if ( _value.EndsWith( strTrimEndゼロ, StringComparison.Ordinal ) ) {
                    _value = _value.TrimEnd( TrimEnd小数点 );
                }
            }
            return _value;
        }

        /// <summary>
        ///     I単位を表示用に文字列化し返す。
        /// </summary>
        /// <param name="pI単位">I単位を拡張する <see cref="I単位Decimal"/></param>
        public static string ToStringTrim0( this I単位Decimal pI単位 ) {
            // Applies the same two-step trim as GetStringTrimDecimal to the raw value and then
            // appends the unit symbol. For example, 2.50 with Meter gives "2.5m".
            string _value = pI単位.GetValue.ToString( mCurrentCulture );
            if ( _value.Any( s => s == chr小数点 ) ) {
                // 小数末尾が0の場合は取り除き、「.」で終端した場合はその「.」も取り除く
                _value = _value.TrimEnd( TrimEndゼロ );
                if ( _value.EndsWith( strTrimEndゼロ, StringComparison.Ordinal ) ) {
                    _value = _value.TrimEnd( TrimEnd小数点 );
                }
            }
            // Get単位文字列 throws ArgumentOutOfRangeException for a unit it has no symbol for, so this
            // method throws for such units too.
            return _value + Get単位文字列( pI単位.Get単位 );
        }

        /// <summary>
        ///     I単位を表示用に文字列化し返す。
        /// </summary>
        public static string ToStringTrim0( I単位Fraction pI単位 ) {
            // The fraction is rendered in its decimal display form first. Trimming applies only if
            // that text contains a '.', and the unit symbol is appended afterwards.
            string _value = pI単位.GetFraction.ToString( BrabeZa.EN分数の表示形式.小数 );
            if ( _value.Any( s => s == chr小数点 ) ) {
                // 小数末尾が0の場合は取り除き、「.」で終端した場合はその「.」も取り除く
                _value = _value.TrimEnd( TrimEndゼロ );
                if ( _value.EndsWith( strTrimEndゼロ, StringComparison.Ordinal ) ) {
                    _value = _value.TrimEnd( TrimEnd小数点 );
                }
            }
            return _value + Get単位文字列( pI単位.Get単位 );
        }

        /// <summary>
        ///     <see cref="単位系.I単位Decimal"/> を拡張する独自の ToString() メソッドです。
        /// </summary>
        /// <param name="pI単位">I単位を拡張する <see cref="I単位Decimal"/></param>
        public static string ToString( I単位Decimal pI単位 ) {
            // Unlike ToStringTrim0, nothing is trimmed here, so the decimal's scale shows through:
            // 1.50 with Grams prints as "1.50g".
            return pI単位.GetValue.ToString( mCurrentCulture ) + Get単位文字列( pI単位.Get単位 );
        }

        /// <summary>
        ///     文章で返却する <see cref="単位系.I単位Fraction"/> を拡張する独自の ToString() メソッドです。
        /// </summary>
        /// <param name="pAnswer">I単位を拡張する <see cref="I単位Fraction"/></param>
        /// <param name="pEN分数の表示形式"><see cref="BrabeZa.EN分数の表示形式"/></param>
        public static string ToString単位の分解表示( I単位Fraction pAnswer, BrabeZa.EN分数の表示形式 pEN分数の表示形式 ) {
            // Builds the answer text either as one piece or as a run of unit parts, depending on
            // the requested display form. Forms it does not handle throw
            // ArgumentOutOfRangeException.
            string _str = string.Empty;
            // A speed is handed whole to its own ToString. Only the 整数, 分数, 帯分数 and 小数 forms are
            // accepted here; 歩合, 百分率 and 比 throw for speeds even though they are accepted for
            // other quantities below.
            if ( pAnswer is I速さ ) {
                switch ( pEN分数の表示形式 ) {
                    case BrabeZa.EN分数の表示形式.整数:
                    case BrabeZa.EN分数の表示形式.分数:
                    case BrabeZa.EN分数の表示形式.帯分数:
                    case BrabeZa.EN分数の表示形式.小数:
                        I速さ _i速さ = pAnswer as I速さ;
                        _str = _i速さ.ToString( pEN分数の表示形式 );
                        return _str;
                    default:
                        throw new ArgumentOutOfRangeException(
                            "pEN分数の表示形式",
                            $"DrawItems.Add文章題の単位の分解表示():{pEN分数の表示形式}は、I速さ内で表示できません。"
                        );
                }
            }

            switch ( pEN分数の表示形式 ) {
                case BrabeZa.EN分数の表示形式.整数:
                    // Parts arrive largest unit first. A value whose smallest-unit form is 5400
                    // seconds decomposes into Hour 1 and Minute 30, which gives "1時間30分".
                    foreach ( var _item in GetI単位の分解Enumerator( pAnswer ) ) {
                        // The test reads the whole answer's denominator, not each part's. When the
                        // answer is integral, only each part's numerator is written; otherwise
                        // each part's fraction is formatted in the 整数 form.
                        if ( pAnswer.GetFraction.Get分母 == 1 ) {
                            _str += _item.GetFraction.Get分子.ToString();
                        }
                        else {
                            _str += _item.GetFraction.ToString( pEN分数の表示形式 );
                        }
                        _str += _item.Get単位.Get単位文字列();
                    };
                    break;
                case BrabeZa.EN分数の表示形式.分数:
                case BrabeZa.EN分数の表示形式.帯分数:
                case BrabeZa.EN分数の表示形式.小数:
                case BrabeZa.EN分数の表示形式.歩合:
                case BrabeZa.EN分数の表示形式.百分率:
                    // These forms print the whole value as a single fraction string with its own
                    // unit symbol; the value is not split into units.
                    _str += pAnswer.GetFraction.ToString( pEN分数の表示形式 );
                    _str += pAnswer.Get単位.Get単位文字列();
                    break;
                case BrabeZa.EN分数の表示形式.比:
                    // A ratio is written without any unit symbol.
                    _str += pAnswer.GetFraction.ToString( pEN分数の表示形式 );
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        "pEN分数の表示形式",
                        $"DrawItems.Add文章題の単位の分解表示():{pEN分数の表示形式}は、表示できません。"
                    );
            }
            return _str;
        }

        /// <summary>
        ///     <see cref="重さ"/>型からString型へ変換するメソッドの実装本体メソッドです。
        /// </summary>
        /// <param name="p重さ"><see cref="I重さ"/> 型。</param>
        internal static string GetI単位付き文字列( this I重さ p重さ ) {
            // A zero weight short-circuits to "0" with no unit. Any other weight is converted to
            // MilliGrams and passed to the digit-slicing overload below.
            if ( p重さ.GetValue == 0 ) {
                return "0";
            }
            return GetI単位付き文字列( p重さ.As最小単位() );
        }

        /// <summary>
        ///     <see cref="重さ"/>型からString型へ変換するメソッドの実装本体メソッドです。
        /// </summary>
        /// <param name="p重さ"><see cref="MilliGrams"/> 型。</param>
        private static string GetI単位付き文字列( MilliGrams p重さ ) {
            // Cuts the integer digits of a milligram value from the right: the last three digits
            // are mg, the next three g, the next three kg, and any remaining digits are t. Any
            // fraction stays attached to the mg group. The milligram suffix written here is "mG",
            // not the "mg" that Get単位文字列 returns.
            StringBuilder _sb = new StringBuilder();
            StringBuilder _tempSb = new StringBuilder();
            String _sb返し値;
            // 小数の分離
            String[] _i重さ = p重さ.GetValue.ToString().Split( Trim小数点, StringSplitOptions.None );
            if ( _i重さ.Length > 1 ) {
                // Zeros at the end of the fraction are removed; if nothing is left, the array is
                // reduced to the integer part so that "1500.00" is handled like "1500".
                _i重さ[1] = _i重さ[1].TrimEnd( Trimゼロ );
                if ( string.IsNullOrEmpty( _i重さ[1] ) ) {
                    _i重さ = new String[] { _i重さ[0] };
                }
            }
            // 0.0[mg] → 0[mg] になる
            String _Str重さ = _i重さ[0];
            int _i重さLength = _Str重さ.Length;
            // Ten or more digits means there is a tonne part: every digit left of the last nine.
            // For 1234567890 the groups come out as "1t", "234kg", "567g" and "890mG".
            if ( 9 < _i重さLength ) {
                _tempSb.Append( _Str重さ.Reverse().Skip( 9 ).Reverse().ToArray() );
                // TrimStart turns a group like "005" into "5" and an all-zero group into an empty
                // string, so that unit is left out. For example, 1000005 gives "1kg5mG".
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "t" );
                }
                // Both buffers are reset before the next group; without Clear, the next group's
                // digits would be appended to this group's.
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            if ( 6 < _i重さLength ) {
                // Skipping six digits from the right and taking three isolates the kilogram
                // digits.
                _tempSb.Append( _Str重さ.Reverse().Skip( 6 ).Take( 3 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "kg" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            if ( 3 < _i重さLength ) {
                // Skipping three digits and taking three isolates the gram digits.
                _tempSb.Append( _Str重さ.Reverse().Skip( 3 ).Take( 3 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "g" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            // The last three digits, or fewer for a short number, form the milligram group.
            _tempSb.Append( _Str重さ.Reverse().Take( 3 ).Reverse().ToArray() );
            _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
            if ( 0 < _sb返し値.Length || 0 < _i重さ.Length ) {
                // A non-empty mg group is written with its fraction, if any, before the suffix.
                if ( !string.IsNullOrEmpty( _sb返し値 ) ) {
                    _sb.Append( _sb返し値 );
                    if ( 2 == _i重さ.Length ) {
                        _sb.Append( "." );
                        _sb.Append( _i重さ[1] );
                    }
                    _sb.Append( "mG" );
                }
                else if ( 2 == _i重さ.Length ) {
                    _sb.Append( "0." );
                    _sb.Append( _i重さ[1] );
                    _sb.Append( "mG" );
                }
            }
            return _sb.ToString();
        }

        /// <summary>
        ///     <see cref="液量"/>型からString型へ変換するメソッドの実装本体メソッドです。
        /// </summary>
        /// <param name="p液量"><see cref="I体積"/> 型。</param>
        internal static string GetI単位付き文字列( this I体積 p液量 ) {
            // A zero volume returns "0". A DeciLiters value is formatted in deciliter digits;
            // every other unit is first converted to MilliLiters.
            if ( p液量.GetValue == 0 ) {
                return "0";
            }
            switch ( p液量.Get単位 ) {
                case EN単位名.DeciLiters:
                    // This branch casts the interface to the concrete DeciLiters type, so it
                    // relies on the object really being that type.
                    return GetI単位付き文字列( (DeciLiters)p液量 );
                case EN単位名.Liters:
                case EN単位名.MilliLiters:
                default:
                    return GetI単位付き文字列( p液量.As最小単位() );
            }
        }

        /// <summary>
        ///     <see cref="液量"/>型からString型へ変換するメソッドの実装本体メソッドです。
        /// </summary>
        /// <param name="p液量"><see cref="MilliLiters"/> 型。</param>
        private static string GetI単位付き文字列( MilliLiters p液量 ) {
            // Milliliter digits are grouped from the right: the last three are mL, the next three
            // L, and the rest kL. For example, 2003500 gives "2kL3L500mL", with the zero-padded
            // "003" shown as "3".
            StringBuilder _sb = new StringBuilder();
            StringBuilder _tempSb = new StringBuilder();
            String _sb返し値;
            // 小数の分離
            String[] _i液量 = p液量.GetValue.ToString().Split( Trim小数点, StringSplitOptions.None );
            if ( _i液量.Length > 1 ) {
                _i液量[1] = _i液量[1].TrimEnd( Trimゼロ );
                if ( string.IsNullOrEmpty( _i液量[1] ) ) {
                    _i液量 = new String[] { _i液量[0] };
                }
            }
            // 0.0[mL] → 0[mL] になる
            String _Str液量 = _i液量[0];
            int _i液量Length = _Str液量.Length;
            if ( 6 < _i液量Length ) {
                // Digits beyond the last six are kiloliters.
                _tempSb.Append( _Str液量.Reverse().Skip( 6 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "kL" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            if ( 3 < _i液量Length ) {
                _tempSb.Append( _Str液量.Reverse().Skip( 3 ).Take( 3 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "L" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            // The last three digits carry the mL part along with any fraction.
            _tempSb.Append( _Str液量.Reverse().Take( 3 ).Reverse().ToArray() );
            _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
            if ( 0 < _sb返し値.Length || 0 < _i液量.Length ) {
                if ( !string.IsNullOrEmpty( _sb返し値 ) ) {
                    _sb.Append( _sb返し値 );
                    if ( 2 == _i液量.Length ) {
                        _sb.Append( "." );
                        _sb.Append( _i液量[1] );
                    }
                    _sb.Append( "mL" );
                }
                else if ( 2 == _i液量.Length ) {
                    _sb.Append( "0." );
                    _sb.Append( _i液量[1] );
                    _sb.Append( "mL" );
                }
            }
            return _sb.ToString();
        }

        /// <summary>
        ///     <see cref="液量"/>型からString型へ変換するメソッドの実装本体メソッドです。
        /// </summary>
        /// <param name="p液量"><see cref="DeciLiters"/> 型。</param>
        private static string GetI単位付き文字列( DeciLiters p液量 ) {
            // Works in deciliters: the last digit is dL, the three digits before it are L, and the
            // rest is kL. This matches 10 dL per L and 10000 dL per kL, so 12345 gives
            // "1kL234L5dL".
            StringBuilder _sb = new StringBuilder();
            StringBuilder _tempSb = new StringBuilder();
            String _sb返し値;
            // 小数の分離
            String[] _i液量 = p液量.GetValue.ToString().Split( Trim小数点, StringSplitOptions.None );
            if ( _i液量.Length > 1 ) {
                _i液量[1] = _i液量[1].TrimEnd( Trimゼロ );
                if ( string.IsNullOrEmpty( _i液量[1] ) ) {
                    _i液量 = new String[] { _i液量[0] };
                }
            }
            // 0.0[dL] → 0[dL] になる
            String _Str液量 = _i液量[0];
            int _i液量Length = _Str液量.Length;
            // More than four digits means a kiloliter part exists, made of the digits left of the
            // last four.
            if ( 4 < _i液量Length ) {
                _tempSb.Append( _Str液量.Reverse().Skip( 4 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "kL" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            if ( 1 < _i液量Length ) {
                // Skipping the dL digit and taking three digits gives the liters.
                _tempSb.Append( _Str液量.Reverse().Skip( 1 ).Take( 3 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "L" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            // The single last digit is the deciliter part, which also carries any fraction.
            _tempSb.Append( _Str液量.Reverse().Take( 1 ).Reverse().ToArray() );
            _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
            if ( 0 < _sb返し値.Length || 0 < _i液量.Length ) {
                if ( !string.IsNullOrEmpty( _sb返し値 ) ) {
                    _sb.Append( _sb返し値 );
                    if ( 2 == _i液量.Length ) {
                        _sb.Append( "." );
                        _sb.Append( _i液量[1] );
                    }
                    _sb.Append( "dL" );
                }
                else if ( 2 == _i液量.Length ) {
                    _sb.Append( "0." );
                    _sb.Append( _i液量[1] );
                    _sb.Append( "dL" );
                }
            }
            return _sb.ToString();
        }

        /// <summary>
        ///     <see cref="I長さ"/>型からString型へ変換するメソッドの実装本体メソッドです。
        /// </summary>
        /// <param name="pLength"><see cref="I長さ"/> 型。</param>
        internal static string GetI単位付き文字列( this I長さ pLength ) {
            // A zero length returns "0"; any other length is converted to MilliMeter and cut into
            // groups below.
            if ( pLength.GetValue == 0 ) {
                return "0";
            }
            return GetI単位付き文字列( pLength.As最小単位() );
        }

        /// <summary>
        ///     <see cref="MilliMeter"/>型の値を適切な単位として表すI単位付き文字列に変換します。
        /// </summary>
        /// <param name="pLength"><see cref="MilliMeter"/> 型。</param>
        private static string GetI単位付き文字列( MilliMeter pLength ) {
            // Millimeter digits are grouped from the right: the last digit is mm, the next two cm,
            // the next three m, and the rest km. For example, 1234567 gives "1km234m56cm7mm".
            StringBuilder _sb = new StringBuilder();
            StringBuilder _tempSb = new StringBuilder();
            String _sb返し値;
            // 小数の分離
            String[] _i距離 = pLength.GetValue.ToString().Split( Trim小数点, StringSplitOptions.None );
            if ( _i距離.Length > 1 ) {
                _i距離[1] = _i距離[1].TrimEnd( Trimゼロ );
                if ( string.IsNullOrEmpty( _i距離[1] ) ) {
                    _i距離 = new String[] { _i距離[0] };
                }
            }
            // 0.0[mm] → 0[mm] になる
            String _Str距離 = _i距離[0];
            int _i距離Length = _Str距離.Length;
            // Digits left of the last six form the kilometer part.
            if ( 6 < _i距離Length ) {
                _tempSb.Append( _Str距離.Reverse().Skip( 6 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "km" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            if ( 3 < _i距離Length ) {
                _tempSb.Append( _Str距離.Reverse().Skip( 3 ).Take( 3 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "m" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            if ( 1 < _i距離Length ) {
                // Skipping the mm digit and taking two gives the centimeter digits.
                _tempSb.Append( _Str距離.Reverse().Skip( 1 ).Take( 2 ).Reverse().ToArray() );
                _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
                if ( 0 < _sb返し値.Length ) {
                    _sb.Append( _sb返し値 );
                    _sb.Append( "cm" );
                }
                _sb返し値 = string.Empty;
                _tempSb.Clear();
            }
            // The last digit is the mm part, and it carries any fraction.
            _tempSb.Append( _Str距離.Reverse().Take( 1 ).Reverse().ToArray() );
            _sb返し値 = _tempSb.ToString().TrimStart( Trimゼロ );
            if ( 0 < _sb返し値.Length || 0 < _i距離.Length ) {
                if ( !string.IsNullOrEmpty( _sb返し値 ) ) {
                    _sb.Append( _sb返し値 );
                    if ( 2 == _i距離.Length ) {
                        _sb.Append( "." );
                        _sb.Append( _i距離[1] );
                    }
                    _sb.Append( "mm" );
                }
                else if ( 2 == _i距離.Length ) {
                    _sb.Append( "0." );
                    _sb.Append( _i距離[1] );
                    _sb.Append( "mm" );
                }
            }
            return _sb.ToString();
        }

        /// <summary>
        ///     <see cref="時間"/>型からString型へ変換するメソッドの実装本体メソッドです。
        /// </summary>
        /// <param name="pTime"><see cref="I時間"/> 型。</param>
        internal static string GetI単位付き文字列( this I時間 pTime ) {
            // A time is tested through its fraction, and a zero fraction returns "0" without a
            // unit.
            if ( pTime.GetFraction == 0 ) {
                return "0";
            }
            return GetI単位付き文字列( pTime.As最小単位() );
        }

        /// <summary>
        ///     <see cref="Second"/>型の値を適切な単位として表すI単位付き文字列に変換します。
        /// </summary>
        private static string GetI単位付き文字列( Second p時間 ) {
            // Each part, largest first, is formatted as its fraction text plus its symbol, and the
            // parts are then joined by BrabeZa.Assist.Connect. Because the sequence is lazy, the
            // seconds-denominator check in the worker throws only when Connect enumerates it.
            IEnumerable<String> _i時間 = GetI単位の分解Enumerator( (I時間)p時間 ).Select( _time =>
               _time.GetFraction.ToString() + _time.Get単位.Get単位文字列()
            );
            String _result = BrabeZa.Assist.Connect( _i時間 );
            return _result;
        }

        /// <summary>
        ///     <see cref="I単位Decimal"/>型を単位を切り替え表示できるよう分解し、Enumeratorを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I単位Decimal"/> 型。</param>
        internal static IEnumerable<I単位Decimal> GetI単位の分解Enumerator( this I単位Decimal pTarget ) {
            // Dispatch follows the order of the interface tests. Length, volume, weight and time
            // are reversed so the largest unit comes first. Ratios are not reversed because their
            // worker already yields 割 before 分 and 厘. A counting value is yielded unchanged as the
            // only item.
            if ( pTarget is I長さ ) {
                foreach ( I長さ _val in getI単位の分解Enumerator( pTarget as I長さ ).Reverse() ) {
                    yield return _val;
                }
            }
            else if ( pTarget is I体積 ) {
                foreach ( I体積 _val in getI単位の分解Enumerator( pTarget as I体積 ).Reverse() ) {
                    yield return _val;
                }
            }
            else if ( pTarget is I重さ ) {
                foreach ( I重さ _val in getI単位の分解Enumerator( pTarget as I重さ ).Reverse() ) {
                    yield return _val;
                }
            }
            else if ( pTarget is I時間 ) {
                foreach ( I時間 _val in getI単位の分解Enumerator( pTarget as I時間 ).Reverse() ) {
                    yield return _val;
                }
            }
            else if ( pTarget is I倍と割合 ) {
                foreach ( I倍と割合 _val in getI単位の分解Enumerator( pTarget as I倍と割合 ) ) {
                    yield return _val;
                }
            }
            else if ( pTarget is I数え方 ) {
                yield return pTarget;
            }
            else {
                // A null target fails every `is` test and ends up here, where it yields an empty
                // sequence instead of throwing.
                if ( pTarget == null ) {
                    yield break;
                }
                // For a type that implements none of the tested interfaces, the route is chosen by
                // the unit enum. Units not listed are yielded unchanged.
                switch ( pTarget.Get単位 ) {
                    case EN単位名.MilliMeter:
                    case EN単位名.CentiMeter:
                    case EN単位名.Meter:
                    case EN単位名.KiloMeter:
                        foreach ( I長さ _val in getI単位の分解Enumerator( pTarget as I長さ ).Reverse() ) {
                            yield return _val;
                        }
                        break;
                    case EN単位名.MilliLiters:
                    case EN単位名.DeciLiters:
                    case EN単位名.Liters:
                    case EN単位名.KiloLiters:
                        foreach ( I体積 _val in getI単位の分解Enumerator( pTarget as I体積 ).Reverse() ) {
                            yield return _val;
                        }
                        break;
                    case EN単位名.MilliGrams:
                    case EN単位名.Grams:
                    case EN単位名.KiloGrams:
                    case EN単位名.Tonne:
                        foreach ( I重さ _val in getI単位の分解Enumerator( pTarget as I重さ ).Reverse() ) {
                            yield return _val;
                        }
                        break;
                    case EN単位名.Day:
                    case EN単位名.Hour:
                    case EN単位名.Minute:
                    case EN単位名.Second:
                        foreach ( I時間 _val in getI単位の分解Enumerator( pTarget as I時間 ).Reverse() ) {
                            yield return _val;
                        }
                        break;
                    case EN単位名.割:
                    case EN単位名.分:
                    case EN単位名.厘:
                    case EN単位名.毛:
                        foreach ( I倍と割合 _val in getI単位の分解Enumerator( pTarget as I倍と割合 ) ) {
                            yield return _val;
                        }
                        break;
                    default:
                        yield return pTarget;
                        break;
                }
            }
        }

        /// <summary>
        ///     <see cref="I長さ"/>型を単位を切り替え表示できるよう分解し、Enumeratorを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I長さ"/> 型。</param>
        internal static IEnumerable<I長さ> GetI単位の分解Enumerator( this I長さ pTarget ) {
            // getI単位の分解Enumerator yields the smallest unit first; Reverse buffers the parts and
            // hands them out from largest to smallest.
            foreach ( I長さ _val in getI単位の分解Enumerator( pTarget ).Reverse() ) {
                yield return _val;
            }
        }

        /// <summary>
        ///     <see cref="I体積"/>型を単位を切り替え表示できるよう分解し、Enumeratorを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I体積"/> 型。</param>
        internal static IEnumerable<I体積> GetI単位の分解Enumerator( this I体積 pTarget ) {
            // Reverses the smallest-first volume parts so that kL comes before L, dL and mL.
            foreach ( I体積 _val in getI単位の分解Enumerator( pTarget ).Reverse() ) {
                yield return _val;
            }
        }

        /// <summary>
        ///     <see cref="I重さ"/>型を単位を切り替え表示できるよう分解し、Enumeratorを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I重さ"/> 型。</param>
        internal static IEnumerable<I重さ> GetI単位の分解Enumerator( this I重さ pTarget ) {
            // Reverses the smallest-first weight parts so that t comes before kg, g and mg.
            foreach ( I重さ _val in getI単位の分解Enumerator( pTarget ).Reverse() ) {
                yield return _val;
            }
        }

        /// <summary>
        ///     <see cref="I単位Fraction"/>型を単位を切り替え表示できるよう分解し、<see cref="I単位Fraction"/>リストを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I単位Fraction"/> 型。</param>
        internal static IEnumerable<I単位Fraction> GetI単位の分解Enumerator( this I単位Fraction pTarget ) {
            // The Fraction-based version of the dispatcher. Time is reversed, ratios pass through
            // in order, and speeds are yielded whole. A counting value that holds a length unit is
            // decomposed and rebuilt as counting values.
            if ( pTarget is I時間 ) {
                foreach ( I時間 _val in getI単位の分解Enumerator( pTarget as I時間 ).Reverse() ) {
                    yield return _val;
                }
            }
            else if ( pTarget is I倍と割合 ) {
                foreach ( I倍と割合 _val in getI単位の分解Enumerator( pTarget as I倍と割合 ) ) {
                    yield return _val;
                }
            }
            else if ( pTarget is I数え方 ) {
                // Placeholder only; each length case below replaces it with a concrete length
                // built from the fraction converted to decimal.
                I長さ _get長さ = new MilliMeter( 0 );
                switch ( pTarget.Get単位 ) {
                    case EN単位名.MilliMeter:
                    case EN単位名.CentiMeter:
                    case EN単位名.Meter:
                    case EN単位名.KiloMeter:
                        switch ( pTarget.Get単位 ) {
                            case EN単位名.KiloMeter:
                                _get長さ = new KiloMeter( pTarget.GetFraction.ConvertToDecimal() );
                                break;
                            case EN単位名.Meter:
                                _get長さ = new Meter( pTarget.GetFraction.ConvertToDecimal() );
                                break;
                            case EN単位名.CentiMeter:
                                _get長さ = new CentiMeter( pTarget.GetFraction.ConvertToDecimal() );
                                break;
                            case EN単位名.MilliMeter:
                                _get長さ = new MilliMeter( pTarget.GetFraction.ConvertToDecimal() );
                                break;
                        }
                        // Each length part is mapped back to a 数え方 with the same value, matched by
                        // its classification string. A part whose string matches none of the four
                        // cases is silently dropped.
                        foreach ( I長さ _val in getI単位の分解Enumerator( _get長さ ).Reverse() ) {
                            switch ( _val.Get単位の分類名 ) {
                                case "km":
                                    yield return new 数え方( _val.GetValue, EN単位名.KiloMeter );
                                    break;
                                case "m":
                                    yield return new 数え方( _val.GetValue, EN単位名.Meter );
                                    break;
                                case "cm":
                                    yield return new 数え方( _val.GetValue, EN単位名.CentiMeter );
                                    break;
                                case "mm":
                                    yield return new 数え方( _val.GetValue, EN単位名.MilliMeter );
                                    break;
                            }
                        }
                        break;
                    // Counting values with non-length units are yielded unchanged as a single
                    // item.
                    default:
                        yield return pTarget;
                        break;
                }
            }
            else if ( pTarget is I速さ ) {
                yield return pTarget;
            }
            else {
                // Null passes none of the `is` tests, so it reaches this point and yields an empty
                // sequence.
                if ( pTarget == null ) {
                    yield break;
                }
                // A fallback chosen by the unit enum, for time and 割-family units whose runtime
                // type implements none of the tested interfaces.
                switch ( pTarget.Get単位 ) {
                    case EN単位名.Day:
                    case EN単位名.Hour:
                    case EN単位名.Minute:
                    case EN単位名.Second:
                        foreach ( I時間 _val in getI単位の分解Enumerator( pTarget as I時間 ).Reverse() ) {
                            yield return (I単位Fraction)_val;
                        }
                        break;
                    case EN単位名.割:
                    case EN単位名.分:
                    case EN単位名.厘:
                    case EN単位名.毛:
                        foreach ( I倍と割合 _val in getI単位の分解Enumerator( pTarget as I倍と割合 ) ) {
                            yield return (I単位Fraction)_val;
                        }
                        break;
                    default:
                        yield return pTarget;
                        break;
                }
            }
        }

        /// <summary>
        ///     <see cref="時間"/>型を単位を切り替え表示できるよう分解し、Enumeratorを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I時間"/> 型。</param>
        internal static IEnumerable<I時間> GetI単位の分解Enumerator( this I時間 pTarget ) {
            // Reverses the seconds-first parts so that Day comes before Hour, Minute and Second.
            foreach ( I時間 _val in getI単位の分解Enumerator( pTarget ).Reverse() ) {
                yield return _val;
            }
        }

        /// <summary>
        ///     <see cref="倍と割合"/>型を単位を切り替え表示できるよう分解し、Enumeratorを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I倍と割合"/> 型。</param>
        internal static IEnumerable<I倍と割合> GetI単位の分解Enumerator( this I倍と割合 pTarget ) {
            // No Reverse here: the ratio worker already yields its parts in 割, 分, 厘 order.
            foreach ( I倍と割合 _val in getI単位の分解Enumerator( pTarget ) ) {
                yield return _val;
            }
        }

        /// <summary>
        ///     <see cref="数え方"/>型を単位を切り替え表示できるよう分解し、<see cref="数え方"/>リストを返します。
        /// </summary>
        /// <param name="pTarget"><see cref="I数え方"/> 型。</param>
        internal static IEnumerable<I数え方> GetI単位の分解Enumerator( this I数え方 pTarget ) {
            // A count has nothing to split, so the only item is the input itself.
            yield return pTarget;
        }

        /// <summary>
        ///     <see cref="I長さ"/>型の値を適切な単位として表す<see cref="I長さ"/>型のリストに変換します。
        /// </summary>
        /// <param name="p長さ"><see cref="I長さ"/> 型。</param>
        private static IEnumerable<I長さ> getI単位の分解Enumerator( I長さ p長さ ) {
            // Works in millimeters and peels off one unit per step. For 1234567: %10 gives 7 mm,
            // %1000 of 1234560 gives 560, that is 56 cm, %1000000 of 1234000 gives 234 m, and the
            // remaining 1000000 gives 1 km. decimal % keeps fractions, so 7.5 mm stays 7.5.
            decimal _lengthValue = p長さ.As最小単位().GetValue;
            decimal _milliMeter = _lengthValue % 10;
            if ( 0 < _milliMeter ) {
                yield return new MilliMeter( _milliMeter );
            }
            // Subtracting each part before the next modulus means the next step sees only the
            // higher units. Once the remainder reaches zero, the larger units are never computed
            // or yielded.
            if ( 0 < (_lengthValue = _lengthValue - _milliMeter) ) {
                decimal _centiMeter = _lengthValue % 1000;
                if ( 0 < _centiMeter ) {
                    yield return new CentiMeter( _centiMeter / 10 );
                }
                if ( 0 < (_lengthValue = _lengthValue - _centiMeter) ) {
                    decimal _meter = _lengthValue % 1000000;
                    if ( 0 < _meter ) {
                        yield return new Meter( _meter / 1000 );
                    }
                    if ( 0 < (_lengthValue = _lengthValue - _meter) ) {
                        yield return new KiloMeter( _lengthValue / 1000000 );
                    }
                }
            }
        }

        /// <summary>
        ///     <see cref="I体積"/>型の値を適切な単位として表す<see cref="I体積"/>型のリストに変換します。
        /// </summary>
        /// <param name="p液量"><see cref="I体積"/> 型。</param>
        private static IEnumerable<I体積> getI単位の分解Enumerator( I体積 p液量 ) {
            // Only a MilliLiters input skips the deciliter step. Any other unit, Liters included,
            // splits off mL below 100 and then dL. A value whose smallest-unit form is 1250 yields
            // 50 mL, then 2 dL, then 1 L.
            decimal _l液量全体 = 0;
            decimal _milliLiters = 0;
            switch ( p液量.Get単位 ) {
                case EN単位名.MilliLiters:
                    MilliLiters _ml液量 = p液量.As最小単位();
                    _l液量全体 = _ml液量.GetValue;
                    // In this branch, mL below 1000 stays as milliliters, so the output has no dL
                    // part.
                    _milliLiters = _l液量全体 % 1000;
                    if ( 0 < _milliLiters ) {
                        yield return new MilliLiters( _milliLiters );
                    }
                    if ( 0 < (_l液量全体 = _l液量全体 - _milliLiters) ) {
                        decimal _liters = _l液量全体 % 1000000;
                        if ( 0 < _liters ) {
                            yield return new Liters( _liters / 1000 );
                        }
                        if ( 0 < (_l液量全体 = _l液量全体 - _liters) ) {
                            yield return new KiloLiters( _l液量全体 / 1000000 );
                        }
                    }
                    break;
                case EN単位名.DeciLiters:
                default:
                    _l液量全体 = p液量.As最小単位().GetValue;
                    // Keeping mL below 100 leaves room for a dL step: the %1000 below isolates
                    // whole deciliters, worth 100 mL each.
                    _milliLiters = _l液量全体 % 100;
                    if ( 0 < _milliLiters ) {
                        yield return new MilliLiters( _milliLiters );
                    }
                    if ( 0 < (_l液量全体 = _l液量全体 - _milliLiters) ) {
                        decimal _deciLiters = _l液量全体 % 1000;
                        if ( 0 < _deciLiters ) {
                            yield return new DeciLiters( _deciLiters / 100 );
                        }
                        if ( 0 < (_l液量全体 = _l液量全体 - _deciLiters) ) {
                            decimal _liters = _l液量全体 % 1000000;
                            if ( 0 < _liters ) {
                                yield return new Liters( _liters / 1000 );
                            }
                            if ( 0 < (_l液量全体 = _l液量全体 - _liters) ) {
                                yield return new KiloLiters( _l液量全体 / 1000000 );
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        ///     <see cref="I重さ"/>型の値を適切な単位として表す<see cref="I重さ"/>型のリストに変換します。
        /// </summary>
        /// <param name="p重さ"><see cref="I重さ"/> 型。</param>
        private static IEnumerable<I重さ> getI単位の分解Enumerator( I重さ p重さ ) {
            // Works in milligrams. For 1002003004: %1000 gives 4 mg, %1000000 of 1002003000 gives
            // 3000, that is 3 g, %1000000000 of 1002000000 gives 2 kg, and the remaining value
            // gives 1 t.
            decimal _g重さValue = p重さ.As最小単位().GetValue;
            decimal _milliGrams = _g重さValue % 1000;
            if ( 0 < _milliGrams ) {
                yield return new MilliGrams( _milliGrams );
            }
            if ( 0 < (_g重さValue = _g重さValue - _milliGrams) ) {
                decimal _grams = _g重さValue % 1000000;
                if ( 0 < _grams ) {
                    yield return new Grams( _grams / 1000 );
                }
                if ( 0 < (_g重さValue = _g重さValue - _grams) ) {
                    decimal _kiloGrams = _g重さValue % 1000000000;
                    if ( 0 < _kiloGrams ) {
                        yield return new KiloGrams( _kiloGrams / 1000000 );
                    }
                    if ( 0 < (_g重さValue = _g重さValue - _kiloGrams) ) {
                        yield return new Tonne( _g重さValue / 1000000000 );
                    }
                }
            }
        }

        /// <summary>
        ///     <see cref="I時間"/>型の値を適切な単位として表す<see cref="I時間"/>型のリストに変換します。
        /// </summary>
        /// <param name="p時間"><see cref="I時間"/> 型。</param>
        private static IEnumerable<I時間> getI単位の分解Enumerator( I時間 p時間 ) {
            // The time is converted to seconds, and its denominator must be one of 1, 2, 3, 4, 5,
            // 6, 12, 15, 20, 30 or 60 from mSecond分母; otherwise ArgumentOutOfRangeException is
            // thrown. Being an iterator, the check runs on first enumeration, not at the call.
            if ( !mSecond分母.Contains( p時間.As最小単位().GetFraction.Get分母 ) ) {
                throw new ArgumentOutOfRangeException(
                    "p時間",
                    "単位拡張.getI単位の分解Enumerator( I時間 p時間 ):1秒以下の値を含みます。"
                    );
            }
            // Truncation keeps only whole seconds, so a half second that passes the denominator
            // check is dropped from the parts. The explicit cast to int throws OverflowException
            // for a value beyond the int range.
            int _t時間Value = (int)Math.Truncate( p時間.As最小単位().GetFraction.ConvertToDecimal() );
            // For 90061 seconds: %60 gives 1 s, %3600 of 90060 gives 60, that is 1 min, %86400 of
            // 90000 gives 3600, that is 1 h, and the remaining 86400 gives 1 day.
            int _second = _t時間Value % 60;
            if ( 0 < _second ) {
                yield return new Second( _second );
            }
            if ( 0 < (_t時間Value = _t時間Value - _second) ) {
                int _minute = _t時間Value % 3600;
                if ( 0 < _minute ) {
                    yield return new Minute( _minute / 60 );
                }
                if ( 0 < (_t時間Value = _t時間Value - _minute) ) {
                    int _hour = _t時間Value % 86400;
                    if ( 0 < _hour ) {
                        yield return new Hour( _hour / 3600 );
                    }
                    if ( 0 < (_t時間Value = _t時間Value - _hour) ) {
                        yield return new Day( _t時間Value / 86400 );
                    }
                }
            }
        }

        /// <summary>
        ///     <see cref="I倍と割合"/>型の値を、割-分-厘もしくは、倍-割-分-厘と切り替え表示できるよう分解し、<see cref="I倍と割合"/>リストを返します。
        /// </summary>
        /// <param name="pI倍と割合"><see cref="I倍と割合"/> 型。</param>
        private static IEnumerable<I倍と割合> getI単位の分解Enumerator( I倍と割合 pI倍と割合 ) {
            // Held in a local so that the 分 and 厘 cases can replace it with a 割 value before
            // jumping to the 割 branch.
            var _pI倍と割合 = pI倍と割合;
            switch ( pI倍と割合.Get単位 ) {
                // 倍, 比率, 分数 and 百分率 are not split; each yields one new object of the matching type
                // built from the same fraction.
                case EN単位名.倍:
                    yield return new 倍( _pI倍と割合.GetFraction );
                    break;
                case EN単位名.比率:
                    yield return new 比率( _pI倍と割合.GetFraction );
                    break;
                case EN単位名.分数:
                    yield return new 分数倍( _pI倍と割合.GetFraction );
                    break;
                case EN単位名.割:
                    // The integer part of the value becomes 割. Each later step shifts one decimal
                    // place, so 3.75 yields 割 3, 分 7 and 厘 5. Digits past 厘 are dropped, and zero
                    // parts are skipped.
                    decimal _fValue = _pI倍と割合.GetValue;
                    decimal _d整数部 = Math.Truncate( _fValue );
                    if ( 0 < _d整数部 ) {
                        yield return new 割( (int)_d整数部 );
                    }
                    _fValue = (_fValue - _d整数部) * 10;
                    if ( 0 < (_d整数部 = Math.Truncate( _fValue )) ) {
                        yield return new 分( (int)_d整数部 );
                    }
                    _fValue = (_fValue - _d整数部) * 10;
                    if ( 0 < (_d整数部 = Math.Truncate( _fValue )) ) {
                        yield return new 厘( (int)_d整数部 );
                    }
                    break;
                case EN単位名.百分率:
                    yield return new Percent( _pI倍と割合.GetFraction );
                    break;
                case EN単位名.分:
                    // The value is converted to 割 through an explicit conversion and then passes
                    // through the 割 branch, so a 分 or 厘 input is split on the 割 scale.
                    _pI倍と割合 = (割)new 分( _pI倍と割合.GetFraction );
                    goto case EN単位名.割;
                case EN単位名.厘:
                    _pI倍と割合 = (割)new 厘( _pI倍と割合.GetFraction );
                    goto case EN単位名.割;
                // Any unit not handled above, 毛 included, throws ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException(
                        $"単位拡張.getI単位の分解Enumerator() {pI倍と割合.Get単位}"
                    );
            }
        }

        /// <summary>
        ///     <see cref="EN単位名"/>型の値を、単位文字列に変換します。
        /// </summary>
        /// <param name="pEN単位"><see cref="EN単位名"/> 型。</param>
        internal static string Get単位文字列( this EN単位名 pEN単位 ) {
            // Maps each unit enum to the symbol the formatters append. Several units share a
            // symbol: Minute and the ratio unit 分 both map to "分".
            switch ( pEN単位 ) {
                case EN単位名.None:
                    // None maps to a single space, so formatted text for a unitless value ends
                    // with a space.
                    return " ";
                // 長さ
                case EN単位名.MilliMeter:
                    return "mm";
                case EN単位名.CentiMeter:
                    return "cm";
                case EN単位名.Meter:
                    return "m";
                case EN単位名.KiloMeter:
                    return "km";
                // 面積
                case EN単位名.Milli平方:
                    return "mm2";
                case EN単位名.Centi平方:
                    return "cm2";
                case EN単位名.Meter平方:
                    return "m2";
                case EN単位名.Are:
                    return "a";
                case EN単位名.HectAre:
                    return "ha";
                case EN単位名.Kilo平方:
                    return "km2";
                // 体積
                case EN単位名.Milli立方:
                    return "mm3";
                case EN単位名.Centi立方:
                    return "cm3";
                case EN単位名.Meter立方:
                    return "m3";
                case EN単位名.Kilo立方:
                    return "km3";
                // 液量
                case EN単位名.MilliLiters:
                    return "mL";
                case EN単位名.DeciLiters:
                    return "dL";
                case EN単位名.Liters:
                    return "L";
                case EN単位名.KiloLiters:
                    return "kL";
                // 重さ
                case EN単位名.MilliGrams:
                    return "mg";
                case EN単位名.Grams:
                    return "g";
                case EN単位名.KiloGrams:
                    return "kg";
                case EN単位名.Tonne:
                    return "t";
                // 角度
                case EN単位名.角度:
                    return "°";
                // 時間
                case EN単位名.Second:
                    return "秒";
                case EN単位名.Minute:
                    return "分";
                case EN単位名.Hour:
                    return "時間";
                case EN単位名.Day:
                    return "日";
                // 倍と割合
                case EN単位名.比率:
                    // 比率 and 分数 add no symbol, so their values print as bare numbers.
                    return "";
                case EN単位名.分数:
                    return "";
                case EN単位名.倍:
                    return "倍";
                case EN単位名.割:
                    return "割";
                case EN単位名.分:
                    return "分";
                case EN単位名.厘:
                    return "厘";
                case EN単位名.毛:
                    return "毛";
                case EN単位名.百分率:
                    return "％";
                // 数え方（数え方に使用する単位）
                case EN単位名.人:
                    return "人";
                case EN単位名.個:
                    return "個";
                case EN単位名.回:
                    return "回";
                case EN単位名.周:
                    return "周";
                case EN単位名.本:
                    return "本";
                case EN単位名.点:
                    return "点";
                // 数え方（数え方に使用する特殊単位）
                case EN単位名.円:
                    return "円";
                case EN単位名.枚:
                    return "枚";
                case EN単位名.冊:
                    return "冊";
                case EN単位名.箱:
                    return "箱";
                case EN単位名.台:
                    return "台";
                case EN単位名.匹:
                    return "匹";
                case EN単位名.頭:
                    return "頭";
                case EN単位名.羽:
                    return "羽";
                case EN単位名.歩:
                    return "歩";
                case EN単位名.両:
                    return "両";
                case EN単位名.才:
                    return "才";
                // 「Area」多角形内部の面積
                case EN単位名.平方センチメートル:
                    return "㎠";
                case EN単位名.平方メートル:
                    return "㎡";
                case EN単位名.平方キロメートル:
                    return "㎢";
                // 「Speed」距離 ÷ 時間
                case EN単位名.Meter毎秒:
                    // Speed units return their enum names as text rather than a symbol.
                    return "Meter毎秒";
                case EN単位名.Meter毎分:
                    return "Meter毎分";
                case EN単位名.Meter毎時:
                    return "Meter毎時";
                case EN単位名.KiloMeter毎分:
                    return "KiloMeter毎分";
                case EN単位名.KiloMeter毎時:
                    return "KiloMeter毎時";
            }
            // Any unit without a case above, such as a new enum member, reaches this throw. Every
            // caller that appends a symbol fails on such units.
            throw new ArgumentOutOfRangeException( "pEN単位", $"単位拡張.Get単位文字列()" );
        }

        #endregion Method

    }

}
