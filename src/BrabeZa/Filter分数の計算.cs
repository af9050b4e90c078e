/*
 * Predicates that sort a fraction-arithmetic question into kinds by its operands and computed
 * answers; each reads properties of a Question分数の計算, or of two Fraction values, and changes
 * nothing. The groups cover answer range and sign, how the two denominators relate, carrying and
 * borrowing between numerators, whether the answer reduces, and cancellation across the diagonal
 * for multiplication and division. The denominator tests share the triple from Fraction.Get通分係数,
 * read as Question分数の計算 uses it: Item1 scales the first fraction, Item2 the second, and Item3 is
 * the common denominator.
 */
using System;

namespace BrabeZa
{
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
    static class Filter分数の計算
    {
        /// <summary>
        /// Checks the computed answer against limits; the integer-part limit is inclusive at the
        /// bottom and exclusive at the top, while the denominator limit is inclusive.
        /// </summary>
        internal static bool IsRange問題の解の範囲指定(Question分数の計算 tQuestion
            , int i整数部の最小値, int i整数部の最大値, int i分母の最大値)
        {
            // Rejects first, whatever the limits, any answer below zero or whose improper-form
            // numerator exceeds 100.
            if (tQuestion.Answer真分数 < Fraction.Zero || 100 < tQuestion.Answer真分数.Get分子)
            {
                return false;
            }
            // With minimum 0, maximum 3 and denominator limit 12, an answer whose mixed integer
            // part is 1 and whose denominator is 4 passes; an integer part of 3 fails, because the
            // maximum itself is excluded.
            if (i整数部の最小値 <= tQuestion.Answer帯分数.Get整数部
                && tQuestion.Answer帯分数.Get整数部 < i整数部の最大値
                && tQuestion.Answer真分数.Get分母 <= i分母の最大値)
            {
                return true;
            }
            return false;
        }
        internal static bool Is分母が等しい(Question分数の計算 pQuestion)
        {
            return pQuestion.Tuple帯分数1.Get分母 == pQuestion.Tuple帯分数2.Get分母;
        }
        internal static bool Is分母が等しいかいずれかが整数(Question分数の計算 pQuestion)
        {
            // Either operand's fraction part being a whole number is enough, even when the
            // denominators differ.
            bool tIsTupleBracket分母が等しいが整数 = pQuestion.Tuple帯分数1.Get分数部.Is整数 || pQuestion.Tuple帯分数2.Get分数部.Is整数;
            return tIsTupleBracket分母が等しいが整数 || pQuestion.Tuple帯分数1.Get分母 == pQuestion.Tuple帯分数2.Get分母;
        }
        internal static bool Is分母が異なる(Question分数の計算 pQuestion)
        {
            return pQuestion.Tuple帯分数1.Get分母 != pQuestion.Tuple帯分数2.Get分母;

        }        
        /// <summary>
        /// Exactly one multiplier is 1, so one denominator is already the common one: denominators
        /// 3 and 6 with multipliers (2, 1) give true.
        /// </summary>
        internal static bool Has問題の分母が一方の分母の約数(Question分数の計算 pQuestion)
        {
            Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pQuestion.Fraction分数1, pQuestion.Fraction分数2);
            return (t通分係数.Item1 == 1 && t通分係数.Item2 != 1) || (t通分係数.Item1 != 1 && t通分係数.Item2 == 1);
        }
        internal static bool Has問題の分母が互いに素(Question分数の計算 pQuestion)
        {
            Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pQuestion.Fraction分数1, pQuestion.Fraction分数2);
            // Both multipliers equal the other fraction's denominator, so the common denominator
            // is the product: denominators 3 and 5 give multipliers (5, 3).
            return t通分係数.Item1 > 1 && t通分係数.Item2 > 1
                && t通分係数.Item1 == pQuestion.Fraction分数2.Get分母 && t通分係数.Item2 == pQuestion.Fraction分数1.Get分母;
        }
        internal static bool Has問題の互いの分母以外で通分(Question分数の計算 pQuestion)
        {
            Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pQuestion.Fraction分数1, pQuestion.Fraction分数2);
            // Both multipliers exceed 1 but neither equals the other denominator: denominators 4
            // and 6 with multipliers (3, 2) and common denominator 12.
            return t通分係数.Item1 > 1 && t通分係数.Item2 > 1
                && t通分係数.Item1 != pQuestion.Fraction分数2.Get分母 && t通分係数.Item2 != pQuestion.Fraction分数1.Get分母;
        }
        
        internal static bool Isたし算のくり上がりあり(Question分数の計算 pQuestion)
        {
            // Sums the mixed-form numerators and compares them with the first operand's
            // denominator only; a sum equal to it makes neither this nor the next predicate true.
            return pQuestion.Tuple帯分数1.Get分子 + pQuestion.Tuple帯分数2.Get分子 > pQuestion.Tuple帯分数1.Get分母;
        }
        internal static bool Isたし算のくり上がりなし(Question分数の計算 pQuestion)
        {
            return pQuestion.Tuple帯分数1.Get分子 + pQuestion.Tuple帯分数2.Get分子 < pQuestion.Tuple帯分数1.Get分母;
        }
        internal static bool Is引き算のくり下がりあり(Question分数の計算 pQuestion)
        {
            // A borrow is needed when the first numerator is the smaller; equal numerators make
            // neither this nor the next predicate true.
            return pQuestion.Tuple帯分数1.Get分子 < pQuestion.Tuple帯分数2.Get分子;
        }
        internal static bool Is引き算のくり下がりなし(Question分数の計算 pQuestion)
        {
            return pQuestion.Tuple帯分数1.Get分子 > pQuestion.Tuple帯分数2.Get分子;
        }
        internal static bool Has解に約分がある(Question分数の計算 pQuestion)
        {
            // The unreduced answer and the reduced answer have different denominators, and neither
            // denominator is 1.
            return pQuestion.Answer約分前.Get分数部.Get分母 != pQuestion.Answer真分数.Get分母 // 約分しないとき＝６／６のとき
                && pQuestion.Answer約分前.Get分数部.Get分母 > 1 // 分母が１のとき＝分母が１以下は約分できない
                && pQuestion.Answer真分数.Get分母 > 1;
        }
        internal static bool Has解に約分がない加減(Question分数の計算 pQuestion)
        {
            return !pQuestion.Answer約分前.Get分数部.Is約分可能;
        }
        internal static bool Is解が真分数(Question分数の計算 pQuestion)
        {
            return pQuestion.Answer真分数.Is真分数;
        }
        internal static bool Is解が整数(Question分数の計算 pQuestion)
        {
            return pQuestion.Answer真分数.Is整数;
        }
        internal static bool Is解が分数(Question分数の計算 pQuestion)
        {
            return !pQuestion.Answer真分数.Is整数;
        }
        internal static bool Is解が正の値(Question分数の計算 pQuestion)
        {
            // Zero passes, since the sign and the numerator of each answer form only need to
            // exceed -1.
            return pQuestion.Answer真分数.Get符号 > -1 && pQuestion.Answer約分前.Get分数部.Get符号 > -1
                && pQuestion.Answer真分数.Get分子 > -1 && pQuestion.Answer約分前.Get分数部.Get分子 > -1;
        }

        internal static bool Has対角に約分なしfor乗算(Question分数の計算 pQuestion)
        {
            // Pairs each numerator with the other fraction's denominator: for 2/3 × 9/4, gcd(2, 4)
            // = 2 and gcd(9, 3) = 3, so this is false and the both-sides test is true.
            return MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分母) == 1
                && MyMath.Get最大公約数(pQuestion.Fraction分数2.Get分子, pQuestion.Fraction分数1.Get分母) == 1;
        }        
        internal static bool Has対角のいずれかに約分for乗算(Question分数の計算 pQuestion)
        {
            int i公約数1 = MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分母);
            int i公約数2 = MyMath.Get最大公約数(pQuestion.Fraction分数2.Get分子, pQuestion.Fraction分数1.Get分母);
            // Exactly one diagonal pair shares a factor above 1.
            return (i公約数1 > 1 && i公約数2 == 1) || (i公約数1 == 1 && i公約数2 > 1);
        }        
        internal static bool Has対角の双方に約分for乗算(Question分数の計算 pQuestion)
        {
            return MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分母) > 1
                && MyMath.Get最大公約数(pQuestion.Fraction分数2.Get分子, pQuestion.Fraction分数1.Get分母) > 1;
        }        
        internal static bool Has対角に約分ありfor乗算(Question分数の計算 pQuestion)// あり
        {
            // At least one diagonal pair shares a factor above 1.
            return MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分母) > 1
                || MyMath.Get最大公約数(pQuestion.Fraction分数2.Get分子, pQuestion.Fraction分数1.Get分母) > 1;
        }        
        internal static bool Has対角が異なるfor乗算(Question分数の計算 pQuestion)
        {
            // Both diagonal pairs hold different values, so a question such as 3/4 × 4/5 is
            // excluded.
            return pQuestion.Fraction分数1.Get分子 != pQuestion.Fraction分数2.Get分母
                && pQuestion.Fraction分数1.Get分母 != pQuestion.Fraction分数2.Get分子;
        }        
        internal static bool Has対角に約分なしfor除算(Question分数の計算 pQuestion)
        {
            // Dividing inverts the second fraction, so numerators pair with numerators and
            // denominators with denominators: for 4/9 ÷ 2/3, gcd(4, 2) = 2 and gcd(9, 3) = 3.
            return MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分子) == 1
                && MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分母, pQuestion.Fraction分数2.Get分母) == 1;
        }        
        internal static bool Has対角のいずれかに約分for除算(Question分数の計算 pQuestion)
        {
            int i公約数1 = MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分子);
            int i公約数2 = MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分母, pQuestion.Fraction分数2.Get分母);
            // Exactly one of the two pairs shares a factor above 1.
            return (i公約数1 > 1 && i公約数2 == 1) || (i公約数1 == 1 && i公約数2 > 1);
        }        
        internal static bool Has対角の双方に約分for除算(Question分数の計算 pQuestion)
        {
            return MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分子) > 1
                && MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分母, pQuestion.Fraction分数2.Get分母) > 1;
        }        
        internal static bool Has対角に約分ありfor除算(Question分数の計算 pQuestion)
        {
            return MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分子, pQuestion.Fraction分数2.Get分子) > 1
                || MyMath.Get最大公約数(pQuestion.Fraction分数1.Get分母, pQuestion.Fraction分数2.Get分母) > 1;
        }        
        internal static bool Has対角が異なるfor除算(Question分数の計算 pQuestion)
        {
            // Numerator pair and denominator pair must both differ; this is the division form of
            // the diagonal test.
            return pQuestion.Fraction分数1.Get分子 != pQuestion.Fraction分数2.Get分子
                && pQuestion.Fraction分数1.Get分母 != pQuestion.Fraction分数2.Get分母;
        }


        /// <summary>
        /// Applies the same rules as the question-based overloads to two bare fractions.
        /// </summary>
        internal static bool Has問題の分母が互いに素(Fraction pQuestion1, Fraction pQuestion2)
        {
            Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pQuestion1, pQuestion2);
            return t通分係数.Item1 > 1 && t通分係数.Item2 > 1
                && t通分係数.Item1 == pQuestion2.Get分母 && t通分係数.Item2 == pQuestion1.Get分母;
        }
        internal static bool Has問題の分母が一方の分母の約数(Fraction pQuestion1, Fraction pQuestion2)
        {
            Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pQuestion1, pQuestion2);
            return (t通分係数.Item1 == 1 && t通分係数.Item2 != 1) || (t通分係数.Item1 != 1 && t通分係数.Item2 == 1);
        }
        internal static bool Has問題の互いの分母以外で通分(Fraction pQuestion1, Fraction pQuestion2)
        {
            Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pQuestion1, pQuestion2);
            return t通分係数.Item1 > 1 && t通分係数.Item2 > 1
                && t通分係数.Item1 != pQuestion2.Get分母 && t通分係数.Item2 != pQuestion1.Get分母;
        }


        /// <summary>
        /// True for either kind of common denominator that is not the plain product: an
        /// exact-divisor case or a smaller shared multiple.
        /// </summary>
        internal static bool Has公約数を用いる通分(Fraction pQuestion1, Fraction pQuestion2)
        {
            Tuple<int, int, int> t通分係数 = Fraction.Get通分係数(pQuestion1, pQuestion2);
            return (t通分係数.Item1 > 1 && t通分係数.Item2 > 1
                    && t通分係数.Item1 != pQuestion2.Get分母 && t通分係数.Item2 != pQuestion1.Get分母)
                || (t通分係数.Item1 == 1 && t通分係数.Item2 != 1)
                || (t通分係数.Item1 != 1 && t通分係数.Item2 == 1);
        }

    }
}
