/*
 * Builds a list of random three-term questions for a condition given as a string. CreateQuestion
 * turns the string into an EN多項式の条件, stores the count and resets both filters. set問題の条件を設定 then
 * picks the number pools, an answer range and any extra filter. set問題を作成 draws candidates, filters
 * them, removes duplicates and tops up any shortfall. The pools are not reset between calls, so a
 * condition with no case keeps the previous pools.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    [Serializable]
    class Generator3つの数の計算 : IGenerator問題作成<Questionr3つの数の計算>
    {

        /// <summary>
        /// These are the candidate values for each term; several conditions put only negative
        /// values in the second and third pools.
        /// </summary>
        private List<int> useNumPac1;
        private List<int> useNumPac2;
        private List<int> useNumPac3;
        private List<Questionr3つの数の計算> mListQuestions;
        /// <summary>
        /// The selector holds the filters that every candidate must pass, and it is reset before
        /// each generation.
        /// </summary>
        private QuestionSelector<Questionr3つの数の計算> mQuestionSelector;
        /// <summary>
        /// This is the answer range for the current condition; it joins the selector only when a
        /// range was set.
        /// </summary>
        private Filter範囲指定 mFilterIsRange;

        private int i作成する問題数;
        private EN多項式の条件 en問題の作成条件;

        public Generator3つの数の計算()
        {

            mListQuestions = new List<Questionr3つの数の計算>();
            mQuestionSelector = new QuestionSelector<Questionr3つの数の計算>();
            mFilterIsRange = new Filter範囲指定();
        }

        IEnumerable<int> setUseNumPac1
        {
            set { useNumPac1 = value.ToList(); }
        }
        IEnumerable<int> setUseNumPac2
        {
            set { useNumPac2 = value.ToList(); }
        }
        IEnumerable<int> setUseNumPac3
        {
            set { useNumPac3 = value.ToList(); }
        }

        public int Get作成する問題数
        {
            get { return i作成する問題数; }
        }

        public string Getタイトル文字列
        {
            get { return AssistEnum<EN多項式の条件>.ToStrプリント番号(en問題の作成条件) + AssistEnum<EN多項式の条件>.ToStrタイトル(en問題の作成条件); }
        }
        public string Getコメント文字列
        {
            get { return AssistEnum<EN多項式の条件>.ToStrコメント(en問題の作成条件); }
        }

        public EN演算タイプ Get演算タイプ
        {
            get { return EN演算タイプ.EN三項の計算; }
        }

        /// <summary>
        /// Reuses the condition and count from the last CreateQuestion call; before any such call
        /// the count is 0, so nothing is taken.
        /// </summary>
        public void ReCreateQuestion()
        {
            mListQuestions.Clear();
            mQuestionSelector.ResetFilter();
            mFilterIsRange.Clear();

            set問題の条件を設定();
            set問題を作成();
        }

        /// <summary>
        /// 問題を作成する
        /// </summary>
        /// <returns>true:問題の生成に成功,false:非対応</returns>
        public bool CreateQuestion(string str問題の作成条件, int p問題数)
        {

            en問題の作成条件 = AssistEnum<EN多項式の条件>.ToEnum文字列から列挙型名(str問題の作成条件);

            if (mListQuestions.Count > 0)
            {
                mListQuestions.Clear();
            }
            i作成する問題数 = p問題数;

            mQuestionSelector.ResetFilter();
            mFilterIsRange.Clear();
            set問題の条件を設定();
            set問題を作成();
            // The result is false when nothing was produced, e.g. when no pools were ever set.
            if (mListQuestions.Count == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Each case builds its pools from Enumerable.Range(start, count) with zero removed. So (1,
        /// 9) is 1..9, (10, 9) is 10..18, (-9, 9) is -9..-1 and (-9, 19) is -9..9 without 0. The
        /// answer range and any extra filter then narrow the results.
        /// </summary>
        private void set問題の条件を設定()
        {
            switch (en問題の作成条件)
            {
                case EN多項式の条件.基本N101N３つの数の和N解が９以下:
                    {
                        setUseNumPack(1, 9, 1, 9, 1, 9);
                        mFilterIsRange.SetFilterlingMinMax(0, 9);
                    }
                    break;
                case EN多項式の条件.基本N102N第１項と第２項の和が10:
                    {
                        setUseNumPack(1, 9, 1, 9, 1, 9);
                        mFilterIsRange.SetFilterlingMinMax(0, 19);
                        mQuestionSelector.AddFilter論理積(Filter３つの数の計算.Is第１項と第２項の和もしくは差が10);
                    }
                    break;
                case EN多項式の条件.挑戦N103N３つの数の和Nくり上がりあり:
                    {
                        setUseNumPack(1, 9, 1, 9, 1, 9);
                        mFilterIsRange.SetFilterlingMinMax(10, 19);
                    }
                    break;
                case EN多項式の条件.基本N111N３つの数の差が10以下:
                    {
                        // The second and third values come only from -9..-1 here.
                        setUseNumPack(1, 9, -9, 9, -9, 9);
                        mFilterIsRange.SetFilterlingMinMax(0, 9);
                    }
                    break;
                case EN多項式の条件.基本N112N第１項と第２項の差が10:
                    {
                        setUseNumPack(10, 9, -9, 9, -9, 9);
                        mFilterIsRange.SetFilterlingMinMax(0, 9);
                        mQuestionSelector.AddFilter論理積(Filter３つの数の計算.Is第１項と第２項の和もしくは差が10);
                    }
                    break;
                case EN多項式の条件.挑戦N113N３つの数の差が10以下Nくり下がりあり:
                    {
                        setUseNumPack(10, 9, -9, 9, -9, 9);
                        mFilterIsRange.SetFilterlingMinMax(0, 9);
                    }
                    break;
                case EN多項式の条件.基本N121N第１項と第２項の差が10:
                    {
                        // The third pool is 2..10 here, so only the second value can be negative.
                        setUseNumPack(10, 9, -9, 9, 2, 9);
                        mFilterIsRange.SetFilterlingMinMax(0, 19);
                        mQuestionSelector.AddFilter論理積(Filter３つの数の計算.Is第１項と第２項の和もしくは差が10);
                    }
                    break;
                case EN多項式の条件.まとめN131N和と差の混合N解が10以下:
                    {
                        setUseNumPack(1, 9, -9, 19, -9, 19);
                        mFilterIsRange.SetFilterlingMinMax(0, 9);
                        mQuestionSelector.AddFilter論理積(Filter３つの数の計算.Is第１項と第２項の和もしくは差が10以下);
                    }
                    break;
                case EN多項式の条件.まとめN132N第１項と第２項の和もしくは差が10:
                    {
                        setUseNumPack(1, 19, -9, 19, -9, 19);
                        mFilterIsRange.SetFilterlingMinMax(1, 19);
                        mQuestionSelector.AddFilter論理積(Filter３つの数の計算.Is第１項と第２項の和もしくは差が10);
                    }
                    break;
                case EN多項式の条件.徹底N133N和と差の混合Nランダム:
                    {
                        setUseNumPack(1, 19, -9, 19, -9, 19);
                        mFilterIsRange.SetFilterlingMinMax(0, 20);
                        mQuestionSelector.AddFilter論理積(Filter３つの数の計算.Is第１項と第２項の和もしくは差が19以下);
                    }
                    break;
                default:
                    break;
            }
        }

        private void set問題を作成()
        {
            // The range filter is added after any filter from the condition, and only when a range
            // was set.
            if (mFilterIsRange.CanSelectByRange)
            {
                mQuestionSelector.AddFilter論理積(mFilterIsRange.IsRange解の範囲指定<Questionr3つの数の計算>);
            }

            int n = i作成する問題数;

            // With no filter, the raw stream is used, but it is still deduplicated.
            if (mQuestionSelector.CancSelect)
            {
                // Distinct runs before Take(n), so duplicates are skipped and up to n different
                // questions are taken.
                mListQuestions.AddRange(
                    GetRandomQuestionEnumerator().Where((Questionr3つの数の計算 _q) => { return mQuestionSelector.filteringQuestion(_q); }).Distinct().Take(n));
            }
            else
            {
                mListQuestions.AddRange(
                    GetRandomQuestionEnumerator().Distinct().Take(n));
            }

            // When fewer than the requested number survive, Assist.GetRandomEnumerator is asked
            // for the difference and given the questions already chosen.
            int shortage = i作成する問題数 - mListQuestions.Count;
            if (shortage > 0)
            {
                mListQuestions.AddRange(Assist.GetRandomEnumerator<Questionr3つの数の計算>(mListQuestions, shortage));
            }
        }

        private IEnumerable<Questionr3つの数の計算> GetRandomQuestionEnumerator()
        {
            // Nothing is yielded when no pool has been set, which leaves the list empty.
            if (useNumPac1 != null && useNumPac1.Any())
            {
                List<int> usePack1 = useNumPac1;
                List<int> usePack2 = useNumPac2;
                List<int> usePack3 = useNumPac3;
                Random rand = new Random();

                int count1 = usePack1.Count, count2 = usePack2.Count, count3 = usePack3.Count;
                int num1, num2, num3;

                // A random 0 to 29 values are thrown away from the new Random before drawing
                // starts.
                int diceNum = rand.Next(0, 30);
                for (int _dice = 0; _dice < diceNum; _dice++)
                {
                    rand.Next(0, 30);
                }

                // Rejected and accepted draws both count toward the fixed limit, so the stream
                // ends even if every candidate is filtered out; Take can end it sooner.
                int retry1st = 0x2710, retount = 0;
                while (retry1st != retount)
                {
                    num1 = usePack1[rand.Next(0, count1)];
                    num2 = usePack2[rand.Next(0, count2)];
                    num3 = usePack3[rand.Next(0, count3)];

                    // Example: 3, -5, 9 is rejected because 3 + -5 = -2 is below zero, even though
                    // the total of 7 is not.
                    if (num1 + num2 < 0 || num1 + num2 + num3 < 0)
                    {
                        retount += 1;
                        continue;
                    }

                    yield return new Questionr3つの数の計算(num1, num2, num3);
                    retount += 1;
                }
            }
        }
        private void setUseNumPack(int start1, int count1, int start2, int count2, int start3, int count3)
        {
            // The setters call ToList, so each pool is fixed as soon as it is assigned.
            setUseNumPac1 = Enumerable.Range(start1, count1).Where((x) => x != 0);
            setUseNumPac2 = Enumerable.Range(start2, count2).Where((x) => x != 0);
            setUseNumPac3 = Enumerable.Range(start3, count3).Where((x) => x != 0);
        }

        public IEnumerable<Questionr3つの数の計算> GetEnumerator()
        {
            foreach (Questionr3つの数の計算 _question in mListQuestions)
            {
                yield return _question;
            }
        }
    }
}
