/*
 * Represents a speed in metres per hour as an exact fraction, metres over hours, and supports
 * arithmetic, equality, ordering and text in the same way as the other speed structs. All
 * behaviour reads the one private fraction field and returns new values instead of changing it. Of
 * its casts to other speed units, only the one to km/h is implicit. The rest need an explicit
 * cast, and each rescales only the denominator.
 */
namespace 単位系
{
using System;

    /// <summary>
    /// meter/hour
    /// </summary>
    [Serializable]
    internal struct Meter毎時 : I速さ, I単位Fraction, IBase単位, IGetFraction, IGetValue, IEquatable<Meter毎時>, IComparable
    {
        /// <summary>
        /// Metres over hours; set only in the constructors and read by every other member.
        /// </summary>
        private BrabeZa.Fraction mFraction速さ;

        public Meter毎時(BrabeZa.Fraction p速さ)
        {
            this.mFraction速さ = p速さ;
        }

        /// <summary>
        /// Distance in metres over time in hours, so (4500, 1) stores 4500 over 1.
        /// </summary>
        public Meter毎時(int i長さ, int i時間)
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
            get { return EN単位名.Meter毎時; }
        }

        /// <summary>
        /// Decimal reading of the fraction; ordering and equality do not use it.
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
        /// Used by ToString to put the hour-speed prefix before the number and m after it.
        /// </summary>
        public string Get冠速さの単位
        {
            get { return "時速"; }
        }

        public string Get尾長さの単位
        {
            get { return "m"; }
        }

        public string Get時間の単位
        {
            get { return "時間"; }
        }

        public string Get道のりの単位
        {
            get { return "m"; }
        }
        #endregion I速さ メンバ

        /// <summary>
        /// Both operands must already be m/h, since the fractions are combined directly.
        /// </summary>
        public static Meter毎時 operator +(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return new Meter毎時(pMeter毎時A.GetFraction + pMeter毎時B.GetFraction);
        }

        public static Meter毎時 operator -(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return new Meter毎時(pMeter毎時A.GetFraction - pMeter毎時B.GetFraction);
        }

        public static Meter毎時 operator *(Meter毎時 pMeter毎時, int pValue)
        {
            return new Meter毎時(pMeter毎時.GetFraction * pValue);
        }

        public static Meter毎時 operator *(int pValue, Meter毎時 pMeter毎時)
        {
            return (pMeter毎時 * pValue);
        }

        /// <summary>
        /// Same-unit division returns a dimensionless fraction. Dividing by an int keeps m/h.
        /// </summary>
        public static BrabeZa.Fraction operator /(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return pMeter毎時A.GetFraction / pMeter毎時B.GetFraction;
        }

        public static Meter毎時 operator /(Meter毎時 pMeter毎時, int pValue)
        {
            return new Meter毎時(pMeter毎時.GetFraction / pValue);
        }

        #region IEquatable<Meter毎時> メンバ
        /// <summary>
        /// A value of another speed struct never equals this one, whatever its magnitude, because
        /// the runtime types must match first.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || !(this.GetType() == otherObject.GetType()))
            {
                return false;
            }

            return Equals((Meter毎時)otherObject);
        }

        public bool Equals(Meter毎時 otherMeter毎時)
        {
            return (this.mFraction速さ == otherMeter毎時.mFraction速さ);
        }

        /// <summary>
        /// Uses the fraction's hash so that it stays aligned with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.mFraction速さ.GetHashCode();
        }

        public static bool operator ==(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            if ((object)pMeter毎時A == null)
            {
                return (object)pMeter毎時B == null;
            }

            if ((object)pMeter毎時B == null)
            {
                return false;
            }

            return (pMeter毎時A.mFraction速さ == pMeter毎時B.mFraction速さ);
        }

        public static bool operator !=(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return !(pMeter毎時A == pMeter毎時B);
        }
        #endregion

        #region IComparable メンバ
        /// <summary>
        /// Returns 1 for null and throws ArgumentOutOfRangeException for any other type rather than
        /// converting units.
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

            return this.CompareTo((Meter毎時)otherObject);
        }

        public int CompareTo(Meter毎時 otherMeter毎時)
        {
            return this.mFraction速さ.CompareTo(otherMeter毎時.mFraction速さ);
        }

        public static bool operator <(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return (pMeter毎時A.CompareTo(pMeter毎時B) < 0);
        }

        /// <summary>
        /// &gt; and &gt;= are the swapped forms of &lt; and &lt;=, so changing CompareTo changes
        /// all four.
        /// </summary>
        public static bool operator >(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return (pMeter毎時B < pMeter毎時A);
        }

        public static bool operator <=(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return (pMeter毎時A.CompareTo(pMeter毎時B) <= 0);
        }

        public static bool operator >=(Meter毎時 pMeter毎時A, Meter毎時 pMeter毎時B)
        {
            return (pMeter毎時B <= pMeter毎時A);
        }
        #endregion

        #region キャストオペレータ
        /// <summary>
        /// Divides by 1000 through the denominator: 4500/1 m/h becomes 4500/1000 km/h, which is
        /// 4.5.
        /// </summary>
        public static implicit operator KiloMeter毎時(Meter毎時 pMeter毎時)
        {
            return new KiloMeter毎時(pMeter毎時.mFraction速さ.Get分子, pMeter毎時.mFraction速さ.Get分母 * 1000);
        }

        /// <summary>
        /// Both factors go on the denominator, 60 × 1000 = 60000, so 120000/1 m/h becomes 2 km/min.
        /// The denominator times 60000 must fit in int.
        /// </summary>
        public static explicit operator KiloMeter毎分(Meter毎時 pMeter毎時)
        {
            return new KiloMeter毎分(pMeter毎時.mFraction速さ.Get分子, pMeter毎時.mFraction速さ.Get分母 * 60 * 1000);
        }

        /// <summary>
        /// 120/1 m/h becomes 120/60 m/min, which is 2.
        /// </summary>
        public static explicit operator Meter毎分(Meter毎時 pMeter毎時)
        {
            return new Meter毎分(pMeter毎時.mFraction速さ.Get分子, pMeter毎時.mFraction速さ.Get分母 * 60);
        }

        /// <summary>
        /// 7200/1 m/h becomes 7200/3600 m/s, which is 2.
        /// </summary>
        public static explicit operator Meter毎秒(Meter毎時 pMeter毎時)
        {
            return new Meter毎秒(pMeter毎時.mFraction速さ.Get分子, pMeter毎時.mFraction速さ.Get分母 * 3600);
        }

        public static explicit operator BrabeZa.Fraction(Meter毎時 pMeter毎時)
        {
            return pMeter毎時.GetFraction;
        }
        #endregion

        /// <summary>
        /// Prefix, fraction text and m, with the overload forwarding a display format to the
        /// fraction.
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
