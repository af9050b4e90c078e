/*
 * Builds worksheets of two-term fraction questions for a lesson chosen by name. CreateQuestion
 * stores the lesson and the count, and set問題の条件を設定 then writes shared fields: numerator and
 * denominator ranges per term, each term's shape, an operator symbol, optional lists of shapes and
 * operators, and filters on the selector. set問題を作成 reads those fields to pick one of two lazy
 * generators, which draw random lowest-terms fractions and pair them with Zip into Question分数の計算
 * objects. That stream is filtered, cut to the count, deduplicated and padded into mListQuestions,
 * which GetEnumerator exposes. One Random instance feeds every draw, so the order of calls shapes
 * the output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace BrabeZa
{
    /// <summary>
    /// All generation state lives in instance fields, so an instance serves one lesson at a time.
    /// Each CreateQuestion overwrites the lesson, count, ranges, operator symbol and filters left
    /// by the call before it.
    /// </summary>
    [Serializable]
    class Generator分数の計算 : BrabeZa.IGenerator問題作成<BrabeZa.Question分数の計算>
    {
        /// <summary>
        /// Shared by every random choice in the class: the skip loop, denominator and numerator
        /// picks, per-attempt shape picks and per-question operator picks. It is replaced only in
        /// ReCreateQuestion, so repeated CreateQuestion calls on one instance continue the same
        /// sequence.
        /// </summary>
        private Random _random = new Random();

        #region field & property
        /// <summary>
        /// Candidate numerators for the first term. set第１項の条件 always fills it from
        /// Enumerable.Range, so it holds consecutive ascending values. The generators depend on
        /// that when they turn a numerator bound into a list index.
        /// </summary>
        private List<int> use分数１分子群;
        /// <summary>
        /// Candidate denominators for the first term, also consecutive. A list holding only 1 makes
        /// the term a whole number, which is how the multiplication and division lessons build
        /// their integer operands.
        /// </summary>
        private List<int> use分数１分母群;
        /// <summary>
        /// Second-term counterparts of the two lists above, written only by set第２項の条件. The two
        /// terms keep separate ranges, so, for example, a mixed number can be paired with a whole
        /// number.
        /// </summary>
        private List<int> use分数２分子群;
        private List<int> use分数２分母群;

        /// <summary>
        /// Shape used to draw each term when the lesson sets no shape list. The typed generator
        /// ignores both of these fields and draws a shape per attempt from mEN分数タイプ群 instead, while
        /// still using the range lists above.
        /// </summary>
        private BrabeZa.EN分数の表示形式 use分数１タイプ;
        private BrabeZa.EN分数の表示形式 use分数２タイプ;

        /// <summary>
        /// Display shapes written by set設問の表示形式. Both generators read entries 0 and 1 to choose
        /// each question's third shape, and the fixed-shape generator also uses those two entries
        /// as the shapes of the terms.
        /// </summary>
        private Collection<EN分数の表示形式> mCollection分数のタイプ;
        /// <summary>
        /// Questions from the latest generation. Both CreateQuestion and ReCreateQuestion empty it
        /// before refilling, and GetEnumerator walks it directly rather than a copy.
        /// </summary>
        private List<Question分数の計算> mListQuestions;
        /// <summary>
        /// Created once and reused. Filters added by the lesson switch accumulate on it until
        /// ResetFilter is called, which is why both public entry points reset it before the
        /// conditions are set again.
        /// </summary>
        private QuestionSelector<Question分数の計算> mQuestionSelector;

        /// <summary>
        /// Non-null selects the typed generator and supplies the shapes it draws from. Null selects
        /// the fixed-shape generator, which uses use分数１タイプ and use分数２タイプ.
        /// </summary>
        private IEnumerable<EN分数の表示形式> mEN分数タイプ群;
        /// <summary>
        /// Operator symbols for the typed generator, one drawn per question. Every lesson in the
        /// switch that sets the shape list also sets this list, and lessons 536 and 537 clear both
        /// together.
        /// </summary>
        private IEnumerable<String> mEN演算タイプ群;

        /// <summary>設問の表示形式を取得します</summary>
        internal Collection<EN分数の表示形式> GetCollection分数のタイプ
        {
            get
            {
                // Returns a new copy on every read, so callers cannot change the stored types. It
                // is also read once per generated question.
                return new Collection<BrabeZa.EN分数の表示形式>(mCollection分数のタイプ);
            }
        }

        /// <summary>
        /// Requested number of questions, used both for Take and for the shortfall that is padded.
        /// With 0, Take yields nothing, no padding follows, and CreateQuestion returns false.
        /// </summary>
        int i作成する問題数;
        /// <summary>作成する問題数を取得します。</summary>
        public int Get作成する問題数
        {
            get
            {
                return this.i作成する問題数;
            }
        }
        /// <summary>タイトルの文字列を取得します</summary>
        public string Getタイトル文字列
        {
            get
            {
                // Both parts come from AssistEnum for the stored lesson. Before CreateQuestion has
                // run, the lesson field holds the enum's default value, so the title reflects that
                // value.
                return BrabeZa.AssistEnum<EN分数の計算の条件>.ToStrプリント番号(this.en問題の作成条件)
                    + BrabeZa.AssistEnum<EN分数の計算の条件>.ToStrタイトル(this.en問題の作成条件);
            }
        }
        /// <summary>コメントの文字列を取得します</summary>
        public string Getコメント文字列
        {
            get
            {
                // Like the title, it depends only on the stored lesson, so it changes once
                // CreateQuestion sets a new one.
                return BrabeZa.AssistEnum<EN分数の計算の条件>.ToStrコメント(this.en問題の作成条件);
            }
        }

        /// <summary>
        /// Current lesson. Every branch of set問題の条件を設定 keys on it, and it is kept between calls so
        /// ReCreateQuestion can rebuild the same lesson.
        /// </summary>
        EN分数の計算の条件 en問題の作成条件;
        /// <summary>
        /// Written by set演算タイプ at the start of each generation. In this class it only ever receives
        /// EN分数の計算.
        /// </summary>
        EN演算タイプ m演算タイプ;
        /// <summary>演算タイプを取得します</summary>
        public BrabeZa.EN演算タイプ Get演算タイプ
        {
            get
            {
                return m演算タイプ;
            }
        }
        /// <summary>
        /// Operator symbol that the fixed-shape generator puts on every question. set問題の条件を設定 does
        /// not reset it, and lessons that draw operators from a list do not always set it, so it
        /// can keep the value of an earlier lesson.
        /// </summary>
        string m計算記号;
        /// <summary>計算記号を取得します</summary>
        public string Get計算記号
        {
            get
            {
                return this.m計算記号;
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Generator分数の計算()
        {
            // Only the list and the selector are created here. The ranges, shapes and lists stay
            // unset until set問題の条件を設定 runs, and GetEnumerator yields nothing until a generation
            // has filled the list.
            mListQuestions = new List<Question分数の計算>();
            // Kept for the life of the instance. Later calls reset its filters rather than create
            // a new selector.
            mQuestionSelector = new QuestionSelector<Question分数の計算>();
        }

        #endregion

        #region Method

        /// <summary>IEnumerable型、ランダムな値を参照するクラスインスタンスを使用して問題を再生成します</summary>
        public void ReCreateQuestion()
        {
            // Regenerates with the lesson and count from the last CreateQuestion. The filters are
            // cleared first because setting the conditions adds them again.
            this.mListQuestions.Clear();
            this.mQuestionSelector.ResetFilter();
            // A new Random seeded from the clock, so repeated regeneration gives a different draw.
            // Instances created within the same clock tick repeat the same sequence.
            this._random = new Random();

            // The conditions must be written before generation, because set問題を作成 reads the ranges,
            // shapes, lists, operator symbol and filters that this call leaves behind.
            set問題の条件を設定();
            set問題を作成();

        }
        /// <summary>問題を作成し、成功したらtrueを、失敗したらfalseを返します</summary>
        public bool CreateQuestion(string str問題の作成条件, int p問題数)
        {
            // Sets the lesson from its enum name. Setting conditions and generating both depend on
            // this value.
            this.en問題の作成条件 = BrabeZa.AssistEnum<EN分数の計算の条件>.ToEnum文字列から列挙型名(str問題の作成条件);

            // Without this clear, the AddRange calls in set問題を作成 would append to the previous
            // sheet. The shortfall computed there from mListQuestions.Count would then be too
            // small, and the sheet would mix two lessons.
            if (mListQuestions.Count > 0)
            {
                mListQuestions.Clear();
            }
            // Stored for ReCreateQuestion to reuse.
            this.i作成する問題数 = p問題数;

            // Filters added in earlier calls are cleared before the conditions add them again.
            this.mQuestionSelector.ResetFilter();
            set問題の条件を設定();
            set問題を作成();

            // False only when no question at all was collected. A short list padded by repeats
            // still counts as success.
            if (mListQuestions.Count == 0) { return false; }
            return true;
        }

        #endregion

        #region UtilityMetod

        /// <summary>
        /// void set問題の条件を設定()
        /// </summary>
        void set問題の条件を設定()
        {
            // Default display types. Cases that do not call set設問の表示形式 again keep mixed, mixed and
            // improper.
            set設問の表示形式(EN分数の表示形式.帯分数, EN分数の表示形式.帯分数, EN分数の表示形式.仮分数);
            mEN分数タイプ群 = null;
            mEN演算タイプ群 = null;
            // Each outer case sets the shared ranges and filters, and then the inner switch
            // overrides them per lesson. Calls later in the block replace earlier ranges and the
            // operator symbol, so the inner switch must stay after the shared setup.
            switch (this.en問題の作成条件)
            {
                #region 301 - 312
                // A lesson value not listed in this switch sets no ranges, symbol or filters.
                // Generation then reuses the ranges of the previous call or, on a fresh instance,
                // meets null lists and yields no questions.
                case EN分数の計算の条件.練習N301N真分数たす真分数:
                case EN分数の計算の条件.基本N302N真分数たす真分数N解が１まで:
                case EN分数の計算の条件.練習N311N真分数ひく真分数:
                case EN分数の計算の条件.基本N312N１もしくは真分数ひく真分数:
                    // Numerators 1..8 and denominators 2..10 for the first term.
                    set第１項の条件(1, 8, 2, 9, EN分数の表示形式.真分数);
                    // Second term: numerators 1..8 over denominators 2..9. This is one denominator
                    // fewer than the first term's 2..10.
                    set第２項の条件(1, 8, 2, 8, EN分数の表示形式.真分数);
                    m計算記号 = "＋";
                    // Display entries for the fixed-shape generator. Terms drawn as proper
                    // fractions are labelled improper, and since neither of the first two entries
                    // is mixed, each question's third shape becomes improper.
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));

                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N301N真分数たす真分数:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.基本N302N真分数たす真分数N解が１まで:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Is解が整数(q));
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.練習N311N真分数ひく真分数:
                            // Overrides the "＋" set by the shared setup above.
                            m計算記号 = "－";
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.基本N312N１もしくは真分数ひく真分数:
                            // Replaces the shared first-term range. Denominators now start at 1,
                            // so the first term can be the whole number produced for denominator
                            // 1.
                            set第１項の条件(1, 8, 1, 8, EN分数の表示形式.真分数と整数);
                            m計算記号 = "－";
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しいかいずれかが整数(q));
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Is解が真分数(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                            break;
                    }
                    #endregion

                    break;
                #endregion
                #region 401 - 405
                case EN分数の計算の条件.練習N401N真分数たす真分数:
                case EN分数の計算の条件.練習N402N真分数たす真分数N解が１まで:
                case EN分数の計算の条件.練習N403N真分数たす真分数N解が仮分数:
                case EN分数の計算の条件.基本N404N真分数たす真分数:
                case EN分数の計算の条件.徹底N405N分数のたし算N真分数と仮分数の混合:
                    // Both terms use numerators 1..8 over denominators 2..9 in this group, before
                    // 405 switches them to the any-numerator shape below.
                    set第１項の条件(1, 8, 2, 8, EN分数の表示形式.真分数);
                    set第２項の条件(1, 8, 2, 8, EN分数の表示形式.真分数);
                    // Overrides the mixed default set at the top of the method, so the fixed-shape
                    // generator labels both terms improper and the third shape improper.
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    m計算記号 = "＋";
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N401N真分数たす真分数:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.練習N402N真分数たす真分数N解が１まで:
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Is解が整数(q));
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.練習N403N真分数たす真分数N解が仮分数:
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Isたし算のくり上がりあり(q));
                            break;
                        case EN分数の計算の条件.徹底N405N分数のたし算N真分数と仮分数の混合:
                            // Both terms switch to the shape that draws any numerator in the
                            // range, so proper and improper fractions both occur.
                            set第１項の条件(1, 8, 2, 8, EN分数の表示形式.仮分数と真分数);
                            set第２項の条件(1, 8, 2, 8, EN分数の表示形式.仮分数と真分数);
                            break;
                    }
                    #endregion

                    break;
                #endregion
                #region 411 - 414
                case EN分数の計算の条件.練習N411N真分数ひく真分数:
                case EN分数の計算の条件.練習N412N１もしくは真分数ひく真分数:
                case EN分数の計算の条件.練習N413N仮分数ひく真分数:
                case EN分数の計算の条件.基本N414N仮分数Or真分数ひく真分数:
                    // Only the second term is set here. Each inner case sets its own first term,
                    // so a lesson added to this group without a first-term call would keep the
                    // previous lesson's first-term range.
                    set第２項の条件(1, 8, 2, 8, EN分数の表示形式.真分数);
                    // All three entries improper. With neither of the first two entries mixed,
                    // each question's third shape is improper.
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    m計算記号 = "－";
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N411N真分数ひく真分数:
                            set第１項の条件(1, 8, 2, 8, EN分数の表示形式.真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.練習N412N１もしくは真分数ひく真分数:
                            // Denominators 1..8 with the 真分数と整数 shape. A drawn denominator of 1
                            // gives a whole number first term, and the others give proper
                            // fractions.
                            set第１項の条件(1, 8, 1, 8, EN分数の表示形式.真分数と整数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しいかいずれかが整数(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.練習N413N仮分数ひく真分数:
                            // Numerators 1..15 over denominators 2..9 allow improper fractions up
                            // to 15/2.
                            set第１項の条件(1, 15, 2, 8, EN分数の表示形式.仮分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 9));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            break;
                        case EN分数の計算の条件.基本N414N仮分数Or真分数ひく真分数:
                            // Same ranges as 413, but the 仮分数と真分数 shape lets any numerator 1..15
                            // pair with a denominator 2..9, so proper first terms such as 3/7
                            // appear alongside improper ones.
                            set第１項の条件(1, 15, 2, 8, EN分数の表示形式.仮分数と真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 9));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            break;
                    }
                    #endregion

                    break;

                #endregion
                #region 415
                case EN分数の計算の条件.まとめN415N仮分数と真分数のたし算とひき算:
                    // Lesson 415 sets the shape and operator lists below, so the typed generator
                    // is used. It takes the ranges from these two calls, but it does not use the
                    // fixed shapes passed to them.
                    set第１項の条件(1, 15, 2, 8, EN分数の表示形式.仮分数と真分数);
                    set第２項の条件(1, 8, 2, 8, EN分数の表示形式.真分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 9));
                    // Each attempt picks proper or improper with equal weight, for both terms. The
                    // display default stays mixed here, so each question's third shape is mixed.
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>() { 
                        EN分数の表示形式.真分数,
                        EN分数の表示形式.仮分数
                    };
                    mEN演算タイプ群 = Assist.IE記号和差;
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                    break;
                #endregion
                #region 421 - 425
                case EN分数の計算の条件.基本N421N帯分数たす帯分数Nくり上がりなし:
                case EN分数の計算の条件.練習N422N帯分数たす真分数Nくり上がりあり:
                case EN分数の計算の条件.基本N423N帯分数たす帯分数Nくり上がりあり:
                case EN分数の計算の条件.徹底N425N帯分数たす帯分数:
                    // First term: numerators 1..24 over denominators 2..9 as a mixed number. Each
                    // inner case then sets the second term for its lesson.
                    set第１項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                    // No display call in this group, so the mixed default from the top of the
                    // method labels both terms and the third shape.
                    m計算記号 = "＋";
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.基本N421N帯分数たす帯分数Nくり上がりなし:
                            set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Isたし算のくり上がりなし(q));
                            break;
                        case EN分数の計算の条件.練習N422N帯分数たす真分数Nくり上がりあり:
                            // The numerator range stays 1..24, but the proper-fraction bound keeps
                            // each numerator below its denominator. For denominator 7, only
                            // numerators 1..6 can be drawn.
                            set第２項の条件(1, 24, 2, 8, EN分数の表示形式.真分数);
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Isたし算のくり上がりあり(q));
                            break;
                        case EN分数の計算の条件.基本N423N帯分数たす帯分数Nくり上がりあり:
                            set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                            mQuestionSelector.AddFilter論理和(q => Filter分数の計算.Isたし算のくり上がりあり(q));
                            break;
                        case EN分数の計算の条件.徹底N425N帯分数たす帯分数:
                            set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 431 - 434
                case EN分数の計算の条件.基本N431N帯分数ひく帯分数Nくり下がりなし:
                case EN分数の計算の条件.練習N432N帯分数ひく真分数Nくり下がりあり:
                case EN分数の計算の条件.基本N433N帯分数ひく帯分数Nくり下がりあり:
                case EN分数の計算の条件.徹底N434N帯分数ひく帯分数:
                    // Both terms are set here, and every inner case sets the second term again, so
                    // the inner call decides the second term. The first term stays numerators
                    // 1..24 over 2..9 as a mixed number.
                    set第１項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 9));
                    m計算記号 = "－";
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.基本N431N帯分数ひく帯分数Nくり下がりなし:
                            set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 2, 9));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is引き算のくり下がりなし(q));
                            break;
                        case EN分数の計算の条件.練習N432N帯分数ひく真分数Nくり下がりあり:
                            // Second term: numerators 1..8 over 2..9 as a proper fraction, so this
                            // lesson subtracts a proper fraction from a mixed number.
                            set第２項の条件(1, 8, 2, 8, EN分数の表示形式.真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 2, 9));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is引き算のくり下がりあり(q));
                            break;
                        case EN分数の計算の条件.基本N433N帯分数ひく帯分数Nくり下がりあり:
                            set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 2, 9));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is引き算のくり下がりあり(q));
                            break;
                        case EN分数の計算の条件.徹底N434N帯分数ひく帯分数:
                            set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 9));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 435
                case EN分数の計算の条件.まとめN435N帯分数のたし算とひき算:
                    set第１項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 8, 9));
                    // Only the mixed shape is listed. The list therefore changes no shape here,
                    // but it routes generation to the typed generator, which draws + or − per
                    // question from IE記号和差.
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>() { 
                        EN分数の表示形式.帯分数
                    };
                    mEN演算タイプ群 = Assist.IE記号和差;
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));

                    break;

                #endregion
                #region 436
                case EN分数の計算の条件.まとめN436N分数のたし算とひき算:
                    set第１項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 24, 2, 8, EN分数の表示形式.帯分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 8, 9));
                    // Each term draws proper, improper or mixed per attempt from numerators 1..24
                    // and denominators 2..9. The display default stays mixed, so each question's
                    // third shape is mixed.
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>() { 
                        EN分数の表示形式.真分数,
                        EN分数の表示形式.仮分数,
                        EN分数の表示形式.帯分数
                    };
                    mEN演算タイプ群 = Assist.IE記号和差;
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));

                    break;

                #endregion
                #region 501 - 517
                case EN分数の計算の条件.基本N501N同分母の真分数の和と差N解に約分あり:
                case EN分数の計算の条件.まとめN502N同分母の真分数の和と差のまとめ:
                case EN分数の計算の条件.練習N511N異分母の真分数の和と差N分母同士が素:
                case EN分数の計算の条件.練習N512N異分母の真分数の和と差N片方のみ倍分:
                case EN分数の計算の条件.練習N513N異分母の真分数の和と差N最小公倍数:
                case EN分数の計算の条件.基本N514N異分母の真分数の和と差N解に約分なし:
                case EN分数の計算の条件.基本N515N異分母の真分数の和と差N解に約分あり:
                case EN分数の計算の条件.徹底N516N異分母の真分数の和と差:
                case EN分数の計算の条件.まとめN517N真分数の和と差のまとめ:

                    // Both terms: numerators 1..14 over denominators 2..15. 516 and 517 widen
                    // these below.
                    set第１項の条件(1, 14, 2, 14, EN分数の表示形式.真分数);
                    set第２項の条件(1, 14, 2, 14, EN分数の表示形式.真分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 24));
                    mEN演算タイプ群 = Assist.IE記号和差;
                    // Three entries of one shape, so every draw is proper. The list still sends
                    // generation to the typed generator, so each question gets + or − at random.
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>() { 
                        EN分数の表示形式.真分数, 
                        EN分数の表示形式.真分数, 
                        EN分数の表示形式.真分数 
                    };
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        #region 501 - 502
                        case EN分数の計算の条件.基本N501N同分母の真分数の和と差N解に約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が正の値(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がある(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        case EN分数の計算の条件.まとめN502N同分母の真分数の和と差のまとめ:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が真分数(q));
                            break;
                        #endregion

                        #region 511 - 517
                        case EN分数の計算の条件.練習N511N異分母の真分数の和と差N分母同士が素:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has問題の分母が互いに素(q));
                            break;
                        case EN分数の計算の条件.練習N512N異分母の真分数の和と差N片方のみ倍分:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has問題の分母が一方の分母の約数(q));
                            break;
                        case EN分数の計算の条件.練習N513N異分母の真分数の和と差N最小公倍数:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 30));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has問題の互いの分母以外で通分(q));
                            break;
                        case EN分数の計算の条件.基本N514N異分母の真分数の和と差N解に約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            break;
                        case EN分数の計算の条件.基本N515N異分母の真分数の和と差N解に約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がある(q));
                            break;
                        case EN分数の計算の条件.徹底N516N異分母の真分数の和と差:
                            // Widens both terms to numerators 1..18 over denominators 2..19 for
                            // this lesson.
                            set第１項の条件(1, 18, 2, 18, EN分数の表示形式.真分数);
                            set第２項の条件(1, 18, 2, 18, EN分数の表示形式.真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            break;
                        case EN分数の計算の条件.まとめN517N真分数の和と差のまとめ:
                            set第１項の条件(1, 18, 2, 18, EN分数の表示形式.真分数);
                            set第２項の条件(1, 18, 2, 18, EN分数の表示形式.真分数);
                            break;
                        #endregion
                    }
                    #endregion
                    break;
                #endregion
                #region 521 - 538
                case EN分数の計算の条件.基本N521N同分母の帯分数の和と差N解に約分あり:
                case EN分数の計算の条件.まとめN522N同分母の帯分数の和と差のまとめ:
                case EN分数の計算の条件.練習N531N異分母の帯分数の和と差N分母同士が素:
                case EN分数の計算の条件.練習N532N異分母の帯分数の和と差N片方のみ倍分:
                case EN分数の計算の条件.練習N533N異分母の帯分数の和と差N最小公倍数:
                case EN分数の計算の条件.基本N554N異分母の帯分数の和と差N解に約分なし:
                case EN分数の計算の条件.基本N535N異分母の帯分数の和と差N解に約分あり:
                case EN分数の計算の条件.徹底N536N異分母の帯分数のたし算:
                case EN分数の計算の条件.徹底N537N異分母の帯分数のひき算:
                case EN分数の計算の条件.まとめN538N帯分数の和と差のまとめ:

                    // Numerators 1..14 over 2..15 as mixed numbers. The index runs from the
                    // denominator up to 13, giving numerators d+1..14, and denominators 14 and 15
                    // leave no valid index, so those draws yield nothing.
                    set第１項の条件(1, 14, 2, 14, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 14, 2, 14, EN分数の表示形式.帯分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 9, 24));
                    mEN演算タイプ群 = Assist.IE記号和差;
                    // All three entries mixed. The list mainly routes generation to the typed
                    // generator, so the operator is drawn per question.
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>() { 
                        EN分数の表示形式.帯分数, 
                        EN分数の表示形式.帯分数, 
                        EN分数の表示形式.帯分数 
                    };
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        #region 521 - 522
                        case EN分数の計算の条件.基本N521N同分母の帯分数の和と差N解に約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がある(q));
                            break;
                        case EN分数の計算の条件.まとめN522N同分母の帯分数の和と差のまとめ:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            break;
                        #endregion

                        #region 531 - 538
                        case EN分数の計算の条件.練習N531N異分母の帯分数の和と差N分母同士が素:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has問題の分母が互いに素(q));
                            break;
                        case EN分数の計算の条件.練習N532N異分母の帯分数の和と差N片方のみ倍分:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has問題の分母が一方の分母の約数(q));
                            break;
                        case EN分数の計算の条件.練習N533N異分母の帯分数の和と差N最小公倍数:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has問題の互いの分母以外で通分(q));
                            break;
                        case EN分数の計算の条件.基本N554N異分母の帯分数の和と差N解に約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がない加減(q));
                            break;
                        case EN分数の計算の条件.基本N535N異分母の帯分数の和と差N解に約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がある(q));
                            break;
                        case EN分数の計算の条件.徹底N536N異分母の帯分数のたし算:
                            // Numerators 1..18 over 2..19 as mixed numbers. Only denominators up
                            // to 17 leave room for a numerator above the denominator.
                            set第１項の条件(1, 18, 2, 18, EN分数の表示形式.帯分数);
                            set第２項の条件(1, 18, 2, 18, EN分数の表示形式.帯分数);
                            m計算記号 = "＋";
                            // Cleared so this lesson uses the fixed "＋" and per-term shapes, and
                            // not the lists set by the shared setup above.
                            mEN演算タイプ群 = null;
                            mEN分数タイプ群 = null;
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            break;
                        case EN分数の計算の条件.徹底N537N異分母の帯分数のひき算:
                            set第１項の条件(1, 18, 2, 18, EN分数の表示形式.帯分数);
                            set第２項の条件(1, 18, 2, 18, EN分数の表示形式.帯分数);
                            m計算記号 = "－";
                            mEN演算タイプ群 = null;
                            mEN分数タイプ群 = null;
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            break;
                        case EN分数の計算の条件.まとめN538N帯分数の和と差のまとめ:
                            set第１項の条件(1, 18, 2, 18, EN分数の表示形式.帯分数);
                            set第２項の条件(1, 18, 2, 18, EN分数の表示形式.帯分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が分数(q));
                            break;
                            #endregion
                    }
                    #endregion
                    break;
                #endregion
                #region 541 - 543
                case EN分数の計算の条件.練習N541N真分数かける整数N約分なし:
                case EN分数の計算の条件.練習N542N真分数かける整数N約分あり:
                case EN分数の計算の条件.まとめN543N真分数かける整数のまとめ:

                    // First term: numerators 1..9 over denominators 2..10 as a proper fraction.
                    set第１項の条件(1, 9, 2, 9, EN分数の表示形式.真分数);
                    // The denominator list is only 1, so the second term is always a whole number
                    // 2..9.
                    set第２項の条件(2, 8, 1, 1, EN分数の表示形式.仮分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 20));
                    m計算記号 = "×";
                    // All improper, so the proper first term and the whole-number second term are
                    // both labelled improper, and so is each question's third shape.
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N541N真分数かける整数N約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor乗算(q));
                            break;
                        case EN分数の計算の条件.練習N542N真分数かける整数N約分あり:
                            // Widens the denominators to 2..15 for this lesson.
                            set第１項の条件(1, 9, 2, 14, EN分数の表示形式.真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor乗算(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が分数(q));
                            break;
                        case EN分数の計算の条件.まとめN543N真分数かける整数のまとめ:
                            set第１項の条件(1, 9, 2, 14, EN分数の表示形式.真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が分数(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 544 - 546
                case EN分数の計算の条件.基本N544N帯分数かける整数N約分なし:
                case EN分数の計算の条件.基本N545N帯分数かける整数N約分あり:
                case EN分数の計算の条件.まとめN546N帯分数かける整数のまとめ:

                    // Every inner case below replaces this first-term range and the display
                    // entries, so only the second term, the range filter and the symbol from this
                    // block take effect.
                    set第１項の条件(1, 9, 2, 9, EN分数の表示形式.真分数);
                    set第２項の条件(2, 8, 1, 1, EN分数の表示形式.仮分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 9, 20));
                    m計算記号 = "×";
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.基本N544N帯分数かける整数N約分なし:
                            // Mixed first term from numerators 1..18 over 2..10. The base is 19
                            // and the upper index 18, so any denominator d here allows numerators
                            // d+1..18.
                            set第１項の条件(1, 18, 2, 9, EN分数の表示形式.帯分数);
                            // First entry mixed, so both generators mark each question's third
                            // shape as mixed.
                            set設問の表示形式(EN分数の表示形式.帯分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor乗算(q));
                            break;
                        case EN分数の計算の条件.基本N545N帯分数かける整数N約分あり:
                            set第１項の条件(1, 18, 2, 9, EN分数の表示形式.帯分数);
                            set設問の表示形式(EN分数の表示形式.帯分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor乗算(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が分数(q));
                            break;
                        case EN分数の計算の条件.まとめN546N帯分数かける整数のまとめ:
                            set第１項の条件(1, 18, 2, 9, EN分数の表示形式.帯分数);
                            set設問の表示形式(EN分数の表示形式.帯分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is解が分数(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 551 - 553
                case EN分数の計算の条件.練習N551N真分数わる整数N約分なし:
                case EN分数の計算の条件.練習N552N真分数わる整数N約分あり:
                case EN分数の計算の条件.まとめN553N真分数わる整数のまとめ:

                    // Proper first term from numerators 1..9 over 2..10, divided by a whole number
                    // 2..9 from the second-term call below.
                    set第１項の条件(1, 9, 2, 9, EN分数の表示形式.真分数);
                    set第２項の条件(2, 8, 1, 1, EN分数の表示形式.仮分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 33));
                    m計算記号 = "÷";
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    // Lesson 553 matches no inner case, so it keeps only the shared range filter.
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N551N真分数わる整数N約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor除算(q));
                            break;
                        case EN分数の計算の条件.練習N552N真分数わる整数N約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor除算(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 554 - 556
                case EN分数の計算の条件.基本N554N帯分数わる整数N約分なし:
                case EN分数の計算の条件.基本N555N帯分数わる整数N約分あり:
                case EN分数の計算の条件.まとめN556N帯分数わる整数のまとめ:
                    // Mixed first term from numerators 1..9 over 2..10. The base is 10 and the
                    // upper index 9 equals the count, so a denominator d below 9 gives numerators
                    // d+1..9, while 9 and 10 give nothing.
                    set第１項の条件(1, 9, 2, 9, EN分数の表示形式.帯分数);
                    set第２項の条件(2, 8, 1, 1, EN分数の表示形式.仮分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 33));
                    m計算記号 = "÷";
                    // First entry mixed, so each question's third shape is mixed.
                    set設問の表示形式(EN分数の表示形式.帯分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    // Lesson 556 matches no inner case and keeps only the shared range filter.
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.基本N554N帯分数わる整数N約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor除算(q));
                            break;
                        case EN分数の計算の条件.基本N555N帯分数わる整数N約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor除算(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 558
                case EN分数の計算の条件.まとめN558N分数のかけ算とわり算のまとめ:
                    // Lesson 558 draws shapes from all three and operators from IE記号積商, on the
                    // ranges of lesson 551. No filter other than the range filter is added in this
                    // block.
                    set第１項の条件(1, 9, 2, 9, EN分数の表示形式.真分数);
                    set第２項の条件(2, 8, 1, 1, EN分数の表示形式.仮分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 33));
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>() { 
                        EN分数の表示形式.真分数,
                        EN分数の表示形式.仮分数,
                        EN分数の表示形式.帯分数
                    };
                    mEN演算タイプ群 = Assist.IE記号積商;
                    break;
                #endregion
                #region 601 - 604
                case EN分数の計算の条件.練習N601N同分母の分数のたし算:
                case EN分数の計算の条件.練習N602N異分母の分数のたし算:
                case EN分数の計算の条件.徹底N603N分数のたし算N解に約分あり:
                case EN分数の計算の条件.基本N604N分数のたし算:
                    // Both terms: numerators 1..35 over denominators 2..37, any pair in lowest
                    // terms, so proper and improper fractions are mixed freely.
                    set第１項の条件(1, 35, 2, 36, EN分数の表示形式.仮分数と真分数);
                    set第２項の条件(1, 35, 2, 36, EN分数の表示形式.仮分数と真分数);
                    m計算記号 = "＋";
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 5, 20));
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N601N同分母の分数のたし算:
                            // Numerators 1..99 over denominators 2..25 for this lesson.
                            set第１項の条件(1, 99, 2, 24, EN分数の表示形式.仮分数と真分数);
                            set第２項の条件(1, 99, 2, 24, EN分数の表示形式.仮分数と真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 5, 15));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            break;
                        case EN分数の計算の条件.練習N602N異分母の分数のたし算:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            break;
                        case EN分数の計算の条件.徹底N603N分数のたし算N解に約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がある(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 621 - 624
                case EN分数の計算の条件.練習N621N同分母の分数のひき算:
                case EN分数の計算の条件.練習N622N異分母の分数のひき算:
                case EN分数の計算の条件.徹底N624N分数のひき算N解に約分あり:
                case EN分数の計算の条件.基本N624N分数のひき算:
                    // Same ranges as the addition group. 621 narrows them below to numerators
                    // 1..48 over 2..25.
                    set第１項の条件(1, 35, 2, 36, EN分数の表示形式.仮分数と真分数);
                    set第２項の条件(1, 35, 2, 36, EN分数の表示形式.仮分数と真分数);
                    m計算記号 = "－";
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 8, 20));
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N621N同分母の分数のひき算:
                            set第１項の条件(1, 48, 2, 24, EN分数の表示形式.仮分数と真分数);
                            set第２項の条件(1, 48, 2, 24, EN分数の表示形式.仮分数と真分数);
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が等しい(q));
                            break;
                        case EN分数の計算の条件.練習N622N異分母の分数のひき算:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Is分母が異なる(q));
                            break;
                        case EN分数の計算の条件.徹底N624N分数のひき算N解に約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has解に約分がある(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 641 - 645
                case EN分数の計算の条件.練習N641N真分数かける真分数N約分なし:
                case EN分数の計算の条件.練習N642N真分数かける真分数N約分あり:
                case EN分数の計算の条件.基本N643N真分数かける真分数:
                case EN分数の計算の条件.練習N644N仮分数かける仮分数N真分数を含む:
                case EN分数の計算の条件.基本N645N整数かける分数:
                    // First term: numerators 1..8 over 2..10. Second term: numerators 2..9 over
                    // 2..10. Both use the proper shape.
                    set第１項の条件(1, 8, 2, 9, EN分数の表示形式.真分数);
                    set第２項の条件(2, 8, 2, 9, EN分数の表示形式.真分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 5, 20));
                    m計算記号 = "×";
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    // Lesson 643 has an explicit empty case, so it keeps only the shared setup.
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N641N真分数かける真分数N約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor乗算(q));
                            break;
                        case EN分数の計算の条件.練習N642N真分数かける真分数N約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角が異なるfor乗算(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor乗算(q));
                            break;
                        case EN分数の計算の条件.基本N643N真分数かける真分数:
                            break;
                        case EN分数の計算の条件.練習N644N仮分数かける仮分数N真分数を含む:
                            set第１項の条件(1, 8, 2, 9, EN分数の表示形式.仮分数と真分数);
                            set第２項の条件(2, 8, 2, 9, EN分数の表示形式.仮分数と真分数);
                            break;
                        case EN分数の計算の条件.基本N645N整数かける分数:
                            // Numerators 2..19 over denominator 1 make the first term a whole
                            // number.
                            set第１項の条件(2, 18, 1, 1, EN分数の表示形式.仮分数);
                            // Second term: numerators 1..10 over denominators 2..16, any pair in
                            // lowest terms.
                            set第２項の条件(1, 10, 2, 15, EN分数の表示形式.仮分数と真分数);
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 646 - 648
                case EN分数の計算の条件.練習N646N帯分数かける帯分数N約分なし:
                case EN分数の計算の条件.練習N647N帯分数かける帯分数N約分あり:
                case EN分数の計算の条件.基本N648N帯分数かける帯分数:
                    // First term: numerators 1..18 over 2..16. Second term: numerators 1..18 over
                    // 2..10. Both are drawn as mixed numbers.
                    set第１項の条件(1, 18, 2, 15, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 18, 2, 9, EN分数の表示形式.帯分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 5, 20));
                    m計算記号 = "×";
                    // Both term entries mixed, so each question's third shape is mixed.
                    set設問の表示形式(EN分数の表示形式.帯分数, EN分数の表示形式.帯分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N646N帯分数かける帯分数N約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor乗算(q));
                            break;
                        case EN分数の計算の条件.練習N647N帯分数かける帯分数N約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor乗算(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 649 分数のかけ算の集約
                case EN分数の計算の条件.まとめN649N分数のかけ算のまとめ:
                    // The three-shape list overrides these fixed mixed shapes per attempt, and
                    // IE記号積 supplies the operator. The typed generator does not read m計算記号, so the
                    // symbol set here does not reach the questions.
                    set第１項の条件(1, 18, 2, 15, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 18, 2, 9, EN分数の表示形式.帯分数);
                    m計算記号 = "×";
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>(){
                        EN分数の表示形式.真分数,
                        EN分数の表示形式.仮分数,
                        EN分数の表示形式.帯分数
                        };
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 5, 20));
                    mEN演算タイプ群 = Assist.IE記号積;

                    break;
                #endregion
                #region 661 - 665
                case EN分数の計算の条件.練習N661N真分数わる真分数N約分なし:
                case EN分数の計算の条件.練習N662N真分数わる真分数N約分あり:
                case EN分数の計算の条件.基本N663N真分数わる真分数:
                case EN分数の計算の条件.練習N664N仮分数わる仮分数N真分数を含む:
                case EN分数の計算の条件.基本N665N整数わる分数:
                    // Same ranges as the multiplication group 641..645, with the division symbol
                    // and a wider range filter.
                    set第１項の条件(1, 8, 2, 9, EN分数の表示形式.真分数);
                    set第２項の条件(2, 8, 2, 9, EN分数の表示形式.真分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 33));
                    m計算記号 = "÷";
                    set設問の表示形式(EN分数の表示形式.仮分数, EN分数の表示形式.仮分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N661N真分数わる真分数N約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor除算(q));
                            break;
                        case EN分数の計算の条件.練習N662N真分数わる真分数N約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角が異なるfor除算(q));
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor除算(q));
                            break;
                        case EN分数の計算の条件.基本N663N真分数わる真分数:
                            break;
                        case EN分数の計算の条件.練習N664N仮分数わる仮分数N真分数を含む:
                            set第１項の条件(1, 8, 2, 9, EN分数の表示形式.仮分数と真分数);
                            set第２項の条件(2, 8, 2, 9, EN分数の表示形式.仮分数と真分数);
                            break;
                        case EN分数の計算の条件.基本N665N整数わる分数:
                            // As in 645, the first term is a whole number 2..19.
                            set第１項の条件(2, 18, 1, 1, EN分数の表示形式.仮分数);
                            set第２項の条件(1, 10, 2, 15, EN分数の表示形式.仮分数と真分数);
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 666 - 668
                case EN分数の計算の条件.練習N666N帯分数わる帯分数N約分なし:
                case EN分数の計算の条件.練習N667N帯分数わる帯分数N約分あり:
                case EN分数の計算の条件.基本N668N帯分数わる帯分数:
                    set第１項の条件(1, 18, 2, 15, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 18, 2, 9, EN分数の表示形式.帯分数);
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 33));
                    m計算記号 = "÷";
                    set設問の表示形式(EN分数の表示形式.帯分数, EN分数の表示形式.帯分数, EN分数の表示形式.仮分数);
                    #region switch (this.en問題の作成条件)
                    switch (this.en問題の作成条件)
                    {
                        case EN分数の計算の条件.練習N666N帯分数わる帯分数N約分なし:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分なしfor除算(q));
                            break;
                        case EN分数の計算の条件.練習N667N帯分数わる帯分数N約分あり:
                            mQuestionSelector.AddFilter論理積(q => Filter分数の計算.Has対角に約分ありfor除算(q));
                            break;
                    }
                    #endregion
                    break;
                #endregion
                #region 669 分数のわり算の集約
                case EN分数の計算の条件.まとめN669N分数のわり算のまとめ:
                    // As in 649, the shape list overrides these fixed shapes, and IE記号商 supplies
                    // the operator to the typed generator.
                    set第１項の条件(1, 18, 2, 15, EN分数の表示形式.帯分数);
                    set第２項の条件(1, 18, 2, 9, EN分数の表示形式.帯分数);
                    m計算記号 = "÷";
                    mEN分数タイプ群 = new Collection<EN分数の表示形式>(){
                        EN分数の表示形式.真分数,
                        EN分数の表示形式.仮分数,
                        EN分数の表示形式.帯分数
                    };
                    mQuestionSelector.AddFilter論理積(q => Filter分数の計算.IsRange問題の解の範囲指定(q, 0, 3, 33));
                    mEN演算タイプ群 = Assist.IE記号商;
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Builds the sheet in four steps. It picks a generator, applies the selector's filters
        /// when enabled, takes and deduplicates, then pads any shortfall from the questions already
        /// kept.
        /// </summary>
        void set問題を作成()
        {
            // Sets the operation kind that Get演算タイプ reports.
            set演算タイプ();
            int i作成する問題数 = this.i作成する問題数;

            // Lessons that set no list of shapes use the fixed per-term shapes and operator. The
            // others draw the shape and operator per question. The lists are cleared at the
            // start of setting conditions, so a lesson that does not set them uses the fixed
            // shapes and operator.
            var query分数問題 = (mEN分数タイプ群 == null
                                        ? GetRandomQuestion分数が疎Enumerator()
                                        : GetRandomQuestionEnumerator2(mEN分数タイプ群, mEN演算タイプ群));
            // When CancSelect is false, the drawn pairs are taken without any filter.
            if (this.mQuestionSelector.CancSelect)
            {
                // Take runs before Distinct, so duplicate questions among the first n accepted
                // ones shrink the result below n. The parallel query is unordered, so which n are
                // taken varies from run to run.
                this.mListQuestions.AddRange(query分数問題.Where( _q=>this.mQuestionSelector.filteringQuestion(_q)) //條件を満たす解を選び
                                                        .Take(i作成する問題数)  //指定の問題数の解を選ぶ
                                                        .Distinct()
                                            );
            }
            else
            {
                // Distinct compares with the default equality of Question分数の計算, so which questions
                // count as duplicates depends on that type.
                this.mListQuestions.AddRange(query分数問題.Take(i作成する問題数)    //指定の問題数の解を選ぶ
                                                        .Distinct()
                                            );
            }
          
            
            // Shortfall after filtering and removing duplicates. For example, 20 requested and 18
            // kept gives 2.
            int i等差数列数値d = i作成する問題数 - mListQuestions.Count;

            if (i等差数列数値d > 0)
            {
                // The shortfall is filled by repeating questions already in the list, so a sheet
                // can contain the same question more than once.
                mListQuestions.AddRange(Assist.GetRandomEnumerator(this.mListQuestions, i等差数列数値d));
            }

        }
        /// <summary>
        /// IEnumerable 型を返却しLinqを利用して問題を生成する
        /// </summary>
        /// <returns>問題数分の結果群を返却</returns>
        /// <remarks>
        /// 生成された結果の内容改ざんを避けるため読み取り専用を返します。
        /// </remarks>
        private ParallelQuery<Question分数の計算> GetRandomQuestionEnumerator2(IEnumerable<EN分数の表示形式> pIE分数のタイプ群, IEnumerable<string> pIE演算タイプ群)
        {

            // Copied to an array once, here rather than per question, so each question can index
            // it with a random position from 0 up to, but not including, the count.
            string[] _IE演算タイプ群 = pIE演算タイプ群.ToArray();
            int _i演算タイプCount = _IE演算タイプ群.Count();

            // Both term sequences draw shapes from the same list but keep their own ranges, so the
            // two terms of a question can have different shapes.
            IEnumerable<Tuple<Fraction, EN分数の表示形式>> query分数１ = Get分数群タイプ指定オプションEnumerator(use分数１分子群, use分数１分母群, pIE分数のタイプ群);
            IEnumerable<Tuple<Fraction, EN分数の表示形式>> query分数２ = Get分数群タイプ指定オプションEnumerator(use分数２分子群, use分数２分母群, pIE分数のタイプ群);

            // Zip pairs the two term sequences by position and stops at the shorter one. A
            // rejected draw in either sequence therefore shifts the pairing rather than leaving a
            // gap.
            ParallelQuery<Question分数の計算> query問題 = query分数１.Zip(query分数２
                                                                                 , (x, y) => new Question分数の計算(
                                                                                     x.Item1,
                                                                                     y.Item1,
                                                                                     _IE演算タイプ群[_random.Next(0, _i演算タイプCount)],
                                                                                     new Collection<EN分数の表示形式>()
                                                                                     { 
                                                                                         x.Item2,
                                                                                         y.Item2,
                                                                                         ((this.GetCollection分数のタイプ.ElementAt(0) == BrabeZa.EN分数の表示形式.帯分数
                                                                                     || this.GetCollection分数のタイプ.ElementAt(1) == BrabeZa.EN分数の表示形式.帯分数) 
                                                                                    ? EN分数の表示形式.帯分数 : EN分数の表示形式.仮分数) 
                                                                                     }))
                                                                                 .AsParallel();
            // Returned unevaluated. No fraction is drawn until set問題を作成 enumerates the query, and
            // each enumeration draws afresh.
            return query問題;
        }


        #region new try IEnumerable<Tuple<Fraction, EN分数の表示形式>>

        /// <summary>
        /// IEnumerable <Tuple<Fraction, EN分数の表示形式>>型を返却<para/>
        /// 以下の処理が行われます。<para/>
        /// ・各分数タイプに指定された分母群、分子群から無作為に選ばれた分母、分子の組み合わせを生成します<para/>
        ///   分母と分子からなる分数、分数の指定のタイプ（EN分数の表示形式）として組み合わせ格納を返却<para/>
        /// （例）<para/>
        /// pList分子群 = 1から35迄,pList分母群 = 2から36迄の時<para/>
        /// pIE分数のタイプ＝EN分数の表示形式.仮分数の時<para/>
        /// 生成された分数は７／２、格納されるタプルは「（分数７／２、分数のタイプ：EN分数の表示形式.仮分数）」となります<para/>
        /// </summary>
        /// <returns>Tuple<Fraction, EN分数の表示形式>　条件クリアの問題数を含む結果群を返却</returns>
        /// <remarks>
        /// 生成された結果の内容改ざんを避けるため読み取り専用を返します。
        /// </remarks>
        internal IEnumerable<Tuple<Fraction, EN分数の表示形式>> Get分数群タイプ指定オプションEnumerator
                                                                      (IList<int> pList分子群
                                                                      ,IList<int> pList分母群
                                                                      ,IEnumerable<EN分数の表示形式> pIE分数のタイプ群)
        {
            // When either list is null the sequence is empty.
            if (pList分子群 != null && pList分母群 != null)
            {
                const int C_MAX = 10000;
                int _random分子MaxCount = 0;
                int _random分母MaxCount = 0;
                // Copied to an array so each attempt picks a shape by random index. Like the rest
                // of this iterator body, it runs on the first MoveNext, not when the method is
                // called.
                EN分数の表示形式[] _IE分数タイプ群 = pIE分数のタイプ群.ToArray();
                int _i分数タイプCount = _IE分数タイプ群.Count();

                EN分数の表示形式 _current分数タイプ = EN分数の表示形式.None;
                int _i分母 = 0;
                // First and Last require non-empty lists. The ranges set by the conditions always
                // have a count of at least 1.
                int _i分母Min = pList分母群.First();
                int _i分母Max = pList分母群.Last();
                int _i分子 = 0;
                int _i分子Min = pList分子群.First();
                // Base value: first plus last numerator. It is used to bound the numerator index
                // in the draws below.
                int _i分子基準 = _i分子Min + pList分子群.Last();
                int _i分子RandomMin = 0;
                int _i分子RandomMax = 0;

                int _max = C_MAX;

                // Counts of the two lists. They serve as exclusive upper bounds for random indexes
                // and as the check that the numerator index bound stays inside the list.
                _random分子MaxCount = pList分子群.AsParallel().Count();
                _random分母MaxCount = pList分母群.AsParallel().Count();
                // Each pass draws one shape and yields zero, one or, for denominator 1, possibly
                // two items. The loop is bounded at 10000 attempts, so the lazy sequence always
                // ends even when the filters downstream accept little.
                for (int _count = 0; _count < _max; _count++)
                {
                    // The shape is drawn anew for each attempt, so one term sequence mixes every
                    // shape in the given list with roughly equal weight.
                    _current分数タイプ = _IE分数タイプ群[_random.Next(0, _i分数タイプCount)];
                    switch (_current分数タイプ)
                    {
                        case EN分数の表示形式.真分数:
                        case EN分数の表示形式.真分数と整数:
                            _i分母 = pList分母群[_random.Next(0, _random分母MaxCount)];
                            // Only 真分数と整数 treats denominator 1 as a whole number. Under 真分数,
                            // denominator 1 makes the upper bound below 0, so that attempt yields
                            // nothing.
                            if (_current分数タイプ == EN分数の表示形式.真分数と整数 && _i分母 == 1)
                            {
                                // A whole number is yielded, and then the code falls through to
                                // the proper-fraction draw for the same denominator.
                                yield return new Tuple<Fraction, EN分数の表示形式>(new Fraction(pList分子群[_random.Next(0, _random分子MaxCount)])
                                                                                , _current分数タイプ);
                            }
                            // For a list starting at 1, this is index 0, so the smallest numerator
                            // can be drawn.
                            _i分子RandomMin = _i分子Min - 1;
                            // With a numerator list that starts at 1, the list index equals the
                            // numerator minus one, so the upper index bound is the denominator
                            // minus the smallest numerator. For numerators 1..8 (base 1 + 8 = 9)
                            // and denominator 5 this gives min(5 - 1, 9) = 4. Index 0..3 then
                            // draws numerators 1..4, which are all below 5, so the fraction is
                            // proper.
                            _i分子RandomMax = (_i分母 - _i分子Min < _i分子基準) ? _i分母 - _i分子Min : _i分子基準;
                            // The second test keeps the index passed to the list below the number
                            // of numerators. When the denominator is 1 under 真分数と整数, the bound is
                            // 0, so only the whole number above is yielded.
                            if (_i分子RandomMin < _i分子RandomMax && _random分子MaxCount >= _i分子RandomMax)
                            {
                                // Next excludes its upper bound, so the index runs from the lower
                                // bound up to one less than the upper bound.
                                _i分子 = pList分子群[this._random.Next(_i分子RandomMin, _i分子RandomMax)];
                                // Only fractions already in lowest terms are yielded. A draw that
                                // fails is dropped, so the sequence can be shorter than the number
                                // of attempts.
                                if (MyMath.Get最大公約数(_i分子, _i分母) <= 1)
                                {
                                    yield return new Tuple<Fraction, EN分数の表示形式>(new Fraction(_i分子, _i分母)
                                                                                    , _current分数タイプ);
                                }
                            }
                            break;
                        case EN分数の表示形式.帯分数:
                        case EN分数の表示形式.仮分数:
                            _i分母 = pList分母群[_random.Next(0, _random分母MaxCount)];
                            // For improper and mixed numbers, drawing from index "denominator"
                            // upward keeps the numerator above the denominator when the list
                            // starts at 1. For numerators 1..15 and denominator 4, indexes 4..14
                            // give numerators 5..15.
                            _i分子RandomMin = _i分母;
                            // The upper index bound is the last numerator (base minus first). The
                            // count check below then fails unless that index is in range. For
                            // numerators 2..9 with denominator 1: base 11, bound 9, count 8. The
                            // check fails, so only the whole-number yield above is made for that
                            // draw.
                            _i分子RandomMax = _i分子基準 - _i分子Min;
                            // The whole number does not end the attempt. The bound check below
                            // still runs for the same denominator and can add another item.
                            if (_i分母 == 1)
                            {
                                yield return new Tuple<Fraction, EN分数の表示形式>(new Fraction(pList分子群[_random.Next(0, _random分子MaxCount)])
                                                                                , _current分数タイプ);
                            }
                            if (_i分子RandomMin < _i分子RandomMax && _random分子MaxCount >= _i分子RandomMax)
                            {
                                _i分子 = pList分子群[this._random.Next(_i分子RandomMin, _i分子RandomMax)];
                                if (MyMath.Get最大公約数(_i分子, _i分母) <= 1)
                                {
                                    yield return new Tuple<Fraction, EN分数の表示形式>(new Fraction(_i分子, _i分母)
                                                                                    , _current分数タイプ);
                                }
                            }
                            break;
                        case EN分数の表示形式.仮分数と真分数:
                            // Any numerator in range is allowed, so both proper and improper
                            // fractions come out.
                            _i分母 = pList分母群[_random.Next(0, _random分母MaxCount)];
                            // Drawn independently of the denominator. With numerators 1..35 and
                            // denominators 2..37, both 35/2 and 1/37 are possible if they are in
                            // lowest terms.
                            _i分子 = pList分子群[_random.Next(0, _random分子MaxCount)];
                            if (MyMath.Get最大公約数(_i分子, _i分母) <= 1)
                            {
                                yield return new Tuple<Fraction, EN分数の表示形式>(new Fraction(_i分子, _i分母), _current分数タイプ);
                            }
                            break;
                        // A shape outside the handled ones, such as None, ends the whole sequence
                        // at once, not just this attempt.
                        default:
                            yield break;
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// IEnumerable型、ランダムな値を参照するクラスインスタンスを使用して問題を生成する
        /// </summary>
        /// <returns>問題数分の結果群を返却</returns>
        /// <remarks>
        /// 生成された結果の内容改ざんを避けるため読み取り専用を返します。
        /// </remarks>
        private ParallelQuery<Question分数の計算> GetRandomQuestion分数が疎Enumerator()
        {

            // Two separate enumerators over the same Random. Zip calls MoveNext on the first and
            // then the second for each pair, so their draws interleave.
            IEnumerable<Fraction> query分数１ = Getランダムかつ素である分数群Enumerator(use分数１分子群, use分数１分母群, use分数１タイプ);
            IEnumerable<Fraction> query分数２ = Getランダムかつ素である分数群Enumerator(use分数２分子群, use分数２分母群, use分数２タイプ);
            // Terms use the fixed shape per term and the current operator symbol. These are read
            // when each pair is built, so they must be set before enumeration.
            ParallelQuery<Question分数の計算> query問題 = query分数１.Zip(query分数２, (x, y) => new Question分数の計算(x, y, this.Get計算記号,
                                                        new Collection<EN分数の表示形式>()
                                                        { 
                                                            this.GetCollection分数のタイプ.ElementAt(0), 
                                                            this.GetCollection分数のタイプ.ElementAt(1), 
                                                            ((this.GetCollection分数のタイプ.ElementAt(0) == BrabeZa.EN分数の表示形式.帯分数
                                                            || this.GetCollection分数のタイプ.ElementAt(1) == BrabeZa.EN分数の表示形式.帯分数)
                                                            ? EN分数の表示形式.帯分数: EN分数の表示形式.仮分数)
                                                        })).AsParallel();

            // Each term sequence has its own attempt limit, so the paired stream is finite and
            // ends when the shorter one does.
            return query問題;
        }

        #region new try

        /// <summary>
        /// IEnumerable型、ランダムかつ約分が不要な分数である群を返却
        /// </summary>
        /// <returns>Fraction 型 結果群を返却</returns>
        /// <remarks>
        /// 生成された結果の内容改ざんを避けるため読み取り専用を返します。
        /// </remarks>
        internal IEnumerable<Fraction> Getランダムかつ素である分数群Enumerator(IList<int> pList分子群, IList<int> pList分母群, EN分数の表示形式 p出力する分数のタイプ)
        {
            // Null lists give an empty sequence rather than an exception.
            if (pList分子群 == null || pList分母群 == null)
            {
                yield break;
            }

            const int C_MAX = 10000;

            int _random分子MaxCount = 0;
            int _random分母MaxCount = 0;

            int _i分母 = 0;
            int _i分母Min = pList分母群.First();
            int _i分母Max = pList分母群.Last();
            int _i分子 = 0;
            int _i分子Min = pList分子群.First();
            // Base value: first plus last numerator. For 1..14 this is 15.
            int _i分子基準 = _i分子Min + pList分子群.Last();
            int _i分子RandomMin = 0;
            int _i分子RandomMax = 0;

            int _max = C_MAX;

            // The code up to the first yield, including the null check, these counts and the skip
            // loop below, runs on the first MoveNext, not when the method is called.
            _random分子MaxCount = pList分子群.AsParallel().Count();
            _random分母MaxCount = pList分母群.AsParallel().Count();
            // Advances the shared Random a random number of steps before the first draw. Both term
            // enumerators draw from this same instance.
            int _iSkipCount = _random.Next(0, _random分子MaxCount);
            // These calls only advance the generator state. Their results are discarded.
            for (int i = 0; i < _iSkipCount; i++)
            {
                _random.Next(0, _random分子MaxCount);
            }
            // The loop is bounded at 10000 attempts. Rejected draws yield nothing, so the sequence
            // always ends even if few fractions qualify.
            for (int _count = 0; _count < _max; _count++)
            {

                // The shape is fixed for the whole call, unlike the typed generator, which draws
                // one per attempt.
                switch (p出力する分数のタイプ)
                {
                    case EN分数の表示形式.真分数:
                    case EN分数の表示形式.真分数と整数:
                        _i分母 = pList分母群[_random.Next(0, _random分母MaxCount)];
                        // Only under 真分数と整数 does denominator 1 yield a whole number. Under plain
                        // 真分数 that draw yields nothing.
                        if (p出力する分数のタイプ == EN分数の表示形式.真分数と整数 && _i分母 == 1)
                        {
                            yield return new Fraction(pList分子群[_random.Next(0, _random分子MaxCount)]);
                        }
                        _i分子RandomMin = _i分子Min - 1;
                        // Upper index bound for a proper fraction is the denominator minus the
                        // first numerator, capped at first + last numerator. With numerators 1..14
                        // and denominator 9: min(8, 15) = 8, so numerators 1..8 are possible.
                        _i分子RandomMax = (_i分母 - _i分子Min < _i分子基準) ? _i分母 - _i分子Min : _i分子基準;
                        // The second condition keeps the drawn index inside the numerator list.
                        // Denominator 1 gives bound 0, so nothing is drawn here after the
                        // whole-number yield.
                        if (_i分子RandomMin < _i分子RandomMax && _random分子MaxCount >= _i分子RandomMax)
                        {
                            _i分子 = pList分子群[this._random.Next(_i分子RandomMin, _i分子RandomMax)];
                            // A pair with a common factor is skipped rather than reduced, so every
                            // yielded fraction is in lowest terms. For example, 4/6 is never
                            // produced.
                            if (MyMath.Get最大公約数(_i分子, _i分母) <= 1)
                            {
                                yield return new Fraction(_i分子, _i分母);
                            }
                        }
                        break;
                    case EN分数の表示形式.仮分数:
                    case EN分数の表示形式.帯分数:
                        _i分母 = pList分母群[_random.Next(0, _random分母MaxCount)];
                        // Same bound as in the typed enumerator. Numerator index from the
                        // denominator up to the last numerator value. With numerators 1..24 and
                        // denominator 6, numerators 7..24 are possible.
                        _i分子RandomMin = _i分母;
                        _i分子RandomMax = _i分子基準 - _i分子Min;
                        // Denominator 1 yields a whole number drawn from the whole numerator list.
                        if (_i分母 == 1)
                        {
                            yield return new Fraction(pList分子群[_random.Next(0, _random分子MaxCount)]);
                        }
                        if (_i分子RandomMin < _i分子RandomMax && _random分子MaxCount >= _i分子RandomMax)
                        {
                            _i分子 = pList分子群[this._random.Next(_i分子RandomMin, _i分子RandomMax)];
                            if (MyMath.Get最大公約数(_i分子, _i分母) <= 1)
                            {
                                yield return new Fraction(_i分子, _i分母);
                            }
                        }
                        break;
                    // Numerator and denominator are drawn independently, so the result can be
                    // proper or improper.
                    case EN分数の表示形式.仮分数と真分数:
                        _i分母 = pList分母群[_random.Next(0, _random分母MaxCount)];
                        _i分子 = pList分子群[_random.Next(0, _random分子MaxCount)];
                        if (MyMath.Get最大公約数(_i分子, _i分母) <= 1)
                        {
                            yield return new Fraction(_i分子, _i分母);
                        }
                        break;
                    // Any other shape ends the sequence at once, so an unset type produces no
                    // fractions at all.
                    default:
                        yield break;
                }
            }
        }


        #endregion


        #region utility method

        /// <summary>
        /// Replaces both first-term lists and the first-term shape together. The counts must be at
        /// least 1, because the generators read First and Last from these lists.
        /// </summary>
        void set第１項の条件(int start1, int count1, int start2, int count2, EN分数の表示形式 pEN分数タイプ)
        {
            // Enumerable.Range takes a start and a count, not an end. For example, (1, 8, 2, 9)
            // gives numerators 1..8 and denominators 2..10.
            use分数１分子群 = Enumerable.Range(start1, count1).ToList();
            use分数１分母群 = Enumerable.Range(start2, count2).ToList();
            use分数１タイプ = pEN分数タイプ;
        }
        /// <summary>
        /// Replaces all three second-term fields, as set第１項の条件 does for the first term.
        /// </summary>
        void set第２項の条件(int start1, int count1, int start2, int count2, EN分数の表示形式 pEN分数タイプ)
        {
            // Start and count, as for the first term. (2, 8, 1, 1) gives whole numbers 2..9 over
            // the single denominator 1, which makes the second term an integer.
            use分数２分子群 = Enumerable.Range(start1, count1).ToList();
            use分数２分母群 = Enumerable.Range(start2, count2).ToList();
            use分数２タイプ = pEN分数タイプ;
        }
        /// <summary>
        /// Replaces the display collection outright. The generators read its first two entries and
        /// set each question's third shape to mixed when either is mixed, and to improper
        /// otherwise.
        /// </summary>
        void set設問の表示形式(EN分数の表示形式 type1, EN分数の表示形式 type2, EN分数の表示形式 type3)
        {
            mCollection分数のタイプ = new Collection<EN分数の表示形式>() { type1, type2, type3 };
        }
        /// <summary>
        /// Called at the start of every generation, so Get演算タイプ reflects the last generation run.
        /// </summary>
        void set演算タイプ()
        {
            m演算タイプ = EN演算タイプ.EN分数の計算;
        }

        #endregion


        /// <summary>
        /// IEnumerable 型 linqにより生成した結果群を返却
        /// </summary>
        /// <returns>IEnumerable型 linqにより生成した結果群を返却</returns>
        /// <remarks>
        /// linqの結果内容の変更ができないようにするために、生成された結果の内容改ざんを避けるため読み取り専用を返します。
        /// </remarks>
        public System.Collections.Generic.IEnumerable<BrabeZa.Question分数の計算> GetEnumerator()
        {
            // Yields the live list. Regenerating while a caller is still enumerating will throw.
            foreach (var _question in this.mListQuestions)
            {
                yield return _question;
            }
        }

        #endregion


    }
}
