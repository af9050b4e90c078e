/*
 * Stores the settings of an average-value question and builds water-volume questions in L and dL.
 * The 平均値問題文と指定範囲 struct only holds texts, table headings, unit names, numeric limits and a
 * delegate, and hands them out through getters. Each Question水かさ keeps a list of amounts, a
 * condition value and an optional relation word. The condition picks the title, the answer text
 * and which labels are drawn, and AddTuple問題と解 lays out the volume drawings, then a label row
 * along the bottom, then the red answers if asked. Equality and hashing look only at the amounts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using 単位系;

namespace BrabeZa
{
    /// <summary>
    /// Plain value holder: every field is set once by the constructors and read back through
    /// getters with no checks.
    /// </summary>
    [Serializable]
    struct 平均値問題文と指定範囲
    {
        /// <summary>
        /// Question texts read by position; the six positional getters below need at least six
        /// entries.
        /// </summary>
        List<string> m問題中の文字列;
        List<string> m表左の項目群;
        List<string> m表上の項目群;
        EN単位名 mEN単位名;
        EN単位名 mEN数え方;
        int mMin減少率;
        int mMax増加幅;
        decimal mデータの最大値;
        decimal mデータの最小桁数;
        decimal m平均値の最小桁数;
        int mデータ数;
        Func<IEnumerable<I単位Decimal>, IEnumerable<string>, Tuple<I単位Decimal, string>> mFunc;

        /// <summary>
        /// The three string sequences are copied into new lists, so later changes to the caller's
        /// sequences are not seen here.
        /// </summary>
        internal 平均値問題文と指定範囲(IEnumerable<string> p問題中の文字列, IEnumerable<string> p表左の項目群, IEnumerable<string> p表上の項目群, EN単位名 pEN単位名, EN単位名 pEN数え方, int pMin減少率, int pMax減少率, decimal pデータの最大値, decimal pデータの最小桁数, decimal p平均値の最小桁数, int pデータ数, Func<IEnumerable<I単位Decimal>, IEnumerable<string>, Tuple<I単位Decimal, string>> pFunc)
        {
            this.m問題中の文字列 = new List<string>(p問題中の文字列);
            this.m表左の項目群 = new List<string>(p表左の項目群);
            this.m表上の項目群 = new List<string>(p表上の項目群);
            this.mEN単位名 = pEN単位名;
            this.mEN数え方 = pEN数え方;
            this.mMin減少率 = pMin減少率;
            // The value passed as pMax減少率 is stored in mMax増加幅 and returned by GetMax減少率.
            this.mMax増加幅 = pMax減少率;
            this.mデータの最大値 = pデータの最大値;
            this.mデータの最小桁数 = pデータの最小桁数;
            this.m平均値の最小桁数 = p平均値の最小桁数;
            this.mデータ数 = pデータ数;
            this.mFunc = pFunc;
        }
        /// <summary>
        /// Same as the full constructor, with the counting unit set to EN単位名.None.
        /// </summary>
        internal 平均値問題文と指定範囲(IEnumerable<string> p問題中の文字列, IEnumerable<string> p表左の項目群, IEnumerable<string> p表上の項目群, EN単位名 pEN単位名, int pMin減少率, int pMax減少率, decimal pデータの最大値, decimal pデータの最小桁数, decimal p平均値の最小桁数, int pデータ数, Func<IEnumerable<I単位Decimal>, IEnumerable<string>, Tuple<I単位Decimal, string>> pFunc)
            : this(p問題中の文字列, p表左の項目群, p表上の項目群, pEN単位名, EN単位名.None, pMin減少率, pMax減少率, pデータの最大値, pデータの最小桁数, p平均値の最小桁数, pデータ数, pFunc)
        {
        }
        /// <summary>
        /// Passes p平均値の最小桁数 for both the data and the average minimum digits, so the two come out
        /// equal.
        /// </summary>
        internal 平均値問題文と指定範囲(IEnumerable<string> p問題中の文字列, IEnumerable<string> p表左の項目群, IEnumerable<string> p表上の項目群, EN単位名 pEN単位名, int pMin変化率, int pMax変化率, decimal pデータの最大値, decimal p平均値の最小桁数, int pデータ数, Func<IEnumerable<I単位Decimal>, IEnumerable<string>, Tuple<I単位Decimal, string>> pFunc)
            : this(p問題中の文字列, p表左の項目群, p表上の項目群, pEN単位名, pMin変化率, pMax変化率, pデータの最大値, p平均値の最小桁数, p平均値の最小桁数, pデータ数, pFunc)
        {
        }

        internal IEnumerable<string> Get問題中の文字列 { get { return m問題中の文字列; } }
        /// <summary>
        /// ElementAt throws if the list holds fewer entries than the index asked for, here index 0.
        /// </summary>
        internal string GetDataTitle { get { return m問題中の文字列.ElementAt(0); } }
        internal string Get平均の比較の問題文 { get { return m問題中の文字列.ElementAt(1); } }
        internal string Get平均の比較の接続文字 { get { return m問題中の文字列.ElementAt(2); } }
        internal string Get全体の平均の問題文 { get { return m問題中の文字列.ElementAt(3); } }
        internal string Get全体の数え方 { get { return m問題中の文字列.ElementAt(4); } }
        internal string Get全体の平均名 { get { return m問題中の文字列.ElementAt(5); } }
        internal IEnumerable<string> Get表左の項目群 { get { return m表左の項目群; } }
        internal IEnumerable<string> Get表上の項目群 { get { return m表上の項目群; } }
        public EN単位名 GetEN単位名 { get { return mEN単位名; } }
        public EN単位名 GetEN単位の数え方 { get { return mEN数え方; } }
        public int GetMin減少率 { get { return mMin減少率; } }
        public int GetMax減少率 { get { return mMax増加幅; } }
        public decimal Getデータの最大値 { get { return mデータの最大値; } }
        public decimal Getデータの最小桁数 { get { return mデータの最小桁数; } }
        public decimal Get平均値の最小桁数 { get { return m平均値の最小桁数; } }
        public int Getデータ数 { get { return mデータ数; } }
        public Func<IEnumerable<I単位Decimal>, IEnumerable<string>, Tuple<I単位Decimal, string>> GetFunc { get { return mFunc; } }
    }

    [Serializable]
    class Question水かさ : ABQuestion作図付き問題, IEquatable<Question水かさ>
    {
        internal const string strあわせて = "あわせて";
        internal const string strちがい = "ちがい";

        const int font図説12黒 = 18;
        const int font解答14赤 = 22;
        const int i線色DimGray = 1111;
        const int chr半角文字の高さ25 = 25;
        const int chr半角文字の幅11 = 11;
        const int chr全角数字の幅20 = 20;

        /// <summary>
        /// Static list shared by every instance; only read here, for the labels ア, イ and ウ.
        /// </summary>
        static List<string> mIEstrアイウ = new List<string>() { "ア", "イ", "ウ" };
        static int i図形マージン15 = 15;
        /// <summary>
        /// Each amount is turned into text by new DeciLiters(int), so it is handled as a count of
        /// deciliters.
        /// </summary>
        List<int> m液量群;
        EN量と測定の問題の条件 mEN量と測定の問題の条件;

        /// <summary>
        /// Relation word shown in the answer row; stays null when the two-argument constructor is
        /// used.
        /// </summary>
        string str等号;


        internal Question水かさ(IEnumerable<int> pIE液量群, EN量と測定の問題の条件 pEN図形の問題の条件)
        {
            // ToList copies the sequence, so the question keeps its own list of amounts.
            this.m液量群 = pIE液量群.ToList();
            this.mEN量と測定の問題の条件 = pEN図形の問題の条件;
        }
        internal Question水かさ(IEnumerable<int> pIE液量群, string p等号, EN量と測定の問題の条件 pEN図形の問題の条件)
        {
            this.m液量群 = pIE液量群.ToList();
            str等号 = p等号;
            this.mEN量と測定の問題の条件 = pEN図形の問題の条件;
        }
        /// <summary>
        /// Two volumes related by p等号 (以上, 以下 or ちがい). No condition is passed, so the question
        /// holds None. The flag is not read; every caller passes true.
        /// </summary>
        internal Question水かさ(int p水かさ1, int p水かさ2, string p等号, bool pIs表示)
            : this(new List<int> { p水かさ1, p水かさ2 }, p等号, EN量と測定の問題の条件.None)
        {
        }
        internal override string Get問題と解AsString
        {
            get
            {
                // Safe to call First for any condition, because Str解Enumerator yields exactly one
                // string, empty for unknown conditions.
                return Str解Enumerator().First();
            }
        }
        internal override string Get問題AsString
        {
            get
            {
                // Titles group the conditions: measuring, sums of two, the sum of three,
                // differences, and the summary.
                switch (mEN量と測定の問題の条件)
                {
                    case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                        {
                            return "水かさの計測 LとdL";
                        }
                    case EN量と測定の問題の条件.基本N242N水かさNあわせて:
                    case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位:
                    case EN量と測定の問題の条件.基本N244N水かさNあわせて:
                        {
                            return "水かさの合成　和 LとdL";
                        }
                    case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                        {
                            return "水かさの合成　和 LとdL";
                        }
                    case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ:
                    case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり:
                    case EN量と測定の問題の条件.基本N247N水かさの計算Nちがい:
                        {
                            return "水かさの合成　差 LとdL";
                        }
                    case EN量と測定の問題の条件.まとめN248N水のかさのまとめ:
                        {
                            return "水かさの合成のまとめ";
                        }
                    default:
                        {
                            // Any other condition, None included, gets the class name as its
                            // title.
                            return "Question水かさ";
                        }
                }
            }
        }
        public override string ToString()
        {
            return string.Format("[Question水かさ]：{0}", Get問題と解AsString);
        }

        internal override IEnumerable<string> Str解Enumerator()
        {
            EN量と測定の問題の条件 c = mEN量と測定の問題の条件;
            switch (c)
            {
                case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                    {
                        // Needs at least three amounts; the third is shown as ウ.
                        yield return
                        string.Format("ア:{0} ,イ:{1} ,ウ:{2}"
                                                    , new DeciLiters(m液量群[0]).GetI単位付き文字列()   //ア
                                                    , new DeciLiters(m液量群[1]).GetI単位付き文字列()   //イ
                                                    , new DeciLiters(m液量群[2]).GetI単位付き文字列()   //ウ
                                                    );
                        break;
                    }
                case EN量と測定の問題の条件.基本N242N水かさNあわせて:
                case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位:
                case EN量と測定の問題の条件.基本N244N水かさNあわせて:
                    {
                        // The third amount is shown as the total あわせて.
                        yield return
                        string.Format("ア:{0} ,イ:{1} ,あわせて:{2}"
                                                    , new DeciLiters(m液量群[0]).GetI単位付き文字列()   //ア
                                                    , new DeciLiters(m液量群[1]).GetI単位付き文字列()   //イ
                                                    , new DeciLiters(m液量群[2]).GetI単位付き文字列()   //あわせて
                                                    );

                        break;
                    }
                case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                    {
                        // Needs four amounts: three volumes and their total.
                        yield return
                        string.Format("ア={0} ,イ={1} ,ウ={2} ,あわせて={3}"
                                                    , new DeciLiters(m液量群[0]).GetI単位付き文字列()   //ア
                                                    , new DeciLiters(m液量群[1]).GetI単位付き文字列()   //イ
                                                    , new DeciLiters(m液量群[2]).GetI単位付き文字列()   //ウ
                                                    , new DeciLiters(m液量群[3]).GetI単位付き文字列()   //あわせて
                                                    );

                        break;
                    }
                case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ:
                case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり:
                case EN量と測定の問題の条件.基本N247N水かさの計算Nちがい:
                case EN量と測定の問題の条件.まとめN248N水のかさのまとめ:
                    {
                        // For these four conditions the third amount is labelled ちがい, the く りあげ
                        // sum included.
                        yield return
                                string.Format("ア:{0} ,イ:{1} ,ちがい:{2}"
                                                            , new DeciLiters(m液量群[0]).GetI単位付き文字列()   //ア
                                                            , new DeciLiters(m液量群[1]).GetI単位付き文字列()   //イ
                                                            , new DeciLiters(m液量群[2]).GetI単位付き文字列()   //ちがい
                                                            );
                        break;
                    }
                default:
                    {
                        // The empty string keeps the sequence from being empty, which would make
                        // First throw in Get問題と解AsString.
                        yield return string.Empty;
                        break;
                    }
            }
        }

        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            // Yields one item, null when no relation word was given.
            yield return this.str等号;
        }

        /// <summary>
        /// With a 等号 and more than two volumes, the last volume is the total or difference and is
        /// left out.
        /// </summary>
        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            // For example "あわせて" with {12, 15, 27} gives 2, so only 12 and 15 are listed; with no
            // relation word all amounts are listed.
            int _i個数 = this.str等号 != null && this.m液量群.Count > 2 ? this.m液量群.Count - 1 : this.m液量群.Count;
            foreach (int _i液量 in this.m液量群.Take(_i個数))
            {
                yield return new DeciLiters(_i液量).GetI単位付き文字列();
            }
        }

        public override bool Equals(object otherObject)
        {
            // The exact type must match, so an instance of a derived type never equals a
            // Question水かさ.
            if (otherObject == null ||
                this.GetType() != otherObject.GetType())
            { return false; }

            return Equals(otherObject as Question水かさ);
        }
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            // A question of another type gives false through the null check.
            Question水かさ aQuestion水かさ = otehrQuestion as Question水かさ;
            //比較演算子の外側テスト
            return aQuestion水かさ == null ? false : this.Equals(aQuestion水かさ);
        }
        public bool Equals(Question水かさ otehrQuestion)
        {
            if (otehrQuestion == null) { return false; }
            // Only the comma-joined amount lists are compared; the condition and relation word are
            // ignored, so {12,15} and {12,15} match even under different conditions.
            return
                Assist.Connect(this.m液量群, ",")
                ==
                Assist.Connect(otehrQuestion.m液量群, ",");
        }
        public override int GetHashCode()
        {
            const string cstrDelimiter = ",";
            // Built from the same joined text as Equals, so equal questions give equal hash codes.
            return Assist.Connect(this.m液量群, cstrDelimiter).GetHashCode();
        }
        /// <summary>
        /// 以下は決まり文句だそうです
        /// </summary> 
        public static bool operator ==(Question水かさ pQuestion1, Question水かさ pQuestion2)
        {
            // Casting to object compares references directly instead of calling this operator
            // again, which would recurse forever.
            if (((object)pQuestion1) == null)
                return ((object)pQuestion2) == null;
            if (((object)pQuestion2) == null)
                return false;
            return pQuestion1.Equals(pQuestion2);
        }
        public static bool operator !=(Question水かさ pQuestion1, Question水かさ pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }

        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, bool isColor印刷)
        {
            int
            _adjust5mm = chr全角数字の幅20,
            c = 31,//始まり位置
            e = 43;//解答の始まり位置
            // Shrinks the given rectangle by 15 on every side; for (0,0,500,200) the area is
            // (15,15,470,170), so Right is 485 and Bottom 185.
            Rectangle _rct作図領域 = new Rectangle(i図形マージン15 + pRectangle.X, i図形マージン15 + pRectangle.Y, pRectangle.Width - i図形マージン15 * 2, pRectangle.Height - i図形マージン15 * 2);
            // The question number goes at the left edge, 4 pixels below the top.
            pDrawItems.Addナンバー(i問題番号, _rct作図領域.X, _rct作図領域.Top + 4);

            //スタート位置
            Point _location = new Point(_rct作図領域.Left + c, _rct作図領域.Top);
            // draw液量onPanel returns the position for the next drawing, so each call starts where
            // the previous one ended; other conditions draw nothing.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                    _location = pDrawItems.draw液量onPanel("ア.", m液量群.ElementAt(0), _location);
                    _location = pDrawItems.draw液量onPanel("イ.", m液量群.ElementAt(1), _location);
                    _location = pDrawItems.draw液量onPanel("ウ.", m液量群.ElementAt(2), _location);
                    break;
                case EN量と測定の問題の条件.基本N242N水かさNあわせて:
                case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位:
                case EN量と測定の問題の条件.基本N244N水かさNあわせて:
                case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ:
                case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり:
                case EN量と測定の問題の条件.基本N247N水かさの計算Nちがい:
                case EN量と測定の問題の条件.まとめN248N水のかさのまとめ:
                    _location = pDrawItems.draw液量onPanel("ア.", m液量群.ElementAt(0), _location);
                    _location = pDrawItems.draw液量onPanel("イ.", m液量群.ElementAt(1), _location);
                    break;
            }

            //team解答
            int _slide = 0;
            int _i解答下線left = _rct作図領域.Left + 100;//下線left
            // Spacing between answer slots; with the area above, the underline starts at 115 and
            // (485 - 31 - 115) / 3 gives 113.
            int _i解答left = (_rct作図領域.Right - c - _i解答下線left) / 3;//slide解答left
            if (EN量と測定の問題の条件.徹底N245N水かさN３つあわせて == mEN量と測定の問題の条件)
            {
                // Four slots are needed for ア, イ, ウ and the total, so the same width is split by
                // 4: 339 / 4 gives 84.
                _i解答left = (_rct作図領域.Right - c - _i解答下線left) / 4;//slide解答left
            }

            // The underline runs along the bottom edge of the area, from the underline start to 31
            // short of the right edge.
            pDrawItems.Add線分(i線色DimGray, _i解答下線left, _rct作図領域.Bottom, _rct作図領域.Right - c, _rct作図領域.Bottom);//下線
            // ア and イ are always drawn; with the numbers above they land at x 124 and 237.
            mIEstrアイウ.Take(2)//ア,イ
                .Foreach(_str =>
                {
                    pDrawItems.Add記号文字列(font図説12黒, _str, _i解答下線left + _adjust5mm + _slide - chr半角文字の幅11, _rct作図領域.Bottom - chr半角文字の高さ25 + 4);
                    _slide += _i解答left;
                });

            // The third slot holds ウ for the measuring and three-amount questions, and the
            // relation word for the others; any other condition adds nothing.
            switch (this.mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.基本N241N水かさの計測NLとdL:
                    pDrawItems.Add記号文字列(font図説12黒, mIEstrアイウ[2], _i解答下線left + _adjust5mm + _i解答left * 2 - 11, _rct作図領域.Bottom - 25 + 4);
                    break;
                case EN量と測定の問題の条件.基本N242N水かさNあわせて:
                case EN量と測定の問題の条件.基本N243N水かさNあわせてNとなりの位:
                case EN量と測定の問題の条件.基本N244N水かさNあわせて:
                case EN量と測定の問題の条件.基本N246N水かさNあわせてNくりあげ:
                case EN量と測定の問題の条件.基本N247N水かさNちがいNくりさがり:
                case EN量と測定の問題の条件.基本N247N水かさの計算Nちがい:
                case EN量と測定の問題の条件.まとめN248N水のかさのまとめ:
                    // The relation word starts 40 left of the slot rather than 11, since it is
                    // wider than one label; for the example it sits at x 321.
                    pDrawItems.Add文字列(font図説12黒, str等号, _i解答下線left + _adjust5mm + _i解答left * 2 - 40, _rct作図領域.Bottom - 25 + 4);
                    break;
                case EN量と測定の問題の条件.徹底N245N水かさN３つあわせて:
                    pDrawItems.Add文字列(font図説12黒, mIEstrアイウ[2], _i解答下線left + _adjust5mm + _i解答left * 2 - 11, _rct作図領域.Bottom - 25 + 4);
                    // ウ takes the third slot and the relation word moves to the fourth.
                    pDrawItems.Add文字列(font図説12黒, str等号, _i解答下線left + _adjust5mm + _i解答left * 3 - 40, _rct作図領域.Bottom - 25 + 4);
                    break;
            }
            if (is解答の有無)
            {
                // Answers start 54 right of the underline start, at x 169 in the example.
                int _i解答x = _i解答下線left + e + 11;


                //being解答左から右へのloop並べ
                _slide = 0;
                // At most four amounts are written, one per slot.
                foreach (var _int in m液量群.Take(4))//ア,イ,あわせて
                {
                    // Each part of the decomposed amount is written as a value then its unit, and
                    // the returned widths move x right so the parts follow one another.
                    foreach (var _i体積 in new DeciLiters(_int).GetI単位の分解Enumerator())
                    {
                        _i解答x += pDrawItems.Add文字列Get半角文字の出力幅(font解答14赤, 11, _i体積.GetValue.GetStringTrimDecimal(), _i解答x, _rct作図領域.Bottom - 25 + 4);
                        _i解答x += pDrawItems.Add後置単位(font解答14赤, 11, _i体積.Get単位.Get単位文字列(), _i解答x, _rct作図領域.Bottom - 25 + 4);
                    }
                    _slide += _i解答left;
                    // x goes back to the start of the next slot, whatever width the previous
                    // amount took.
                    _i解答x = _i解答下線left + e + 11 + _slide;
                }
                //End解答左から右へのloop並べ
            }//End isTeam解答表示 decision
        }
    }
}
