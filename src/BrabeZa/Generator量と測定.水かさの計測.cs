/*
 * Lazily produces random water-volume questions for one question condition, one question per pass
 * of a loop capped at 10000 passes. Each pass resets a, b and c, then branches on the condition.
 * Some cases draw their operands directly, while the mixed conditions jump with goto case into one
 * of those generators at random. Most pairs are screened by Is水かさの表示が可能か, and a rejected pair
 * skips to the next pass. Each accepted question is a Question水かさ holding the operands and a
 * result, with "あわせて" or "ちがい" where given.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrabeZa {
    partial class Generator量と測定: IGenerator問題作成<ABQuestion問題>{


        /// <summary>
        /// As an iterator, nothing runs until the caller enumerates, and _random advances only as
        /// items are pulled, so the caller decides how many questions to take.
        /// </summary>
        public IEnumerable<Question水かさ> 水かさの計測(EN量と測定の問題の条件 pEN量と測定の問題の条件) {

            EN量と測定の問題の条件 l量と測定の問題の条件 = pEN量と測定の問題の条件;
            int a, b, c;
            int i, t;
            int n, m;
            int limit;

            // The cap bounds passes, not questions: every continue spends a pass, so a condition
            // whose pairs often fail the display check yields fewer than 10000 items.
            limit = 10000;

            for(n = 0;n < limit;n++) {
                // Reset on every pass so no value carries over from the previous question; the
                // zero checks in the do-while below depend on this.
                a = 0;
                b = 0;
                c = 0;
                switch(l量と測定の問題の条件) {
                    case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                    case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                        // Redraws in place until the three values are distinct and nonzero and fit
                        // a limit, so this path never spends a pass on a rejection. The limit
                        // adds, for each value, its tens digit plus one if its ones digit is
                        // nonzero, and rejects a total over 9: 45, 38 and 12 give 4+3+1+3 = 11,
                        // rejected, while 23, 5 and 41 give 2+0+4+3 = 9, accepted.
                        do {
                            // In the first three patterns, one value comes from Assist.Next with
                            // lower bound 2, one is a single digit from 1 to 9, and one is
                            // Assist.Next plus a digit; the fourth builds all three the third way.
                            int num = _random.Next(0, 4);
                            switch(num) {
                                case 0:
                                    a = Assist.Next(_random, 2, 10, 10);
                                    b = _random.Next(1, 10);
                                    c = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                    break;
                                case 1:
                                    c = Assist.Next(_random, 2, 10, 10);
                                    a = _random.Next(1, 10);
                                    b = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                    break;
                                case 2:
                                    b = Assist.Next(_random, 2, 10, 10);
                                    c = _random.Next(1, 10);
                                    a = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                    break;
                                default:
                                    a = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                    b = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                    c = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                    break;
                            }
                        } while((a / 10) + (b / 10) + (c / 10) + (a % 10 > 0 ? 1 : 0) + (b % 10 > 0 ? 1 : 0)
                           + (c % 10 > 0 ? 1 : 0) > 9 || a == b || b == c || c == a || a == 0 || b == 0 || c == 0);

                        // Only the two conditions above reach this switch: the basic form shows
                        // the three values, and the combined form appends their sum a + b + c as a
                        // fourth value with "あわせて".
                        switch(l量と測定の問題の条件) {
                            case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                                yield return new Question水かさ(new Collection<int> { a, b, c }, l量と測定の問題の条件);
                                break;

                            case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                                yield return new Question水かさ(new Collection<int> { a, b, c, a + b + c }, "あわせて", EN量と測定の問題の条件.徹底N245N水かさN３つあわせて);
                                break;
                            default:
                                continue;
                        }
                        // Leaves the outer switch, so the for loop moves on to its next pass after
                        // the question is yielded.
                        break;

                    case EN量と測定の問題の条件.基本N244N水かさNあわせて:
                        // Picks plain addition or adjacent-place addition with equal chance.
                        int p = _random.Next(0, 2);
                        if(p == 0) {
                            goto case EN量と測定の問題の条件.基本N242N水かさNあわせて;
                        } else {
                            goto case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位;
                        }

                    case EN量と測定の問題の条件.基本N242N水かさNあわせて:
                        // Nine patterns mix single digits and values from Assist.Next. In patterns
                        // 0, 2, 6 and the default, b's drawn digit is bounded by 10 - t, so the
                        // two digits sum to at most 9; for example, t = 6 gives b's digit from 1
                        // to 3.
                        m = _random.Next(0, 9);
                        switch(m) {
                            case 0:
                                t = _random.Next(1, 9); a = t; b = _random.Next(1, 10 - t);
                                break;
                            case 1:
                                a = _random.Next(1, 10); b = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                break;
                            case 2:
                                t = _random.Next(1, 9); a = t; b = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10 - t);
                                break;
                            case 3:
                                i = _random.Next(2, 9); a = i * 10; b = Assist.Next(_random, 1, 10 - i, 10);
                                break;
                            case 4:
                                a = Assist.Next(_random, 1, 10, 10); b = _random.Next(1, 10);
                                break;
                            case 5:
                                a = Assist.Next(_random, 1, 10, 10); b = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10);
                                break;
                            case 6:
                                t = _random.Next(1, 9); a = Assist.Next(_random, 1, 10, 10) + t; b = _random.Next(1, 10 - t);
                                break;
                            case 7:
                                a = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 9); b = Assist.Next(_random, 1, 10, 10);
                                break;
                            default:
                                t = _random.Next(1, 8); a = Assist.Next(_random, 1, 10, 10) + t; b = Assist.Next(_random, 1, 10, 10) + _random.Next(1, 10 - t);
                                break;
                        }
                        // A rejected pair spends this pass; an accepted one yields a, b and their
                        // sum.
                        if(!Is水かさの表示が可能か(a, b, "あわせて")) { 
                            continue;  
                        } else {
                            yield return new Question水かさ(new Collection<int> { a, b, a + b }, "あわせて", l量と測定の問題の条件); break;
                        }

                    case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位:
                        // In every pattern, a's single-digit part is t and b's is drawn from 10 -
                        // t to 9, so those parts always total at least 10: t = 4 gives 6 to 9, and
                        // 4 + 6 = 10.
                        t = _random.Next(1, 10);
                        int k = _random.Next(0, 4);
                        switch(k) {
                            case 0:
                                a = t; b = _random.Next(10 - t, 10);
                                break;
                            case 1:
                                a = t; b = Assist.Next(_random, 1, 9, 10) + _random.Next(10 - t, 10);
                                break;
                            case 2:
                                a = Assist.Next(_random, 1, 9, 10) + t; b = _random.Next(10 - t, 10);
                                break;
                            default:
                                a = Assist.Next(_random, 1, 9, 10) + t; b = Assist.Next(_random, 1, 9, 10) + _random.Next(10 - t, 10);
                                break;
                        }
                        if(!Is水かさの表示が可能か(a, b, "あわせて")) {
                            continue;
                        } else {
                            yield return new Question水かさ(new Collection<int> { a, b, a + b }, "あわせて", l量と測定の問題の条件); break;
                        }

                    case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ:
                        // Patterns 2-3 and 4-5 share code, so those shapes are twice as likely as
                        // the others. In the default, i = 5 and t = 7 give a = 57 and b with tens
                        // 1 to 4 and ones 1 to 6, so the ones never need a borrow.
                        int q = _random.Next(0, 7);
                        switch(q) {
                            case 0:
                                t = _random.Next(2, 10); a = t; b = _random.Next(1, t);
                                break;
                            case 1:
                                i = _random.Next(2, 16); a = i * 10; b = _random.Next(1, i) * 10;
                                break;
                            case 2:
                            case 3:
                                t = _random.Next(2, 10); a = Assist.Next(_random, 1, 11, 10) + t; b = _random.Next(1, t);
                                break;
                            case 4:
                            case 5:
                                // With i = 1, Next(1, 1) returns 1, so b is 10 while a is 12 to
                                // 19.
                                i = _random.Next(1, 11); a = i * 10 + _random.Next(2, 10); b = _random.Next(1, i) * 10;
                                break;
                            default:
                                i = _random.Next(2, 11); t = _random.Next(2, 10); a = i * 10 + t; b = _random.Next(1, i) * 10 + _random.Next(1, t);
                                break;
                        }
                        if(Is水かさの表示が可能か(a, b, "ちがい")) {
                            // The order of the first two values is shuffled, but the third is
                            // always a - b, built with a as the minuend.
                            int s = _random.Next(2);
                            if(s == 0)
                                yield return new Question水かさ(new Collection<int> { a, b, a - b }, "ちがい", l量と測定の問題の条件);
                            else
                                yield return new Question水かさ(new Collection<int> { b, a, a - b }, "ちがい", l量と測定の問題の条件);
                        } else continue;

                        break;
                    case EN量と測定の問題の条件.基本N247N水かさの計算Nちがい:
                        // Chooses the no-borrow or the borrow difference generator with equal
                        // chance.
                        int choice = _random.Next(0, 2);
                        if(choice == 0)
                            goto case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ;
                        else
                            goto case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり;

                    case EN量と測定の問題の条件.まとめN248N水のかさのまとめ:
                        // Each of the four generators has a one-in-four chance; the jump runs that
                        // case's own code, so its checks and yields apply unchanged.
                        int pick = _random.Next(0, 4);
                        if(pick == 0)
                            goto case EN量と測定の問題の条件.基本N242N水かさNあわせて;
                        else if(pick == 1)
                            goto case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位;
                        else if(pick == 2)
                            goto case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ;
                        else
                            goto case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり;

                    case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり:
                        // In pattern 3 and the default, t is a's ones digit and b's ones digit is
                        // drawn from t + 1 to 9, forcing a borrow. With t = 3 and i = 6, the
                        // default gives a = 63 and b such as 47, and 63 - 47 = 16 crosses a ten;
                        // b's tens stay at most i - 1, so b stays below a.
                        t = _random.Next(1, 9);
                        int x = _random.Next(0, 5);
                        switch(x) {
                            case 0:
                                // Ten minus any digit from 1 to 9 always borrows.
                                a = 10; b = _random.Next(1, 10);
                                break;
                            case 1:
                                a = Assist.Next(_random, 1, 10, 10); b = _random.Next(1, 10);
                                break;
                            case 2:
                                i = _random.Next(2, 16); a = i * 10; b = Assist.Next(_random, 1, i, 10) + _random.Next(1, 10);
                                break;
                            case 3:
                                a = Assist.Next(_random, 1, 16, 10) + t; b = _random.Next(t + 1, 10);
                                break;
                            default:
                                i = _random.Next(2, 9); a = i * 10 + t; b = _random.Next(1, i) * 10 + _random.Next(t + 1, 10);
                                break;
                        }
                        // As in the no-borrow generator, a rejected pair spends the pass, and the
                        // difference stays last whichever order is shown.
                        if(Is水かさの表示が可能か(a, b, "ちがい")) {
                            int s = _random.Next(2);
                            if(s == 0)
                                yield return new Question水かさ(new Collection<int> { a, b, a - b }, "ちがい", l量と測定の問題の条件);
                            else
                                yield return new Question水かさ(new Collection<int> { b, a, a - b }, "ちがい", l量と測定の問題の条件);

                        } else continue; break;

                    // A condition matched by no case ends the sequence without yielding anything.
                    default:
                        yield break;
                }
            }
        }
    }
}
