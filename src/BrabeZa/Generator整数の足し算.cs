/*
 * Builds lists of integer addition questions for one chosen condition. CreateQuestion turns a
 * condition string into EN整数のたし算の条件, and set問題の条件を設定 fills two number packs and registers the
 * answer-range, carry-pattern or selector filters that condition needs. set問題を作成 then hands the
 * range and carry filters to mQuestionSelector, picks the operation type, and draws random pairs
 * from the packs, keeping distinct ones that pass, until the requested count is reached or 10000
 * draws are spent. A shortfall is padded through Assist.GetRandomEnumerator over the collected
 * list, and some conditions then randomly swap the two addends. All steps share the instance
 * fields, so ReCreateQuestion depends on an earlier CreateQuestion having set the condition and
 * count, and GetEnumerator yields whatever list was last built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    internal class Generator整数の足し算 : IGenerator問題作成<Question整数のたし算>
    {
        /// <summary>
        /// True only for the 基本N111 to 基本N119 cases; it makes set問題を作成 first emit one fixed
        /// question per value of the second pack, in pack order, before any random draws.
        /// </summary>
        private bool isModePlactice;
        /// <summary>
        /// First-addend candidates. Because GetRandomQuestionEnumerator indexes this list directly,
        /// it is stored as a List through setUseNumPac1 rather than kept as a lazy sequence.
        /// </summary>
        private List<int> useNumPac1;
        /// <summary>
        /// Second-addend candidates, stored and indexed the same way as useNumPac1.
        /// </summary>
        private List<int> useNumPac2;
        /// <summary>
        /// Holds the result of the last build. Cleared at the start of every build and then
        /// refilled by set問題を作成.
        /// </summary>
        private List<Question整数のたし算> mListQuestions;
        /// <summary>
        /// Gathers every predicate a drawn question must pass. set問題の条件を設定 adds condition-specific
        /// predicates, and set問題を作成 adds the range and carry predicates later, so ResetFilter must
        /// run before each build or the previous condition's predicates would still apply.
        /// </summary>
        private QuestionSelector<Question整数のたし算> mQuestionSelector;
        /// <summary>
        /// Collects the carry patterns that a condition allows. It only takes part when at least
        /// one pattern was added, judged by CanSelect繰り上がりの桁指定.
        /// </summary>
        private Filter整数のたし算 mFilter;
        /// <summary>
        /// Holds an optional min/max bound on the answer. It is applied only when CanSelectByRange
        /// is true.
        /// </summary>
        private Filter範囲指定 mFilterIsRange;

        /// <summary>
        /// Requested number of questions; set only by CreateQuestion, so ReCreateQuestion reuses
        /// the last value.
        /// </summary>
        private int i作成する問題数;
        private EN整数のたし算の条件 en問題の作成条件;
        /// <summary>
        /// Set by set演算タイプ during each build; it stays at its default until the first build runs.
        /// </summary>
        private EN演算タイプ m演算タイプ;

        /// <summary>
        /// Creates the list and the selector and filter objects once. Later builds clear and reuse
        /// them instead of replacing them. The number packs stay null until a condition assigns
        /// them.
        /// </summary>
        public Generator整数の足し算()
        {
            mListQuestions = new List<Question整数のたし算>();
            mQuestionSelector = new QuestionSelector<Question整数のたし算>();
            mFilter = new Filter整数のたし算();
            mFilterIsRange = new Filter範囲指定();

        }

        /// <summary>
        /// Write-only setter that copies any sequence into a List with ToList. This fixes lazy
        /// Except and Where results once, so indexing and Count later see a stable set of values.
        /// </summary>
        private IEnumerable<int> setUseNumPac1
        {
            set { useNumPac1 = value.ToList(); }
        }

        /// <summary>
        /// Same materialising setter for the second pack.
        /// </summary>
        private IEnumerable<int> setUseNumPac2
        {
            set { useNumPac2 = value.ToList(); }
        }

        public int Get作成する問題数
        {
            get { return i作成する問題数; }
        }

        /// <summary>
        /// Concatenates the print-number string and the title string that AssistEnum gives for the
        /// current condition, with no separator between them.
        /// </summary>
        public string Getタイトル文字列
        {
            get
            {
                return AssistEnum<EN整数のたし算の条件>.ToStrプリント番号(en問題の作成条件) + AssistEnum<EN整数のたし算の条件>.ToStrタイトル(en問題の作成条件);
            }
        }

        public string Getコメント文字列
        {
            get
            {
                return AssistEnum<EN整数のたし算の条件>.ToStrコメント(en問題の作成条件);
            }
        }

        /// <summary>
        /// Reflects the last build only, because set演算タイプ assigns it inside set問題を作成.
        /// </summary>
        public EN演算タイプ Get演算タイプ
        {
            get { return m演算タイプ; }
        }


        /// <summary>
        /// Rebuilds with the condition and question count stored by the previous CreateQuestion.
        /// Without one, both are still at their defaults. Each filter is cleared first so
        /// predicates from the last build are not added twice.
        /// </summary>
        public void ReCreateQuestion()
        {
            mListQuestions.Clear();
            mQuestionSelector.ResetFilter();
            mFilter.Clear();
            mFilterIsRange.Clear();

            // Reset here because only the 基本N111 to 基本N119 cases set it back to true.
            isModePlactice = false;
            set問題の条件を設定();
            set問題を作成();
        }


        /// <summary>
        /// Parses the condition name, stores the count, clears all earlier state, then runs the
        /// condition setup and the build in that order. The setup must come first because the build
        /// reads the packs and filters it fills.
        /// </summary>
        public bool CreateQuestion(string str問題の作成条件, int p問題数)
        {
            en問題の作成条件 = AssistEnum<EN整数のたし算の条件>.ToEnum文字列から列挙型名(str問題の作成条件);

            // Clear would be harmless on an empty list too; the check only skips the call.
            if (mListQuestions.Count > 0) mListQuestions.Clear();
            i作成する問題数 = p問題数;
            isModePlactice = false;
            // All three filter objects are reset before set問題の条件を設定 so that only the new
            // condition's predicates and patterns are registered.
            mQuestionSelector.ResetFilter();
            mFilter.Clear();
            mFilterIsRange.Clear();


            set問題の条件を設定();
            set問題を作成();
            // Returns false only when the list ended up completely empty. A list shorter than
            // requested cannot occur once anything was collected, because set問題を作成 pads it to
            // i作成する問題数.
            if (mListQuestions.Count == 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Maps each condition to its two number packs plus filters. setUseNumPack takes a start
        /// and a count, not a start and an end. For example, (5, 5, 1, 5) gives 5..9 and 1..5. An
        /// answer range of 5..10 then keeps sums such as 5+5 and 9+1 and drops 9+5=14. A condition
        /// with no case here leaves the packs and filters as they already were.
        /// </summary>
        private void set問題の条件を設定()
        {
            var mEN = en問題の作成条件;
            switch (mEN)
            {
                case EN整数のたし算の条件.練習N101N１から４のたし算N解５以下:
                    // Both packs are 1..4, so sums run from 2 to 8; the range filter keeps only
                    // answers from 1 to 5.
                    setUseNumPack(1, 4, 1, 4);
                    mFilterIsRange.SetFilterlingMinMax(1, 5);
                    break;
                case EN整数のたし算の条件.練習N102N５から９のたし算N解10以下:
                    setUseNumPack(5, 5, 1, 5);
                    mFilterIsRange.SetFilterlingMinMax(5, 10);
                    break;
                case EN整数のたし算の条件.練習N103N１から９のたし算N解10以下:
                    setUseNumPack(1, 9, 1, 9);
                    mFilterIsRange.SetFilterlingMinMax(2, 10);
                    break;
                case EN整数のたし算の条件.基本N104N答えが１０になるたし算:
                    // Both packs are 1..9, and a min and max of 10 keep only pairs that add to
                    // exactly 10, such as 3+7.
                    setUseNumPack(1, 9, 1, 9);
                    mFilterIsRange.SetFilterlingMinMax(10, 10);
                    break;
                case EN整数のたし算の条件.基本N105N０のたし算:
                    // The first addend is always 0; the second comes from Assist.IE連続数1から9, and
                    // answers are bounded to 0..9.
                    setUseNumPac1 = new List<int> { 0 };
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mFilterIsRange.SetFilterlingMinMax( 0, 9);
                    break;
                case EN整数のたし算の条件.練習N106N１０と０から９のたし算:
                    setUseNumPac1 = new List<int> { 10 };
                    // Enumerable.Range(0, 10) gives 0..9, so every question is 10 plus a value
                    // from 0 to 9, and answers fall within 10..19.
                    setUseNumPac2 = Enumerable.Range(0, 10);
                    mFilterIsRange.SetFilterlingMinMax(10, 19);
                    break;
                case EN整数のたし算の条件.徹底N107N１から９のたし算Nくり上がりあり:
                    setUseNumPack(1, 9, 1, 9);
                    // Uses a selector predicate instead of an answer range, so every pair from
                    // 1..9 is drawn and only those passing Is一の位に繰り上がりあり are kept.
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりあり);
                    
                    
                    break;
                case EN整数のたし算の条件.基本N111N１にたすたし算:
                case EN整数のたし算の条件.基本N112N２にたすたし算:
                case EN整数のたし算の条件.基本N113N３にたすたし算:
                case EN整数のたし算の条件.基本N114N４にたすたし算:
                case EN整数のたし算の条件.基本N115N５にたすたし算:
                case EN整数のたし算の条件.基本N116N６にたすたし算:
                case EN整数のたし算の条件.基本N117N７にたすたし算:
                case EN整数のたし算の条件.基本N118N８にたすたし算:
                case EN整数のたし算の条件.基本N119N９にたすたし算:
                    // num is the condition's numeric distance from 基本N111N１にたすたし算, plus one. A
                    // distance of 2 gives num 3, a fixed first addend of 3, and an answer range of
                    // 4..12.
                    var num = (int)en問題の作成条件 - (int)EN整数のたし算の条件.基本N111N１にたすたし算 + 1;
                    setUseNumPac1 = new List<int> { num };
                    setUseNumPac2 = Assist.IE連続数1から9;
                    // Only this group switches on the deterministic first pass in set問題を作成.
                    isModePlactice = true;
                    mFilterIsRange.SetFilterlingMinMax(num+1, num+9);
                    break;
                case EN整数のたし算の条件.練習N121N１のたし算:
                case EN整数のたし算の条件.練習N122N２のたし算:
                case EN整数のたし算の条件.練習N123N３のたし算:
                case EN整数のたし算の条件.練習N124N４のたし算:
                case EN整数のたし算の条件.練習N125N５のたし算:
                case EN整数のたし算の条件.練習N126N６のたし算:
                case EN整数のたし算の条件.練習N127N７のたし算:
                case EN整数のたし算の条件.練習N128N８のたし算:
                case EN整数のたし算の条件.練習N129N９のたし算:
                    // Same offset scheme as the 基本N111 group, counted from 練習N121N１のたし算. These
                    // cases do not set isModePlactice, so all their questions come from random
                    // draws.
                    var num1 = (int)en問題の作成条件 - (int)EN整数のたし算の条件.練習N121N１のたし算 + 1;
                    setUseNumPac1 = new List<int> { num1};
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mFilterIsRange.SetFilterlingMinMax(num1+1, num1+9);
                    break;
                case EN整数のたし算の条件.練習N131N１２３をたすたし算:
                    // First pack 1..9 and second pack 1..3, so the answer range 2..12 admits every
                    // sum from 1+1 to 9+3.
                    setUseNumPack(1, 9, 1, 3);
                    mFilterIsRange.SetFilterlingMinMax(2, 12);
                    break;
                case EN整数のたし算の条件.練習N132N４５をたすたし算:
                    // Count 2 from start 4 gives a second pack of 4..5. The 5..14 bound again
                    // covers every possible sum, 5 to 14.
                    setUseNumPack(1, 9, 4, 2);                    
                    mFilterIsRange.SetFilterlingMinMax(5, 14);
                    break;
                case EN整数のたし算の条件.練習N133N６７をたすたし算:

                    // Second pack is 6..7; sums 7..16 all fit the range.
                    setUseNumPack(1, 9, 6, 2);                    
                    mFilterIsRange.SetFilterlingMinMax(7, 16);
                    break;
                case EN整数のたし算の条件.徹底N134N８９をたすたし算:
                    // Second pack is 8..9; sums 9..18 all fit the range.
                    setUseNumPack(1, 9, 8, 2);                    
                    mFilterIsRange.SetFilterlingMinMax(9, 18);
                    break;
                case EN整数のたし算の条件.徹底N135N２から５をたすたし算:
                    // Second pack is 2..5; sums 3..14 all fit the range.
                    setUseNumPack(1, 9, 2, 4);                    
                    mFilterIsRange.SetFilterlingMinMax(3, 14);
                    break;
                case EN整数のたし算の条件.徹底N136N６から９をたすたし算:
                    // Second pack is 6..9; sums 7..18 all fit the range.
                    setUseNumPack(1, 9, 6, 4);                   
                    mFilterIsRange.SetFilterlingMinMax(7, 18);
                    break;
                case EN整数のたし算の条件.まとめN137N１桁のたし算のまとめ:
                    setUseNumPack(1, 9, 1, 9);                   
                    mFilterIsRange.SetFilterlingMinMax(2, 18);
                    break;

                case EN整数のたし算の条件.練習N141N１０から１９たす１桁Nくり上がりなし:
                    // First pack 10..19 and second pack 0..9. The no-carry predicate keeps pairs
                    // such as 13+5 and drops ones such as 17+6.
                    setUseNumPack(10, 10, 0, 10);
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりなし);
                    break;
                case EN整数のたし算の条件.基本N142N何十たす何十:
                    // Both addends come from the same list, so sums outside 10..90 are removed by
                    // the range filter rather than by the packs.
                    setUseNumPac1 = Assist.IE10の倍数0から90;
                    setUseNumPac2 = Assist.IE10の倍数0から90;
                    mFilterIsRange.SetFilterlingMinMax(10, 90);
                    break;
                case EN整数のたし算の条件.基本N143N何十たす１桁:
                    setUseNumPac1 = Assist.IE10の倍数10から90;
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mFilterIsRange.SetFilterlingMinMax(11, 99);
                    break;
                case EN整数のたし算の条件.まとめN145N２桁たす１桁のまとめNくり上がりなし:
                    // Range(11, 88) covers 11..98; the no-carry predicate then removes pairs whose
                    // ones digits overflow.
                    setUseNumPack(11, 88, 1, 9);
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりなし);
                    break;
                case EN整数のたし算の条件.徹底N201N１１から１９たす１桁Nくり上がりあり:
                    // Range(11, 9) is 11..19 for the first addend.
                    setUseNumPack(11, 9, 1, 9);
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりあり);
                    break;
                case EN整数のたし算の条件.基本N202N２桁たす１桁Nくり上がりなし:
                    // Except drops from the first pack every value that also appears in
                    // Assist.IE10の倍数10から90; Except also removes duplicates and keeps the original
                    // order.
                    setUseNumPac1 = Assist.IE連続数11から89.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりなし);
                    break;
                case EN整数のたし算の条件.徹底N203N２桁たす１桁N解が10の倍数:
                    setUseNumPac2 = Assist.IE連続数1から9;
                    setUseNumPac1 = Assist.IE連続数11から89.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    // Keeps only pairs for which Is解が10の倍数 holds; no answer range is set for this
                    // case.
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is解が10の倍数);
                    break;
                case EN整数のたし算の条件.練習N204N２桁たす１桁Nくり上がり１回:
                    setUseNumPac1 = Assist.IE連続数11から89.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりあり);
                    break;
                case EN整数のたし算の条件.練習N205N１桁たす２桁Nくり上がり１回:
                    // Mirror of the previous case: the one-digit addend comes first and the
                    // two-digit one second.
                    setUseNumPac1 =Assist.IE連続数1から9;
                    setUseNumPac2 = Assist.IE連続数11から89.Except(Assist.IE10の倍数10から90);
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりあり);
                    break;
                case EN整数のたし算の条件.練習N206N２桁たす１桁Nくり上がり２回:
                    // First pack 91..99 with second pack 1..9. Only the single carry pattern
                    // Assist.IE_11 is registered.
                    setUseNumPack(91, 9, 1, 9);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_11); break;
                case EN整数のたし算の条件.基本N207N２桁たす１桁Nくり上がりあり:
                    // Three carry patterns are added. Since mFilter is later applied as one
                    // predicate, a question needs to match any one of the registered patterns,
                    // depending on Filter繰り上がりの桁指定.
                    setUseNumPack(11, 88, 1, 9);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_01);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_10);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_11);
                    break;
                case EN整数のたし算の条件.まとめN208N２桁たす１桁のたし算のまとめ:
                    // First pack 11..98, second 1..9; the 11..108 range covers every sum from 12
                    // to 107.
                    setUseNumPack(11, 88, 1, 9);
                    mFilterIsRange.SetFilterlingMinMax(11, 108);
                    break;
                case EN整数のたし算の条件.基本N211N何十たす何十:
                    setUseNumPac1 = Assist.IE10の倍数0から90;
                    setUseNumPac2 = Assist.IE10の倍数0から90;
                    mFilterIsRange.SetFilterlingMinMax(20, 100);
                    break;
                case EN整数のたし算の条件.練習N212N何十たす２桁:
                    // The first pack leaves out every value listed in Assist.IE10の倍数0から90, while
                    // the second pack consists of those values.
                    setUseNumPac1 = Assist.IE連続数11から89.Except(Assist.IE10の倍数0から90);
                    setUseNumPac2 = Assist.IE10の倍数0から90;
                    mFilterIsRange.SetFilterlingMinMax(21, 99);
                    break;
                case EN整数のたし算の条件.練習N211N２０未満たす２０未満Nくり上がりなし:
                    // Range(11, 8) gives 11..18 for both addends.
                    setUseNumPack(11, 8, 11, 8);
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりなし);
                    break;
                case EN整数のたし算の条件.徹底N212N２０未満たす２０未満Nくり上がりあり:
                    // Both packs are 11..19, and only pairs that pass Is一の位に繰り上がりあり are kept.
                    setUseNumPack(11, 9, 11, 9);
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is一の位に繰り上がりあり);
                    break;
                case EN整数のたし算の条件.基本N213N２０未満たす２０未満のたし算:
                    // No filter at all is registered, so mQuestionSelector may end up with nothing
                    // to apply and set問題を作成 takes its unfiltered path.
                    setUseNumPack(11, 9, 11, 9);
                    break;
                case EN整数のたし算の条件.基本N221N２桁たす２桁Nくり上がりなし:
                    setUseNumPac1 = Assist.IE連続数11から89.Except(Assist.IE10の倍数0から90);
                    setUseNumPac2 = Assist.IE連続数11から89.Except(Assist.IE10の倍数0から90);
                    // Each Add繰り上がりの桁指定配列 call appends one allowed pattern to mFilter. set問題を作成
                    // hands the combined test to the selector only if CanSelect繰り上がりの桁指定 is true.
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_00);
                    break;
                case EN整数のたし算の条件.基本N222N２桁たす２桁N解が10の倍数:
                    setUseNumPac1 = Assist.IE連続数11から89.Except(Assist.IE10の倍数0から90);
                    setUseNumPac2 = Assist.IE連続数11から89.Except(Assist.IE10の倍数0から90);
                    // Two filters apply together here: the answer must lie in 20..99 and must also
                    // pass Is解が10の倍数.
                    mFilterIsRange.SetFilterlingMinMax(20, 99);
                    mQuestionSelector.AddFilter論理積(Filter整数のたし算.Is解が10の倍数);
                    break;
                case EN整数のたし算の条件.練習N223N２桁たす２桁N一の位からくり上がる:
                    setUseNumPac1 = Assist.IE連続数11から89.Except(Assist.IE10の倍数0から90);
                    setUseNumPac2 = Assist.IE連続数11から89.Except(Assist.IE10の倍数0から90);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_01);
                    break;
                case EN整数のたし算の条件.練習N224N２桁たす２桁N十の位からくり上がる:
                    // Range(11, 88) gives 11..98 for both addends.
                    setUseNumPack(11, 88, 11, 88);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_10);
                    break;
                case EN整数のたし算の条件.練習N226N２桁たす２桁Nくり上がり２回:
                    // The upper source changes from 11..89 to 11..99 here, so addends of up to two
                    // nines are possible.
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数0から90);
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数0から90);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_11);
                    break;
                case EN整数のたし算の条件.基本N227N２桁たす２桁Nくり上がりあり:
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数0から90);
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数0から90);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_01);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_10);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_11);
                    break;
                case EN整数のたし算の条件.徹底N231N２桁たす２桁のたし算N和が２桁:
                    // Range(10, 89) gives 10..98; the 20..99 bound drops pairs whose sum reaches
                    // three digits, such as 60+50.
                    setUseNumPack(10, 89, 10, 89);
                    mFilterIsRange.SetFilterlingMinMax(20, 99);
                    break;
                case EN整数のたし算の条件.徹底N232N答えが１００になるたし算:
                    // Both packs are 1..99, and a min and max of 100 keep only pairs such as
                    // 37+63.
                    setUseNumPack(1, 99, 1, 99);
                    mFilterIsRange.SetFilterlingMinMax(100, 100);
                    break;
                case EN整数のたし算の条件.まとめN233N２桁たす２桁のまとめ:
                    setUseNumPack(10, 89, 10, 89);
                    mFilterIsRange.SetFilterlingMinMax(20, 198);
                    break;
                case EN整数のたし算の条件.基本N241N３桁たす１桁Nくり上がりなし:
                    // First pack 100..989 and second pack 1..9.
                    setUseNumPack(100, 890, 1, 9);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_000);
                    break;
                case EN整数のたし算の条件.基本N242N３桁たす１桁Nくり上がりあり:
                    // First pack 101..989.
                    setUseNumPack(101, 889, 1, 9);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    break;
                case EN整数のたし算の条件.まとめN243N３桁たす１桁のまとめ:
                    setUseNumPack(101, 889, 1, 9);
                    break;
                case EN整数のたし算の条件.基本N244N３桁たす２桁Nくり上がりなし:
                    // First pack 100..998 and second pack 10..98.
                    setUseNumPack(100, 899, 10, 89);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_000);
                    break;
                case EN整数のたし算の条件.練習N245N３桁たす２桁N一の位からくり上がる:
                    // Range(101, 898) yields 101..998.
                    setUseNumPac1 = Enumerable.Range(101, 898);
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    break;
                case EN整数のたし算の条件.基本N247N３桁たす２桁のたし算:
                    setUseNumPack(100, 899, 10, 89);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_000);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    break;
                case EN整数のたし算の条件.基本N248N何百たす何百:
                    // Both addends come from the same Assist list. The 200..1000 bound then limits
                    // which sums are kept.
                    setUseNumPac1 = Assist.IE100の倍数900まで;
                    setUseNumPac2 = Assist.IE100の倍数900まで;
                    mFilterIsRange.SetFilterlingMinMax(200, 1000);
                    break;
                case EN整数のたし算の条件.練習N311N３桁たす２桁Nくり上がり１回:
                    // First pack 101..998 and second pack 11..98; the next cases reuse these packs
                    // with different carry patterns.
                    setUseNumPack(101, 898, 11, 88);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_010);
                    break;
                case EN整数のたし算の条件.練習N312N３桁たす２桁Nくり上がり２回:
                    setUseNumPack(101, 898, 11, 88);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_011);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_110);
                    break;
                case EN整数のたし算の条件.練習N313N３桁たす２桁Nくり上がり３回:
                    setUseNumPack(101, 898, 11, 88);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_111);
                    break;
                case EN整数のたし算の条件.徹底N314N３桁たす２桁N和が３桁:
                    setUseNumPack(101, 898, 11, 88);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_011);
                    break;
                case EN整数のたし算の条件.まとめN315N３桁たす２桁のまとめ:
                    // The range is set before the packs here; the order does not matter because
                    // nothing is read until set問題を作成.
                    mFilterIsRange.SetFilterlingMinMax(112, 1098);
                    setUseNumPack(101, 898, 11, 88);
                    break;
                case EN整数のたし算の条件.基本N321Nたす３桁Nくり上がりなし:
                    // Both addends run from 100 to 998; the following 3-digit cases differ only in
                    // the carry patterns they register.
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_000);
                    break;
                case EN整数のたし算の条件.練習N322Nたす３桁N十か一の位からくり上がる:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    break;
                case EN整数のたし算の条件.練習N323Nたす３桁N百の位からくり上がる:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_100);
                    break;
                case EN整数のたし算の条件.徹底N324Nたす３桁Nくり上がり１回:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    break;
                case EN整数のたし算の条件.練習N325Nたす３桁N百と一の位からくり上がる:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_101);
                    break;
                case EN整数のたし算の条件.練習N327Nたす３桁N連続したくり上がり２回:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_011);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_110);
                    break;
                case EN整数のたし算の条件.徹底N328Nたす３桁Nくり上がり１回Or２回:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_011);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_101);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_110);
                    break;
                case EN整数のたし算の条件.練習N329Nたす３桁N全て繰り上がる:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_111);
                    break;
                case EN整数のたし算の条件.基本N330Nたす３桁Nくり上がりあり:
                    setUseNumPack(100, 899, 100, 899);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_011);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_101);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_110);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_111);
                    break;
                case EN整数のたし算の条件.まとめN331N３桁のたし算のまとめ:
                    // No filter is registered, so any pair from the two packs can be kept.
                    setUseNumPack(100, 899, 100, 899);
                    break;
                case EN整数のたし算の条件.基本N341N４桁たす４桁Nくり上がりなし:
                    // Range(1000, 8999) yields 1000..9998, and Range(1000, 8099) yields
                    // 1000..9098.
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0000);
                    break;
                case EN整数のたし算の条件.練習N342Nたす４桁Nくり上がり１回:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1000);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0001);
                    break;
                case EN整数のたし算の条件.練習N343Nたす４桁Nくり上がり２回:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0101);
                    break;
                case EN整数のたし算の条件.練習N344Nたす４桁Nくり上がり連続２回:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0110);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0011);
                    break;
                case EN整数のたし算の条件.練習N345Nたす４桁Nくり上がり２回全て:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0101);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0110);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0011);
                    break;
                case EN整数のたし算の条件.徹底N346Nたす４桁Nくり上がり１回Or２回:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1000);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0101);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0110);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0011);
                    break;
                case EN整数のたし算の条件.練習N347Nたす４桁Nくり上がり３回:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0111);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1011);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1101);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1110);
                    break;
                case EN整数のたし算の条件.練習N348Nたす４桁Nくり上がり４回:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1111);
                    break;

                case EN整数のたし算の条件.基本N349Nたす４桁Nくり上がりあり:
                    setUseNumPack(1000, 8999, 1000, 8099);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1000);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1010);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1001);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0101);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1100);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0110);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0011);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_0111);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1011);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1101);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1110);
                    mFilter.Add繰り上がりの桁指定配列(Assist.IE_1111);

                    break;
                case EN整数のたし算の条件.まとめN350N４桁たす４桁のまとめ:
                    // The range is set before the packs; the bound 2000..19998 limits which sums
                    // from the two 4-digit packs are kept.
                    mFilterIsRange.SetFilterlingMinMax(2000, 19998);
                    setUseNumPack(1000, 8999, 1000, 8099);
                    break;


                case EN整数のたし算の条件.練習N302N１たす純小数:   
                    {
                        // The first addend is always 10, and the second comes from
                        // Assist.IE連続数1から9; answers are bounded to 11..99.
                        mFilterIsRange.SetFilterlingMinMax(11, 99);

                        setUseNumPac1 = new List<int> { 10 };
                        setUseNumPac2 = Assist.IE連続数1から9;                            
                    }
                    break;
                case EN整数のたし算の条件.徹底N307N帯小数たす帯小数:
                    {
                        mFilterIsRange.SetFilterlingMinMax(22, 99);
                        
                        // Both packs leave out every value in Assist.IE10の倍数10から90.
                        setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                        setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    }
                    break;
                case EN整数のたし算の条件.まとめN309N小数のたし算のまとめ:
                    {
                        mFilterIsRange.SetFilterlingMinMax(2, 99);

                        // Range(1, 98) covers 1..98 before multiples listed by
                        // Assist.IE10の倍数10から90 are removed.
                        setUseNumPac1 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
                        setUseNumPac2 = Enumerable.Range(1, 98).Except(Assist.IE10の倍数10から90);
                    }
                    break;
                    
                case EN整数のたし算の条件.基本N402N小数第２位たす小数第２位N解小数第２位:
                    {                        
                        mFilterIsRange.SetFilterlingMinMax(2, 999);

                        // Where keeps only values whose last digit is not 0, so 40 is dropped and
                        // 43 kept.
                        setUseNumPac1 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                        setUseNumPac2 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                        // The extra predicate keeps answers that do not end in 0: 12+23=35 passes,
                        // while 15+25=40 is rejected.
                        mQuestionSelector.AddFilter論理積((q) => q.Answer % 10 != 0);
                    }
                    break;
                case EN整数のたし算の条件.基本N403N小数第２位たす小数第２位N解の0消去:
                    {
                        mFilterIsRange.SetFilterlingMinMax(2, 999);

                        setUseNumPac1 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                        setUseNumPac2 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                        // Opposite of the previous case. The same packs are used, but only answers
                        // ending in 0, such as 15+25=40, are kept.
                        mQuestionSelector.AddFilter論理積((q) => q.Answer % 10 == 0);
                    }
                    break;
                case EN整数のたし算の条件.徹底N405N位の異なる小数のたし算:
                    {
                        mFilterIsRange.SetFilterlingMinMax(2, 999);

                        setUseNumPac1 = Assist.IE連続数1から999;
                        setUseNumPac2 = Assist.IE連続数1から999;
                        // Wraps FilterLingMethod.Is問題の数字の1方が10の倍数 in a lambda so it can be passed
                        // to the selector like the other predicates.
                        mQuestionSelector.AddFilter論理積( (q) => FilterLingMethod.Is問題の数字の1方が10の倍数(q));                       

                    }
                    break;
            }
         
        }

        /// <summary>
        /// Runs after set問題の条件を設定. It first appends the range and carry filters to whatever the
        /// condition already put in mQuestionSelector, then fills mListQuestions in three phases:
        /// an optional fixed pass, filtered random draws, and padding. Some conditions are finally
        /// given random addend swaps.
        /// </summary>
        private void set問題を作成()
        {

            if (mFilterIsRange.CanSelectByRange)
                mQuestionSelector.AddFilter論理積(mFilterIsRange.IsRange解の範囲指定);
            if (mFilter.CanSelect繰り上がりの桁指定)
                mQuestionSelector.AddFilter論理積(mFilter.Filter繰り上がりの桁指定);

            // Must run here, after the packs are set, because set演算タイプ can read useNumPac1.Last().
            set演算タイプ();

            // Ncount tracks how many questions the random phase still has to supply.
            var Ncount = i作成する問題数;
            if (isModePlactice)
            {
                int N0 = useNumPac2.Count();
                // Takes the smaller of the remaining count and the pack size. For example, a
                // request of 20 with nine values in the second pack adds 9 fixed questions and
                // leaves 11 for the random phase.
                var count = Ncount < N0 ? Ncount : N0;
                // In this mode the first pack holds a single value, so First() is the fixed addend
                // for every question in this pass.
                var _num1 = useNumPac1.First();
                useNumPac2.Take(count).Foreach((n) => mListQuestions.Add(new Question整数のたし算(_num1, n)));
                Ncount -= count;

            }

            // The filter is applied before Take, so up to Ncount passing questions are collected
            // out of at most 10000 draws. Distinct also runs before Take, so duplicate pairs are
            // skipped. If the filters reject every draw, nothing is added here.
            if (mQuestionSelector.CancSelect)
            {
                // Distinct here only compares random draws with each other, not with questions the
                // fixed pass already added.
                mListQuestions.AddRange(
                    GetRandomQuestionEnumerator()
                    .Where((_q) => mQuestionSelector.filteringQuestion(_q))
                    .Distinct()
                    .Take(Ncount));
            }
            else
            {
                // Without predicates, every draw qualifies, so the count is normally reached long
                // before the 10000-draw limit unless the packs offer fewer distinct pairs.
                mListQuestions.AddRange(GetRandomQuestionEnumerator().Distinct().Take(Ncount));
            }

            // Measured against the total request, so questions from the fixed pass also count. If
            // the random phase fell short, the missing number is padded through
            // Assist.GetRandomEnumerator over the questions already collected.
            int remain = i作成する問題数 - mListQuestions.Count;
            if (remain > 0)
                mListQuestions.AddRange(Assist.GetRandomEnumerator(mListQuestions, remain));


            // Only for these conditions is the order of the two addends randomised after the list
            // is complete. This lets the fixed or single-valued first addend appear in either
            // position.
            if (en問題の作成条件 == EN整数のたし算の条件.基本N105N０のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N106N１０と０から９のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N121N１のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N122N２のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N123N３のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N124N４のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N125N５のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N126N６のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N127N７のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N128N８のたし算
            || en問題の作成条件 == EN整数のたし算の条件.練習N129N９のたし算
            || en問題の作成条件 == EN整数のたし算の条件.まとめN145N２桁たす１桁のまとめNくり上がりなし)
            {
                // A fresh Random per call, used only for the swap decisions.
                var _random = new Random();
                mListQuestions.ForEach((_q) =>
                    {
                        // Next(0, 2) returns 0 or 1, so each question is swapped with a
                        // probability of about one half.
                        if (_random.Next(0, 2) == 0)
                        {
                            // Passes the second number first and the first number second, so the
                            // addends trade places through 値の更新.
                            _q.値の更新(_q.Num2nd, _q.Num1st);
                        }
                    }
                );
            }

        }



        /// <summary>
        /// The arguments are start and count, as Enumerable.Range expects. For example, (100, 899,
        /// 100, 899) yields 100..998 for both packs.
        /// </summary>
        private void setUseNumPack(int start1, int count1, int start2, int count2)
        {
            setUseNumPac1 = Enumerable.Range(start1, count1);
            setUseNumPac2 = Enumerable.Range(start2, count2);
        }


        /// <summary>
        /// A lazy generator: each draw happens only when the caller asks for the next element, so
        /// Take stops it as soon as enough questions pass. An empty pack makes Next(0, 0) return 0,
        /// and indexing the empty list then throws.
        /// </summary>
        private IEnumerable<Question整数のたし算> GetRandomQuestionEnumerator()
        {
            Random _random = new Random();

            var lstNum1st = useNumPac1;
            var lstNum2nd = useNumPac2;

            // The cap ends the sequence after 10000 draws, so a filter that rejects almost every
            // pair cannot keep the caller's Where running forever.
            int MAX回数 = 10000;
            int num1 = lstNum1st.Count;
            int num2 = lstNum2nd.Count;
            // Draws a number from 0 to 29 and then discards that many further values before the
            // real draws start.
            int _rand = _random.Next(0, 30);
            for (int i = 0; i < _rand; i++)
                _random.Next(0, 30);

            for (int i = 0; i < MAX回数; i++)
            {
                // Each draw picks an index uniformly within each pack, so pairs are sampled with
                // replacement and repeats are left to Distinct downstream.
                yield return new Question整数のたし算(lstNum1st[_random.Next(0, num1)], lstNum2nd[_random.Next(0, num2)]);
            }
        }

        /// <summary>
        /// Chooses the operation type first from the condition's numeric value and then from the
        /// first pack's last element. For a condition value of 141 or more whose first pack is
        /// 100..989, Last() is 989, which is over 100, so EN加算4桁 is chosen. A pack ending at 98
        /// gives EN加算2桁.
        /// </summary>
        private void set演算タイプ()
        {
            if ((int)en問題の作成条件 < 121)
                m演算タイプ = EN演算タイプ.EN加算1桁タイル;
            else if ((int)en問題の作成条件 < 141)
                m演算タイプ = EN演算タイプ.EN加算1桁;
            else if (useNumPac1.Last() <= 100)
                m演算タイプ = EN演算タイプ.EN加算2桁;
            else
                m演算タイプ = EN演算タイプ.EN加算4桁;
        }

        /// <summary>
        /// Yields the stored questions in list order without copying them. The list must not be
        /// rebuilt while a caller is still iterating, or the List enumerator will throw.
        /// </summary>
        public IEnumerable<Question整数のたし算> GetEnumerator()
        {
            foreach (var _question in mListQuestions)
                yield return _question;
        }

    }
}
