/*
 * Lazily builds random addition and subtraction problems about water amounts in litres,
 * decilitres, millilitres and kilolitres, each wrapped in a Question単位 made from the 単位系 unit
 * types. GenerateQuestion reads the drill type once and then runs a bounded loop. On each pass it
 * draws an operator symbol from Assist.IE記号和差, routes by drill type, and draws operands with
 * _random and Assist.Next. The pass then either yields one problem or skips ahead with continue.
 * Mixed drill types pick a concrete drill by jumping with goto case, sometimes through two levels.
 * The locals A, B, C, D, 上位, 下位 and 選択 are shared by every branch and are reassigned by whichever
 * branch runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace BrabeZa
{
    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Lazily yields random volume problems for the drill type in mEN量と測定の問題の条件. Each pass of
        /// the loop makes at most one problem. A pass that rejects its numbers or lands on an
        /// unused choice makes none. So a caller gets at most 10000 problems and should take only
        /// as many as it needs. Because this is an iterator, nothing here runs until the first
        /// MoveNext, including the exception for an unknown drill type.
        /// </summary>
        private IEnumerable<Question単位> GenerateQuestion()
        {
            // The drill type is read once, when enumeration starts. Changing mEN量と測定の問題の条件
            // afterwards does not affect a running sequence.
            EN量と測定の問題の条件 _currentEN量と測定の問題の条件 = mEN量と測定の問題の条件;
            // The symbol source is copied into a list once, so each pass can index into it without
            // enumerating again. If IE記号和差 is empty, the lookup at the top of the first pass has
            // no element to return and throws.
            List<string> list加減取得 = Assist.IE記号和差.ToList();
            int 記号幅 = list加減取得.Count;
            // This starting value is overwritten at the top of every pass before any branch reads
            // it.
            string 数 = " ＋ ";

            // These are declared outside the loop, so their values carry over between passes. Each
            // branch assigns the ones it uses before building a problem.
            decimal A = new decimal();
            decimal B = new decimal();
            decimal C = new decimal();
            int 上位 = 0;
            int 下位 = 0;
            int 選択 = 0;
            単位系.I単位Decimal D = null;
            // The pass count is the only limit on the sequence. Rejected passes still count, so a
            // drill with many rejections yields fewer problems before the loop ends.
            for (int _times = 0; _times < 10000; _times++)
            {
                // A symbol is drawn on every pass, even for the carry and borrow drills. Those
                // drills hard-code " ＋ " or " － " and ignore it.
                数 = list加減取得[_random.Next(0, 記号幅)];

                // Inside this switch, continue moves to the next pass of the for loop and produces
                // nothing. The break after a yield also ends the pass. goto case re-enters the
                // switch at another drill without drawing a new symbol.
                switch (_currentEN量と測定の問題の条件)
                {
                    #region  //1. 水かさの計算 L と dL
                    //1. 水かさの計算 L と dL
                    case EN量と測定の問題の条件.基本N261N水かさの計算NLとdL:
                        // This mixed L and dL drill draws one of four concrete dL drills with
                        // equal weight and jumps to it. The jump reuses the symbol already drawn
                        // for this pass.
                        選択 = _random.Next(0, 4);
                        if (選択 == 0) goto case EN量と測定の問題の条件.基本N257N水かさの計算NLとdLのたし算ひき算;
                        if (選択 == 1) goto case EN量と測定の問題の条件.基本N258N水かさの計算NLとdLのくり上がり;
                        if (選択 == 2) goto case EN量と測定の問題の条件.基本N259N水かさの計算NLとdLのくり下がり;
                        if (選択 == 3) goto case EN量と測定の問題の条件.基本N260N水かさの計算NdL;
                        // This is reached only if 選択 matches none of the four jumps. The pass then
                        // yields nothing.
                        continue;

                    case EN量と測定の問題の条件.基本N257N水かさの計算NLとdLのたし算ひき算:
                        switch (数)
                        {
                            case " ＋ ":
                                // The nine-way draw picks an addition pattern, and the default
                                // branch is the ninth. Patterns 0, 2, 6 and the default bound B's
                                // small part by 10 - 下位. For example, with 下位 = 3, B =
                                // _random.Next(1, 7) stays at 6 or less, so 3 + 6 = 9 never
                                // reaches ten.
                                switch (_random.Next(0, 9))
                                {
                                    case 0:
                                        下位 = _random.Next(1, 9);
                                        A = 下位;
                                        B = _random.Next(1, 10 - 下位);
                                        break;
                                    case 1:
                                        A = _random.Next(1, 10);
                                        // Here and below, Assist.Next receives 10 as its last
                                        // argument in this dL drill. The small part added to it
                                        // comes from a separate _random.Next.
                                        B = Assist.Next(_random, 1, 16, 10);
                                        break;
                                    case 2:
                                        下位 = _random.Next(1, 9);
                                        A = 下位;
                                        B = Assist.Next(_random, 1, 11, 10) + _random.Next(1, 10 - 下位);
                                        break;
                                    case 3:
                                        A = Assist.Next(_random, 1, 16, 10);
                                        B = Assist.Next(_random, 1, 16, 10);
                                        break;
                                    case 4:
                                        A = Assist.Next(_random, 1, 16, 10);
                                        B = _random.Next(1, 10);
                                        break;
                                    case 5:
                                        A = Assist.Next(_random, 1, 11, 10);
                                        B = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                        break;
                                    case 6:
                                        下位 = _random.Next(1, 9);
                                        A = Assist.Next(_random, 1, 11, 10) + 下位;
                                        B = _random.Next(1, 10 - 下位);
                                        break;
                                    case 7:
                                        A = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 9);
                                        B = Assist.Next(_random, 1, 10, 10);
                                        break;
                                    default:
                                        // 下位 tops out at 7 here rather than 8, so Next(1, 10 - 下位)
                                        // always has a value. With 下位 = 7, the added part is 1 or
                                        // 2, and 7 + 2 = 9.
                                        下位 = _random.Next(1, 8);
                                        A = Assist.Next(_random, 1, 10, 10) + 下位;
                                        B = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10 - 下位);
                                        break;
                                }
                                break;
                            case " － ":
                                // This is a seven-way draw in which cases 2/3 and 4/5 share code.
                                // Each of those two patterns is therefore twice as likely as
                                // pattern 0, 1 or the default.
                                switch (_random.Next(0, 7))
                                {
                                    case 0:
                                        // 下位 starts at 2, so Next(1, 下位) always has at least the
                                        // value 1. For example, 下位 = 5 gives A = 5 and B in 1..4.
                                        下位 = _random.Next(2, 10);
                                        A = 下位;
                                        B = _random.Next(1, 下位);
                                        break;
                                    case 1:
                                        // Both operands are whole tens with B's count below A's.
                                        // With 上位 = 6, A = 60 and B is one of 10..50.
                                        上位 = _random.Next(2, 16);
                                        A = 上位 * 10;
                                        B = _random.Next(1, 上位) * 10;
                                        break;
                                    case 2:
                                    case 3:
                                        下位 = _random.Next(2, 10);
                                        A = Assist.Next(_random, 1, 11, 10) + 下位;
                                        B = _random.Next(1, 下位);
                                        break;
                                    case 4:
                                    case 5:
                                        // For example, 上位 = 4 gives A between 42 and 49 and B
                                        // between 10 and 30, so the ones are left untouched.
                                        上位 = _random.Next(1, 11);
                                        A = 上位 * 10 + _random.Next(2, 10);
                                        B = _random.Next(1, 上位) * 10;
                                        break;
                                    default:
                                        // The two digits are drawn separately so that each of B's
                                        // digits is below A's. With 上位 = 3 and 下位 = 5, A = 35 and
                                        // B might be 24, giving 11 with no borrow.
                                        上位 = _random.Next(2, 11);
                                        下位 = _random.Next(2, 10);
                                        A = 上位 * 10 + 下位;
                                        B = _random.Next(1, 上位) * 10 + _random.Next(1, 下位);
                                        break;
                                }
                                // Only the subtraction path checks this. Any pair whose difference
                                // would be zero or negative is dropped and the pass yields
                                // nothing.
                                if (A <= B) continue;
                                break;
                        }

                        // The answer is computed from the operator string at this point. Reaching
                        // here with " － " means the guard above already ensured A > B.
                        yield return new Question単位(new 単位系.DeciLiters(A), new 単位系.DeciLiters(B), new 単位系.DeciLiters(数 == " ＋ " ? A + B : A - B), 数, EN演算タイプ.EN単位の計算);
                        break;
                    case EN量と測定の問題の条件.基本N258N水かさの計算NLとdLのくり上がり:
                        // 下位 is drawn once and used by all four patterns as A's small part.
                        下位 = _random.Next(1, 10);
                        switch (_random.Next(0, 4))
                        {
                            case 0:
                                A = 下位;
                                // The lower bound 10 - 下位 forces the small parts to reach at least
                                // ten. With 下位 = 4, B is one of 6..9, and 4 + 6 = 10 already
                                // carries.
                                B = _random.Next(10 - 下位, 10);
                                break;
                            case 1:
                                A = 下位;
                                B = Assist.Next(_random, 1, 9, 10) + _random.Next(10 - 下位, 10);
                                break;
                            case 2:
                                A = Assist.Next(_random, 1, 16, 10) + 下位;
                                B = _random.Next(10 - 下位, 10);
                                break;
                            default:
                                A = Assist.Next(_random, 1, 9, 10) + 下位;
                                B = Assist.Next(_random, 1, 9, 10) + _random.Next(10 - 下位, 10);
                                break;
                        }

                        // The operator is fixed to " ＋ " here, so the symbol drawn for this pass
                        // plays no part.
                        yield return new Question単位(new 単位系.DeciLiters(A), new 単位系.DeciLiters(B), new 単位系.DeciLiters(A + B), " ＋ ", EN演算タイプ.EN単位の計算);
                        break;
                    case EN量と測定の問題の条件.基本N259N水かさの計算NLとdLのくり下がり:
                        // 下位 stops at 8 so that Next(下位 + 1, 10) below always has a value. With 下位
                        // = 8, that value is 9.
                        下位 = _random.Next(1, 9);
                        switch (_random.Next(0, 5))
                        {
                            case 0:
                                // A is exactly ten dL and B is 1..9. Every problem from this
                                // pattern must borrow.
                                A = 10;
                                B = _random.Next(1, 10);
                                break;
                            case 1:
                                A = Assist.Next(_random, 1, 10, 10);
                                B = _random.Next(1, 10);
                                break;
                            case 2:
                                // A is a whole number of tens. For example, 上位 = 4 gives A = 40,
                                // and B combines an Assist.Next tens part bounded by 上位 with ones
                                // of 1..9.
                                上位 = _random.Next(2, 16);
                                A = 上位 * 10;
                                B = Assist.Next(_random, 1, 上位, 10) + _random.Next(1, 10);
                                break;
                            case 3:
                                A = Assist.Next(_random, 1, 16, 10) + 下位;
                                // B's value of at least 下位 + 1 is what forces the borrow. With 下位
                                // = 3, B is one of 4..9, which is larger than A's small part of 3.
                                B = _random.Next(下位 + 1, 10);
                                break;
                            default:
                                // For example, 上位 = 5 and 下位 = 3 give A = 53. B's tens come from
                                // 10..40 and its ones from 4..9, so B = 47 gives 53 - 47 = 6 after
                                // a borrow.
                                上位 = _random.Next(2, 9);
                                A = 上位 * 10 + 下位;
                                B = _random.Next(1, 上位) * 10 + _random.Next(下位 + 1, 10);
                                break;
                        }

                        // This guard covers every pattern above, including the ones where B's
                        // parts could reach or pass A.
                        if (A <= B) continue;
                        yield return new Question単位(new 単位系.DeciLiters(A), new 単位系.DeciLiters(B), new 単位系.DeciLiters(A - B), " － ", EN演算タイプ.EN単位の計算);
                        break;
                    case EN量と測定の問題の条件.基本N260N水かさの計算NdL:
                        switch (数)
                        {
                            case " ＋ ":
                                A = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                B = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                break;
                            case " － ":
                                // In the subtraction branch, for example, 上位 = 6 and 下位 = 2 give A
                                // = 62. B's tens part is drawn with 上位 - 1 as its bound.
                                上位 = _random.Next(2, 11);
                                下位 = _random.Next(1, 10);
                                A = 上位 * 10 + 下位;
                                B = Assist.Next(_random, 1, 上位 - 1, 10) + _random.Next(1, 10);
                                // Only subtraction is filtered here. Addition pairs always go on
                                // to build D.
                                if (A <= B) continue;
                                break;
                        }

                        // D is computed once and handed to whichever of the two yields below runs.
                        D = new 単位系.DeciLiters(数 == " ＋ " ? A + B : A - B);
                        // An even draw chooses between flag patterns (false, true, true) and
                        // (true, false, true) for Question単位. The operands, answer and operator
                        // are the same in both.
                        switch (_random.Next(0, 2))
                        {
                            case 0:
                                yield return new Question単位(new 単位系.DeciLiters(A), new 単位系.DeciLiters(B), D, false, true, true, 数, EN演算タイプ.EN単位の計算);
                                break;
                            case 1:
                                yield return new Question単位(new 単位系.DeciLiters(A), new 単位系.DeciLiters(B), D, true, false, true, 数, EN演算タイプ.EN単位の計算);
                                break;
                            default:
                                continue;
                        }
                        break;
                    #endregion

                    #region  //2. 水かさの計算 L と mL
                    //2. 水かさの計算 L と mL
                    case EN量と測定の問題の条件.基本N265N水かさの計算NLとmL:
                        // This mixed L and mL drill jumps to one of three concrete mL drills.
                        選択 = _random.Next(0, 4);
                        if (選択 == 0) goto case EN量と測定の問題の条件.基本N262N水かさの計算NLとmLのたし算ひき算;
                        if (選択 == 1) goto case EN量と測定の問題の条件.基本N263N水かさの計算NLとmLのくり上がり;
                        if (選択 == 2) goto case EN量と測定の問題の条件.基本N264N水かさの計算NLとmLのくり下がり;
                        // 選択 == 3 lands here, so that share of the draws skips the pass without a
                        // problem.
                        continue;

                    case EN量と測定の問題の条件.まとめN266N水かさの計算のまとめNLとdLとmL:
                        // The summary drill jumps to the mixed dispatchers rather than to concrete
                        // drills, so a second draw happens there. For example, 選択 = 0 followed by
                        // an inner draw of 2 ends in the dL borrow drill. A draw of 2 here skips
                        // the pass.
                        選択 = _random.Next(0, 3);
                        if (選択 == 0) goto case EN量と測定の問題の条件.基本N261N水かさの計算NLとdL;
                        if (選択 == 1) goto case EN量と測定の問題の条件.基本N265N水かさの計算NLとmL;
                        continue;

                    case EN量と測定の問題の条件.基本N262N水かさの計算NLとmLのたし算ひき算:
                        // Both inner paths yield on their own. A symbol other than the two handled
                        // ones skips the pass through the default.
                        switch (数)
                        {
                            case " ＋ ":
                                switch (_random.Next(0, 6))
                                {
                                    case 0:
                                        // As in the dL drill, 10 - 下位 bounds B's hundreds so the
                                        // sum stays below the next thousand. This time the
                                        // Assist.Next draw uses step 100 for mL.
                                        下位 = _random.Next(1, 9);
                                        A = 下位 * 100;
                                        B = Assist.Next(_random, 1, 10 - 下位, 100);
                                        break;
                                    case 1:
                                        下位 = _random.Next(1, 9);
                                        A = 下位 * 100;
                                        B = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 10 - 下位, 100);
                                        break;
                                    case 2:
                                        下位 = _random.Next(1, 9);
                                        A = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 10 - 下位, 100);
                                        B = 下位 * 100;
                                        break;
                                    case 3:
                                        A = Assist.Next(_random, 1, 11, 1000);
                                        B = Assist.Next(_random, 1, 11, 1000) + Assist.Next(_random, 1, 10, 100);
                                        break;
                                    case 4:
                                        A = Assist.Next(_random, 1, 11, 1000) + Assist.Next(_random, 1, 10, 100);
                                        B = Assist.Next(_random, 1, 11, 1000);
                                        break;
                                    default:
                                        // Liters and hundreds are both bounded by 10 minus A's
                                        // digit. With 上位 = 3 and 下位 = 4, B's thousands are drawn
                                        // below 7 and its hundreds below 6.
                                        上位 = _random.Next(1, 8);
                                        下位 = _random.Next(1, 9);
                                        A = 上位 * 1000 + 下位 * 100;
                                        B = Assist.Next(_random, 1, 10 - 上位, 1000) + Assist.Next(_random, 1, 10 - 下位, 100);
                                        break;
                                }
                                yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A + B), " ＋ ", EN演算タイプ.EN単位の計算);
                                break;
                            case " － ":
                                switch (_random.Next(0, 3))
                                {
                                    case 0:
                                        下位 = _random.Next(1, 10);
                                        A = Assist.Next(_random, 1, 10, 1000) + 下位 * 100;
                                        B = Assist.Next(_random, 1, 下位, 100);
                                        break;
                                    case 1:
                                        上位 = _random.Next(1, 10);
                                        A = 上位 * 1000 + Assist.Next(_random, 1, 10, 100);
                                        // B's thousands bound is 上位 + 1, so B can match or pass A.
                                        // Such pairs are caught by the guard after the switch.
                                        B = Assist.Next(_random, 1, 上位 + 1, 1000);
                                        break;
                                    default:
                                        上位 = _random.Next(2, 10);
                                        下位 = _random.Next(1, 10);
                                        A = 上位 * 1000 + 下位 * 100;
                                        // B's liters are bounded by 上位 and its hundreds by 下位, so
                                        // each part of B stays below the same part of A.
                                        B = Assist.Next(_random, 1, 上位, 1000) + Assist.Next(_random, 1, 下位, 100);
                                        break;
                                }
                                // Any pattern whose difference would be zero or negative is
                                // dropped here.
                                if (A <= B) continue;
                                yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A - B), " － ", EN演算タイプ.EN単位の計算);
                                break;
                            default:
                                continue;
                        }
                        break;
                    case EN量と測定の問題の条件.基本N263N水かさの計算NLとmLのくり上がり:
                        // Cases 2 and 3 both fall to the default, so the pattern with liters in A
                        // is drawn half the time.
                        switch (_random.Next(0, 4))
                        {
                            case 0:
                                下位 = _random.Next(1, 10);
                                A = 下位 * 100;
                                // The lower bound 10 - 下位 forces the hundreds to carry into a new
                                // liter. For example, 下位 = 6 gives B a first argument of 4.
                                B = Assist.Next(_random, 10 - 下位, 10, 100);
                                break;
                            case 1:
                                下位 = _random.Next(1, 10);
                                A = 下位 * 100;
                                B = Assist.Next(_random, 1, 9, 1000) + Assist.Next(_random, 10 - 下位, 10, 100);
                                break;
                            default:
                                下位 = _random.Next(1, 10);
                                A = Assist.Next(_random, 1, 9, 1000) + 下位 * 100;
                                B = Assist.Next(_random, 10 - 下位, 10, 100);
                                break;
                        }

                        yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A + B), " ＋ ", EN演算タイプ.EN単位の計算);
                        break;
                    case EN量と測定の問題の条件.基本N264N水かさの計算NLとmLのくり下がり:
                        // The first pattern subtracts hundreds from exactly 1000 mL. The default
                        // pattern pairs a small hundreds digit with a larger one.
                        switch (_random.Next(0, 3))
                        {
                            case 0:
                                A = 1000;
                                B = Assist.Next(_random, 1, 10, 100);
                                break;
                            case 1:
                                A = Assist.Next(_random, 1, 9, 1000);
                                B = Assist.Next(_random, 1, 10, 100);
                                break;
                            default:
                                下位 = _random.Next(1, 10);
                                A = Assist.Next(_random, 1, 9, 1000) + 下位 * 100;
                                // The first argument 下位 + 1 makes B's hundreds exceed A's, which
                                // forces a borrow. Assist.Next is called here with 10 as its upper
                                // argument.
                                B = Assist.Next(_random, 下位 + 1, 10, 100);
                                break;
                        }

                        // This drops pairs where the borrow patterns would give a zero or negative
                        // result.
                        if (A <= B) continue;
                        yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A - B), " － ", EN演算タイプ.EN単位の計算);
                        break;

                    case EN量と測定の問題の条件.基本N335N水かさの計算NLとmL:
                        // All four values of 選択 jump. This mixed drill is the only one here that
                        // can reach the fill-in mL drill.
                        選択 = _random.Next(0, 4);
                        if (選択 == 0) goto case EN量と測定の問題の条件.基本N331N水かさの計算NLとmLのたし算ひき算;
                        if (選択 == 1) goto case EN量と測定の問題の条件.基本N332N水かさの計算N50mLのくり上がり;
                        if (選択 == 2) goto case EN量と測定の問題の条件.基本N333N水かさの計算N50mLのくり下がり;
                        if (選択 == 3) goto case EN量と測定の問題の条件.基本N334N水かさの計算NmLの穴埋め;
                        continue;

                    // The patterns here repeat those of the earlier L and mL drill, minus its
                    // first addition pattern.
                    case EN量と測定の問題の条件.基本N331N水かさの計算NLとmLのたし算ひき算:
                        switch (数)
                        {
                            case " ＋ ":
                                switch (_random.Next(0, 5))
                                {
                                    case 0:
                                        下位 = _random.Next(1, 9);
                                        A = 下位 * 100;
                                        B = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 10 - 下位, 100);
                                        break;
                                    case 1:
                                        下位 = _random.Next(1, 9);
                                        A = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 1, 10 - 下位, 100);
                                        B = 下位 * 100;
                                        break;
                                    case 2:
                                        A = Assist.Next(_random, 1, 11, 1000);
                                        B = Assist.Next(_random, 1, 11, 1000) + Assist.Next(_random, 1, 10, 100);
                                        break;
                                    case 3:
                                        A = Assist.Next(_random, 1, 11, 1000) + Assist.Next(_random, 1, 10, 100);
                                        B = Assist.Next(_random, 1, 11, 1000);
                                        break;
                                    default:
                                        上位 = _random.Next(1, 8);
                                        下位 = _random.Next(1, 9);
                                        A = 上位 * 1000 + 下位 * 100;
                                        B = Assist.Next(_random, 1, 10 - 上位, 1000) + Assist.Next(_random, 1, 10 - 下位, 100);
                                        break;
                                }
                                yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A + B), " ＋ ", EN演算タイプ.EN単位の計算);
                                break;
                            case " － ":
                                switch (_random.Next(0, 3))
                                {
                                    case 0:
                                        下位 = _random.Next(1, 10);
                                        A = Assist.Next(_random, 1, 10, 1000) + 下位 * 100;
                                        B = Assist.Next(_random, 1, 下位, 100);
                                        break;
                                    case 1:
                                        上位 = _random.Next(1, 10);
                                        A = 上位 * 1000 + Assist.Next(_random, 1, 10, 100);
                                        B = Assist.Next(_random, 1, 上位 + 1, 1000);
                                        break;
                                    default:
                                        上位 = _random.Next(2, 10);
                                        下位 = _random.Next(1, 10);
                                        A = 上位 * 1000 + 下位 * 100;
                                        B = Assist.Next(_random, 1, 上位, 1000) + Assist.Next(_random, 1, 下位, 100);
                                        break;
                                }
                                if (A <= B) continue;
                                yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A - B), " － ", EN演算タイプ.EN単位の計算);
                                break;
                            default:
                                continue;
                        }
                        break;
                    // This carry drill works in steps of 50 mL, where twenty steps make one liter.
                    case EN量と測定の問題の条件.基本N332N水かさの計算N50mLのくり上がり:
                        switch (_random.Next(0, 4))
                        {
                            case 0:
                                // The pair of bounds 20 - 下位 and 20 plays the role that 10 - 下位
                                // and 10 did for hundreds. For example, 下位 = 7 gives A = 350.
                                下位 = _random.Next(1, 20);
                                A = 下位 * 50;
                                B = Assist.Next(_random, 20 - 下位, 20, 50);
                                break;
                            case 1:
                                下位 = _random.Next(1, 20);
                                A = 下位 * 50;
                                B = Assist.Next(_random, 1, 10, 1000) + Assist.Next(_random, 20 - 下位, 20, 50);
                                break;
                            case 2:
                                下位 = _random.Next(1, 20);
                                A = Assist.Next(_random, 1, 10, 1000) + 下位 * 50;
                                B = Assist.Next(_random, 20 - 下位, 20, 50);
                                break;
                            default:
                                // The default pattern returns to 100 mL steps. 10 - 上位 bounds B's
                                // liters, and 10 - 下位 starts B's hundreds so they carry.
                                上位 = _random.Next(1, 10);
                                下位 = _random.Next(1, 10);
                                A = 上位 * 1000 + 下位 * 100;
                                B = Assist.Next(_random, 1, 10 - 上位, 1000) + Assist.Next(_random, 10 - 下位, 10, 100);
                                break;
                        }

                        yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A + B), " ＋ ", EN演算タイプ.EN単位の計算);
                        break;
                    case EN量と測定の問題の条件.基本N333N水かさの計算N50mLのくり下がり:
                        // These are borrow patterns in 50 mL steps, plus a default pattern in 100
                        // mL steps.
                        switch (_random.Next(0, 4))
                        {
                            case 0:
                                A = Assist.Next(_random, 1, 10, 1000);
                                B = Assist.Next(_random, 1, 20, 50);
                                break;
                            case 1:
                                上位 = _random.Next(2, 11);
                                // For example, 上位 = 3 gives A = 3000 exactly, and B's liters are
                                // drawn below 3.
                                A = 上位 * 1000;
                                B = Assist.Next(_random, 1, 上位, 1000) + Assist.Next(_random, 1, 20, 50);
                                break;
                            case 2:
                                // 下位 stops at 18 so that 下位 + 1 stays below the bound 20 for the
                                // next draw.
                                下位 = _random.Next(1, 19);
                                A = Assist.Next(_random, 1, 11, 1000) + 下位 * 50;
                                B = Assist.Next(_random, 下位 + 1, 20, 50);
                                break;
                            default:
                                上位 = _random.Next(2, 11);
                                下位 = _random.Next(1, 9);
                                // For example, 上位 = 4 and 下位 = 2 give A = 4200. B's liters are
                                // 1000..3000 and its hundreds start from 3.
                                A = 上位 * 1000 + 下位 * 100;
                                B = _random.Next(1, 上位) * 1000 + Assist.Next(_random, 下位 + 1, 10, 100);
                                break;
                        }

                        if (A <= B) continue;
                        yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A - B), " － ", EN演算タイプ.EN単位の計算);
                        break;
                    case EN量と測定の問題の条件.基本N334N水かさの計算NmLの穴埋め:
                        // Both operands are drawn the same way. The filters below decide which
                        // pairs are kept for each operator.
                        A = Assist.Next(_random, 1, 25, 100);
                        B = Assist.Next(_random, 1, 25, 100);
                        // Equal operands are rejected for both operators.
                        if (A == B) continue;
                        if (数 == " － " && A <= B) continue;
                        // Addition keeps only pairs where both operands are at least 1000.
                        // Subtraction keeps only pairs where A is at least 1000 and larger than B.
                        if (数 == " ＋ " && (A < 1000 || B < 1000)) continue;
                        if (数 == " － " && (A < B || A < 1000)) continue;

                        // The answer is kept in D so that both flag variants below share it.
                        D = new 単位系.MilliLiters(数 == " ＋ " ? A + B : A - B);
                        switch (_random.Next(0, 2))
                        {
                            case 0:
                                yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), D, false, true, true, 数, EN演算タイプ.EN単位の計算);
                                break;
                            case 1:
                                yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.MilliLiters(B), D, true, false, true, 数, EN演算タイプ.EN単位の計算);
                                break;
                            default:
                                continue;
                        }
                        break;
                    #endregion

                    #region //3. 水かさの計算 dL と mL
                    //3. 水かさの計算 dL と mL
                    case EN量と測定の問題の条件.徹底N336N水かさの計算NdLとmL:
                        // In this drill A counts dL and B counts mL, and the answer is always in
                        // mL.
                        switch (数)
                        {
                            case " ＋ ":
                                A = (decimal)_random.Next(1, 25);
                                B = (decimal)Assist.Next(_random, 1, 25, 100);
                                // A dL count that is a multiple of 10, or an mL amount that is a
                                // multiple of 1000, is rejected. This keeps the operand from being
                                // a whole number of liters.
                                if (A % 10 == 0 || B % 1000 == 0) continue;
                                // A coin flip sets which unit comes first, and the sum is the same
                                // either way. For example, A = 7 and B = 1300 give 700 + 1300 =
                                // 2000 mL.
                                if (_random.Next(0, 2) != 0)
                                    yield return new Question単位(new 単位系.MilliLiters(B), new 単位系.DeciLiters(A), new 単位系.MilliLiters(A * 100 + B), 数, EN演算タイプ.EN単位の計算);
                                else
                                    yield return new Question単位(new 単位系.DeciLiters(A), new 単位系.MilliLiters(B), new 単位系.MilliLiters(A * 100 + B), 数, EN演算タイプ.EN単位の計算);

                                break;
                            case " － ":
                                switch (_random.Next(0, 2))
                                {
                                    case 0:
                                        // A is 3..24 so that Next(1, A) has room for B below it.
                                        // Multiples of 10 are rejected on both sides.
                                        A = (decimal)_random.Next(3, 25);
                                        B = (decimal)_random.Next(1, (int)A);
                                        if (A % 10 == 0 || B % 10 == 0) continue;
                                        // A is turned from a dL count into mL, and B stays in dL.
                                        // For example, A = 15 and B = 6 become 1500 mL minus 6 dL,
                                        // which is 900 mL.
                                        A *= 100;
                                        yield return new Question単位(new 単位系.MilliLiters(A), new 単位系.DeciLiters(B), new 単位系.MilliLiters(A - B * 100), 数, EN演算タイプ.EN単位の計算);
                                        break;
                                    case 1:
                                        // The roles are mirrored here: B is the larger dL count
                                        // and comes first. A becomes the smaller mL amount, so B =
                                        // 12 and A = 5 give 1200 - 500 = 700 mL.
                                        B = (decimal)_random.Next(3, 25);
                                        A = (decimal)_random.Next(1, (int)B);
                                        if (A % 10 == 0 || B % 10 == 0) continue;
                                        A *= 100;
                                        yield return new Question単位(new 単位系.DeciLiters(B), new 単位系.MilliLiters(A), new 単位系.MilliLiters(B * 100 - A), 数, EN演算タイプ.EN単位の計算);
                                        break;
                                    default:
                                        continue;
                                }
                                break;
                            default:
                                continue;
                        }

                        break;
                    #endregion

                    #region //4. 水かさの計算 kL と L
                    //4. 水かさの計算 kL と L
                    case EN量と測定の問題の条件.基本N337N水かさの計算NkLとL:
                        // The two operands come back from set液量kLとL as Liters values. The checks
                        // below decide whether to keep them.
                        set液量kLとL(out A, out B);
                        if (数 == " － " && A <= B) continue;
                        // Any result above 13000 is dropped, for addition and subtraction alike.
                        if ((数 == " ＋ " ? A + B : A - B) > 13000) continue;

                        yield return new Question単位(new 単位系.Liters(A), new 単位系.Liters(B), new 単位系.Liters(数 == " ＋ " ? A + B : A - B), 数, EN演算タイプ.EN単位の計算);
                        break;
                    case EN量と測定の問題の条件.基本N338N水かさの計算NkLとmL:
                        // Operands are generated and filtered the same way as in the previous
                        // drill.
                        set液量kLとL(out A, out B);
                        if (数 == " － " && A <= B) continue;
                        if ((数 == " ＋ " ? A + B : A - B) > 13000) continue;

                        // C keeps the answer so that both flag variants below can use it.
                        C = 数 == " ＋ " ? A + B : A - B;

                        switch (_random.Next(0, 2))
                        {
                            case 0:
                                yield return new Question単位(new 単位系.Liters(A), new 単位系.Liters(B), new 単位系.Liters(C), false, true, true, 数, EN演算タイプ.EN単位の計算);
                                break;
                            case 1:
                                yield return new Question単位(new 単位系.Liters(A), new 単位系.Liters(B), new 単位系.Liters(C), true, false, true, 数, EN演算タイプ.EN単位の計算);
                                break;
                            default:
                                continue;
                        }
                        break;
                    case EN量と測定の問題の条件.基本N339N水かさの計算NkL_小数:
                        set液量kLとL(out A, out B);
                        if (数 == " － " && A <= B) continue;
                        if ((数 == " ＋ " ? A + B : A - B) > 13000) continue;

                        // This drops pairs where A is a multiple of 100 and B is a multiple of
                        // 1000.
                        if (A % 100 == 0 && B % 1000 == 0) continue;
                        // Scaling by 0.001 turns liters into kilolitres. For example, A = 2500
                        // becomes 2.5 and B = 700 becomes 0.7, so the sum is 3.2.
                        A *= .001M;
                        B *= .001M;
                        yield return new Question単位(new 単位系.KiloLiters(A), new 単位系.KiloLiters(B), new 単位系.KiloLiters(数 == " ＋ " ? A + B : A - B), false, false, false, 数, EN演算タイプ.EN単位の計算);
                        break;

                    #endregion
                    default:
                        // Any drill type without a case throws here. Because the type is fixed,
                        // this happens on the very first pass.
                        throw new ArgumentOutOfRangeException("_currentEN量と測定の問題の条件");
                }
            }
            // The sequence ends once the pass limit is reached, however many problems were
            // yielded.
            yield break;
        }
    }
}
