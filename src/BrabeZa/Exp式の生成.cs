/*
 * Builds arithmetic expressions as lazy sequences of Exp式の要素 tokens: operands wrapped from
 * Fraction or int values, operator tokens that are passed in or drawn from shared RandomTable
 * fields, bracket tokens, and sometimes an イコール token followed by a rewritten form. The infix
 * builders lay out three or four operands according to an EN括弧の位置 value, and the Porish builders
 * emit the same operands in postfix order. The formula builders pair a bracketed form with its
 * regrouped or expanded counterpart, and they tag chosen operands with Assist.C鍵括弧分数 or with a
 * caller string. Every method yields its tokens through an iterator, so a NotImplementedException
 * is thrown only while the caller enumerates, and some tokens may already have been yielded by
 * then. The random builders share three RandomTable fields and one Random, so each enumeration
 * changes the draws that later calls get.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    /// <summary>
    /// Static class with no instance state; its only state is the four static random fields
    /// declared at the end of the class, which every random builder shares.
    /// </summary>
    static class Exp式の生成
    {
        //1
        internal static IEnumerable<Exp式の要素> exp数直線(IEnumerable<Fraction> PIEFraction, ICollection<Boolean> bColiection) {
            // Both inputs are copied to arrays so that the same index i reads a fraction and its
            // flag. The flag collection must hold at least as many items as there are fractions,
            // or indexing throws IndexOutOfRangeException; surplus flags are ignored.
            Fraction[] _FractionCategory = PIEFraction.ToArray();
            int _FractionCategoryCount = _FractionCategory.Count();

            bool[] _FractionToKeyBrakets = bColiection.ToArray();

            // _notLine is the last index, and the two-space spacer token is yielded only after the
            // items before it. N fractions therefore give 2N−1 tokens; for example, three
            // fractions give fraction, spacer, fraction, spacer, fraction, with no trailing
            // spacer.
            int _notLine = _FractionCategoryCount - 1;
            for (int i = 0; i < _FractionCategoryCount; i++)
            {
                // The flag only chooses the tag passed to the constructor: true uses Assist.C鍵括弧分数
                // and false uses Assist.C分数. The fraction value itself is never changed.
                if (_FractionToKeyBrakets[i] == true)
                    yield return new Exp式の要素(_FractionCategory[i], Assist.C鍵括弧分数);
                else
                    yield return new Exp式の要素(_FractionCategory[i], Assist.C分数);

                if (i < _notLine)
                    yield return new Exp式の要素("  ");
            }
        }

        //2
        internal static IEnumerable<Exp式の要素> exp2項式(Fraction iA, Fraction iB, Exp式の要素 p演算子1)
        {
            // Plain infix order A, operator, B. The operator token passed in is yielded as is, so
            // one instance can appear in many sequences, while each operand gets a fresh Exp式の要素.
            yield return new Exp式の要素(iA);
            yield return p演算子1;
            yield return new Exp式の要素(iB);
        }

        /// <summary>
        /// Wraps both ints with new Fraction(int) and returns the sequence of the Fraction
        /// overload, so nothing is built until the result is enumerated.
        /// </summary>
        internal static IEnumerable<Exp式の要素> exp2項式(int iA, int iB, Exp式の要素 p演算子1)
        {
            return exp2項式(new Fraction(iA), new Fraction(iB), p演算子1);
        }

        //3
        internal static IEnumerable<Exp式の要素> exp3項式(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2)
        {
            // Each case emits A op1 B op2 C, with brackets only where the layout puts them; for
            // example, 括弧BC with 8, 2, 3 and ÷, ＋ gives 8 ÷ (2 ＋ 3). Any other layout throws
            // NotImplementedException on the first MoveNext, because no token is yielded before
            // the switch.
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧なし:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    break;

                case EN括弧の位置.括弧AB:
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return Exp式の要素.右括弧;
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    break;

                case EN括弧の位置.括弧BC:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return Exp式の要素.右括弧;
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp3項式:{0}に対する処理が実装されたいません。", pEN括弧の位置));
            }
        }

        /// <summary>
        /// Same int-to-Fraction wrapping as the two-term overload; the bracket layout and both
        /// operators are passed on unchanged.
        /// </summary>
        internal static IEnumerable<Exp式の要素> exp3項式(EN括弧の位置 pEN括弧の位置, int iA, int iB, int iC, Exp式の要素 p演算子1, Exp式の要素 p演算子2)
        {
            return exp3項式(pEN括弧の位置, new Fraction(iA), new Fraction(iB), new Fraction(iC), p演算子1, p演算子2);
        }

        //4
        internal static IEnumerable<Exp式の要素> exp4項式(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Fraction fD, Exp式の要素 p演算子1, Exp式の要素 p演算子2, Exp式の要素 p演算子3)
        {
            // Eleven layouts are handled for four operands joined by op1, op2 and op3; every other
            // layout throws on the first MoveNext. For example, 1, 2, 3, 4 with ＋, ×, － under
            // 括弧ABとCD gives (1 ＋ 2) × (3 － 4), and under 括弧BCD gives 1 ＋ (2 × 3 － 4).
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧なし:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);

                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    break;

                case EN括弧の位置.括弧AB:
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return Exp式の要素.右括弧;
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);

                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    break;

                case EN括弧の位置.括弧BC:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return Exp式の要素.右括弧;

                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    break;

                case EN括弧の位置.括弧CD:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;

                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fC);
                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    yield return Exp式の要素.右括弧;
                    break;

                case EN括弧の位置.括弧ABとCD:
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return Exp式の要素.右括弧;
                    yield return p演算子2;

                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fC);
                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    yield return Exp式の要素.右括弧;
                    break;

                case EN括弧の位置.括弧ABC:
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return Exp式の要素.右括弧;

                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    break;

                case EN括弧の位置.括弧BCD:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    yield return Exp式の要素.右括弧;

                    break;
                //-------------------------------------
                case EN括弧の位置.大括弧ABCと括弧AB:
                    // The 大括弧 layouts nest one bracket pair inside another. Here two opening
                    // tokens in a row give ((A op1 B) op2 C) op3 D, and each opening token is
                    // matched by one closing token before op3.
                    yield return Exp式の要素.左括弧;

                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return Exp式の要素.右括弧;
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);

                    yield return Exp式の要素.右括弧;
                    yield return p演算子3;

                    yield return new Exp式の要素(fD);
                    break;

                case EN括弧の位置.大括弧ABCと括弧BC:
                    // ((A op1 (B op2 C)) op3 D): the outer pair opens before A, the inner pair
                    // opens after op1, and both pairs close together before op3.
                    yield return Exp式の要素.左括弧;

                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return Exp式の要素.右括弧;

                    yield return Exp式の要素.右括弧;
                    yield return p演算子3;

                    yield return new Exp式の要素(fD);
                    break;

                case EN括弧の位置.大括弧BCDと括弧BC:
                    // A op1 ((B op2 C) op3 D): both pairs open after op1, the inner pair closes
                    // after C, and the outer pair closes after D.
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;

                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return Exp式の要素.右括弧;
                    yield return p演算子3;

                    yield return new Exp式の要素(fD);
                    yield return Exp式の要素.右括弧;
                    break;

                case EN括弧の位置.大括弧BCDと括弧CD:
                    // A op1 (B op2 (C op3 D)): the outer pair opens before B, the inner pair opens
                    // before C, and both pairs close after D.
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;

                    yield return new Exp式の要素(fB);
                    yield return p演算子2;

                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fC);
                    yield return p演算子3;
                    yield return new Exp式の要素(fD);
                    yield return Exp式の要素.右括弧;

                    yield return Exp式の要素.右括弧;
                    break;

                default:
                    // Every layout value without a case here, including those named for five or
                    // six operands, ends up in this throw.
                    throw new System.NotImplementedException(string.Format("exp4項式:{0}に対する処理が実装されたいません。", pEN括弧の位置));
            }
        }

        internal static IEnumerable<Exp式の要素> exp4項式(EN括弧の位置 pEN括弧の位置, int iA, int iB, int iC, int iD, Exp式の要素 p演算子1, Exp式の要素 p演算子2, Exp式の要素 p演算子3)
        {
            // Int overload: wraps the four ints in Fraction and delegates, so it produces the same
            // tokens and throws in the same cases as the Fraction version.
            return exp4項式(pEN括弧の位置, new Fraction(iA), new Fraction(iB), new Fraction(iC), new Fraction(iD), p演算子1, p演算子2, p演算子3);
        }

        //ランダムによる選択式
        internal static IEnumerable<Exp式の要素> exp多項の式(IEnumerable<Fraction> IEFraction, RandomTable<Exp式の要素> p演算子群)
        {
            // Yields the first fraction, then for each later fraction one operator drawn from
            // p演算子群 followed by that fraction, so N fractions give 2N−1 tokens and N−1 draws.
            // First() throws InvalidOperationException on an empty input. The input is enumerated
            // twice (First, then Skip), so it must yield the same items each time.
            yield return new Exp式の要素(IEFraction.First());
            foreach (Fraction pF in IEFraction.Skip(1))
            {
                // Next() is called lazily, once per later operand and only as the caller advances.
                // A caller that stops early takes fewer draws from the table.
                yield return p演算子群.Next();
                yield return new Exp式の要素(pF);
            }
        }

        //ランダムによる選択式
        internal static IEnumerable<Exp式の要素> exp多項の括弧を含む式(IEnumerable<Fraction> IEFraction)
        {
            //分子分母群
            Fraction[] _fArray = IEFraction.ToArray();
            // The operand count picks the family of shapes: 3, 4, or 5 and 6. Any other count
            // matches no case, and the sequence is empty. In the comments below, x is an mRnd記号加減
            // draw, y an mRnd記号乗除 draw and z an mRnd記号加減乗除 draw, each taken fresh at its position
            // unless stated otherwise.
            int _count = _fArray.Length;
            EN括弧の位置 _currentEN括弧の位置;
            // Holds one operator token that is yielded more than once within a shape, so that
            // several bracketed groups share exactly the same operator.
            Exp式の要素 _current記号;
            switch (_count)
            {
                case 3:
                    // Three operands give (f0 x f1) y f2 or f0 y (f1 x f2). In both shapes the
                    // bracketed pair always gets an mRnd記号加減 draw, and the operator outside the
                    // brackets always gets an mRnd記号乗除 draw.
                    _currentEN括弧の位置 = Assist.RandomSelect<EN括弧の位置>(EN括弧の位置.括弧AB, EN括弧の位置.括弧BC);

                    switch (_currentEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[0]);
                                yield return mRnd記号加減.Next();
                                yield return new Exp式の要素(_fArray[1]);
                            }
                            yield return Exp式の要素.右括弧;

                            yield return mRnd記号乗除.Next();
                            yield return new Exp式の要素(_fArray[2]);
                            break;

                        case EN括弧の位置.括弧BC:
                            {
                                yield return new Exp式の要素(_fArray[0]);
                                yield return mRnd記号乗除.Next();
                            }
                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[1]);
                                yield return mRnd記号加減.Next();
                                yield return new Exp式の要素(_fArray[2]);
                            }
                            yield return Exp式の要素.右括弧;
                            break;
                    }
                    break;

                case 4:
                    // Ten candidate layouts are offered. 括弧ABCと括弧DEF and 括弧ABと括弧CDと括弧EF have no
                    // case in the inner switch, so when either one is picked, the default branch
                    // builds the unbracketed f0 y f1 x f2 y f3.
                    _currentEN括弧の位置 = Assist.RandomSelect<EN括弧の位置>(EN括弧の位置.括弧AB, EN括弧の位置.括弧BC, EN括弧の位置.括弧CD, EN括弧の位置.大括弧BCDと括弧BC, EN括弧の位置.大括弧BCDと括弧CD, EN括弧の位置.括弧ABとCD, EN括弧の位置.括弧ABC, EN括弧の位置.括弧BCD, EN括弧の位置.括弧ABCと括弧DEF, EN括弧の位置.括弧ABと括弧CDと括弧EF);

                    switch (_currentEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            // (f0 x f1) y f2 z f3. The last operator comes from mRnd記号加減乗除, the
                            // only draw in this shape from that table.
                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[0]);
                                yield return mRnd記号加減.Next();
                                yield return new Exp式の要素(_fArray[1]);
                            }
                            yield return Exp式の要素.右括弧;
                            yield return mRnd記号乗除.Next();
                            yield return new Exp式の要素(_fArray[2]);
                            yield return mRnd記号加減乗除.Next();
                            yield return new Exp式の要素(_fArray[3]);
                            break;

                        case EN括弧の位置.括弧BC:
                            // Next(2) returns 0 or 1 and decides which side of the bracket gets
                            // the mRnd記号乗除 operator. A 0 gives f0 y (f1 x f2) x f3, and a 1 gives
                            // f0 x (f1 x f2) y f3.
                            int iSelectNum0 = mRandom.Next(2);
                            switch (iSelectNum0)
                            {
                                case 0:
                                    yield return new Exp式の要素(_fArray[0]);
                                    yield return mRnd記号乗除.Next();
                                    yield return Exp式の要素.左括弧;
                                    {
                                        yield return new Exp式の要素(_fArray[1]);
                                        yield return mRnd記号加減.Next();
                                        yield return new Exp式の要素(_fArray[2]);
                                    }
                                    yield return Exp式の要素.右括弧;
                                    yield return mRnd記号加減.Next();
                                    yield return new Exp式の要素(_fArray[3]);
                                    break;

                                case 1:
                                    yield return new Exp式の要素(_fArray[0]);
                                    yield return mRnd記号加減.Next();
                                    yield return Exp式の要素.左括弧;
                                    {
                                        yield return new Exp式の要素(_fArray[1]);
                                        yield return mRnd記号加減.Next();
                                        yield return new Exp式の要素(_fArray[2]);
                                    }
                                    yield return Exp式の要素.右括弧;
                                    yield return mRnd記号乗除.Next();
                                    yield return new Exp式の要素(_fArray[3]);
                                    break;
                            }
                            break;

                        case EN括弧の位置.括弧CD:
                            // f0 z f1 y (f2 x f3): only the bracketed pair uses an mRnd記号加減 draw.
                            yield return new Exp式の要素(_fArray[0]);
                            yield return mRnd記号加減乗除.Next();
                            yield return new Exp式の要素(_fArray[1]);
                            yield return mRnd記号乗除.Next();
                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[2]);
                                yield return mRnd記号加減.Next();
                                yield return new Exp式の要素(_fArray[3]);
                            }
                            yield return Exp式の要素.右括弧;
                            break;

                        case EN括弧の位置.括弧ABとCD:
                            // Both variants use the fixed かける token in both groups and repeat one
                            // operand. A 0 gives (f0 かける f1) x (f2 かける f1), with f1 on the right
                            // of both; a 1 gives (f0 かける f1) x (f0 かける f2), with f0 on the left of
                            // both. f3 is not read in either variant.
                            int iSelectNum1 = mRandom.Next(2);
                            switch (iSelectNum1)
                            {
                                case 0:
                                    // _current記号 is set to the fixed token rather than drawn, so
                                    // no table is advanced for the two products.
                                    _current記号 = Exp式の要素.かける;
                                    yield return Exp式の要素.左括弧;
                                    {
                                        yield return new Exp式の要素(_fArray[0]);
                                        yield return _current記号;  //かける
                                        yield return new Exp式の要素(_fArray[1]);
                                    }
                                    yield return Exp式の要素.右括弧;
                                    yield return mRnd記号加減.Next();
                                    yield return Exp式の要素.左括弧;
                                    {
                                        yield return new Exp式の要素(_fArray[2]);
                                        yield return _current記号;  //かける
                                        yield return new Exp式の要素(_fArray[1]);
                                    }
                                    yield return Exp式の要素.右括弧;
                                    break;

                                case 1:
                                    _current記号 = Exp式の要素.かける;
                                    yield return Exp式の要素.左括弧;
                                    {
                                        yield return new Exp式の要素(_fArray[0]);
                                        yield return _current記号;  //かける
                                        yield return new Exp式の要素(_fArray[1]);
                                    }
                                    yield return Exp式の要素.右括弧;
                                    yield return mRnd記号加減.Next();
                                    yield return Exp式の要素.左括弧;
                                    {
                                        yield return new Exp式の要素(_fArray[0]);
                                        yield return _current記号;  //かける
                                        yield return new Exp式の要素(_fArray[2]);
                                    }
                                    yield return Exp式の要素.右括弧;
                                    break;
                            }
                            break;

                        case EN括弧の位置.括弧ABC:
                            // (f0 y f1 x f2) y f3: two separate mRnd記号乗除 draws, one inside the
                            // brackets and one after them.
                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[0]);
                                yield return mRnd記号乗除.Next();
                                yield return new Exp式の要素(_fArray[1]);
                                yield return mRnd記号加減.Next();
                                yield return new Exp式の要素(_fArray[2]);
                            }
                            yield return Exp式の要素.右括弧;

                            yield return mRnd記号乗除.Next();
                            yield return new Exp式の要素(_fArray[3]);
                            break;

                        case EN括弧の位置.括弧BCD:
                            // f0 x (f1 x f2 y f3): the bracket spans the last three operands.
                            yield return new Exp式の要素(_fArray[0]);
                            yield return mRnd記号加減.Next();
                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[1]);
                                yield return mRnd記号加減.Next();
                                yield return new Exp式の要素(_fArray[2]);
                                yield return mRnd記号乗除.Next();
                                yield return new Exp式の要素(_fArray[3]);
                            }
                            yield return Exp式の要素.右括弧;
                            break;

                        case EN括弧の位置.大括弧BCDと括弧BC:
                            // f0 x ((f1 x f2) y f3): the outer pair opens after the first operator
                            // and closes after f3, and the inner pair closes after f2.
                            yield return new Exp式の要素(_fArray[0]);
                            yield return mRnd記号加減.Next();
                            yield return Exp式の要素.左括弧;

                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[1]);
                                yield return mRnd記号加減.Next();
                                yield return new Exp式の要素(_fArray[2]);
                            }
                            yield return Exp式の要素.右括弧;
                            yield return mRnd記号乗除.Next();
                            yield return new Exp式の要素(_fArray[3]);

                            yield return Exp式の要素.右括弧;
                            break;

                        case EN括弧の位置.大括弧BCDと括弧CD:
                            // f0 y (f1 y (f2 z f3)): both pairs close together at the end of the
                            // sequence.
                            yield return new Exp式の要素(_fArray[0]);
                            yield return mRnd記号乗除.Next();
                            yield return Exp式の要素.左括弧;

                            yield return new Exp式の要素(_fArray[1]);
                            yield return mRnd記号乗除.Next();

                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[2]);
                                yield return mRnd記号加減乗除.Next();
                                yield return new Exp式の要素(_fArray[3]);
                            }
                            yield return Exp式の要素.右括弧;

                            yield return Exp式の要素.右括弧;
                            break;

                        default:
                            // Flat shape with no brackets. It is reached by the two candidate
                            // layouts that have no case of their own.
                            yield return new Exp式の要素(_fArray[0]);
                            yield return mRnd記号乗除.Next();
                            yield return new Exp式の要素(_fArray[1]);
                            yield return mRnd記号加減.Next();
                            yield return new Exp式の要素(_fArray[2]);
                            yield return mRnd記号乗除.Next();
                            yield return new Exp式の要素(_fArray[3]);
                            break;
                    }
                    break;

                case 5:
                case 6:

                    // Five and six operands share the same two shapes. In both shapes f0 is the
                    // common operand of every group, and a single mRnd記号乗除 draw is stored in
                    // _current記号 so that every group uses the same operator.
                    _currentEN括弧の位置 = Assist.RandomSelect<EN括弧の位置>(EN括弧の位置.括弧ABCと括弧ABと括弧DEFと括弧DE, EN括弧の位置.括弧ABと括弧CDと括弧EF);

                    switch (_currentEN括弧の位置)
                    {
                        case EN括弧の位置.括弧ABCと括弧ABと括弧DEFと括弧DE:

                            // ((f1 x f2) c f0) x ((f3 x f4) c f0), where c is the stored draw. It
                            // reads f0 through f4, so with six operands f5 is ignored.
                            _current記号 = mRnd記号乗除.Next();
                            yield return Exp式の要素.左括弧;
                            {
                                yield return Exp式の要素.左括弧;
                                {
                                    yield return new Exp式の要素(_fArray[1]);
                                    yield return mRnd記号加減.Next();
                                    yield return new Exp式の要素(_fArray[2]);
                                }
                                yield return Exp式の要素.右括弧;
                                yield return _current記号;
                                yield return new Exp式の要素(_fArray[0]);
                            }
                            yield return Exp式の要素.右括弧;

                            yield return mRnd記号加減.Next();

                            yield return Exp式の要素.左括弧;
                            {
                                yield return Exp式の要素.左括弧;
                                {
                                    yield return new Exp式の要素(_fArray[3]);
                                    yield return mRnd記号加減.Next();
                                    yield return new Exp式の要素(_fArray[4]);
                                }
                                yield return Exp式の要素.右括弧;
                                yield return _current記号;
                                yield return new Exp式の要素(_fArray[0]);
                            }
                            yield return Exp式の要素.右括弧;
                            break;

                        case EN括弧の位置.括弧ABと括弧CDと括弧EF:

                            // (f1 c f0) x (f2 c f0) x (f3 c f0). Only f0 through f3 are read, so
                            // f4 is ignored, and so is f5 when there are six operands.
                            _current記号 = mRnd記号乗除.Next();
                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[1]);
                                yield return _current記号;
                                yield return new Exp式の要素(_fArray[0]);
                            }
                            yield return Exp式の要素.右括弧;

                            yield return mRnd記号加減.Next();

                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[2]);
                                yield return _current記号;
                                yield return new Exp式の要素(_fArray[0]);
                            }
                            yield return Exp式の要素.右括弧;

                            yield return mRnd記号加減.Next();

                            yield return Exp式の要素.左括弧;
                            {
                                yield return new Exp式の要素(_fArray[3]);
                                yield return _current記号;
                                yield return new Exp式の要素(_fArray[0]);
                            }
                            yield return Exp式の要素.右括弧;
                            break;
                    }
                    break;

            }
        }

        //概念順
        internal static IEnumerable<Exp式の要素> exp2項式Porish(Fraction pFractionA, Fraction pFractionB, Exp式の要素 p演算子1)
        {
            // Postfix order: both operands, tagged "Ａ" and "Ｂ", then the operator. For example, 3
            // and 5 with ＋ give 3 5 ＋.
            yield return new Exp式の要素(pFractionA, "Ａ");
            yield return new Exp式の要素(pFractionB, "Ｂ");
            yield return p演算子1;
        }

        //概念順
        internal static IEnumerable<Exp式の要素> exp2項式Porishh(int iA, int iB, Exp式の要素 p演算子1)
        {
            // Int overload of exp2項式Porish: wraps both values in Fraction and delegates.
            return exp2項式Porish(new Fraction(iA), new Fraction(iB), p演算子1);
        }

        //過去順
        internal static IEnumerable<Exp式の要素> exp3項式Porish(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2)
        {
            // Turns the infix layouts into postfix order, so the operators appear in the order
            // they are evaluated, and tags the operands "Ａ", "Ｂ" and "Ｃ". Only 括弧なし, 括弧AB and 括弧BC
            // are handled; other layouts throw on the first MoveNext.
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧なし:
                    //常に　×　を優先して行う
                    if (p演算子1.Get記号 == Exp式の要素.たす.Get記号 || p演算子1.Get記号 == Exp式の要素.ひく.Get記号)
                    {
                        // When op1 is ＋ or － and op2 is × or ÷, B op2 C binds first, so the output
                        // is A B C op2 op1; for example, 2 ＋ 3 × 4 becomes 2 3 4 × ＋. Operators
                        // are matched by comparing Get記号 strings with the static tokens, so any
                        // token with the same symbol qualifies.
                        if (p演算子2.Get記号 == Exp式の要素.かける.Get記号 || p演算子2.Get記号 == Exp式の要素.わる.Get記号)
                        {
                            yield return new Exp式の要素(fA, "Ａ");
                            yield return new Exp式の要素(fB, "Ｂ");

                            yield return new Exp式の要素(fC, "Ｃ");

                            //入れ替え
                            yield return p演算子2;
                            yield return p演算子1;
                            // This break leaves the switch and ends the sequence, so the
                            // left-to-right tokens below are not yielded as well.
                            break;
                        }
                    }
                    // All other operator pairs are evaluated left to right as A B op1 C op2; for
                    // example, 6 ÷ 2 × 3 becomes 6 2 ÷ 3 ×, and 2 × 3 ＋ 4 becomes 2 3 × 4 ＋.
                    yield return new Exp式の要素(fA, "Ａ");
                    yield return new Exp式の要素(fB, "Ｂ");
                    yield return p演算子1;
                    yield return new Exp式の要素(fC, "Ｃ");

                    yield return p演算子2;
                    break;

                case EN括弧の位置.括弧AB:
                    // Brackets around A and B already force left-to-right order, so the output
                    // matches the unbracketed left-to-right case whatever the operators are.
                    yield return new Exp式の要素(fA, "Ａ");
                    yield return new Exp式の要素(fB, "Ｂ");
                    yield return p演算子1;
                    yield return new Exp式の要素(fC, "Ｃ");

                    yield return p演算子2;
                    break;

                case EN括弧の位置.括弧BC:
                    // Brackets around B and C force op2 first whatever the operators are, so the
                    // operators come out reversed: A B C op2 op1.
                    yield return new Exp式の要素(fA, "Ａ");
                    yield return new Exp式の要素(fB, "Ｂ");
                    yield return new Exp式の要素(fC, "Ｃ");

                    //入れ替え
                    yield return p演算子2;
                    yield return p演算子1;
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp3項式Porish:{0}に対する処理が実装されたいません。", pEN括弧の位置));
            }
        }

        internal static IEnumerable<Exp式の要素> exp3項式Porish(EN括弧の位置 pEN括弧の位置, int iA, int iB, int iC, Exp式の要素 p演算子1, Exp式の要素 p演算子2)
        {
            return exp3項式Porish(pEN括弧の位置, new Fraction(iA), new Fraction(iB), new Fraction(iC), p演算子1, p演算子2);
        }

        //代数の法則
        //結合法則を公式か法則へ
        internal static IEnumerable<Exp式の要素> exp公式結合法則３項(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2, int pRandomNumber)
        {
            //記号を鍵括弧対応させる
            switch (pEN括弧の位置)
            {
                // Emits A op1 (B op2 C), then イコール, then (A op1′ B) op2′ C. pRandomNumber 0 tags
                // the regrouped A and B with Assist.C鍵括弧分数, 1 swaps the regrouped operators for
                // their 鍵括弧 variants, and any other value leaves everything on the right plain.
                case EN括弧の位置.括弧BC:
                    {
                        yield return new Exp式の要素(fA);
                        yield return p演算子1;
                        yield return Exp式の要素.左括弧;
                        yield return new Exp式の要素(fB);
                        yield return p演算子2;
                        yield return new Exp式の要素(fC);
                        yield return Exp式の要素.右括弧;
                        yield return Exp式の要素.イコール;

                        yield return Exp式の要素.左括弧;
                        yield return new Exp式の要素(fA, pRandomNumber == 0 ? Assist.C鍵括弧分数 : Assist.C分数);
                        // The first regrouped operator repeats op1's symbol. A symbol outside the
                        // four listed yields nothing here, and the next switch then throws, after
                        // the left side and the regrouped A have already been yielded.
                        switch (p演算子1.Get記号)
                        {
                            case "－":
                                yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧ひく : Exp式の要素.ひく;
                                break;

                            case "×":
                                yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧かける : Exp式の要素.かける;
                                break;

                            case "÷":
                                yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧わる : Exp式の要素.わる;
                                break;

                            case "＋":
                                yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧たす : Exp式の要素.たす;
                                break;
                        }
                        yield return new Exp式の要素(fB, pRandomNumber == 0 ? Assist.C鍵括弧分数 : Assist.C分数);
                        yield return Exp式の要素.右括弧;

                        // The second operator depends on both symbols: under － the sign of op2
                        // flips (＋ and － swap), under ÷ the × and ÷ swap, and under ＋ or × op2 is
                        // kept. For example, 10 － (3 ＋ 2) = (10 － 3) － 2 and 24 ÷ (6 ÷ 2) = (24 ÷
                        // 6) × 2. An additive op1 paired with a multiplicative op2, or the
                        // reverse, throws.
                        switch (p演算子1.Get記号)
                        {
                            case "－":
                                switch (p演算子2.Get記号)
                                {
                                    case "＋":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧ひく : Exp式の要素.ひく;
                                        break;

                                    case "－":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧たす : Exp式の要素.たす;
                                        break;

                                    default:
                                        throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。6", p演算子2.Get記号));
                                }
                                break;

                            case "×":
                                switch (p演算子2.Get記号)
                                {
                                    case "×":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧かける : Exp式の要素.かける;
                                        break;
                                    case "÷":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧わる : Exp式の要素.わる;
                                        break;
                                    default:
                                        throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。7", p演算子2.Get記号));
                                }
                                break;

                            case "÷":
                                switch (p演算子2.Get記号)
                                {
                                    case "×":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧わる : Exp式の要素.わる;
                                        break;
                                    case "÷":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧かける : Exp式の要素.かける;
                                        break;
                                    default:
                                        throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。8", p演算子2.Get記号));
                                }
                                break;

                            case "＋":
                                switch (p演算子2.Get記号)
                                {
                                    case "＋":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧たす : Exp式の要素.たす;
                                        break;
                                    case "－":
                                        yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧ひく : Exp式の要素.ひく;
                                        break;
                                    default:
                                        throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。5", p演算子2.Get記号));
                                }
                                break;

                            default:
                                throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。", p演算子1.Get記号));
                        }
                        // C stays untagged in this direction, and no closing bracket follows
                        // because the regrouped pair already closed after B.
                        yield return new Exp式の要素(fC);
                    }
                    break;

                case EN括弧の位置.括弧AB:
                    // Emits (A op1 B) op2 C, then イコール, then A op1′ (B op2′ C). On the right A is
                    // never tagged, while B and C get Assist.C鍵括弧分数 when pRandomNumber is 0, and
                    // the operators use their 鍵括弧 variants when it is 1.
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return Exp式の要素.右括弧;
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return Exp式の要素.イコール;

                    yield return new Exp式の要素(fA);
                    switch (p演算子1.Get記号)
                    {
                        case "－":
                            yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧ひく : Exp式の要素.ひく;
                            break;

                        case "×":
                            yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧かける : Exp式の要素.かける;
                            break;

                        case "÷":
                            yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧わる : Exp式の要素.わる;
                            break;

                        case "＋":
                            yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧たす : Exp式の要素.たす;
                            break;
                    }
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fB, pRandomNumber == 0 ? Assist.C鍵括弧分数 : Assist.C分数);

                    // The same symbol rules as the 括弧BC case keep the two sides equal: (10 － 3) ＋
                    // 2 = 10 － (3 － 2), both 9, and (24 ÷ 6) × 2 = 24 ÷ (6 ÷ 2), both 8. Mixed
                    // additive and multiplicative pairs throw with the numbered messages.
                    switch (p演算子1.Get記号)
                    {
                        case "－":
                            switch (p演算子2.Get記号)
                            {
                                case "＋":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧ひく : Exp式の要素.ひく;
                                    break;

                                case "－":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧たす : Exp式の要素.たす;
                                    break;

                                default:
                                    throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。2", p演算子2.Get記号));
                            }
                            break;

                        case "×":
                            switch (p演算子2.Get記号)
                            {
                                case "×":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧かける : Exp式の要素.かける;
                                    break;
                                case "÷":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧わる : Exp式の要素.わる;
                                    break;
                                default:
                                    throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。3", p演算子2.Get記号));
                            }
                            break;

                        case "÷":
                            switch (p演算子2.Get記号)
                            {
                                case "×":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧わる : Exp式の要素.わる;
                                    break;
                                case "÷":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧かける : Exp式の要素.かける;
                                    break;
                                default:
                                    throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。4", p演算子2.Get記号));
                            }
                            break;

                        case "＋":
                            switch (p演算子2.Get記号)
                            {
                                case "＋":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧たす : Exp式の要素.たす;
                                    break;
                                case "－":
                                    yield return pRandomNumber == 1 ? Exp式の要素.鍵括弧ひく : Exp式の要素.ひく;
                                    break;
                                default:
                                    throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。1", p演算子2.Get記号));
                            }
                            break;

                        default:
                            throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。", p演算子1.Get記号));
                    }

                    yield return new Exp式の要素(fC, pRandomNumber == 0 ? Assist.C鍵括弧分数 : Assist.C分数);
                    yield return Exp式の要素.右括弧;

                    break;
                default:
                    // Layouts other than 括弧BC and 括弧AB throw on the first MoveNext, before any
                    // token is yielded.
                    throw new System.NotImplementedException(string.Format("exp公式結合法則３項:{0}に対する処理が実装されていません。", pEN括弧の位置));
            }
        }

        //分配法となるよう固定
        //括弧側　→　加法側変形
        internal static IEnumerable<Exp式の要素> exp分配法則4項側(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2)
        {
            // Emits the expanded side of a distributive identity, without brackets. 括弧AB spreads C
            // over A and B, giving A op2 C op1 B op2 C; 括弧BC spreads A, giving A op1 B op2 A op1
            // C. For example, 括弧BC with 3, 4, 5 and ×, ＋ gives 3 × 4 ＋ 3 × 5.
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧AB:
                    yield return new Exp式の要素(fA);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);

                    yield return p演算子1;

                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    break;

                case EN括弧の位置.括弧BC:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;

                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fC);
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp分配法則4項側:{0}に対する処理が実装されていません。", pEN括弧の位置));
            }
        }

        //分配法となるよう固定
        //括弧側　→　加法側変形
        internal static IEnumerable<Exp式の要素> exp分配法則4項側Porish(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2)
        {
            // Postfix form of the same expansion: each product is emitted as its two operands and
            // then its operator, and the joining operator comes last. For example, 括弧BC with 3, 4,
            // 5 and ×, ＋ gives 3 4 × 3 5 × ＋.
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧AB:
                    yield return new Exp式の要素(fA);
                    yield return new Exp式の要素(fC);
                    yield return p演算子2;

                    yield return new Exp式の要素(fB);
                    yield return new Exp式の要素(fC);
                    yield return p演算子2;

                    yield return p演算子1;
                    break;

                case EN括弧の位置.括弧BC:
                    yield return new Exp式の要素(fA);
                    yield return new Exp式の要素(fB);
                    yield return p演算子1;

                    yield return new Exp式の要素(fA);
                    yield return new Exp式の要素(fC);
                    yield return p演算子1;

                    yield return p演算子2;
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp4項分配法則Porish:{0}に対する処理が実装されていません。", pEN括弧の位置));
            }
        }


        //括弧固定
        //分配法則の公式への適用
        internal static IEnumerable<Exp式の要素> exp公式分配法則４項から３項(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2, int pRandomNumber)
        {
            // The left side is the expanded form, exactly as in exp分配法則4項側; then comes イコール and
            // the bracketed form. The bracket layout is checked twice, so an unknown layout throws
            // before any token is yielded.
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧AB:
                    yield return new Exp式の要素(fA);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);

                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    break;

                case EN括弧の位置.括弧BC:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;

                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fC);
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp公式積の分配法則４項から３項:{0}に対する処理が実装されていません。", pEN括弧の位置));
            }
            yield return Exp式の要素.イコール;

            // pRandomNumber picks which two bracketed operands get Assist.C鍵括弧分数. For 括弧AB, 0 tags
            // A and B, 1 tags B and C, and 2 tags A and C; for 括弧BC, 0 tags B and C, 1 tags A and
            // C, and 2 tags A and B. Any other value throws after the left side and イコール have been
            // yielded.
            switch (pRandomNumber)
            {
                case 0:
                    switch (pEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            yield return Exp式の要素.左括弧;
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子1;
                            yield return new Exp式の要素(fB, Assist.C鍵括弧分数);
                            yield return Exp式の要素.右括弧;
                            yield return p演算子2;
                            yield return new Exp式の要素(fC);
                            break;

                        case EN括弧の位置.括弧BC:
                            yield return new Exp式の要素(fA);
                            yield return p演算子1;
                            yield return Exp式の要素.左括弧;
                            yield return new Exp式の要素(fB, Assist.C鍵括弧分数);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);
                            yield return Exp式の要素.右括弧;
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("exp公式積の分配法則４項から３項:{0}に対する処理が実装されていません。", pEN括弧の位置));
                    }
                    break;

                case 1:
                    switch (pEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            yield return Exp式の要素.左括弧;
                            yield return new Exp式の要素(fA);
                            yield return p演算子1;
                            yield return new Exp式の要素(fB, Assist.C鍵括弧分数);
                            yield return Exp式の要素.右括弧;
                            yield return p演算子2;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);
                            break;

                        case EN括弧の位置.括弧BC:
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子1;
                            yield return Exp式の要素.左括弧;
                            yield return new Exp式の要素(fB);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);
                            yield return Exp式の要素.右括弧;
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("exp公式積の分配法則４項から３項:{0}に対する処理が実装されていません。", pEN括弧の位置));
                    }
                    break;

                case 2:
                    switch (pEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            yield return Exp式の要素.左括弧;
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子1;
                            yield return new Exp式の要素(fB);
                            yield return Exp式の要素.右括弧;
                            yield return p演算子2;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);
                            break;

                        case EN括弧の位置.括弧BC:
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子1;
                            yield return Exp式の要素.左括弧;
                            yield return new Exp式の要素(fB, Assist.C鍵括弧分数);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC);
                            yield return Exp式の要素.右括弧;
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("exp公式積の分配法則４項から３項:{0}に対する処理が実装されていません。", pEN括弧の位置));
                    }
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp公式積の分配法則４項から３項:pRandomNumber：{0} に対する処理が実装されていません。", pRandomNumber));
            }
        }

        //括弧固定
        //分配法則の「公式」の左辺変形
        internal static IEnumerable<Exp式の要素> exp公式分配法則３項から４項(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2, int pRandomNumber)
        {
            // Reverse direction: the bracketed form, then イコール, then the expanded form, in which C
            // (for 括弧AB) or A (for 括弧BC) appears twice.
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧AB:
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return new Exp式の要素(fB);
                    yield return Exp式の要素.右括弧;
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    break;

                case EN括弧の位置.括弧BC:
                    yield return new Exp式の要素(fA);
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;
                    yield return new Exp式の要素(fB);
                    yield return p演算子2;
                    yield return new Exp式の要素(fC);
                    yield return Exp式の要素.右括弧;
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp公式積の分配法則３項から４項:{0}に対する処理が実装されていません。", pEN括弧の位置));
            }
            yield return Exp式の要素.イコール;

            // For 括弧AB, 0 tags A and B, 1 tags both copies of C, and 2 tags A and the second C.
            // For 括弧BC, 0 tags B and C, 1 tags both copies of A, and 2 tags the first A and C. Any
            // other value throws after the bracketed side and イコール have been yielded.
            switch (pRandomNumber)
            {
                case 0:
                    switch (pEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子2;

                            yield return new Exp式の要素(fC);

                            yield return p演算子1;
                            yield return new Exp式の要素(fB, Assist.C鍵括弧分数);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC);
                            break;

                        case EN括弧の位置.括弧BC:
                            yield return new Exp式の要素(fA);
                            yield return p演算子1;
                            yield return new Exp式の要素(fB, Assist.C鍵括弧分数);
                            yield return p演算子2;
                            yield return new Exp式の要素(fA);

                            yield return p演算子1;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("exp公式積の分配法則３項から４項:{0}に対する処理が実装されていません。", pEN括弧の位置));
                    }
                    break;

                case 1:
                    switch (pEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            yield return new Exp式の要素(fA);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);

                            yield return p演算子1;
                            yield return new Exp式の要素(fB);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);
                            break;

                        case EN括弧の位置.括弧BC:
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子1;
                            yield return new Exp式の要素(fB);
                            yield return p演算子2;
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);

                            yield return p演算子1;
                            yield return new Exp式の要素(fC);
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("exp公式積の分配法則３項から４項:{0}に対する処理が実装されていません。", pEN括弧の位置));
                    }
                    break;

                case 2:
                    switch (pEN括弧の位置)
                    {
                        case EN括弧の位置.括弧AB:
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC);

                            yield return p演算子1;
                            yield return new Exp式の要素(fB);
                            yield return p演算子2;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);

                            break;

                        case EN括弧の位置.括弧BC:
                            yield return new Exp式の要素(fA, Assist.C鍵括弧分数);
                            yield return p演算子1;
                            yield return new Exp式の要素(fB);
                            yield return p演算子2;
                            yield return new Exp式の要素(fA);

                            yield return p演算子1;
                            yield return new Exp式の要素(fC, Assist.C鍵括弧分数);
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("exp公式積の分配法則３項から４項:{0}に対する処理が実装されていません。", pEN括弧の位置));
                    }
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp公式積の分配法則３項から４項:pRandomNumber：{0} に対する処理が実装されていません。", pRandomNumber));
            }
        }


        //法則の運用
        //２項の四則演算	  →　Ａ＋例
        internal static IEnumerable<Exp式の要素> exp２項の代数の式(Fraction fA, Fraction fB, Exp式の要素 p演算子, String p用語, int pRandomNumber)
        {
            // pRandomNumber decides which operand carries the p用語 string: 0 labels the first and 1
            // the second. For example, 0 with 3, ＋, 5 yields 3 labelled with p用語, then ＋, then
            // plain 5. Any other value throws on the first MoveNext.
            switch (pRandomNumber)
            {
                case 0:
                    yield return new Exp式の要素(fA, p用語);
                    yield return p演算子;
                    yield return new Exp式の要素(fB);
                    break;
                case 1:
                    yield return new Exp式の要素(fA);
                    yield return p演算子;
                    yield return new Exp式の要素(fB, p用語);
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp２項の四則演算:{0}は0もしくは1である必要があります。", pRandomNumber));
            }
        }

        /// <summary>
        /// The int variant repeats the same logic with the int constructors of Exp式の要素 instead of
        /// delegating, so a change to one overload has to be made in the other as well.
        /// </summary>
        internal static IEnumerable<Exp式の要素> exp２項の代数の式(int iA, int iB, Exp式の要素 p演算子, String p用語, int pRandomNumber)
        {
            switch (pRandomNumber)
            {
                case 0:
                    yield return new Exp式の要素(iA, p用語);
                    yield return p演算子;
                    yield return new Exp式の要素(iB);
                    break;
                case 1:
                    yield return new Exp式の要素(iA);
                    yield return p演算子;
                    yield return new Exp式の要素(iB, p用語);
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp２項の四則演算:{0}は0もしくは1である必要があります。", pRandomNumber));
            }
        }

        //法則の運用
        //３項の四則演算	  →　Ａ＋Ｂ＋Ａ　例
        internal static IEnumerable<Exp式の要素> exp3項の代数の式(EN括弧の位置 pEN括弧の位置, Fraction fA, Fraction fB, Fraction fC, Exp式の要素 p演算子1, Exp式の要素 p演算子2, String p代数の指定, int pRandomNumber)
        {
            // The three operand tokens are built first, so one switch picks the operand that gets
            // p代数の指定 (0, 1 or 2 for A, B or C) and a second switch picks the layout. A value
            // outside 0–2 throws before any token is yielded.
            Exp式の要素 _exp1;
            Exp式の要素 _exp2;
            Exp式の要素 _exp3;

            switch (pRandomNumber)
            {
                case 0:
                    _exp1 = new Exp式の要素(fA, p代数の指定);
                    _exp2 = new Exp式の要素(fB);
                    _exp3 = new Exp式の要素(fC);
                    break;
                case 1:
                    _exp1 = new Exp式の要素(fA);
                    _exp2 = new Exp式の要素(fB, p代数の指定);
                    _exp3 = new Exp式の要素(fC);
                    break;
                case 2:
                    _exp1 = new Exp式の要素(fA);
                    _exp2 = new Exp式の要素(fB);
                    _exp3 = new Exp式の要素(fC, p代数の指定);
                    break;
                default:
                    throw new System.NotImplementedException();
            }

            // The layouts match exp3項式: 括弧なし, 括弧AB and 括弧BC. The labelled operand keeps its
            // position whatever the bracket layout; for example, 1 with 括弧BC gives A op1 (labelled
            // B op2 C).
            switch (pEN括弧の位置)
            {
                case EN括弧の位置.括弧なし:
                    yield return _exp1;
                    yield return p演算子1;
                    yield return _exp2;
                    yield return p演算子2;
                    yield return _exp3;
                    break;

                case EN括弧の位置.括弧AB:
                    yield return Exp式の要素.左括弧;
                    yield return _exp1;
                    yield return p演算子1;
                    yield return _exp2;
                    yield return Exp式の要素.右括弧;
                    yield return p演算子2;
                    yield return _exp3;
                    break;

                case EN括弧の位置.括弧BC:
                    yield return _exp1;
                    yield return p演算子1;
                    yield return Exp式の要素.左括弧;
                    yield return _exp2;
                    yield return p演算子2;
                    yield return _exp3;
                    yield return Exp式の要素.右括弧;
                    break;
                default:
                    throw new System.NotImplementedException(string.Format("exp3項式:{0}に対する処理が実装されたいません。", pEN括弧の位置));
            }
        }

        /// <summary>
        /// Static operator tables shared by every call of exp多項の括弧を含む式. They are created before the
        /// class is first used, and each Next() draw changes what later calls and later
        /// enumerations get.
        /// </summary>
        static RandomTable<Exp式の要素> mRnd記号加減乗除 = new RandomTable<Exp式の要素>(Assist.IE記号加減乗除);
        static RandomTable<Exp式の要素> mRnd記号乗除 = new RandomTable<Exp式の要素>(Assist.IE記号乗除);
        static RandomTable<Exp式の要素> mRnd記号加減 = new RandomTable<Exp式の要素>(Assist.IE記号加減);
        /// <summary>
        /// Supplies the 0-or-1 choices inside the four-operand shapes; Next(2) returns 0 or 1.
        /// </summary>
        static Random mRandom = new Random();

        //括弧挿入シーケンス
        internal static IEnumerable<Exp式の要素> get括弧の挿入Enumerator(IList<Exp式の要素> pIEExp式の要素群, EN括弧の位置 pEN括弧の位置)
        {
            // Walks positions 0 through Count inclusive. At each position it first yields any
            // bracket tokens the layout puts before that position, then the element at that
            // position if one exists. The positions assume operands at even indexes and operators
            // at odd ones: A at 0, B at 2, C at 4 and D at 6. Layouts such as 括弧なし match no case,
            // so the elements pass through unchanged.
            int _count = pIEExp式の要素群.Count();
            int _index = 0;
            while (_index < _count + 1)
            {
                switch (_index)
                {
                    // Position 0 opens before A: one token for groups that start at A, and two for
                    // 大括弧ABCと括弧AB, whose outer and inner groups both start there.
                    case 0:
                        switch (pEN括弧の位置)
                        {
                            case EN括弧の位置.括弧AB:
                            case EN括弧の位置.括弧ABとCD:
                            case EN括弧の位置.括弧ABC:
                            case EN括弧の位置.大括弧ABCと括弧BC:
                                yield return Exp式の要素.左括弧;
                                break;

                            case EN括弧の位置.大括弧ABCと括弧AB:
                                yield return Exp式の要素.左括弧;
                                yield return Exp式の要素.左括弧;
                                break;
                        }
                        break;

                    // Position 2 opens before B. 大括弧ABCと括弧BC adds its inner group here, after its
                    // outer group opened at position 0. 大括弧BCDと括弧BC opens both of its groups here.
                    case 2:
                        switch (pEN括弧の位置)
                        {
                            case EN括弧の位置.括弧BC:
                            case EN括弧の位置.括弧BCD:
                            case EN括弧の位置.大括弧ABCと括弧BC:
                            case EN括弧の位置.大括弧BCDと括弧CD:
                                yield return Exp式の要素.左括弧;
                                break;

                            case EN括弧の位置.大括弧BCDと括弧BC:
                                yield return Exp式の要素.左括弧;
                                yield return Exp式の要素.左括弧;
                                break;
                        }
                        break;

                    // Position 3 closes after B, before the second operator. For example, 括弧AB on
                    // seven tokens gives (A op B) op C op D.
                    case 3:
                        switch (pEN括弧の位置)
                        {
                            case EN括弧の位置.括弧AB:
                            case EN括弧の位置.括弧ABとCD:
                            case EN括弧の位置.大括弧ABCと括弧AB:
                                yield return Exp式の要素.右括弧;
                                break;
                        }
                        break;
                    // Position 4 opens before C, for any group that starts at the third operand.
                    case 4:
                        switch (pEN括弧の位置)
                        {
                            case EN括弧の位置.括弧CD:
                            case EN括弧の位置.括弧ABとCD:
                            case EN括弧の位置.大括弧BCDと括弧CD:
                                yield return Exp式の要素.左括弧;
                                break;
                        }
                        break;
                    // Position 5 closes after C, before the third operator. 大括弧ABCと括弧BC closes
                    // both of its groups here.
                    case 5:
                        switch (pEN括弧の位置)
                        {
                            case EN括弧の位置.括弧BC:
                            case EN括弧の位置.括弧ABC:
                            case EN括弧の位置.大括弧ABCと括弧AB:
                            case EN括弧の位置.大括弧BCDと括弧BC:
                                yield return Exp式の要素.右括弧;
                                break;

                            case EN括弧の位置.大括弧ABCと括弧BC:
                                yield return Exp式の要素.右括弧;
                                yield return Exp式の要素.右括弧;
                                break;
                        }
                        break;

                    // Position 7 closes after D. With exactly seven elements this happens on the
                    // extra final pass, where _index equals _count. A list of six or fewer
                    // elements never reaches position 7, so these closing tokens are not emitted.
                    case 7:
                        switch (pEN括弧の位置)
                        {
                            case EN括弧の位置.括弧CD:
                            case EN括弧の位置.括弧ABとCD:
                            case EN括弧の位置.括弧BCD:
                            case EN括弧の位置.大括弧BCDと括弧BC:
                                yield return Exp式の要素.右括弧;
                                break;

                            case EN括弧の位置.大括弧BCDと括弧CD:
                                yield return Exp式の要素.右括弧;
                                yield return Exp式の要素.右括弧;
                                break;
                        }
                        break;

                    // Positions 8 to 10, like positions 1 and 6, add no bracket and only pass
                    // elements through.
                    case 8:
                        break;
                    case 9:
                        break;
                    case 10:
                        break;
                }
                // The guard skips the element read on the extra final pass, where _index equals
                // _count, and so only trailing brackets are yielded there.
                if (_index < _count)
                    yield return pIEExp式の要素群[_index];
                _index++;
            }

        }
    }
}
