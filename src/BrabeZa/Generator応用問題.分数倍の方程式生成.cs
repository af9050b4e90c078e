/*
 * Builds random data for fraction and percentage word problems as sequences of Tuple3元1次方程式
 * values. Each iterator draws candidates from _random, Assist.Next and RandomTable instances, and
 * its do/while loops redraw until every constraint holds. It then yields several tuples derived
 * from the accepted values. Since these methods are iterators, the drawing only happens when
 * enumeration starts, and each draw advances the shared _random state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace BrabeZa
{
    partial class Generator応用問題
    {
        IEnumerable<Tuple3元1次方程式> GetGen1(int minA, int maxA, int pStepA, int minFX分子, int maxFX分子, int minFX分母, int maxFX分母, int min割合, int max割合)
        {
            // Enumerable.Range excludes its end, so denominators run from minFX分母 to maxFX分母 - 1.
            var 小数割合Table = new RandomTable<int>(Enumerable.Range(minFX分母, maxFX分母 - minFX分母));
            for (int i = 0; i < 10; i++)
                小数割合Table.Next();
            int A, 割合;
            Fraction fx, Value;
            do
            {
                A = Assist.Next(_random, minA, maxA, pStepA);
                do
                {
                    // _random.Next excludes its upper bound, so the numerator never equals
                    // maxFX分子.
                    fx = new Fraction(_random.Next(minFX分子, maxFX分子), 小数割合Table.Next());
                } while (fx.Is真分数 == false || fx.Is約分可能);
                Value = A * fx; 割合 = fx.As百分率に近似;
            } while (割合 < min割合 || max割合 < 割合 || Value.Is整数 == false);
            yield return new Tuple3元1次方程式(A, fx);
            yield return new Tuple3元1次方程式(A, 1, -1, Value);
            yield return new Tuple3元1次方程式(A, 1, 1, Value);
            // The part-to-rest ratio. Because fx is reduced with denominator d, 1-fx is (d-n)/d,
            // which is also reduced, so the two numerators can be compared directly. For example,
            // fx=3/5 gives 3:2.
            yield return new Tuple3元1次方程式(1, new Fraction(fx.Get分子, (1 - fx).Get分子));
            // The whole-to-part ratio A : A*fx. For example, fx=3/5 gives 5:3.
            yield return new Tuple3元1次方程式(1, new Fraction(fx.Get分母, fx.Get分子));
        }

        IEnumerable<Tuple3元1次方程式> GetGen2(int minA, int maxA, int pStepA, int min割合, int max割合)
        {
            // Percentages from min割合 to max割合 - 1 are drawn and then turned into hundredths.
            var 小数割合Table = new RandomTable<int>(Enumerable.Range(min割合, max割合 - min割合));
            for (int i = 0; i < 10; i++)
                小数割合Table.Next();
            int A, 割合;
            Fraction fx, Value;
            do
            {
                A = Assist.Next(_random, minA, maxA, pStepA);
                do
                {
                    fx = new Fraction(小数割合Table.Next(), 100);
                    // Reduces the drawn hundredths. For example, 25/100 becomes 1/4, and A=40 then
                    // gives Value 10.
                    fx = fx.Get約分();
                } while (fx.Is真分数 == false);
                Value = A * fx; 割合 = fx.As百分率に近似;
            } while (割合 < min割合 || max割合 < 割合 || Value.Is整数 == false);
            yield return new Tuple3元1次方程式(A, fx);
            yield return new Tuple3元1次方程式(A, 1, -1, Value);
            yield return new Tuple3元1次方程式(A, 1, 1, Value);
        }
        IEnumerable<Tuple3元1次方程式> GetGenX2020(int minA, int maxA, int pStepA, int min割合, int max割合)
        {
            var list2 = new List<int> { 3, 4, 5, 6, 7, 8, 9, 10, 11 };
            var listTable2 = new RandomTable<int>(list2);
            var list3 = new List<int> { 2, 3, 4, 5, };
            var listTable3 = new RandomTable<int>(list3);
            int cOMMON分母;
            Fraction f1, f2, fx, fw;
            int A, 割合;
            do
            {
                A = Assist.Next(_random, minA, maxA, pStepA);
                f1 = new Fraction( _random.Next(2, 7), listTable2.Next() );
                do
                {
                    f2 = new Fraction(_random.Next(2, 7), listTable2.Next());
                } while (f1 == f2 || f1.Get分母 == f2.Get分母);
                cOMMON分母 = listTable3.Next();
                // Dividing by a factor from 2 to 5 multiplies the denominator. If either
                // denominator then exceeds 12, the pair is redrawn from a new A.
                // For example, 3/4 divided by 2 becomes 3/8.
                f1 /= cOMMON分母; f2 /= cOMMON分母;
                if (12 < f1.Get分母 || 12 < f2.Get分母)
                    continue;
                if (Fraction.Is分母が1方の倍数(f1, f2))
                    continue;
                // 割合 is the combined percentage of both parts.
                fx = A * f1; fw = A *f2; 割合 = f1.As百分率に近似 + f2.As百分率に近似;
                // A pair is accepted only if neither denominator is 2, the combined percentage is
                // in range, f1 is not smaller than f2, and both parts of A are whole numbers.
                if (2 != f2.Get分母 && 2 != f1.Get分母 && min割合 <= 割合 && 割合 <= max割合 && !(f1 < f2) && fx.Is整数 && fw.Is整数)
                    break;
            } while (true);
            // The remainder after both parts. For example, A=120 with f1=1/4 and f2=1/6 gives 30
            // and 20, which leaves 70.
            Fraction value = A - fx - fw;
            yield return new Tuple3元1次方程式(A, f1, A, f2, 1, value);
            yield return new Tuple3元1次方程式(1, fx, -1, fw);
            yield return new Tuple3元1次方程式(1, fx, 1, fw);
        }
        IEnumerable<Tuple3元1次方程式> GetGenX2020(int minA, int maxA, int pStepA, int minAX1, int maxAX1, int pStepAX1, int min割合X1, int max割合X1, int min割合X2, int max割合X2)
        {
            // Scales the A bounds by the step. For example, minA=2 with pStepA=10 gives 20.
            int minX = minA * pStepA, maxX = maxA * pStepA;
            var list2 = new List<int> { 3, 4, 5, 6, 7, 8, 9, 10, 11 };
            var listTable2 = new RandomTable<int>(list2);
            Fraction f1, f2, f3, fx, fw;

            do
            {
                fw = (Fraction)Assist.Next(_random, minAX1, maxAX1, pStepAX1);
                int x2;
                do
                {
                    int b割合 = listTable2.Next();
                    // The numerator runs from 2 to b割合 - 1, so the fraction is proper with a
                    // denominator from 3 to 11.
                    f2 = new Fraction(_random.Next(2, b割合), b割合);
                    x2 = f2.As百分率に近似;
                } while (x2 < min割合X2 || max割合X2 < x2);
                // f1 is the whole of which fw is the f2 share. For example, fw=12 and f2=3/4 give
                // f1=16.
                f1 = fw / f2;
                if (f2.Is真分数 && !f2.Is約分可能 && f1.Is整数)
                {
                    // Keeps drawing until f3 is within the percentage range, proper and reduced.
                    while (true)
                    {
                        int b割合 = listTable2.Next();
                        f3 = new Fraction(_random.Next(2, b割合), b割合);
                        var x = f3.As百分率に近似;
                        if (min割合X1 > x || x > max割合X1)
                            continue;
                        // For example, f1=16 and f3=2/5 give fx=40.
                        fx = f1 / f3;
                        if (f3.Is真分数 && !f3.Is約分可能)
                            break;
                    }
                    // fx must be whole and within minX to maxX. Its numerator must leave no
                    // remainder for pStepA, and f3's numerator must not equal f2's denominator. If
                    // any check fails, fw is redrawn.
                    if (fx.Is整数 && !(fx < minX) && !(maxX < fx) && 0 >= fx.Get分子 % pStepA && f3.Get分子 != f2.Get分母)
                        break;
                }
            } while (true);
            yield return new Tuple3元1次方程式(fx, f3);
            yield return new Tuple3元1次方程式(f1, f2);
            yield return new Tuple3元1次方程式(f1, 1 - f2);
            yield return new Tuple3元1次方程式(f1, 1 + f2);
        }
        IEnumerable<Tuple3元1次方程式> GetGenX2020(int minA, int maxA, int pStepA, int minAX1, int maxAX1, int pStepAX1, int min割合X1, int max割合X1, int min百分率X2, int max百分率X2, int max係数X2)
        {
            int minX = minA * pStepA, maxX = maxA * pStepA;
            var list2 = new List<int> { 3, 4, 5, 6, 7, 8, 9, 10, 11 };
            var listTable2 = new RandomTable<int>(list2);
            Fraction f1, f2, f3, fx, fw;

            do
            {
                // f2 is a percentage written as hundredths.
                f2 = new Fraction(Assist.Next(_random, min百分率X2, max百分率X2, max係数X2), 100);
                f1 = (Fraction)Assist.Next(_random, minAX1, maxAX1, pStepAX1);
                // For example, f1=80 and f2=15/100 give fw=12, which passes the whole-number
                // check.
                fw = f1 * f2;
                if (f1.Is整数 && fw.Is整数)
                {
                    while (true)
                    {
                        int b割合 = listTable2.Next();
                        f3 = new Fraction(_random.Next(2, b割合), b割合);
                        var x = f3.As百分率に近似;
                        if (min割合X1 > x || x > max割合X1)
                            continue;
                        fx = f1 / f3;
                        if (f3.Is真分数 && !f3.Is約分可能)
                            break;
                    }
                    if (fx.Is整数 && !(fx < minX) && !(maxX < fx) && 0 >= fx.Get分子 % pStepA)
                        break;
                }
            } while (true);
            yield return new Tuple3元1次方程式(fx, f3);
            yield return new Tuple3元1次方程式(f1, f2);
            yield return new Tuple3元1次方程式(f1, 1 - f2);
            yield return new Tuple3元1次方程式(f1, 1 + f2);
        }

        IEnumerable<Tuple3元1次方程式> GetGenX2020(int min全体, int max全体, int pStep全体, int min割合X, int max割合X, int min差X, int max差X)
        {
            int d, min, max;
            int t = min全体, n = max全体, m = pStep全体, small = min割合X, big = max割合X, minn = min差X, maxx = max差X, madd;
            var list2 = new List<int> { 4, 5, 6, 7, 8, 9, 10, 11, 12 };
            var listTable2 = new RandomTable<int>(list2);
            Fraction f1, f3, x, y, z, z1, z2;

            do
            {
                // Denominators run from 4 to 12, and the numerator drawn next runs from 2 to d -
                // 1.
                d = listTable2.Next();
                f3 = new Fraction(_random.Next(2, d), d);
                var lake = f3.As百分率に近似;
                if (lake < small || big < lake)
                    continue;
                if (!f3.Is約分可能)
                {
                    do
                    {
                        // Redraws min until it is a multiple of d, so that f1*f3 is whole.
                        min = _random.Next(t, n);
                    } while (0 < min % d);
                    // For example, d=5, min=10 and m=3 give f1=30, and with f3=2/5 this makes
                    // y=12.
                    f1 = (Fraction)(min * m);
                    y = f1 * f3;
                    // max is f1/d, which is 6 in that example.
                    max = f1.Get分子 / d;
                    // When max is below 3, madd takes max itself. Otherwise madd is drawn from
                    // minn up to, but not including, the smaller of max and maxx.
                    madd = (max < 3) ? max : _random.Next(minn, Math.Min(max, maxx));
                    // With madd=2 the example gives x=14, z=16, z1=10 (that is, y - madd) and
                    // z2=20.
                    x = y + madd;
                    z = f1 - x;
                    z1 = x - 2 * madd;
                    z2 = f1 - z1;
                    // All three derived amounts must be at least 1. Otherwise everything is drawn
                    // again.
                    if (!(z < 1) && !(z2 < 1) && !(z1 < 1))
                        break;
                }
            } while (true);
            yield return new Tuple3元1次方程式(x, 1, z, 1);
            yield return new Tuple3元1次方程式(f1, f3, 1, madd);
            yield return new Tuple3元1次方程式(z1, 1, z2, 1);
            yield return new Tuple3元1次方程式(f1, f3, -1, madd);
        }
    }
}
