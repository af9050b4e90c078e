/*
 * Represents a speed in kilometres per hour as an exact fraction, kilometres over hours, and gives
 * it arithmetic, equality, ordering, text output and conversions into the other speed structs.
 * Every value passes through the single private fraction field. Constructors fill it, and
 * operators build new instances from it. The cast operators rescale its numerator or denominator
 * by unit factors and hand the pair to the target struct's (int, int) constructor. No member other
 * than a constructor assigns the field, so an instance never changes after it is built.
 */
namespace 単位系
{
using System;

    /// <summary>
    /// km/hour
    /// </summary>
    [Serializable]
    internal struct KiloMeter毎時 : I速さ, I単位Fraction, IBase単位, IGetFraction, IGetValue, IEquatable<KiloMeter毎時>, IComparable
    {
        /// <summary>
        /// Speed as kilometres over hours. Every member reads this field and only the constructors
        /// assign it, so two instances holding equal fractions behave the same in every operation.
        /// </summary>
        private BrabeZa.Fraction mFraction速さ;

        public KiloMeter毎時(BrabeZa.Fraction p速さ)
        {
            this.mFraction速さ = p速さ;
        }

        /// <summary>
        /// Builds the fraction from a distance in kilometres and a time in hours, so (90, 2) stores
        /// 90 over 2. Whatever a zero time does is decided by the fraction constructor, not here.
        /// </summary>
        public KiloMeter毎時(int i長さ, int i時間)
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
            get { return EN単位名.KiloMeter毎時; }
        }

        /// <summary>
        /// Decimal reading of the exact fraction, for use beside plain numbers; arithmetic and
        /// comparison in this struct stay on the fraction itself.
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
        /// These unit strings feed ToString: the speed prefix goes before the number and the length
        /// unit goes after it.
        /// </summary>
        public string Get冠速さの単位
        {
            get { return "時速"; }
        }

        public string Get尾長さの単位
        {
            get { return "km"; }
        }

        public string Get時間の単位
        {
            get { return "時間"; }
        }

        public string Get道のりの単位
        {
            get { return "km"; }
        }

        #endregion I速さ メンバ

        /// <summary>
        /// Adding and subtracting work on the raw fractions, so both operands must already be km/h
        /// values; convert other speed structs first through the cast operators below.
        /// </summary>
        public static KiloMeter毎時 operator +(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return new KiloMeter毎時(pKiloMeter毎時A.GetFraction + pKiloMeter毎時B.GetFraction);
        }

        public static KiloMeter毎時 operator -(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return new KiloMeter毎時(pKiloMeter毎時A.GetFraction - pKiloMeter毎時B.GetFraction);
        }

        public static KiloMeter毎時 operator *(KiloMeter毎時 pKiloMeter毎時, int pValue)
        {
            return new KiloMeter毎時(pKiloMeter毎時.GetFraction * pValue);
        }

        public static KiloMeter毎時 operator *(int pValue, KiloMeter毎時 pKiloMeter毎時)
        {
            return (pKiloMeter毎時 * pValue);
        }

        /// <summary>
        /// Dividing one speed by another cancels the unit and returns a bare fraction, the ratio of
        /// the two. Dividing by an int keeps the unit.
        /// </summary>
        public static BrabeZa.Fraction operator /(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return pKiloMeter毎時A.GetFraction / pKiloMeter毎時B.GetFraction;
        }

        public static KiloMeter毎時 operator /(KiloMeter毎時 pKiloMeter毎時, int pValue)
        {
            return new KiloMeter毎時(pKiloMeter毎時.GetFraction / pValue);
        }

        #region IEquatable<KiloMeter毎時> メンバ
        /// <summary>
        /// Only another boxed KiloMeter毎時 can be equal. A Meter毎時 of the same physical speed
        /// returns false, because the type check runs before any value is compared.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || !(this.GetType() == otherObject.GetType()))
            {
                return false;
            }

            return Equals((KiloMeter毎時)otherObject);
        }

        public bool Equals(KiloMeter毎時 otherKiloMeter毎時)
        {
            return (this.mFraction速さ == otherKiloMeter毎時.mFraction速さ);
        }

        /// <summary>
        /// Hashes the same field that Equals compares, so equal instances share a hash code as far
        /// as the fraction's hash agrees with its ==.
        /// </summary>
        public override int GetHashCode()
        {
            return this.mFraction速さ.GetHashCode();
        }

        public static bool operator ==(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            if ((object)pKiloMeter毎時A == null)
            {
                return (object)pKiloMeter毎時B == null;
            }

            if ((object)pKiloMeter毎時B == null)
            {
                return false;
            }

            return (pKiloMeter毎時A.mFraction速さ == pKiloMeter毎時B.mFraction速さ);
        }

        public static bool operator !=(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return !(pKiloMeter毎時A == pKiloMeter毎時B);
        }
        #endregion

        #region IComparable メンバ
        /// <summary>
        /// A null argument sorts before this instance, so the result is 1. Any other type,
        /// including another speed struct, throws ArgumentOutOfRangeException instead of being
        /// converted.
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

            return this.CompareTo((KiloMeter毎時)otherObject);
        }

        public int CompareTo(KiloMeter毎時 otherKiloMeter毎時)
        {
            return this.mFraction速さ.CompareTo(otherKiloMeter毎時.mFraction速さ);
        }

        public static bool operator <(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return (pKiloMeter毎時A.CompareTo(pKiloMeter毎時B) < 0);
        }

        /// <summary>
        /// Greater-than reuses less-than with the operands swapped, and &gt;= reuses &lt;= the same
        /// way, so all ordering rests on CompareTo.
        /// </summary>
        public static bool operator >(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return (pKiloMeter毎時B < pKiloMeter毎時A);
        }

        public static bool operator <=(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return (pKiloMeter毎時A.CompareTo(pKiloMeter毎時B) <= 0);
        }

        public static bool operator >=(KiloMeter毎時 pKiloMeter毎時A, KiloMeter毎時 pKiloMeter毎時B)
        {
            return (pKiloMeter毎時B <= pKiloMeter毎時A);
        }
        #endregion

        #region キャストオペレータ
        /// <summary>
        /// Multiplies the numerator by 1000 metres per kilometre, so 3/2 km/h becomes 3000/2 m/h.
        /// The product goes to an int parameter, so the numerator times 1000 must fit in int.
        /// </summary>
        public static implicit operator Meter毎時(KiloMeter毎時 pKiloMeter毎時)
        {
            return new Meter毎時(pKiloMeter毎時.mFraction速さ.Get分子 * 1000, pKiloMeter毎時.mFraction速さ.Get分母);
        }

        /// <summary>
        /// An hour is 60 minutes, so the denominator grows: 90/1 km/h becomes 90/60 km/min, which
        /// is 1.5.
        /// </summary>
        public static implicit operator KiloMeter毎分(KiloMeter毎時 pKiloMeter毎時)
        {
            return new KiloMeter毎分(pKiloMeter毎時.mFraction速さ.Get分子, pKiloMeter毎時.mFraction速さ.Get分母 * 60);
        }

        /// <summary>
        /// Applies both factors at once: 6/1 km/h becomes 6000/60 m/min, which is 100.
        /// </summary>
        public static implicit operator Meter毎分(KiloMeter毎時 pKiloMeter毎時)
        {
            return new Meter毎分(pKiloMeter毎時.mFraction速さ.Get分子 * 1000, pKiloMeter毎時.mFraction速さ.Get分母 * 60);
        }

        /// <summary>
        /// This conversion is explicit, unlike the three above. 36/1 km/h becomes 36000/3600 m/s,
        /// which is 10.
        /// </summary>
        public static explicit operator Meter毎秒(KiloMeter毎時 pKiloMeter毎時)
        {
            return new Meter毎秒(pKiloMeter毎時.mFraction速さ.Get分子 * 1000, pKiloMeter毎時.mFraction速さ.Get分母 * 60 * 60);
        }

        public static explicit operator BrabeZa.Fraction(KiloMeter毎時 pKiloMeter毎時)
        {
            return pKiloMeter毎時.GetFraction;
        }
        #endregion

        /// <summary>
        /// Concatenates the prefix, the fraction's text and the length unit. The overload below
        /// passes a display format through to the fraction and builds the string the same way.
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
