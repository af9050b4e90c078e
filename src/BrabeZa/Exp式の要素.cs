/*
 * Represents one element of an arithmetic expression: either a number held as a Fraction, or a
 * symbol held as a term string. Numeric elements carry the term "分数" or another variable-like
 * term. Symbol elements carry Fraction.Zero as their fraction. Static read-only instances supply
 * shared elements for the operators, bracketed operators, parentheses, the equals sign, the
 * joining word " において ", a test element and the fraction 314/100, each exposed through a getter
 * property. ToString decides from the term string whether to show the symbol itself or the
 * fraction.
 */
using System;
using System.Diagnostics;

namespace BrabeZa
{
    /// <summary>
    /// 式を構成する要素です（分数または記号）。
    /// </summary>
    [Serializable()]
    internal struct Exp式の要素
    {
        /// <summary>
        /// These instances are built once when the type initializes, and every getter below returns
        /// the same stored value. The symbol elements go through the string constructor, so each of
        /// them has a zero fraction.
        /// </summary>
        private static readonly Exp式の要素 mテスト = new Exp式の要素("テスト");
		private static readonly Exp式の要素 m円周率 = new Exp式の要素(new Fraction(314, 100));

        private static readonly Exp式の要素 mイコール = new Exp式の要素("＝");

        private static readonly Exp式の要素 mたす = new Exp式の要素("＋");
        private static readonly Exp式の要素 mひく = new Exp式の要素("－");
        private static readonly Exp式の要素 mかける = new Exp式の要素("×");
        private static readonly Exp式の要素 mわる = new Exp式の要素("÷");

        /// <summary>
        /// The bracketed operators are separate terms from the plain ones. ToString does not list
        /// them, so they print their zero fraction.
        /// </summary>
        private static readonly Exp式の要素 m鍵括弧たす = new Exp式の要素("[＋]");
        private static readonly Exp式の要素 m鍵括弧ひく = new Exp式の要素("[－]");
        private static readonly Exp式の要素 m鍵括弧かける = new Exp式の要素("[×]");
        private static readonly Exp式の要素 m鍵括弧わる = new Exp式の要素("[÷]");

        private static readonly Exp式の要素 m左括弧 = new Exp式の要素("(");
        private static readonly Exp式の要素 m右括弧 = new Exp式の要素(")");
        /// <summary>
        /// The term keeps its surrounding spaces, so it does not equal a plain "において" string.
        /// </summary>
        private static readonly Exp式の要素 mにおいて = new Exp式の要素(" において ");

        /// <summary>
        /// mFraction holds the value for numeric elements, and m用語 is the term that ToString
        /// switches on.
        /// </summary>
        private Fraction mFraction;
        private string m用語;

		/// <summary>
		/// コンストラクタ：他の要素をコピーします.
		/// </summary>
		/// <param name="other式の要素"></param>
		internal Exp式の要素(Exp式の要素 other式の要素) {
			// Like the two-argument constructor, this passes the fraction through Fraction's own
			// constructor before storing it.
			this.mFraction = new Fraction(other式の要素.GetFraction);
			this.m用語 = other式の要素.Get記号;
		}

		/// <summary>
		/// コンストラクタ：記号と分数を指定します.
		/// </summary>
		/// <param name="pFraction"></param>
		/// <param name="p用語"></param>
        internal Exp式の要素(Fraction pFraction, string p用語) {
            this.mFraction = new Fraction(pFraction);
            this.m用語 = p用語;
        }
        /// <summary>
        /// Numeric elements get the term "分数", which ToString maps to the fraction text. For
        /// example, new Exp式の要素(3) stores 3/1 with the term "分数".
        /// </summary>
        internal Exp式の要素(Fraction pFraction)
            : this(pFraction, "分数") {
        }
        internal Exp式の要素(int iA)
            : this(new Fraction(iA, 1), "分数") {
        }

        /// <summary>
        /// コンストラクタ：記号を指定します.
        /// </summary>
        /// <param name="p用語"></param>
        internal Exp式の要素(string p用語) {
            this.mFraction = Fraction.Zero;
            this.m用語 = p用語;
        }

        internal static Exp式の要素 テスト {
            get { return mテスト; }
        }

        internal static Exp式の要素 円周率 {
            get { return m円周率; }
        }

        internal static Exp式の要素 イコール {
            get { return mイコール; }
        }

        internal static Exp式の要素 たす {
            get { return mたす; }
        }

        internal static Exp式の要素 ひく {
            get { return mひく; }
        }

        internal static Exp式の要素 かける {
            get { return mかける; }
        }

        internal static Exp式の要素 わる {
            get { return mわる; }
        }

        internal static Exp式の要素 鍵括弧たす {
            get { return m鍵括弧たす; }
        }

        internal static Exp式の要素 鍵括弧ひく {
            get { return m鍵括弧ひく; }
        }

        internal static Exp式の要素 鍵括弧かける {
            get { return m鍵括弧かける; }
        }

        internal static Exp式の要素 鍵括弧わる {
            get { return m鍵括弧わる; }
        }

        internal static Exp式の要素 左括弧 {
            get { return m左括弧; }
        }

        internal static Exp式の要素 右括弧 {
            get { return m右括弧; }
        }

        internal static Exp式の要素 において {
            get { return mにおいて; }
        }

        /// <summary>
        /// 記号文字列を返します。
        /// </summary>
        internal string Get記号 {
            get {
                return m用語;
            }
        }
        /// <summary>
        /// 分数を返します。
        /// </summary>
        internal Fraction GetFraction {
            get {
                return mFraction;
            }
        }

        /// <summary>
        /// 要素の文字列表現を返します。
        /// </summary>
        public override string ToString() {
            // Only the six terms ＋, －, ×, ÷, ( and ) print themselves. Every other term, including
            // "＝" and "[＋]", falls through to the fraction. For example, たす prints "＋", while イコール
            // prints the text of Fraction.Zero.
            switch(m用語) {
                case "分数":
                case "Ａ":
                case "Ｂ":
                case "Ｃ":
                case "Ｄ":
                case "□":
                case "ａ":
                case "ｂ":
                case "ｘ":
                case "ｙ":
                    // The named variable terms give the same result as the default branch.
                    return mFraction.ToString();
                case "＋":
                case "－":
                case "×":
                case "÷":
                case "(":
                case ")":
                    return m用語;
                default:
                    return mFraction.ToString();
            }

        }

        [Conditional("DEBUG")]
        private void check記号() {
            switch(m用語) {
                case " ＋ ":
                case " － ":
                case " × ":
                case " ÷ ":
                    throw new ArgumentException("this.m用語", "Exp式の要素\u3000コンストラクタ： 演算子(＋－×÷)が半角記号で指定されました。");
            }

        }

    }

}
