/*
 * Builds arithmetic drill questions for a chosen condition. set問題を作成 sends the condition to a
 * builder that fills mListQuestions, then pads a short list with random repeats drawn from that
 * list, and GetEnumerator hands the list out. For the fraction and decimal conditions,
 * get多項式の問題群For分数 first empties the numerator and denominator packs, adds answer-size filters to
 * mQuestionSelector, and sets ranges and display tables. It then picks one of three lazy
 * generators, which copy the packs and set m演算タイプ only when enumeration starts inside the final
 * AddRange, so all setup must be done before that call. Each generator makes up to 10000 random
 * attempts and yields the expression, its evaluated answer and one display form per value plus one
 * for the answer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrabeZa
{
    internal partial class Generator数量関係 : IGenerator問題作成<ABQuestion問題>
    {
        #region ３つの分数の表示形式(３つの値と解)
        // 真＝真分数、仮＝仮分数、帯＝帯分数、分＝分数。最後の一つは解の表示形式です。
        static readonly IEnumerable<EN分数の表示形式> IE真真真分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.真分数, EN分数の表示形式.真分数, EN分数の表示形式.真分数, EN分数の表示形式.分数 };
        /// <summary>
        /// Each table has four entries. The first three constrain values A, B and C, and the last
        /// is handed on as the answer's form. get表示形式に合う分数 accepts a 真分数 slot only when the
        /// numerator is not above the denominator, and a 仮分数 or 帯分数 slot only when it is not below
        /// it. 分数 puts no limit on size, so tables with more 分数 entries reject fewer draws.
        /// </summary>
        static readonly IEnumerable<EN分数の表示形式> IE真真仮分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.真分数, EN分数の表示形式.真分数, EN分数の表示形式.仮分数, EN分数の表示形式.分数 };
        static readonly IEnumerable<EN分数の表示形式> IE真仮真分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.真分数, EN分数の表示形式.仮分数, EN分数の表示形式.真分数, EN分数の表示形式.分数 };
        static readonly IEnumerable<EN分数の表示形式> IE仮真真分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.仮分数, EN分数の表示形式.真分数, EN分数の表示形式.真分数, EN分数の表示形式.分数 };
        /// <summary>
        /// The tables from here on contain 帯分数. In Get多項式の問題名を指定Enumerator a 帯分数 entry becomes a
        /// mixed-number display only when the drawn value is greater than 1. A smaller value keeps
        /// the plain 分数 display.
        /// </summary>
        static readonly IEnumerable<EN分数の表示形式> IE帯帯分分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.帯分数, EN分数の表示形式.帯分数, EN分数の表示形式.分数, EN分数の表示形式.分数 };
        static readonly IEnumerable<EN分数の表示形式> IE帯分帯分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.帯分数, EN分数の表示形式.分数, EN分数の表示形式.帯分数, EN分数の表示形式.分数 };
        static readonly IEnumerable<EN分数の表示形式> IE分帯帯分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.分数, EN分数の表示形式.帯分数, EN分数の表示形式.帯分数, EN分数の表示形式.分数 };
        static readonly IEnumerable<EN分数の表示形式> IE帯分分分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.帯分数, EN分数の表示形式.分数, EN分数の表示形式.分数, EN分数の表示形式.分数 };
        static readonly IEnumerable<EN分数の表示形式> IE分帯分分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.分数, EN分数の表示形式.帯分数, EN分数の表示形式.分数, EN分数の表示形式.分数 };
        static readonly IEnumerable<EN分数の表示形式> IE分分帯分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.分数, EN分数の表示形式.分数, EN分数の表示形式.帯分数, EN分数の表示形式.分数 };
        #endregion

        void set問題を作成()
        {
            // The selected condition decides which builder fills mListQuestions. Several regions
            // send different conditions to the same builder, which then branches again on the
            // condition.
            switch (mEN数量関係の条件)
            {
                #region 計算のきまり
                // Conditions in the 200 and 400 ranges all end in get計算のきまりの問題群. The 300s, the
                // 430s and the 500s up to N518 end in get文字と式の問題群. Splitting them into separate
                // case blocks and regions does not change which builder runs.
                case EN数量関係の条件.基本N201N括弧の中が何十と何十:
                case EN数量関係の条件.基本N202N括弧の中が何十:
                case EN数量関係の条件.基本N203N計算の工夫１:
                case EN数量関係の条件.基本N204N計算の工夫２:
                case EN数量関係の条件.まとめN205N多項式のまとめ:
                    get計算のきまりの問題群();
                    break;
                #endregion

                #region 文字と式

                case EN数量関係の条件.練習N301N四角を使った式N和:
                case EN数量関係の条件.練習N302N四角を使った式N差の引かれる数が四角:
                case EN数量関係の条件.練習N303N四角を使った式N差の引く数が四角:
                case EN数量関係の条件.基本N304N四角を使った式N和と差:
                case EN数量関係の条件.練習N305N四角を使った式N積:
                case EN数量関係の条件.練習N306N四角を使った式N商の割られる数が四角:
                case EN数量関係の条件.練習N307N四角を使った式N商の割る数が四角:
                case EN数量関係の条件.基本N308N四角を使った式N積と商:
                case EN数量関係の条件.まとめN309N四角を使った式のまとめ:
                    get文字と式の問題群();
                    break;
                #endregion

                #region 計算のきまり

                #region 試験BASIC

                case EN数量関係の条件.練習N401N３つの数:
                case EN数量関係の条件.練習N402N計算の順序1N乗算除算を優先:
                case EN数量関係の条件.基本N403N計算の順序2N加減と乗除を含む式:
                case EN数量関係の条件.練習N404N計算の順序3N括弧を優先:
                case EN数量関係の条件.基本N405N計算の順序4N括弧を含んだ式:
                case EN数量関係の条件.応用N406N計算の順序5N分配法則:
                case EN数量関係の条件.まとめN407N計算の順序のまとめ:
                    get計算のきまりの問題群();
                    break;
                case EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和:
                case EN数量関係の条件.練習N412N計算のきまりN減法を含む結合:
                case EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立:
                case EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積:
                case EN数量関係の条件.練習N415N計算のきまりN除法を含む結合:
                case EN数量関係の条件.練習N416N計算のきまりN除法で結合が不成立:
                case EN数量関係の条件.まとめN417N結合法則のまとめN公式:
                case EN数量関係の条件.練習N418N計算のくふうN加減:
                case EN数量関係の条件.練習N417N計算のくふうN乗除:
                case EN数量関係の条件.基本N416N計算のくふうN結合法則:
                    get計算のきまりの問題群();
                    break;
                case EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項:
                case EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項:
                case EN数量関係の条件.基本N423N計算のきまりN和を含む分配法則:
                case EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則:
                case EN数量関係の条件.まとめN425N分配法則のまとめ:
                case EN数量関係の条件.まとめN426N計算のきまりのまとめN公式:
                case EN数量関係の条件.基本N427N計算のくふうN分配法則:
                case EN数量関係の条件.まとめN428N計算のくふうN計算のきまり:
                case EN数量関係の条件.徹底N429N計算のくふうN結合が不成立を含む:
                    get計算のきまりの問題群();
                    break;
                #endregion

                case EN数量関係の条件.練習N431N四角を使った式N和:
                case EN数量関係の条件.練習N432N四角を使った式N差:
                case EN数量関係の条件.基本N433N四角を使った式N和と差:
                case EN数量関係の条件.練習N434N四角を使った式N積:
                case EN数量関係の条件.練習N435N四角を使った式N商:
                case EN数量関係の条件.基本N436N四角を使った式N積と商:
                case EN数量関係の条件.まとめN437N四角を使った式のまとめ:
                    get文字と式の問題群();
                    break;
                #endregion

                #region 文字と式
                case EN数量関係の条件.練習N501Nｘを使った式N加減:
                case EN数量関係の条件.練習N502Nｘを使った式N乗除:
                case EN数量関係の条件.基本N503Nｘを使った式N四則:
                case EN数量関係の条件.基本N504Nｘを使った式N３項:
                case EN数量関係の条件.まとめN505Nｘを使った式のまとめ:
                    get文字と式の問題群();
                    break;

                case EN数量関係の条件.練習N511Nｘを使った式N加減:
                case EN数量関係の条件.練習N512Nｘを使った式N乗除:
                case EN数量関係の条件.基本N513Nｘを使った式N四則:
                case EN数量関係の条件.徹底N514N文字を使った式Nａｂｘｙのいずれか:
                case EN数量関係の条件.徹底N515Nｘを使った式N３項の初項にｘ:
                case EN数量関係の条件.まとめN516N文字と式のまとめ:
                case EN数量関係の条件.徹底N517N文字を使った式N３項:
                case EN数量関係の条件.徹底N518N文字を使った式N括弧を含む３項:
                    get文字と式の問題群();
                    break;
                #endregion

                // The decimal conditions N521 to N528 go to get多項式の問題群For小数, not to the fraction
                // builder further down.
                case EN数量関係の条件.練習N521N３つの数N加減:
                case EN数量関係の条件.練習N522N３つの数N乗除:
                case EN数量関係の条件.練習N523N３つの数N乗算除算を優先:
                case EN数量関係の条件.基本N524N３つの数N加減と乗除を含む式:
                case EN数量関係の条件.基本N525N括弧を含んだ式:
                case EN数量関係の条件.まとめN526N３つの数のまとめ:
                case EN数量関係の条件.基本N527N小数の多項式:
                case EN数量関係の条件.徹底N528N小数の多項式N括弧を含む:
                    get多項式の問題群For小数();
                    break;

                #region 比
                // N531 to N536 reach get倍と割合の問題群, whose own switch sends them to getランダムな分数倍の問題群
                // with denominator and percentage bounds chosen per condition.
                case EN数量関係の条件.練習N531N比べる量を求めるN分数倍:
                case EN数量関係の条件.練習N532N比べる量を求めるN分数が1より大きい:
                case EN数量関係の条件.基本N533N比べる量を求めるN分数倍:
                case EN数量関係の条件.基本N534N割合を求めるN分数倍:
                case EN数量関係の条件.徹底N535N元になる量を求めるN分数:
                case EN数量関係の条件.まとめN536N分数のまとめ:
                    get倍と割合の問題群();
                    break;

                // N541 to N545 reach get倍と割合の換算の問題群, which sets m演算タイプ to EN割合の換算 for each of
                // them.
                case EN数量関係の条件.練習N541N小数から百分率:
                case EN数量関係の条件.練習N542N小数から歩合:
                case EN数量関係の条件.練習N543N百分率か歩合から小数:
                case EN数量関係の条件.基本N544N百分率と歩合:
                case EN数量関係の条件.徹底N545N割合を示す単位間の関係:
                    get倍と割合の換算の問題群();
                    break;

                // N546 to N560 share the builder used for N531 to N536, but its switch sends them
                // to getランダムな割合の計算の問題群1 or 2 instead. Those builders already apply Distinct and
                // Take themselves.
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
                    get倍と割合の問題群();
                    break;
                #endregion

                #region 計算　分数

                // Every condition from N601 to N628 ends in get多項式の問題群For分数, which branches on the
                // same condition to choose ranges, filters and a generator.
                case EN数量関係の条件.基本N601N分数のたし算とひき算:
                case EN数量関係の条件.基本N602N分数のかけ算とわり算:
                case EN数量関係の条件.まとめN603N分数の計算のまとめ:
                    get多項式の問題群For分数();
                    break;

                #region 多項式
                case EN数量関係の条件.練習N604N３つの分数N加減:
                case EN数量関係の条件.練習N605N３つの分数N乗除:
                case EN数量関係の条件.基本N606N３つの分数N加減と乗除を含む式:
                case EN数量関係の条件.基本N607N括弧を含んだ式:
                case EN数量関係の条件.まとめN608N３つの分数のまとめ:
                case EN数量関係の条件.徹底N612N３つの分数のまとめN帯分数を含む:
                    get多項式の問題群For分数();
                    break;

                case EN数量関係の条件.基本N613N分数の多項式:
                case EN数量関係の条件.徹底N614N分数の多項式N括弧を含む:
                case EN数量関係の条件.練習N615N分数の多項式N部分分数解:
                    get多項式の問題群For分数();
                    break;
                #endregion

                case EN数量関係の条件.練習N621N分数は小数に直して計算:
                case EN数量関係の条件.練習N622N小数は分数に直して計算:
                case EN数量関係の条件.基本N623N少数と分数の混じった式を小数に直して計算:
                case EN数量関係の条件.徹底N624N少数を分数に直して計算:
                case EN数量関係の条件.徹底N625N分数を利用して計算:
                case EN数量関係の条件.徹底N626N分数小数混在の加減乗除:
                case EN数量関係の条件.基本N627N分配法則１N２個の分数かける整数:
                case EN数量関係の条件.基本N628N分配法則２N整数かける小数が２つ:
                get多項式の問題群For分数();
                    break;
                
                #endregion

                #region 比

                #region 単比
                case EN数量関係の条件.練習N631N簡単な比に直すN整数:
                case EN数量関係の条件.練習N632N簡単な比に直すN小数:
                case EN数量関係の条件.練習N633N簡単な比に直すN分数:
                case EN数量関係の条件.基本N634N簡単な比に直す:
                case EN数量関係の条件.徹底N635N簡単な比に直すN異種:
                case EN数量関係の条件.徹底N636N簡単な比に直すN多項:
                get比の問題群();
                    break;
                #endregion

                #region 連比
                case EN数量関係の条件.練習N637N比の値を求めるN整数:
                case EN数量関係の条件.基本N638N比の値を求める:
                    get比の問題群();
                    break;
                #endregion

                #region 比例式
                case EN数量関係の条件.基本N641N比例式を解くN整数:
                case EN数量関係の条件.基本N642N比例式を解くN分数:
                    get比の問題群();
                    break;
                #endregion

                #region 比例配分
                case EN数量関係の条件.練習N645N比例配分:
                case EN数量関係の条件.基本N646N比例配分:
                case EN数量関係の条件.基本N647N比例配分N多項:
                get比の問題群();
                    break;
                #endregion

                #region 連比

                case EN数量関係の条件.練習N651N連比N整数かつ両辺にA:
                case EN数量関係の条件.基本N652N連比N整数:
                case EN数量関係の条件.基本N653N連比の分数と小数混合問題統一:

                get比の問題群();
                    break;
                #endregion

                #endregion
            }

            // The count still needed can be positive when the builder produced fewer questions
            // than requested, for example after Distinct dropped duplicates or a filter rejected
            // most candidates. If the list already holds enough, it is left as it is.
            int q数 = i作成する問題数 - mListQuestions.Count;        //残り必要な問題の数
            if (q数 > 0)
            {
                // The gap is filled by drawing from questions already in the list, so a short set
                // is padded with repeats rather than new questions.
                mListQuestions.AddRange(Assist.GetRandomEnumerator(mListQuestions, q数));
            }
        }

        /// <summary>
        /// The questions are yielded lazily from mListQuestions, so anything added to the list
        /// before enumeration finishes is reflected in what callers receive.
        /// </summary>
        public IEnumerable<ABQuestion問題> GetEnumerator()
        {
            foreach (var _question in mListQuestions)
            {
                yield return _question;
            }
        }

        void get多項式の問題群For分数()
        {
            // Exactly one branch fills _enum. A condition that reaches the default case leaves it
            // null, and the Where or Take call at the end then throws ArgumentNullException.
            IEnumerable<Question多項式> _enum = null;
            // Every numerator and denominator pack is reset to empty before the switch. Values
            // from a previous run cannot leak into a condition that does not set the pack itself.
            useI分子PacA = Enumerable.Empty<int>();
            useI分子PacB = Enumerable.Empty<int>();
            useI分子PacC = Enumerable.Empty<int>();
            useI分母PacA = Enumerable.Empty<int>();
            useI分母PacB = Enumerable.Empty<int>();
            useI分母PacC = Enumerable.Empty<int>();

            // Packs D are reset here as well, although none of the branches below sets them.
            useI分子PacD = Enumerable.Empty<int>();
            useI分母PacD = Enumerable.Empty<int>();

            // Branches set the filters, mIE分数の表示形式群 and the ranges in varying orders. The order
            // among them does not matter, as long as everything is in place before the AddRange at
            // the end, because the generators read these fields only when enumerated.
            switch (mEN数量関係の条件)
            {
                #region 分数の多項式
                case EN数量関係の条件.基本N601N分数のたし算とひき算:
                case EN数量関係の条件.基本N602N分数のかけ算とわり算:
                case EN数量関係の条件.まとめN603N分数の計算のまとめ:

                    // The answer's numerator and denominator are each kept at or below 33 for
                    // these basic two-fraction exercises. Filters are combined with AND, so each
                    // AddFilter論理積 narrows the accepted set further.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 33, 33));

                    // The six ranges follow the same shape as the other calls: numerators 2 to 19
                    // and 1 to 9 come first, then denominators in the same pattern.
                    set問題の条件Long(
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数1から9,
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数1から9
                        );

                    // N601 to N603 build two-fraction expressions ("分分"), so only packs A and B
                    // are read and pack C goes unused. mIE分数の表示形式群 is not assigned in this branch,
                    // so the generator uses whatever tables the field already holds.
                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;
                #endregion

                #region ３つの分数
                // Numerators run from 1 to 9 and denominators from 2 to 10. With IE真真真分, for
                // example, 3/4 fits a 真分数 slot while 9/4 is rejected there, although 9/4 would fit
                // the 仮分数 slot of IE真真仮分.
                case EN数量関係の条件.練習N604N３つの分数N加減:
                case EN数量関係の条件.練習N605N３つの分数N乗除:
                    // Only the four display forms with at most one improper fraction are used, and
                    // never a mixed number.
                    mIE分数の表示形式群 = new[] { IE真真真分, IE真真仮分, IE真仮真分, IE仮真真分 };

                    set問題の条件Long(
                        Assist.IE連続数1から9,
                        Assist.IE連続数1から9,
                        Assist.IE連続数1から9,
                        Assist.IE連続数2から10,
                        Assist.IE連続数2から10,
                        Assist.IE連続数2から10
                        );

                    // Questions whose three denominators are not all different are rejected, so
                    // every question needs a common denominator.
                    mQuestionSelector.AddFilter論理積(Filter多項式.Is分母が異なる);
                    // With denominators from 2 to 10, an answer limit of 24 over 24 keeps the
                    // result small enough to reduce by hand.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 24, 24));

                    // Only N604 and N605 reach this inner switch, so one of its two cases always
                    // sets _enum.
                    switch (mEN数量関係の条件)
                    {
                        case EN数量関係の条件.練習N604N３つの分数N加減:
                            // The patterns are concatenated, so the enumerator offers the plain
                            // associative forms first and the extended forms after them.
                            _enum = Get３つの分数の問題Enumerator(
                                Exp式の構成.Pattern加法の結合法則.Concat(
                                Exp式の構成.Pattern加減の拡張結合法則));
                            break;
                        case EN数量関係の条件.練習N605N３つの分数N乗除:
                            _enum = Get３つの分数の問題Enumerator(
                                Exp式の構成.Pattern乗法の結合法則.Concat(
                                Exp式の構成.Pattern乗除の拡張結合法則));
                            break;
                    }
                    break;
                #endregion

                #region ３つの分数
                // Every numerator starts at 2, so no unit fraction such as 1/3 can appear. A 真分数
                // slot also rejects draws like 9/5, which adds to the attempts needed per
                // question.
                case EN数量関係の条件.基本N606N３つの分数N加減と乗除を含む式:
                case EN数量関係の条件.基本N607N括弧を含んだ式:
                case EN数量関係の条件.まとめN608N３つの分数のまとめ:
                    // These conditions use the same four display forms as N604 and N605, but every
                    // term ranges from 2 to 16.
                    mIE分数の表示形式群 = new[] { IE真真真分, IE真真仮分, IE真仮真分, IE仮真真分 };

                    set問題の条件Long(
                        Assist.IE連続数2から16,
                        Assist.IE連続数2から16,
                        Assist.IE連続数2から16,
                        Assist.IE連続数2から16,
                        Assist.IE連続数2から16,
                        Assist.IE連続数2から16
                        );

                    mQuestionSelector.AddFilter論理積(Filter多項式.Is分母が異なる);
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 24, 24));

                    switch (mEN数量関係の条件)
                    {
                        case EN数量関係の条件.基本N606N３つの分数N加減と乗除を含む式:
                            _enum = Get３つの分数の問題Enumerator(
                                Exp式の構成.Pattern乗除を優先.Concat(
                                Exp式の構成.Pattern乗除から和差));
                            break;

                        case EN数量関係の条件.基本N607N括弧を含んだ式:
                            // Only patterns with brackets or with non-associative subtraction and
                            // division are offered, so each question has an order of operations
                            // that matters.
                            _enum = Get３つの分数の問題Enumerator(
                                Exp式の構成.Pattern括弧内の乗除と加減の式.Concat(
                                Exp式の構成.Pattern分配法則３項).Concat(
                                Exp式の構成.Pattern差の結合が不成立).Concat(
                                Exp式の構成.Pattern除の結合が不成立));
                            break;

                        case EN数量関係の条件.まとめN608N３つの分数のまとめ:
                            // The summary condition joins every three-fraction pattern. Because
                            // Take stops early, the earlier patterns in this chain can fill the
                            // whole set before the later ones are reached.
                            _enum = Get３つの分数の問題Enumerator(
                           Exp式の構成.Pattern加法の結合法則.Concat(
                           Exp式の構成.Pattern加減の拡張結合法則).Concat(
                           Exp式の構成.Pattern乗法の結合法則).Concat(
                           Exp式の構成.Pattern乗除の拡張結合法則).Concat(
                           Exp式の構成.Pattern乗除を優先).Concat(
                           Exp式の構成.Pattern乗除から和差).Concat(
                           Exp式の構成.Pattern分配法則３項).Concat(
                           Exp式の構成.Pattern差の結合が不成立).Concat(
                           Exp式の構成.Pattern除の結合が不成立));
                            break;
                    }

                    break;
                #endregion

                #region ３つの分数かつ帯分数を含む
                // With numerators from 1 to 19, a 帯分数 slot needs a numerator above its
                // denominator, such as 7/3. Pairs like 5/5 or 6/3 share a divisor and are
                // rejected, so no mixed number has an empty fractional part.
                case EN数量関係の条件.徹底N612N３つの分数のまとめN帯分数を含む:

                    // Every form here includes at least one mixed number, shown by 帯 in the name,
                    // so this condition never yields three plain fractions.
                    mIE分数の表示形式群 = new[] { IE帯帯分分, IE帯分帯分, IE分帯帯分, IE帯分分分, IE分帯分分, IE分分帯分 };

                    set問題の条件Long(
                        Assist.IE連続数1から19,
                        Assist.IE連続数1から19,
                        Assist.IE連続数1から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19
                        );

                    mQuestionSelector.AddFilter論理積(Filter多項式.Is分母が異なる);
                    // The numerator limit of 36 is looser than the denominator limit of 24, which
                    // makes room for the larger improper answers that come from mixed numbers.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 36, 24));

                    // The same nine patterns as N608, drawn with the mixed-number tables and the
                    // looser numerator limit.
                    _enum = Get３つの分数の問題Enumerator(
                        Exp式の構成.Pattern加法の結合法則.Concat(
                        Exp式の構成.Pattern加減の拡張結合法則).Concat(
                        Exp式の構成.Pattern乗法の結合法則).Concat(
                        Exp式の構成.Pattern乗除の拡張結合法則).Concat(
                        Exp式の構成.Pattern乗除を優先).Concat(
                        Exp式の構成.Pattern乗除から和差).Concat(
                        Exp式の構成.Pattern分配法則３項).Concat(
                        Exp式の構成.Pattern差の結合が不成立).Concat(
                        Exp式の構成.Pattern除の結合が不成立));
                    break;
                #endregion

                #region 分数と小数
                // N613 and N614 end in Get分数を含む多項式, which draws fractions from m単位の数 alone. The
                // packs emptied above therefore stay empty and unused for them.
                case EN数量関係の条件.基本N613N分数の多項式:
                case EN数量関係の条件.徹底N614N分数の多項式N括弧を含む:
                case EN数量関係の条件.練習N615N分数の多項式N部分分数解:

                    // No ranges are set here. Get分数と小数の混じった式Enumerator sets them for N615, while
                    // N613 and N614 rely on Get分数を含む多項式.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 24, 24));

                    // Get分数と小数の混じった式Enumerator is an ordinary method, not an iterator. Its
                    // assignments to mIE分数の表示形式群 and the packs therefore take effect at this call,
                    // before any question is produced.
                    _enum = Get分数と小数の混じった式Enumerator(mEN数量関係の条件);
                    break;
                #endregion

                #region 4つの[分数]と[小数]
                // These three conditions call Get多項式の問題名を指定Enumerator directly and do not go
                // through Get分数と小数の混じった式Enumerator. They therefore use the ranges set below and
                // whatever mIE分数の表示形式群 already holds.
                case EN数量関係の条件.練習N621N分数は小数に直して計算:
                case EN数量関係の条件.練習N622N小数は分数に直して計算:
                case EN数量関係の条件.基本N623N少数と分数の混じった式を小数に直して計算:

                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 24, 24));

                    // The ranges set here can be overwritten. Get多項式の問題名を指定Enumerator is not the
                    // method that resets them, but Get分数と小数の混じった式Enumerator sets its own ranges
                    // for these same conditions.
                    set問題の条件Long(
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数1から9,
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数1から9
                        );

                    // N621 and N623 use the value kinds "小割小". The first decimal takes its digit
                    // from pack A's numerators, 2 to 19. The 割 fraction draws from pack B, with
                    // denominators limited to divisors of 100 (2, 4, 5 and 10). The last decimal
                    // takes its digit from pack C's numerators, 1 to 9. N622 is "分小分", so pack B
                    // supplies its decimal.
                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;

                #endregion

                #region 分数小数混在の加減乗除

                // No ranges are set here. When Get分数と小数の混じった式Enumerator is called, it assigns
                // IE帯帯分分, numerators 1 to 19 and denominators 2 to 19.
                case EN数量関係の条件.徹底N624N少数を分数に直して計算:
                case EN数量関係の条件.徹底N625N分数を利用して計算:

                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 24, 24));
                    // Questions that contain the same fraction twice are rejected, so a fraction
                    // and its decimal twin cannot both appear in one expression.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit同じ分数を含まない(q));
                    _enum = Get分数と小数の混じった式Enumerator(mEN数量関係の条件);
                    break;

                case EN数量関係の条件.徹底N626N分数小数混在の加減乗除:

                    // This condition mixes all four operations, so the numerator limit is raised
                    // to 36 while the denominator stays at 24.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 36, 24));
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit同じ分数を含まない(q));
                    _enum = Get分数と小数の混じった式Enumerator(mEN数量関係の条件);
                    break;
                #endregion


                #region 分配法則

                // "分分整" builds (a ± b) × c. For example, 1/4 and 5/6 give a least common multiple
                // of 12, so c is 12, 24 or 36. With 12 the expression is 3 + 10 = 13. Pack C's
                // denominators are not read, because c comes from the two denominators.
                case EN数量関係の条件.基本N627N分配法則１N２個の分数かける整数:

                    // Multiplying two fractions by a whole number can give a large numerator, so
                    // the numerator limit goes up to 100. The denominator limit stays at 24.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 100, 24));

                    set問題の条件Long(
                        Assist.IE連続数1から9,
                        Assist.IE連続数1から9,
                        Assist.IE連続数1から9,
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数1から9
                        );

                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;

                // "整小整小" places _n, drawn from pack A's numerators 1 to 9, at both integer
                // positions. The decimal digits come from pack B's denominators and, through i % 3
                // for the fourth value, pack A's denominators. Pack C is not read.
                case EN数量関係の条件.基本N628N分配法則２N整数かける小数が２つ:

                    // Decimal terms become fractions over powers of ten, so the limits are wide:
                    // 10000 for the numerator and 1001 for the denominator.
                    mQuestionSelector.AddFilter論理積((q) => Filter多項式.IsLimit解の分子と分母の最大値(q, 10000, 1001));

                    set問題の条件Long(
                        Assist.IE連続数1から9,
                        Assist.IE連続数1から9,
                        Assist.IE連続数1から9,
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19,
                        Assist.IE連続数2から19
                        );

                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;

                #endregion
                default:
                    break;
            }

            // The requested number of questions is read once and used as the Take limit in both
            // branches below.
            int _arrangeQC = this.i作成する問題数;

            if (mQuestionSelector.CancSelect)
            {
                // Filtering runs before Take, so only questions that pass every filter count
                // toward the requested number, and the source is read only until that many have
                // passed. Distinct runs after Take, so duplicates among them shrink the list below
                // i作成する問題数.
                this.mListQuestions.AddRange(_enum.Where(_q => this.mQuestionSelector.filteringQuestion(_q)).Take(_arrangeQC).Distinct());
            }
            else
            {
                // When CancSelect is false, the filters added above are not applied at all. Only
                // the first i作成する問題数 questions are taken, and Distinct can again leave fewer than
                // that.
                this.mListQuestions.AddRange(_enum.Take(_arrangeQC).Distinct());
            }
        }

        /// <summary>
        /// This method sets the display forms and ranges for each condition and returns the
        /// matching enumerator. For a condition not listed, it returns null.
        /// </summary>
        protected virtual IEnumerable<Question多項式> Get分数と小数の混じった式Enumerator(EN数量関係の条件 pEN数量関係の条件)
        {
            IEnumerable<Question多項式> _enum = null;

            // Every branch except N613 and N614 fixes mIE分数の表示形式群 to IE帯帯分分 and sets numerators 1
            // to 19 and denominators 2 to 19. The returned generators copy these packs only when
            // enumeration starts.
            switch (pEN数量関係の条件)
            {
                case EN数量関係の条件.基本N613N分数の多項式:
                case EN数量関係の条件.徹底N614N分数の多項式N括弧を含む:
                    // Get分数を含む多項式 draws its own numbers and reads neither the packs nor
                    // mIE分数の表示形式群.
                    _enum = Get分数を含む多項式();
                    break;

                #region 分数は小数に直して計算

                case EN数量関係の条件.練習N621N分数は小数に直して計算:
                    // Only the form with two mixed numbers followed by two fractions is used for
                    // the fraction and decimal conversion exercises.
                    mIE分数の表示形式群 = new[] { IE帯帯分分 };
                    // Each range here starts at 1, while each denominator range starts at 2, so no
                    // fraction has a denominator of 1.
                    set問題の条件Long(Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数2から19, Assist.IE連続数2から19, Assist.IE連続数2から19);

                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;

                #endregion

                #region 小数は分数に直して計算

                case EN数量関係の条件.練習N622N小数は分数に直して計算:
                    mIE分数の表示形式群 = new[] { IE帯帯分分 };
                    set問題の条件Long(Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数2から19, Assist.IE連続数2から19, Assist.IE連続数2から19);

                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;

                #endregion

                #region 少数と分数の混じった式を小数に直して計算

                case EN数量関係の条件.基本N623N少数と分数の混じった式を小数に直して計算:
                    mIE分数の表示形式群 = new[] { IE帯帯分分 };
                    set問題の条件Long(Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数2から19, Assist.IE連続数2から19, Assist.IE連続数2から19);

                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;

                #endregion

                #region 分数小数混在の加減乗除

                // N626 reaches here from get多項式の問題群For分数, whose N626 branch sets no ranges of its
                // own, so these are the ranges it uses.
                case EN数量関係の条件.徹底N624N少数を分数に直して計算:
                case EN数量関係の条件.徹底N625N分数を利用して計算:
                case EN数量関係の条件.徹底N626N分数小数混在の加減乗除:
                    mIE分数の表示形式群 = new[] { IE帯帯分分 };
                    set問題の条件Long(Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数2から19, Assist.IE連続数2から19, Assist.IE連続数2から19);

                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;

                #endregion

                #region 部分分数解

                // For N615 the 分 values are 1/((n+i)(n+i+1)). With n = 2 they are 1/6, 1/12 and
                // 1/20, which sum to 3/10, that is 1/2 − 1/5. Every value is below 1, so the 帯分数
                // entries of IE帯帯分分 are never applied.
                case EN数量関係の条件.練習N615N分数の多項式N部分分数解:
                    mIE分数の表示形式群 = new[] { IE帯帯分分 };
                    set問題の条件Long(Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数1から19, Assist.IE連続数2から19, Assist.IE連続数2から19, Assist.IE連続数2から19);

                    _enum = Get多項式の問題名を指定Enumerator(mEN数量関係の条件);
                    break;
                #endregion
                default:
                    break;
            }

            return _enum;
        }

        /// <summary>
        /// 値A,B,C の分子と分母に使う数の範囲を設定します。
        /// </summary>
        void set問題の条件Long(IEnumerable<int> p分子A, IEnumerable<int> p分子B, IEnumerable<int> p分子C, IEnumerable<int> p分母A, IEnumerable<int> p分母B, IEnumerable<int> p分母C)
        {
            // Only the references are stored. The generators turn each pack into an array when
            // their enumeration starts, so a later call does not change a generator that is
            // already running.
            useI分子PacA = p分子A;
            useI分子PacB = p分子B;
            useI分子PacC = p分子C;
            useI分母PacA = p分母A;
            useI分母PacB = p分母B;
            useI分母PacC = p分母C;
        }

        /// <summary>
        /// 分子と分母の範囲から、表示形式に合う既約分数を作ります。合わないときは null を返します。
        /// 真分数は分子が分母より小さく、仮分数と帯分数は分子が分母より大きい分数です。
        /// </summary>
        Fraction get表示形式に合う分数(int[] p分子群, int[] p分母群, EN分数の表示形式 p表示形式)
        {
            // Each call makes one draw and does not retry. A draw that does not fit returns null,
            // and the caller discards the whole attempt. An empty pack, such as one left by the
            // reset in get多項式の問題群For分数, makes Random.Next(0, 0) return 0, and the index lookup
            // then throws IndexOutOfRangeException.
            int _i分子 = p分子群[_random.Next(0, p分子群.Length)];
            int _i分母 = p分母群[_random.Next(0, p分母群.Length)];
            // A denominator below 2 is rejected, which matters when a pack starting at 1 is passed
            // as denominators. A pair with a common divisor, such as 6/8, is rejected rather than
            // reduced, so every returned fraction is already in lowest terms.
            if (_i分母 < 2 || MyMath.Get最大公約数(_i分子, _i分母) != 1)
            {
                return null;
            }
            switch (p表示形式)
            {
                // Equal numerator and denominator never get this far, because their common divisor
                // is the denominator itself. In effect 真分数 means a numerator below the
                // denominator, and the other two forms mean one above it. 分数 and any other form
                // take the value as drawn.
                case EN分数の表示形式.真分数:
                    if (_i分子 > _i分母) { return null; }
                    break;
                case EN分数の表示形式.仮分数:
                case EN分数の表示形式.帯分数:
                    if (_i分子 < _i分母) { return null; }
                    break;
            }
            return new Fraction(_i分子, _i分母);
        }

        /// <summary>
        /// ３つの分数の式を作ります。式の構成と表示形式は、与えられた構成群と mIE分数の表示形式群から選びます。
        /// </summary>
        IEnumerable<Question多項式> Get３つの分数の問題Enumerator(IEnumerable<Exp式の構成> pIEENExp式の構成群)
        {
            // This is an iterator, so m演算タイプ is set only when enumeration starts. In
            // get多項式の問題群For分数 that happens inside the final AddRange.
            m演算タイプ = EN演算タイプ.EN多項式2列6段;
            Exp式の構成[] _useENExp式の構成 = pIEENExp式の構成群.ToArray();
            // Value i takes its numerator and denominator from the packs of the same letter,
            // copied once here.
            int[][] _分子群 = new int[][] { useI分子PacA.ToArray(), useI分子PacB.ToArray(), useI分子PacC.ToArray() };
            int[][] _分母群 = new int[][] { useI分母PacA.ToArray(), useI分母PacB.ToArray(), useI分母PacC.ToArray() };
            // Every pass counts toward the 10000 bound, whether or not it yields. The bound ends
            // the sequence when downstream filters reject most output, while a Take downstream
            // usually stops it sooner.
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                // A pattern is drawn at random from the whole array on every attempt. Each
                // concatenated pattern therefore has the same chance, whatever its place in the
                // Concat chain.
                Exp式の構成 _currentENExp式の構成 = _useENExp式の構成[_random.Next(0, _useENExp式の構成.Length)];
                // A display table is drawn for each attempt. Its first three entries constrain the
                // fractions, and the whole table, including the answer's entry, goes into the
                // question.
                EN分数の表示形式[] _current表示形式 = mIE分数の表示形式群[_random.Next(0, mIE分数の表示形式群.Length)].ToArray();
                Fraction[] _fractions = new Fraction[3];
                for (int i = 0; i < 3; i++)
                {
                    _fractions[i] = get表示形式に合う分数(_分子群[i], _分母群[i], _current表示形式[i]);
                }
                // One unfitting fraction discards the whole attempt. Tables with several 真分数 or
                // 仮分数 slots therefore need more passes per yielded question.
                if (_fractions.Any(f => f == null))
                {
                    continue;
                }
                EN括弧の位置 _currentEN括弧の位置 = _currentENExp式の構成.GetEN括弧の位置;
                Exp式の要素 _current演算子1 = _currentENExp式の構成.Get演算子群.ElementAt(0);
                Exp式の要素 _current演算子2 = _currentENExp式の構成.Get演算子群.ElementAt(1);
                // The postfix form evaluated here and the infix form stored in the question are
                // built from the same bracket position, fractions and operators, so the shown
                // expression matches the answer.
                Tuple式の解と成否 _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(
                    Exp式の生成.exp3項式Porish(_currentEN括弧の位置, _fractions[0], _fractions[1], _fractions[2], _current演算子1, _current演算子2));
                // An attempt whose evaluation reports failure yields nothing and just uses up one
                // pass.
                if (_tupleAnswer.Is式の成否)
                {
                    yield return new Question多項式(
                        Exp式の生成.exp3項式(_currentEN括弧の位置, _fractions[0], _fractions[1], _fractions[2], _current演算子1, _current演算子2),
                        _tupleAnswer.GetExp式の要素の解, _current表示形式);
                }
            }
        }

        /// <summary>
        /// 分数だけの多項式(613)と、括弧を含む分数の多項式(614)を作ります。分数は分母が 2 から 9 の真分数です。
        /// </summary>
        IEnumerable<Question多項式> Get分数を含む多項式()
        {
            m演算タイプ = EN演算タイプ.EN多項式1列10段;
            // One calculator is reused for every attempt. Each pass gives it a new expression
            // through Input式の入力 before its postfix and input forms are read back.
            FractionCalcurator _fCulc = new FractionCalcurator();
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                // Random.Next(3, 5) excludes 5, so each expression has three or four fractions.
                int _pCount = _random.Next(3, 5);
                List<Fraction> _fractions = new List<Fraction>();
                while (_fractions.Count < _pCount)
                {
                    // The numerator is drawn below the denominator, so every fraction is proper. A
                    // pair that is not coprime is redrawn in this inner loop instead of ending the
                    // attempt.
                    int _i分母 = _random.Next(2, m単位の数);
                    int _i分子 = _random.Next(1, _i分母);
                    if (MyMath.Get最大公約数(_i分子, _i分母) == 1)
                    {
                        _fractions.Add(new Fraction(_i分子, _i分母));
                    }
                }
                // The switch sits inside the loop, so an unsupported condition throws
                // NotImplementedException on the first MoveNext, not when the method is called.
                switch (mEN数量関係の条件)
                {
                    case EN数量関係の条件.基本N613N分数の多項式:
                        _fCulc.Input式の入力(Exp式の生成.exp多項の式(_fractions, mRnd記号加減乗除));
                        break;
                    case EN数量関係の条件.徹底N614N分数の多項式N括弧を含む:
                        _fCulc.Input式の入力(Exp式の生成.exp多項の括弧を含む式(_fractions));
                        break;
                    default:
                        throw new NotImplementedException(String.Format(" 未登録の EN数量関係の条件.{0} が使用されました。in 分数を含む多項式", mEN数量関係の条件));
                }
                Tuple式の解と成否 _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(_fCulc.Get後置記法Enumerator());
                if (_tupleAnswer.Is式の成否)
                {
                    // All display forms are 分数: one per fraction plus one for the answer, so four
                    // or five entries.
                    yield return new Question多項式(_fCulc.Get入力された式Enumerator(), _tupleAnswer.GetExp式の要素の解, Enumerable.Repeat(EN分数の表示形式.分数, _pCount + 1).ToList());
                }
            }
        }

        /// <summary>
        /// 条件ごとに、分数・小数・整数の値と演算子を選んで式を作ります。
        /// 分数の値には useI分子Pac と useI分母Pac を、帯分数にするかは mIE分数の表示形式群 を使います。
        /// 解の表示形式は、シートの指示(解は小数で)に合わせて 624 と 628 が小数、その他が分数です。
        /// </summary>
        IEnumerable<Question多項式> Get多項式の問題名を指定Enumerator(EN数量関係の条件 pEN数量関係の条件)
        {
            // Only N628 gets EN多項式1列8段, and like the other assignments this happens when
            // enumeration starts.
            m演算タイプ = (pEN数量関係の条件 == EN数量関係の条件.基本N628N分配法則２N整数かける小数が２つ) ? EN演算タイプ.EN多項式1列8段 : EN演算タイプ.EN多項式2列6段;
            // The packs are copied once per enumeration. Index i % 3 selects them, so a fourth
            // value reuses pack A.
            int[][] _分子群 = new int[][] { useI分子PacA.ToArray(), useI分子PacB.ToArray(), useI分子PacC.ToArray() };
            int[][] _分母群 = new int[][] { useI分母PacA.ToArray(), useI分母PacB.ToArray(), useI分母PacC.ToArray() };
            Exp式の要素[] _記号加減 = Assist.IE記号加減.ToArray();
            Exp式の要素[] _記号乗除 = Assist.IE記号乗除.ToArray();
            Exp式の要素[] _記号加減乗除 = Assist.IE記号加減乗除.ToArray();
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                // 値の種類: 分＝分数、割＝小数に直せる分数、小＝小数第1位の数、整＝整数
                string _str値の種類;
                Exp式の要素[] _演算子群;
                EN括弧の位置 _en括弧の位置 = EN括弧の位置.括弧なし;
                EN分数の表示形式 _en解の表示形式 = EN分数の表示形式.分数;
                // When this is true, operators follow the fixed order of _演算子群. Otherwise one is
                // drawn at random for each gap between values.
                bool _is演算子の並び = false;
                switch (pEN数量関係の条件)
                {
                    case EN数量関係の条件.基本N601N分数のたし算とひき算:
                        _str値の種類 = "分分"; _演算子群 = _記号加減; break;
                    case EN数量関係の条件.基本N602N分数のかけ算とわり算:
                        _str値の種類 = "分分"; _演算子群 = _記号乗除; break;
                    case EN数量関係の条件.まとめN603N分数の計算のまとめ:
                        _str値の種類 = "分分"; _演算子群 = _記号加減乗除; break;
                    case EN数量関係の条件.練習N621N分数は小数に直して計算:
                        _str値の種類 = "小割小"; _演算子群 = _記号加減; break;
                    case EN数量関係の条件.練習N622N小数は分数に直して計算:
                        _str値の種類 = "分小分"; _演算子群 = _記号乗除; break;
                    case EN数量関係の条件.基本N623N少数と分数の混じった式を小数に直して計算:
                        _str値の種類 = "小割小"; _演算子群 = _記号加減乗除; break;
                    case EN数量関係の条件.徹底N624N少数を分数に直して計算:
                        _str値の種類 = "小分小"; _演算子群 = _記号乗除; _en解の表示形式 = EN分数の表示形式.小数; break;
                    case EN数量関係の条件.徹底N625N分数を利用して計算:
                        // 割り切れないわり算を分数で表して、整数の解を求めます。
                        _str値の種類 = "整整整"; _演算子群 = new Exp式の要素[] { Exp式の要素.わる, _記号乗除[_random.Next(0, _記号乗除.Length)] }; _is演算子の並び = true; break;
                    case EN数量関係の条件.徹底N626N分数小数混在の加減乗除:
                        _str値の種類 = "分小分"; _演算子群 = _記号加減乗除;
                        // A bracket position is drawn for each attempt and passed to exp3項式
                        // together with the three values.
                        _en括弧の位置 = Assist.RandomSelect(EN括弧の位置.括弧なし, EN括弧の位置.括弧AB, EN括弧の位置.括弧BC); break;
                    case EN数量関係の条件.基本N627N分配法則１N２個の分数かける整数:
                        // (分数 ± 分数) × 整数。整数は２つの分母の公倍数です。
                        _str値の種類 = "分分整"; _演算子群 = new Exp式の要素[] { _記号加減[_random.Next(0, _記号加減.Length)], Exp式の要素.かける };
                        _en括弧の位置 = EN括弧の位置.括弧AB; _is演算子の並び = true; break;
                    case EN数量関係の条件.基本N628N分配法則２N整数かける小数が２つ:
                        // 整数 × 小数 ± 整数 × 小数 (同じ整数)
                        _str値の種類 = "整小整小"; _演算子群 = new Exp式の要素[] { Exp式の要素.かける, _記号加減[_random.Next(0, _記号加減.Length)], Exp式の要素.かける };
                        _en解の表示形式 = EN分数の表示形式.小数; _is演算子の並び = true; break;
                    case EN数量関係の条件.練習N615N分数の多項式N部分分数解:
                        // 1/(n(n+1)) ＋ 1/((n+1)(n+2)) ＋ 1/((n+2)(n+3)) は 1/n － 1/(n+3) と解けます。
                        _str値の種類 = "分分分"; _演算子群 = new Exp式の要素[] { Exp式の要素.たす }; break;
                    default:
                        throw new NotImplementedException(String.Format(" 未登録の EN数量関係の条件.{0} が使用されました。in 多項式の問題名を指定", pEN数量関係の条件));
                }
                // This table only matters for 分 values, through the 帯分数 check below. 小, 割 and 整
                // values set their own forms.
                EN分数の表示形式[] _current表示形式 = mIE分数の表示形式群[_random.Next(0, mIE分数の表示形式群.Length)].ToArray();
                // _n is drawn on every attempt from pack A's numerators, but only N615 and N628
                // use it.
                int _n = _分子群[0][_random.Next(0, _分子群[0].Length)];
                List<Fraction> _values = new List<Fraction>();
                List<EN分数の表示形式> _表示形式群 = new List<EN分数の表示形式>();
                for (int i = 0; i < _str値の種類.Length; i++)
                {
                    int[] _分子 = _分子群[i % 3], _分母 = _分母群[i % 3];
                    Fraction _f = null;
                    EN分数の表示形式 _en表示形式 = EN分数の表示形式.分数;
                    switch (_str値の種類[i])
                    {
                        case '分':
                            // N615 ignores the packs here and builds 1/((_n+i)(_n+i+1)) from _n
                            // and the position.
                            _f = (pEN数量関係の条件 == EN数量関係の条件.練習N615N分数の多項式N部分分数解)
                                ? new Fraction(1, (_n + i) * (_n + i + 1))
                                : get表示形式に合う分数(_分子, _分母, EN分数の表示形式.分数);
                            // 帯分数の指定は、1 より大きい値にだけ使います。
                            if (_f != null && i < _current表示形式.Length - 1 && _current表示形式[i] == EN分数の表示形式.帯分数 && _f > Fraction.One)
                            {
                                _en表示形式 = EN分数の表示形式.帯分数;
                            }
                            break;
                        case '割':
                            // Only denominators that divide 100 are offered, so the fraction has a
                            // decimal with at most two places; 3/4, for example, is 0.75. A pack
                            // without such a divisor leaves this array empty, and the index lookup
                            // then throws.
                            _f = get表示形式に合う分数(_分子, _分母.Where(x => 100 % x == 0).ToArray(), EN分数の表示形式.分数);
                            break;
                        case '小':
                            // N628 draws the decimal's digit from the denominator pack, and every
                            // other condition draws it from the numerator pack.
                            int _i小数 = (pEN数量関係の条件 == EN数量関係の条件.基本N628N分配法則２N整数かける小数が２つ) ? _分母[_random.Next(0, _分母.Length)] : _分子[_random.Next(0, _分子.Length)];
                            // A digit that m単位の数 divides evenly would give a whole number. It
                            // becomes null instead, and the attempt is retried.
                            _f = (_i小数 % m単位の数 == 0) ? null : new Fraction(_i小数, m単位の数);
                            _en表示形式 = EN分数の表示形式.小数;
                            break;
                        case '整':
                            _en表示形式 = EN分数の表示形式.整数;
                            if (pEN数量関係の条件 == EN数量関係の条件.基本N627N分配法則１N２個の分数かける整数)
                            {
                                // Failed values are still added to _values until the check after
                                // this loop, so both earlier entries are tested for null before
                                // their denominators are read.
                                _f = (_values[0] == null || _values[1] == null) ? null : new Fraction(MyMath.Get最小公倍数(_values[0].Get分母, _values[1].Get分母) * _random.Next(1, 4));
                            }
                            else if (pEN数量関係の条件 == EN数量関係の条件.基本N628N分配法則２N整数かける小数が２つ)
                            {
                                // Both integer positions of N628 get the same _n, which is what
                                // lets the two products share a factor.
                                _f = new Fraction(_n);
                            }
                            else
                            {
                                // Other conditions, such as N625, take the integer from the
                                // denominator pack, 2 to 19 under the ranges
                                // Get分数と小数の混じった式Enumerator sets.
                                _f = new Fraction(_分母[_random.Next(0, _分母.Length)]);
                            }
                            break;
                    }
                    _values.Add(_f);
                    _表示形式群.Add(_en表示形式);
                }
                // Any null value discards the attempt before an expression is built.
                if (_values.Any(f => f == null))
                {
                    continue;
                }
                // The answer's form is appended last, so the form list has one more entry than
                // there are values.
                _表示形式群.Add(_en解の表示形式);

                // 演算子の並びが決まっている条件は順に使い、そうでなければ値の間ごとに選びます。
                Exp式の要素[] _演算子 = Enumerable.Range(0, _values.Count - 1)
                    .Select(i => _is演算子の並び ? _演算子群[i] : _演算子群[_random.Next(0, _演算子群.Length)]).ToArray();
                // Two, three or four values pick the matching builder. The two-term builder takes
                // no bracket position, so N601 to N603 never have brackets.
                IEnumerable<Exp式の要素> _exp式 = (_values.Count == 2)
                    ? Exp式の生成.exp2項式(_values[0], _values[1], _演算子[0])
                    : (_values.Count == 3)
                    ? Exp式の生成.exp3項式(_en括弧の位置, _values[0], _values[1], _values[2], _演算子[0], _演算子[1])
                    : Exp式の生成.exp4項式(_en括弧の位置, _values[0], _values[1], _values[2], _values[3], _演算子[0], _演算子[1], _演算子[2]);
                // The expression is listed once, so the same elements are converted to postfix and
                // stored in the question.
                List<Exp式の要素> _exp式List = _exp式.ToList();
                Tuple式の解と成否 _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For分数(FractionCalcurator.ConvertTo逆ポーランド形式(_exp式List));
                if (!_tupleAnswer.Is式の成否)
                {
                    continue;
                }
                // 小数で答える問題は、解が小数第2位までで表せるものに限ります。整数の式は解が整数のものに限ります。
                if (_en解の表示形式 == EN分数の表示形式.小数 && 100 % _tupleAnswer.Get式の解.Get分母 != 0)
                {
                    continue;
                }
                // The all-integer form of N625 keeps only answers that are whole numbers.
                if (_str値の種類 == "整整整" && !_tupleAnswer.Get式の解.Is整数)
                {
                    continue;
                }
                yield return new Question多項式(_exp式List, _tupleAnswer.GetExp式の要素の解, _表示形式群);
            }
        }
    }
}
