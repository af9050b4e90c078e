/*
 * Represents a speed in metres per second as an exact fraction, metres over seconds. Besides the
 * fraction and (int, int) constructors, it can be built from a Meter and a Second, or from a metre
 * count and a Second, and each of these checks its input and throws ArgumentOutOfRangeException on
 * a mismatch. Arithmetic, equality, ordering and text follow the same pattern as the other speed
 * structs. Every cast from here to another speed struct is implicit, and each rescales the stored
 * fraction.
 */
namespace 単位系
{
using System;

    [Serializable]
    internal struct Meter毎秒 : I速さ, I単位Fraction, IBase単位, IGetFraction, IGetValue, IEquatable<Meter毎秒>, IComparable
    {
        /// <summary>
        /// Metres over seconds. Each of the four constructors assigns it, and all other members
        /// only read it.
        /// </summary>
        private BrabeZa.Fraction mFraction速さ;

        public Meter毎秒(BrabeZa.Fraction p速さ)
        {
            this.mFraction速さ = p速さ;
        }

        /// <summary>
        /// Distance in metres over time in seconds, so (100, 8) stores 100 over 8.
        /// </summary>
        public Meter毎秒(int i長さ, int i時間)
            : this(new BrabeZa.Fraction(i長さ, i時間))
        {
        }

        public Meter毎秒(Meter pMeter, Second pSecond)
        {
            // GetValue % 1 is the fractional part. 2.5 metres leaves 0.5 and is rejected, while 3
            // leaves 0 and passes, because the next step truncates to int.
            if (pMeter.GetValue % 1 > 0)
            {
                throw new ArgumentOutOfRangeException("pMeter", "Meterは整数値を指定してください。");
            }

            // The checked metre value, cast to int, is divided by the seconds' fraction, so 100
            // metres over a Second of 8 gives 100 divided by 8.
            this.mFraction速さ = new BrabeZa.Fraction((int)pMeter.GetValue / pSecond.GetFraction);
        }

        public Meter毎秒(数え方 p数え方, Second pSecond)
        {
            // A count is accepted only when its unit is metres. Any other unit throws instead of
            // being converted.
            if (p数え方.Get単位 != EN単位名.Meter)
            {
                throw new ArgumentOutOfRangeException("p数え方", "数え方はEN単位名.Meterを指定してください。");
            }

            // Unlike the Meter constructor, this one divides the count's fraction as it is, so a
            // non-integer metre count is accepted.
            this.mFraction速さ = new BrabeZa.Fraction(p数え方.GetFraction / pSecond.GetFraction);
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
            get { return EN単位名.Meter毎秒; }
        }

        /// <summary>
        /// Decimal reading of the fraction; equality and ordering use the fraction instead.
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
        /// Used by ToString to place the second-speed prefix before the number and m after it.
        /// </summary>
        public string Get冠速さの単位
        {
            get { return "秒速"; }
        }

        public string Get尾長さの単位
        {
            get { return "m"; }
        }

        public string Get時間の単位
        {
            get { return "秒"; }
        }

        public string Get道のりの単位
        {
            get { return "m"; }
        }

        #endregion I速さ メンバ

        /// <summary>
        /// Both operands must be m/s, since the fractions are combined without any unit conversion.
        /// </summary>
        public static Meter毎秒 operator +(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return new Meter毎秒(pMeter毎秒A.GetFraction + pMeter毎秒B.GetFraction);
        }

        public static Meter毎秒 operator -(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return new Meter毎秒(pMeter毎秒A.GetFraction - pMeter毎秒B.GetFraction);
        }

        public static Meter毎秒 operator *(Meter毎秒 pMeter毎秒, int pValue)
        {
            return new Meter毎秒(pMeter毎秒.GetFraction * pValue);
        }

        public static Meter毎秒 operator *(int pValue, Meter毎秒 pMeter毎秒)
        {
            return (pMeter毎秒 * pValue);
        }

        /// <summary>
        /// Speed over speed gives a unitless fraction. Dividing by an int keeps m/s.
        /// </summary>
        public static BrabeZa.Fraction operator /(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return pMeter毎秒A.GetFraction / pMeter毎秒B.GetFraction;
        }

        public static Meter毎秒 operator /(Meter毎秒 pMeter毎秒, int pValue)
        {
            return new Meter毎秒(pMeter毎秒.GetFraction / pValue);
        }

        #region IEquatable<Meter毎秒> メンバ
        /// <summary>
        /// Only another Meter毎秒 can match, so equal speeds held in other speed structs return
        /// false.
        /// </summary>
        public override bool Equals(object otherObject)
        {
            if (otherObject == null || !(this.GetType() == otherObject.GetType()))
            {
                return false;
            }

            return Equals((Meter毎秒)otherObject);
        }

        public bool Equals(Meter毎秒 otherMeter毎秒)
        {
            return (this.mFraction速さ == otherMeter毎秒.mFraction速さ);
        }

        /// <summary>
        /// Mirrors Equals by hashing the same fraction.
        /// </summary>
        public override int GetHashCode()
        {
            return this.mFraction速さ.GetHashCode();
        }

        public static bool operator ==(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            if ((object)pMeter毎秒A == null)
            {
                return (object)pMeter毎秒B == null;
            }

            if ((object)pMeter毎秒B == null)
            {
                return false;
            }

            return (pMeter毎秒A.mFraction速さ == pMeter毎秒B.mFraction速さ);
        }

        public static bool operator !=(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return !(pMeter毎秒A == pMeter毎秒B);
        }
        #endregion

        #region IComparable メンバ
        /// <summary>
        /// Null sorts first and returns 1. A mismatched type throws ArgumentOutOfRangeException.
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

            return this.CompareTo((Meter毎秒)otherObject);
        }

        public int CompareTo(Meter毎秒 otherMeter毎秒)
        {
            return this.mFraction速さ.CompareTo(otherMeter毎秒.mFraction速さ);
        }

        public static bool operator <(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return (pMeter毎秒A.CompareTo(pMeter毎秒B) < 0);
        }

        /// <summary>
        /// &gt; and &gt;= call &lt; and &lt;= with the operands swapped.
        /// </summary>
        public static bool operator >(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return (pMeter毎秒B < pMeter毎秒A);
        }

        public static bool operator <=(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return (pMeter毎秒A.CompareTo(pMeter毎秒B) <= 0);
        }

        public static bool operator >=(Meter毎秒 pMeter毎秒A, Meter毎秒 pMeter毎秒B)
        {
            return (pMeter毎秒B <= pMeter毎秒A);
        }
        #endregion

        #region キャストオペレータ
        /// <summary>
        /// 3600 seconds per hour goes on the numerator and 1000 metres per kilometre on the
        /// denominator: 10/1 m/s becomes 36000/1000 km/h, which is 36. The numerator times 3600
        /// must fit in int.
        /// </summary>
        public static implicit operator KiloMeter毎時(Meter毎秒 pMeter毎秒)
        {
            return new KiloMeter毎時(pMeter毎秒.mFraction速さ.Get分子 * 3600, pMeter毎秒.mFraction速さ.Get分母 * 1000);
        }

        /// <summary>
        /// 2/1 m/s becomes 7200/1 m/h.
        /// </summary>
        public static implicit operator Meter毎時(Meter毎秒 pMeter毎秒)
        {
            return new Meter毎時(pMeter毎秒.mFraction速さ.Get分子 * 3600, pMeter毎秒.mFraction速さ.Get分母);
        }

        /// <summary>
        /// 50/1 m/s becomes 3000/1000 km/min, which is 3.
        /// </summary>
        public static implicit operator KiloMeter毎分(Meter毎秒 pMeter毎秒)
        {
            return new KiloMeter毎分(pMeter毎秒.mFraction速さ.Get分子 * 60, pMeter毎秒.mFraction速さ.Get分母 * 1000);
        }

        /// <summary>
        /// 2/1 m/s becomes 120/1 m/min.
        /// </summary>
        public static implicit operator Meter毎分(Meter毎秒 pMeter毎秒)
        {
            return new Meter毎分(pMeter毎秒.mFraction速さ.Get分子 * 60, pMeter毎秒.mFraction速さ.Get分母);
        }

        public static explicit operator BrabeZa.Fraction(Meter毎秒 pMeter毎秒)
        {
            return pMeter毎秒.GetFraction;
        }
        #endregion

        /// <summary>
        /// Prefix, fraction text and m. The overload forwards a display format to the fraction.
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
