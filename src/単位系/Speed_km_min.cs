/*
 * Represents a speed in kilometres per minute as an exact fraction, kilometres over minutes, with
 * the same arithmetic, equality, ordering and text members as the other speed structs. The private
 * fraction is the only state. Operators and conversions read it and never change it; each returns
 * a new value. Casts into other speed units scale the numerator by 60 or 1000, or the denominator
 * by 60, and rebuild the target through its (int, int) constructor.
 */
namespace 単位系
{
using System;

    /// <summary>
    /// km/minute
    /// </summary>
    [Serializable]
    internal struct KiloMeter毎分 : I速さ, I単位Fraction, IBase単位, IGetFraction, IGetValue, IEquatable<KiloMeter毎分>, IComparable
    {
        /// <summary>
        /// Kilometres over minutes. Only the constructors assign this, and equality, hashing and
        /// ordering all read nothing else.
        /// </summary>
        private BrabeZa.Fraction mFraction速さ;

        public KiloMeter毎分(BrabeZa.Fraction p速さ)
        {
            this.mFraction速さ = p速さ;
        }

        /// <summary>
        /// Distance in kilometres over time in minutes, so (3, 2) stores 3 over 2. A zero time is
        /// handled, or rejected, by the fraction constructor.
        /// </summary>
        public KiloMeter毎分(int i長さ, int i時間)
            : this(new BrabeZa.Fraction(i長さ, i時間))
        {
        }

        public BrabeZa.Fraction GetFraction
        {
            get
            {
                return this.mFraction速さ;
            }
        }

        public EN単位名 Get単位
        {
            get { return EN単位名.KiloMeter毎分; }
        }

        /// <summary>
        /// Decimal reading of the fraction; comparisons and arithmetic in this struct use the
        /// fraction, not this value.
        /// </summary>
        public decimal GetValue
        {
            get
            {
                return this.mFraction速さ.ConvertToDecimal();
            }
        }

        #region I速さ メンバ

        /// <summary>
        /// Prefix and tail used by ToString, so the text reads the minute-speed prefix, then the
        /// number, then km.
        /// </summary>
        public string Get冠速さの単位
        {
            get { return "分速"; }
        }

        public string Get尾長さの単位
        {
            get { return "km"; }
        }

        public string Get時間の単位
        {
            get { return "分"; }
        }

        public string Get道のりの単位
        {
            get { return "km"; }
        }

        #endregion I速さ メンバ

        /// <summary>
        /// Operands must both be km/min; the fractions are added as they are, with no unit check
        /// beyond the parameter types.
        /// </summary>
        public static KiloMeter毎分 operator +(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return new KiloMeter毎分(pKiloMeter毎分A.GetFraction + pKiloMeter毎分B.GetFraction);
        }

        public static KiloMeter毎分 operator -(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return new KiloMeter毎分(pKiloMeter毎分A.GetFraction - pKiloMeter毎分B.GetFraction);
        }

        public static KiloMeter毎分 operator *(KiloMeter毎分 pKiloMeter毎分, int pValue)
        {
            return new KiloMeter毎分(pKiloMeter毎分.GetFraction * pValue);
        }

        public static KiloMeter毎分 operator *(int pValue, KiloMeter毎分 pKiloMeter毎分)
        {
            return (pKiloMeter毎分 * pValue);
        }

        /// <summary>
        /// Speed divided by speed yields a plain ratio with no unit. Dividing by an int returns a
        /// km/min value.
        /// </summary>
        public static BrabeZa.Fraction operator /(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return pKiloMeter毎分A.GetFraction / pKiloMeter毎分B.GetFraction;
        }

        public static KiloMeter毎分 operator /(KiloMeter毎分 pKiloMeter毎分, int pValue)
        {
            return new KiloMeter毎分(pKiloMeter毎分.GetFraction / pValue);
        }

        #region IEquatable<KiloMeter毎分> メンバ
        /// <summary>
        /// Equality needs the exact runtime type, so a KiloMeter毎時 of the same speed compares
        /// unequal.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || !(this.GetType() == otherObject.GetType()))
            {
                return false;
            }

            return Equals((KiloMeter毎分)otherObject);
        }

        public bool Equals(KiloMeter毎分 otherKiloMeter毎分)
        {
            return (this.mFraction速さ == otherKiloMeter毎分.mFraction速さ);
        }

        /// <summary>
        /// Delegates to the fraction's hash, matching the field that Equals uses.
        /// </summary>
        public override int GetHashCode()
        {
            return this.mFraction速さ.GetHashCode();
        }

        public static bool operator ==(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            if ((object)pKiloMeter毎分A == null)
            {
                return (object)pKiloMeter毎分B == null;
            }

            if ((object)pKiloMeter毎分B == null)
            {
                return false;
            }

            return (pKiloMeter毎分A.mFraction速さ == pKiloMeter毎分B.mFraction速さ);
        }

        public static bool operator !=(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return !(pKiloMeter毎分A == pKiloMeter毎分B);
        }
        #endregion

        #region IComparable メンバ
        /// <summary>
        /// Null sorts first and returns 1. A different type throws ArgumentOutOfRangeException, so
        /// mixed-unit collections cannot be sorted through this overload.
        /// </summary>
        public int CompareTo(object otherObject)
        {
            if (otherObject == null)
            {
                return 1;
            }

            if (this.GetType() != otherObject.GetType())
            {
                throw new ArgumentOutOfRangeException("otherObject");
            }

            return this.CompareTo((KiloMeter毎分)otherObject);
        }

        public int CompareTo(KiloMeter毎分 otherKiloMeter毎分)
        {
            return this.mFraction速さ.CompareTo(otherKiloMeter毎分.mFraction速さ);
        }

        public static bool operator <(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return (pKiloMeter毎分A.CompareTo(pKiloMeter毎分B) < 0);
        }

        /// <summary>
        /// &gt; and &gt;= swap their operands and call &lt; and &lt;=, which in turn call
        /// CompareTo.
        /// </summary>
        public static bool operator >(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return (pKiloMeter毎分B < pKiloMeter毎分A);
        }

        public static bool operator <=(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return (pKiloMeter毎分A.CompareTo(pKiloMeter毎分B) <= 0);
        }

        public static bool operator >=(KiloMeter毎分 pKiloMeter毎分A, KiloMeter毎分 pKiloMeter毎分B)
        {
            return (pKiloMeter毎分B <= pKiloMeter毎分A);
        }
        #endregion

        #region キャストオペレータ
        /// <summary>
        /// A minute is 1/60 hour, so the numerator is multiplied by 60: 3/2 km/min becomes 180/2
        /// km/h, which is 90.
        /// </summary>
        public static implicit operator KiloMeter毎時(KiloMeter毎分 pKiloMeter毎分)
        {
            return new KiloMeter毎時(pKiloMeter毎分.mFraction速さ.Get分子 * 60, pKiloMeter毎分.mFraction速さ.Get分母);
        }

        /// <summary>
        /// Applies 1000 metres and 60 minutes to the numerator: 1/1 km/min becomes 60000/1 m/h. The
        /// numerator times 60000 must fit in int.
        /// </summary>
        public static implicit operator Meter毎時(KiloMeter毎分 pKiloMeter毎分)
        {
            return new Meter毎時(pKiloMeter毎分.mFraction速さ.Get分子 * 1000 * 60, pKiloMeter毎分.mFraction速さ.Get分母);
        }

        /// <summary>
        /// This one is explicit even though it only scales by 1000: 2/1 km/min becomes 2000/1
        /// m/min.
        /// </summary>
        public static explicit operator Meter毎分(KiloMeter毎分 pKiloMeter毎分)
        {
            return new Meter毎分(pKiloMeter毎分.mFraction速さ.Get分子 * 1000, pKiloMeter毎分.mFraction速さ.Get分母);
        }

        /// <summary>
        /// Metres go on the numerator and seconds on the denominator: 3/1 km/min becomes 3000/60
        /// m/s, which is 50.
        /// </summary>
        public static explicit operator Meter毎秒(KiloMeter毎分 pKiloMeter毎分)
        {
            return new Meter毎秒(pKiloMeter毎分.mFraction速さ.Get分子 * 1000, pKiloMeter毎分.mFraction速さ.Get分母 * 60);
        }

        public static explicit operator BrabeZa.Fraction(KiloMeter毎分 pKiloMeter毎分)
        {
            return pKiloMeter毎分.GetFraction;
        }
        #endregion

        /// <summary>
        /// Prefix, then the fraction's own text, then km; the overload lets the caller choose the
        /// fraction's display format.
        /// </summary>
        public override string ToString()
        {
            return this.Get冠速さの単位 + this.mFraction速さ.ToString() + this.Get尾長さの単位;
        }

        public string ToString(BrabeZa.EN分数の表示形式 pEN値の表示形式)
        {
            return this.Get冠速さの単位 + this.mFraction速さ.ToString(pEN値の表示形式) + this.Get尾長さの単位;
        }

    }
}
