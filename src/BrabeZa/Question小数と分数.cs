/*
 * Builds one exercise that rewrites a Fraction in another notation, either as text or as layout
 * items drawn through DrawItems. The constructor fixes the fraction, the notation of the problem
 * side and of the answer side, and the equals sign; for rounded-decimal answers it also stores the
 * rounded text up front. Get小数文字列 lazily produces the decimal text, in which braces enclose the
 * repeating block, and the repeating-block checks, the digit-count check and both renderers read
 * that one cached string. Equality and hashing depend only on the fraction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    /// <summary>
    /// 小数から分数に[形式ごとの変換]の問題を作る
    /// </summary>
    [Serializable]
    class Question小数と分数 : ABQuestion作図付き問題
    {
        #region フィールド
        // 分数
        Fraction mFraction;

        // 十進展開
        decimal m小数;
        /// <summary>
        /// Filled lazily by Get小数文字列, or up front by the constructor for rounded-decimal answers;
        /// once it is non-null it is never recomputed.
        /// </summary>
        string m小数文字列;

        /// <summary>
        /// Digit limit passed to MyMath.Get分数を小数で表示 when the decimal text is produced lazily.
        /// </summary>
        int m小数位の桁数 = 8;

        // 循環節
        string str循環節;

        // 計算式の種類
        internal EN分数の表示形式 mEN問題の出力タイプ;
        internal EN分数の表示形式 mEN解答の出力タイプ;
        #endregion

        #region 構築・破棄
        /// <summary>
        /// class Question小数と分数
        /// </summary>
        private Question小数と分数()
        {
        }

        /// <summary>
        /// class Question小数と分数
        /// </summary>
        internal Question小数と分数(Fraction pFraction1, EN分数の表示形式 pEN問題の出力タイプ, EN分数の表示形式 pEN解答の出力タイプ, string p等号)
        {
            this.mFraction = pFraction1;
            this.mEN問題の出力タイプ = pEN問題の出力タイプ;
            this.mEN解答の出力タイプ = pEN解答の出力タイプ;
            this.str計算記号 = " ÷ ";
            this.str等号 = p等号;

            // m小数 is filled only for the two decimal answer types; for any other type it stays 0,
            // so Is概数表示可能な少数か is false.
            if(pEN解答の出力タイプ==EN分数の表示形式.循環小数)
            {
                this.m小数 = mFraction.ConvertToDecimal();
            }

            if (pEN解答の出力タイプ == EN分数の表示形式.概数小数)
            {
                this.m小数 = mFraction.ConvertToDecimal();
                // Storing the rounded text here means the lazy getter never replaces it, so the
                // text output and the drawn answer both show this rounded value rather than the
                // MyMath.Get分数を小数で表示 output.
                this.m小数文字列 = MyMath.Get四捨五入((decimal)mFraction.Get分子/ (decimal)mFraction.Get分母, - 2).ToString(Program.AppCurrentCulture);
            }
        }

        #endregion

        #region 変数プロパティ

        /// <summary>
        /// Get分子分母の指定順にして返す
        /// </summary>
        internal Fraction GetFraction
        {
            get
            {
                return this.mFraction;
            }
        }

        internal string Get小数文字列
        {
            get
            {
                // Null means not yet computed; the result is kept for every later call.
                if(m小数文字列==null)
                {
                    m小数文字列 = MyMath.Get分数を小数で表示(mFraction, m小数位の桁数);
                }
                return m小数文字列;
            }
        }

        internal string str計算記号
        {
            get;
            set;
        }

        internal string str等号
        {
            get;
            set;
        }

        internal bool Is循環小数
        {
            get
            {
                if(Get小数文字列.Any(s => s=='{'))
                {
                    // 1.234{56}
                    return true;
                }
                // 0.123456
                return false;
            }
        }

        /// <summary>
        /// 小数文字列の循環節の桁数。循環節がないときは0。
        /// </summary>
        internal int Get循環節Length
        {
            get
            {
                if(!Get小数文字列.Any(s => s == '{'))
                {
                    return 0;
                }
                // str循環節 caches the block; a null or empty value triggers a new extraction.
                if(string.IsNullOrEmpty(str循環節))
                {
                    str循環節 = get循環節();
                }
                // get循環節 returns "{}" when splitting on braces leaves no second piece, so that
                // sentinel counts as no repeating block.
                if (str循環節 == "{}")
                {
                    return 0;
                }
                return str循環節.Length;
            }

        }

        /// <summary>
        /// 循環節の桁数が ① 0.1, 0.2 ② 0.11, 0.12
        /// </summary>
        internal bool Is分数と循環小数の変換が可能
        {
            get
            {
                // The length includes the braces, so "0.{3}" (5 characters, block "3") passes and
                // returns true, while "0.12{34}" (8 characters) fails here.
                if(Get小数文字列.Length > 6)return false;
                if(Get循環節Length==1 || Get循環節Length ==2)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 小数点以下が1～3桁のときだけ変換可能
        /// </summary>
        internal bool Is分数と少数の変換が可能
        {
            get
            {
                int dig = get小数の桁数();
                // get小数の桁数 returns 100 for repeating decimals and 0 for integers, so only
                // terminating values with 1 to 3 places pass; "0.125" gives 3 and true.
                if(0 < dig && dig < 4)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 整数部分と合わせて6桁を超える
        /// </summary>
        internal bool Is概数表示可能な少数か
        {
            get
            {
                // Judged on the full culture-formatted text of m小数, integer part and point
                // included: "0.142857" has 8 characters and qualifies, "0.25" has 4 and does not.
                if(6 < (m小数.ToString(Program.AppCurrentCulture)).Length)
                {
                    return true;
                }
                return false;
            }
        }

        internal override string Get問題AsString
        {
            get
            {
                return get指定形式の文字列(mFraction, mEN問題の出力タイプ) + str等号;
            }
        }
        internal override string Get問題と解AsString
        {
            get
            {
                return get指定形式の文字列(mFraction, mEN問題の出力タイプ) + str等号 + get指定形式の文字列(mFraction, mEN解答の出力タイプ);
            }
        }
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            yield return this.str計算記号;
        }
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            yield return get指定形式の文字列(mFraction, mEN問題の出力タイプ);
        }
        internal override IEnumerable<string> Str解Enumerator()
        {
            yield return get指定形式の文字列(mFraction, mEN解答の出力タイプ);
        }
        #endregion
        #region privateメソッド

        public override string ToString()
        {
            return string.Format("Question小数と分数 : {0} ", Get問題と解AsString);
        }

        /// <summary>
        /// 指定形式の文字列に変更
        /// </summary>
        private string get指定形式の文字列(Fraction pFraction,EN分数の表示形式 pEN分数と小数タイプ)
        {
            // Both decimal notations share the cached decimal string, so a rounded value stored by
            // the constructor also appears on the problem side; 数式 gives numerator, symbol and
            // denominator, so 3/4 becomes "3 ÷ 4".
            switch (pEN分数と小数タイプ)
            {
                case EN分数の表示形式.分数:
                    return pFraction.ToString();

                case EN分数の表示形式.循環小数:
                case EN分数の表示形式.概数小数:
                    return Get小数文字列;

                case EN分数の表示形式.数式:
                    var ss = pFraction.Get分子.ToString(Program.AppCurrentCulture)
                        + this.str計算記号 + pFraction.Get分母.ToString(Program.AppCurrentCulture);
                    return ss;

                default:
                    // An unknown notation yields this message as the question text instead of
                    // throwing.
                    return "Question小数と分数.get指定形式の文字列:未知の形式が指定されました。";
            }
        }

        static char[] m括弧 = "{}".ToCharArray();
        /// <summary>
        /// 循環節の文字列を返す。含まない場合は "{}" を返す。
        /// </summary>
        private string get循環節()
        {
            var dsim = this.Get小数文字列;
            // Splitting "1.234{56}" on both braces gives "1.234", "56" and an empty tail, so the
            // second piece is the block.
            var split = dsim.Split(m括弧);

            if (split.Length > 1)
            {
                return split[1];
            }
            return "{}";
        }
        char[] mピリオド = ".".ToCharArray();
        /// <summary>
        /// 小数点以下の桁数。循環節を含むときは100
        /// </summary>
        private int get小数の桁数()
        {
            var dsim = this.Get小数文字列;
            // 100 is a sentinel above any plain place count, so Is分数と少数の変換が可能 rejects repeating
            // decimals.
            if (this.Get小数文字列.Any(s => s == '{'))
            {
                //循環節を含むとき
                return 100;
            }
            //小数点としてのピリオドが入っているか
            var pSplitItems = dsim.Split(mピリオド);

            // Exactly two pieces means one point: "3.25" gives 2, while "3" stays one piece and
            // gives 0.
            if (pSplitItems.Length == 2)
            {
                //小数を含む
                return pSplitItems[1].Length;
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// Added to the text row's y when drawing the decimal-point dot.
        /// </summary>
        static int m小数点の高さ = 14;
        /// <summary>
        /// Added to x, not y: it shifts each repeating-block dot rightwards from a digit's left
        /// edge.
        /// </summary>
        static int m循環節のドットY = 7;

        #region 等しい
        public override bool Equals(object otherObject)
        {
            // Different runtime types are unequal even when they hold the same fraction.
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            return Equals(otherObject as Question小数と分数);
        }

        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == default(ABQuestion問題))
            {
                return false;
            }
            Question小数と分数 obj = otehrQuestion as Question小数と分数;

            if (obj != default(Question小数と分数) && this.Equals(obj))
            {
                return true;
            }
            return false;
        }

        public bool Equals(Question小数と分数 otehrQuestion)
        {
            if (otehrQuestion == default(Question小数と分数))
            {
                return false;
            }

            // Only the fraction is compared; questions with different notations or equals signs
            // are still equal.
            return this.mFraction.Equals(otehrQuestion.mFraction);
        }
        public override int GetHashCode()
        {
            // Hashes the fraction alone, consistent with Equals.
            return this.mFraction.GetHashCode();
        }
        public static bool operator ==(Question小数と分数 pQuestion1, Question小数と分数 pQuestion2)
        {
            // ReferenceEquals keeps this operator from recursing; the Equals overloads compare
            // against null with == and rely on that.
            if (object.ReferenceEquals(pQuestion1, null))
            {
                return object.ReferenceEquals(pQuestion2, null);
            }
            if (object.ReferenceEquals(pQuestion2, null))
            {
                return false;
            }
            return pQuestion1.Equals(pQuestion2);
        }
        public static bool operator !=(Question小数と分数 pQuestion1, Question小数と分数 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }
        #endregion

        #region エンジンに記述させる
        public override void AddTuple問題と解(int i問題番号,  Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷)
        {
            // The answer uses colour 22 only for colour printing; the problem side always uses 12.
            int fontColor = isColor印刷 ? 22 : 12;
            const int 問題のfontColor = 12;
            const int m2項目の間隔 = 4;

            const int _定数y1 = 15;
            const int _定数y2 = _定数y1 + 12;
            const int _定数y3 = _定数y1 + 15;
            // The number is drawn on the lower row (y+30), and the problem starts at the
            // rectangle's x plus the offset Addナンバー returns.
            int p問題の左端 = pRectangle.X + pDrawItems.Addナンバー(i問題番号, pRectangle.X, pRectangle.Y+ _定数y3);
            int p問題の上端 = pRectangle.Y +_定数y1;
            // Fractions are anchored at the higher y+15, single-line text at y+27.
            int p問題の項目縦位置 = pRectangle.Y + _定数y2;
            switch (this.mEN問題の出力タイプ)
            {
                case EN分数の表示形式.分数:
                    p問題の左端 += pDrawItems.Add分数(問題のfontColor, this.mFraction, p問題の左端, p問題の上端);
                    break;
                case EN分数の表示形式.循環小数:
                    p問題の左端 += addTuple小数の文字列(問題のfontColor, p問題の左端, p問題の項目縦位置, pDrawItems, this.Get小数文字列);
                    break;
                case EN分数の表示形式.数式:
                    //分子
                    p問題の左端 += pDrawItems.Add半角文字列(問題のfontColor, this.mFraction.Get分子.ToString(), p問題の左端, p問題の項目縦位置);

                    //計算記号
                    p問題の左端 += pDrawItems.Add記号文字列(問題のfontColor, this.str計算記号, p問題の左端, p問題の項目縦位置);

                    //分母
                    p問題の左端 += pDrawItems.Add半角文字列(問題のfontColor, this.mFraction.Get分母.ToString(), p問題の左端, p問題の項目縦位置);
                    break;
                // A rounded-decimal problem side draws nothing, so only the equals sign precedes
                // the answer.
                case EN分数の表示形式.概数小数:
                    break;
            }
            p問題の左端 += pDrawItems.Add記号文字列(問題のfontColor, this.str等号, p問題の左端, p問題の項目縦位置);
            // Four pixels of space between the equals sign and the answer.
            p問題の左端 += m2項目の間隔;
            if(is解答付き)
            {
                switch (this.mEN解答の出力タイプ)
                {
                    case EN分数の表示形式.分数:
                        p問題の左端 += pDrawItems.Add分数(fontColor, this.mFraction, p問題の左端, p問題の上端);
                        break;
                    case EN分数の表示形式.循環小数:
                    case EN分数の表示形式.概数小数:
                        // The answer is the last item, so its returned width is not added to the
                        // left edge.
                        addTuple小数の文字列(fontColor, p問題の左端, p問題の項目縦位置, pDrawItems, this.Get小数文字列);
                        break;
                    // Other answer notations, such as 数式, draw nothing.
                    default:
                        break;
                }
            }
        }

        private static int addTuple小数の文字列(int fontColor,int _p問題の左端, int _p問題の上端,DrawItems _drawItems, string pStr小数の文字列)
        {
            // Repeating-block dots sit 5 px above the text row.
            int _p循環節の上端 = _p問題の上端-5;
            // x runs 4 px ahead of the left edge: the integer part is drawn at x-4, so after its
            // width is added x ends 4 px past it, where the point dot goes.
            int x = _p問題の左端 + 4;


            bool is循環節あり = pStr小数の文字列.Any(s => s == Assist.chr左括弧);
            // split_[0] is the integer part, and split_[1], when present, holds the digits after
            // the point.
            string[] split_ = pStr小数の文字列.Split(Assist.Trim小数点, StringSplitOptions.None);
            x += _drawItems.Add半角文字列(fontColor, split_[0], x-4, _p問題の上端);

            // With no point the returned width is the integer part plus the 4 px lead.
            if (split_.Length == 1)
            {
                //小数点が含まれないとき
                return x - _p問題の左端;
            }

            //小数点を表示する
            _drawItems.Add点(fontColor, x, _p問題の上端 + m小数点の高さ, 3, 3);
            // The point dot takes 3 px of width.
            x += 3;

            if(!is循環節あり)
            {
                x += _drawItems.Add半角文字列(fontColor, split_[1], x, _p問題の上端);
                return x - _p問題の左端;
            }

            //循環節を含むとき
            string s循環節の前;
            string s循環節;

            // split1[0] is the text before the first bracket and split1[1] the text after it, i.e.
            // the plain lead and the repeating block.
            var split1 = split_[1].Split(Assist.get括弧, StringSplitOptions.None);

            // With a single piece the whole fractional part is drawn as the repeating block, with
            // no plain lead.
            if (split1.Length == 1)
            {
                //終わりの"}"対応が不足
                s循環節 = split1[0];

                // Dots follow the block length: one dot for one digit, one over each of two digits
                // 11 px apart, and for three or more a dot over the first and near the last digit.
                switch (split1[0].Length)
                {
                    case 1:
                        _drawItems.Add点(fontColor, x + m循環節のドットY, _p循環節の上端, 3, 3);
                        x += _drawItems.Add半角文字列(fontColor, s循環節, x, _p問題の上端);
                        break;
                    case 2:
                        _drawItems.Add点(fontColor, x + m循環節のドットY, _p循環節の上端, 3, 3);
                        _drawItems.Add点(fontColor, x + 11 + m循環節のドットY, _p循環節の上端, 3, 3);
                        x += _drawItems.Add半角文字列(fontColor, s循環節, x, _p問題の上端);
                        break;
                    default:
                        _drawItems.Add点(fontColor, x + m循環節のドットY, _p循環節の上端, 3, 3);
                        x += _drawItems.Add半角文字列(fontColor, s循環節, x, _p問題の上端);
                        // x is already past the block, so stepping back by the offset puts the dot
                        // near its final digit.
                        _drawItems.Add点(fontColor, x - m循環節のドットY, _p循環節の上端, 3, 3);
                        break;
                }
            }
            else
            {
                s循環節の前 = split1[0];
                s循環節 = split1[1];

                switch (split1[1].Length)
                {
                    case 1:
                        // The lead is drawn first so x points at the block's first digit before
                        // the dots are placed.
                        x += _drawItems.Add半角文字列(fontColor, s循環節の前, x, _p問題の上端);
                        _drawItems.Add点(fontColor, x + m循環節のドットY, _p循環節の上端, 3, 3);
                        x += _drawItems.Add半角文字列(fontColor, s循環節, x, _p問題の上端);
                        break;
                    case 2:
                        x += _drawItems.Add半角文字列(fontColor, s循環節の前, x, _p問題の上端);
                        _drawItems.Add点(fontColor, x + m循環節のドットY, _p循環節の上端, 3, 3);
                        _drawItems.Add点(fontColor, x + 11 + m循環節のドットY, _p循環節の上端, 3, 3);
                        x += _drawItems.Add半角文字列(fontColor, s循環節, x, _p問題の上端);
                        break;
                    default:
                        x += _drawItems.Add半角文字列(fontColor, s循環節の前, x, _p問題の上端);
                        _drawItems.Add点(fontColor, x + m循環節のドットY, _p循環節の上端, 3, 3);
                        x += _drawItems.Add半角文字列(fontColor, s循環節, x, _p問題の上端);
                        _drawItems.Add点(fontColor, x - m循環節のドットY, _p循環節の上端, 3, 3);
                        break;
                }
            }
            // Returns the total width drawn, 4 px lead included, so the caller can advance its
            // left edge.
            return x - _p問題の左端;
        }
        #endregion
    }
}
