/*
 * Builds the question list for the calculation-rule and order-of-operations conditions. It looks
 * at mEN数量関係の条件 and picks a lazy sequence of Question多項式 candidates. The order-of-operations
 * groups first register answer-range filters on mQuestionSelector. They then call
 * Get計算の順序の問題Enumerator with expression patterns and three number ranges. The calculation-rule
 * groups call Get計算のきまりの問題Enumerator with one condition or a collection of conditions, and some of
 * them also pass a question kind. The final block copies up to i作成する問題数 candidates into
 * mListQuestions, applying the selector's filters only when CancSelect is set.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrabeZa {
    internal partial class Generator数量関係 : IGenerator問題作成<ABQuestion問題> {
        #region Get計算のきまりの問題群
        /// <summary>
        /// Must run after mEN数量関係の条件, mQuestionSelector, m単位の数 and i作成する問題数 are set. For a
        /// condition that no case lists, enurator序列 stays null, and the LINQ calls at the end throw
        /// ArgumentNullException.
        /// </summary>
        void get計算のきまりの問題群() {
            // Stays null until a case below assigns a sequence. Nothing is enumerated until the
            // final AddRange.
            IEnumerable<Question多項式> enurator序列 = null;
            switch(mEN数量関係の条件) {
                case EN数量関係の条件.基本N201N括弧の中が何十と何十: {
                        // Bounds the answer's numerator to 2..120. The enumerator uses only the
                        // second calculation-trick pattern. Its first number comes from 11..59
                        // with multiples of m単位の数 removed, and its other two numbers are multiples
                        // of ten. For example, with m単位の数 of 10, 30 is dropped and 31 is kept.
                        mQuestionSelector.AddFilter論理積((Question多項式 q) => q.Get解AsFraction.Get分子.IsRange(2, 120));
                        enurator序列 = Get計算の順序の問題Enumerator(
                            Exp式の構成.Pattern計算の工夫.Skip(1).Take(1),
                            Assist.IE連続数11から59.Where(x => x % m単位の数 != 0),
                            Assist.IE10の倍数10から90,
                            Assist.IE10の倍数10から90);
                    }
                    break;
                // Same numerator bound as the case above, but Take(1) selects the first
                // calculation-trick pattern instead of the second.
                case EN数量関係の条件.基本N203N計算の工夫１: {
                        mQuestionSelector.AddFilter論理積((Question多項式 q) => q.Get解AsFraction.Get分子.IsRange(2, 120));
                        // The first number comes from 11..39 without powers of ten. The other two
                        // are multiples of ten, so the bracketed part can be worked as whole tens.
                        enurator序列 = Get計算の順序の問題Enumerator(
                            Exp式の構成.Pattern計算の工夫.Take(1),
                            Assist.IE連続数11から39除く10の乗数,
                            Assist.IE10の倍数10から90,
                            Assist.IE10の倍数10から90);
                    }
                    break;
                case EN数量関係の条件.基本N202N括弧の中が何十:
                case EN数量関係の条件.基本N204N計算の工夫２:
                // These three conditions share the wider numerator bound of 2..140. They also
                // share the filter requiring two of the terms to sum to a multiple of ten. The
                // nested switch then picks patterns and ranges per condition.
                case EN数量関係の条件.まとめN205N多項式のまとめ: {
                        mQuestionSelector.AddFilter論理積((Question多項式 q) => q.Get解AsFraction.Get分子.IsRange(2, 140));
                        mQuestionSelector.AddFilter論理積(Filter多項式.IsLimit２項の和が１０の倍数);
                        // The nested switch lists exactly the three outer labels, so enurator序列 is
                        // always assigned in this branch.
                        switch(mEN数量関係の条件) {
                            case EN数量関係の条件.基本N202N括弧の中が何十:
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern計算の工夫.Skip(1).Take(1),
                                    Assist.IE連続数11から59,
                                    Assist.IE連続数11から59,
                                    Assist.IE連続数11から59);
                                break;
                            case EN数量関係の条件.基本N204N計算の工夫２:
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern計算の工夫.Take(1),
                                    Assist.IE連続数11から39除く10の乗数,
                                    Assist.IE連続数11から39,
                                    Assist.IE連続数11から39);
                                break;
                            case EN数量関係の条件.まとめN205N多項式のまとめ:
                                // The summary case uses every calculation-trick pattern rather
                                // than a single one. All three numbers come from 11..59.
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern計算の工夫,
                                    Assist.IE連続数11から59,
                                    Assist.IE連続数11から59,
                                    Assist.IE連続数11から59);
                                break;
                        }
                    }
                    break;
                case EN数量関係の条件.練習N401N３つの数:
                case EN数量関係の条件.練習N402N計算の順序1N乗算除算を優先:
                case EN数量関係の条件.基本N403N計算の順序2N加減と乗除を含む式: {
                        // The answer bound here is tied to m単位の数 instead of a fixed constant.
                        // Changing m単位の数 therefore changes which generated questions pass.
                        mQuestionSelector.AddFilter論理積((Question多項式 q) => q.Get解AsFraction.Get分子.IsRange(2, m単位の数));
                        switch(mEN数量関係の条件) {
                            case EN数量関係の条件.練習N401N３つの数:
                                // Joins four pattern sets with Concat, so the enumerator receives
                                // all of them in this order. The three number ranges shrink from
                                // 2..59 to 2..19 to 2..12.
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern乗除から和差
                                    .Concat(Exp式の構成.Pattern乗除の拡張結合法則)
                                    .Concat(Exp式の構成.Pattern括弧付きの加減の結合)
                                    .Concat(Exp式の構成.Pattern括弧付きの乗除の結合),
                                    Assist.IE連続数2から59,
                                    Assist.IE連続数2から19,
                                    Assist.IE連続数2から12);
                                break;
                            case EN数量関係の条件.練習N402N計算の順序1N乗算除算を優先:
                                // Uses only the patterns where multiplication and division go
                                // first. The third number is limited to 2..9.
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern乗除を優先,
                                    Assist.IE連続数2から39,
                                    Assist.IE連続数2から59,
                                    Assist.IE連続数2から9);
                                break;
                            case EN数量関係の条件.基本N403N計算の順序2N加減と乗除を含む式:
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern乗除を優先
                                    .Concat(Exp式の構成.Pattern乗除から和差),
                                    Assist.IE連続数2から39,
                                    Assist.IE連続数2から59,
                                    Assist.IE連続数2から9);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case EN数量関係の条件.練習N404N計算の順序3N括弧を優先:
                case EN数量関係の条件.基本N405N計算の順序4N括弧を含んだ式:
                case EN数量関係の条件.応用N406N計算の順序5N分配法則:
                case EN数量関係の条件.まとめN407N計算の順序のまとめ: {
                        // Same m単位の数-based numerator bound as the previous group. This group mixes
                        // in distributive three-term and bracket patterns.
                        mQuestionSelector.AddFilter論理積((Question多項式 q) => q.Get解AsFraction.Get分子.IsRange(2, m単位の数));
                        switch(mEN数量関係の条件) {
                            case EN数量関係の条件.練習N404N計算の順序3N括弧を優先:
                                // Uses only distributive three-term patterns, with the second and
                                // third numbers limited to 2..19.
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern分配法則３項,
                                    Assist.IE連続数2から59,
                                    Assist.IE連続数2から19,
                                    Assist.IE連続数2から19);
                                break;
                            case EN数量関係の条件.基本N405N計算の順序4N括弧を含んだ式:
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern括弧内の乗除と加減の式
                                    .Concat(Exp式の構成.Pattern分配法則３項),
                                    Assist.IE連続数2から59,
                                    Assist.IE連続数2から19,
                                    Assist.IE連続数2から19);
                                break;
                            case EN数量関係の条件.応用N406N計算の順序5N分配法則:
                                // Mixes the priority patterns with distributive three-term
                                // patterns. The second number uses the wider 2..59 range.
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern乗除を優先
                                    .Concat(Exp式の構成.Pattern分配法則３項),
                                    Assist.IE連続数2から39,
                                    Assist.IE連続数2から59,
                                    Assist.IE連続数2から19);
                                break;
                            case EN数量関係の条件.まとめN407N計算の順序のまとめ:
                                // Concatenates four pattern sets to cover the whole
                                // order-of-operations unit. It uses the same ranges as the case
                                // above.
                                enurator序列 = Get計算の順序の問題Enumerator(
                                    Exp式の構成.Pattern乗除を優先
                                    .Concat(Exp式の構成.Pattern分配法則３項)
                                    .Concat(Exp式の構成.Pattern乗除の拡張結合法則)
                                    .Concat(Exp式の構成.Pattern乗除から和差),
                                    Assist.IE連続数2から39,
                                    Assist.IE連続数2から59,
                                    Assist.IE連続数2から19);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和:
                case EN数量関係の条件.練習N412N計算のきまりN減法を含む結合:
                case EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立:
                case EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積:
                case EN数量関係の条件.練習N415N計算のきまりN除法を含む結合:
                case EN数量関係の条件.練習N416N計算のきまりN除法で結合が不成立: {
                        // Each of these six conditions is passed straight through to the
                        // single-condition overload. No selector filter is added.
                        enurator序列 = Get計算のきまりの問題Enumerator(mEN数量関係の条件);
                    }
                    break;
                case EN数量関係の条件.まとめN417N結合法則のまとめN公式:
                    // The collection overload gets the sum and product association conditions. It
                    // draws questions for both from one sequence.
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和,
                        EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積,
                    });
                    break;
                case EN数量関係の条件.練習N418N計算のくふうN加減:
                    // Unlike the N417 summary, this call also passes EN問題の種類.数式 together with the
                    // three addition/subtraction association conditions.
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和,
                        EN数量関係の条件.練習N412N計算のきまりN減法を含む結合,
                        EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立,
                    }, Question多項式.EN問題の種類.数式);
                    break;
                case EN数量関係の条件.練習N417N計算のくふうN乗除:
                    // Multiplication/division counterpart of the N418 case. It covers the product
                    // association, the association that includes division, and the division case
                    // where association fails, all as 数式 questions.
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積,
                        EN数量関係の条件.練習N415N計算のきまりN除法を含む結合,
                        EN数量関係の条件.練習N416N計算のきまりN除法で結合が不成立,
                    }, Question多項式.EN問題の種類.数式);
                    break;
                case EN数量関係の条件.基本N416N計算のくふうN結合法則:
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和,
                        EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積,
                    }, Question多項式.EN問題の種類.数式);
                    break;
                case EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項:
                case EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項:
                case EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則:
                    // The distributive conditions are also passed directly as single conditions.
                    enurator序列 = Get計算のきまりの問題Enumerator(mEN数量関係の条件);
                    break;
                case EN数量関係の条件.基本N423N計算のきまりN和を含む分配法則:
                    // The sum distributive condition has no generator of its own here. It is built
                    // from the four-to-three and three-to-four term conditions.
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項, EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項,
                    });
                    break;
                case EN数量関係の条件.まとめN425N分配法則のまとめ:
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.基本N423N計算のきまりN和を含む分配法則, EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則
                    });
                    break;
                case EN数量関係の条件.まとめN426N計算のきまりのまとめN公式:
                    // This summary combines both association conditions with three distributive
                    // ones. It leaves out the conditions where association fails.
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和,
                        EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積,
                        EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項, EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項, EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則});
                    break;
                case EN数量関係の条件.基本N427N計算のくふうN分配法則:
                    // Passes the summary condition N425 itself rather than its two member
                    // conditions, together with the 数式 kind.
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.まとめN425N分配法則のまとめ,
                    }, Question多項式.EN問題の種類.数式);
                    break;
                case EN数量関係の条件.まとめN428N計算のくふうN計算のきまり:
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                     EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和,
                        EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積,
                        EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項, EN数量関係の条件.練習N422N計算のきまりN分配法則３項から４項, EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則,
                    },
                    Question多項式.EN問題の種類.数式);
                    break;
                case EN数量関係の条件.徹底N429N計算のくふうN結合が不成立を含む:
                    // Mixes the conditions where association fails with product association,
                    // division association and both distributive forms, all as 数式 questions.
                    enurator序列 = Get計算のきまりの問題Enumerator(new Collection<EN数量関係の条件>() {
                        EN数量関係の条件.練習N413N計算のきまりN減法で結合が不成立,
                        EN数量関係の条件.基本N414N計算のきまりN結合法則３項の積,
                        EN数量関係の条件.練習N415N計算のきまりN除法を含む結合,
                        EN数量関係の条件.練習N416N計算のきまりN除法で結合が不成立,
                        EN数量関係の条件.基本N423N計算のきまりN和を含む分配法則, EN数量関係の条件.基本N424N計算のきまりN差を含む分配法則,
                    },
                    Question多項式.EN問題の種類.数式);
                    break;
            }
            {
                // Target count for this call. The number actually added can be lower, as described
                // below.
                int 欲しい問題数 = i作成する問題数;
                // When CancSelect is true, Where runs before Take, so rejected candidates do not
                // use up the count. Distinct runs after Take, using Question多項式 equality. If 10
                // are taken and 2 are duplicates, only 8 are added.
                if(mQuestionSelector.CancSelect) {
                    mListQuestions.AddRange(enurator序列
                        .Where(_q => mQuestionSelector.filteringQuestion(_q))
                        .Take(欲しい問題数)
                        .Distinct());
                    // Returns so the unfiltered copy below does not add questions a second time.
                    return;
                }
                // Without CancSelect, filters registered above through AddFilter論理積 are not
                // applied here. Up to 欲しい問題数 raw candidates are taken, and duplicates are removed.
                mListQuestions.AddRange(enurator序列.Take(欲しい問題数).Distinct());
            }
        }
        #endregion Get計算のきまりの問題群
    }
}
