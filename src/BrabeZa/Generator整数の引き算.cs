/*
 * Builds a page of random integer subtraction questions for one chosen exercise condition.
 * CreateQuestion converts the condition name, stores the question count, and resets the stored
 * list and all three filter holders. set問題の条件を設定 then fills the minuend and subtrahend pools and
 * registers that condition's filters. set問題を作成 attaches the remaining filters, picks the operation
 * type and draws questions from GetRandomQuestionEnumerator into mListQuestions. ReCreateQuestion
 * repeats the reset, configure and create steps with the stored condition and count, so it only
 * makes sense after a CreateQuestion; GetEnumerator and the getters read what the last run left.
 */
using System.Drawing.Printing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrabeZa
{
    /// <summary>
    /// An instance keeps its condition, count, pools, filters and produced questions between calls,
    /// so one generator can rebuild the same exercise repeatedly.
    /// </summary>
    [Serializable]
    class Generator整数の引き算 : IGenerator問題作成<Question整数のひき算>
    {
        // 使用する数字の定義
        List<int> useNumPac1;
        List<int> useNumPac2;
        /// <summary>
        /// The setters copy the sequence with ToList, so lazy Range, Except and Where queries are
        /// evaluated once here and the generator can later use Count and indexing on them.
        /// </summary>
        IEnumerable<int> setUseNumPac1 { set { useNumPac1 = value.ToList(); } }
        IEnumerable<int> setUseNumPac2 { set { useNumPac2 = value.ToList(); } }

        /// <summary>
        /// Filled by set問題を作成 and handed out by GetEnumerator; it is cleared at the start of every
        /// CreateQuestion and ReCreateQuestion so results from different runs never mix.
        /// </summary>
        List<Question整数のひき算> mListQuestions;  //問題を格納するリスト
        /// <summary>
        /// Collects the question predicates that filteringQuestion applies while drawing; the
        /// condition cases and set問題を作成 add to it, and ResetFilter is called before every run.
        /// </summary>
        QuestionSelector<Question整数のひき算> mQuestionSelector;
        /// <summary>
        /// Receives borrow-digit patterns from the condition cases; its Filterくり下がりの桁指定 is added to
        /// the selector only when CanSelectくり下がりの桁指定 is true.
        /// </summary>
        Filter整数のひき算 mFilter;
        /// <summary>
        /// Receives the min/max set by some condition cases; its IsRange解の範囲指定 is added to the
        /// selector only when CanSelectByRange is true.
        /// </summary>
        Filter範囲指定 mFilterIsRange;

        /// <summary>
        /// Only creates empty holders; nothing can be generated until CreateQuestion has set the
        /// condition and the count.
        /// </summary>
        public Generator整数の引き算()
        {
            mListQuestions = new List<Question整数のひき算>();
            mQuestionSelector = new QuestionSelector<Question整数のひき算>();
            mFilter = new Filter整数のひき算();
            mFilterIsRange = new Filter範囲指定();
        }

        /// <summary>
        /// Requested number of questions, stored by CreateQuestion and reused by ReCreateQuestion;
        /// it is both the Take limit and the target for padding.
        /// </summary>
        int i作成する問題数;
        public int Get作成する問題数 { get { return i作成する問題数; } }

        public string Getタイトル文字列
        {
            get
            {
                // Joins the print number and the title text that AssistEnum gives for the current
                // condition; before any CreateQuestion the field still holds the enum's default
                // value.
                return AssistEnum<EN整数のひき算の条件>.ToStrプリント番号(en問題の作成条件) + AssistEnum<EN整数のひき算の条件>.ToStrタイトル(en問題の作成条件);
            }
        }

        public string Getコメント文字列
        {
            get
            {
                return AssistEnum<EN整数のひき算の条件>.ToStrコメント(en問題の作成条件);
            }
        }

        // 問題を作成する条件を取得する
        EN整数のひき算の条件 en問題の作成条件;

        /// <summary>
        /// Written by set演算タイプ during each creation run, based on the condition and the minuend
        /// pool.
        /// </summary>
        EN演算タイプ m演算タイプ;

        public EN演算タイプ Get演算タイプ { get { return m演算タイプ; } }

        // 問題を再度作成する
        public void ReCreateQuestion()
        {
            // The reset must come first, because set問題を作成 adds the range and borrow filters to the
            // selector on every run; without it the previous run's predicates would pile up and
            // narrow the new draw.
            mListQuestions.Clear();
            // フィルタをクリアする
            mQuestionSelector.ResetFilter();
            mFilter.Clear();
            mFilterIsRange.Clear();
            // 問題の条件の設定
            set問題の条件を設定();
            // 問題の作成
            set問題を作成();
        }

        /// <summary>
        /// Returns false only when the list is still empty after drawing and padding. The count
        /// given here becomes both the Take limit and the padding target.
        /// </summary>
        public bool CreateQuestion(string str問題の作成条件, int p問題数)
        {
            // 問題の作成条件の取得
            en問題の作成条件 = AssistEnum<EN整数のひき算の条件>.ToEnum文字列から列挙型名(str問題の作成条件);
            // リストをクリアしておく
            if (mListQuestions.Count > 0) { mListQuestions.Clear(); }

            // 作成する問題数の取得
            i作成する問題数 = p問題数;

            // フィルタをクリアする
            mQuestionSelector.ResetFilter();
            mFilter.Clear();
            mFilterIsRange.Clear();

            // 問題の条件の設定
            set問題の条件を設定();
            // 問題の作成
            set問題を作成();

            // 作成した問題数が0個だったら作成できなかったことを返す
            if (mListQuestions.Count == 0)
            {
                return false;
            }
            return true;
        }

        // 問題の条件を設定する
        void set問題の条件を設定()
        {
            // Each case fills the two operand pools, often through setUseNumPack, whose second and
            // fourth arguments are counts rather than end values. A case may also register a
            // range, borrow-digit or selector filter; range and borrow filters only take effect
            // when set問題を作成 adds them to the selector.
            switch (en問題の作成条件)
            {

                case EN整数のひき算の条件.練習N101N１から５までのひき算:
                    // Minuends 1..5 and subtrahends 1..4 with answer range 1..4: 5 − 2 = 3 is
                    // kept, while 3 − 3 = 0 is dropped.
                    setUseNumPack(1, 5, 1, 4);
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(1, 4);
                    break;

                case EN整数のひき算の条件.練習N102N６から９までのひき算:
                    // Range(6, 4) gives minuends 6..9 and Range(1, 5) gives subtrahends 1..5, so
                    // every pair already has a first value no smaller than the second.
                    setUseNumPack(6, 4, 1, 5);
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(1, 5);
                    break;

                case EN整数のひき算の条件.練習N103N１から９までのひき算:
                    setUseNumPack(1, 9, 1, 9);
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(1, 9);
                    break;

                case EN整数のひき算の条件.基本N104N０を含むひき算:
                    // Range(0, 10) gives 0..9 in both pools; set問題を作成 later rewrites most of these
                    // questions so that the subtrahend or the answer is 0.
                    setUseNumPack(0, 10, 0, 10);
                    break;

                case EN整数のひき算の条件.基本N105N１から９までN解に０を含む:
                    setUseNumPack(1, 9, 1, 9);
                    break;

                case EN整数のひき算の条件.徹底N106N１０からのひき算:   // 10 - 0～9
                    // A single minuend 10 against subtrahends 0..9 allows at most ten different
                    // operand pairs.
                    setUseNumPac1 = new List<int>(new int[] { 10 });
                    setUseNumPac2 = Enumerable.Range(0, 10);
                    break;

                case EN整数のひき算の条件.練習N111N１９以下ひく１から９N解が１０:
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(10, 10);
                    // Minuends 11..19 and subtrahends 1..9 with range 10..10: 13 − 3 = 10 passes
                    // and 15 − 2 = 13 does not, so only nine pairs can survive.
                    setUseNumPack(11, 9, 1, 9);
                    break;

                case EN整数のひき算の条件.練習N112N１９以下ひく１から９Nくり下がりなし:   // 10～18
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(10, 18);
                    // Range(10, 10) is 10..19; with range 10..18, 19 − 1 = 18 passes while 12 − 5
                    // = 7 fails.
                    setUseNumPack(10, 10, 1, 9);
                    break;

                case EN整数のひき算の条件.練習N113N１９以下ひく10:
                    // Minuends 11..19 minus the single subtrahend 10, so the answers run from 1 to
                    // 9.
                    setUseNumPac1 = Enumerable.Range(11, 9);
                    setUseNumPac2 = new List<int>(new int[] { 10 });
                    break;

                case EN整数のひき算の条件.徹底N114Nくり下がりのあるひき算:
                    // Range(11, 8) gives 11..18 and Range(2, 8) gives 2..9; range 1..9 keeps pairs
                    // such as 12 − 5 = 7 and drops 18 − 2 = 16.
                    setUseNumPack(11, 8, 2, 8);
                    mFilterIsRange.SetFilterlingMinMax(1, 9);
                    break;

                case EN整数のひき算の条件.まとめN115N１９までのひき算のまとめ:
                    setUseNumPack(11, 9, 0, 10);
                    break;

                case EN整数のひき算の条件.練習N121N１のひき算:
                    // Each of these cases fixes the subtrahend to one value k, with minuends k..19
                    // from Range(k, 20 − k) and Range(k, 1); for k = 3 that is 3..19 minus 3.
                    setUseNumPack(1, 19, 1, 1);
                    break;

                case EN整数のひき算の条件.練習N122N２のひき算:
                    setUseNumPack(2, 18, 2, 1);
                    break;

                case EN整数のひき算の条件.練習N123N３のひき算:
                    setUseNumPack(3, 17, 3, 1);
                    break;

                case EN整数のひき算の条件.練習N124N４のひき算:
                    setUseNumPack(4, 16, 4, 1);
                    break;

                case EN整数のひき算の条件.練習N125N５のひき算:
                    setUseNumPack(5, 15, 5, 1);
                    break;

                case EN整数のひき算の条件.練習N126N６のひき算:
                    setUseNumPack(6, 14, 6, 1);
                    break;

                case EN整数のひき算の条件.練習N127N７のひき算:
                    setUseNumPack(7, 13, 7, 1);
                    break;

                case EN整数のひき算の条件.練習N128N８のひき算:
                    setUseNumPack(8, 12, 8, 1);
                    break;

                case EN整数のひき算の条件.練習N129N９のひき算:
                    setUseNumPack(9, 11, 9, 1);
                    break;

                case EN整数のひき算の条件.練習N131N１２３のひき算:
                    // Subtrahends 1..3 against minuends 1..19; draws such as 2 − 3, where the
                    // subtrahend is larger, are skipped by the generator.
                    setUseNumPack(1, 19, 1, 3);
                    break;

                case EN整数のひき算の条件.練習N132N４５のひき算:
                    setUseNumPack(4, 16, 4, 2);
                    break;

                case EN整数のひき算の条件.練習N133N６７のひき算:
                    setUseNumPack(6, 14, 6, 2);
                    break;

                case EN整数のひき算の条件.徹底N134N８９のひき算:
                    setUseNumPack(8, 12, 8, 2);
                    break;

                case EN整数のひき算の条件.練習N135N２３４５のひき算:
                    setUseNumPack(2, 18, 2, 4);
                    break;

                case EN整数のひき算の条件.練習N136N６７８９のひき算:
                    // Minuends start at 1 while subtrahends are 6..9, so draws like 4 − 7 are
                    // skipped and only pairs with minuend ≥ subtrahend remain.
                    setUseNumPack(1, 19, 6, 4);
                    break;

                case EN整数のひき算の条件.練習N137N１８以下ひく２から５Nくり下がりあり:
                    // Range(11, 4) gives 11..14 and Range(2, 4) gives 2..5; range 0..9 keeps
                    // borrowing pairs like 12 − 5 = 7 and drops 14 − 2 = 12.
                    setUseNumPack(11, 4, 2, 4);
                    mFilterIsRange.SetFilterlingMinMax(0, 9);
                    break;

                case EN整数のひき算の条件.徹底N138N１８以下ひく６から９Nくり下がりあり:
                    setUseNumPack(11, 8, 6, 4);
                    mFilterIsRange.SetFilterlingMinMax(0, 9);
                    break;

                case EN整数のひき算の条件.基本N141N何十ひく何十:
                    setUseNumPac1 = Assist.IE10の倍数10から90;
                    setUseNumPac2 = Assist.IE10の倍数10から90;
                    // Both pools come from Assist.IE10の倍数10から90, and answers outside 0..80 are
                    // filtered out.
                    mFilterIsRange.SetFilterlingMinMax(0, 80);
                    break;

                case EN整数のひき算の条件.基本N142N２桁ひく１桁Nくり下がりなし:
                    // Except removes the listed multiples of ten from the two-digit minuends, and
                    // the no-borrow predicate goes straight onto the selector rather than through
                    // mFilter.
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりなし);
                    break;

                case EN整数のひき算の条件.練習N211N２０から２８ひく１桁Nくり下がりあり:
                    setUseNumPack(20, 9, 1, 9);
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりあり);
                    break;

                case EN整数のひき算の条件.基本N212N２桁ひく１桁Nくり下がりなし:
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりなし);
                    break;

                case EN整数のひき算の条件.練習N213N２桁ひく１桁N解が10の倍数:
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is解が10の倍数);
                    break;

                case EN整数のひき算の条件.練習N214N何十ひく１桁Nくり下がりあり:
                    setUseNumPac1 = Assist.IE10の倍数10から90;
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりあり);
                    break;

                case EN整数のひき算の条件.基本N215N２桁ひく１桁Nくり下がりあり:
                    setUseNumPac1 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりあり);
                    break;

                case EN整数のひき算の条件.まとめN214N２桁ひく１桁のまとめ:
                    // Range(11, 88) gives minuends 11..98 against 1..9, with no filter.
                    setUseNumPack(11, 88, 1, 9);
                    break;

                case EN整数のひき算の条件.練習N221N２０から２９ひく２桁Nくり下がりなし:
                    // Range(20, 9) gives minuends 20..28 and Range(10, 10) gives subtrahends
                    // 10..19.
                    setUseNumPack(20, 9, 10, 10);
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりなし);
                    break;

                case EN整数のひき算の条件.練習N222N２０から２８ひく２桁Nくり下がりあり:
                    setUseNumPack(20, 9, 11, 9);
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりあり);
                    break;

                case EN整数のひき算の条件.基本N223N２桁ひく２桁Nくり下がりなし:
                    // Range(11, 89) spans 11..99 before the multiples of ten are removed.
                    setUseNumPac1 = Enumerable.Range(11, 89).Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数10から99;
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりなし);
                    break;

                case EN整数のひき算の条件.練習N224N２桁ひく何十のひき算:
                    // Range(21, 79) spans 21..99 before the multiples of ten are removed.
                    setUseNumPac1 = Enumerable.Range(21, 79).Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE10の倍数10から90;
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりなし);
                    break;

                case EN整数のひき算の条件.練習N225N何十ひく２桁Nくり下がりあり:
                    setUseNumPac1 = Assist.IE10の倍数20から90;
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりあり);
                    break;

                case EN整数のひき算の条件.基本N226N２桁ひく２桁Nくり下がりあり:
                    // Range(10, 90) is 10..99 in both pools; roughly half the draws have the
                    // smaller value first and are skipped before the borrow predicate runs.
                    setUseNumPack(10, 90, 10, 90);
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりあり);
                    break;

                case EN整数のひき算の条件.まとめN227N２桁ひく２桁のまとめ:
                    setUseNumPack(10, 90, 10, 99);
                    break;


                case EN整数のひき算の条件.基本N231N３桁ひく１桁Nくり下がりなし:
                    // Range(101, 898) is 101..998; the borrow pattern stored in mFilter is
                    // attached to the selector later, in set問題を作成.
                    setUseNumPack(101, 898, 1, 9);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_000);
                    break;

                case EN整数のひき算の条件.練習N232N３桁ひく１桁Nくり下がり１回:
                    // Range(111, 889) is 111..999, and the Where keeps numbers whose ones and tens
                    // digits are both non-zero: 123 stays, while 120 and 105 go.
                    setUseNumPac1 = Enumerable.Range(111, 889).Where(x => x % 10 != 0 && x % 100 > 9);
                    setUseNumPac2 = Assist.IE連続数1から9;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_001);
                    break;

                case EN整数のひき算の条件.練習N233N百ひく１桁:
                    // Range(100, 1) is the single minuend 100.
                    setUseNumPack(100, 1, 1, 9);
                    break;

                case EN整数のひき算の条件.練習N234N３桁ひく１桁Nくり下がり２回:
                    // Range(100, 900) gives minuends 100..999.
                    setUseNumPack(100, 900, 1, 9);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.基本N235N３桁ひく１桁Nくり下がりあり:
                    setUseNumPack(100, 900, 1, 9);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_001);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.まとめN236N３桁ひく１桁のまとめ:
                    setUseNumPack(100, 900, 1, 9);
                    break;

                case EN整数のひき算の条件.基本N241N百何十ひく何十のひき算:
                    // Minuends 100..180 in steps of ten; set演算タイプ sees 180 as the last minuend.
                    setUseNumPac1 = new List<int>() { 100, 110, 120, 130, 140, 150, 160, 170, 180 };
                    setUseNumPac2 = Assist.IE10の倍数10から90;
                    break;

                case EN整数のひき算の条件.基本N242N３桁ひく２桁Nくり下がりなし:
                    setUseNumPac1 = Enumerable.Range(110, 898);
                    setUseNumPac2 = Assist.IE連続数10から99;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_000);
                    break;

                case EN整数のひき算の条件.練習N245N３桁ひく２桁Nくり下がり１回:
                    setUseNumPac1 = Assist.IE連続数100から999;
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_001);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_010);
                    break;

                case EN整数のひき算の条件.練習N246N３桁ひく２桁Nくり下がり２回:
                    setUseNumPac1 = Assist.IE連続数100から999;
                    setUseNumPac2 = Assist.IE連続数11から99.Except(Assist.IE10の倍数10から90);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.徹底N247N百ひく２桁:
                    setUseNumPac1 = new List<int>() { 100 };
                    setUseNumPac2 = Assist.IE連続数11から99;
                    break;

                case EN整数のひき算の条件.徹底N248N０を含む３桁ひく２桁Nくり下がり２回:
                    // Range(100, 898) is 100..997, and the Where keeps values whose tens digit is
                    // 0 and ones digit is not, such as 305; 300 and 315 are dropped.
                    setUseNumPac1 = Enumerable.Range(100, 898).Where(x => x % 100 < 10 && x % 100 != 0);
                    setUseNumPac2 = Assist.IE連続数10から99;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.基本N249N３桁ひく２桁Nくり下がりあり:
                    setUseNumPac1 = Assist.IE連続数100から999;
                    setUseNumPac2 = Assist.IE連続数11から99;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_001);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_010);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.まとめN250N３桁ひく２桁のまとめ:
                    // Range(100, 899) gives 100..998 and Range(11, 88) gives 11..98.
                    setUseNumPack(100, 899, 11, 88);
                    break;

                case EN整数のひき算の条件.基本N251N何百ひく何百のひき算:
                    setUseNumPac1 = Assist.IE100の倍数900まで;
                    setUseNumPac2 = Assist.IE100の倍数900まで;
                    break;

                case EN整数のひき算の条件.基本N311N３桁ひく３桁Nくり下がりなし:
                    // Range(200, 799) is 200..998, keeping only minuends with non-zero ones and
                    // tens digits: 347 stays, while 340 and 307 go.
                    setUseNumPac1 = Enumerable.Range(200, 799).Where(x => x % 10 > 0 && x % 100 > 9);
                    setUseNumPac2 = Assist.IE連続数100から999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_000);
                    break;

                case EN整数のひき算の条件.練習N312N３桁ひく３桁Nくり下がり１回:
                    setUseNumPac1 = Enumerable.Range(200, 799).Where(x => x % 10 > 0 && x % 100 > 9);
                    setUseNumPac2 = Assist.IE連続数100から999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_001);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_010);
                    break;

                case EN整数のひき算の条件.練習N313N３桁ひく３桁Nくり下がり２回:
                    setUseNumPac1 = Enumerable.Range(200, 799).Where(x => x % 10 > 0 && x % 100 > 9);
                    setUseNumPac2 = Assist.IE連続数100から999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.徹底N314N３桁ひく３桁Nくり下がり２回まで:
                    setUseNumPac1 = Enumerable.Range(200, 799).Where(x => x % 10 > 0 && x % 100 > 9);
                    setUseNumPac2 = Assist.IE連続数100から999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_001);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_010);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.徹底N321N何百ひく３桁:
                    // Whole hundreds only as minuends; larger subtrahends are skipped, so 200 can
                    // only pair with subtrahends up to 200.
                    setUseNumPac1 = new List<int>() { 200, 300, 400, 500, 600, 700, 800, 900 };
                    setUseNumPac2 = Assist.IE連続数100から999;
                    break;

                case EN整数のひき算の条件.徹底N322N千ひく３桁:
                    // A single minuend 1000, so no 3-digit subtrahend is ever skipped for being
                    // larger.
                    setUseNumPac1 = new List<int>() { 1000 };
                    setUseNumPac2 = Assist.IE連続数100から999;
                    break;

                case EN整数のひき算の条件.練習N323N０を含む３桁ひく３桁Nくり下がり２回:
                    // Keeps minuends whose last two digits are 00 or 01..09, that is with tens
                    // digit 0, such as 400 or 706.
                    setUseNumPac1 = Assist.IE連続数100から999.Where(x => x % 100 == 0 || x % 100 < 10);
                    setUseNumPac2 = Assist.IE連続数100から999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_011);
                    break;

                case EN整数のひき算の条件.まとめN324N３桁ひく３桁のまとめ:
                    // Range(100, 899) gives 100..998 in both pools.
                    setUseNumPack(100, 899, 100, 899);
                    break;

                case EN整数のひき算の条件.基本N331N４桁ひく４桁Nくり下がりなし:
                    // The Where keeps 4-digit minuends with every digit non-zero: x % 10, x % 100
                    // > 9 and x % 1000 > 99 test the ones, tens and hundreds digits, so 1234 stays
                    // and 1204 goes.
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => x % 1000 != 0 && x % 100 != 0 && x % 10 != 0 && x % 100 > 9 && x % 1000 > 99);
                    setUseNumPac2 = Assist.IE連続数1111から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0000);
                    break;

                case EN整数のひき算の条件.練習N332N４桁ひく４桁Nくり下がり１回:
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => x % 1000 != 0 && x % 100 != 0 && x % 10 != 0 && x % 100 > 9 && x % 1000 > 99);
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0100);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0010);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0001);
                    break;

                case EN整数のひき算の条件.練習N333N４桁ひく４桁N一と百の位へくり下がる:
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => x % 1000 != 0 && x % 100 != 0 && x % 10 != 0 && x % 100 > 9 && x % 1000 > 99);
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0101);
                    break;

                case EN整数のひき算の条件.練習N334N４桁ひく４桁Nくり下がり連続２回:
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => x % 1000 != 0 && x % 100 != 0 && x % 10 != 0 && x % 100 > 9 && x % 1000 > 99);
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0110);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0011);
                    break;

                case EN整数のひき算の条件.練習N335N４桁ひく４桁Nくり下がり２回全て:
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => x % 1000 != 0 && x % 100 != 0 && x % 10 != 0 && x % 100 > 9 && x % 1000 > 99);
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0101);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0110);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0011);
                    break;

                case EN整数のひき算の条件.徹底N336N４桁ひく４桁Nくり下がり１回or２回:
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => x % 1000 != 0 && x % 100 != 0 && x % 10 != 0 && x % 100 > 9 && x % 1000 > 99);
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0100);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0010);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0001);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0101);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0110);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0011);
                    break;

                case EN整数のひき算の条件.練習N337N４桁ひく４桁Nくり下がり３回:
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => x % 1000 != 0 && x % 100 != 0 && x % 10 != 0 && x % 100 > 9 && x % 1000 > 99);
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0110);
                    break;

                case EN整数のひき算の条件.徹底N341N０を含む４桁ひく４桁Nくり下がり２回:
                    // Is０を含む４桁 keeps minuends whose lower three digits contain exactly two zeros,
                    // such as 2300, 3005 or 4050.
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => Is０を含む４桁(x));
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0101);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0110);
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0011);
                    break;

                case EN整数のひき算の条件.徹底N342N０を含む４桁ひく４桁Nくり下がり３回:
                    setUseNumPac1 = Assist.IE連続数1111から9999.Where(x => Is０を含む４桁(x));
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    mFilter.Addくり下がりの桁指定配列(Assist.IE_0111);
                    break;

                case EN整数のひき算の条件.徹底N343N何千ひく４桁N:
                    // Whole thousands 2000..9000 only.
                    setUseNumPac1 = new List<int>() { 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000 };
                    setUseNumPac2 = Assist.IE連続数1000から9999;
                    break;

                case EN整数のひき算の条件.まとめN346N４桁ひく４桁のまとめ:
                    // Range(1000, 8999) gives 1000..9998 in both pools.
                    setUseNumPack(1000, 8999, 1000, 8999);
                    break;


                // 小数
                case EN整数のひき算の条件.練習N312N１ひく純小数:
                    // Under the decimal heading the pools still hold integers: the single minuend
                    // 10 against 1..9.
                    setUseNumPac1 = new List<int>(new int[] { 10 });
                    setUseNumPac2 = Assist.IE連続数1から9;
                    break;

                case EN整数のひき算の条件.基本N315N帯小数ひく帯小数Nくり下がりなし:
                    // Both pools are 11..99 without the multiples of ten, with range 0..99 set
                    // alongside the selector's borrow predicate.
                    setUseNumPac1 = Enumerable.Range(11, 89).Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Enumerable.Range(11, 89).Except(Assist.IE10の倍数10から90);
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(0, 99);
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりなし);
                    break;

                case EN整数のひき算の条件.基本N316N帯小数ひく帯小数Nくり下がりあり:
                    setUseNumPac1 = Enumerable.Range(11, 89).Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Enumerable.Range(11, 89).Except(Assist.IE10の倍数10から90);
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(0, 99);
                    mQuestionSelector.AddFilter論理積(Filter整数のひき算.Is一の位にくり下がりあり);
                    break;

                case EN整数のひき算の条件.まとめN319N小数のひき算のまとめ:
                    // Pools are 1..99 without the multiples of ten, with range 0..99 and no borrow
                    // predicate.
                    setUseNumPac1 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    setUseNumPac2 = Assist.IE連続数1から99.Except(Assist.IE10の倍数10から90);
                    //ひき算の範囲指定
                    mFilterIsRange.SetFilterlingMinMax(0, 99);
                    break;

                case EN整数のひき算の条件.基本N422N小数第２位ひく小数第２位N解小数第２位:
                    // Operands exclude multiples of ten, and the lambda keeps only answers whose
                    // last digit is non-zero: 457 − 123 = 334 passes and 457 − 127 = 330 fails.
                    // The next case keeps exactly the opposite answers.
                    mFilterIsRange.SetFilterlingMinMax(2, 999);
                    setUseNumPac1 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                    setUseNumPac2 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                    mQuestionSelector.AddFilter論理積(q => q.Answer % 10 != 0);
                    break;

                case EN整数のひき算の条件.基本N423N小数第２位ひく小数第２位N解の0消去:
                    mFilterIsRange.SetFilterlingMinMax(2, 999);
                    setUseNumPac1 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                    setUseNumPac2 = Assist.IE連続数1から999.Where(n => n % 10 != 0);
                    mQuestionSelector.AddFilter論理積(q => q.Answer % 10 == 0);
                    break;

                case EN整数のひき算の条件.基本N425N位の異なる小数のひき算:
                    mFilterIsRange.SetFilterlingMinMax(2, 999);
                    // Both pools are left unrestricted here, so FilterLingMethod.Is問題の数字の1方が10の倍数
                    // and the 2..999 range do all the narrowing.
                    setUseNumPac1 = Assist.IE連続数1から999;
                    setUseNumPac2 = Assist.IE連続数1から999;
                    mQuestionSelector.AddFilter論理積(q => FilterLingMethod.Is問題の数字の1方が10の倍数(q));
                    break;


            }
        }

        // 問題を作成し、リストに入れる
        private void set問題を作成()
        {
            // 範囲を指定する
            if (mFilterIsRange.CanSelectByRange)
            {
                // These filters are attached only now, after set問題の条件を設定 has filled the pools and
                // added its own selector predicates.
                mQuestionSelector.AddFilter論理積(mFilterIsRange.IsRange解の範囲指定);
            }

            // くり下がりの桁の指定
            if (mFilter.CanSelectくり下がりの桁指定)
            {
                mQuestionSelector.AddFilter論理積(mFilter.Filterくり下がりの桁指定);
            }

            // This must follow set問題の条件を設定, because it reads the last minuend of useNumPac1.
            set演算タイプ();

            //問題を取得する
            int i問題数 = i作成する問題数;

            // With predicates present, each lazily drawn question must pass filteringQuestion;
            // Distinct then drops repeats by the question type's equality, and Take stops pulling
            // once the count is reached. The generator's 10000-question cap therefore only matters
            // when few candidates pass.
            if (mQuestionSelector.CancSelect)
            {
                //filteringのあるとき
                mListQuestions.AddRange(GetRandomQuestionEnumerator().Where(_q => mQuestionSelector.filteringQuestion(_q)).Distinct().Take(i問題数));
            }
            else
            {
                //filteringのないとき
                mListQuestions.AddRange(GetRandomQuestionEnumerator().Distinct().Take(i問題数));
            }

            // Listの数が1枚の最大問題数に満たない場合は作成済みの問題から持ってきて追加する
            int n不足分の問題数 = i作成する問題数 - mListQuestions.Count;
            // Pads a short list from the questions already made: with 20 requested and 9 found, 11
            // more are requested from those 9. CreateQuestion reports failure only if the list is
            // still empty afterwards.
            if (n不足分の問題数 > 0)
            {
                mListQuestions.AddRange(Assist.GetRandomEnumerator(mListQuestions, n不足分の問題数));
            }

            // 特別処理
            if (this.en問題の作成条件 == EN整数のひき算の条件.基本N104N０を含むひき算)
            {
                // For the 0-to-9 condition, each question with neither a zero subtrahend nor a
                // zero answer is rewritten by a Next(2) coin flip. It receives either (Num1st, 0)
                // or (Num1st, Num1st) through 値の更新, turning 7 − 3 into 7 − 0 or 7 − 7. Entries
                // added by padding are visited too.
                Random _random = new Random();
                mListQuestions.ForEach(_q =>
                {
                    if (_q.Num2nd != 0 && _q.Answer != 0)
                    {
                        int _i1st = 0, _i2nd = 0;
                        if (_random.Next(2) != 0) { _i1st = _q.Num1st; _i2nd = 0; } else { _i1st = _i2nd = _q.Num1st; }
                        _q.値の更新(_i1st, _i2nd);
                    }
                });
            }


        }

        /// <summary>
        /// Fills both pools from Enumerable.Range, whose second argument is a count:
        /// setUseNumPack(11, 9, 1, 9) gives minuends 11..19 and subtrahends 1..9.
        /// </summary>
        private void setUseNumPack(int start1, int count1, int start2, int count2)
        {
            setUseNumPac1 = Enumerable.Range(start1, count1);
            setUseNumPac2 = Enumerable.Range(start2, count2);
        }

        /// <summary>
        /// Produces questions lazily until 10000 have been yielded, so callers limit it with Take;
        /// the pools are read when enumeration starts, which is after the condition case has set
        /// them.
        /// </summary>
        private IEnumerable<Question整数のひき算> GetRandomQuestionEnumerator()
        {

            Random _random = new Random();
            var _num1st = useNumPac1;
            var _num2nd = useNumPac2;
            int _num1st数 = _num1st.Count;
            int _num2nd数 = _num2nd.Count;

            // Randomクラスのオブジェクトを作るだけで連続して同じシードが設定されてしまうので、
            // 必要ない乱数値を発生させて乱数をランダムにする気の毒な安っぽい小細工
            int 乱数 = _random.Next(0, 30);
            for (int i = 0; i < 乱数; i++)
            {
                _random.Next(0, 30);
            }

            // 作成する問題の上限として10000問までとする
            int i無限ループ防止用カウント = 10000;
            // _repeat counts only yielded questions; a draw with the first number smaller is
            // redrawn without counting, so the cap limits output rather than draws.
            int _repeat = 0;

            //問題を取得する
            int _num1, _num2;
            _num1 = _num2 = 0;

            for (; _repeat < i無限ループ防止用カウント; )
            {
                //数字を指定
                _num1 = _num1st[_random.Next(0, _num1st数)];
                _num2 = _num2nd[_random.Next(0, _num2nd数)];
                // Keeps answers non-negative: 12 − 5 is yielded, while 5 − 12 is simply redrawn.
                if (_num1 >= _num2)
                {
                    ++_repeat;
                    var _Q = new Question整数のひき算(_num1, _num2);
                    yield return _Q;
                }
            }
        }

        /// <summary>
        /// Checked in order: a condition valued below 練習N131 gets the one-digit tile type, then any
        /// value below 151 gets the one-digit type. After that, the last minuend, which is the
        /// largest for the ascending pools built here, picks the two-digit type if it is below 100
        /// and the four-digit type otherwise. For example, 11..98 ends at 98, giving two-digit, and
        /// 100..180 ends at 180, giving four-digit. The comparisons depend on the enum's underlying
        /// values.
        /// </summary>
        private void set演算タイプ()
        {
            if (this.en問題の作成条件 < EN整数のひき算の条件.練習N131N１２３のひき算) { m演算タイプ = EN演算タイプ.EN減算1桁タイル; return; }

            if ((int)this.en問題の作成条件 < 151) { m演算タイプ = EN演算タイプ.EN減算1桁; return; }

            if (useNumPac1.Last() < 100) { m演算タイプ = EN演算タイプ.EN減算2桁; return; }

            m演算タイプ = EN演算タイプ.EN減算4桁;
        }

        /// <summary>
        /// True when exactly two of the hundreds, tens and ones digits are 0: 2300 (a2 == 0), 3005
        /// (a1 &lt; 10) and 4050 (a1 &lt; 100 and a1 % 10 == 0). 3000 fails because a1 is 0, and
        /// 1203 or 4051 fail because only one of those digits is 0.
        /// </summary>
        static bool Is０を含む４桁(int x)
        {
            var a1 = x % 1000;
            var a2 = x % 100;
            if (a1 > 0)
            {
                if (a2 == 0) { return true; }
                if (a1 < 10) { return true; }
                if (a1 < 100 && a1 % 10 == 0) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Yields the stored questions in list order; rebuilding the list through CreateQuestion or
        /// ReCreateQuestion during iteration makes List's enumerator throw.
        /// </summary>
        public IEnumerable<Question整数のひき算> GetEnumerator()
        {
            foreach (Question整数のひき算 _question in mListQuestions)
            {
                yield return _question;
            }
        }

    }
}
