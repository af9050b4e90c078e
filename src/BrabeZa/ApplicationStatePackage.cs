/*
 * Holds the four selections that decide which arithmetic problems are produced: grade, tab text,
 * radio button number and generator kind. It derives the rest of the screen's data from them.
 * Assigning the radio number recomputes the generator kind and four display-format flags from the
 * grade and tab. So grade and tab must be set first and the radio number last.
 * GetRadioButtonLabelCollection turns grade and tab into five radio labels.
 * GetListBoxItemsEnumerator turns grade, generator kind, radio number and sometimes tab into a
 * first and last member of a condition enum, and getListBoxItems expands that pair through
 * AssistEnum. Both enumerators are lazy and read the state only when iterated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Globalization;

namespace BrabeZa
{
    /// <summary>
    /// 問題を作る条件には、
    /// A 使うタブ   
    /// B つかわれるcomboboxの内容
    /// C つかわれるcomboboxの位置
    /// 
    /// <br/>enGenerator 使われるgenerator
    /// という性質がある。ステートパターンを使おうとしたが、Javaのenumの使い方がわからないので、引数を使って実現する
    /// AとBが決まれば、問題作成の条件が決まる。
    /// 
    /// </summary>
    internal class ApplicationStatePackage {
        /// <summary>
        /// Tab texts that every switch in this class compares against Currentタブ名 by exact string
        /// value. Several constants share one value, such as "＋", "数と計算", "量と測定" and "文章題". This
        /// compiles because each grade has its own inner switch, and within any one switch each
        /// value appears only once, as C# requires for case labels.
        /// </summary>
        private const string 学年１整数のたし算 = "＋";
        private const string 学年１整数のひき算 = "－";
        private const string 学年１数と計算 = "数と計算";
        private const string 学年１量と測定 = "量と測定";
        /// <summary>
        /// Same text as 学年１整数のたし算. Which constant a match belongs to depends only on the enclosing
        /// grade case, not on the constant's name.
        /// </summary>
        private const string 学年２整数のたし算 = "＋";
        private const string 学年２整数のひき算 = "－";
        private const string 学年２整数のかけ算 = "×";
        private const string 学年２量と測定1 = "量と測定1";
        private const string 学年２量と測定2 = "量と測定2";
        private const string 学年２数と計算 = "数と計算";
        /// <summary>
        /// A tab text can join two operator symbols. The radio number then decides which of two
        /// generators the tab uses, as setCurrentジェネレータの変更 shows for ＋－ and ×÷.
        /// </summary>
        private const string 学年３整数のたし算とひき算 = "＋－";
        private const string 学年３整数のかけ算 = "×";
        private const string 学年３整数のわり算 = "÷";
        private const string 学年３数と計算 = "数と計算";
        private const string 学年３量と測定 = "量と測定";
        private const string 学年３文章題 = "文章題";
        private const string 学年４整数のかけ算とわり算 = "×÷";
        private const string 学年４小数と分数 = "小・分";
        private const string 学年４数と計算 = "数と計算";
        private const string 学年４数量関係 = "数量関係";
        private const string 学年４量と測定 = "量と測定";
        private const string 学年４文章題 = "文章題";
        private const string 学年５数と計算 = "数と計算";
        private const string 学年５小数 = "小数";
        private const string 学年５分数 = "分数";
        private const string 学年５量と測定 = "量と測定";
        private const string 学年５数量関係 = "数量関係";
        private const string 学年５文章題 = "文章題";
        private const string 学年６分数の計算 = "分数";
        private const string 学年６数と計算 = "数と計算";
        private const string 学年６量と測定 = "量と測定";
        private const string 学年６数量関係 = "数量関係";
        private const string 学年６文章題 = "文章題";
        private const string その他 = "その他";
        /// <summary>
        /// Tab texts matched only under EN学年.その他. All four map to Generator数と計算の問題 in
        /// setCurrentジェネレータの変更.
        /// </summary>
        private const string 用紙１ = "用紙１";
        private const string 用紙２ = "用紙２";
        private const string 用紙３ = "用紙３";
        private const string 用紙４ = "用紙４";

        /// <summary>
        /// Copies the four selections exactly as given. The radio number is written to the backing
        /// field, not through Currentラジオボタン, so setCurrentジェネレータの変更 does not run here. The
        /// generator kind is whatever the caller passes, and b対応表示形式群 keeps its all-true initial
        /// value until the radio number is next assigned through the property.
        /// </summary>
        internal ApplicationStatePackage(BrabeZa.EN学年 pEn学年 , string TabPageTxt , int pRadioButtonNumber , BrabeZa.EN問題作成用のジェネレータの種類 pEN問題作成用のジェネレータの種類) {
            this.CurrentEN学年 = pEn学年;
            this.Currentタブ名 = TabPageTxt;
            // If the property were used here, the flags would be recomputed at once. The
            // generator-kind argument assigned just below would then overwrite the derived kind,
            // leaving kind and flags out of step.
            this.mCurrentラジオボタン = pRadioButtonNumber;
            // No check that this kind fits the grade, tab and radio number.
            // GetListBoxItemsEnumerator switches on it directly, so a kind with no branch for the
            // current grade yields an empty list.
            this.Currentジェネレータの種類 = pEN問題作成用のジェネレータの種類;
        }

        /// <summary>
        /// [Top tab] 現在の学年を返す
        /// </summary>
        public EN学年 CurrentEN学年 {
            // Changing the grade alone recomputes nothing. A caller that switches grade must
            // assign Currentラジオボタン afterwards to refresh the generator kind and flags.
            get;
            set;
        }

        /// <summary>
        /// [Top tab] 現在選択されているタブの名を返す
        /// </summary>
        public string Currentタブ名 {
            // Compared by exact string equality against the private constants, for example "＋" or
            // "量と測定1". Any other text falls into the default branches: an empty label collection,
            // no generator change and no list items.
            get;
            set;
        }

        /// <summary>
        /// Backing field for Currentラジオボタン. ToString reads it and the constructor writes it
        /// directly, and neither path triggers the recompute in the setter.
        /// </summary>
        private int mCurrentラジオボタン;
        /// <summary>
        ///  [右側 ラジオボタン] 現在選択されているラジオボタンの番号を返す
        /// </summary>
        public int Currentラジオボタン {
            get {
                return mCurrentラジオボタン;
            }
            // The value is stored before the recompute because setCurrentジェネレータの変更 reads the
            // property back. It is stored even when a branch has no case for it, for example 0, 6,
            // or 4 on grade 2's 量と測定2 tab. In that case the generator kind and flags keep their
            // previous values.
            set {
                mCurrentラジオボタン = value;
                // Runs on every assignment, even if the number is unchanged. Re-assigning the
                // current number therefore refreshes the generator kind and flags after the grade
                // or tab changed.
                this.setCurrentジェネレータの変更();
            }
        }

        /// <summary>
        ///  [問題作成用のジェネレータの種類] 
        /// </summary>
        public EN問題作成用のジェネレータの種類 Currentジェネレータの種類 {
            // Set by the constructor argument and by setCurrentジェネレータの変更, and read first by
            // GetListBoxItemsEnumerator before it looks at the radio number. Assigning it from
            // outside leaves b対応表示形式群 as last computed.
            get;
            set;
        }



        /// <summary>
        /// 種類がほんとに増えたらbyte配列で記録しても良い。
        /// はじめ 上から4要素はboolで TRUEとしてはじめて、１とか２とかのラジオボタンを押したときに それぞれの false設定を内部的に付与する。
        /// </summary>
        private bool[] b対応表示形式群 = new bool[] { true, true, true, true };
        /// <summary>
        /// Yields the four display-format flags in order. setCurrentジェネレータの変更 never edits the
        /// array; it always replaces it with a new four-element array whose first element is true.
        /// Being an iterator, this method reads the field only when enumeration begins, not when it
        /// is called.
        /// </summary>
        internal IEnumerable<bool> IE対応表示形式群Enumerator() {
            // foreach over an array evaluates the field once. An enumeration already running keeps
            // walking the array it started with, even if the radio number changes and the field is
            // replaced meanwhile.
            foreach(var _b対応表示形式 in b対応表示形式群) {
                yield return _b対応表示形式;
            }
        }

        #region ラジオボタン表示関連

        /// <summary>
        /// 学年とタブ名に応じたラジオボタンのラベルを返す
        /// </summary>
        /// <returns>ラジオボタンのラベルの集まり。該当しないときは空</returns>
        internal System.Collections.ObjectModel.Collection<string> GetRadioButtonLabelCollection() {
            // 1年
            switch (this.CurrentEN学年) {
                // Every recognised grade-and-tab pair returns exactly five entries, with an empty
                // string in a slot that has no topic. A new collection is built on each call, so a
                // caller may change it without affecting later calls. Tabs of different grades may
                // share text because each grade case has its own inner switch.
                case EN学年.学年１:
                    switch (this.Currentタブ名) {
                        case 学年１整数のたし算: return new Collection<string>{
                            "１から９までのたし算 ",
                            "１から９までのたし算練習(1)",
                            "１から９までのたし算練習(2)",
                            "１から９までのたし算練習(3)・２桁のたし算",
                            "ます計算"
                        };
                        case 学年１整数のひき算:return new Collection<string>{ 
                            "１０までのひき算",
                            "くり下がりのあるひき算",
                            "１から９までのひき算 練習(1)",
                            "１から９までのひき算 練習(2)・２桁のひき算",
                            "ます計算"
                        };
                        // Only two topics, padded with empty strings so the count still comes to
                        // five like every other tab.
                        case 学年１数と計算: return new Collection<string>(){
                            "数の数え方・いくつずつ",
                            "３つの数",
                            "",
                            "",
                            ""
                        };
                        case 学年１量と測定 :return new Collection<string>(){
                            "時間：時計の読み",
                            "",
                            "",
                            "",
                            ""
                        };
                        // An unknown tab text for this grade gives an empty collection, not null,
                        // so the caller can iterate it without a null check.
                        default: return new Collection<string> {
                        };
                    }
                // 2年
                case EN学年.学年２: switch (this.Currentタブ名) {
                        case 学年２整数のたし算: return new Collection<string>{
                            "２桁のたし算　たす１桁",
                            "２桁のたし算 たす２桁(1)",
                            "２桁のたし算 たす２桁(2)",
                            "３桁のたし算 ",
                            "()を使った計算 ,３つの数"
                        };
                        // The fifth slot is empty, yet setCurrentジェネレータの変更 maps every radio number
                        // on this tab to Generator整数のひき算. GetListBoxItemsEnumerator has ranges
                        // only for radio 1 to 4 there, so radio 5 yields nothing.
                        case 学年２整数のひき算: return new Collection<string>{
                            "２桁のひき算　ひく１桁",
                            "２桁のひき算　ひく２桁",
                            "３桁のひき算　ひく１桁",
                            "３桁のひき算　ひく２桁 ,ひく３桁",
                            ""
                        };
                        //掛け算
                        case 学年２整数のかけ算: return new Collection<string>{
                            "九九",
                            "九九の練習",
                            "九九のまとめ",
                            "1桁と2桁のかけ算・20までのかけ算",
                            "ます計算"
                        };
                        //数と計算とは  「整数の読み」のことか「数え方」のこと
                        case 学年２数と計算: return new Collection<string>{
                            "1000までの数・10000までの数",
                            "いくつずつ(九九)",
                            "",
                            "",
                            ""
                        };
                        case 学年２量と測定1: return new Collection<string>{
                            "時間：かかった時間・前後の時刻",
                            "時間：午前と午後・時間の計算",
                            "水かさ：水かさの単位・水かさの換算",
                            "水かさ：水かさの計算",
                            ""
                        };
                        // Three topics. setCurrentジェネレータの変更 has cases only for radio 1 to 3 on
                        // this tab.
                        case 学年２量と測定2: return new Collection<string>{
                            "長さ：ものさし・長さの計算",
                            "長さ：長さの換算",
                            "長さ：長さの計算",
                            "",
                            ""
                        };
                        default: return new Collection<string> {
                        };
                    }
                //3年
                case EN学年.学年３: switch (this.Currentタブ名) {
                        // +-
                        case 学年３整数のたし算とひき算: return new Collection<string>{
                            "３桁のたし算　たす２桁",
                            "３桁のたし算　たす３桁",
                            "４桁のたし算",
                            "３桁のひき算　ひく３桁",
                            "４桁のひき算"
                        };
                        // All five slots are filled, and GetListBoxItemsEnumerator has a grade 3
                        // multiplication range for each radio number from 1 to 5.
                        case 学年３整数のかけ算: return new Collection<string>{
                            "２桁と１桁のかけ算",
                            "３桁と１桁のかけ算(１)",
                            "３桁と１桁のかけ算(２)",
                            "２桁と２桁のかけ算",
                            "３桁と２桁のかけ算"
                        };
                        // Two trailing empty slots. Radio 4 or 5 still selects Generator整数のわり算,
                        // but the grade 3 division branch has ranges only for 1 to 3.
                        case 学年３整数のわり算: return new Collection<string>{
                            "あまりのないわり算",
                            "あまりのあるわり算",
                            "わり算のまとめ",
                            "",
                            ""
                        };
                        // The four topics use three generators: radio 1 and 2 decimals, 3
                        // fractions, 4 Generator数量関係の問題. setCurrentジェネレータの変更 splits this tab the
                        // same way.
                        case 学年３数と計算: return new Collection<string>{
                            "小数：小数のたし算（小数第１位まで）",
                            "小数：小数のひき算（小数第１位まで）",
                            "分数：分数のたし算・分数のひき算",
                            "数量関係：□を使った式",
                            ""
                        };
                        // Five topics under one generator. Every radio number has a range in
                        // GetListBoxItemsEnumerator's grade 3 Generator量と測定の問題 branch.
                        case 学年３量と測定: return new Collection<string>{
                            "長さ：長さの単位・長さの計算",
                            "水かさ：水かさの換算・水かさの計算",
                            "重さ：重さの換算・重さの計算",
                            "時刻：かかった時間・前後の時間・時間の換算",
                            "時間：時間の計算"
                        };
                        // The only topic on this tab. Any radio number selects Generator応用問題, but
                        // only radio 1 has a range.
                        case 学年３文章題:
                            return new Collection<string>{
                            "かけ算とわり算",
                            "",
                            "",
                            "",
                            ""
                        };
                        default: return new Collection<string> {
                        };
                    }
                case EN学年.学年４: switch (this.Currentタブ名) {
                        // Radio 1 is the multiplication topic and 2 to 5 the division topics. This
                        // is the same split setCurrentジェネレータの変更 makes between the two generators.
                        case 学年４整数のかけ算とわり算: return new Collection<string>{
                            "３桁と３桁のかけ算 ,終わりに０のあるかけ算",
                            "あまりのないわり算 (１桁の数字でわる）",
                            "あまりのないわり算 (２桁の数字でわる）",
                            "あまりのあるわり算 ",
                            "わり算のまとめ ,終わりに０のあるわり算"
                        };
                        // Radio 1 to 3 go to Generator小数の計算 and 4 and 5 to Generator分数の計算, so this
                        // tab changes the flags when crossing from 3 to 4.
                        case 学年４小数と分数: return new Collection<string>{
                            "小数のたし算・ひき算",
                            "小数のかけ算（小数に整数をかける）",
                            "小数のわり算（小数第１位まで）",
                            "真分数・仮分数のたし算とひき算",
                            "帯分数のたし算とひき算"
                        };
                        // Three topics; every radio number on this tab selects Generator数と計算の問題,
                        // with ranges for radio 1 to 3.
                        case 学年４数と計算: return new Collection<string>{
                            "およその数：がい数",
                            "およその数：概数の範囲",
                            "およその数：計算の見積もり・がい算",
                            "",
                            ""
                        };
                        // Four topics. Each of radio 1 to 4 has its own range of EN数量関係の条件.
                        case 学年４数量関係: return new Collection<string>{
                            "計算の順序：乗除を優先・()を使った式",
                            "計算のきまり：和の結合法則・積の結合法則",
                            "計算のきまり：分配法則・まとめ",
                            "式の関係：□を使った式",
                            ""
                        };
                        case 学年４量と測定: return new Collection<string>{
                            "図形の面積：面積の換算",
                            "図形の面積：正方形の面積・長方形の面積",
                            "",
                            "",
                            ""
                        };
                        // One slot can name several problem types separated by " ,". The slot
                        // still counts as one radio number and maps to one range.
                        case 学年４文章題:
                            return new Collection<string>{
                            "和差算 ,分配算",
                            "過不足算 ,差集め算 ,ツルカメ算 ,消去算",
                            "",
                            "",
                            ""
                        };
                        default: return new Collection<string> {
                        };
                    }
                case EN学年.学年５: switch (this.Currentタブ名) {
                        // Radio 1 and 2 go to Generator数と計算の問題 and radio 3 to 5 to Generator分数の計算,
                        // so both generators test this tab's text in GetListBoxItemsEnumerator.
                        case 学年５分数: return new Collection<string>{
                            "仮分数と帯分数・約分",
                            "通分・分数の大きさ",
                            "真分数のたし算・ひき算",
                            "帯分数のたし算・ひき算",
                            "分数と整数のかけ算とわり算"
                        };
                        // This tab spreads over three generators: radio 1 to 3 Generator小数の計算, 4
                        // Generator数量関係の問題, 5 Generator数と計算の問題.
                        case 学年５小数: return new Collection<string>{
                            "小数のかけ算",
                            "あまりのない小数のわり算",
                            "あまりのある小数のわり算・小数のわり算のまとめ",
                            "小数の多項式・整数と小数の混じった計算",
                            "小数と分数・循環小数"
                        };
                        // Three topics. The setter gives radio 2 and 3 different flags from radio
                        // 1 although the generator is the same.
                        case 学年５数と計算: return new Collection<string>{
                            "整数の性質：偶数と奇数 ,素数 ,倍数の見分け方",
                            "整数の性質：倍数・最小公倍数",
                            "整数の性質：約数・最大公約数",
                            "",
                            ""
                        };
                        case 学年５量と測定: return new Collection<string>{
                            "図形の面積：三角形の面積・四角形の面積",
                            "体積：体積の単位・容積",
                            "立体：立体の表面積・体積",
                            "円周率：円と扇形の長さ",
                            "平均・単位量当たりの大きさ"
                        };
                        // All five slots are filled, and each radio number has its own range of
                        // EN数量関係の条件 for this tab.
                        case 学年５数量関係: return new Collection<string>{
                            "文字と式：ｘに値を代入",
                            "文字と式：ｘの値を求める",
                            "割合：分数倍",
                            "割合：換算 ,割合を求める",
                            "割合：比べる量を求める ,元の量を求める"
                        };
                        // Three topics; radio 1 to 3 have ranges under Generator応用問題 in grade 5.
                        case 学年５文章題:
                            return new Collection<string>{
                            "和差算 ,分配算",
                            "過不足算 ,差集め算 ,ツルカメ算 ,消去算",
                            "割合：売買損益 ,濃度",
                            "",
                            ""
                        };
                        default: return new Collection<string> {
                        };
                    }
                case EN学年.学年６: switch (this.Currentタブ名) {
                        // Radio 1 to 3 go to Generator分数の計算 and 4 and 5 to Generator数量関係の問題. Both
                        // branches test this tab's text.
                        case 学年６分数の計算: return new Collection<string>{
                            "分数のたし算・ひき算",
                            "分数のかけ算",
                            "分数のわり算",
                            "分数の計算のまとめ・３つの分数",
                            "分数の多項式　整数・分数・少数の混じった計算"
                        };
                        // Four topics; grade 6 Generator量と測定の問題 has ranges for radio 1 to 4.
                        case 学年６量と測定: return new Collection<string>{
                            "図形の面積：円の面積・扇形の面積",
                            "立体の体積と表面積：柱体・錐体",
                            "時間の換算・速さの単位",
                            "速さ：速さ・道のり・時間",
                            ""
                        };
                        // Two topics. Grade 6 Generator数量関係の問題 checks this tab's text and has
                        // ranges for radio 1 and 2.
                        case 学年６数量関係: return new Collection<string>{
                            "比：等比・比の値・比",
                            "比：比例式・連比",
                            "",
                            "",
                            ""
                        };
                        // Three topics; grade 6 Generator応用問題 has ranges for radio 1 to 3.
                        case 学年６文章題:
                            return new Collection<string>{
                            "割合：分数 ,分数と割合",
                            "比",
                            "速さの文章題",
                            "",
                            ""
                        };
                        default: return new Collection<string> {
                        };
                    }

                // The 用紙 tabs sit under EN学年.その他 rather than a school grade. Each still returns
                // five entries, even where all are empty.
                case EN学年.その他: switch (this.Currentタブ名) {
                        case 用紙１: return new Collection<string>{
                        "ます計算用紙",
                        "方眼紙 ( 10mm ,7mm ,5mm )",
                        "算数・理科 ( 18mm ,15mm ,12mm )",
                        "英罫 ( 4mm ,3.5mm ,3mm )",
                        ""
                    };
                        case 用紙２: return new Collection<string>{
                        "絵日記・漢字",
                        "国語 ( 80字詰 ,120字詰 ,180字詰 )",
                        "原稿用紙 ( 240字詰 ,400字詰 )",
                        "",
                        ""
                    };
                        // Five empty strings, not an empty collection, so this tab still reports a
                        // count of five.
                        case 用紙３: return new Collection<string>{
                        "",
                        "",
                        "",
                        "",
                        ""
                    };
                        case 用紙４: return new Collection<string>{
                        "",
                        "",
                        "",
                        "",
                        ""
                    };
                        default: return new Collection<string> {
                        };
                    }
                // A grade value outside the listed cases gives an empty collection.
                default: return new Collection<string> {
                };
            }
        }

        /// <summary>
        /// Picks a first and last member of one condition enum and yields whatever getListBoxItems
        /// produces for that pair. As an iterator, it does no switching until first enumerated, and
        /// then it reads grade, tab, radio number and generator kind as they are at that moment.
        /// The order of tests is grade, then generator kind, then radio number, with the tab text
        /// tested only where one generator serves several tabs of a grade. An unmatched combination
        /// yields an empty sequence.
        /// </summary>
        internal IEnumerable<object> GetListBoxItemsEnumerator() {
            // Empty default, so every path that matches no branch still reaches the final loop and
            // yields nothing.
            var _IEobject = Enumerable.Empty<object>();

            // Read once, so every comparison below sees the same number.
            int _radioButtonTag = this.Currentラジオボタン;
            // The generator kind is normally the one setCurrentジェネレータの変更 derived from the same
            // grade, tab and radio number. That is why each branch tests only the radio numbers
            // that mapping sends to it.
            switch (this.CurrentEN学年) {
                #region 学年１
                case EN学年.学年１:
                switch( this.Currentジェネレータの種類 ) {
                    case EN問題作成用のジェネレータの種類.Generator数量関係の問題:break;
                    case EN問題作成用のジェネレータの種類.Generator整数のたし算:
                            // Radio 1 to 4 of grade 1's ＋ tab arrive here. Radio 5 on that tab
                            // goes to Generator数と計算の問題 instead, so it has no branch in this case.
                            if(1 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.練習N101N１から４のたし算N解５以下,EN整数のたし算の条件.徹底N107N１から９のたし算Nくり上がりあり);
                        }
                        else if(2 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.基本N111N１にたすたし算,EN整数のたし算の条件.基本N119N９にたすたし算);
                        }
                        else if(3 == _radioButtonTag) {
                            // Example: grade 1, tab "＋", radio 3 selects Generator整数のたし算, and this
                            // branch passes 練習N121N１のたし算 and 練習N129N９のたし算 as the bounds.
                            _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.練習N121N１のたし算,EN整数のたし算の条件.練習N129N９のたし算);
                        }
                        else if(4 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.練習N131N１２３をたすたし算 ,EN整数のたし算の条件.まとめN145N２桁たす１桁のまとめNくり上がりなし);
                        }
                        break;
                    case EN問題作成用のジェネレータの種類.Generator整数のひき算:
                        // Radio 1 to 4 of grade 1's － tab; radio 5 is handled under
                        // Generator数と計算の問題.
                        if(1 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.練習N101N１から５までのひき算,EN整数のひき算の条件.徹底N106N１０からのひき算);
                        }
                        else if(2 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.練習N111N１９以下ひく１から９N解が１０,EN整数のひき算の条件.まとめN115N１９までのひき算のまとめ);
                        }
                        else if(3 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.練習N121N１のひき算,EN整数のひき算の条件.練習N129N９のひき算);
                        }
                        else if(4 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.練習N131N１２３のひき算 ,EN整数のひき算の条件.基本N142N２桁ひく１桁Nくり下がりなし);
                        }
                        break;
                    case EN問題作成用のジェネレータの種類.Generator３つの数の計算:
                        // Radio 2 on grade 1's 数と計算 tab is the only way the setter reaches this
                        // generator, so only radio 2 is tested.
                        if(2 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN多項式の条件>(EN多項式の条件.基本N101N３つの数の和N解が９以下 ,EN多項式の条件.徹底N133N和と差の混合Nランダム);
                        }
                        break;
                    case EN問題作成用のジェネレータの種類.Generator数と計算の問題:
                        // Three grade 1 tabs share this generator, so the tab text is tested
                        // together with the radio number. Radio 5 on ＋ or － gives the ます計算 ranges,
                        // and radio 1 on 数と計算 the counting range. At most one of the three
                        // conditions can hold, so separate ifs give the same result as else-if.
                        if(5 == _radioButtonTag && this.Currentタブ名 == 学年１整数のたし算 )
                            _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N121Nます計算５以下のたし算N縦5横5,EN数と計算の条件.徹底N130Nます計算０から９のたし算N縦10横10);
                        // Both bounds here are the same member.
                        if(5 == _radioButtonTag && this.Currentタブ名 == 学年１整数のひき算)
                            _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.徹底N131Nます計算２桁ひく１桁N縦10横10, EN数と計算の条件.徹底N131Nます計算２桁ひく１桁N縦10横10);
                        if(1 == _radioButtonTag && this.Currentタブ名 == 学年１数と計算)
                            _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N101N数の数え方N１から９昇順,EN数と計算の条件.まとめN116N数の数え方Nいくつずつ);
                        break;
                    case EN問題作成用のジェネレータの種類.Generator量と測定の問題:
                        // Every radio number on grade 1's 量と測定 tab selects this generator, but
                        // only radio 1 has a range; the others yield nothing.
                        if(1 == _radioButtonTag) {
                            _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N101N何時でしょう ,EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み);
                        }
                        break;
                }
                    break;
                #endregion 学年1
                #region 学年２
                case EN学年.学年２:
                      // Grade 2 tests the generator kind first; two generators here also check the
                      // tab, because each serves more than one tab.
                      switch(this.Currentジェネレータの種類) {
                        case EN問題作成用のジェネレータの種類.Generator整数のたし算:
                            // Radio 1 to 4 of grade 2's ＋ tab. Radio 5 there is sent to
                            // Generator数量関係の問題 by the setter.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.徹底N201N１１から１９たす１桁Nくり上がりあり ,EN整数のたし算の条件.まとめN208N２桁たす１桁のたし算のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.基本N211N何十たす何十,EN整数のたし算の条件.基本N213N２０未満たす２０未満のたし算);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.基本N221N２桁たす２桁Nくり上がりなし,EN整数のたし算の条件.まとめN233N２桁たす２桁のまとめ);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.基本N241N３桁たす１桁Nくり上がりなし,EN整数のたし算の条件.基本N248N何百たす何百);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator数量関係の問題:
                            // Radio 5 on the ＋ tab is the only grade 2 path to this generator.
                            // Comparing the tab text as well keeps another tab's radio 5 from
                            // matching if the kind were set from outside.
                            if(5 == _radioButtonTag && this.Currentタブ名 == 学年２整数のたし算  )
                                _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.基本N201N括弧の中が何十と何十 ,EN数量関係の条件.まとめN205N多項式のまとめ);
                            break;
                        case EN問題作成用のジェネレータの種類.Generator整数のひき算:
                            // Radio 1 to 4 have ranges. The setter sends every radio number of
                            // this tab here, so radio 5 falls through and yields nothing.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.練習N211N２０から２８ひく１桁Nくり下がりあり ,EN整数のひき算の条件.まとめN214N２桁ひく１桁のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.練習N221N２０から２９ひく２桁Nくり下がりなし ,EN整数のひき算の条件.まとめN227N２桁ひく２桁のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.基本N231N３桁ひく１桁Nくり下がりなし ,EN整数のひき算の条件.まとめN236N３桁ひく１桁のまとめ);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.基本N241N百何十ひく何十のひき算 ,EN整数のひき算の条件.基本N251N何百ひく何百のひき算);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator整数のかけ算:
                            if(1 == _radioButtonTag) {
                                // Radio 1 to 4 of the × tab; radio 5 there is routed to
                                // Generator数と計算の問題 and handled in that case.
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.基本N101N１の段のかけ算,EN整数のかけ算の条件.基本N109N９の段のかけ算);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.練習N111N１の段のかけ算 ,EN整数のかけ算の条件.練習N119N９の段のかけ算);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.練習N121N１から３のかけ算 ,EN整数のかけ算の条件.まとめN129Nかけ算のまとめ);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.基本N131N１桁と２桁のかけ算 ,EN整数のかけ算の条件.徹底N164N２０までのかけ算のまとめ);
                            }
                            break;
                          case EN問題作成用のジェネレータの種類.Generator数と計算の問題:
                            // Two grade 2 tabs feed this generator: radio 5 on × and any radio
                            // number on 数と計算. The tab text is switched on first, and the radio
                            // number then picks the range.
                            switch(this.Currentタブ名) {
                                case 学年２整数のかけ算:
                                    if(5 == _radioButtonTag)
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N221Nます計算１から３の段N縦5横7, EN数と計算の条件.徹底N319Nます計算２桁ひく２桁N縦5横5);
                                    break;
                                case 学年２数と計算:
                                    // The setter sends every radio number of this tab here, but
                                    // only 1 and 2 have ranges.
                                    if(1 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N211N千までの数N１００ずつ ,EN数と計算の条件.まとめN220N１万までの数);
                                    }
                                    else if(2 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N201N数の数え方N九九昇順N１５７ , EN数と計算の条件.まとめN208N数の数え方N九九);
                                    }
                                    break;
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator量と測定の問題:
                          // Both grade 2 量と測定 tabs use this generator, so the tab text decides
                          // which set of ranges applies. 量と測定1 has four ranges and 量と測定2 three.
                          switch(this.Currentタブ名) {
                            case 学年２量と測定1:
                                if(1 == _radioButtonTag) {
                                    _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N271Nかかった時間N何時間 ,EN量と測定の問題の条件.まとめN280N前後の時刻);
                                }
                                else if(2 == _radioButtonTag) {
                                    _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間,EN量と測定の問題の条件.基本N288N午前と午後N混合);
                                }
                                else if(3 == _radioButtonTag) {
                                    _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N241N水かさの計測NLとdL,EN量と測定の問題の条件.まとめN256N水かさの換算のまとめ);
                                }
                                else if(4 == _radioButtonTag) {
                                    _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N257N水かさの計算NLとdLのたし算ひき算 ,EN量と測定の問題の条件.まとめN266N水かさの計算のまとめNLとdLとmL);
                                }
                                break;
                            case 学年２量と測定2:
                                if(1 == _radioButtonTag) {
                                    _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm ,EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm);
                                }
                                else if(2 == _radioButtonTag) {
                                    _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N215N長さの換算Ncmとmm ,EN量と測定の問題の条件.まとめN220N長さの換算のまとめ);
                                }
                                else if(3 == _radioButtonTag) {
                                    _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N221N長さの計算Nmmの単位 ,EN量と測定の問題の条件.まとめN236N長さの計算のまとめ);
                                }
                                break;
                        }
                        break;
                    }
                    break;
                #endregion
                #region 学年３
                case EN学年.学年３:
                    // Grade 3 has no tab-text tests. Each generator here is reached from only one
                    // tab, so the generator kind and radio number are enough.
                    switch(this.Currentジェネレータの種類) {
                        case EN問題作成用のジェネレータの種類.Generator整数のたし算:
                            // Radio 1 to 3 of the ＋－ tab; the setter sends 4 and 5 of that tab to
                            // subtraction.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.練習N311N３桁たす２桁Nくり上がり１回,EN整数のたし算の条件.まとめN315N３桁たす２桁のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.基本N321Nたす３桁Nくり上がりなし ,EN整数のたし算の条件.まとめN331N３桁のたし算のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のたし算の条件>(EN整数のたし算の条件.基本N341N４桁たす４桁Nくり上がりなし ,EN整数のたし算の条件.まとめN350N４桁たす４桁のまとめ);
                            }
                            break;

                        case EN問題作成用のジェネレータの種類.Generator整数のひき算:

                            // Numbered 4 and 5, not 1 and 2, because the ＋－ tab's radio 4 and 5
                            // are the ones the setter maps to Generator整数のひき算.
                            if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.基本N311N３桁ひく３桁Nくり下がりなし ,EN整数のひき算の条件.まとめN324N３桁ひく３桁のまとめ);
                            }
                            else if(5 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のひき算の条件>(EN整数のひき算の条件.基本N331N４桁ひく４桁Nくり下がりなし ,EN整数のひき算の条件.まとめN346N４桁ひく４桁のまとめ);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator整数のかけ算:
                            if(1 == _radioButtonTag) {
                                // Every radio number from 1 to 5 of the grade 3 × tab has a range.
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.練習N301N何十かける１桁 ,EN整数のかけ算の条件.まとめN308N２桁かける１桁のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.練習N311N何百かける１桁 ,EN整数のかけ算の条件.練習N315N３桁かける１桁N百の位からくり上がり);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.徹底N316N３桁かける１桁Nくり上がり１回 ,EN整数のかけ算の条件.まとめN322N３桁かける１桁のまとめ);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.練習N331N何十かける何十 ,EN整数のかけ算の条件.まとめN342N２桁かける２桁のまとめ);
                            }
                            else if(5 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.基本N351N３桁かける２桁Nくり上がりなし ,EN整数のかけ算の条件.基本N358N何百かける何十N終わりに０);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator整数のわり算:
                            // Radio 1 to 3 have ranges; radio 4 and 5 of the ÷ tab yield nothing.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のわり算の条件>(EN整数のわり算の条件.練習N301N２と３で割るわり算,EN整数のわり算の条件.基本N322N商が２桁のわり算);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のわり算の条件>(EN整数のわり算の条件.練習N331N２と３で割るN余あり,EN整数のわり算の条件.まとめN337Nあまりのあるわり算のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のわり算の条件>(EN整数のわり算の条件.練習N351N２から５で割るN余ランダム ,EN整数のわり算の条件.まとめN353Nわり算のまとめN余ランダム);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator小数の計算:
                            // Reached from radio 1 and 2 of the grade 3 数と計算 tab only.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.基本N301N純小数たす純小数N解１以下 ,EN小数の計算の条件.まとめN309N小数のたし算のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.基本N311N純小数ひく純小数 ,EN小数の計算の条件.まとめN319N小数のひき算のまとめ);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator分数の計算:
                            // Radio 3 of the 数と計算 tab is the only grade 3 path to fractions.
                            if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.練習N301N真分数たす真分数,EN分数の計算の条件.基本N312N１もしくは真分数ひく真分数);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator数量関係の問題:
                            // Radio 4 of the 数と計算 tab.
                            if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N301N四角を使った式N和,EN数量関係の条件.まとめN309N四角を使った式のまとめ);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator量と測定の問題:
                            // One range for each radio number 1 to 5 of the grade 3 量と測定 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N301N長さの換算Nmとmm,EN量と測定の問題の条件.まとめN316N単位の計算のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件._321_かさの単位換算リットル
                                                                      , EN量と測定の問題の条件.基本N339N水かさの計算NkL_小数);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N341N重さの換算Nkgとg,EN量と測定の問題の条件.基本N353N重さの計算Ntとkgとg);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N361N秒から分N60秒を1分,EN量と測定の問題の条件.基本N377N時間の換算N単位の併用);
                            }
                            else if(5 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N361N分と秒N加減 ,EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator応用問題:
                            // Only radio 1 has a range, matching the single topic on the grade 3
                            // 文章題 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.基本N301Nかけ算,EN文章題の条件.応用N303Nかけ算とわり算);
                            }
                            break;
                    }
                    break;
                #endregion
                #region 学年４
                case EN学年.学年４:
                    // Grade 4 also needs no tab-text tests, since each generator is reached from a
                    // single tab.
                    switch(this.Currentジェネレータの種類) {
                        // ×
                        case EN問題作成用のジェネレータの種類.Generator整数のかけ算:
                            // Only radio 1 of the ×÷ tab is multiplication.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のかけ算の条件>(EN整数のかけ算の条件.練習N401N３桁かける３桁N式に０を含まない,EN整数のかけ算の条件.徹底N405N終わりに０のあるかけ算);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator整数のわり算:
                            // Radio 2 to 5 of the ×÷ tab; each has its own range.
                            if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のわり算の条件>(EN整数のわり算の条件.基本N401N２桁わる１桁Nくり上がりなし,EN整数のわり算の条件.まとめN417N３桁わる１桁のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のわり算の条件>(EN整数のわり算の条件.基本N421N２桁わる２桁Nくり上がりなし,EN整数のわり算の条件.まとめN431N３桁わる２桁のまとめ);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のわり算の条件>(EN整数のわり算の条件.基本N441N２桁わる１桁 ,EN整数のわり算の条件.まとめN465N３桁わる２桁のまとめ);
                            }
                            else if(5 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN整数のわり算の条件>(EN整数のわり算の条件.練習N471N２桁わる１桁N余ランダム ,EN整数のわり算の条件.挑戦N484N３桁わる３桁N余ランダム);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator小数の計算:
                            // Radio 1 to 3 of the 小・分 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.練習N401N小数第１位たす小数第１位 ,EN小数の計算の条件.まとめN426N小数のひき算のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.練習N441N純小数かける10までの整数 ,EN小数の計算の条件.まとめN453N小数第１位かける整数２桁のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.練習N461N純小数わる整数N余なし ,EN小数の計算の条件.基本N473Nわり進むわり算N解が小数第２位);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator分数の計算:
                            // Radio 4 and 5 of the 小・分 tab, continuing the numbering after the
                            // decimal branches.
                            if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.練習N401N真分数たす真分数,EN分数の計算の条件.まとめN415N仮分数と真分数のたし算とひき算);
                            }
                            else if(5 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.基本N421N帯分数たす帯分数Nくり上がりなし ,EN分数の計算の条件.まとめN436N分数のたし算とひき算);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator数量関係の問題:
                            // Radio 1 to 4 of the grade 4 数量関係 tab; radio 5 yields nothing.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N401N３つの数,EN数量関係の条件.まとめN407N計算の順序のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.基本N411N計算のきまりN結合法則３項の和 ,EN数量関係の条件.基本N416N計算のくふうN結合法則);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N421N計算のきまりN分配法則４項から３項 ,EN数量関係の条件.徹底N429N計算のくふうN結合が不成立を含む);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N431N四角を使った式N和 ,EN数量関係の条件.まとめN437N四角を使った式のまとめ);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator数と計算の問題:
                            // Radio 1 to 3 of the grade 4 数と計算 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N401N切り上げN十か百の位,EN数と計算の条件.基本N409N四捨五入N小数第１位か第２位);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.基本N411N切り上げの範囲N整数 ,EN数と計算の条件.基本N416N四捨五入の範囲N小数);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N421N和と差のがい算N十か百の位 ,EN数と計算の条件.挑戦N434N商のがい算N小数);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator量と測定の問題:
                            // Radio 1 and 2 of the grade 4 量と測定 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N401N面積の換算cm2とm2 ,EN量と測定の問題の条件.まとめN407N面積の換算のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N411N正方形の面積マス目付きNcm2とm2,EN量と測定の問題の条件.まとめN423Nいろいろな形の面積のまとめ);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator応用問題:
                            // Radio 1 and 2 of the grade 4 文章題 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.基本N401N和差算4年1差の２数,EN文章題の条件.応用N407N和差算4年1差と割合の３数);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.基本N411N過不足算4年 ,EN文章題の条件.まとめN423N消去算N消去算1と消去算2の混合);
                            }
                            break;
                    }
                    break;
                #endregion
                #region 学年５
                case EN学年.学年５:
                    switch(this.Currentジェネレータの種類) {
                        case EN問題作成用のジェネレータの種類.Generator分数の計算:
                            // Only grade 5's 分数 tab sends radio 3 to 5 here, but the tab is still
                            // switched on. Any other tab text with this generator falls through
                            // and yields nothing.
                            switch(this.Currentタブ名) {
                                case 学年５分数:
                                    if(3 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.基本N501N同分母の真分数の和と差N解に約分あり,EN分数の計算の条件.まとめN517N真分数の和と差のまとめ);
                                    }
                                    else if(4 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.基本N521N同分母の帯分数の和と差N解に約分あり ,EN分数の計算の条件.まとめN538N帯分数の和と差のまとめ);
                                    }
                                    else if(5 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.練習N541N真分数かける整数N約分なし ,EN分数の計算の条件.まとめN558N分数のかけ算とわり算のまとめ);
                                    }
                                    break;
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator小数の計算:
                            // Radio 1 to 3 of grade 5's 小数 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.練習N501N整数かける純小数 ,EN小数の計算の条件.まとめN515N小数のかけ算のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.練習N521N小数第１位わる整数N商が小数第１位N余なし
                                                                      , EN小数の計算の条件.まとめN527Nあまりのない小数のわり算のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN小数の計算の条件>(EN小数の計算の条件.練習N531N小数第１位わる整数N小数第１位N余あり
                                                                      , EN小数の計算の条件.まとめN543N小数のわり算のまとめN余ランダム);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator数と計算の問題:
                            // Three grade 5 tabs feed this generator, each with its own radio
                            // numbers: 分数 radio 1 and 2, 小数 radio 5, 数と計算 radio 1 to 3.
                            switch(this.Currentタブ名) {
                                case 学年５分数:
                                    if(1 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N541N仮分数から帯分数,EN数と計算の条件.まとめN546N分数の約分のまとめ);
                                    }
                                    else if(2 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N551N分数の通分N分母同士が素,EN数と計算の条件.練習N560N分数の大きさN異分母の仮分数と帯分数);
                                    }
                                    break;
                                case 学年５小数:
                                    if(5 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N561Nわり算を分数で表す,EN数と計算の条件.基本N570N循環小数を分数で表す);
                                    }
                                    break;
                                case 学年５数と計算:
                                    if(1 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N501N偶数N100以下 ,EN数と計算の条件.まとめN518N倍数の見分け方);
                                    }
                                    else if(2 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.基本N521N倍数 ,EN数と計算の条件.応用N531N３つの数の最小公倍数N解１００以下);
                                    }
                                    else if(3 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.練習N531N約数N40以下 ,EN数と計算の条件.応用N536N３つの数の最大公約数N解３以上);
                                    }
                                    break;
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator量と測定の問題:
                            // One range for each radio number 1 to 5 of the grade 5 量と測定 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N511N三角形の面積 ,EN量と測定の問題の条件.徹底N520N図形の面積と辺の長さの関係N台形を含む);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N531N体積の換算cm3とm3 ,EN量と測定の問題の条件.まとめN536N体積の換算のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N541N立方体と直方体の表面積,EN量と測定の問題の条件.発展N545Nいろいろな形の体積);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N551N円周N直径から,EN量と測定の問題の条件.徹底N557N円と扇形の長さ);
                            }
                            else if(5 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数 ,EN量と測定の問題の条件.徹底N588N単位量の比較);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator数量関係の問題:
                            // Shared by the 数量関係 tab (radio 1 to 5) and the 小数 tab (radio 4), so
                            // the tab text is tested before the radio number.
                            switch(this.Currentタブ名) {
                                case 学年５数量関係:
                                    if(1 == _radioButtonTag)
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N501Nｘを使った式N加減 ,EN数量関係の条件.まとめN505Nｘを使った式のまとめ);
                                    else if(2 == _radioButtonTag)
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N511Nｘを使った式N加減 ,EN数量関係の条件.徹底N518N文字を使った式N括弧を含む３項);
                                    else if(3 == _radioButtonTag)
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N531N比べる量を求めるN分数倍,EN数量関係の条件.まとめN536N分数のまとめ);
                                    else if(4 == _radioButtonTag)
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N541N小数から百分率 ,EN数量関係の条件.徹底N549N割合を求めるN倍と百分率);
                                    else if(5 == _radioButtonTag)
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.基本N550N比べる量を求めるN歩合,EN数量関係の条件.まとめN560N割合のまとめ);
                                    break;
                                case 学年５小数:
                                    if(4 == _radioButtonTag)
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N521N３つの数N加減 ,EN数量関係の条件.徹底N528N小数の多項式N括弧を含む);

                                    break;
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator応用問題:
                            if(1 == _radioButtonTag) {
                                // Both bounds here are the same member.
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.基本N501N和差算1差の２数,EN文章題の条件.基本N501N和差算1差の２数);
                            }
                            else if(2 == _radioButtonTag) {
                                // Radio 2 and 3 cover the remaining two labelled topics of the
                                // grade 5 文章題 tab.
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.基本N511N過不足算 ,EN文章題の条件.基本N542N消去算2N差を含む);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.基本N561N損益の文章題1,EN文章題の条件.応用N567N濃度の文章題3);
                            }
                            break;
                    }
                    break;
                #endregion
                #region 学年６
                case EN学年.学年６:
                    switch(this.Currentジェネレータの種類) {
                        case EN問題作成用のジェネレータの種類.Generator分数の計算:
                            // Radio 1 to 3 of grade 6's 分数 tab. Radio 4 and 5 of that tab are sent
                            // to Generator数量関係の問題.
                            switch(this.Currentタブ名) {
                                case 学年６分数の計算:
                                    if(1 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.練習N601N同分母の分数のたし算 ,EN分数の計算の条件.基本N624N分数のひき算);
                                    }
                                    else if(2 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.練習N641N真分数かける真分数N約分なし,EN分数の計算の条件.まとめN649N分数のかけ算のまとめ);
                                    }
                                    else if(3 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN分数の計算の条件>(EN分数の計算の条件.練習N661N真分数わる真分数N約分なし,EN分数の計算の条件.まとめN669N分数のわり算のまとめ);
                                    }
                                    break;
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator量と測定の問題:
                            // Radio 1 to 4 of the grade 6 量と測定 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N602N円の面積 ,EN量と測定の問題の条件.まとめN605N円周率のまとめ);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N611N四角柱の体積 ,EN量と測定の問題の条件.まとめN636N立体の面積と体積のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.基本N641N時間の換算N小数で表す,EN量と測定の問題の条件.まとめN649N速さの換算のまとめ);
                            }
                            else if(4 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN量と測定の問題の条件>(EN量と測定の問題の条件.練習N651N速さを求めるN時速km ,EN量と測定の問題の条件.まとめN659N速さのまとめ);
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator数量関係の問題:
                            // Shared by the 分数 tab (radio 4 and 5) and the 数量関係 tab (radio 1 and
                            // 2), so the tab is switched on first.
                            switch(this.Currentタブ名) {
                                case 学年６分数の計算:
                                    if(4 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.基本N601N分数のたし算とひき算 ,EN数量関係の条件.徹底N612N３つの分数のまとめN帯分数を含む);
                                    }
                                    else if(5 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.基本N613N分数の多項式,EN数量関係の条件.基本N628N分配法則２N整数かける小数が２つ);
                                    }
                                    break;
                                case 学年６数量関係:
                                    if(1 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.練習N631N簡単な比に直すN整数 ,EN数量関係の条件.基本N638N比の値を求める);
                                    }
                                    else if(2 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数量関係の条件>(EN数量関係の条件.基本N641N比例式を解くN整数,EN数量関係の条件.基本N653N連比の分数と小数混合問題統一);
                                    }
                                    break;
                            }
                            break;
                        case EN問題作成用のジェネレータの種類.Generator応用問題:
                            // Radio 1 to 3 of the grade 6 文章題 tab.
                            if(1 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.練習N601N分数の文章題1N和差 ,EN文章題の条件.応用N609N分数と割合4);
                            }
                            else if(2 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.練習N611N比の文章題1,EN文章題の条件.まとめN614N比のまとめ);
                            }
                            else if(3 == _radioButtonTag) {
                                _IEobject = getListBoxItems<EN文章題の条件>(EN文章題の条件.基本N631N速さの文章題1 ,EN文章題の条件.まとめN636N速さの文章題のまとめ);
                            }
                            break;
                    }
                    break;
                #endregion // 学年６
                #region 用紙
                // The setter gives each of the four 用紙 tabs Generator数と計算の問題, so only that case is
                // handled. 用紙３ and 用紙４ have no branch and yield nothing.
                case EN学年.その他:
                    // 学年^=その他 => Generatorは 固定  
                    switch(this.Currentジェネレータの種類) {
                        case EN問題作成用のジェネレータの種類.Generator数と計算の問題:
                            switch(this.Currentタブ名) {
                                case 用紙１:
                                    // Radio 1 to 4 of 用紙１, one range per filled label slot.
                                    if(1 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.用紙N701Nます計算用紙N縦10横10NLavenderBlush,EN数と計算の条件.用紙N707Nます計算用紙N縦5横5);
                                    }
                                    else if(2 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.用紙N711N方眼紙Nラベル付きN10mmNマスNV線 ,EN数と計算の条件.用紙N725N方眼紙N5mmNマスNV線緑);
                                    }
                                    else if(3 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.用紙N731Nラベル付きN18mmNマスNV線,EN数と計算の条件.用紙N739N算数用紙N12mmNマスNV線青);
                                    }
                                    else if(4 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.用紙N741N英罫12mmラベル付きN10段 ,EN数と計算の条件.用紙N746N英罫9mmN13段NSilver);
                                    }
                                    break;
                                case 用紙２:
                                    // Radio 1 to 3 of 用紙２.
                                    if(1 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.用紙N751N絵日記１マスなし ,EN数と計算の条件.用紙N755N漢字練習14mm罫N３段組);
                                    }
                                    else if(2 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.用紙N761N国語原稿用紙N21mmN９Ｘ１０N灰NA4横使い ,EN数と計算の条件.用紙N772N国語原稿用紙N14mmN１３ｘ１５N緑NA4横使い);
                                    }
                                    else if(3 == _radioButtonTag) {
                                        _IEobject = getListBoxItems<EN数と計算の条件>(EN数と計算の条件.用紙N781N国語原稿用紙N12mmN２０Ｘ２０N灰NA4横使い,EN数と計算の条件.用紙N788N国語原稿用紙N9mmN１５Ｘ１６N緑NA4横使い);
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
                #endregion

            }
            // Re-yields the chosen items as object, whichever condition enum was selected above.
            // This loop is where an unmatched path ends up yielding nothing.
            foreach(object _item in _IEobject) {
                yield return _item;
            }
        }// IEnumerable<object> GetListBoxItemsEnumerator()

        /// <summary>
        /// Writes four labelled lines using the current culture. It reads the radio field rather
        /// than the property, so calling it changes no state.
        /// </summary>
        public override string ToString() {
            return string.Format(
                CultureInfo.CurrentCulture
                , " EN学年 : {0}\n TabPageTxt : {1}\n RadioButtonNumber : {2} \n ジェネレータの種類  : {3}"
                , this.CurrentEN学年
                , this.Currentタブ名
                , this.mCurrentラジオボタン
                , this.Currentジェネレータの種類
                );
        }
        #endregion

        #region ジェネレーター定義関連
        /// <summary>
        /// 学年・タブ名・ラジオボタンから、使うジェネレータの種類と対応表示形式を決める
        /// </summary>
        void setCurrentジェネレータの変更() {
            // Derives Currentジェネレータの種類 and b対応表示形式群 from grade, tab text and radio number. Each
            // matching branch sets both, except under その他, where one shared flag assignment
            // follows the inner switch. A grade, tab or radio number with no branch leaves both as
            // the last match or the constructor left them. Example: grade 5, tab 数と計算, radio 2
            // gives Generator数と計算の問題 and flags {true,true,false,true}.
            switch( this.CurrentEN学年 ) {
                case EN学年.学年１:
                    switch( this.Currentタブ名 ) {
                        case 学年１整数のたし算:
                            switch(this.Currentラジオボタン) {
                                // Radio 1 to 4 on grade 1's ＋ tab use the addition generator with
                                // all four flags on.
                                case 1: case 2: case 3: case 4:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のたし算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                // Radio 5 switches to Generator数と計算の問題 and keeps only the first
                                // flag on. The grid topic on the ＋ tab therefore gets different
                                // flags from the other four.
                                case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , false };
                                    break;
                            }
                            break;
                        case 学年１整数のひき算:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2: case 3: case 4:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のひき算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , false };
                                    break;
                            }
                            break;
                        // Only radio 1 and 2 have cases. Radio 3 to 5 on this tab leave the
                        // previous generator and flags in place.
                        case 学年１数と計算:
                            switch( this.Currentラジオボタン ) {
                                case 1:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                                case 2:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator３つの数の計算;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                            }
                            break;
                        // No switch on the radio number, so every number on this tab is accepted,
                        // including ones whose label slot is empty.
                        case 学年１量と測定:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        default:
                            break;
                    }
                    break;
                case EN学年.学年２:
                    switch( this.Currentタブ名 ) {
                        case 学年２整数のたし算:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2: case 3: case 4:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のたし算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                // Radio 5 on the ＋ tab goes to Generator数量関係の問題, the branch
                                // GetListBoxItemsEnumerator checks together with this tab's text.
                                case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数量関係の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                            }
                            break;
                        // No switch on the radio number: radio 5, whose label is empty, also gets
                        // the subtraction generator.
                        case 学年２整数のひき算:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のひき算;
                            b対応表示形式群 = new bool[] { true , true , true , true };
                            break;
                        case 学年２整数のかけ算:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2: case 3: case 4:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , false };
                                    break;
                            }
                            break;
                        case 学年２数と計算:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年２量と測定1:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年２量と測定2:
                            // Radio 1 differs from 2 and 3 only in the fourth flag, false instead
                            // of true. Radio 4 and 5 have no case and change nothing.
                            switch( this.Currentラジオボタン ) {
                                case 1:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , false };
                                    break;
                                case 2:
                                case 3:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                // 3年
                case EN学年.学年３:
                    switch( this.Currentタブ名 ) {
                        case 学年３整数のたし算とひき算:
                            switch( this.Currentラジオボタン ) {
                                // Radio 1 to 3 of ＋－ are addition and 4 and 5 subtraction.
                                // GetListBoxItemsEnumerator numbers its grade 3 subtraction
                                // branches 4 and 5 to match.
                                case 1: case 2: case 3:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のたし算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                case 4: case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のひき算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                            }
                            break;
                        case 学年３整数のかけ算:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
                            b対応表示形式群 = new bool[] { true , true , true , true };
                            break;
                        case 学年３整数のわり算:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
                            b対応表示形式群 = new bool[] { true , true , true , true };
                            break;
                        case 学年３数と計算:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator小数の計算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                // The fraction topic turns the second flag off and keeps the third
                                // on. Every Generator分数の計算 assignment in this method uses this
                                // {true,false,true,true} set.
                                case 3:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator分数の計算;
                                    b対応表示形式群 = new bool[] { true , false , true , true };
                                    break;
                                case 4:
                                    // Radio 4 switches to Generator数量関係の問題 with
                                    // {true,false,false,true}, the flags most non-arithmetic
                                    // topics use.
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数量関係の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                            }
                            break;
                        case 学年３量と測定:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        // Every Generator応用問題 assignment in this method uses
                        // {true,false,false,false}.
                        case 学年３文章題:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator応用問題;
                            b対応表示形式群 = new bool[] { true , false , false , false };
                            break;
                        default:
                            break;
                    }
                    break;
                case EN学年.学年４:
                    switch( this.Currentタブ名 ) {
                        // Radio 1 is multiplication, 2 to 5 division, both with all four flags on.
                        case 学年４整数のかけ算とわり算:
                            switch( this.Currentラジオボタン ) {
                                case 1:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のかけ算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                case 2: case 3: case 4: case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator整数のわり算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                            }
                            break;
                        // Radio 1 to 3 keep all flags on; switching to 4 or 5 changes both the
                        // generator and the flags to the fraction set.
                        case 学年４小数と分数:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2: case 3:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator小数の計算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                case 4: case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator分数の計算;
                                    b対応表示形式群 = new bool[] { true , false , true , true };
                                    break;
                            }
                            break;
                        case 学年４数と計算:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年４数量関係:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数量関係の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年４量と測定:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年４文章題:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator応用問題;
                            b対応表示形式群 = new bool[] { true , false , false , false };
                            break;
                        default:
                            break;
                    }
                    break;
                case EN学年.学年５:
                    switch( this.Currentタブ名 ) {
                        // Radio 1 and 2 use Generator数と計算の問題 with {true,false,false,true}, and 3
                        // to 5 use the fraction set.
                        case 学年５分数:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                                case 3: case 4: case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator分数の計算;
                                    b対応表示形式群 = new bool[] { true , false , true , true };
                                    break;
                            }
                            break;
                        // Three generators on one tab. Radio 4 and 5 share flags but not
                        // generator.
                        case 学年５小数:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2: case 3:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator小数の計算;
                                    b対応表示形式群 = new bool[] { true , true , true , true };
                                    break;
                                case 4:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数量関係の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                                case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                            }
                            break;
                        case 学年５数と計算:
                            switch( this.Currentラジオボタン ) {
                                case 1:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                                // Radio 2 and 3 keep radio 1's generator but also turn the second
                                // flag on, giving {true,true,false,true}. No other branch here
                                // produces that set.
                                case 2: case 3:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                                    b対応表示形式群 = new bool[] { true , true , false , true };
                                    break;
                            }
                            break;
                        case 学年５量と測定:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年５数量関係:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数量関係の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年５文章題:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator応用問題;
                            b対応表示形式群 = new bool[] { true , false , false , false };
                            break;
                        default:
                            break;
                    }
                    break;
                case EN学年.学年６:
                    switch( this.Currentタブ名 ) {
                        // Radio 1 to 3 take the fraction set, and 4 and 5 switch to
                        // Generator数量関係の問題.
                        case 学年６分数の計算:
                            switch( this.Currentラジオボタン ) {
                                case 1: case 2: case 3:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator分数の計算;
                                    b対応表示形式群 = new bool[] { true , false , true , true };
                                    break;
                                case 4: case 5:
                                    Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数量関係の問題;
                                    b対応表示形式群 = new bool[] { true , false , false , true };
                                    break;
                            }
                            break;
                        case 学年６量と測定:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator量と測定の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年６数量関係:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数量関係の問題;
                            b対応表示形式群 = new bool[] { true , false , false , true };
                            break;
                        case 学年６文章題:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator応用問題;
                            b対応表示形式群 = new bool[] { true , false , false , false };
                            break;
                        default:
                            break;
                    }
                    break;
                // Under その他, each of the four 用紙 tabs gets Generator数と計算の問題 whatever the radio
                // number.
                case EN学年.その他:
                    switch( this.Currentタブ名 ) {
                        case 用紙１:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                            break;
                        case 用紙２:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                            break;
                        case 用紙３:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                            break;
                        case 用紙４:
                            Currentジェネレータの種類 = EN問題作成用のジェネレータの種類.Generator数と計算の問題;
                            break;
                        // An unknown tab under その他 leaves the generator kind as it was, but the
                        // flags below are still reset.
                        default:
                            break;
                    }
                    // Placed after the inner switch, so it runs for every tab under その他, matched
                    // or not, leaving only the first flag on.
                    b対応表示形式群 = new bool[] { true , false , false , false };
                    break;
                // A grade outside the listed cases changes neither the generator kind nor the
                // flags.
                default:
                    break;
            }
        }

        /// <summary>
        /// Forwards both bounds, in the order given, to
        /// AssistEnum&lt;T&gt;.ToListBoxItemsEnumerator and re-yields each item as object. This
        /// lets GetListBoxItemsEnumerator hold the result for any condition enum in one
        /// IEnumerable&lt;object&gt; variable. Enum types are value types and so meet the new()
        /// constraint. As an iterator, the method calls AssistEnum only when its result is first
        /// enumerated.
        /// </summary>
        static IEnumerable<object> getListBoxItems<T>( T _enumFirst , T _enumOover ) where  T : new()  {
            foreach(object item in AssistEnum<T>.ToListBoxItemsEnumerator( _enumFirst , _enumOover)) {
                yield return item;
            }
        }

        #endregion
    }
}
