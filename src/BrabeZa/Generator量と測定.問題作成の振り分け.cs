/*
 * Fills the shared list mListQuestions with generated problems and then hands them out. set問題を作成
 * switches on the selected condition in mEN量と測定の問題の条件 and calls one builder method per family of
 * conditions. Several families share one builder, so the switch stacks many case labels over each
 * call. After the switch, any shortfall against i作成する問題数 is topped up from
 * Assist.GetRandomEnumerator. GetEnumerator is a lazy iterator over the same list, so set問題を作成 has
 * to run before the returned sequence is enumerated.
 */
using System.Collections.Generic;

namespace BrabeZa {
    /// <summary>物理量的分野の問題を作ります</summary>
    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題> {

        /// <summary>メモリ上に問題を作ります</summary>
        void set問題を作成() {

            //●●●●●量と測定（数量）の問題
            switch (mEN量と測定の問題の条件) {

                //基本・練習・徹底・まとめ
                case EN量と測定の問題の条件.基本N101N何時でしょう:
                // Case labels with no statements between them fall through to one shared body, so
                // every condition in this section ends in the single get時計の問題群 call below. Adding
                // a condition to this family only needs one more label here.
                case EN量と測定の問題の条件.練習N102N何分でしょうN30分刻み:
                case EN量と測定の問題の条件.練習N103N何時何分でしょうN15分刻み:
                case EN量と測定の問題の条件.基本N104N何時何分でしょうN10分刻み:
                case EN量と測定の問題の条件.徹底N105N何時何分でしょうN５分刻み:
                case EN量と測定の問題の条件.まとめN106N何時何分でしょうN1分刻み:
                case EN量と測定の問題の条件.基本N111N時計の針を書き入れるN1時間刻み: //BAタブレット//ページ
                case EN量と測定の問題の条件.練習N112N時計の針を書き入れるN30分刻み: //BAタブレット//ページ
                case EN量と測定の問題の条件.練習N113N時計の針を書き入れるN15分刻み: //BAタブレット//ページ
                case EN量と測定の問題の条件.基本N114N時計の針を書き入れるN10分刻み://BAタブレット//ページ
                case EN量と測定の問題の条件.徹底N115N時計の針を書き入れるN5分刻み://BAタブレット//ページ
                case EN量と測定の問題の条件.まとめN116N時計の針を書き入れるN1分刻み://BAタブレット//ページ
                    get時計の問題群();
                    break;

                //基本・練習
                case EN量と測定の問題の条件.練習N201Nものさしの目盛のよみ方Ncm:
                // The N201 to N212 conditions all run get長さの問題群. They are listed out of numeric
                // order, which has no effect, because the order of labels within a stacked section
                // does not change which body runs.
                case EN量と測定の問題の条件.基本N202Nものさしの目盛のよみ方Nmmとcm:
                case EN量と測定の問題の条件.基本N203N線分の作図Ncm:
                case EN量と測定の問題の条件.基本N204N線分の作図Ncmとmm:
                case EN量と測定の問題の条件.基本N205N長さの和Ncm:
                case EN量と測定の問題の条件.基本N206N長さの差Ncm:
                case EN量と測定の問題の条件.基本N211N長さの計算Ncmとmm:
                case EN量と測定の問題の条件.徹底N212N長さの計算Ncmとmm:
                case EN量と測定の問題の条件.基本N207N長さの和Ncmとmm:
                case EN量と測定の問題の条件.基本N208N長さの差Ncmとmm:
                case EN量と測定の問題の条件.基本N209N長さの和Nくり上がりあり:
                case EN量と測定の問題の条件.基本N210N長さの差Nくり下がりあり:
                    get長さの問題群();
                    break;

                //練習・基本・まとめ
                case EN量と測定の問題の条件.練習N215N長さの換算Ncmとmm:
                // This section and the next one both end in get長さの単位の問題. Moving a condition from
                // one of them to the other changes nothing when the program runs.
                case EN量と測定の問題の条件.練習N216N長さの換算Nmとcm:
                case EN量と測定の問題の条件.基本N217N長さの換算Nmとcmとmm:
                case EN量と測定の問題の条件.基本N218N長さの換算Ncmとmmの併用:
                case EN量と測定の問題の条件.基本N219N長さの換算Nmとcmの併用:
                case EN量と測定の問題の条件.まとめN220N長さの換算のまとめ:
                case EN量と測定の問題の条件.練習N301N長さの換算Nmとmm:
                case EN量と測定の問題の条件.練習N304N長さの換算Nkmとm:
                case EN量と測定の問題の条件.基本N305N長さの換算Nkmとmの併用:
                case EN量と測定の問題の条件.まとめN307N長さの換算のまとめ:
                    get長さの単位の問題();
                    break;

                //基本・まとめ
                case EN量と測定の問題の条件.基本N225N長さの計算Ncmとmm:
                // Each enum member may appear in only one case label across the whole switch, or
                // the compiler rejects it. A new condition added here must not repeat a member
                // already listed in any other section.
                case EN量と測定の問題の条件.基本N235N長さの計算Nmとcm:
                case EN量と測定の問題の条件.まとめN236N長さの計算のまとめ:
                case EN量と測定の問題の条件.まとめN315N長さの計算のまとめNkmとm:
                case EN量と測定の問題の条件.基本N221N長さの計算Nmmの単位:
                case EN量と測定の問題の条件.基本N222N長さの計算Nmmの繰り上がり:
                case EN量と測定の問題の条件.基本N223N長さの計算Nmmの繰り下がり:
                case EN量と測定の問題の条件.基本N224N長さの計算NmmN0つなき:
                case EN量と測定の問題の条件.基本N231N長さの計算Ncm:
                case EN量と測定の問題の条件.基本N232N長さの計算Ncmの繰り上がり:
                case EN量と測定の問題の条件.基本N233N長さの計算Ncmの繰り下がり:
                case EN量と測定の問題の条件.基本N234N長さの計算NcmN0つなき:
                case EN量と測定の問題の条件.練習N302N長さの換算Nmとcmとmm:
                case EN量と測定の問題の条件.基本N303N長さの換算Ncmとmmとmの併用:
                case EN量と測定の問題の条件.発展N306N長さの換算Nmとkmとcmの併用:
                case EN量と測定の問題の条件.基本N311N長さの計算Nm:
                case EN量と測定の問題の条件.基本N312N長さの計算Nmの繰り上がり:
                case EN量と測定の問題の条件.基本N313N長さの計算Nmの繰り下がり:
                case EN量と測定の問題の条件.基本N314N長さの計算NmN三桁ぴったり:
                case EN量と測定の問題の条件.まとめN316N単位の計算のまとめ:
                    get長さの単位の問題();
                    break;


                //基本・生活
                case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                // 基本N247N水かさの計算Nちがい and 基本N247N水かさNちがいNくりさがり are separate enum members, so both
                // can appear as labels. They share the get水かさの問題群 body with the rest of this
                // section.
                case EN量と測定の問題の条件.基本N244N水かさNあわせて:
                case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                case EN量と測定の問題の条件.基本N247N水かさの計算Nちがい:
                case EN量と測定の問題の条件.まとめN248N水のかさのまとめ:
                case EN量と測定の問題の条件.基本N242N水かさNあわせて:
                case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位:
                case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ:
                case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり:
                    get水かさの問題群();
                    break;

                //練習・基本・徹底・まとめ
                case EN量と測定の問題の条件.練習N251N水かさの換算NLとdL:
                // This is the largest section. Its conversion and calculation conditions,
                // including the underscore-prefixed _321, _322 and _325 members, all go to
                // get水かさの単位の問題群.
                case EN量と測定の問題の条件.練習N252N水かさの換算NLとmL:
                case EN量と測定の問題の条件.練習N253N水かさの換算NdLとmL:
                case EN量と測定の問題の条件.基本N254N水かさの換算NLとdLとmL:
                case EN量と測定の問題の条件.徹底N255N水かさの換算NLとdLの併用:
                case EN量と測定の問題の条件.まとめN256N水かさの換算のまとめ:
                case EN量と測定の問題の条件.基本N261N水かさの計算NLとdL:
                case EN量と測定の問題の条件.基本N265N水かさの計算NLとmL:
                case EN量と測定の問題の条件.まとめN266N水かさの計算のまとめNLとdLとmL:
                case EN量と測定の問題の条件.練習N323N水かさの換算NLとkL:
                case EN量と測定の問題の条件.基本N324N水かさの換算NkLとLの併用:
                case EN量と測定の問題の条件.まとめN306N水かさの換算のまとめ:
                case EN量と測定の問題の条件.基本N335N水かさの計算NLとmL:
                case EN量と測定の問題の条件.徹底N336N水かさの計算NdLとmL:
                case EN量と測定の問題の条件.基本N337N水かさの計算NkLとL:
                case EN量と測定の問題の条件.基本N257N水かさの計算NLとdLのたし算ひき算:
                case EN量と測定の問題の条件.基本N258N水かさの計算NLとdLのくり上がり:
                case EN量と測定の問題の条件.基本N259N水かさの計算NLとdLのくり下がり:
                case EN量と測定の問題の条件.基本N260N水かさの計算NdL:
                case EN量と測定の問題の条件.基本N262N水かさの計算NLとmLのたし算ひき算:
                case EN量と測定の問題の条件.基本N263N水かさの計算NLとmLのくり上がり:
                case EN量と測定の問題の条件.基本N264N水かさの計算NLとmLのくり下がり:
                case EN量と測定の問題の条件._321_かさの単位換算リットル:
                case EN量と測定の問題の条件._322_かさの単位換算デシリットル:
                case EN量と測定の問題の条件._325_かさの単位換算キロリットル:
                case EN量と測定の問題の条件.基本N331N水かさの計算NLとmLのたし算ひき算:
                case EN量と測定の問題の条件.基本N332N水かさの計算N50mLのくり上がり:
                case EN量と測定の問題の条件.基本N333N水かさの計算N50mLのくり下がり:
                case EN量と測定の問題の条件.基本N334N水かさの計算NmLの穴埋め:
                case EN量と測定の問題の条件.基本N338N水かさの計算NkLとmL:
                case EN量と測定の問題の条件.基本N339N水かさの計算NkL_小数:
                    get水かさの単位の問題群();
                    break;

                //練習・基本
                case EN量と測定の問題の条件.練習N341N重さの換算Nkgとg:
                // Every condition in this section, conversion or calculation, goes to get重さの問題群.
                case EN量と測定の問題の条件.練習N342N重さの換算Ntとkg:
                case EN量と測定の問題の条件.基本N343N重さの換算Ntとkgとg:
                case EN量と測定の問題の条件.基本N345N重さの換算Nkgとgの併用:
                case EN量と測定の問題の条件.基本N346N重さの換算Ntとkgの併用:
                case EN量と測定の問題の条件.まとめN347N重さの換算のまとめ:
                case EN量と測定の問題の条件.練習N351N重さの計算Nkgとg:
                case EN量と測定の問題の条件.練習N352N重さの計算Ntとkg:
                case EN量と測定の問題の条件.基本N353N重さの計算Ntとkgとg:
                    get重さの問題群();
                    break;

                //練習
                case EN量と測定の問題の条件.練習N271Nかかった時間N何時間:
                // These conditions reuse get時計の問題群, the same builder as the N101 to N116 section.
                // That method is reached from four separate sections of this switch, so a change
                // to its behaviour affects all of them.
                case EN量と測定の問題の条件.まとめN276Nかかった時間のまとめ:
                case EN量と測定の問題の条件.基本N277N前後の時刻N何時間前後:
                case EN量と測定の問題の条件.まとめN280N前後の時刻:
                case EN量と測定の問題の条件.練習N281N時間の加減N何時間と何時間:
                case EN量と測定の問題の条件.徹底N283N分の加減Nくり上がり:
                case EN量と測定の問題の条件.徹底N284N分の加減Nくり下がり:
                case EN量と測定の問題の条件.まとめN285N時間の計算のまとめ:
                case EN量と測定の問題の条件.挑戦N286N時間の計算N何時間何分の加減:
                case EN量と測定の問題の条件.基本N272N合成N15分刻み:
                case EN量と測定の問題の条件.基本N273N時間の加法のみ:
                case EN量と測定の問題の条件.練習N274N合成N1分刻み:
                case EN量と測定の問題の条件.練習N275N合成N5分刻み:
                case EN量と測定の問題の条件.練習N278N合成N15分刻み:
                case EN量と測定の問題の条件.基本N279N合成N10分刻み:
                case EN量と測定の問題の条件.基本N282N合成N10分刻み:
                    get時計の問題群();
                    break;

                //練習・基本
                case EN量と測定の問題の条件.練習N287N午前と午後N午前と午後が変わる:
                // These two conditions are routed to get時計の問題群 once again.
                case EN量と測定の問題の条件.基本N288N午前と午後N混合:
                    get時計の問題群();
                    break;

                //練習・基本
                case EN量と測定の問題の条件.基本N641N時間の換算N小数で表す:
                // get時間の単位の問題 is reached from this section and also from the later section that
                // holds only 基本N377.
                case EN量と測定の問題の条件.基本N642N時間の換算N分数で表す:
                case EN量と測定の問題の条件.基本N376N時間の単純換算N時間分秒:
                    get時間の単位の問題();
                    break;

                //練習・基本・徹底・まとめ
                case EN量と測定の問題の条件.まとめN375N前後の時刻:
                // 練習N361N分と秒N加減 and 基本N361N秒から分N60秒を1分 are distinct members that share the number
                // 361. Both fall through to get時計の問題群.
                case EN量と測定の問題の条件.練習N361N分と秒N加減:
                case EN量と測定の問題の条件.まとめN368N時間の合成のまとめ:
                case EN量と測定の問題の条件.挑戦N369N時間の合成N時間と分と秒:
                case EN量と測定の問題の条件.基本N361N秒から分N60秒を1分:
                case EN量と測定の問題の条件.練習N362N分から時N30分を1時:
                case EN量と測定の問題の条件.徹底N363N時から日N24時間で1日:
                case EN量と測定の問題の条件.基本N364N単名数Nその1:
                case EN量と測定の問題の条件.練習N365N単名数Nその2:
                case EN量と測定の問題の条件.基本N371N分数N30分がなぜ小数:
                case EN量と測定の問題の条件.練習N372N分数N15分が小数に:
                case EN量と測定の問題の条件.基本N373N分数N10分が小数に:
                case EN量と測定の問題の条件.練習N374N分数N5分が小数に:
                case EN量と測定の問題の条件.基本N382N分数N10分の倍数:
                case EN量と測定の問題の条件.基本N383N分数N5分の倍数:
                case EN量と測定の問題の条件.徹底N384N分数N1分の倍数:
                case EN量と測定の問題の条件.練習N385N単名数N10の倍数:
                case EN量と測定の問題の条件.練習N386N単名数N5の倍数:
                case EN量と測定の問題の条件.練習N387N単名数N30分の倍数:
                    get時計の問題群();
                    break;

                //練習・基本・・まとめ
                case EN量と測定の問題の条件.練習N401N面積の換算cm2とm2:
                // All seven conditions in this section go to get面積の換算の問題群.
                case EN量と測定の問題の条件.練習N402N面積の換算m2とa:
                case EN量と測定の問題の条件.練習N403N面積の換算m2とha:
                case EN量と測定の問題の条件.練習N404N面積の換算m2とkm2:
                case EN量と測定の問題の条件.基本N405N面積の換算cm2とm2とkm2:
                case EN量と測定の問題の条件.基本N406N面積の換算m2とaとha:
                case EN量と測定の問題の条件.まとめN407N面積の換算のまとめ:
                    get面積の換算の問題群();
                    break;

                //練習・基本・まとめ
                case EN量と測定の問題の条件.練習N411N正方形の面積マス目付きNcm2とm2:
                // This section and the N511 to N520 section below both call get平面の求積の問題群. Twenty
                // conditions in total reach that method.
                case EN量と測定の問題の条件.練習N412N長方形の面積マス目付きNcm2とm2:
                case EN量と測定の問題の条件.基本N413N四角形の面積Ncm2とm2:
                case EN量と測定の問題の条件.基本N414N四角形の面積Naとhaとkm2:
                case EN量と測定の問題の条件.まとめN415N四角形の面積のまとめ:
                case EN量と測定の問題の条件.基本N416N四角形の面積から辺の長さを求める:
                case EN量と測定の問題の条件.まとめN417N四角形の面積と辺の長さの関係のまとめ:
                case EN量と測定の問題の条件.徹底N421Nいろいろな形の面積Ncm2:
                case EN量と測定の問題の条件.徹底N422Nいろいろな形の面積Nm2:
                case EN量と測定の問題の条件.まとめN423Nいろいろな形の面積のまとめ:
                    get平面の求積の問題群();
                    break;

                //基本・練習・徹底・まとめ
                case EN量と測定の問題の条件.基本N511N三角形の面積:
                case EN量と測定の問題の条件.練習N512N平行四辺形の面積:
                case EN量と測定の問題の条件.練習N513Nひし形の面積:
                case EN量と測定の問題の条件.基本N514N四角形の面積:
                case EN量と測定の問題の条件.練習N515N台形の面積:
                case EN量と測定の問題の条件.基本N516N四角形の面積N四種類の四角形:
                case EN量と測定の問題の条件.まとめN517N図形の面積のまとめN三角形と四角形:
                case EN量と測定の問題の条件.基本N518N図形の面積から辺の長さを求める:
                case EN量と測定の問題の条件.まとめN519N図形の面積と辺の長さの関係のまとめ:
                case EN量と測定の問題の条件.徹底N520N図形の面積と辺の長さの関係N台形を含む:
                    get平面の求積の問題群();
                    break;

                //基本・練習
                case EN量と測定の問題の条件.基本N551N円周N直径から:
                // The comment line between these labels and まとめN554 does not close the section,
                // because comments are not statements. 基本N551 and 練習N552 therefore still fall
                // through to the get円と扇形の問題群 call.
                case EN量と測定の問題の条件.練習N552N円周N半径から:

                //練習
                case EN量と測定の問題の条件.まとめN554N円周率と円の長さのまとめ:
                    get円と扇形の問題群();

                    // This break ends the section despite the blank line before it. C# requires a
                    // break or other jump at the end of every section that contains statements.
                    break;



                //練習・基本・徹底
                case EN量と測定の問題の条件.基本N555N扇形の弧の長さ:
                // This is the second of three sections that call get円と扇形の問題群. Ten conditions in
                // total reach that method.
                case EN量と測定の問題の条件.練習N556N扇形の外周:
                case EN量と測定の問題の条件.徹底N557N円と扇形の長さ:
                    get円と扇形の問題群();
                    break;

                //練習
                case EN量と測定の問題の条件.基本N602N円の面積:
                case EN量と測定の問題の条件.基本N603N扇形の面積:
                case EN量と測定の問題の条件.基本N604N円と扇形の面積:
                case EN量と測定の問題の条件.まとめN605N円周率のまとめ:
                    get円と扇形の問題群();
                    break;

                //基本・生活
                case EN量と測定の問題の条件.基本N377N時間の換算N単位の併用:
                    // 基本N377 is kept apart from the other time-unit conditions but reaches the
                    // same get時間の単位の問題.
                    get時間の単位の問題();
                    break;

                // These five conditions and the N611 to N636 section further down both call
                // get立体の求積の問題群.
                case EN量と測定の問題の条件.練習N541N立方体と直方体の表面積:
                case EN量と測定の問題の条件.基本N542N立方体の体積:
                case EN量と測定の問題の条件.基本N543N直方体の体積:
                case EN量と測定の問題の条件.まとめN544N立方体と直方体の体積のまとめ:
                case EN量と測定の問題の条件.発展N545Nいろいろな形の体積:
                    get立体の求積の問題群();
                    break;

                //練習・基本・まとめ
                case EN量と測定の問題の条件.練習N571N数量の平均N平均値が整数:
                // All five conditions in this section go to get平均の問題群.
                case EN量と測定の問題の条件.練習N572N数量の平均N平均値に小数値を含む:
                case EN量と測定の問題の条件.基本N573N数量の平均:
                case EN量と測定の問題の条件.基本N575N平均の比較:
                case EN量と測定の問題の条件.徹底N576N部分の平均と全体の平均:
                    get平均の問題群();
                    break;

                // 基本N564 sits here among the N58x members. All five go to get単位量当たりの大きさの問題群.
                case EN量と測定の問題の条件.練習N581N単位量N全体の量から単位量:
                case EN量と測定の問題の条件.練習N582N単位量N単位量から全体の量:
                case EN量と測定の問題の条件.練習N583N単位量N全体の量からいくつ分:
                case EN量と測定の問題の条件.基本N564N単位量当たりの大きさ:
                case EN量と測定の問題の条件.徹底N588N単位量の比較:
                    get単位量当たりの大きさの問題群();
                    break;

                //練習・基本
                case EN量と測定の問題の条件.練習N651N速さを求めるN時速km:
                // This section and the next both end in get速さの問題群.
                case EN量と測定の問題の条件.練習N652N道のりを求めるN時速km:
                case EN量と測定の問題の条件.練習N653N時間を求めるN時速km:
                case EN量と測定の問題の条件.基本N654N速さを求める:
                case EN量と測定の問題の条件.徹底N657N速さを求めるN時間が不揃い:
                case EN量と測定の問題の条件.まとめN659N速さのまとめ:
                case EN量と測定の問題の条件.基本N655N道のりを求める:
                case EN量と測定の問題の条件.基本N656N時間を求める:
                case EN量と測定の問題の条件.徹底N658N道のりを求めるN道のりが不揃い:
                    get速さの問題群();
                    break;

                //練習・基本・まとめ
                case EN量と測定の問題の条件.練習N645N速さの換算N距離が異なる:
                // The speed conversion conditions share get速さの問題群 with the section above.
                case EN量と測定の問題の条件.練習N646N速さの換算N時間が異なる:
                case EN量と測定の問題の条件.基本N647N速さの換算N距離か時間が異なる:
                case EN量と測定の問題の条件.徹底N648N速さの換算N距離と時間が異なる:
                case EN量と測定の問題の条件.まとめN649N速さの換算のまとめ:
                    get速さの問題群();
                    break;

                //練習・基本
                case EN量と測定の問題の条件.練習N611N四角柱の体積:
                // These fourteen conditions join the five in the earlier N541 to N545 section, all
                // going to get立体の求積の問題群.
                case EN量と測定の問題の条件.練習N612N四角柱の体積N底面が台形:
                case EN量と測定の問題の条件.練習N613N三角柱の体積:
                case EN量と測定の問題の条件.基本N614N角柱の体積N辺の長さから:
                case EN量と測定の問題の条件.練習N615N円柱の側面積と表面積:
                case EN量と測定の問題の条件.基本N616N円柱の体積:
                case EN量と測定の問題の条件.徹底N617N円柱の面積と体積:
                case EN量と測定の問題の条件.まとめN618N柱体のまとめ:
                case EN量と測定の問題の条件.練習N631N四角錐の体積:
                case EN量と測定の問題の条件.練習N632N三角錐の体積:
                case EN量と測定の問題の条件.基本N633N円錐の側面積と表面積:
                case EN量と測定の問題の条件.基本N634N円錐の体積:
                case EN量と測定の問題の条件.まとめN635N錐体のまとめ:
                case EN量と測定の問題の条件.まとめN636N立体の面積と体積のまとめ:
                    get立体の求積の問題群();
                    break;

                //●●●●●量と測定（量とその単位）の問題

                //基本・練習・まとめ
                case EN量と測定の問題の条件.基本N531N体積の換算cm3とm3:
                // Only the N531 to N536 conditions go to get体積の換算の問題群.
                case EN量と測定の問題の条件.練習N532N体積の換算m3とkm3:
                case EN量と測定の問題の条件.練習N533N体積の換算cm3とmLとcc:
                case EN量と測定の問題の条件.練習N534N体積の換算m3とLとkL:
                case EN量と測定の問題の条件.徹底N535N体積の換算cm3とmLとLとm3:
                case EN量と測定の問題の条件.まとめN536N体積の換算のまとめ:
                    get体積の換算の問題群();
                    break;

                // A condition not named in any case above matches here, and no builder runs.
                // mListQuestions keeps whatever it held before this call, and the top-up step
                // below still runs.
                default:
                    break; //何も書かなくていい！

            }

            // This is the shortfall between the requested count and what the list now holds. For
            // example, if i作成する問題数 is 20 and the builder left 14 items, i残り is 6. With 20 or more
            // items already present, i残り is zero or negative.
            int i残り = i作成する問題数 - mListQuestions.Count;
            // The helper is called only for a positive shortfall. A list that already meets or
            // exceeds the requested count is left as it is and is not trimmed.
            if(i残り > 0) {
                // Both the current list and the shortfall count are passed to the helper. Whatever
                // it returns is appended after the existing items, so the items the builder
                // produced keep their leading positions.
                mListQuestions.AddRange(Assist.GetRandomEnumerator<ABQuestion問題>(mListQuestions, i残り));
            }
        }

        /// <summary>
        /// This is an iterator method, so nothing in its body runs until the result is enumerated.
        /// Each enumeration walks mListQuestions as it stands at that moment, so set問題を作成 must have
        /// run first for the generated problems to appear.
        /// </summary>
        public IEnumerable<ABQuestion問題> GetEnumerator() {
            // Enumerating a List<T> throws InvalidOperationException if the list changes while
            // iteration is still in progress. mListQuestions must not be refilled while a caller
            // is still reading this sequence.
            foreach(ABQuestion問題 _question in mListQuestions){
                yield return _question;
            }
        }
    }

}
