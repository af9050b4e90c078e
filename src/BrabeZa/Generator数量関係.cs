/*
 * Builds arithmetic worksheet questions for one 数量関係 condition: decimal expressions with three
 * operands, longer decimal expressions with or without brackets, and equations with a letter or □
 * to solve or substitute into. CreateQuestion turns the condition string into mEN数量関係の条件, stores
 * the requested count, clears earlier questions and filters, and then calls set問題を作成;
 * ReCreateQuestion repeats this with the stored condition and a new Random. get多項式の問題群For小数 and
 * get文字と式の問題群 choose a lazy iterator for the condition, filter it through mQuestionSelector when
 * CancSelect is set, remove duplicates and take the requested count into mListQuestions. Each
 * iterator makes at most 10000 attempts, so fewer questions than requested can come out. The
 * iterators write m演算タイプ while they run, and Get演算タイプ reports that value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrabeZa
{
    [System.Serializable]
    partial class Generator数量関係 : IGenerator問題作成<ABQuestion問題>
    {
        #region 定数
        /// <summary>
        /// 単位の数。10とか60とか1000
        /// </summary>
        const int m単位の数 = 10;
        #endregion

        #region メンバ変数
        /// <summary>
        /// 作成した問題それぞれ
        /// </summary>
        List<ABQuestion問題> mListQuestions; 
        /// <summary>
        /// 問題を選別。
        /// </summary>
        QuestionSelector<Question多項式> mQuestionSelector;
        /// <summary>
        /// The requested number of questions, stored by CreateQuestion and reused by
        /// ReCreateQuestion; the generators pass it to Take.
        /// </summary>
        int i作成する問題数;
        /// <summary>
        /// The current condition; it selects the generator branch, the title and the comment text.
        /// </summary>
        EN数量関係の条件 mEN数量関係の条件;
        /// <summary>
        /// This is written inside the iterator bodies, so it only changes once a sequence is
        /// enumerated. After AddRange it holds the layout set by the generator that ran last.
        /// </summary>
        EN演算タイプ m演算タイプ;
        /// <summary>
        /// ReCreateQuestion replaces this instance, so a regenerated sheet does not reuse the old
        /// random sequence.
        /// </summary>
        System.Random _random = new System.Random();
        #region 使用する用変数群
        [NonSerialized] IEnumerable<int> useI分子PacA;
        [NonSerialized] IEnumerable<int> useI分子PacB;
        [NonSerialized] IEnumerable<int> useI分子PacC;
        [NonSerialized] IEnumerable<int> useI分子PacD;
        [NonSerialized] IEnumerable<int> useI分母PacA;
        [NonSerialized] IEnumerable<int> useI分母PacB;
        [NonSerialized] IEnumerable<int> useI分母PacC;
        [NonSerialized] IEnumerable<int> useI分母PacD;
        /// <summary>
        /// The order ａ, ｂ, ｘ, ｙ must match the array of EN問題の種類 values in Get文字と式の問題Enumerator,
        /// because one random index picks from both.
        /// </summary>
        IEnumerable<string> listStr代数の種類 = new List<string>() { "ａ", "ｂ", "ｘ", "ｙ"};
        #endregion

        /// <summary>
        /// 演算子
        /// </summary>
        static RandomTable<Exp式の要素> mRnd記号加減乗除 = new RandomTable<Exp式の要素>(new Exp式の要素[]
            {
                new Exp式の要素(Exp式の要素.たす), new Exp式の要素(Exp式の要素.かける), new Exp式の要素(Exp式の要素.ひく), new Exp式の要素(Exp式の要素.わる)
            });
        /// <summary>
        /// Four display formats, one entry for each of three operands plus the answer.
        /// </summary>
        static readonly IEnumerable<EN分数の表示形式> IE分分分分 = new Collection<EN分数の表示形式>() { EN分数の表示形式.分数, EN分数の表示形式.分数, EN分数の表示形式.分数, EN分数の表示形式.分数 };
        /// <summary>
        /// Every three-decimal question from Get３つの少数の問題Enumerator passes this list, which shows
        /// all four numbers as decimals.
        /// </summary>
        static readonly IEnumerable<EN分数の表示形式> IE小小小小 = new Collection<EN分数の表示形式>() { EN分数の表示形式.小数, EN分数の表示形式.小数, EN分数の表示形式.小数, EN分数の表示形式.小数 };
        IEnumerable<EN分数の表示形式>[] mIE分数の表示形式群 = new IEnumerable<EN分数の表示形式>[] { IE分分分分 };
        #endregion

        #region 少数
        /// <summary>
        /// Fills mListQuestions for the decimal conditions 521 to 528; any other condition returns
        /// without adding anything.
        /// </summary>
        void get多項式の問題群For小数()
        {
            IEnumerable<Question多項式> IEQuestion多項式 = null;
            switch (mEN数量関係の条件)
            {
                case EN数量関係の条件.練習N521N３つの数N加減:
                case EN数量関係の条件.練習N522N３つの数N乗除:
                case EN数量関係の条件.練習N523N３つの数N乗算除算を優先:
                    // Only the three practice conditions get this extra filter, which keeps
                    // questions whose answer has at most two decimal places. It is added after
                    // CreateQuestion has reset the filters, so it lasts for this run only.
                    mQuestionSelector.AddFilter論理積((Question多項式 q) =>
                    {
                        return Filter多項式.Is解が小数第２位まで(q);
                    });
                    switch (mEN数量関係の条件)
                    {
                        case EN数量関係の条件.練習N521N３つの数N加減:
                            // The addition patterns are concatenated with the extended
                            // add/subtract patterns, and one random pattern is drawn per attempt,
                            // so a pattern group with more entries appears more often.
                            IEQuestion多項式 = Get３つの少数の問題Enumerator(Exp式の構成.Pattern加法の結合法則.Concat(Exp式の構成.Pattern加減の拡張結合法則));
                            break;
                        case EN数量関係の条件.練習N522N３つの数N乗除:
                            IEQuestion多項式 = Get３つの少数の問題Enumerator(Exp式の構成.Pattern乗法の結合法則.Concat(Exp式の構成.Pattern乗除の拡張結合法則));
                            break;
                        case EN数量関係の条件.練習N523N３つの数N乗算除算を優先:
                            IEQuestion多項式 = Get３つの少数の問題Enumerator(Exp式の構成.Pattern乗除を優先);
                            break;
                    }
                    break;
                case EN数量関係の条件.基本N524N３つの数N加減と乗除を含む式:
                case EN数量関係の条件.基本N525N括弧を含んだ式:
                case EN数量関係の条件.まとめN526N３つの数のまとめ:
                    switch (mEN数量関係の条件)
                    {
                        case EN数量関係の条件.基本N524N３つの数N加減と乗除を含む式:
                            IEQuestion多項式 = Get３つの少数の問題Enumerator(Exp式の構成.Pattern乗除を優先.Concat(Exp式の構成.Pattern乗除から和差));
                            break;
                        case EN数量関係の条件.基本N525N括弧を含んだ式:
                            // Four groups are combined: brackets around mixed operations,
                            // three-term distribution, and the cases where subtraction or division
                            // is not associative.
                            IEQuestion多項式 = Get３つの少数の問題Enumerator(Exp式の構成.Pattern括弧内の乗除と加減の式.Concat(Exp式の構成.Pattern分配法則３項).Concat(Exp式の構成.Pattern差の結合が不成立).Concat(Exp式の構成.Pattern除の結合が不成立));
                            break;
                        case EN数量関係の条件.まとめN526N３つの数のまとめ:
                            IEQuestion多項式 = Get３つの少数の問題Enumerator(Exp式の構成.Pattern乗法の結合法則
                                .Concat(Exp式の構成.Pattern乗除の拡張結合法則)
                                .Concat(Exp式の構成.Pattern乗除を優先)
                                .Concat(Exp式の構成.Pattern乗除から和差)
                                .Concat(Exp式の構成.Pattern分配法則３項)
                                .Concat(Exp式の構成.Pattern除の結合が不成立));
                            break;
                    }
                    break;
                case EN数量関係の条件.基本N527N小数の多項式:
                case EN数量関係の条件.徹底N528N小数の多項式N括弧を含む:
                    // 527 and 528 use the longer-expression generator instead of the three-operand
                    // one.
                    IEQuestion多項式 = Get少数の多項式Enumerator(mEN数量関係の条件);
                    break;
                default:
                    return;
            }
            // Once Take has received i items it stops pulling from the lazy iterator, so further
            // attempts are not generated.
            var i = i作成する問題数;
            if (mQuestionSelector.CancSelect)
            {
                // Distinct runs before Take, so a duplicate is replaced by the next new question.
                mListQuestions.AddRange(
                        IEQuestion多項式
                        .Where(_q => mQuestionSelector.filteringQuestion(_q))
                        .Distinct()
                        .Take(i)
                    );
            }
            else
            {
                // Without selection, every valid question is eligible and only duplicates are
                // dropped.
                mListQuestions.AddRange(
                    IEQuestion多項式
                    .Distinct()
                    .Take(i)
                );
            }
        }
        /// <summary>
        /// Yields decimal expressions with several operands, drawing fresh numbers on each of up to
        /// 10000 attempts. The calculator object is reused, so each attempt overwrites the previous
        /// input.
        /// </summary>
        IEnumerable<Question多項式> Get少数の多項式Enumerator(EN数量関係の条件 pEN数量関係の条件)
        {
            EN数量関係の条件 _currentEN数量関係の条件 = pEN数量関係の条件;
            // These initial values are replaced in each attempt before use.
            Exp式の構成 _currentExp式の構成 = new Exp式の構成(EN括弧の位置.TEST, new Collection<Exp式の要素>());
            List<EN分数の表示形式> _current分数の表示形式 = new List<EN分数の表示形式>();
            FractionCalcurator _fCulc = new FractionCalcurator();
            // Stands for 0.1 and is compared with operands in the 528 branch.
            Fraction _f1per10 = new Fraction(1, m単位の数);
            int _pCount = 0;
            // The 10000 cap bounds the outer loop only; an attempt that yields nothing still
            // counts.
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                // Set on every attempt, so the layout stays fixed while the sequence is read.
                m演算タイプ = EN演算タイプ.EN多項式1列10段;
                List<Exp式の要素> _pExp式の要素群 = new List<Exp式の要素>();
                switch (_currentEN数量関係の条件)
                {
                    case EN数量関係の条件.基本N527N小数の多項式:
                        // Next(3, 7) gives 3 to 6 operands, each either a whole number from 1 to 9
                        // or a one-decimal value.
                        _pCount = _random.Next(3, 7);// それだけの数。
                        _pExp式の要素群 = Exp式の生成.exp多項の式(get小数第1位か第1位の分数(_pCount), mRnd記号加減乗除).ToList();
                        // One format per operand plus one for the answer, for example 5 entries
                        // when _pCount is 4.
                        _current分数の表示形式 = Enumerable.Repeat(EN分数の表示形式.小数, _pCount + 1).ToList(); // それだけの数。
                        _fCulc.Input式の入力(_pExp式の要素群);
                        // The expression is checked in postfix form; an attempt whose result is
                        // not valid is dropped without a retry.
                        Tuple式の解と成否 _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For小数(_fCulc.Get後置記法Enumerator());
                        if (_tupleAnswer.Is式の成否)
                        {
                            yield return new Question多項式(_fCulc.Get入力された式Enumerator(), new Exp式の要素(_fCulc.Get式の解), _current分数の表示形式);
                        }
                        break;
                    case EN数量関係の条件.徹底N528N小数の多項式N括弧を含む:
                        // Next(3, 6) gives 3 to 5 operands, all with one decimal place.
                        _pCount = _random.Next(3, 6); // それだけの数。
                        _current分数の表示形式 = Enumerable.Repeat(EN分数の表示形式.小数, _pCount + 1).ToList();// それだけの数。
                        // Unlike 527, this retries inside the same attempt until the bracketed
                        // expression evaluates as valid.
                        do
                        {
                            _fCulc.Input式の入力(Exp式の生成.exp多項の括弧を含む式(get小数第1位の分数(_pCount)));
                            _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For小数(_fCulc.Get後置記法Enumerator());
                        } while (_tupleAnswer.Is式の成否 == false);
                        // Only 5-operand expressions are checked here; if the element at index 2
                        // or 3 of the entered expression equals 0.1, the attempt ends without a
                        // yield.
                        if(_pCount > 4 )
                        {
                            var _current = _fCulc.Get入力された式Enumerator().ElementAt(2);
                            if (_current.GetFraction.Equals(_f1per10))
                            {
                                break;
                            }
                            if(_fCulc.Get入力された式Enumerator().ElementAt(3).GetFraction.Equals(_f1per10))
                            {
                                break;
                            }
                        }
                        yield return new Question多項式(_fCulc.Get入力された式Enumerator(), new Exp式の要素(_fCulc.Get式の解), _current分数の表示形式);
                        // Clears the result so the next attempt does not start from a true result.
                        _tupleAnswer = Tuple式の解と成否.False;
                        break;
                    default:
                        throw new NotImplementedException(String.Format(" 未登録の EN数量関係の条件.{0} が使用されました。in 実際に問題を生成", _currentEN数量関係の条件));
                }
            }
        }
        #endregion
        #region ３数感覚
        /// <summary>
        /// Yields questions with three decimals and two operators, picking a random pattern on each
        /// attempt. A pattern supplies the bracket position and both operators.
        /// </summary>
        IEnumerable<Question多項式> Get３つの少数の問題Enumerator(IEnumerable<Exp式の構成> pIEENExp式の構成群)
        {
            // Written when enumeration starts, not when the method is called, because this is an
            // iterator.
            m演算タイプ = EN演算タイプ.EN多項式2列6段;
            Exp式の構成[] _useENExp式の構成 = pIEENExp式の構成群.ToArray();
            RandomTable<Exp式の構成> _rndENExp式の構成 = new RandomTable<Exp式の構成>(_useENExp式の構成);
            FractionCalcurator _fCulc = new FractionCalcurator();
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                Exp式の構成 _currentENExp式の構成 = _rndENExp式の構成.Next();
                EN括弧の位置 _currentEN括弧の位置 = _currentENExp式の構成.GetEN括弧の位置;
                Exp式の要素 _current演算子1 = _currentENExp式の構成.Get演算子群.ElementAt(0);
                Exp式の要素 _current演算子2 = _currentENExp式の構成.Get演算子群.ElementAt(1);
                // Each operand has a denominator of 10 or 100, for example 45/10 = 4.5 or 7/100 =
                // 0.07.
                Fraction _fractionA = get小数で表せる分数();
                Fraction _fractionB = get小数で表せる分数();
                Fraction _fractionC = get小数で表せる分数();

                // Validity is tested on the postfix form; the question shown uses the infix form
                // made from the same operands and operators.
                Tuple式の解と成否 _tupleAnswer = FractionCalcurator
                    .Get逆ポーランド式の解と成否For小数(Exp式の生成.exp3項式Porish(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2));
                if (_tupleAnswer.Is式の成否)
                {
                    yield return new Question多項式(
                    Exp式の生成.exp3項式(_currentEN括弧の位置, _fractionA, _fractionB, _fractionC, _current演算子1, _current演算子2),
                    _tupleAnswer.GetExp式の要素の解, IE小小小小);
                }
            }
        }
        #endregion

        #region 文字と式の生成
        /// <summary>
        /// Maps each letter or □ condition to the sub-conditions it mixes, the kind of question and
        /// the layout, then fills mListQuestions from that iterator.
        /// </summary>
        void get文字と式の問題群()
        {
            IEnumerable<Question多項式> IEQuestion多項式 = null;
            switch (mEN数量関係の条件)
            {
                case EN数量関係の条件.練習N301N四角を使った式N和:
                case EN数量関係の条件.練習N302N四角を使った式N差の引かれる数が四角:
                case EN数量関係の条件.練習N303N四角を使った式N差の引く数が四角:
                case EN数量関係の条件.練習N305N四角を使った式N積:
                case EN数量関係の条件.練習N306N四角を使った式N商の割られる数が四角:
                case EN数量関係の条件.練習N307N四角を使った式N商の割る数が四角:
                    // One practice condition is passed as a one-item list, and the three-argument
                    // overload defaults the layout to EN多項式2列8段.
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.四角を使った式);
                    break;
                case EN数量関係の条件.基本N304N四角を使った式N和と差:
                    // A summary condition lists its sub-conditions, and each attempt draws one of
                    // them at random, so sums and differences appear about equally often.
                    IEQuestion多項式 =
                        Get文字と式の問題Enumerator(
                            new Collection<EN数量関係の条件>()
                            {
                            EN数量関係の条件.練習N301N四角を使った式N和,
                            EN数量関係の条件.練習N302N四角を使った式N差の引かれる数が四角
                            },
                            Question多項式.EN問題の種類.四角を使った式
                        );
                    break;
                case EN数量関係の条件.基本N308N四角を使った式N積と商:
                    IEQuestion多項式 =
                        Get文字と式の問題Enumerator(
                            new Collection<EN数量関係の条件>()
                            {
                            EN数量関係の条件.練習N305N四角を使った式N積,
                            EN数量関係の条件.練習N306N四角を使った式N商の割られる数が四角
                            },
                            Question多項式.EN問題の種類.四角を使った式
                        );
                    break;
                case EN数量関係の条件.まとめN309N四角を使った式のまとめ:
                    IEQuestion多項式 =
                        Get文字と式の問題Enumerator(
                            new Collection<EN数量関係の条件>()
                            {
                            EN数量関係の条件.練習N301N四角を使った式N和,
                            EN数量関係の条件.練習N302N四角を使った式N差の引かれる数が四角,
                            EN数量関係の条件.練習N305N四角を使った式N積,
                            EN数量関係の条件.練習N306N四角を使った式N商の割られる数が四角
                            },
                            Question多項式.EN問題の種類.四角を使った式
                        );
                    break;
                case EN数量関係の条件.練習N431N四角を使った式N和:
                case EN数量関係の条件.練習N432N四角を使った式N差:
                case EN数量関係の条件.練習N434N四角を使った式N積:
                case EN数量関係の条件.練習N435N四角を使った式N商:
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.四角を使った式);
                    break;
                case EN数量関係の条件.基本N433N四角を使った式N和と差:
                    IEQuestion多項式 =
                        Get文字と式の問題Enumerator(
                            new Collection<EN数量関係の条件>()
                            {
                            EN数量関係の条件.練習N431N四角を使った式N和,
                            EN数量関係の条件.練習N432N四角を使った式N差
                            },
                            Question多項式.EN問題の種類.四角を使った式
                        );
                    break;
                case EN数量関係の条件.基本N436N四角を使った式N積と商:
                    IEQuestion多項式 =
                        Get文字と式の問題Enumerator(
                            new Collection<EN数量関係の条件>()
                            {
                            EN数量関係の条件.練習N434N四角を使った式N積,
                            EN数量関係の条件.練習N435N四角を使った式N商
                            },
                            Question多項式.EN問題の種類.四角を使った式
                        );
                    break;
                case EN数量関係の条件.まとめN437N四角を使った式のまとめ:
                    IEQuestion多項式 =
                        Get文字と式の問題Enumerator(
                            new Collection<EN数量関係の条件>()
                            {
                            EN数量関係の条件.練習N431N四角を使った式N和,
                            EN数量関係の条件.練習N432N四角を使った式N差,
                            EN数量関係の条件.練習N434N四角を使った式N積,
                            EN数量関係の条件.練習N435N四角を使った式N商
                            },
                            Question多項式.EN問題の種類.四角を使った式
                        );
                    break;

                case EN数量関係の条件.練習N501Nｘを使った式N加減:
                case EN数量関係の条件.練習N502Nｘを使った式N乗除:
                case EN数量関係の条件.基本N503Nｘを使った式N四則:
                    // Substitution questions: ｙ is computed after a value is given for ｘ, using
                    // the 1-column 12-row layout.
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.ｘに代入ｙを求める, EN演算タイプ.EN多項式1列12段);
                    break;
                case EN数量関係の条件.基本N504Nｘを使った式N３項:
                    // With kind None and condition 504, the iterator turns each question into a
                    // substitution question.
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.None, EN演算タイプ.EN多項式1列12段);
                    break;
                case EN数量関係の条件.まとめN505Nｘを使った式のまとめ:
                    // 504 is included here, but the kind is already fixed to substitution, so the
                    // None branch in the iterator is not used.
                    IEQuestion多項式 = Get文字と式の問題Enumerator(
                        new Collection<EN数量関係の条件>
                        {
                        EN数量関係の条件.練習N501Nｘを使った式N加減,
                        EN数量関係の条件.練習N502Nｘを使った式N乗除,
                        EN数量関係の条件.基本N503Nｘを使った式N四則,
                        EN数量関係の条件.基本N504Nｘを使った式N３項
                        }, Question多項式.EN問題の種類.ｘに代入ｙを求める, EN演算タイプ.EN多項式1列12段);
                    break;

                case EN数量関係の条件.練習N511Nｘを使った式N加減:
                case EN数量関係の条件.練習N512Nｘを使った式N乗除:
                case EN数量関係の条件.基本N513Nｘを使った式N四則:
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.ｘを求める);
                    break;
                case EN数量関係の条件.徹底N514N文字を使った式Nａｂｘｙのいずれか:
                    // Kind None lets the iterator choose ａ, ｂ, ｘ or ｙ for each question.
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.None);
                    break;
                case EN数量関係の条件.徹底N515Nｘを使った式N３項の初項にｘ:
                case EN数量関係の条件.徹底N517N文字を使った式N３項:
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.ｘを求める);
                    break;
                case EN数量関係の条件.まとめN516N文字と式のまとめ:
                    // 514 appears here with kind ｘを求める, so its letter stays ｘ instead of being
                    // chosen from ａｂｘｙ.
                    IEQuestion多項式 = Get文字と式の問題Enumerator(
                        new Collection<EN数量関係の条件>
                        {
                        EN数量関係の条件.練習N511Nｘを使った式N加減,
                        EN数量関係の条件.練習N512Nｘを使った式N乗除,
                        EN数量関係の条件.基本N513Nｘを使った式N四則,
                        EN数量関係の条件.徹底N514N文字を使った式Nａｂｘｙのいずれか,
                        EN数量関係の条件.徹底N515Nｘを使った式N３項の初項にｘ
                        }, Question多項式.EN問題の種類.ｘを求める);
                    break;



                case EN数量関係の条件.徹底N518N文字を使った式N括弧を含む３項:
                    IEQuestion多項式 = Get文字と式の問題Enumerator(mEN数量関係の条件, Question多項式.EN問題の種類.ｘを求める,EN演算タイプ.EN多項式1列12段);
                    break;
            }
            var i = i作成する問題数;
            if (mQuestionSelector.CancSelect)
            {
                mListQuestions.AddRange(
                        IEQuestion多項式
                        .Where(_q => mQuestionSelector.filteringQuestion(_q))
                        .Distinct()
                        .Take(i)
                    );
            }
            else
            {
                mListQuestions.AddRange(
                    IEQuestion多項式
                    .Distinct()
                    .Take(i)
                );
            }
        }
        IEnumerable<Question多項式> Get文字と式の問題Enumerator(IEnumerable<EN数量関係の条件> pIEEN数量関係の条件群, Question多項式.EN問題の種類 pEN問題の種類)
        {
            // Supplies the default 2-column 8-row layout.
            return Get文字と式の問題Enumerator(pIEEN数量関係の条件群, pEN問題の種類, EN演算タイプ.EN多項式2列8段);
        }
        IEnumerable<Question多項式> Get文字と式の問題Enumerator(EN数量関係の条件 pEN数量関係の条件, Question多項式.EN問題の種類 pEN問題の種類, EN演算タイプ pEN演算タイプ)
        {
            // Wraps a single condition in a list so all paths share one iterator.
            return Get文字と式の問題Enumerator(new Collection<EN数量関係の条件>() { pEN数量関係の条件 }, pEN問題の種類, pEN演算タイプ);
        }
        IEnumerable<Question多項式> Get文字と式の問題Enumerator(EN数量関係の条件 pEN数量関係の条件, Question多項式.EN問題の種類 pEN問題の種類)
        {
            // Wraps a single condition and also takes the default layout.
            return Get文字と式の問題Enumerator(new Collection<EN数量関係の条件>() { pEN数量関係の条件 }, pEN問題の種類);
        }
        /// <summary>
        /// 文字(□,ａ,ｂ,ｘ,ｙ)を使った式の問題を作ります。条件群から問題ごとに条件を選びます。
        /// 種類が None のときは、514 は文字をａｂｘｙから選んでその文字を求め、その他はｘに代入してｙを求めます。
        /// </summary>
        IEnumerable<Question多項式> Get文字と式の問題Enumerator(IEnumerable<EN数量関係の条件> pIEEN数量関係の条件群, Question多項式.EN問題の種類 pEN問題の種類, EN演算タイプ pEN演算タイプ)
        {
            // Set when enumeration begins, because this method is an iterator.
            m演算タイプ = pEN演算タイプ;
            EN数量関係の条件[] _EN数量関係の条件群 = pIEEN数量関係の条件群.ToArray();
            Exp式の要素[] _記号加減 = Assist.IE記号加減.ToArray();
            Exp式の要素[] _記号乗除 = Assist.IE記号乗除.ToArray();
            Exp式の要素[] _記号加減乗除 = Assist.IE記号加減乗除.ToArray();
            string[] _代数の種類 = listStr代数の種類.ToArray();
            for (int _count = 0, _max = 10000; _count < _max; _count++)
            {
                // Each attempt draws a condition uniformly from the list, so one condition listed
                // twice would be drawn twice as often.
                EN数量関係の条件 _current条件 = _EN数量関係の条件群[_random.Next(0, _EN数量関係の条件群.Length)];
                Question多項式.EN問題の種類 _current種類 = pEN問題の種類;
                // The default letter is ｘ, and it is used unless the branches below change it.
                string _str文字 = "ｘ";
                if (_current種類 == Question多項式.EN問題の種類.None)
                {
                    if (_current条件 == EN数量関係の条件.徹底N514N文字を使った式Nａｂｘｙのいずれか)
                    {
                        // listStr代数の種類 の順(ａ,ｂ,ｘ,ｙ)に、求める種類が対応します。
                        int _index = _random.Next(0, _代数の種類.Length);
                        _str文字 = _代数の種類[_index];
                        // Because both arrays share _index, for example an index of 1 gives letter
                        // ｂ and the kind ｂを求める.
                        _current種類 = new Question多項式.EN問題の種類[] { Question多項式.EN問題の種類.ａを求める, Question多項式.EN問題の種類.ｂを求める, Question多項式.EN問題の種類.ｘを求める, Question多項式.EN問題の種類.ｙを求める }[_index];
                    }
                    else
                    {
                        // For None with any other condition, such as 504, the question asks for ｙ
                        // after substitution.
                        _current種類 = Question多項式.EN問題の種類.ｘに代入ｙを求める;
                    }
                }
                else if (_current種類 == Question多項式.EN問題の種類.四角を使った式)
                {
                    // Kind 四角を使った式 swaps the letter for □ while keeping the kind.
                    _str文字 = "□";
                }

                // 項の数、演算子、文字の位置(-1 はどこでも)、括弧の位置
                int _i項の数 = 2;
                // A value of -1 means the position is drawn later from the number of terms.
                int _i文字の位置 = -1;
                Exp式の要素 _演算子1;
                // The second operator and the brackets are used only by the three-term conditions.
                Exp式の要素 _演算子2 = Exp式の要素.たす;
                EN括弧の位置 _en括弧の位置 = EN括弧の位置.括弧なし;
                switch (_current条件)
                {
                    case EN数量関係の条件.練習N301N四角を使った式N和:
                    case EN数量関係の条件.練習N431N四角を使った式N和:
                        _演算子1 = Exp式の要素.たす;
                        break;
                    case EN数量関係の条件.練習N302N四角を使った式N差の引かれる数が四角:
                        _演算子1 = Exp式の要素.ひく;
                        // Position 0 puts the letter in the number being subtracted from, as in □
                        // − 5 = 3.
                        _i文字の位置 = 0;
                        break;
                    case EN数量関係の条件.練習N303N四角を使った式N差の引く数が四角:
                        _演算子1 = Exp式の要素.ひく;
                        // Position 1 puts the letter in the number subtracted, as in 8 − □ = 3.
                        _i文字の位置 = 1;
                        break;
                    case EN数量関係の条件.練習N432N四角を使った式N差:
                        _演算子1 = Exp式の要素.ひく;
                        break;
                    case EN数量関係の条件.練習N305N四角を使った式N積:
                    case EN数量関係の条件.練習N434N四角を使った式N積:
                        _演算子1 = Exp式の要素.かける;
                        break;
                    case EN数量関係の条件.練習N306N四角を使った式N商の割られる数が四角:
                        _演算子1 = Exp式の要素.わる;
                        _i文字の位置 = 0;
                        break;
                    case EN数量関係の条件.練習N307N四角を使った式N商の割る数が四角:
                        _演算子1 = Exp式の要素.わる;
                        _i文字の位置 = 1;
                        break;
                    case EN数量関係の条件.練習N435N四角を使った式N商:
                        _演算子1 = Exp式の要素.わる;
                        break;
                    case EN数量関係の条件.練習N501Nｘを使った式N加減:
                    case EN数量関係の条件.練習N511Nｘを使った式N加減:
                        // Operators are drawn from Assist's shared tables, so a question can use
                        // either operator in the group.
                        _演算子1 = _記号加減[_random.Next(0, _記号加減.Length)];
                        break;
                    case EN数量関係の条件.練習N502Nｘを使った式N乗除:
                    case EN数量関係の条件.練習N512Nｘを使った式N乗除:
                        _演算子1 = _記号乗除[_random.Next(0, _記号乗除.Length)];
                        break;
                    case EN数量関係の条件.基本N503Nｘを使った式N四則:
                    case EN数量関係の条件.基本N513Nｘを使った式N四則:
                    case EN数量関係の条件.徹底N514N文字を使った式Nａｂｘｙのいずれか:
                        _演算子1 = _記号加減乗除[_random.Next(0, _記号加減乗除.Length)];
                        break;
                    case EN数量関係の条件.基本N504Nｘを使った式N３項:
                    case EN数量関係の条件.徹底N517N文字を使った式N３項:
                        _i項の数 = 3;
                        _演算子1 = _記号加減乗除[_random.Next(0, _記号加減乗除.Length)];
                        _演算子2 = _記号加減乗除[_random.Next(0, _記号加減乗除.Length)];
                        break;
                    case EN数量関係の条件.徹底N515Nｘを使った式N３項の初項にｘ:
                        _i項の数 = 3;
                        _i文字の位置 = 0;
                        _演算子1 = _記号加減乗除[_random.Next(0, _記号加減乗除.Length)];
                        _演算子2 = _記号加減乗除[_random.Next(0, _記号加減乗除.Length)];
                        break;
                    case EN数量関係の条件.徹底N518N文字を使った式N括弧を含む３項:
                        _i項の数 = 3;
                        // Brackets go around the first two or the last two terms, chosen at
                        // random.
                        _en括弧の位置 = Assist.RandomSelect(EN括弧の位置.括弧AB, EN括弧の位置.括弧BC);
                        _演算子1 = _記号加減乗除[_random.Next(0, _記号加減乗除.Length)];
                        _演算子2 = _記号加減乗除[_random.Next(0, _記号加減乗除.Length)];
                        break;
                    default:
                        // Reaching this means the list contains a condition this method has no
                        // case for; the exception stops the enumeration.
                        throw new NotImplementedException(String.Format(" 未登録の EN数量関係の条件.{0} が使用されました。in 文字と式", _current条件));
                }
                if (_i文字の位置 < 0)
                {
                    // Next(0, terms) gives 0 or 1 for two terms and 0 to 2 for three.
                    _i文字の位置 = _random.Next(0, _i項の数);
                }

                List<Exp式の要素> _exp式 = new List<Exp式の要素>();
                Fraction _f文字の値;
                Fraction _f式の値;
                if (_i項の数 == 2)
                {
                    // 答えが整数になるように、先に２数を決めてから式を組み立てます。
                    Tuple<int, int> _tuple = ((int)_current条件 < 400) ? get四角を使った式用の整数３年生用() : get四角を使った式用の整数();
                    int _iA = _tuple.Item1, _iB = _tuple.Item2, _i式の値 = 0;
                    switch (_演算子1.Get記号)
                    {
                        case "＋": _i式の値 = _iA + _iB; break;
                        // The first number is rebuilt as a sum, so it minus the second gives the
                        // first drawn number. For (3, 5), the expression becomes 8 − 5 = 3.
                        case "－": _iA = _tuple.Item1 + _tuple.Item2; _i式の値 = _tuple.Item1; break;
                        case "×": _i式の値 = _iA * _iB; break;
                        // The first number is rebuilt as a product, so the division is exact. For
                        // (3, 5), the expression becomes 15 ÷ 5 = 3.
                        case "÷": _iA = _tuple.Item1 * _tuple.Item2; _i式の値 = _tuple.Item1; break;
                    }
                    // The letter's value is the operand at its position, for example 5 in 8 − □ =
                    // 3.
                    _f文字の値 = new Fraction(_i文字の位置 == 0 ? _iA : _iB);
                    _f式の値 = new Fraction(_i式の値);
                    _exp式.AddRange(Exp式の生成.exp２項の代数の式(_iA, _iB, _演算子1, _str文字, _i文字の位置));
                }
                else
                {
                    // Three operands from 2 to 12, evaluated as whole numbers in the chosen
                    // operator and bracket order.
                    int[] _i値 = new int[] { _random.Next(2, 13), _random.Next(2, 13), _random.Next(2, 13) };
                    Tuple式の解と成否 _tupleAnswer = FractionCalcurator.Get逆ポーランド式の解と成否For整数(Exp式の生成.exp3項式Porish(_en括弧の位置, _i値[0], _i値[1], _i値[2], _演算子1, _演算子2));
                    // Invalid results and a zero answer are skipped, and each skip uses one of the
                    // 10000 attempts.
                    if (!_tupleAnswer.Is式の成否 || _tupleAnswer.Get式の解 == Fraction.Zero)
                    {
                        continue;
                    }
                    // The letter hides one of the three drawn values, so the answer is that value.
                    _f文字の値 = new Fraction(_i値[_i文字の位置]);
                    _f式の値 = _tupleAnswer.Get式の解;
                    // The displayed expression uses the same values, operators and brackets as the
                    // postfix expression evaluated above.
                    _exp式.AddRange(Exp式の生成.exp3項の代数の式(_en括弧の位置, _i値[0], _i値[1], _i値[2], _演算子1, _演算子2, _str文字, _i文字の位置));
                }

                // Both question forms continue the same left side with an equals sign.
                _exp式.Add(Exp式の要素.イコール);
                if (_current種類 == Question多項式.EN問題の種類.ｘに代入ｙを求める)
                {
                    // ｘ○△＝ｙ において ｘ＝□ のとき ｙ＝
                    _exp式.Add(new Exp式の要素(_f式の値, "ｙ"));
                    _exp式.Add(Exp式の要素.において);
                    _exp式.Add(new Exp式の要素(_f文字の値, _str文字));
                    _exp式.Add(Exp式の要素.イコール);
                    _exp式.Add(new Exp式の要素(_f文字の値));
                    // The answer is the value of the expression, so ｙ is what is asked for.
                    yield return new Question多項式(_exp式, new Exp式の要素(_f式の値), IE整数１２項分, _current種類);
                }
                else
                {
                    // ｘ○△＝□ のとき ｘ＝
                    _exp式.Add(new Exp式の要素(_f式の値));
                    // Here the result is shown on the right side, and the answer is the hidden
                    // letter's value.
                    yield return new Question多項式(_exp式, new Exp式の要素(_f文字の値), IE整数１２項分, _current種類);
                }
            }
        }
        /// <summary>
        /// 小数第1位の数か、一の位だけの数(整数)を、指定の数だけ作ります。
        /// </summary>
        IEnumerable<Fraction> get小数第1位か第1位の分数(int pCount)
        {
            // Each item is independent: a whole number from 1 to 9 half the time, otherwise a
            // one-decimal value.
            for (int i = 0; i < pCount; i++)
            {
                yield return (_random.Next(2) == 0)
                    ? new Fraction(_random.Next(1, m単位の数))
                    : get小数第1位の分数(1).First();
            }
        }
        /// <summary>
        /// 小数第1位まである数(0.1 から 9.9、整数は除く)を、指定の数だけ作ります。
        /// </summary>
        IEnumerable<Fraction> get小数第1位の分数(int pCount)
        {
            // Makes pCount numbers over m単位の数. With the constant at 10, numerators run from 1 to
            // 99, and multiples of 10 are redrawn, so 37 becomes 3.7 and 40 is rejected.
            for (int i = 0; i < pCount; i++)
            {
                int _i分子;
                do
                {
                    _i分子 = _random.Next(1, m単位の数 * m単位の数);
                } while (_i分子 % m単位の数 == 0);
                yield return new Fraction(_i分子, m単位の数);
            }
        }
        /// <summary>
        /// 小数第1位か第2位で表せる分数(分母が 10 か 100)を作ります。
        /// </summary>
        Fraction get小数で表せる分数()
        {
            // The numerator is 1 to 99 whatever the denominator, so values run from 0.01 to 9.9.
            return new Fraction(_random.Next(1, 100), (_random.Next(2) == 0) ? m単位の数 : m単位の数 * m単位の数);
        }
        /// <summary>
        /// Both numbers run from 2 to 8, because Next excludes the upper bound.
        /// </summary>
        Tuple<int, int> get四角を使った式用の整数３年生用()
        {
            int _hoge = _random.Next(2, 9);
            int _moge = _random.Next(2, 9);
            return new Tuple<int, int>(_hoge, _moge);
        }
        /// <summary>
        /// One of the two numbers is scaled by m単位の数, for example (3, 5) becomes (30, 5) or (3,
        /// 50).
        /// </summary>
        Tuple<int, int> get四角を使った式用の整数()
        {
            int _hoge = _random.Next(2, 9);
            int _moge = _random.Next(2, 9);
            if (_random.Next(2) == 0)
            { _hoge *= m単位の数; }
            else
            { _moge *= m単位の数; }
            return new Tuple<int, int>(_hoge, _moge);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Only the list and the selector are created here; the condition and the count stay at
        /// their defaults until CreateQuestion sets them.
        /// </summary>
        public Generator数量関係()
        {
            mListQuestions = new List<ABQuestion問題>();
            mQuestionSelector = new QuestionSelector<Question多項式>();
        }
        #endregion

        #region 基本プロパティ
        /// <summary>
        /// 問題の作成数に満たないとき 数量関係のテスト向け
        /// </summary>
        public int Get作成する問題数
        {
            // Returns the requested count, which can be larger than the number of questions
            // actually made.
            get
            {
                return i作成する問題数;
            }
        }

        public string Getタイトル文字列
        {
            get
            {
                // The title is looked up once for the check and again for the concatenation.
                var _str = AssistEnum<EN数量関係の条件>.ToStrタイトル(mEN数量関係の条件);
                // An empty title or the placeholder ラベルなし is returned as it is; any other title
                // gets the print number in front.
                return ((string.IsNullOrWhiteSpace(_str) || _str == "ラベルなし")
                    ? _str
                    : AssistEnum<EN数量関係の条件>.ToStrプリント番号(mEN数量関係の条件) + AssistEnum<EN数量関係の条件>.ToStrタイトル(mEN数量関係の条件)
                    );
            }
        }
        public string Getコメント文字列
        {
            get
            {
                return AssistEnum<EN数量関係の条件>.ToStrコメント(mEN数量関係の条件);
            }
        }
        /// <summary>
        /// Reflects whichever generator iterator was enumerated last.
        /// </summary>
        public EN演算タイプ Get演算タイプ
        { get { return m演算タイプ; } }
        #endregion

        #region AsTheSameOfCreate
        /// <summary>
        /// Uses the condition and count stored by the last CreateQuestion, so before any
        /// CreateQuestion it runs with the default condition and a count of 0.
        /// </summary>
        public void ReCreateQuestion()
        {
            mListQuestions.Clear(); //新しく追加するなら初期化
            // The filters are reset before generation so that the filter added for conditions 521
            // to 523 is not added a second time.
            mQuestionSelector.ResetFilter();//フィルター
            _random = new Random();
            set問題を作成();
        }

        #region BasicCreateQuestion
        public bool CreateQuestion(
				String str問題の作成条件
                , int p問題数
            )
        {
            // The condition is parsed before clearing, and set問題を作成 reads it afterwards.
            mEN数量関係の条件 = AssistEnum<EN数量関係の条件>.ToEnum文字列から列挙型名(str問題の作成条件);
            if (mListQuestions.Count > 0)
            {
                mListQuestions.Clear(); //新しく追加するなら初期化
            }
            i作成する問題数 = p問題数;
            // Filters from an earlier run are dropped before generation adds its own.
            mQuestionSelector.ResetFilter();//フィルター
            set問題を作成();
            // Returns false only when no question was made at all; a short list still returns
            // true.
            if (mListQuestions.Count == 0)//不条理　問題が作られなかったとき
            {
                return false;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
