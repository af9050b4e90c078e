/*
 * Builds one rate-and-ratio exercise (倍と割合), either as plain text or as drawing calls on a
 * DrawItems sheet. The instance works in one of two modes, fixed by the constructor used and
 * stored in mEN演算タイプ. EN割合の換算 converts one I倍と割合 value into another. EN割合の計算 is a three-slot
 * sentence over mFraction全体, mFraction部分 and mFraction割合, and mEN式の形式 orders those slots. In that
 * mode the value, answer and connector enumerators each yield their pieces in the same slot order.
 * The text properties zip those pieces together, and AddTuple問題と解 walks the same order to draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    /// <summary>
    /// Question for the 倍と割合 topic. Equality and hashing use only the fields that the current mode
    /// fills, so each mode has its own rule for what counts as a duplicate.
    /// </summary>
    [Serializable()]
    class Question倍と割合 : ABQuestion作図付き問題, IEquatable<Question倍と割合>
    {
        #region　フィールド
        /// <summary>
        /// Set only by the conversion constructor: the value shown in the problem (mTarget割合) and
        /// the expected answer (mConverted割合).
        /// </summary>
        I倍と割合 mTarget割合;
        I倍と割合 mConverted割合;

        /// <summary>
        /// The three quantities of the calculation mode. Only the calculation constructor sets
        /// them, and the formatting and drawing helpers read them.
        /// </summary>
        Fraction mFraction全体;
        Fraction mFraction部分;
        Fraction mFraction割合;

        /// <summary>
        /// Display format of each quantity. The calculation constructor gives 全体 and 部分 the same
        /// format, and 割合 gets its own.
        /// </summary>
        EN分数の表示形式 m表示形式for全体;
        EN分数の表示形式 m表示形式for部分;
        EN分数の表示形式 m表示形式for割合;
        /// <summary>
        /// Condition code of the exercise. Get問題AsString branches on it in both modes, and the
        /// conversion paths also use it to pick the text layout.
        /// </summary>
        EN数量関係の条件 mEN数量関係の条件;
        /// <summary>
        /// Filled by setField in the order of the chosen sentence form. Each format in m表示形式群 sits
        /// at the same index as its fraction in mFraction群.
        /// </summary>
        List<Fraction> mFraction群 = new List<Fraction>();
        List<EN分数の表示形式> m表示形式群 = new List<EN分数の表示形式>();
        /// <summary>
        /// Arrow separator placed after the problem value. Only the conversion constructor assigns
        /// it.
        /// </summary>
        string str等号;
        /// <summary>
        /// Which quantity is the unknown. Its slot is bracketed in answer text, drawn as a blank,
        /// and taken as the target by Is出力不可.
        /// </summary>
        EN倍と割合の指定 mEN解の対象;
        /// <summary>
        /// Sentence form that fixes slot order: form 1 is 全体, 部分, 割合; form 2 is 部分, 全体, 割合; form 3
        /// is 全体, 割合, 部分.
        /// </summary>
        EN倍と割合の指定 mEN式の形式;
        string str単位名;
        #region 更新された際にのみ実行[byte更新]
        /// <summary>
        /// Mode selector that every text, drawing, equality and hash method switches on first. Each
        /// constructor sets it once.
        /// </summary>
        private EN演算タイプ mEN演算タイプ;
        #endregion //更新された際にのみ実行[byte更新]
        #endregion //フィールド

        #region　プロパティ

        /// <summary>
        /// Connector yielded by Str計算記号Enumerator in conversion mode. The conversion constructor
        /// sets it to an empty string, so the problem value stands alone.
        /// </summary>
        internal string str計算記号 { get; set; }

        /// <summary>
        /// (プロパティ).Question倍と割合_じっさいの種別
        /// -----------------------------------------------
        /// <para>EN演算タイプ</para>
        /// </summary>
        private EN演算タイプ getEN演算タイプ
        {
            get
            {
                return this.mEN演算タイプ;
            }
        }

        #endregion //プロパティ


        #region コンストラクタ
        /// <summary>
        /// Question倍と割合(割合の換算)
        /// </summary>
        internal Question倍と割合(I倍と割合 pTarget割合, I倍と割合 pConverted割合, EN数量関係の条件 pEN数量関係の条件)
        {
            // Conversion mode. Only the two I倍と割合 values, the condition and the arrow separator
            // are set. The fraction fields and formats keep their defaults, and setField is not
            // called.
            this.mTarget割合 = pTarget割合;
            this.mConverted割合 = pConverted割合;
            this.mEN数量関係の条件 = pEN数量関係の条件;
            this.mEN演算タイプ = EN演算タイプ.EN割合の換算;
            this.str計算記号 = string.Empty;
            this.str等号 = " ⇒ ";
        }

        /// <summary>
        /// Question倍と割合(割合の計算)
        /// </summary>
        internal Question倍と割合(Fraction pTarget全体, Fraction pTarget部分, Fraction pTarget割合, EN分数の表示形式 pIE表示形式for値, EN分数の表示形式 pIE表示形式for割合, string p単位名, EN倍と割合の指定 pEN式の形式, EN倍と割合の指定 p設問の対象, EN数量関係の条件 pEN数量関係の条件)
        {
            // Calculation mode. It stores the three quantities, their formats, the unit name, the
            // sentence form and the unknown, and then builds the ordered lists.
            this.mFraction全体 = pTarget全体;
            this.mFraction部分 = pTarget部分;
            this.mFraction割合 = pTarget割合;
            this.m表示形式for全体 = pIE表示形式for値;
            // 部分 reuses the 全体 format, so the two quantities are always formatted alike.
            this.m表示形式for部分 = pIE表示形式for値;
            this.m表示形式for割合 = pIE表示形式for割合;
            this.str単位名 = p単位名;
            this.mEN式の形式 = pEN式の形式;
            this.mEN解の対象 = p設問の対象;
            this.mEN数量関係の条件 = pEN数量関係の条件;
            this.mEN演算タイプ = EN演算タイプ.EN割合の計算;

            // Must run after mEN演算タイプ and mEN式の形式 are assigned, because setField switches on both.
            this.setField();
        }
        #endregion //コンストラクタ

        /// <summary>
        /// (attribute).Question倍と割合_ない
        /// </summary>
        internal bool Is出力不可()
        {
            // Returns false only when the rate is shown as 歩合 and the unknown is 割合. Every other
            // combination returns true.
            return this.m表示形式for割合 != EN分数の表示形式.歩合
            || this.mEN解の対象 != EN倍と割合の指定.割合;
        }

        #region Str文字列3(Privateメソッド)
        /// <summary>
        /// Get値_℃_℃_℃(割合ごと)
        /// </summary>
        private string getStr全体(bool Is値を表示する)
        {
            // A shown value uses its own format. A hidden one uses 整数省略値. The unit name is
            // appended in both cases.
            var str値 = this.mFraction全体.ToString(
                Is値を表示する ? this.m表示形式for全体 : EN分数の表示形式.整数省略値
                );

            if (Is値を表示する)
            {
                // Brackets go on only when the value is shown and this quantity is the unknown.
                // Str問題の値Enumerator passes false for the unknown, so brackets appear only in
                // answer text, where every value is shown.
                return (this.mEN解の対象 == EN倍と割合の指定.元になる量)
                        ? "[" + str値 + "]" +  this.str単位名
                        : str値 + this.str単位名;
            }
            else
            {
                // Hidden value: no brackets, and the 整数省略値 format.
                return str値 + this.str単位名;
            }
        }
        private string getStr部分(bool Is値を表示する)
        {
            // Same scheme as getStr全体, but keyed to 部分 and to the 比べる量 target.
            var str値 = this.mFraction部分.ToString(
                Is値を表示する ? this.m表示形式for部分 : EN分数の表示形式.整数省略値
                );

            if (Is値を表示する)
            {
                return (this.mEN解の対象 == EN倍と割合の指定.比べる量)
                        ? "[" + str値 + "]" +  this.str単位名
                        : str値 + this.str単位名;
            }
            else
            {
                return str値 + this.str単位名;
            }
        }
        private string getStr割合(bool Is値を表示する)
        {
            var str値 = string.Empty;
            // For a hidden value, a rate in 歩合 format uses 歩合データ出力用, and every other rate format
            // falls back to 整数省略値.
            switch (this.m表示形式for割合)
            {
                case EN分数の表示形式.歩合:
                    str値 = this.mFraction割合.ToString(
                        Is値を表示する ? this.m表示形式for割合 : EN分数の表示形式.歩合データ出力用
                        );
                    break;
                default:
                    str値 = this.mFraction割合.ToString(
                        Is値を表示する ? this.m表示形式for割合 : EN分数の表示形式.整数省略値
                        );
                    break;

            }

            // The rate's suffix comes from get割合の単位文字列, not from str単位名. For example, 百分率 gets "％"
            // whether or not brackets are added.
            if (Is値を表示する)
            {
                return (this.mEN解の対象 == EN倍と割合の指定.割合)
                        ? "[" + str値 + "]" +  get割合の単位文字列(this.m表示形式for割合)
                        : str値 + get割合の単位文字列(this.m表示形式for割合);
            }
            else
            {
                return str値 + get割合の単位文字列(this.m表示形式for割合);
            }
        }

        private static string get割合の単位文字列(EN分数の表示形式 pEN値の表示形式)
        {

            // Only 百分率 and 倍 carry a suffix. 歩合, 分数 and every other format return an empty string,
            // so nothing is appended to them.
            switch (pEN値の表示形式)
            {
                case EN分数の表示形式.百分率:
                    return "％";
                case EN分数の表示形式.倍:
                    return "倍";
                default:
                    return string.Empty;
            }

        }
        #endregion //Str文字列3(Privateメソッド)

        #region 更新された際にのみ実行[byte更新]
        /// <summary>
        /// (Method).Question倍と割合_リストに詰める
        /// </summary>
        private void setField()
        {
            // Conversion mode leaves both lists empty. Calculation mode appends three fractions
            // and their three formats in the order of the sentence form. Any other form adds
            // nothing.
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN割合の換算:
                    break;
                case EN演算タイプ.EN割合の計算:
                    switch (this.mEN式の形式)
                    {
                        // Form 1 order: 全体, 部分, 割合.
                        case EN倍と割合の指定.元になる量の比べる量は割合1:
                            #region  式：元になる量 の⇒　比べる量 は⇒　割合 です。
                            this.mFraction群.Add(this.mFraction全体);
                            this.mFraction群.Add(this.mFraction部分);
                            this.mFraction群.Add(this.mFraction割合);

                            this.m表示形式群.Add(this.m表示形式for全体);
                            this.m表示形式群.Add(this.m表示形式for部分);
                            this.m表示形式群.Add(this.m表示形式for割合);
                            #endregion
                            break;
                        // Form 2 puts 部分 first, then 全体, then 割合.
                        case EN倍と割合の指定.比べる量は元の量の割合2:
                            #region  式：比べる量 は⇒　元になる量 の⇒　割合 です。
                            this.mFraction群.Add(this.mFraction部分);
                            this.mFraction群.Add(this.mFraction全体);
                            this.mFraction群.Add(this.mFraction割合);

                            this.m表示形式群.Add(this.m表示形式for部分);
                            this.m表示形式群.Add(this.m表示形式for全体);
                            this.m表示形式群.Add(this.m表示形式for割合);
                            #endregion
                            break;
                        // Form 3 puts 割合 in the middle: 全体, 割合, 部分.
                        case EN倍と割合の指定.元になる量の割合は比べる量3:
                            #region  式：元になる量 の⇒　割合 は⇒　比べる量 です。
                            this.mFraction群.Add(this.mFraction全体);
                            this.mFraction群.Add(this.mFraction割合);
                            this.mFraction群.Add(this.mFraction部分);

                            this.m表示形式群.Add(this.m表示形式for全体);
                            this.m表示形式群.Add(this.m表示形式for割合);
                            this.m表示形式群.Add(this.m表示形式for部分);
                            #endregion
                            break;
                    }
                    break;
            }
            return;
        }
        #endregion

        /// <summary>
        /// A問題と解を取得
        /// ----------------------------
        /// <para>プロパティを呼び出し問題を取得する。</para>
        /// </summary>
        internal override string Get問題と解AsString
        {
            get
            {
                // Conversion text for conditions 541 to 544 is the problem text followed by the
                // converted value. Condition 545 builds its own line, with the answer in brackets
                // and the category name of mConverted割合.
                switch (this.mEN演算タイプ)
                {
                    case EN演算タイプ.EN割合の換算:
                        switch (this.mEN数量関係の条件)
                        {
                            case EN数量関係の条件.練習N541N小数から百分率:
                            case EN数量関係の条件.練習N542N小数から歩合:
                            case EN数量関係の条件.練習N543N百分率か歩合から小数:
                            case EN数量関係の条件.基本N544N百分率と歩合:

                                return this.Get問題AsString + this.Str解Enumerator().First();

                            case EN数量関係の条件.徹底N545N割合を示す単位間の関係:

                                return string.Format(
                                    "{0} ⇒ [ {1} ] ({2})"
                                    , this.Str問題の値Enumerator().First()
                                    , this.Str解Enumerator().First()
                                    , this.mConverted割合.Get単位の分類名
                                    );
                        }
                        // A conversion question with any other condition leaves the switch, and
                        // the property returns an empty string.
                        break;
                    case EN演算タイプ.EN割合の計算:
                        // Each answer piece is joined to the connector at the same index. For form
                        // 2 the pieces are 部分+"は", 全体+"の" and 割合+"です。", and Assist.Connect joins
                        // them. Zip stops at the shorter sequence, and both yield three pieces for
                        // forms 1 to 3.
                        return Assist.Connect(
                            this.Str解Enumerator()
                            .Zip(this.Str計算記号Enumerator(), (n, m) => n + m)
                            );
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// A問題文を取得
        /// ----------------------------
        /// <para>プロパティを呼び出し問題を取得する。</para>
        /// </summary>
        internal override string Get問題AsString
        {
            get
            {
                // Switches on the condition code alone, not on the mode. Condition 545 leaves an
                // empty bracket where Get問題と解AsString puts the answer, and conditions 531 to 560
                // use the zipped sentence.
                switch (this.mEN数量関係の条件)
                {
                    case EN数量関係の条件.練習N541N小数から百分率:
                    case EN数量関係の条件.練習N542N小数から歩合:
                    case EN数量関係の条件.練習N543N百分率か歩合から小数:
                    case EN数量関係の条件.基本N544N百分率と歩合:

                        // Problem value followed by the " ⇒ " separator. Get問題と解AsString appends
                        // the answer after it.
                        return this.Str問題の値Enumerator().First() + str等号;

                    case EN数量関係の条件.徹底N545N割合を示す単位間の関係:

                        return string.Format(
                            "{0} ⇒ [        ] ({1})"
                            , this.Str問題の値Enumerator().First()
                            , this.mConverted割合.Get単位の分類名
                            );

                    case EN数量関係の条件.練習N531N比べる量を求めるN分数倍:
                    case EN数量関係の条件.練習N532N比べる量を求めるN分数が1より大きい:
                    case EN数量関係の条件.基本N533N比べる量を求めるN分数倍:
                    case EN数量関係の条件.基本N534N割合を求めるN分数倍:
                    case EN数量関係の条件.徹底N535N元になる量を求めるN分数:
                    case EN数量関係の条件.まとめN536N分数のまとめ:
                    case EN数量関係の条件.練習N546N割合を求めるN倍:
                    case EN数量関係の条件.基本N547N割合を求めるN歩合:
                    case EN数量関係の条件.基本N548N割合を求めるN百分率:
                    case EN数量関係の条件.徹底N549N割合を求めるN倍と百分率:
                    case EN数量関係の条件.基本N550N比べる量を求めるN歩合:
                    case EN数量関係の条件.基本N551N比べる量を求めるN百分率:
                    case EN数量関係の条件.徹底N552N比べる量を求める:
                    case EN数量関係の条件.基本N553N元になる量を求めるN歩合:
                    case EN数量関係の条件.基本N554N元になる量を求めるN百分率:
                    case EN数量関係の条件.徹底N555N元になる量を求める:
                    case EN数量関係の条件.徹底N556N比べる量を求める_全体部分:
                    case EN数量関係の条件.徹底N557N割合を求める_全体部分:
                    case EN数量関係の条件.まとめN558N割合のまとめN百分率:
                    case EN数量関係の条件.まとめN559N割合のまとめN百分率と歩合:
                    case EN数量関係の条件.まとめN560N割合のまとめ:

                        // Same zip as the answer text, but the pieces come from Str問題の値Enumerator,
                        // where the unknown slot is unbracketed and in its hidden format.
                        return Assist.Connect(
                            this.Str問題の値Enumerator()
                            .Zip(this.Str計算記号Enumerator(), (n, m) => n + m)
                            );
                    default:
                        // Condition codes not listed here give no problem text.
                        return string.Empty;
                }
            }

        }

        /// <summary>
        /// Question倍と割合_A作る
        /// </summary>
        public override string ToString()
        {
            // Wraps the full problem-and-answer text, so debug output shows the solved sentence.
            return string.Format("Question倍と割合new : {0} ", this.Get問題と解AsString);
        }

        #region Enumerator群
        /// <summary>
        /// Enumerator(計算記号)
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            // Connectors that follow each slot. A C# break inside the inner switch falls to the
            // shared tail after it, while yield break ends the sequence.
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN割合の換算:
                    // A single connector. The conversion constructor makes it an empty string.
                    yield return this.str計算記号;
                    yield break;

                case EN演算タイプ.EN割合の計算:
                    switch (this.mEN式の形式)
                    {
                        case EN倍と割合の指定.元になる量の比べる量は割合1:
                            #region  式：元になる量 の⇒　比べる量 に対し⇒　割合 は⇒　です。
                            // Form 1 connectors: "に対し" after 全体, "は" after 部分, "です。" after 割合.
                            yield return "に対し";
                            yield return "は";
                            yield return "です。";
                            #endregion
                            yield break;
                        case EN倍と割合の指定.比べる量は元の量の割合2:
                            #region  式：比べる量 は⇒　元になる量 の⇒　割合 です。
                            // Form 2 connectors: "は" after 部分, "の" after 全体, "です。" after 割合.
                            yield return "は";
                            yield return "の";
                            yield return "です。";
                            #endregion
                            yield break;
                        case EN倍と割合の指定.元になる量の割合は比べる量3:
                            #region  式：元になる量 の⇒　割合 は⇒　比べる量 です。
                            // Form 3 leaves the switch with break and uses the shared tail below.
                            break;
                            #endregion
                        // Any other form yields nothing, so the Zip in the text properties also
                        // yields nothing.
                        default: yield break;

                    }
                    // Shared tail reached only by form 3: "の" after 全体, "は" after 割合, "です。" after
                    // 部分.
                    yield return "の";
                    yield return "は";
                    yield return "です。";
                    break;
            }
        }

        /// <summary>
        /// Enumerator(数量関係の条件)
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            // Problem values in slot order. Each getter receives true unless its quantity is the
            // unknown, so the unknown comes out unbracketed in its hidden format.
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN割合の換算:

                    switch (this.mEN数量関係の条件)
                    {
                        case EN数量関係の条件.練習N541N小数から百分率:
                        case EN数量関係の条件.練習N542N小数から歩合:
                        case EN数量関係の条件.練習N543N百分率か歩合から小数:
                        case EN数量関係の条件.基本N544N百分率と歩合:

                            // Conditions 541 to 545 all yield the target's own string. Other
                            // conditions yield nothing.
                            yield return this.mTarget割合.ToString();
                            break;
                        case EN数量関係の条件.徹底N545N割合を示す単位間の関係:

                            yield return this.mTarget割合.ToString();
                            break;
                    }
                    break;

                case EN演算タイプ.EN割合の計算:

                    switch (this.mEN式の形式)
                    {
                        case EN倍と割合の指定.元になる量の比べる量は割合1:
                            #region  //式：元になる量 の⇒　比べる量 に対し⇒　割合 は⇒　です。
                            // Form 1 slots, each shown unless it is the unknown.
                            yield return this.getStr全体(this.mEN解の対象 != EN倍と割合の指定.元になる量);
                            yield return this.getStr部分(this.mEN解の対象 != EN倍と割合の指定.比べる量);
                            yield return this.getStr割合(this.mEN解の対象 != EN倍と割合の指定.割合);
                            yield break;
                            #endregion
                        case EN倍と割合の指定.比べる量は元の量の割合2:
                            #region  //式：比べる量 は⇒　元になる量 の⇒　割合 です。
                            yield return this.getStr部分(this.mEN解の対象 != EN倍と割合の指定.比べる量);
                            yield return this.getStr全体(this.mEN解の対象 != EN倍と割合の指定.元になる量);
                            yield return this.getStr割合(this.mEN解の対象 != EN倍と割合の指定.割合);
                            yield break;

                            #endregion
                        case EN倍と割合の指定.元になる量の割合は比べる量3:
                            #region  //式：元になる量 の⇒　割合 は⇒　比べる量 です。
                            break;
                            #endregion
                        default: yield break;
                    }
                    // Form 3 tail, in the order 全体, 割合, 部分. This matches the connector tail index
                    // by index.
                    yield return this.getStr全体(this.mEN解の対象 != EN倍と割合の指定.元になる量);
                    yield return this.getStr割合(this.mEN解の対象 != EN倍と割合の指定.割合);
                    yield return this.getStr部分(this.mEN解の対象 != EN倍と割合の指定.比べる量);
                    break;
            }
        }


        /// <summary>
        /// Enumerator(回答)
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            // Answer values. They have the same slot order as Str問題の値Enumerator, but every getter
            // receives true, so the unknown appears bracketed in its full format.
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN割合の換算:
                    switch (this.mEN数量関係の条件)
                    {
                        case EN数量関係の条件.練習N541N小数から百分率:
                        case EN数量関係の条件.練習N542N小数から歩合:
                        case EN数量関係の条件.練習N543N百分率か歩合から小数:
                        case EN数量関係の条件.基本N544N百分率と歩合:

                            // Conversion answer is the converted value's string. Conditions
                            // outside 541 to 545 yield nothing, and First() in the text properties
                            // needs at least one element.
                            yield return this.mConverted割合.ToString();
                            break;
                        case EN数量関係の条件.徹底N545N割合を示す単位間の関係:

                            yield return this.mConverted割合.ToString();
                            break;
                    }
                    break;

                case EN演算タイプ.EN割合の計算:

                    switch (this.mEN式の形式)
                    {
                        case EN倍と割合の指定.元になる量の比べる量は割合1:
                            #region  //式：元になる量 の⇒　比べる量 に対し⇒　割合 は⇒　です。
                            // Form 1: every slot is shown, and the unknown is wrapped in brackets.
                            yield return this.getStr全体(true);
                            yield return this.getStr部分(true);
                            yield return this.getStr割合(true);
                            yield break;
                            #endregion
                        case EN倍と割合の指定.比べる量は元の量の割合2:
                            #region  //式：比べる量 は⇒　元になる量 の⇒　割合 です。
                            yield return this.getStr部分(true);
                            yield return this.getStr全体(true);
                            yield return this.getStr割合(true);
                            yield break;

                            #endregion
                        case EN倍と割合の指定.元になる量の割合は比べる量3:
                            #region  //式：元になる量 の⇒　割合 は⇒　比べる量 です。
                            break;
                            #endregion
                        default: yield break;
                    }
                    // Form 3 tail: 全体, 割合, 部分, matching the connector tail.
                    yield return this.getStr全体(true);
                    yield return this.getStr割合(true);
                    yield return this.getStr部分(true);
                    break;
            }
        }
        #endregion //Enumerator群

        #region 比較クラス

        public override bool Equals(object otherObject)
        {
            // The runtime types must match exactly, so an instance of a derived type never equals
            // a base instance here.
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            return this.Equals(otherObject as Question倍と割合);
        }

        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            // Any ABQuestion問題 that is not a Question倍と割合 compares unequal.
            var otherQuestion倍と割合 = otehrQuestion as Question倍と割合;
            return otherQuestion倍と割合 == null ? false : this.Equals(otherQuestion倍と割合);
        }

        public bool Equals(Question倍と割合 otehrQuestion)
        {
            if (otehrQuestion == null)
            {
                return false;
            }
            // Conversion compares only mTarget割合. Calculation compares only mFraction割合 and
            // mFraction全体, so questions that differ only in 部分, formats, unit, form or unknown
            // count as equal.
            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN割合の換算:
                    return this.mTarget割合.Equals(otehrQuestion.mTarget割合);
                case EN演算タイプ.EN割合の計算:
                    return this.mFraction割合.Equals(otehrQuestion.mFraction割合)
                        && this.mFraction全体.Equals(otehrQuestion.mFraction全体);
                default:
                    return this.GetHashCode() == otehrQuestion.GetHashCode();
            }
        }

        /// <summary>
        /// Uses the same fields as Equals in each mode: the target's hash for conversion, and the
        /// rate's hash XOR the whole's hash for calculation. Equal questions therefore hash alike.
        /// </summary>
        public override int GetHashCode()
        {

            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN割合の換算:
                    return this.mTarget割合.GetHashCode();
                case EN演算タイプ.EN割合の計算:
                    return this.mFraction割合.GetHashCode()
                        ^ this.mFraction全体.GetHashCode();
                default:
                    return this.GetHashCode();
            }
        }

        public static bool operator ==(Question倍と割合 pQuestion1, Question倍と割合 pQuestion2)
        {
            // The casts to object keep this check from calling the overloaded operator again. Two
            // nulls are equal, and one null is unequal.
            if ((object)pQuestion1 == null)
            {
                return ((object)pQuestion2 == null);
            }
            else if ((object)pQuestion2 == null)
            {
                return false;
            }
            return pQuestion1.Equals(pQuestion2);
        }

        public static bool operator !=(Question倍と割合 c1, Question倍と割合 c2)
        {
            // Defined through == so the two operators cannot disagree.
            return !(c1 == c2);
        }
        #endregion //比較クラス

        /// <summary>
        /// (Get).ABQuestion_Bタプル_問題と解_WithState_変則
        /// </summary>
        public override void AddTuple問題と解(int i問題番号
            , Rectangle pRectangle
            , DrawItems pDrawItems
            , bool is解答付き, bool isColor印刷)
        {

            // The color flag only picks the size passed for the conversion answer blank: 22 when
            // true and 12 when false. The calculation slots pass sizes inside the draw helpers.
            int i文字サイズFraction = isColor印刷 ? 22 : 12;
            int i文字サイズ10文字 = 12;
            int i文字サイズ1文字 = 11;//追加しました。割合を台紙に治めるように。DrawItemsで引数に使用していなかったので。
            int i左上原点 = 5;
            // Worked example with pRectangle.Y = 50: the number is drawn at y = 50 + 20 = 70,
            // fractions at 55, and integer text at 67.
            int iナンバーのY = 15 + i左上原点;
            int i文字式基準でY分数 = pRectangle.Y + i左上原点;
            int i文字式基準でY整数 = i文字式基準でY分数 + 12;
            const int const割合ができる = 80;

            // Writing starts at pRectangle.X plus whatever Addナンバー returns.
            int i文字式XPosition = pRectangle.X + pDrawItems.Addナンバー(
                i問題番号
                , pRectangle.X
                , pRectangle.Y + iナンバーのY
                );

            switch (this.mEN演算タイプ)
            {
                case EN演算タイプ.EN割合の換算:

                    switch (this.mEN数量関係の条件)
                    {
                        // The code assigns the result of Add単位の分解表示 and Add空欄と文字 to the X
                        // position, but adds the result of Add記号文字列. It treats the first as a new
                        // X and the second as a width.
                        case EN数量関係の条件.徹底N545N割合を示す単位間の関係://ヒントが示されていない

                            //    pTarget割合.単位文字
                            //↓
                            //    =
                            //↓
                            //    単位の文字列
                            //↓
                            //    (    )

                            i文字式XPosition = pDrawItems.Add単位の分解表示(
                                i文字サイズ10文字, i文字サイズ1文字
                                , this.mTarget割合 as I単位Fraction
                                , i文字式XPosition
                                , i文字式基準でY整数
                                );

                            i文字式XPosition += pDrawItems.Add記号文字列(
                                i文字サイズ10文字
                                , this.str等号
                                , i文字式XPosition
                                , i文字式基準でY整数
                                );

                            string st回答0 = this.mConverted割合.ToString();
                            // Blank for the converted value. is解答付き is passed through, and
                            // const割合ができる is passed as the fifth argument.
                            i文字式XPosition = pDrawItems.Add空欄と文字(
                                i文字サイズFraction
                                , st回答0
                                , i文字式XPosition
                                , i文字式基準でY整数
                                , const割合ができる
                                , is解答付き
                                );
                            // Category name of the converted value in parentheses, at size 18 and
                            // 8 below the integer baseline.
                            pDrawItems.Add文字列(
                                18
                                , "(" + this.mConverted割合.Get単位の分類名 + ")"
                                , i文字式XPosition
                                , i文字式基準でY整数 + 8
                                );
                            break;

                        default:
                            {
                                //    pTarget割合.単位文字
                                //↓
                                //    =
                                //↓
                                //    単位の文字列
                                //
                                //
                                //    pConverted割合.Get分数
                                //↓
                                //    =
                                //↓
                                //    分数の文字列

                                i文字式XPosition = pDrawItems.Add単位の分解表示(
                                    i文字サイズ10文字
                                    , i文字サイズ1文字
                                    , this.mTarget割合 as I単位Fraction
                                    , i文字式XPosition
                                    , i文字式基準でY整数
                                    );

                                i文字式XPosition += pDrawItems.Add記号文字列(
                                    i文字サイズ10文字
                                    , this.str等号
                                    , i文字式XPosition
                                    , i文字式基準でY整数
                                    );

                                // A 分数倍 answer is drawn as a fraction blank at the fraction
                                // baseline. Any other type is drawn through its I単位Decimal view at
                                // the integer baseline.
                                if (this.mConverted割合 is 分数倍)
                                {
                                    i文字式XPosition = pDrawItems.Add空欄と分数(
                                    i文字サイズFraction
                                    , this.mConverted割合.GetFraction
                                    , i文字式XPosition
                                    , i文字式基準でY分数
                                    , EN分数の表示形式.分数
                                    , is解答付き
                                    );
                                }
                                else
                                {
                                    i文字式XPosition = pDrawItems.Add空欄と単位の分解表示(
                                    i文字サイズFraction
                                    , i文字サイズ10文字
                                    , i文字サイズ1文字
                                    , this.mConverted割合 as I単位Decimal
                                    , i文字式XPosition
                                    , i文字式基準でY整数
                                    , is解答付き
                                    );
                                }
                            }
                            break;
                    }

                    break;

                case EN演算タイプ.EN割合の計算:

                    // Indexed by slot below, so the sequence needs three connectors.
                    // Str計算記号Enumerator yields three for each of the three forms handled in the
                    // loop.
                    var 計算記号群 = this.Str計算記号Enumerator().ToArray();
                    var IsTrue回答する = false;

                    // Three slots in the order of mEN式の形式. IsTrue回答する is recomputed per slot, so
                    // only the unknown's slot is drawn as a blank.
                    for (var i名 = 0; i名 < 3; i名++)
                    {

                        switch (this.mEN式の形式)
                        {
                            case EN倍と割合の指定.元になる量の比べる量は割合1:
                                #region とき：元になる量 の⇒　比べる量 に対し⇒　割合 は⇒　です。

                                switch (i名)
                                {
                                    case 0:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.元になる量);
                                        i文字式XPosition = draw元になる量(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                    case 1:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.比べる量);
                                        i文字式XPosition = draw比べる量(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                    case 2:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.割合);
                                        i文字式XPosition = draw割合(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                        #endregion //とき：元になる量 の⇒　比べる量 に対し⇒　割合 は⇒　です。
                                }
                                break;

                            case EN倍と割合の指定.比べる量は元の量の割合2:
                                #region とき：比べる量 は⇒　元になる量 の⇒　割合 です。
                                switch (i名)
                                {
                                    case 0:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.比べる量);
                                        i文字式XPosition = draw比べる量(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                    case 1:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.元になる量);
                                        i文字式XPosition = draw元になる量(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                    case 2:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.割合);
                                        i文字式XPosition = draw割合(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                }
                                break;
                            #endregion //とき：比べる量 は⇒　元になる量 の⇒　割合 です。
                            case EN倍と割合の指定.元になる量の割合は比べる量3:
                                #region とき：元になる量 の⇒　割合 は⇒　比べる量 です。

                                switch (i名)
                                {
                                    case 0:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.元になる量);
                                        i文字式XPosition = draw元になる量(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                    case 1:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.割合);
                                        i文字式XPosition = draw割合(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                    case 2:
                                        IsTrue回答する = (this.mEN解の対象 == EN倍と割合の指定.比べる量);
                                        i文字式XPosition = draw比べる量(
                                            pDrawItems, is解答付き, i文字式XPosition, i文字式基準でY分数, i文字式基準でY整数, IsTrue回答する);
                                        break;
                                }
                                break;
                                #endregion//とき：元になる量 の⇒　割合 は⇒　比べる量 です。
                        }
                        // Draws the slot's connector and moves X right by its width.
                        i文字式XPosition += pDrawItems.Add文字列Get半角文字10の出力幅(計算記号群[i名], i文字式XPosition, i文字式基準でY整数);

                    }
                    break;
            }
        }
        #region 描画系

        private int draw割合(DrawItems pDrawItems, bool is解答付き
                                                , int _rctX, int _rctY基準分数, int _rctY基準整数, bool _is設問の対象か)
        {

            // For the unknown, the position returned by the blank call becomes the new X. A 分数
            // rate gets 2 added after a fraction blank, and any other rate's text blank starts 4
            // to the right.
            if (_is設問の対象か)
            {
                //(a)出力物：値＋単位の文字列。設問対象
                #region


                switch (this.m表示形式for割合)
                {
                    case EN分数の表示形式.分数:
                        _rctX = pDrawItems.Add空欄と分数(
                            22, this.mFraction割合, _rctX, _rctY基準分数, EN分数の表示形式.分数,
                            is解答付き)
                            + 2;
                        break;
                    default:
                        _rctX = pDrawItems.Add空欄と文字(
                                 22, this.mFraction割合.ToString(this.m表示形式for割合)
                                 , _rctX + 4, _rctY基準整数, is解答付き);
                        break;
                }
                #endregion//(a)出力物：値＋単位の文字列
            }
            else
            {
                //(b)出力物：値＋単位の文字列

                #region  //(b)出力物：値＋単位の文字列

                switch (this.m表示形式for割合)
                {
                    case EN分数の表示形式.分数:

                        // For a known fraction rate, its width plus 2 is added to X, and it is
                        // drawn 4 to the right at size 12.
                        _rctX += pDrawItems.Add分数(
                            12, this.mFraction割合, _rctX + 4, _rctY基準分数)
                            + 2;
                        break;

                    default:

                        // Known non-fraction rate: the text uses its own format, and its width is
                        // added to X.
                        _rctX += pDrawItems.Add文字列Get半角文字の出力幅(
                            this.mFraction割合.ToString(this.m表示形式for割合)
                            , _rctX, _rctY基準整数);
                        break;
                }
                #endregion
            }
            // Appends the rate suffix ("％", "倍" or nothing) after either branch.
            _rctX += pDrawItems.Add文字列Get半角文字10の出力幅(
                get割合の単位文字列(this.m表示形式for割合), _rctX, _rctY基準整数);
            return _rctX;
        }
        private int draw元になる量(DrawItems pDrawItems, bool is解答付き
                                                            , int _rctX, int _rctY基準分数, int _rctY基準整数, bool _is設問の対象か)
        {
            // Same layout rules as draw割合, applied to mFraction全体 and its format. The unit name is
            // appended at the end instead of a rate suffix.
            if (_is設問の対象か)
            {
                //(a)出力物：値＋単位の文字列。設問対象
                #region

                switch (this.m表示形式for全体)
                {
                    case EN分数の表示形式.分数:
                        _rctX = pDrawItems.Add空欄と分数(
                            22, this.mFraction全体, _rctX, _rctY基準分数, EN分数の表示形式.分数,
                            is解答付き)
                            + 2;
                        break;
                    default:
                        _rctX = pDrawItems.Add空欄と文字(
                             22, this.mFraction全体.ToString(this.m表示形式for全体)
                             , _rctX + 4, _rctY基準整数, is解答付き);
                        break;
                }
                #endregion//(a)出力物：値＋単位の文字列
            }
            else
            {
                //(b)出力物：値＋単位の文字列

                #region  //(b)出力物：値＋単位の文字列

                switch (this.m表示形式for全体)
                {
                    case EN分数の表示形式.分数:

                        _rctX += pDrawItems.Add分数(
                            12, this.mFraction全体, _rctX + 4, _rctY基準分数)
                            + 2;
                        break;


                    default:


                        // A known non-fraction value here uses ToString() with no format argument,
                        // unlike draw割合, which passes its format.
                        _rctX += pDrawItems.Add文字列Get半角文字の出力幅(
                            this.mFraction全体.ToString()//自然型
                            , _rctX, _rctY基準整数);
                        break;
                }
                #endregion
            }
            // The unit name follows the value whether or not it was a blank.
            _rctX += pDrawItems.Add文字列Get半角文字10の出力幅(
            this.str単位名, _rctX, _rctY基準整数);
            return _rctX;
        }


        private int draw比べる量(DrawItems pDrawItems, bool is解答付き
                                                    , int _rctX, int _rctY基準分数, int _rctY基準整数, bool _is設問の対象か)
        {
            // Mirrors draw元になる量 for mFraction部分, including the formatless ToString for known
            // non-fraction values.
            if (_is設問の対象か)
            {
                //(a)出力物：値＋単位の文字列。設問対象
                #region

                switch (this.m表示形式for部分)
                {
                    case EN分数の表示形式.分数:
                        _rctX = pDrawItems.Add空欄と分数(
                            22, this.mFraction部分, _rctX, _rctY基準分数, EN分数の表示形式.分数,
                            is解答付き)
                            + 2;
                        break;
                    default:
                        _rctX = pDrawItems.Add空欄と文字(
                            22, this.mFraction部分.ToString(this.m表示形式for部分)
                            , _rctX + 4, _rctY基準整数, is解答付き);
                        break;
                }
                #endregion//(a)出力物：値＋単位の文字列
            }
            else
            {
                //(b)出力物：値＋単位の文字列

                #region  //(b)出力物：値＋単位の文字列

                switch (this.m表示形式for部分)
                {
                    case EN分数の表示形式.分数:

                        _rctX += pDrawItems.Add分数(
                            12, this.mFraction部分, _rctX + 4, _rctY基準分数)
                            + 2;
                        break;


                    default:

                        _rctX += pDrawItems.Add文字列Get半角文字の出力幅(
                            this.mFraction部分.ToString()//自然型
                            , _rctX, _rctY基準整数);
                        break;
                }
                #endregion
            }
            _rctX += pDrawItems.Add文字列Get半角文字10の出力幅(
            this.str単位名, _rctX, _rctY基準整数);
            return _rctX;
        }

        #endregion//描画系
        /// <summary>
        /// Maps a display format to a label. 比率 maps to "小数", and formats not listed give an empty
        /// string.
        /// </summary>
        private static string getEN値の表示形式の文字列(EN分数の表示形式 pEN値の表示形式)
        {
            switch (pEN値の表示形式)
            {
                case EN分数の表示形式.比率:
                    return "小数";
                case EN分数の表示形式.百分率:
                    return "百分率";
                case EN分数の表示形式.歩合:
                    return "歩合";
                case EN分数の表示形式.倍:
                    return "倍";
                case EN分数の表示形式.分数:
                    return "分数";
                default:
                    return string.Empty;
            }

        }

    }
}
