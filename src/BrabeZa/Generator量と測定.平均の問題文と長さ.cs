/*
 * Builds the random settings and number tables for average word problems, and produces ruler and
 * line-segment length questions, all inside the partial Generator量と測定 class. getRandomParamator
 * turns one draw from a RandomTable into a 平均値問題文と指定範囲 holding six prompt strings, row and column
 * names, units, numeric limits and a comparer that keeps the larger or the smaller average.
 * getRandom表の平均Value unpacks such an object into getRandom表の平均Data, which searches for values
 * whose average lands on a given step. get平均の問題Enumerator wraps the similar getRandom平均の問題Data
 * into an endless stream of Question平均. For lengths, get長さの問題群 picks an enumerator from
 * mEN量と測定の問題の条件, and getものさしの問題Enumerator combines getByCheckLine, 長さのみ and get問題List to yield
 * questions until the caller stops taking them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrabeZa
{
    using 単位系;

    internal
    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Returns the settings for one average problem: pRandomTable.Next() picks a scenario, the
        /// case draws its counts from _random, and the returned object carries six strings, row
        /// names, column names, two units, two integer limits, the maximum value, the data step,
        /// the average step, the number of values to generate and a comparer. Cases 0 to 7 and
        /// default compare with 平均値用データ.getLarger; cases 8 to 13 use getSmaller, matching questions
        /// that ask for the smaller average.
        /// </summary>
        private 平均値問題文と指定範囲 getRandomParamator(RandomTable<int> pRandomTable)
        {
            // Starting values that a case may leave untouched: case 1 passes get地点 the starting
            // member count of 2, and default also keeps 2 members.
            int iGetMax_members = 2;
            int iGetMax_周 = 1;
            int iGetMax_times = 1;
            decimal iGetMax_データの最大値 = 1;
            decimal iGet_データの最小桁数 = 1;
            decimal iGet_平均値の最小桁数 = 1;
            int iRandom使用データ数 = 1;

            // Keys 0 to 13 each have their own case; every other key falls through to default.
            int ikey = pRandomTable.Next();

            switch (ikey)
            {
                
                
            #region N501Nボール投げのきょりN3回 //いちばん平均が高いのはだれか？
                case 0:
                iGetMax_members = _random.Next(2, 4);
                iGetMax_周 = 3;
                iGetMax_times = 3;
                iGetMax_データの最大値 = 22;
                iGet_データの最小桁数 = 0.1m;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_times;

                // Every case builds six strings in the same order: table title, question, lead-in
                // for the answer, prompt for the overall average, label for the counted column and
                // label for the average column.
                Collection<string> cllABC_201 = new Collection<string>() {
                        "ボール投げのきょり",
                        "ボール投げのきょりです。平均して遠くへ投げたのはだれですか。",
                        "遠いのは",
                        "各自のボール投げのきょりの平均です。全体の平均を求めましょう。",
                        "投げた回数",
                        "きょりの平均"
                    };
                
                // A farther average throw wins, so the comparer keeps the larger of two entries.
                return new 平均値問題文と指定範囲(
                cllABC_201,
                getRandom名前.RandomEnumerator().Take(iGetMax_members),
                get何回目.Take(iGetMax_times),
                EN単位名.Meter,
                EN単位名.回,
                0,
                60,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N501Nボール投げのきょりN3回

                #region N502N車数N4地点 //いちばん平均が多いのはどこか
                // Case 1 draws the column count 周 rather than the row count, and iRandom使用データ数
                // follows 周, so each row gets one value per column.
                case 1:
                iGetMax_周 = _random.Next(3, 5);
                iGetMax_times = 3;
                iGetMax_データの最大値 = 50;
                iGet_データの最小桁数 = 1;
                iGet_平均値の最小桁数 = 0.2m;
                iRandom使用データ数 = iGetMax_周;
                
                Collection<string> cllABC_202 = new Collection<string>() {
                        "１時間あたりの通行人の数",
                        "１時間あたりの通行人の数です。平均して人が多く歩いているのはどの地点ですか。",
                        "多いのは",
                        "各地点の１時間あたりの通行人の数の平均です。全体の平均を求めましょう。",
                        "調べた時間",
                        "人数の平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_202,
                get地点.Take(iGetMax_members),
                get何回目.Take(iGetMax_周),
                EN単位名.人,
                EN単位名.Hour,
                5,
                80,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N502N車数N4地点

                #region N503N身長N2種類 //いちばん平均が高いのはどれか？
                // Two fixed groups and no column names; the drawn member count only decides how
                // many values are generated, reaching iRandom使用データ数 through iGetMax_times.
                case 2:
                iGetMax_members = _random.Next(3, 6);
                iGetMax_周 = 2;
                iGetMax_times = iGetMax_members;
                iGetMax_データの最大値 = 150.0m;
                iGet_データの最小桁数 = 0.1m;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_203 = new Collection<string>() {
                        "身体計測の身長",
                        "男子と女子の身長を測りました。平均して身長が高いのはどちらですか。",
                        "高いのは",
                        "男子と女子の身長の平均です。全体の平均を求めましょう。",
                        "調べた人数",
                        "身長の平均"
                    };
                
                string[] sGet_members_205 = new string[2] {
                    "男子", "女子"
                };
                
                return new 平均値問題文と指定範囲(
                cllABC_203,
                sGet_members_205,
                new string[0],
                EN単位名.CentiMeter,
                EN単位名.人,
                5,
                25,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N503N身長N2種類

                #region N504N体重N2種類
                // Same shape as case 2, with the two groups taken from get何組, values capped at
                // 50.0 and a step of 0.1.
                case 3:
                iGetMax_members = _random.Next(3, 6);
                iGetMax_周 = 2;
                iGetMax_times = iGetMax_members;
                iGetMax_データの最大値 = 50.0m;
                iGet_データの最小桁数 = 0.1m;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_204 = new Collection<string>() {
                        "身体計測の体重",
                        "２クラスで体重を測りました。平均して体重が重いのはどちらですか。",
                        "重いのは",
                        "各クラスの体重の平均です。全体の平均を求めましょう。",
                        "調べた人数",
                        "体重の平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_204,
                get何組.Take(2),
                new string[0],
                EN単位名.KiloGrams,
                EN単位名.人,
                5,
                30,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N504N体重N2種類

                #region N505Nテストの得点N4教科
                // Four subjects form the columns, so the value count passed below is iGetMax_times
                // (4); iRandom使用データ数 holds 1 here because it copies 周.
                case 4:
                iGetMax_members = _random.Next(2, 4);
                iGetMax_周 = 1;
                iGetMax_times = 4;
                iGetMax_データの最大値 = 100;
                iGet_データの最小桁数 = 1;
                iGet_平均値の最小桁数 = 0.1m;
                iRandom使用データ数 = iGetMax_周;
                
                Collection<string> cllABC_205 = new Collection<string>() {
                        "テストの結果",
                        "４教科のテストの結果です。だれの平均点が高いですか。",
                        "高いのは",
                        "各自の漢字テストの点数の平均です。全体の平均を求めましょう。",
                        "テストの回数",
                        "点数の平均"
                    };
                
                var getRandom名前_205 = getRandom名前.RandomEnumerator().Take(iGetMax_members);
                string[] sGet_times_205 = new string[4] {
                    "国語", "算数", "理科", "社会"
                };
                
                return new 平均値問題文と指定範囲(
                cllABC_205,
                getRandom名前_205,
                sGet_times_205,
                EN単位名.点,
                EN単位名.回,
                0,
                60,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iGetMax_times,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N505Nテストの得点N4教科

                #region N506N球入れN4競技
                // Rows come from 周 and columns from iGetMax_members in this case, and the
                // correction below pulls their sum to 5.
                case 5:
                iGetMax_members = _random.Next(2, 4);
                iGetMax_周 = _random.Next(2, 4);
                // Members 2 and 周 2 sum to 4, so members becomes 3; members 3 and 周 3 sum to 6,
                // members is not smaller, so members drops to 2.
                if (iGetMax_members + iGetMax_周 < 5) {
                    iGetMax_members ++;
                } else if (5 < iGetMax_members + iGetMax_周) {
                    if (iGetMax_members < iGetMax_周) {
                        iGetMax_周 --;
                    } else {
                        iGetMax_members --;
                    }
                }
                iGetMax_times = iGetMax_members;
                iGetMax_データの最大値 = 50;
                iGet_データの最小桁数 = 1;
                iGet_平均値の最小桁数 = 0.1m;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_206 = new Collection<string>() {
                        "運動会の玉入れの結果",
                        "運動会の玉入れの結果です。平均して多く玉を入れたのは何組ですか。",
                        "多いのは",
                        "運動会の玉入れの得点の平均です。全体の平均を求めましょう。",
                        "競技の回数",
                        "得点の平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_206,
                get何組.Take(iGetMax_周),
                get何回目.Take(iGetMax_members),
                EN単位名.個,
                EN単位名.回,
                0,
                50,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iGetMax_times,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N506N球入れN4競技
                
                #region N507Nなわとび
                // Only one correction step is applied: members 4 and 周 3 sum to 7, members is not
                // smaller, so it drops to 3 and the table has 3 names and 3 columns, a sum of 6.
                case 6:
                iGetMax_members = _random.Next(2, 5);
                iGetMax_周 = _random.Next(2, 4);
                if (iGetMax_members + iGetMax_周 < 5) {
                    iGetMax_members ++;
                } else if (5 < iGetMax_members + iGetMax_周) {
                    if (iGetMax_members < iGetMax_周) {
                        iGetMax_周 --;
                    } else {
                        iGetMax_members --;
                    }
                }
                iGetMax_times = iGetMax_members;
                iGetMax_データの最大値 = 60;
                iGet_データの最小桁数 = 1;
                iGet_平均値の最小桁数 = 0.1m;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_207 = new Collection<string>() {
                        "なわとびでとんだ数",
                        "なわとびでとんだ数です。平均すると多くとんでいるのはだれですか。",
                        "多いのは",
                        "各自がなわとびでとんだ数の平均です。全体の平均を求めましょう。",
                        "調べた回数",
                        "とんだ平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_207,
                getRandom名前.RandomEnumerator().Take(iGetMax_周),
                get何回目.Take(iGetMax_members),
                EN単位名.回,
                EN単位名.回,
                5,
                80,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iGetMax_times,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N507Nなわとび

                #region N508Nドラム缶
                // 周 sets the value count and iGetMax_times the number of colours; if they sum
                // below 5, 周 gains one, so 2 and 2 become 3 and 2.
                case 7:
                iGetMax_members = 2;
                iGetMax_周 = _random.Next(2, 4);
                iGetMax_times = _random.Next(2, 5);
                if (iGetMax_周 + iGetMax_times < 5) {
                    iGetMax_周 ++;
                }
                iGetMax_データの最大値 = 250;
                iGet_データの最小桁数 = 10;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_周;
                
                Collection<string> cllABC_208 = new Collection<string>() {
                        "ドラム缶の油の量",
                        "色のついたドラム缶に油が入っています。平均すると量が多いのはどの色の缶ですか。",
                        "多いのは",
                        "色のついたドラム缶に入った油の量を調べました。全体の平均を求めましょう。",
                        "ドラム缶の数",
                        "油の平均の量",
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_208,
                getRandom色名.RandomEnumerator().Take(iGetMax_times),
                new string[0],
                EN単位名.Liters,
                EN単位名.本,
                50,
                90,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N508Nドラム缶

                #region N509N忘れ物の数N6地点 //いちばん平均が少ないのはどこか
                // Fewer lost items is better, so from here the comparer keeps the smaller average.
                case 8:
                iGetMax_members = 2;
                iGetMax_周 = 5;
                iGetMax_times = 5;
                iGetMax_データの最大値 = 15;
                iGet_データの最小桁数 = 1;
                iGet_平均値の最小桁数 = 0.1m;
                iRandom使用データ数 = iGetMax_周;
                
                Collection<string> cllABC_209 = new Collection<string>() {
                        "曜日ごとの忘れ物の数",
                        "曜日ごとの忘れ物の数です。平均して忘れ物が少ないのはどの組ですか。",
                        "少ないのは",
                        "各クラスで忘れ物のをした数の平均を調べました。全体の平均を求めましょう。",
                        "調べた日数",
                        "忘れ物の数の平均"
                    };
                
                
                string[] s曜日_209 = new string[5] {
                    "月", "火", "水", "木", "金"
                };

                // Five weekdays form the columns, and 周 (5) is passed as the value count so every
                // weekday gets a value.
                return new 平均値問題文と指定範囲(
                cllABC_209,
                get何組.Take(2),
                s曜日_209,
                EN単位名.個,
                EN単位名.Day,
                0,
                100,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iGetMax_周,
                (x, y) =>
                {
                    return 平均値用データ.getSmaller(x, y);
                }
                );
                #endregion N509N忘れ物の数N6地点

                #region N510N走のタイムN2選手 //いちばん平均が速いのはだれか
                // Two runners; 周 sets both the column count and, through iGetMax_times, the value
                // count.
                case 9:
                iGetMax_members = 2;
                iGetMax_周 = _random.Next(2, 4);
                iGetMax_times = iGetMax_周;
                iGetMax_データの最大値 = 20.0m;
                iGet_データの最小桁数 = 0.1m;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_210 = new Collection<string>() {
                        "80ｍ走のタイム",
                        "80ｍ走のタイムを測りました。平均したタイムが速いのはだれですか。",
                        "速いのは",
                        "各自の80ｍ走のタイムの平均です。全体の平均を求めましょう。",
                        "走った回数",
                        "タイムの平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_210,
                getRandom名前.RandomEnumerator().Take(2),
                get何回目.Take(iGetMax_周),
                EN単位名.Second,
                EN単位名.回,
                5,
                30,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getSmaller(x, y);
                }
                );
                #endregion N510N走のタイムN2選手

                #region N511N走のタイムN5選手 //いちばん平均が速いのはどの組か
                case 10:
                iGetMax_members = 2;
                iGetMax_周 = 5;
                iGetMax_times = iGetMax_周;
                iGetMax_データの最大値 = 22.0m;
                iGet_データの最小桁数 = 0.1m;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = 4;
                
                Collection<string> cllABC_211 = new Collection<string>() {
                        "リレーの選手ごとのタイム",
                        "リレーの選手ごとのタイムです。平均したタイムが速いのはどの組ですか。",
                        "速いのは",
                        "各クラスの生徒の疾走のタイムの平均です。全体の平均を求めましょう。",
                        "生徒の人数",
                        "タイムの平均"
                    };
                
                string[] s回_211 = new string[5] {
                    "１人目", "２人目", "３人目", "４人目", "５人目"
                };
                
                return new 平均値問題文と指定範囲(
                cllABC_211,
                get何組.Take(2),
                s回_211,
                EN単位名.Second,
                EN単位名.人,
                0,
                25,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getSmaller(x, y);
                }
                );
                #endregion N511N走のタイムN5選手

                #region N512Nお金1つと月いくつかわからない
                // Members 3 and 周 4 sum to 7; members is smaller, so 周 drops to 3, giving 3 names
                // and 3 months.
                case 11:
                iGetMax_members = _random.Next(2, 4);
                iGetMax_周 = _random.Next(2, 5);
                if (iGetMax_members + iGetMax_周 < 5) {
                    iGetMax_members ++;
                } else if (5 < iGetMax_members + iGetMax_周) {
                    if (iGetMax_members < iGetMax_周) {
                        iGetMax_周 --;
                    } else {
                        iGetMax_members --;
                    }
                }
                iGetMax_times = iGetMax_members;
                iGetMax_データの最大値 = 2500;
                iGet_データの最小桁数 = 50;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_212 = new Collection<string>() {
                        "使った金額",
                        "月ごとに使った金額を調べました。平均してあまり使っていないのはだれですか。",
                        "少ないのは",
                        "各自が月ごとに使ったこずかいの額の平均を調べました。全体の平均を求めましょう。",
                        "調べた月数",
                        "金額の平均"
                    };
                
                // The month sequence is skipped by a random offset before iGetMax_times months are
                // taken.
                return new 平均値問題文と指定範囲(
                cllABC_212,
                getRandom名前.RandomEnumerator().Take(iGetMax_周),
                getRandom月.Skip(_random.Next(0, 13)).Take(iGetMax_times),
                EN単位名.円,
                EN単位名.None,
                20,
                100,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getSmaller(x, y);
                }
                );
                #endregion N512Nお金1つと月いくつかわからない

                #region N513Nいくつか測り
                // Locations are taken by iGetMax_members, no column names are given, and the value
                // count equals 周 through iGetMax_times.
                case 12:
                iGetMax_周 = _random.Next(3, 4);
                iGetMax_members = _random.Next(3, 5);
                iGetMax_times = iGetMax_周;
                iGetMax_データの最大値 = 35;
                iGet_データの最小桁数 = 1;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_213 = new Collection<string>() {
                        "",
                        "10分ごとに通った車の数です。平均して道がすいているのはどの地点ですか。",
                        "すいているのは",
                        "各地点を10分ごとに通った車の台数の平均です。全体の平均を求めましょう。",
                        "調べた回数",
                        "車の台数の平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_213,
                get地点.Take(iGetMax_members),
                new string[0],
                EN単位名.台,
                EN単位名.回,
                0,
                60,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getSmaller(x, y);
                }
                );
                #endregion N513Nいくつか測り

                #region N514Nペンキの量
                case 13:
                iGetMax_members = _random.Next(2, 4);
                iGetMax_周 = _random.Next(2, 5);
                // Only a sum below 5 is corrected here: members 2 and 周 2 become 3 and 2, while
                // members 3 and 周 4 stay as drawn.
                if (iGetMax_members + iGetMax_周 < 5) {
                    iGetMax_members ++;
                }
                iGetMax_times = iGetMax_members;
                iGetMax_データの最大値 = 2.5m;
                iGet_データの最小桁数 = 0.1m;
                iGet_平均値の最小桁数 = iGet_データの最小桁数;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_214 = new Collection<string>() {
                        "ペンキの量",
                        "ペンキ缶にペンキが残っています。平均すると残りが少ないのはどの色ですか。",
                        "少ないのは",
                        "缶に残っているペンキの量を調べました。全体の平均を求めましょう。",
                        "ペンキ缶の数",
                        "ペンキの平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_214,
                getRandom色名.RandomEnumerator().Take(iGetMax_周),
                new string[0],
                EN単位名.Liters,
                EN単位名.個,
                20,
                80,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iGetMax_times,
                (x, y) =>
                {
                    return 平均値用データ.getSmaller(x, y);
                }
                );
                #endregion N514Nペンキの量
                
                #region N515Nお金1つと月いくつかわからない
                // Default draws only the month count; the member count keeps its starting value of
                // 2.
                default:
                iGetMax_times = _random.Next(3, 6);
                iGetMax_データの最大値 = 30;
                iGet_データの最小桁数 = 1;
                iGet_平均値の最小桁数 = 0.1m;
                iRandom使用データ数 = iGetMax_times;
                
                Collection<string> cllABC_215 = new Collection<string>() {
                        "読んだ本の数",
                        "月ごとに読んだ本の数です。平均してよく本を読んだのはだれですか。",
                        "多いのは",
                        "各自が月ごとに読んだ本の数の平均です。全体の平均を求めましょう。",
                        "調べた月数",
                        "本の数の平均"
                    };
                
                return new 平均値問題文と指定範囲(
                cllABC_215,
                getRandom名前.RandomEnumerator().Take(iGetMax_members),
                getRandom月.Skip(_random.Next(0, 13)).Take(iGetMax_times),
                EN単位名.冊,
                EN単位名.None,
                10,
                70,
                iGetMax_データの最大値,
                iGet_データの最小桁数,
                iGet_平均値の最小桁数,
                iRandom使用データ数,
                (x, y) =>
                {
                    return 平均値用データ.getLarger(x, y);
                }
                );
                #endregion N515Nお金1つと月いくつかわからない
            }
        }

        /// <summary>
        /// Searches for p使用データ数 values that all start at pデータの最大値 and are each lowered by a
        /// randomly drawn percentage, and yields the first list that passes the checks. An attempt
        /// is kept only if no two values are equal, none is negative and the average divides evenly
        /// by p平均値の最小桁数; after 10000 failed attempts the sequence is empty. As an iterator it runs
        /// only when enumerated, and each enumeration draws anew.
        /// </summary>
        private IEnumerable<decimal> getRandom表の平均Data(
            int pMin減少率, int pMax減少率, decimal pデータの最大値,
            decimal pデータの最小桁数, decimal p平均値の最小桁数, int p使用データ数)
        {
            int _iMin減少率 = pMin減少率;
            int _iMax減少率 = pMax減少率;
            decimal _dデータの最大値 = pデータの最大値;
            decimal _step = pデータの最小桁数;
            decimal _d平均値の最小桁数 = p平均値の最小桁数;

            decimal _i変化量 = 0;
            decimal _body = 0;
            decimal _bodyMax = pデータの最大値;
            int _i使用データ数 = p使用データ数;
            int _count = 0;
            int _max = 10000;

            while (_count++ < _max)
            {
                _body = _bodyMax;
                var _dataBox = new List<decimal>();
                _dataBox.AddRange(Enumerable.Repeat(_body, _i使用データ数));
                
                for (int i = 0; i < _i使用データ数; i++) {
                    // The cut is pデータの最大値 times a drawn percent over 100: a maximum of 22 with a
                    // draw of 30 gives 6.6, and at step 0.1 the loop below subtracts 66 times,
                    // leaving 15.4.
                    _i変化量 = _dデータの最大値 * _random.Next(_iMin減少率, _iMax減少率) / 100;

                    // The cut is rounded up to whole steps: with maximum 50, step 1 and a draw of
                    // 7, the cut is 3.5, four steps are taken and the value becomes 46.
                    while (0 < _i変化量) {
                        _random.Next(_i使用データ数); //乱数を消費させるため．
                        _dataBox[i] = _dataBox[i] - _step;
                        _i変化量 = _i変化量 - _step;
                    }
                }

                // A distinct count equal to the value count means no duplicates. The average uses
                // decimal remainder: 15.4, 18.0 and 13.2 average 15.5333…, which leaves a
                // remainder against 0.1, so that attempt is dropped and the loop tries again.
                if (_dataBox.Distinct().Count() >= _i使用データ数
                    && !_dataBox.Any(x => x < 0)
                    && (_dataBox.Average() % _d平均値の最小桁数) == 0
                    )
                {
                    foreach (var _val in _dataBox) {
                        yield return _val;
                    }

                    // Pushing _count past _max ends the while loop after the accepted list is
                    // yielded, so the sequence holds at most one list.
                    _count = _max + 1;
                }
            }
        }

        /// <summary>
        /// Passes the limits stored in the given object to getRandom表の平均Data; the value count comes
        /// from p使用データ数, not from the object.
        /// </summary>
        private IEnumerable<decimal> getRandom表の平均Value(
            平均値問題文と指定範囲 p平均値問題文と指定範囲, int p使用データ数)
        {
            return this.getRandom表の平均Data(
                p平均値問題文と指定範囲.GetMin減少率,
                p平均値問題文と指定範囲.GetMax減少率,
                p平均値問題文と指定範囲.Getデータの最大値,
                p平均値問題文と指定範囲.Getデータの最小桁数,
                p平均値問題文と指定範囲.Get平均値の最小桁数,
                p使用データ数);
        }

        /// <summary>
        /// Yields Question平均 objects without end, so callers must bound it, for example with Take.
        /// Each is built from five values; the third argument is the maximum measured in data steps
        /// (22 at step 0.1 gives 220) and the fourth is one tenth of the average step (0.1 gives
        /// 0.01).
        /// </summary>
        private IEnumerable<Question平均> get平均の問題Enumerator(
            IEnumerable<EN単位名> pEN単位名群, 
            int pMin増加幅, int pMax増加幅, decimal pデータの最大値, 
            decimal pデータの最小桁数, decimal p平均値の最小桁数)
        {
            IEnumerable<decimal> aryI平均phf内 = null;
            Question平均 xQ;

            while (true)
            {
                // The values are handed on unevaluated; every enumeration of this sequence runs a
                // fresh search and may give different numbers, or none if all attempts fail.
                aryI平均phf内 = this.getRandom平均の問題Data(
                    pMin増加幅, pMax増加幅, pデータの最大値, pデータの最小桁数, p平均値の最小桁数, 5);

                xQ = new Question平均(pEN単位名群, aryI平均phf内, pデータの最大値 / pデータの最小桁数, p平均値の最小桁数 / 10);
                yield return xQ;
            }
        }

        /// <summary>
        /// Same search as getRandom表の平均Data with one extra step: before the checks, any remainder
        /// of the average against p平均値の最小桁数 is subtracted from the first value.
        /// </summary>
        private IEnumerable<decimal> getRandom平均の問題Data(
            int pMin減少率, int pMax減少率, decimal pデータの最大値,
            decimal pデータの最小桁数, decimal p平均値の最小桁数, int p使用データ数)
        {
            int _iMin減少率 = pMin減少率;
            int _iMax減少率 = pMax減少率;
            decimal _dデータの最大値 = pデータの最大値;
            decimal _step = pデータの最小桁数;
            decimal _d平均値の最小桁数 = p平均値の最小桁数;

            decimal _i変化量 = 0;
            decimal _body = 0;
            decimal _bodyMax = pデータの最大値;
            int _i使用データ数 = p使用データ数;
            int _count = 0;
            int _max = 10000;

            while (_count++ < _max)
            {
                _body = _bodyMax;
                var _dataBox = new List<decimal>();
                _dataBox.AddRange(Enumerable.Repeat(_body, _i使用データ数));

                for (int i = 0; i < _i使用データ数; i++)
                {
                    _i変化量 = _dデータの最大値 * _random.Next(_iMin減少率, _iMax減少率) / 100;

                    while (0 < _i変化量)
                    {
                        _random.Next(_i使用データ数); //乱数を消費させるため．
                        _dataBox[i] = _dataBox[i] - _step;
                        _i変化量 = _i変化量 - _step;
                    }
                }

                decimal _d平均値の端数;
                // Subtracting the remainder from one value lowers the average only by remainder
                // divided by the count, so the check below still decides. With 20, 17 and 15 at
                // step 1, the average 17.333… leaves 0.333…; the first value becomes 19.666…, the
                // average 17.222…, and the attempt is rejected. The adjusted first value also need
                // not be a multiple of the data step.
                if (0 < _dataBox.Average() % _d平均値の最小桁数) {
                    _d平均値の端数 = _dataBox.Average() % _d平均値の最小桁数;
                    _dataBox[0] = _dataBox[0] - _d平均値の端数;
                }

                if (_dataBox.Distinct().Count() >= _i使用データ数
                    && !_dataBox.Any(x => x < 0)
                    && (_dataBox.Average() % _d平均値の最小桁数) == 0
                    )
                {
                    foreach (var _val in _dataBox)
                    {
                        yield return _val;
                    }

                    _count = _max + 1;
                }
            }
        }

        #region 長さの問題群
        /// <summary>
        /// Appends length questions for mEN量と測定の問題の条件 to mListQuestions, setting m演算タイプ on the way.
        /// </summary>
        private void get長さの問題群()
        {
            IEnumerable<Question長さ> IEQ長さ = Enumerable.Empty<Question長さ>();

            this.m演算タイプ = EN演算タイプ.EN単位の換算;

            // Only the twelve ruler, segment and length-arithmetic conditions switch the type to
            // 長さの問題 and get an enumerator; any other condition keeps 単位の換算 and the empty sequence,
            // so nothing is added.
            switch (this.mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                case EN量と測定の問題の条件.基本N207N長さの和Ncmとmm:
                case EN量と測定の問題の条件.基本N208N長さの差Ncmとmm:
                case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                case EN量と測定の問題の条件.基本N210N長さの差Nくり下がりあり:
                case EN量と測定の問題の条件.基本N211N長さの計算Ncmとmm:
                case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                    this.m演算タイプ = EN演算タイプ.EN長さの問題;

                    // The enumerator is lazy and endless; nothing is generated until the Take
                    // below pulls from it.
                    IEQ長さ = this.getものさしの問題Enumerator(this.mEN量と測定の問題の条件);
                    break;
                default:
                    break;
            }

            // Take stops the endless enumerator at i作成する問題数, and Distinct then drops repeats by
            // Question長さ's own equality, so fewer questions than requested can be added.
            this.mListQuestions.AddRange(IEQ長さ.Take(this.i作成する問題数).Distinct());
        }

        /// <summary>
        /// Yields length questions by cycling over the units from getByCheckLine. For each unit it
        /// picks a unit order, then either yields one segment-drawing question (conditions 203 and
        /// 204) or takes up to two filtered questions and yields each once per unit through Self2.
        /// With mm and cm, one pass of the while loop yields up to 2 × 2 per outer unit, 8 in all;
        /// with cm alone, up to 2.
        /// </summary>
        private IEnumerable<Question長さ> getものさしの問題Enumerator(
            EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            IEnumerable<Question長さ> IEQ長さ_ans = null;
            MyList<EN単位名> MyList解答群 = new MyList<EN単位名>();
            EN単位順 xEN単位順;

            // The unit list is built once before the loop and reused on every pass.
            MyList<EN単位名> MyList分割記号補正 = this.getByCheckLine(pEN量と測定の問題の条件).MyListAns;

            // This loop never ends by itself; the caller ends it by taking a fixed number of
            // items.
            while (true)
            {
                foreach (var E単位名 in MyList分割記号補正.Take(3)) {
                    switch (pEN量と測定の問題の条件)
                    {
                        case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                        case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                            xEN単位順 = EN単位順.降順;
                            break;
                        default:
                            MyList解答群 = MyList.Get単位群(EN単位群.長さ小);

                            // Outside conditions 206 and 209, the order is descending when the
                            // unit sits at position 0 or 1 of the small-length unit group and
                            // unordered otherwise.
                            xEN単位順 = (MyList解答群.IndexOf(E単位名) <= 1
                                ? EN単位順.降順
                                : EN単位順.順序なし);
                            break;
                    }

                    // Segment-drawing conditions replace whatever order was chosen above with
                    // 線分のみ.
                    switch (pEN量と測定の問題の条件)
                    {
                        case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                        case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                            xEN単位順 = EN単位順.線分のみ;
                            break;
                        default:
                            break;
                    }

                    switch (pEN量と測定の問題の条件)
                    {
                        case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                        case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                            yield return new Question線分の作図(pEN量と測定の問題の条件, xEN単位順, E単位名);
                            break;
                        default:
                            //三つの中から二つのみ作成する。基本N211N。
                            IEQ長さ_ans = this.get問題List(
                                this.getのみ(group2: pEN量と測定の問題の条件, pIEQ長さのみ: IEQ長さのみ, EN選ぶ課題のみ: EN選ぶ課題のみ.iEN課題)
                                    .getEnumerator(xEN単位順, E単位名),
                                pI問題数: 2);

                            // The two questions form a list made once by get問題List, so each unit
                            // here relabels the same two questions rather than drawing new ones.
                            foreach (var E単位名_unit in MyList分割記号補正.Take(2)) {
                                foreach (var IEQ長さ_ans_var_Not in IEQ長さ_ans) {
                                    yield return IEQ長さ_ans_var_Not.Self2(E単位名_unit);
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 条件のものさしが読む単位の並び。cm だけの条件は CentiMeter、ほかは MilliMeter と CentiMeter。
        /// </summary>
        private class CheckLine
        {
            /// <summary>
            /// With both units, MilliMeter comes first and is the first unit iterated and passed to
            /// Self2.
            /// </summary>
            internal MyList<EN単位名> MyListAns = new MyList<EN単位名>();
        }

        /// <summary>
        /// Four cm-only conditions get CentiMeter alone; every other condition, including those
        /// outside the length group, gets MilliMeter then CentiMeter.
        /// </summary>
        private CheckLine getByCheckLine(EN量と測定の問題の条件 pEN量と測定の問題の条件)
        {
            var _checkLine = new CheckLine();
            switch (pEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                    _checkLine.MyListAns.Add(EN単位名.CentiMeter);
                    break;
                default:
                    _checkLine.MyListAns.Add(EN単位名.MilliMeter);
                    _checkLine.MyListAns.Add(EN単位名.CentiMeter);
                    break;
            }
            return _checkLine;
        }

        /// <summary>
        /// 長さの問題を作る生成器。条件を渡すと、その条件の問題を列挙する。
        /// </summary>
        private Func<EN量と測定の問題の条件, IEnumerable<Question長さ>> IEQ長さのみ
        {
            // Each read converts the method group into a new delegate bound to this instance.
            get { return this.getRandom長さの問題; }
        }

        /// <summary>
        /// 一つの課題の長さの問題から、単位の順と単位に合うものだけを取り出す。
        /// </summary>
        private class 長さのみ
        {
            /// <summary>
            /// Kept as given and filtered lazily, so each enumeration of a filtered result
            /// enumerates this source again.
            /// </summary>
            private readonly IEnumerable<Question長さ> mIEQ長さ;

            internal 長さのみ(IEnumerable<Question長さ> pIEQ長さ)
            {
                this.mIEQ長さ = pIEQ長さ;
            }

            /// <summary>
            /// 降順は一つ目の長さが二つ目より短くないもの、CentiMeter は長さがすべて cm で割り切れるものだけを返す。
            /// </summary>
            internal IEnumerable<Question長さ> getEnumerator(EN単位順 pEN単位順, EN単位名 pEN単位名)
            {
                // ElementAt(1) needs at least two lengths, but only under 降順, because && stops
                // early. Under 降順, 35 then 42 is dropped; under CentiMeter, lengths 30 and 120
                // pass while 35 fails.
                return this.mIEQ長さ.Where(q =>
                    (pEN単位順 != EN単位順.降順 || q.Get長さ群.ElementAt(0) >= q.Get長さ群.ElementAt(1))
                    && (pEN単位名 != EN単位名.CentiMeter || q.Get長さ群.All(x => x % 10 == 0)));
            }
        }

        /// <summary>
        /// Calls the given generator for group2 and wraps its sequence; only iEN課題 is handled, and
        /// any other value throws ArgumentOutOfRangeException naming EN選ぶ課題のみ.
        /// </summary>
        private 長さのみ getのみ(EN量と測定の問題の条件 group2,
            Func<EN量と測定の問題の条件, IEnumerable<Question長さ>> pIEQ長さのみ, EN選ぶ課題のみ EN選ぶ課題のみ)
        {
            switch (EN選ぶ課題のみ)
            {
                case EN選ぶ課題のみ.iEN課題:
                    return new 長さのみ(pIEQ長さのみ(group2));
                default:
                    throw new ArgumentOutOfRangeException("EN選ぶ課題のみ");
            }
        }

        /// <summary>
        /// 先頭から pI問題数 個の問題を取り、一度だけ作ったリストにして返す。
        /// </summary>
        private IEnumerable<Question長さ> get問題List(IEnumerable<Question長さ> pIEQ長さ, int pI問題数)
        {
            // ToList pulls the items out of the filtered sequence here, once; a source with fewer
            // matches gives a shorter list.
            return pIEQ長さ.Take(pI問題数).ToList();
        }
            #endregion 長さの問題群
    }
}
