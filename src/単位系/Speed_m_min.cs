/*
 * Represents a speed in metres per minute as an exact fraction, metres over minutes, with
 * arithmetic, equality, ordering and text members matching the other speed structs. Its one
 * private fraction is read by every member and assigned only in the constructors. Implicit casts
 * lead to km/h, m/h and km/min. Reaching m/s needs an explicit cast. Each cast multiplies the
 * numerator or denominator by 60 or 1000 before building the target.
 */
namespace 単位系
{
using System;

    /// <summary>
    /// meter/minute
    /// </summary>
    [Serializable]
    internal struct Meter毎分 : I速さ, I単位Fraction, IBase単位, IGetFraction, IGetValue, IEquatable<Meter毎分>, IComparable
    {
        /// <summary>
        /// Metres over minutes; the only state, and the only thing equality, hashing and ordering
        /// look at.
        /// </summary>
        private BrabeZa.Fraction mFraction速さ;

        public Meter毎分(BrabeZa.Fraction p速さ)
        {
            this.mFraction速さ = p速さ;
        }

        /// <summary>
        /// Distance in metres over time in minutes, so (500, 1) stores 500 over 1.
        /// </summary>
        public Meter毎分(int i長さ, int i時間)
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
            get { return EN単位名.Meter毎分; }
        }

        /// <summary>
        /// Decimal reading of the fraction for display. The struct's own comparisons stay exact on
        /// the fraction.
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
        /// Strings consumed by ToString: the minute-speed prefix before the number and m after it.
        /// </summary>
        public string Get冠速さの単位
        {
            get { return "分速"; }
        }

        public string Get尾長さの単位
        {
            get { return "m"; }
        }

        public string Get時間の単位
        {
            get { return "分"; }
        }

        public string Get道のりの単位
        {
            get { return "m"; }
        }

        #endregion I速さ メンバ

        /// <summary>
        /// The fractions are combined as they are, so both sides must be m/min values.
        /// </summary>
        public static Meter毎分 operator +(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return new Meter毎分(pMeter毎分A.GetFraction + pMeter毎分B.GetFraction);
        }

        public static Meter毎分 operator -(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return new Meter毎分(pMeter毎分A.GetFraction - pMeter毎分B.GetFraction);
        }

        public static Meter毎分 operator *(Meter毎分 pMeter毎分, int pValue)
        {
            return new Meter毎分(pMeter毎分.GetFraction * pValue);
        }

        public static Meter毎分 operator *(int pValue, Meter毎分 pMeter毎分)
        {
            return (pMeter毎分 * pValue);
        }

        /// <summary>
        /// Two m/min values divide to a unitless ratio. Dividing by an int keeps the unit.
        /// </summary>
        public static BrabeZa.Fraction operator /(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return pMeter毎分A.GetFraction / pMeter毎分B.GetFraction;
        }

        public static Meter毎分 operator /(Meter毎分 pMeter毎分, int pValue)
        {
            return new Meter毎分(pMeter毎分.GetFraction / pValue);
        }

        #region IEquatable<Meter毎分> メンバ
        /// <summary>
        /// Requires the exact same struct type; a km/min value equal in magnitude still returns
        /// false.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || !(this.GetType() == otherObject.GetType()))
            {
                return false;
            }

            return Equals((Meter毎分)otherObject);
        }

        public bool Equals(Meter毎分 otherMeter毎分)
        {
            return (this.mFraction速さ == otherMeter毎分.mFraction速さ);
        }

        /// <summary>
        /// Hash comes from the same fraction Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return this.mFraction速さ.GetHashCode();
        }

        public static bool operator ==(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            if ((object)pMeter毎分A == null)
            {
                return (object)pMeter毎分B == null;
            }

            if ((object)pMeter毎分B == null)
            {
                return false;
            }

            return (pMeter毎分A.mFraction速さ == pMeter毎分B.mFraction速さ);
        }

        public static bool operator !=(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return !(pMeter毎分A == pMeter毎分B);
        }
        #endregion

        #region IComparable メンバ
        /// <summary>
        /// Null gives 1. Any other type throws ArgumentOutOfRangeException, including other speed
        /// structs that have casts to this one.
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

            return this.CompareTo((Meter毎分)otherObject);
        }

        public int CompareTo(Meter毎分 otherMeter毎分)
        {
            return this.mFraction速さ.CompareTo(otherMeter毎分.mFraction速さ);
        }

        public static bool operator <(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return (pMeter毎分A.CompareTo(pMeter毎分B) < 0);
        }

        /// <summary>
        /// Reversed operands let &gt; and &gt;= reuse &lt; and &lt;=.
        /// </summary>
        public static bool operator >(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return (pMeter毎分B < pMeter毎分A);
        }

        public static bool operator <=(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return (pMeter毎分A.CompareTo(pMeter毎分B) <= 0);
        }

        public static bool operator >=(Meter毎分 pMeter毎分A, Meter毎分 pMeter毎分B)
        {
            return (pMeter毎分B <= pMeter毎分A);
        }
        #endregion

        #region キャストオペレータ
        /// <summary>
        /// The numerator takes 60 minutes per hour and the denominator takes 1000 metres per
        /// kilometre: 500/1 m/min becomes 30000/1000 km/h, which is 30.
        /// </summary>
        public static implicit operator KiloMeter毎時(Meter毎分 pMeter毎分)
        {
            return new KiloMeter毎時(pMeter毎分.mFraction速さ.Get分子 * 60, pMeter毎分.mFraction速さ.Get分母 * 1000);
        }

        /// <summary>
        /// 500/1 m/min becomes 30000/1 m/h; the numerator times 60 must fit in int.
        /// </summary>
        public static implicit operator Meter毎時(Meter毎分 pMeter毎分)
        {
            return new Meter毎時(pMeter毎分.mFraction速さ.Get分子 * 60, pMeter毎分.mFraction速さ.Get分母);
        }

        /// <summary>
        /// 1500/1 m/min becomes 1500/1000 km/min, which is 1.5.
        /// </summary>
        public static implicit operator KiloMeter毎分(Meter毎分 pMeter毎分)
        {
            return new KiloMeter毎分(pMeter毎分.mFraction速さ.Get分子, pMeter毎分.mFraction速さ.Get分母 * 1000);
        }

        /// <summary>
        /// Explicit, unlike the three casts above: 120/1 m/min becomes 120/60 m/s, which is 2.
        /// </summary>
        public static explicit operator Meter毎秒(Meter毎分 pMeter毎分)
        {
            return new Meter毎秒(pMeter毎分.mFraction速さ.Get分子, pMeter毎分.mFraction速さ.Get分母 * 60);
        }

        public static explicit operator BrabeZa.Fraction(Meter毎分 pMeter毎分)
        {
            return pMeter毎分.GetFraction;
        }
        #endregion

        /// <summary>
        /// Prefix, fraction text and m. The overload passes the chosen format on to the fraction.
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
