/*
 * Builds a list of multiplication questions for one selected worksheet condition and hands them
 * out in order. CreateQuestion turns a condition string into an EN整数のかけ算の条件 value and clears prior
 * state. It then calls set問題の条件を設定, which fills the two operand pools and registers carry patterns
 * or predicates, and set問題を作成, which attaches those checks to the selector, picks the operation
 * type and draws the questions. The pools, practice flag, filter, selector and operation type are
 * instance state shared by these steps, so the condition step must run before the creation step.
 * GetEnumerator yields the finished list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    /// <summary>
    /// Each instance holds all generation state, so one instance serves one condition at a time and
    /// is rebuilt by clearing rather than replacing its collections.
    /// </summary>
    [Serializable]
    class Generator整数のかけ算 : IGenerator問題作成<Question整数のかけ算>
    {
        /// <summary>
        /// When true, set問題を作成 first emits questions in table order, pairing the single first
        /// operand with each second-pool value, before any random ones. Only the 基本 single-table
        /// and 挑戦 cases set it, and every creation clears it first.
        /// </summary>
        bool isModePlactice;
        /// <summary>
        /// Operand pools: useNumPac1 supplies the first number of each question and useNumPac2 the
        /// second. GetRandomQuestionEnumerator indexes them directly, so each must hold at least
        /// one value before drawing.
        /// </summary>
        List<int> useNumPac1;
        List<int> useNumPac2;
        /// <summary>
        /// Write-only setters that turn a sequence into a new List, so lazy Except, Where, Select
        /// or Concat queries are evaluated once and can then be counted and indexed.
        /// </summary>
        IEnumerable<int> setUseNumPac1 { set { this.useNumPac1 = value.ToList(); } }
        IEnumerable<int> setUseNumPac2 { set { this.useNumPac2 = value.ToList(); } }

        /// <summary>
        /// Questions built by the latest creation; cleared before each rebuild and read by
        /// GetEnumerator.
        /// </summary>
        List<Question整数のかけ算> mListQuestions;
        /// <summary>
        /// Collects the predicates added through AddFilter論理積 and AddFilter論理和; when its CancSelect
        /// reports true, each random question passes through filteringQuestion before it is kept.
        /// </summary>
        QuestionSelector<Question整数のかけ算> mQuestionSelector;
        /// <summary>
        /// Accumulates the carry-digit patterns registered by set問題の条件を設定; its own checks reach the
        /// selector only in set問題を作成.
        /// </summary>
        Filter整数のかけ算 mFilter;

        /// <summary>
        /// Requested number of questions; the list is topped up toward this count when random
        /// drawing falls short.
        /// </summary>
        int count問題数;
        public int Get作成する問題数 { get { return this.count問題数; } }

        /// <summary>
        /// Selected condition; drives both the switch in set問題の条件を設定 and the ordering test in
        /// set演算タイプ.
        /// </summary>
        EN整数のかけ算の条件 enQuestionMake;
        /// <summary>
        /// Joins the print-number string and the title string looked up for the current condition.
        /// </summary>
        public string Getタイトル文字列 { get { return AssistEnum<EN整数のかけ算の条件>.ToStrプリント番号(enQuestionMake) + AssistEnum<EN整数のかけ算の条件>.ToStrタイトル(enQuestionMake); } }
        public string Getコメント文字列 { get { return AssistEnum<EN整数のかけ算の条件>.ToStrコメント(enQuestionMake); } }

        /// <summary>
        /// Operation type. The default value means not yet chosen, which lets set演算タイプ derive one
        /// from the pools; some cases set it explicitly instead.
        /// </summary>
        EN演算タイプ m演算タイプ;
        public EN演算タイプ Get演算タイプ { get { return this.m演算タイプ; } }


        /// <summary>
        /// Creates the list, selector and filter once; later creations clear them rather than
        /// allocating new ones.
        /// </summary>
        public Generator整数のかけ算()
        {
            this.mListQuestions = new List<Question整数のかけ算>();
            this.mQuestionSelector = new QuestionSelector<Question整数のかけ算>();
            this.mFilter = new Filter整数のかけ算();
        }
        /// <summary>
        /// Rebuilds questions using the condition and count stored by the last CreateQuestion.
        /// Unlike CreateQuestion it leaves m演算タイプ as it was, so an earlier type is kept, because
        /// set演算タイプ only fills a default value.
        /// </summary>
        public void ReCreateQuestion()
        {
            this.mListQuestions.Clear();
            this.mQuestionSelector.ResetFilter();
            this.mFilter.Clear();

            this.isModePlactice = false;

            // The condition step must come first, because set問題を作成 reads the filter patterns and
            // pools that it fills.
            set問題の条件を設定();
            set問題を作成();
        }
        /// <summary>
        /// Parses the condition string, stores the count and rebuilds everything. Returns false
        /// when no question was produced, for example when p問題数 is 0 (the practice Take(0) and
        /// random Take(0) add nothing and no top-up follows) or when the condition leaves a pool
        /// null.
        /// </summary>
        public bool CreateQuestion(string str問題の作成条件, int p問題数)
        {
            this.enQuestionMake = AssistEnum<EN整数のかけ算の条件>.ToEnum文字列から列挙型名(str問題の作成条件);

            if (this.mListQuestions.Count > 0) { this.mListQuestions.Clear(); }

            this.count問題数 = p問題数;

            this.isModePlactice = false;
            // Resetting to the default lets set演算タイプ derive a fresh type for conditions that do
            // not set one themselves.
            this.m演算タイプ = default(EN演算タイプ);
            this.mQuestionSelector.ResetFilter();
            this.mFilter.Clear();

            set問題の条件を設定();
            set問題を作成();
            if (this.mListQuestions.Count == 0) { return false; }
            return true;
        }

        /// <summary>
        /// Maps the current condition to operand pools, carry patterns and selector predicates. A
        /// condition that matches no case leaves the pools untouched, so they keep earlier values
        /// or stay null; when null, set問題を作成 returns without adding questions.
        /// </summary>
        private void set問題の条件を設定()
        {
            switch (this.enQuestionMake)
            {
                case EN整数のかけ算の条件.基本N101N１の段のかけ算:
                case EN整数のかけ算の条件.基本N102N２の段のかけ算:
                case EN整数のかけ算の条件.基本N103N３の段のかけ算:
                case EN整数のかけ算の条件.基本N104N４の段のかけ算:
                case EN整数のかけ算の条件.基本N105N５の段のかけ算:
                case EN整数のかけ算の条件.基本N106N６の段のかけ算:
                case EN整数のかけ算の条件.基本N107N７の段のかけ算:
                case EN整数のかけ算の条件.基本N108N８の段のかけ算:
                case EN整数のかけ算の条件.基本N109N９の段のかけ算:
                    {
                        // The table number is the enum's integer value minus 100: a value of 103
                        // yields 3, giving 3 × 1..9 served in order because practice mode is
                        // turned on.
                        var i = (int)this.enQuestionMake - 100;
                        setUseNumPac1 = new List<int>() { i };
                        setUseNumPac2 = Assist.IE連続数1から9;
                        this.isModePlactice = true;
                        return;
                    }
                case EN整数のかけ算の条件.練習N111N１の段のかけ算:
                case EN整数のかけ算の条件.練習N112N２の段のかけ算:
                case EN整数のかけ算の条件.練習N113N３の段のかけ算:
                case EN整数のかけ算の条件.練習N114N４の段のかけ算:
                case EN整数のかけ算の条件.練習N115N５の段のかけ算:
                case EN整数のかけ算の条件.練習N116N６の段のかけ算:
                case EN整数のかけ算の条件.練習N117N７の段のかけ算:
                case EN整数のかけ算の条件.練習N118N８の段のかけ算:
                case EN整数のかけ算の条件.練習N119N９の段のかけ算:
                    {
                        // Same scheme with an offset of 110 (a value of 114 gives 4), but practice
                        // mode stays off, so every question comes from random draws.
                        var j = (int)this.enQuestionMake - 110;
                        setUseNumPac1 = new List<int>() { j };
                        setUseNumPac2 = Assist.IE連続数1から9;
                        return;
                    }
                case EN整数のかけ算の条件.練習N121N１から３のかけ算:
                    {
                        // setUseNumPack takes a start and a count, not a start and an end: (1, 3,
                        // 1, 9) gives first numbers 1, 2, 3 and second numbers 1 through 9.
                        setUseNumPack(1, 3, 1, 9);
                        return;
                    }
                case EN整数のかけ算の条件.練習N122N４から６のかけ算:
                    {
                        setUseNumPack(4, 3, 1, 9);
                        return;
                    }
                case EN整数のかけ算の条件.練習N123N７から９のかけ算:
                    {
                        setUseNumPack(7, 3, 1, 9);
                        return;
                    }
                case EN整数のかけ算の条件.練習N124N２から５のかけ算:
                    {
                        setUseNumPack(2, 4, 1, 9);
                        return;
                    }
                case EN整数のかけ算の条件.練習N125N６から９のかけ算:
                    {
                        setUseNumPack(6, 4, 1, 9);
                        return;
                    }
                case EN整数のかけ算の条件.徹底N126N５と７の段のかけ算:
                    // Explicit lists pick tables that are not adjacent; each is drawn uniformly
                    // against 1..9.
                    setUseNumPac1 = new List<int>() { 5, 7 };
                    setUseNumPac2 = Enumerable.Range(1, 9);
                    return;
                case EN整数のかけ算の条件.徹底N127N２と４と８の段のかけ算:
                    setUseNumPac1 = new List<int>() { 2, 4, 8 };
                    setUseNumPac2 = Enumerable.Range(1, 9);
                    return;
                case EN整数のかけ算の条件.徹底N128N３と６と９の段のかけ算:
                    setUseNumPac1 = new List<int>() { 3, 6, 9 };
                    setUseNumPac2 = Enumerable.Range(1, 9);
                    return;
                case EN整数のかけ算の条件.まとめN129Nかけ算のまとめ:
                    setUseNumPack(1, 9, 1, 9);
                    return;
                case EN整数のかけ算の条件.基本N131N１桁と２桁のかけ算:
                    // (1, 9, 10, 3) yields 1..9 times 10, 11 and 12.
                    setUseNumPack(1, 9, 10, 3);
                    return;
                case EN整数のかけ算の条件.挑戦N141N１０の段のかけ算:
                case EN整数のかけ算の条件.挑戦N142N１１の段のかけ算:
                case EN整数のかけ算の条件.挑戦N143N１２の段のかけ算:
                case EN整数のかけ算の条件.挑戦N144N１３の段のかけ算:
                case EN整数のかけ算の条件.挑戦N145N１４の段のかけ算:
                case EN整数のかけ算の条件.挑戦N146N１５の段のかけ算:
                case EN整数のかけ算の条件.挑戦N147N１６の段のかけ算:
                case EN整数のかけ算の条件.挑戦N148N１７の段のかけ算:
                case EN整数のかけ算の条件.挑戦N149N１８の段のかけ算:
                case EN整数のかけ算の条件.挑戦N150N１９の段のかけ算:
                case EN整数のかけ算の条件.挑戦N151N２０のだんのかけ算:
                    {
                        // Offset 131 maps these values onto tables 10 to 20 (a value of 141 gives
                        // 10), each multiplied by 1..10 in order under practice mode.
                        setUseNumPac1 = new List<int>() { (int)this.enQuestionMake - 131 };
                        setUseNumPac2 = Enumerable.Range(1, 10);
                        this.isModePlactice = true;
                        return;
                    }
                case EN整数のかけ算の条件.徹底N161N１０から１３のかけ算:
                    {
                        setUseNumPack(10, 4, 1, 10);
                        return;
                    }
                case EN整数のかけ算の条件.徹底N162N１４から１７のかけ算:
                    {
                        setUseNumPack(14, 4, 1, 10);
                        return;
                    }
                case EN整数のかけ算の条件.徹底N163N１８から２０のかけ算:
                    {
                        // (18, 3, 1, 10) yields 18, 19, 20 times 1..10.
                        setUseNumPack(18, 3, 1, 10);
                        return;
                    }
                case EN整数のかけ算の条件.徹底N164N２０までのかけ算のまとめ:
                    {
                        // (10, 11, 1, 10) covers 10..20 times 1..10.
                        setUseNumPack(10, 11, 1, 10);
                        return;
                    }
                case EN整数のかけ算の条件.練習N301N何十かける１桁:
                    setUseNumPac1 = Assist.IE10の倍数10から90;
                    setUseNumPac2 = Assist.IE連続数2から9;
                    return;
                case EN整数のかけ算の条件.基本N302N２桁かける１桁Nくり上がりなし:
                    // Except removes the multiples of ten from the two-digit pool, so only
                    // operands with a nonzero ones digit remain.
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    // Each Add call registers one more carry pattern on the filter; the pattern
                    // values come from Assist and take effect only once set問題を作成 attaches the
                    // filter's check.
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_000);
                    return;
                case EN整数のかけ算の条件.練習N303N２桁かける１桁N一の位からくり上がり:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_001);
                    return;
                case EN整数のかけ算の条件.練習N304N２桁かける１桁N十の位からくり上がり:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_010);
                    return;
                case EN整数のかけ算の条件.練習N305N２桁かける１桁Nくり上がり１回:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    // Registers both of the patterns that 303 and 304 each register alone.
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_001);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_010);
                    return;
                case EN整数のかけ算の条件.徹底N306N２桁かける１桁Nくり上がり２回:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_011);
                    return;
                case EN整数のかけ算の条件.基本N307N２桁かける１桁Nくり上がりあり:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_001);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_011);
                    return;
                case EN整数のかけ算の条件.まとめN308N２桁かける１桁のまとめ:
                    setUseNumPac1 = Assist.IE連続数10から99;
                    setUseNumPac2 = Assist.IE連続数2から9;
                    return;
                case EN整数のかけ算の条件.練習N311N何百かける１桁:
                    setUseNumPac1 = Assist.IE100の倍数900まで;
                    setUseNumPac2 = Assist.IE連続数2から9;
                    return;
                case EN整数のかけ算の条件.基本N312N３桁かける１桁Nくり上がりなし:
                    // (100, 889, 2, 8) yields 100..988 and 2..9, since the second argument is a
                    // count.
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0000);
                    return;
                case EN整数のかけ算の条件.練習N313N３桁かける１桁N一の位からくり上がり:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0001);
                    return;
                case EN整数のかけ算の条件.練習N314N３桁かける１桁N十の位からくり上がり:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0010);
                    return;
                case EN整数のかけ算の条件.練習N315N３桁かける１桁N百の位からくり上がり:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0100);
                    return;
                case EN整数のかけ算の条件.徹底N316N３桁かける１桁Nくり上がり１回:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0001);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0100);
                    return;
                case EN整数のかけ算の条件.練習N317N３桁かける１桁N一と百の位にくり上がり:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0101);
                    return;
                case EN整数のかけ算の条件.練習N318N３桁かける１桁N連続したくり上がり２回:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0011);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0110);
                    return;
                case EN整数のかけ算の条件.徹底N319N３桁かける１桁Nくり上がり２回:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0101);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0011);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0110);
                    return;
                case EN整数のかけ算の条件.徹底N320N３桁かける１桁Nくり上がり３回:
                    setUseNumPack(100, 889, 2, 8);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0111);
                    return;
                case EN整数のかけ算の条件.基本N321N３桁かける１桁N途中に０:
                    setUseNumPac1 = Assist.IE３桁の数の途中に０;
                    setUseNumPac2 = Assist.IE連続数2から9;
                    return;
                case EN整数のかけ算の条件.まとめN322N３桁かける１桁のまとめ:
                    setUseNumPack(100, 889, 2, 8);
                    return;
                case EN整数のかけ算の条件.練習N331N何十かける何十:
                    setUseNumPac1 = Assist.IE10の倍数10から90;
                    setUseNumPac2 = Assist.IE10の倍数10から90;
                    return;
                case EN整数のかけ算の条件.基本N332N部分積の加算と生成にくり上がりなし:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    // Two-digit by two-digit conditions also register patterns through
                    // AddBoolList生成時, which set問題を作成 attaches through the filter's second
                    // CanSelect and Is pair.
                    mFilter.AddBoolList生成時(Assist.IE_000);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_000);
                    return;
                case EN整数のかけ算の条件.練習N333N部分積の加算に繰上なしN生成に１回:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.AddBoolList生成時(Assist.IE_001);
                    mFilter.AddBoolList生成時(Assist.IE_010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_000);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0000);
                    return;
                case EN整数のかけ算の条件.練習N335N部分積の加算に繰上１回N生成に１回まで:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.AddBoolList生成時(Assist.IE_000);
                    mFilter.AddBoolList生成時(Assist.IE_001);
                    mFilter.AddBoolList生成時(Assist.IE_010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0100);
                    return;
                case EN整数のかけ算の条件.練習N336N部分積の加算に繰上２回N生成に１回まで:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.AddBoolList生成時(Assist.IE_000);
                    mFilter.AddBoolList生成時(Assist.IE_001);
                    mFilter.AddBoolList生成時(Assist.IE_010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0110);
                    return;
                case EN整数のかけ算の条件.徹底N338N部分積の加算に繰上２回N生成に２回:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.AddBoolList生成時(Assist.IE_011);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0110);
                    return;
                case EN整数のかけ算の条件.練習N339N２桁かける２桁N解が千以下:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_000);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_010);
                    return;
                case EN整数のかけ算の条件.徹底N340N２桁かける２桁Nくり上がりあり:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.AddBoolList生成時(Assist.IE_001);
                    mFilter.AddBoolList生成時(Assist.IE_010);
                    mFilter.AddBoolList生成時(Assist.IE_011);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0100);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0110);
                    return;
                case EN整数のかけ算の条件.基本N341N２桁かける何十:
                    setUseNumPac1 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE10の倍数10から90;
                    return;
                case EN整数のかけ算の条件.まとめN342N２桁かける２桁のまとめ:
                    // (10, 89, 10, 89) yields 10..98 for both operands.
                    setUseNumPack(10, 89, 10, 89);
                    return;
                case EN整数のかけ算の条件.基本N351N３桁かける２桁Nくり上がりなし:
                    setUseNumPac1 = Assist.IE連続数100から999.Except(Assist.IE100の倍数900まで);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.AddBoolList生成時(Assist.IE_0000);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0000);
                    return;
                case EN整数のかけ算の条件.練習N352N３桁かける２桁Nくり上がり１回:
                    setUseNumPac1 = Assist.IE連続数100から999.Except(Assist.IE100の倍数900まで);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0100);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_00010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_00100);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01000);
                    return;
                case EN整数のかけ算の条件.練習N353N３桁かける２桁Nくり上がり２回:
                    setUseNumPac1 = Assist.IE連続数100から999.Except(Assist.IE100の倍数900まで);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0110);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_00110);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01100);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01010);
                    return;
                case EN整数のかけ算の条件.練習N354N３桁かける２桁Nくり上がり３回:
                    setUseNumPac1 = Assist.IE連続数100から999.Except(Assist.IE100の倍数900まで);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01110);
                    return;
                case EN整数のかけ算の条件.徹底N355N３桁かける２桁Nくり上がりあり:
                    setUseNumPac1 = Assist.IE連続数100から999.Except(Assist.IE100の倍数900まで);
                    setUseNumPac2 = Assist.IE連続数10から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0100);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_00010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_00100);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01000);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_0110);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_00110);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01010);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01100);
                    mFilter.Add部分積の合成時のくり上がりの桁指定(Assist.IE_01110);
                    return;
                case EN整数のかけ算の条件.徹底N356N３桁かける２桁N途中に０:
                    setUseNumPac1 = Assist.IE３桁の数の途中に０;
                    setUseNumPac2 = Assist.IE連続数10から99;
                    return;
                case EN整数のかけ算の条件.まとめN357N３桁かける２桁のまとめ:
                    setUseNumPac1 = Assist.IE連続数100から999;
                    setUseNumPac2 = Assist.IE連続数10から99;
                    return;
                case EN整数のかけ算の条件.基本N358N何百かける何十N終わりに０:
                    setUseNumPac1 = Assist.IE100の倍数900まで;
                    setUseNumPac2 = Assist.IE10の倍数10から90;
                    // Setting the type here keeps set演算タイプ from replacing it, since that method
                    // acts only on the default value.
                    m演算タイプ = EN演算タイプ.EN乗算終わりに０;
                    return;

                case EN整数のかけ算の条件.練習N401N３桁かける３桁N式に０を含まない:
                    {
                        setUseNumPac1 = Assist.IE３桁の数０抜き;
                        setUseNumPac2 = Assist.IE３桁の数０抜き;
                        this.m演算タイプ = EN演算タイプ.EN乗算かける3桁0省略;
                        return;
                    }
                case EN整数のかけ算の条件.練習N402N３桁かける３桁N被乗数の途中に０:
                    {
                        setUseNumPac1 = Assist.IE３桁の数の途中に０;
                        setUseNumPac2 = Assist.IE３桁の数０抜き;
                        this.m演算タイプ = EN演算タイプ.EN乗算かける3桁0省略;
                        return;
                    }
                case EN整数のかけ算の条件.練習N403N３桁かける３桁N乗数の途中に０:
                    {
                        setUseNumPac1 = Assist.IE３桁の数０抜き;
                        setUseNumPac2 = Assist.IE３桁の数の途中に０;
                        this.m演算タイプ = EN演算タイプ.EN乗算かける3桁0省略;
                        return;
                    }
                case EN整数のかけ算の条件.練習N404N３桁かける３桁N乗数の終わりに０:
                    {
                        setUseNumPac1 = Assist.IE３桁の数の途中に０;
                        // Select multiplies 11..99 by ten, giving 110, 120, …, 990.
                        setUseNumPac2 = Assist.IE連続数11から99.Select(x => x * 10);
                        this.m演算タイプ = EN演算タイプ.EN乗算かける3桁0省略;
                        return;
                    }
                case EN整数のかけ算の条件.まとめN405N３桁かける３桁のまとめ:
                    {
                        // Concat keeps duplicates and the setter turns the result into one list,
                        // so a value present in more than one source occurs more than once and is
                        // drawn that many times as often.
                        setUseNumPac1 = Assist.IE連続数100から999.Concat(Assist.IE３桁の数の途中に０).Concat(Assist.IE連続数11から99.Select(x => x * 10));
                        setUseNumPac2 = Assist.IE連続数100から999.Concat(Assist.IE３桁の数の途中に０).Concat(Assist.IE連続数11から99.Select(x => x * 10));
                        this.m演算タイプ = EN演算タイプ.EN乗算かける3桁0省略;
                        return;
                    }
                case EN整数のかけ算の条件.徹底N405N終わりに０のあるかけ算:
                    {
                        setUseNumPac1 = Assist.IE大きな数;
                        setUseNumPac2 = Assist.IE連続数11から59.Concat(Assist.IE10の倍数20から90).Concat(Assist.IE100の倍数900まで);
                        // A filter method is passed directly as a selector predicate here, so the
                        // selector calls it on each drawn question instead of relying on
                        // registered carry patterns.
                        this.mQuestionSelector.AddFilter論理積(this.mFilter.Add終わりに０のあるかけ算の条件);
                        this.m演算タイプ = EN演算タイプ.EN乗算終わりに０;
                        return;
                    }
                case EN整数のかけ算の条件.練習N441N純小数かける10までの整数:
                    {
                        setUseNumPac1 = Assist.IE連続数1から9;
                        // Range(2, 9) yields 2 through 10.
                        setUseNumPac2 = Enumerable.Range(2, 9);
                        return;
                    }
                case EN整数のかけ算の条件.基本N442N帯小数かける整数１桁N解小数第１位:
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    // Operands and products stay integers; this keeps only products not ending in
                    // 0, so 23 × 4 = 92 passes while 25 × 4 = 100 is rejected.
                    this.mQuestionSelector.AddFilter論理積((q) => q.Answer % 10 != 0);
                    return;
                case EN整数のかけ算の条件.基本N443N小数かける整数１桁N解の0消去:
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    // The opposite test: 25 × 4 = 100 passes and 23 × 4 = 92 does not.
                    this.mQuestionSelector.AddFilter論理積((q) => q.Answer % 10 == 0);
                    return;
                case EN整数のかけ算の条件.まとめN444N小数第１位かける整数１桁のまとめ:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    return;
                case EN整数のかけ算の条件.基本N445N小数第２位かける整数１桁N解1以上:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    // Keeps products of 100 or more: 25 × 4 = 100 passes, 12 × 3 = 36 does not.
                    this.mQuestionSelector.AddFilter論理積(q => q.Answer > 99);
                    return;
                case EN整数のかけ算の条件.基本N446N小数第２位かける整数１桁N解1未満:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    // Keeps products below 100, so 12 × 3 = 36 passes and 25 × 4 = 100 does not.
                    this.mQuestionSelector.AddFilter論理積(q => q.Answer < 100);
                    return;
                case EN整数のかけ算の条件.まとめN447N小数第２位かける整数１桁のまとめ:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数2から9;
                    return;
                case EN整数のかけ算の条件.基本N451N小数かける２桁の整数N解小数第１位:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    this.mQuestionSelector.AddFilter論理積(q => q.Answer % 10 != 0);
                    return;
                case EN整数のかけ算の条件.基本N452N小数かける整数２桁N解の0消去:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数11から99;
                    this.mQuestionSelector.AddFilter論理積(q => q.Answer % 10 == 0);
                    return;
                case EN整数のかけ算の条件.まとめN453N小数第１位かける整数２桁のまとめ:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    return;
                case EN整数のかけ算の条件.練習N501N整数かける純小数:
                    setUseNumPac1 = Assist.IE連続数1から9;
                    setUseNumPac2 = Assist.IE連続数1から9;
                    return;
                case EN整数のかけ算の条件.基本N502N純小数かける純小数:
                    setUseNumPac1 = Assist.IE連続数1から9;
                    setUseNumPac2 = Assist.IE連続数2から9;
                    return;
                case EN整数のかけ算の条件.基本N503N小数第１位かける小数第１位:
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    return;
                case EN整数のかけ算の条件.徹底N504N小数第１位までのかけ算:
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    // Range(2, 98) yields 2..99, and the multiples of ten are then removed.
                    setUseNumPac2 = Enumerable.Range(2, 98).Except(Assist.IE10の倍数10から90);
                    return;
                case EN整数のかけ算の条件.練習N511N小数第１位かける小数第２位:
                    // Range(1, 88) yields 1..88 before 10, 20, …, 80 are removed.
                    setUseNumPac1 = Enumerable.Range(1, 88).Except(Assist.IE10の倍数10から90);
                    // Keeps numbers with a nonzero last digit, so 105 stays and 110 is dropped.
                    setUseNumPac2 = Assist.IE連続数1から999.Where((n) => (n % 10) > 0);
                    return;
                case EN整数のかけ算の条件.練習N512N小数第２位かける小数第１位:
                    setUseNumPac1 = Assist.IE連続数1から999.Where((n) => (n % 10) > 0);
                    setUseNumPac2 = Enumerable.Range(1, 88).Except(Assist.IE10の倍数10から90);
                    // Keeps products below 10000; a pair whose product is 10989 is rejected.
                    this.mQuestionSelector.AddFilter論理積((q) => q.Answer < 10000);
                    return;
                case EN整数のかけ算の条件.基本N513N小数第２位かける小数第２位:
                    setUseNumPac1 = Assist.IE連続数1から99.Where((n) => (n % 10) > 0);
                    setUseNumPac2 = Assist.IE連続数1から99.Where((n) => (n % 10) > 0);
                    return;
                case EN整数のかけ算の条件.まとめN514N小数第２位のかけ算のまとめ:
                    setUseNumPac1 = Assist.IE連続数1から999;
                    setUseNumPac2 = Assist.IE連続数1から999;
                    // The first predicate requires neither operand to be a multiple of 100. The
                    // three added through AddFilter論理和 describe allowed shapes: a three-digit
                    // multiple of ten with an operand below 100 whose last digit is nonzero, the
                    // same with operands swapped, or both operands below 100. For 250 × 37 the
                    // first shape matches; 250 × 370 matches none.
                    this.mQuestionSelector.AddFilter論理積((q) => ((q.Num1st % 100 > 0) && (q.Num2nd % 100 > 0)));
                    this.mQuestionSelector.AddFilter論理和((q) => ((q.Num1st % 10 == 0) && (q.Num1st > 99) && (q.Num2nd % 10 > 0) && (q.Num2nd < 100)));
                    this.mQuestionSelector.AddFilter論理和((q) => ((q.Num2nd % 10 == 0) && (q.Num2nd > 99) && (q.Num1st % 10 > 0) && (q.Num1st < 100)));
                    this.mQuestionSelector.AddFilter論理和((q) => ((q.Num1st < 100) && (q.Num2nd < 100)));
                    return;
                case EN整数のかけ算の条件.まとめN515N小数のかけ算のまとめ:
                    setUseNumPac1 = Assist.IE連続数1から999;
                    setUseNumPac2 = Assist.IE連続数1から999;
                    // Like 514 but without the multiple-of-100 predicate and without the
                    // nonzero-last-digit tests, so 200 × 37 matches the first shape here.
                    this.mQuestionSelector.AddFilter論理和((q) => ((q.Num1st % 10 == 0) && (q.Num1st > 99) && (q.Num2nd < 100)));
                    this.mQuestionSelector.AddFilter論理和((q) => ((q.Num2nd % 10 == 0) && (q.Num2nd > 99) && (q.Num1st < 100)));
                    this.mQuestionSelector.AddFilter論理和((q) => ((q.Num2nd < 100) && (q.Num1st < 100)));
                    return;
            }
        }

        /// <summary>
        /// Attaches the filter's checks, picks the operation type and fills the list in up to three
        /// stages: ordered practice questions, filtered random draws, then a top-up for any
        /// shortfall.
        /// </summary>
        private void set問題を作成()
        {
            // Only patterns registered during the condition step make the filter selectable;
            // without them no carry check is added.
            if (this.mFilter.CanSelect部分積同士の合成時のくり上がりの有無)
            {
                this.mQuestionSelector.AddFilter論理積(this.mFilter.Isかけ算の部分積同士の合成時のくり上がりの有無);
            }
            if (this.mFilter.CanSelect部分積の生成時の桁上がりの有無)
            {
                this.mQuestionSelector.AddFilter論理積(this.mFilter.IsGet部分積の生成時の桁上がりの有無);
            }

            // A null pool means no case assigned one; returning here leaves the list empty, which
            // CreateQuestion reports as false.
            if (this.useNumPac1 == null) { return; }
            if (this.useNumPac2 == null) { return; }

            // Runs after the null checks because it reads Last() from both pools.
            set演算タイプ();

            var iQ = this.count問題数;
            // Practice mode serves the first min(count, pool size) second operands in pool order
            // against the single first operand. With 12 requested and a pool of 1..9, nine ordered
            // questions are added and iQ drops to 3 for the random stage.
            if (this.isModePlactice)
            {
                var c = this.useNumPac2.Count();
                var u = (iQ < c) ? iQ : c;
                var n = this.useNumPac1.First();
                this.useNumPac2.Take(u).Foreach((x) => { this.mListQuestions.Add(new Question整数のかけ算(n, x)); });
                iQ -= u;
            }

            if (this.mQuestionSelector.CancSelect)
            {
                // Filtering comes before Take, so up to iQ accepted questions are collected from
                // at most 10000 draws. Distinct also comes before Take, so duplicates are skipped,
                // and the top-up below covers any shortfall.
                this.mListQuestions.AddRange(GetRandomQuestionEnumerator().Where((_q) => this.mQuestionSelector.filteringQuestion(_q)).Distinct().Take(iQ));
            }
            else
            {
                // Without selector predicates every draw is accepted, still de-duplicated and
                // capped at iQ. Distinct covers only the random stream, so a random question can
                // repeat one from the practice stage.
                this.mListQuestions.AddRange(GetRandomQuestionEnumerator().Distinct().Take(iQ));
            }

            // The shortfall is measured against the full requested count, so practice questions
            // count toward it; zero or less means nothing more is added.
            var nq = this.count問題数 - this.mListQuestions.Count;
            if(nq > 0)
            {
                // The already collected list and the shortfall are passed to
                // Assist.GetRandomEnumerator, and its results are appended.
                this.mListQuestions.AddRange(Assist.GetRandomEnumerator(this.mListQuestions, nq));
            }
        }

        /// <summary>
        /// Each second argument is a count, as in Enumerable.Range: (100, 889, 2, 8) gives 100..988
        /// and 2..9.
        /// </summary>
        private void setUseNumPack(int start1, int count1, int start2, int count2)
        {
            setUseNumPac1 = Enumerable.Range(start1, count1);
            setUseNumPac2 = Enumerable.Range(start2, count2);
        }
        /// <summary>
        /// Lazy generator of up to 10000 random pairs, each taking a uniformly chosen element from
        /// each pool. Nothing is drawn until the caller enumerates, and the sequence ends after
        /// 10000 draws even if the caller's filter has accepted fewer than it wants. Both pools
        /// must be non-empty, because r.Next(0, 0) returns 0 and indexing element 0 of an empty
        /// list throws.
        /// </summary>
        private IEnumerable<Question整数のかけ算> GetRandomQuestionEnumerator()
        {
            System.Random r = new System.Random();

            List<int> listUseNum1 = this.useNumPac1;
            List<int> listUseNum2 = this.useNumPac2;

            int count1 = listUseNum1.Count;
            int count2 = listUseNum2.Count;

            // Discards between 0 and 29 further values to advance the generator before the first
            // question is drawn.
            int firstIndex1 = r.Next(0, 30);
            for (int i = 0; i < firstIndex1; i++)
            {
                r.Next(0, 30);
            }

            int steps問題数 = 10000;

            for (int i = 0; i < steps問題数; i++)
            {
                // Each question takes two Next calls, one per pool, so values repeated in a pool
                // are picked proportionally more often.
                yield return new Question整数のかけ算(listUseNum1[r.Next(0, count1)], listUseNum2[r.Next(0, count2)]);
            }
        }

        /// <summary>
        /// Fills m演算タイプ only if no earlier step chose one. Conditions ordered at or before 練習N331
        /// get the 九九 type when the last value of both pools is below 10, and かける1桁 otherwise; all
        /// later conditions get かける2桁. For 練習N123 both pools end at 9, giving 九九; for 基本N131 the
        /// second pool ends at 12, giving かける1桁.
        /// </summary>
        private void set演算タイプ()
        {
            if (this.m演算タイプ == default(EN演算タイプ))
            {
                // The comparison relies on the enum's numeric order, so where a condition sits in
                // that order decides which branch it takes.
                if (this.enQuestionMake <= EN整数のかけ算の条件.練習N331N何十かける何十)
                {
                    // Last() reads the final element of the list, which is the largest value for
                    // the ascending ranges built by setUseNumPack.
                    if (this.useNumPac1.Last() < 10 && this.useNumPac2.Last() < 10)
                    {
                        this.m演算タイプ = EN演算タイプ.EN乗算1桁九九;
                    }
                    else
                    {
                        this.m演算タイプ = EN演算タイプ.EN乗算かける1桁;
                    }
                }
                else
                {
                    this.m演算タイプ = EN演算タイプ.EN乗算かける2桁;
                }
            }
        }

        /// <summary>
        /// Yields the stored questions lazily from the live list, so calling CreateQuestion or
        /// ReCreateQuestion during enumeration changes the list, and the List enumerator throws on
        /// its next step.
        /// </summary>
        public IEnumerable<Question整数のかけ算> GetEnumerator()
        {
            foreach (var _question in this.mListQuestions)
            {
                yield return _question;
            }
        }
    }
}
