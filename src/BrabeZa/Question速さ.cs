/*
 * Models one speed question of one of two kinds, chosen by the constructor: converting a speed
 * into other units, or relating distance, time and speed with one of the three asked. The getStr
 * helpers format each quantity, either hiding the asked one in the Is文字列 form or bracketing it
 * when values are shown. Str問題の値Enumerator and Str解Enumerator emit the quantities in the order of
 * the chosen formula, and the string properties join them with phrase fragments from
 * Str計算記号Enumerator. AddTuple問題と解 draws the same sequence, with each draw step producing the next
 * x position. Equality and hashing compare the target speed and, for calculations, also the time.
 */
namespace BrabeZa
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using 単位系;

    /// <summary>
    /// The class is marked Serializable, so every field, including the unit objects and the
    /// fragment array, must itself be serializable for a question to be serialized.
    /// </summary>
    [Serializable]
    class Question速さ : ABQuestion作図付き問題, IEquatable<Question速さ>
    {
        const string str解答スペースLong = "[             ]";

        /// <summary>
        /// The conversion constructor never sets the time and distance, so they stay null for
        /// conversion questions.
        /// </summary>
        I時間 mTarget時間;
        Fraction mTarget道のり;
        I速さ mTarget速さ;
        /// <summary>
        /// Holds the speed after conversion and is set only by the conversion constructor.
        /// </summary>
        I速さ mConverted速さ;
        EN分数の表示形式 m分数の表示形式for時間;
        EN分数の表示形式 m分数の表示形式for道のり;
        EN分数の表示形式 m分数の表示形式for速さ;
        EN分数の表示形式 m分数の表示形式for変換後の速さ;
        EN量と測定の問題の条件 mEN量と測定の問題の条件;
        string str等号;
        /// <summary>
        /// mEN解の対象 names the asked quantity, and mEN問題の公式 picks the formula and with it the order
        /// of the three quantities.
        /// </summary>
        EN速さの指定 mEN解の対象;
        EN速さの指定 mEN問題の公式;
        /// <summary>
        /// Holds the phrase fragments placed after each value in calculation questions, one per
        /// quantity in formula order.
        /// </summary>
        string[] m問題文群;
        EN演算タイプ mEN演算タイプ;

        /// <summary>
        /// The conversion constructor fixes the asked quantity to speed, leaves the phrase empty
        /// and uses the arrow text between the two speeds.
        /// </summary>
        internal Question速さ(I速さ pTarget速さ, I速さ pConverted速さ, EN分数の表示形式 pIE値の表示形式for変換前, EN分数の表示形式 pIE値の表示形式for変換後, EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            mTarget速さ = pTarget速さ;
            mConverted速さ = pConverted速さ;
            m分数の表示形式for速さ = pIE値の表示形式for変換前;
            m分数の表示形式for変換後の速さ = pIE値の表示形式for変換後;
            mEN量と測定の問題の条件 = pEN量と測定の問題の条件;

            mEN解の対象 = EN速さの指定.速さ;
            mEN演算タイプ = EN演算タイプ.EN速さの換算;

            str計算記号 = string.Empty;
            str等号 = " ⇒ ";
        }

        //単位の換算、計算の問題を解く
        internal Question速さ(I速さ pTarget速さ, I時間 pTarget時間, Fraction pTarget道のり,
                            EN分数の表示形式 p値の表示形式for時間,
                            EN分数の表示形式 pIE表示形式for速さ,
                            IEnumerable<string> pIE問題文群,
                            EN速さの指定 pEN式のタイプ, EN速さの指定 p設問の対象, EN量と測定の問題の条件 pEN量と測定の問題の条件
                            )
        {
            // The calculation constructor copies the fragments into an array, so later enumeration
            // and indexing by AddTuple問題と解 see one fixed set.
            mTarget時間 = pTarget時間;
            mTarget道のり = pTarget道のり;
            mTarget速さ = pTarget速さ;
            m分数の表示形式for時間 = p値の表示形式for時間;
            // The distance reuses the time format argument because this constructor takes no
            // separate distance format.
            m分数の表示形式for道のり = p値の表示形式for時間;
            m分数の表示形式for速さ = pIE表示形式for速さ;
            m問題文群 = pIE問題文群.ToArray();
            mEN問題の公式 = pEN式のタイプ;
            mEN解の対象 = p設問の対象;
            mEN量と測定の問題の条件 = pEN量と測定の問題の条件;
            mEN演算タイプ = EN演算タイプ.EN速さの計算;
        }

        /// <summary>
        /// Conversion with both speeds shown as decimals. No condition is passed, so the question
        /// holds None.
        /// </summary>
        internal Question速さ(I速さ pTarget速さ, I速さ pConverted速さ)
            : this(pTarget速さ, pConverted速さ, EN分数の表示形式.小数, EN分数の表示形式.小数, EN量と測定の問題の条件.None)
        {
        }

        /// <summary>
        /// Takes the speed and the time in either order. The question follows formula 10 and asks
        /// for the speed. No condition is passed, so it holds None.
        /// </summary>
        internal Question速さ(I単位Fraction p単位1, I単位Fraction p単位2, Fraction pTarget道のり,
                            EN分数の表示形式 p値の表示形式for時間,
                            EN分数の表示形式 pIE表示形式for速さ,
                            IEnumerable<string> pIE問題文群)
            : this(p単位1 as I速さ ?? (I速さ)p単位2, p単位1 as I時間 ?? (I時間)p単位2, pTarget道のり,
                  p値の表示形式for時間, pIE表示形式for速さ, pIE問題文群,
                  EN速さの指定.公式10道のり割る時間は速さ, EN速さの指定.速さ, EN量と測定の問題の条件.None)
        {
        }

        /// <summary>
        /// Holds the phrase yielded for conversions; it is empty after the conversion constructor
        /// and can be set from within the assembly.
        /// </summary>
        internal string str計算記号
        {
            get;
            set;
        }

        EN演算タイプ getEN演算タイプ
        {
            get { return mEN演算タイプ; }
        }


        /// <summary>
        /// Both unit parts are read from the target speed, so they exist for both kinds of
        /// question.
        /// </summary>
        string get速さの時間の単位
        {
            get { return mTarget速さ.Get時間の単位; }
        }


        string get道のりの単位
        {
            get { return mTarget速さ.Get道のりの単位; }
        }


        /// <summary>
        /// Joins every part returned by GetI単位の分解Enumerator, each followed by its unit label. When
        /// values are shown and time is asked, each part's value is bracketed on its own, so a time
        /// in two parts gets two bracket pairs.
        /// </summary>
        string getStr時間(bool Is値を表示する)
        {
            var _strTime = string.Empty;
            var _str = string.Empty;

            // The lambda captures _strTime and appends to it, so the parts join in enumerator
            // order.
            this.mTarget時間.GetI単位の分解Enumerator().Foreach(

                _q時間_ =>
                {
                    _str = _q時間_.GetFraction.ToString(Is値を表示する ? this.m分数の表示形式for時間 : EN分数の表示形式.Is文字列);

                    if (Is値を表示する)
                    {
                        _strTime += (this.mEN解の対象 == EN速さの指定.時間) ? "[" + _str + "]" + 単位系.単位拡張.Get単位文字列(_q時間_.Get単位)
                                                                            : _str + 単位系.単位拡張.Get単位文字列(_q時間_.Get単位);
                    }
                    else
                    {
                        _strTime = _strTime + _str + 単位系.単位拡張.Get単位文字列(_q時間_.Get単位);
                    }
                }
            );

            return _strTime;
        }

        /// <summary>
        /// Formats the distance value with the distance unit of the target speed, bracketed only
        /// when values are shown and distance is asked.
        /// </summary>
        string getStr道のり(bool Is値を表示する)
        {
            var 道のり値 = this.mTarget道のり.ToString(Is値を表示する ? this.m分数の表示形式for道のり
                                                                            : EN分数の表示形式.Is文字列);

            if (Is値を表示する)
            {
                return (this.mEN解の対象 != EN速さの指定.道のり) ? 道のり値 + this.mTarget速さ.Get道のりの単位
                                                                : "[" + 道のり値 + "]" + this.mTarget速さ.Get道のりの単位;
            }

            return 道のり値 + this.mTarget速さ.Get道のりの単位;
        }

        /// <summary>
        /// Places the speed value between the prefix and suffix unit strings of the target speed.
        /// It is bracketed when values are shown and speed is asked, and left plain in every other
        /// case.
        /// </summary>
        string getStr速さ(bool Is値を表示する)
        {
            var 速さ値 = this.mTarget速さ.GetFraction.ToString(Is値を表示する ? this.m分数の表示形式for速さ
                                                                              : EN分数の表示形式.Is文字列);

            if (Is値を表示する && this.mEN解の対象 == EN速さの指定.速さ)
            {
                return (this.mEN解の対象 != EN速さの指定.速さ) ? this.mTarget速さ.Get冠速さの単位 + 速さ値 + this.mTarget速さ.Get尾長さの単位
                                                               : this.mTarget速さ.Get冠速さの単位 + "[" + 速さ値 + "]" + this.mTarget速さ.Get尾長さの単位;
            }

            return this.mTarget速さ.Get冠速さの単位 + 速さ値 + this.mTarget速さ.Get尾長さの単位;
        }

        /// <summary>
        /// Uses the converted speed's own format and units and follows the same bracketing rule as
        /// getStr速さ.
        /// </summary>
        string getStr変換後の速さ(bool Is値を表示する)
        {
            var _str = this.mConverted速さ.GetFraction.ToString(Is値を表示する ? this.m分数の表示形式for変換後の速さ : EN分数の表示形式.Is文字列);

            if (Is値を表示する && this.mEN解の対象 == EN速さの指定.速さ)
            {
                return (this.mEN解の対象 != EN速さの指定.速さ) ? this.mConverted速さ.Get冠速さの単位 + _str + this.mConverted速さ.Get尾長さの単位
                                                               : this.mConverted速さ.Get冠速さの単位 + "[" + _str + "]" + this.mConverted速さ.Get尾長さの単位;
            }

            return this.mConverted速さ.Get冠速さの単位 + _str + this.mConverted速さ.Get尾長さの単位;
        }

        /// <summary>
        /// A conversion yields its single answer line. A calculation zips each answer value with
        /// the fragment at the same position, so with the formula 10 fragments it reads distance +
        /// "を " + time + "で進む速さは、 " + speed + "です。". Zip stops at the shorter sequence, so fewer
        /// than three fragments drop the trailing values.
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                switch (this.mEN演算タイプ)
                {
                    case EN演算タイプ.EN速さの換算:
                        return this.Str解Enumerator().First();
                    case EN演算タイプ.EN速さの計算:
                        return Assist.Connect(this.Str解Enumerator().Zip((this.Str計算記号Enumerator()), (n, m) => n + m));
                    default:
                        return string.Empty;
                }
            }
        }
        internal override string Get問題AsString
        {
            get
            {
                // The choice follows the question condition, not the kind. Conversion drill
                // conditions give the single question line, speed drill conditions give the zipped
                // line, and every other condition gives an empty string, including None as set by
                // the two shorter constructors.
                switch (this.mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.練習N645N速さの換算N距離が異なる:
                    case EN量と測定の問題の条件.練習N646N速さの換算N時間が異なる:
                    case EN量と測定の問題の条件.基本N647N速さの換算N距離か時間が異なる:
                    case EN量と測定の問題の条件.徹底N648N速さの換算N距離と時間が異なる:
                    case EN量と測定の問題の条件.まとめN649N速さの換算のまとめ:
                        return this.Str問題の値Enumerator().First();
                    case EN量と測定の問題の条件.練習N651N速さを求めるN時速km:
                    case EN量と測定の問題の条件.練習N652N道のりを求めるN時速km:
                    case EN量と測定の問題の条件.練習N653N時間を求めるN時速km:
                    case EN量と測定の問題の条件.基本N654N速さを求める:
                    case EN量と測定の問題の条件.基本N655N道のりを求める:
                    case EN量と測定の問題の条件.基本N656N時間を求める:
                    case EN量と測定の問題の条件.徹底N657N速さを求めるN時間が不揃い:
                    case EN量と測定の問題の条件.徹底N658N道のりを求めるN道のりが不揃い:
                    case EN量と測定の問題の条件.まとめN659N速さのまとめ:
                        return Assist.Connect(this.Str問題の値Enumerator().Zip((this.Str計算記号Enumerator()), (n, m) => n + m));
                    case EN量と測定の問題の条件.練習N648N速さの換算N距離と時間が異なるN時間が小数:
                    case EN量と測定の問題の条件.練習N650ToタイトルN時間が小数:
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Shows the answer string, not the question string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[Question速さ]：{0}", this.Get問題と解AsString);
        }


        /// <summary>
        /// A conversion yields its one phrase, and a calculation yields every stored fragment in
        /// order.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN速さの換算:
                    yield return this.str計算記号;
                    break;
                case EN演算タイプ.EN速さの計算:
                    foreach (var _str in this.m問題文群)
                    {
                        yield return _str;
                    }
                    break;
            }
        }

        /// <summary>
        /// In each calculation formula the asked quantity is formatted with values hidden and the
        /// other two with values shown. For a conversion, the original speed is shown bracketed,
        /// because speed is the asked quantity, and the converted speed appears in the Is文字列 form.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            switch (mEN演算タイプ)
            {
                case EN演算タイプ.EN速さの換算:
                    yield return this.getStr速さ(true) + this.str等号 + this.getStr変換後の速さ(false);
                    break;
                case EN演算タイプ.EN速さの計算:
                    // Each formula fixes the order of the three values, and the fragments passed
                    // in must follow the same order, as the static arrays below do.
                    switch (this.mEN問題の公式)
                    {
                        case EN速さの指定.公式10道のり割る時間は速さ:
                            yield return this.getStr道のり(this.mEN解の対象 != EN速さの指定.道のり);
                            yield return this.getStr時間(this.mEN解の対象 != EN速さの指定.時間);
                            yield return this.getStr速さ(this.mEN解の対象 != EN速さの指定.速さ);
                            break;
                        case EN速さの指定.公式11時間と道のりで速さ:
                            yield return this.getStr時間(this.mEN解の対象 != EN速さの指定.時間);
                            yield return this.getStr道のり(this.mEN解の対象 != EN速さの指定.道のり);
                            yield return this.getStr速さ(this.mEN解の対象 != EN速さの指定.速さ);
                            break;
                        case EN速さの指定.公式20時間かける速さは道のり:
                            yield return this.getStr時間(this.mEN解の対象 != EN速さの指定.時間);
                            yield return this.getStr速さ(this.mEN解の対象 != EN速さの指定.速さ);
                            yield return this.getStr道のり(this.mEN解の対象 != EN速さの指定.道のり);
                            break;
                        case EN速さの指定.公式21速さかける時間は道のり:
                            yield return this.getStr速さ(this.mEN解の対象 != EN速さの指定.速さ);
                            yield return this.getStr時間(this.mEN解の対象 != EN速さの指定.時間);
                            yield return this.getStr道のり(this.mEN解の対象 != EN速さの指定.道のり);
                            break;
                        case EN速さの指定.公式30道のり割る速さは時間:
                            yield return this.getStr道のり(this.mEN解の対象 != EN速さの指定.道のり);
                            yield return this.getStr速さ(this.mEN解の対象 != EN速さの指定.速さ);
                            yield return this.getStr時間(this.mEN解の対象 != EN速さの指定.時間);
                            break;
                        case EN速さの指定.公式31速さで道のりは時間:
                            yield return this.getStr速さ(this.mEN解の対象 != EN速さの指定.速さ);
                            yield return this.getStr道のり(this.mEN解の対象 != EN速さの指定.道のり);
                            yield return this.getStr時間(this.mEN解の対象 != EN速さの指定.時間);
                            break;
                    }
                    
                    break;
            }
        }

        /// <summary>
        /// Uses the same orders as Str問題の値Enumerator, but every value is shown and the asked one is
        /// bracketed. A formula not listed yields no values.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (mEN演算タイプ)
            {
                case EN演算タイプ.EN速さの換算:
                    yield return this.getStr速さ(true) + this.str等号 + this.getStr変換後の速さ(true);
                    break;
                case EN演算タイプ.EN速さの計算:
                    switch (this.mEN問題の公式)
                    {
                        case EN速さの指定.公式10道のり割る時間は速さ:
                            yield return this.getStr道のり(true);
                            yield return this.getStr時間(true);
                            yield return this.getStr速さ(true);
                            break;
                        case EN速さの指定.公式11時間と道のりで速さ:
                            yield return this.getStr時間(true);
                            yield return this.getStr道のり(true);
                            yield return this.getStr速さ(true);
                            break;
                        case EN速さの指定.公式20時間かける速さは道のり:
                            yield return this.getStr時間(true);
                            yield return this.getStr速さ(true);
                            yield return this.getStr道のり(true);
                            break;
                        case EN速さの指定.公式21速さかける時間は道のり:
                            yield return this.getStr速さ(true);
                            yield return this.getStr時間(true);
                            yield return this.getStr道のり(true);
                            break;
                        case EN速さの指定.公式30道のり割る速さは時間:
                            yield return this.getStr道のり(true);
                            yield return this.getStr速さ(true);
                            yield return this.getStr時間(true);
                            break;
                        case EN速さの指定.公式31速さで道のりは時間:
                            yield return this.getStr速さ(true);
                            yield return this.getStr道のり(true);
                            yield return this.getStr時間(true);
                            break;
                        default:
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Each set holds three fragments in the value order of its formula. For example, 公式20
        /// reads time + "の間に " + speed + "の速さで " + distance + "の道のりを進みます。".
        /// </summary>
        internal static readonly IEnumerable<string> IE公式10道のり割る時間は速さ = new string[] { "を ", "で進む速さは、 ", "です。" };
        internal static readonly IEnumerable<string> _s公式11 = new string[] { "で ", "を進む速さは、 ", "です。" };
        internal static readonly IEnumerable<string> _s公式20 = new string[] { "の間に ", "の速さで ", "の道のりを進みます。" };
        internal static readonly IEnumerable<string> _s公式21 = new string[] { "の速さで ", "の間に進む道のりは、 ", "です。" };
        internal static readonly IEnumerable<string> _s公式30 = new string[] { "を ", "の速さで進むと ", "かかります。" };
        internal static readonly IEnumerable<string> _s公式31 = new string[] { "の速さで ", "の道のりを進むと ", "かかります。" };

        //速さの比較用に用意
        public override bool Equals(object otherObject)
        {
            // The exact type match comes first, so an instance of a derived type never equals a
            // Question速さ here.
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            else
            {
                return this.Equals(otherObject as Question速さ);
            }
        }

        /// <summary>
        /// Entry point from the base class; any question that is not a Question速さ compares unequal.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            var _q測定 = otehrQuestion as Question速さ;
            
            return (_q測定 != null) && this.Equals(_q測定);
        }

        public bool Equals(Question速さ otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            else
            {
                // The kind of this instance decides what is compared. Conversions compare only the
                // original speed, so two questions converting the same speed into different units
                // are equal. Calculations compare speed and time but not distance.
                switch (this.mEN演算タイプ)
                {
                    case EN演算タイプ.EN速さの換算:
                        return this.mTarget速さ.Equals(otehrQuestion.mTarget速さ);
                    case EN演算タイプ.EN速さの計算:
                        return this.mTarget速さ.Equals(otehrQuestion.mTarget速さ) && this.mTarget時間.Equals(otehrQuestion.mTarget時間);
                    default:
                        return this.GetHashCode() == otehrQuestion.GetHashCode();
                }
            }
        }

        /// <summary>
        /// Combines the same fields that Equals compares, so equal conversion or calculation
        /// questions share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN速さの換算:
                    return this.mTarget速さ.GetHashCode();
                case EN演算タイプ.EN速さの計算:
                    return this.mTarget速さ.GetHashCode() ^ this.mTarget時間.GetHashCode();
                default:
                    return this.GetHashCode();
            }
        }

        public static bool operator ==(Question速さ pQuestion1, Question速さ pQuestion2)
        {
            // Casting to object makes these null checks reference comparisons, so they do not call
            // this operator again.
            if ((object)pQuestion1 == null)
            {
                return (object)pQuestion2 == null;
            }

            if ((object)pQuestion2 == null)
            {
                return false;
            }

            return pQuestion1.Equals(pQuestion2);
        }

        public static bool operator !=(Question速さ c1, Question速さ c2)
        {
            return !(c1 == c2);
        }

        /// <summary>
        /// Draws the question number first, then the quantities left to right on two baselines:
        /// fraction parts at the rectangle's top, and whole numbers and text 12 pixels lower. The x
        /// cursor starts after the number, whose width Addナンバー returns.
        /// </summary>
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷)
        {
            const int _qDisplayWidth = 12;
            const int _qDisplayYStep = 15;

            // The blank is wider per character in colour printing, 22 against 12.
            var _q空欄1文字分 = isColor印刷 ? 22 : 12;
            var _q計算記号文字列の最小幅 = 12;
            var _q単位文字列の半角の文字数 = 11;
            
            var _rctX基準整数 = pRectangle.X + pDrawItems.Addナンバー(i問題番号, pRectangle.X, pRectangle.Y + _qDisplayYStep);
            var _rctY基準分数 = pRectangle.Y;
            var _rctY基準整数 = _rctY基準分数 + 12;
            
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN速さの換算:
                    //draw数式の列を解に変更する場合はココを反転

                    _rctX基準整数 = pDrawItems.Add単位の表示(_qDisplayWidth, _q単位文字列の半角の文字数, this.mTarget速さ, _rctX基準整数, _rctY基準分数, this.m分数の表示形式for速さ);

                    // Add記号文字列 returns a width, so its result is added, while the unit drawing
                    // calls return the new x, so theirs is assigned.
                    _rctX基準整数 += pDrawItems.Add記号文字列(_q計算記号文字列の最小幅, " ＝ ", _rctX基準整数, _rctY基準整数);

                    // Uses the stored format for the converted speed.
                    _rctX基準整数 = pDrawItems.Add空欄と速さの単位の表示(_q空欄1文字分, _q計算記号文字列の最小幅, this.mConverted速さ, _rctX基準整数, _rctY基準分数, this.m分数の表示形式for変換後の速さ, is解答付き);

                    break;
                case EN演算タイプ.EN速さの計算:
                    // The array is indexed 0 to 2 below, so a calculation question needs at least
                    // three fragments.
                    var _qArr = this.Str計算記号Enumerator().ToArray();

                    // Each step draws one quantity in the formula's order and then its fragment,
                    // so the drawing matches Str問題の値Enumerator.
                    for (var i = 0; i < 3; i++)
                    {
                        switch (this.mEN問題の公式)
                        {
                            case EN速さの指定.公式10道のり割る時間は速さ:
                                switch (i)
                                {
                                    case 0:
                                        _rctX基準整数 = this.draw道のり(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 1:
                                        _rctX基準整数 = draw時間(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 2:
                                        _rctX基準整数 = this.draw速さ(pDrawItems, _rctX基準整数, _rctY基準分数, is解答付き);
                                        break;
                                }
                                break;
                            case EN速さの指定.公式11時間と道のりで速さ:
                                switch (i)
                                {
                                    case 0:
                                        _rctX基準整数 = this.draw時間(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 1:
                                        _rctX基準整数 = this.draw道のり(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 2:
                                        _rctX基準整数 = this.draw速さ(pDrawItems, _rctX基準整数, _rctY基準分数, is解答付き);
                                        break;
                                }
                                break;
                            case EN速さの指定.公式20時間かける速さは道のり:
                                switch (i)
                                {
                                    case 0:
                                        _rctX基準整数 = this.draw時間(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 1:
                                        _rctX基準整数 = this.draw速さ(pDrawItems, _rctX基準整数, _rctY基準分数, is解答付き);
                                        break;
                                    case 2:
                                        _rctX基準整数 = this.draw道のり(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                }
                                break;
                            case EN速さの指定.公式21速さかける時間は道のり:
                                switch (i)
                                {
                                    case 0:
                                        _rctX基準整数 = this.draw速さ(pDrawItems, _rctX基準整数, _rctY基準分数, is解答付き);
                                        break;
                                    case 1:
                                        _rctX基準整数 = this.draw時間(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 2:
                                        _rctX基準整数 = this.draw道のり(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                }
                                break;
                            case EN速さの指定.公式30道のり割る速さは時間:
                                switch (i)
                                {
                                    case 0:
                                        _rctX基準整数 = this.draw道のり(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 1:
                                        _rctX基準整数 = this.draw速さ(pDrawItems, _rctX基準整数, _rctY基準分数, is解答付き);
                                        break;
                                    case 2:
                                        _rctX基準整数 = this.draw時間(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                }
                                break;
                            case EN速さの指定.公式31速さで道のりは時間:
                                switch (i)
                                {
                                    case 0:
                                        _rctX基準整数 = this.draw速さ(pDrawItems, _rctX基準整数, _rctY基準分数, is解答付き);
                                        break;
                                    case 1:
                                        _rctX基準整数 = this.draw道のり(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                    case 2:
                                        _rctX基準整数 = this.draw時間(pDrawItems, _rctX基準整数, _rctY基準分数, _rctY基準整数, is解答付き);
                                        break;
                                }
                                break;
                        }

                        _rctX基準整数 += pDrawItems.Add文字列Get半角文字10の出力幅(_qArr[i], _rctX基準整数, _rctY基準整数);
                    }

                    break;
            }
        }


        /// <summary>
        /// An asked speed is drawn as a blank with its units, and any other speed as its value with
        /// units. Both calls return the next x. The blank width here is fixed at 22 whatever the
        /// print mode.
        /// </summary>
        int draw速さ(DrawItems pDrawItems, int _rctX, int _rctY基準分数, bool is解答付き)
        {
            var _q空欄1文字分 = 22;
            var _qDisplayWidth = 12;
            var _q単位文字列の半角の文字数 = 11;

            if (this.mEN解の対象 == EN速さの指定.速さ)
            {
                _rctX = pDrawItems.Add空欄と速さの単位の表示(_q空欄1文字分, _qDisplayWidth, this.mTarget速さ, _rctX, _rctY基準分数, this.m分数の表示形式for速さ, is解答付き);
            }
            else
            {
                _rctX = pDrawItems.Add単位の表示(_qDisplayWidth, _q単位文字列の半角の文字数, this.mTarget速さ, _rctX, _rctY基準分数, this.m分数の表示形式for速さ);
            }
            return _rctX;
        }

        /// <summary>
        /// Draws every time part followed by its unit label. Add空欄と分数 returns the next x and is
        /// assigned, while Add指定形式で分数を描画 returns a width and is added, and swapping the two would
        /// misplace the following text.
        /// </summary>
        int draw時間(DrawItems pDrawItems, int _rctX, int _rctY基準分数, int _rctY基準整数, bool is解答付き)
        {
            var _q空欄1文字分 = 22;
            var _qDisplayWidth = 12;
            var _q単位文字列の半角の文字数 = 11;
            var _is設問の対象か = this.mEN解の対象 == EN速さの指定.時間;

            // The lambda captures _rctX, so each part starts where the previous unit label ended.
            this.mTarget時間.GetI単位の分解Enumerator().Foreach(
                _q時間 =>
                {
                    
                    if (_is設問の対象か)
                    {
                        _rctX = pDrawItems.Add空欄と分数(_q空欄1文字分, _q時間.GetFraction, _rctX, _rctY基準分数, this.m分数の表示形式for時間, is解答付き);
                    }
                    else
                    {
                        _rctX += pDrawItems.Add指定形式で分数を描画(_qDisplayWidth, _q単位文字列の半角の文字数, _q時間.GetFraction, _rctX, _rctY基準分数, this.m分数の表示形式for時間);
                    }


                    _rctX += pDrawItems.Add文字列Get半角文字10の出力幅(単位系.単位拡張.Get単位文字列(_q時間.Get単位),_rctX,_rctY基準整数);
                }
            );

            return _rctX;
        }

        /// <summary>
        /// Follows the same pattern as draw時間 for a single distance value, followed by the distance
        /// unit string from the target speed.
        /// </summary>
        int draw道のり(DrawItems pDrawItems, int _rctX, int _rctY基準分数, int _rctY基準整数, bool is解答付き)
        {
            var _q空欄1文字分 = 22;
            var _qDisplayWidth = 12;
            var _q単位文字列の半角の文字数 = 11;

            if (this.mEN解の対象 == EN速さの指定.道のり)
            {
                _rctX = pDrawItems.Add空欄と分数(_q空欄1文字分, this.mTarget道のり, _rctX, _rctY基準分数, this.m分数の表示形式for道のり, is解答付き);
            }
            else
            {
                _rctX += pDrawItems.Add指定形式で分数を描画(_qDisplayWidth, _q単位文字列の半角の文字数, this.mTarget道のり, _rctX, _rctY基準分数, this.m分数の表示形式for道のり);
            }

            _rctX += pDrawItems.Add文字列Get半角文字10の出力幅(this.get道のりの単位, _rctX, _rctY基準整数);

            return _rctX;
        }
    }
}
