/*
 * Builds length-unit questions for the current problem condition and appends them to
 * mListQuestions. A switch picks a lazy question sequence. Plain conversions are projected from
 * pairs that get長さの単純換算Enumerator yields. Mixed-unit conversions come from get長さの換算問題, and length
 * arithmetic comes from get長さの合成の問題Enumerator. The sequence is then optionally filtered by
 * mQuestionSelector, de-duplicated and cut to i作成する問題数 items.
 */
using System.Collections.Generic;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        void get長さの単位の問題()
        {
            // This stays null when the condition matches no case below, and the LINQ calls after
            // the switch then throw ArgumentNullException.
            IEnumerable<Question単位> rEnumerable = null;
            // This is set before the switch because the Select lambdas read this field only when
            // the sequence is enumerated at the ToList step. The arithmetic cases overwrite it.
            m演算タイプ = EN演算タイプ.EN単位の換算;
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N215N長さの換算Ncmとmm:
                    // Each pair's two items are cast to I単位Decimal and wrapped, together with the
                    // current operation type, in a Question単位.
                    rEnumerable = get長さの単純換算Enumerator(new EN単位換算[] { EN単位換算.センチとミリ }).Select(m => new Question単位((I単位Decimal)m.Item1, (I単位Decimal)m.Item2, m演算タイプ));
                    break;
                case EN量と測定の問題の条件.練習N216N長さの換算Nmとcm:
                    rEnumerable = get長さの単純換算Enumerator(new EN単位換算[] { EN単位換算.メートルとセンチ }).Select(m => new Question単位((I単位Decimal)m.Item1, (I単位Decimal)m.Item2, m演算タイプ));
                    break;
                case EN量と測定の問題の条件.基本N217N長さの換算Nmとcmとmm:
                    // Passing two directions puts cm↔mm and m↔cm pairs in one sequence.
                    rEnumerable = get長さの単純換算Enumerator(new EN単位換算[] { EN単位換算.センチとミリ, EN単位換算.メートルとセンチ }).Select(m => new Question単位((I単位Decimal)m.Item1, (I単位Decimal)m.Item2, m演算タイプ));
                    break;
                case EN量と測定の問題の条件.基本N218N長さの換算Ncmとmmの併用:
                    // get長さの換算問題 already returns Question単位 items, so these cases need no Select
                    // projection.
                    rEnumerable = get長さの換算問題(new EN単位換算[] { EN単位換算.ミリとセンチ });
                    break;
                case EN量と測定の問題の条件.基本N219N長さの換算Nmとcmの併用:
                    rEnumerable = get長さの換算問題(new EN単位換算[] { EN単位換算.センチとメートル });
                    break;
                case EN量と測定の問題の条件.まとめN220N長さの換算のまとめ:
                    rEnumerable = get長さの換算問題(new EN単位換算[] { EN単位換算.ミリとセンチ, EN単位換算.センチとメートル});
                    break;
                case EN量と測定の問題の条件.練習N301N長さの換算Nmとmm:
                    rEnumerable = get長さの単純換算Enumerator(new EN単位換算[] { EN単位換算.メートルとミリ }).Select(m => new Question単位((I単位Decimal)m.Item1, (I単位Decimal)m.Item2, m演算タイプ));
                    break;
                case EN量と測定の問題の条件.練習N302N長さの換算Nmとcmとmm:
                    EN単位換算[] mEN単位換算 = { EN単位換算.ミリとセンチとメートル };
                    rEnumerable = get長さの換算問題(mEN単位換算);
                    break;
                case EN量と測定の問題の条件.基本N303N長さの換算Ncmとmmとmの併用:
                    EN単位換算[] mEN単位換算2 = { EN単位換算.センチとミリ, EN単位換算.メートルとセンチ };
                    rEnumerable = get長さの換算問題(mEN単位換算2);
                    break;
                case EN量と測定の問題の条件.練習N304N長さの換算Nkmとm:
                    rEnumerable = get長さの単純換算Enumerator(new EN単位換算[] { EN単位換算.キロとメートル }).Select(m => new Question単位((I単位Decimal)m.Item1, (I単位Decimal)m.Item2, m演算タイプ));
                    break;
                case EN量と測定の問題の条件.基本N305N長さの換算Nkmとmの併用:
                    rEnumerable = get長さの換算問題(new EN単位換算[] { EN単位換算.メートルとキロ });
                    break;
                case EN量と測定の問題の条件.発展N306N長さの換算Nmとkmとcmの併用:
                    EN単位換算[] mEN単位換算3 = { EN単位換算.キロとメートル };
                    rEnumerable = get長さの換算問題(mEN単位換算3);
                    break;
                case EN量と測定の問題の条件.まとめN307N長さの換算のまとめ:
                    // This summary combines the six two-unit directions used by the get長さの換算問題
                    // cases above.
                    EN単位換算[] mEN単位換算4 = { EN単位換算.ミリとセンチ, EN単位換算.センチとメートル, EN単位換算.センチとミリ, EN単位換算.メートルとセンチ, EN単位換算.メートルとキロ, EN単位換算.キロとメートル };
                    rEnumerable = get長さの換算問題(mEN単位換算4);
                    break;
                case EN量と測定の問題の条件.基本N221N長さの計算Nmmの単位:
                case EN量と測定の問題の条件.基本N222N長さの計算Nmmの繰り上がり:
                case EN量と測定の問題の条件.基本N223N長さの計算Nmmの繰り下がり:
                case EN量と測定の問題の条件.基本N224N長さの計算NmmN0つなき:
                case EN量と測定の問題の条件.基本N225N長さの計算Ncmとmm:
                case EN量と測定の問題の条件.基本N231N長さの計算Ncm:
                case EN量と測定の問題の条件.基本N232N長さの計算Ncmの繰り上がり:
                case EN量と測定の問題の条件.基本N233N長さの計算Ncmの繰り下がり:
                case EN量と測定の問題の条件.基本N234N長さの計算NcmN0つなき:
                case EN量と測定の問題の条件.基本N235N長さの計算Nmとcm:
                case EN量と測定の問題の条件.まとめN236N長さの計算のまとめ:
                case EN量と測定の問題の条件.基本N311N長さの計算Nm:
                case EN量と測定の問題の条件.基本N312N長さの計算Nmの繰り上がり:
                case EN量と測定の問題の条件.基本N313N長さの計算Nmの繰り下がり:
                case EN量と測定の問題の条件.基本N314N長さの計算NmN三桁ぴったり:
                case EN量と測定の問題の条件.まとめN315N長さの計算のまとめNkmとm:
                case EN量と測定の問題の条件.まとめN316N単位の計算のまとめ:
                    // All arithmetic conditions share one generator, which receives the condition
                    // itself. Only these cases switch the operation type to unit calculation.
                    m演算タイプ = EN演算タイプ.EN単位の計算;
                    rEnumerable = get長さの合成の問題Enumerator(mEN量と測定の問題の条件);
                    break;
            }
            // This is the upper bound on the result. For example, with 10 requested and 25
            // distinct candidates, ten are kept.
            int i取る数 = i作成する問題数;
            List<Question単位> rE;

            if (mQuestionSelector.CancSelect)
            {
                // Distinct runs before Take, so duplicates are skipped. The list comes up short if
                // the source or the filter yields fewer items.
                rE = rEnumerable.Where(_q => mQuestionSelector.filteringQuestion(_q)).Distinct().Take(i取る数).ToList();
            }
            else
            {
                // Without the selector, only duplicates are dropped. A source with 7 distinct
                // questions and i取る数 of 10 yields a list of 7.
                rE = rEnumerable.Distinct().Take(i取る数).ToList();
            }
            // This appends to the existing list instead of replacing it, so repeated calls
            // accumulate questions.
            mListQuestions.AddRange(rE);
        }
    }
}
