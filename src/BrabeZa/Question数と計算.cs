/*
 * Holds one arithmetic practice question as two lists of type T: the given values in mTarget and
 * the answer values in mConverted. Each constructor fills the lists, stores the exercise condition
 * and calls setField. setField resolves that condition to an EN演算タイプ, which is cached, and picks
 * the separator and arrow or equals strings. The text properties and the three enumerators then
 * switch on that operation type to format the question alone, the question with its answer, or
 * plain value lists. AddTuple問題と解 lays those strings out inside a rectangle, and equality and
 * hashing look only at the given values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace BrabeZa {
    /// <summary>
    /// Serializable covers all instance fields, including the cached mEN演算タイプ, so a deserialized
    /// question keeps its resolved type.
    /// </summary>
    [Serializable]
    class Question数と計算<T> : ABQuestion作図付き問題 {
        // 変数
        List<T> mTarget = new List<T>();
        /// <summary>
        /// Answer values, shown after str等号; for 数の大小 the first item is instead the right-hand
        /// operand of the comparison.
        /// </summary>
        List<T> mConverted = new List<T>();
        EN数と計算の条件 mEN数と計算の条件;
        /// <summary>
        /// Separator between question and answer; set by setField, or replaced by the constructors
        /// that take an extra string.
        /// </summary>
        string str等号;
        /// <summary>
        /// Cached result of getEN演算タイプ; keeps its default value until that property first runs,
        /// which every constructor triggers through setField.
        /// </summary>
        EN演算タイプ mEN演算タイプ;

        // コンストラクター
        internal Question数と計算(T pTarget, T pConverted, EN数と計算の条件 pEN数と計算の条件) {
            mTarget.Add(pTarget);
            mConverted.Add(pConverted);
            mEN数と計算の条件 = pEN数と計算の条件;

            // setField must run after mEN数と計算の条件 is assigned, because it resolves the operation
            // type from that field.
            setField();
        }

        // コンストラクター
        internal Question数と計算(T pTarget, T pConverted, EN数と計算の条件 pEN数と計算の条件, string p等号) {
            mTarget.Add(pTarget);
            mConverted.Add(pConverted);
            mEN数と計算の条件 = pEN数と計算の条件;

            setField();
            // Assigned after setField so the caller's string replaces setField's choice; for 数の大小
            // setField sets nothing, so this is the only source of str等号.
            str等号 = p等号;
        }

        // コンストラクター
        internal Question数と計算(T pTarget, IEnumerable<T> IEConverted, EN数と計算の条件 pEN数と計算の条件) {
            mTarget.Add(pTarget);
            // AddRange enumerates IEConverted right away, so later changes to the source sequence
            // don't reach this question.
            mConverted.AddRange(IEConverted);
            mEN数と計算の条件 = pEN数と計算の条件;

            setField();
        }

        // コンストラクター
        internal Question数と計算(IEnumerable<T> pTarget, T IEConverted, EN数と計算の条件 pEN数と計算の条件) {
            mTarget.AddRange(pTarget);
            mConverted.Add(IEConverted);
            mEN数と計算の条件 = pEN数と計算の条件;

            setField();
        }

        // コンストラクター
        internal Question数と計算(IEnumerable<T> IETargets, IEnumerable<T> IEConverted, EN数と計算の条件 pEN数と計算の条件) {
            mTarget.AddRange(IETargets);
            mConverted.AddRange(IEConverted);
            mEN数と計算の条件 = pEN数と計算の条件;

            setField();
        }

        // コンストラクター
        internal Question数と計算(IEnumerable<T> IETargets, IEnumerable<T> IEConverted, EN数と計算の条件 pEN数と計算の条件, string p等号nの倍数) {
            mTarget.AddRange(IETargets);
            mConverted.AddRange(IEConverted);
            mEN数と計算の条件 = pEN数と計算の条件;

            setField();
            // Replaces setField's choice of separator, as in the other constructor that takes a
            // string.
            str等号 = p等号nの倍数;
        }


        // プロパティ
        internal IEnumerable<T> GetTarget {
            get {
                // Yields lazily from the live list, so callers get read-only iteration and can't
                // cast the result back to the List to change it.
                foreach (T lTaiObj in mTarget) {
                    yield return lTaiObj;
                }
            }
        }

        // プロパティ
        internal IEnumerable<T> GetConverted {
            get {
                // Same lazy, read-only view, over the answer list.
                foreach (T lTaiObj in mConverted) {
                    yield return lTaiObj;
                }
            }
        }

        // プロパティ
        internal string str計算記号 { get; set; }

        // プロパティ　等号の文字列
        public string Get等号 {
            get {
                return str等号;
            }
        }

        // 内部プロパティ　実際の演算で使われる「計算タイプ」
        private EN演算タイプ getEN演算タイプ {
            get {
                // The mapping is resolved once and cached in mEN演算タイプ. None marks it as not yet
                // resolved. A condition not listed throws NotImplementedException, so a new
                // condition value must be added to this switch before any constructor can finish.
                if (mEN演算タイプ == EN演算タイプ.None) {
                    switch (mEN数と計算の条件) {
                        case EN数と計算の条件.練習N501N偶数N100以下:
                        case EN数と計算の条件.練習N502N奇数N100以下:
                        case EN数と計算の条件.基本N503N素数N41以下:
                        case EN数と計算の条件.基本N504N素数N100以下:

                        case EN数と計算の条件.基本N511N２の倍数N一の位が偶数:
                        case EN数と計算の条件.基本N512N５の倍数N一の位が０か５:
                        case EN数と計算の条件.基本N513N３の倍数N各位の数の和が３の倍数:
                        case EN数と計算の条件.基本N514N９の倍数N各位の数の和が９の倍数:
                        case EN数と計算の条件.徹底N515N６の倍数N２の倍数かつ３の倍数:
                        case EN数と計算の条件.徹底N516N４の倍数N下2桁が00か4の倍数:
                        case EN数と計算の条件.徹底N517N11の倍数N1桁おきの数の和の差が0か11:
                        case EN数と計算の条件.まとめN518N倍数の見分け方:
                            mEN演算タイプ = EN演算タイプ.ENカンマ区切り;
                            break;
                        case EN数と計算の条件.基本N521N倍数:
                            mEN演算タイプ = EN演算タイプ.EN倍数;
                            break;
                        case EN数と計算の条件.基本N522N２つの数の公倍数:
                        case EN数と計算の条件.練習N523N最小公倍数N最大公約数が１:
                        case EN数と計算の条件.練習N524N最小公倍数N１方がもう１方の倍数:
                        case EN数と計算の条件.練習N525N最小公倍数N２数の積より小さい:
                        case EN数と計算の条件.まとめN526N最小公倍数のまとめ:
                        case EN数と計算の条件.応用N531N３つの数の最小公倍数N解１００以下:
                            mEN演算タイプ = EN演算タイプ.EN公倍数;
                            break;
                        case EN数と計算の条件.練習N531N約数N40以下:
                        case EN数と計算の条件.基本N532N約数N100以下:
                        case EN数と計算の条件.基本N533N２つの数の公約数:
                        case EN数と計算の条件.基本N534N２つの数の最大公約数N2数が50以下:
                        case EN数と計算の条件.徹底N535N２つの数の最大公約数N解が素因数の積:
                        case EN数と計算の条件.応用N536N３つの数の最大公約数N解３以上:
                            mEN演算タイプ = EN演算タイプ.EN約数;
                            break;
                        case EN数と計算の条件.練習N541N仮分数から帯分数:
                        case EN数と計算の条件.練習N542N帯分数から仮分数:
                        case EN数と計算の条件.基本N543N仮分数と帯分数:
                            mEN演算タイプ = EN演算タイプ.EN仮分数と帯分数;
                            break;
                        case EN数と計算の条件.練習N544N分数の約分:
                        case EN数と計算の条件.練習N545N分数の約分N公約数を使う:
                        case EN数と計算の条件.まとめN546N分数の約分のまとめ:
                            mEN演算タイプ = EN演算タイプ.EN分数の約分;
                            break;
                        case EN数と計算の条件.練習N551N分数の通分N分母同士が素:
                        case EN数と計算の条件.練習N552N分数の通分N片方のみ倍分:
                        case EN数と計算の条件.練習N553N分数の通分N分母が最小公倍数:
                        case EN数と計算の条件.基本N554N真分数の通分:
                        case EN数と計算の条件.基本N555N仮分数の通分:
                        case EN数と計算の条件.まとめN556N分数の通分のまとめ:
                            mEN演算タイプ = EN演算タイプ.EN分数の通分;
                            break;
                        case EN数と計算の条件.練習N557N分数の大きさN同分母:
                        case EN数と計算の条件.練習N558N分数の大きさN同分母の仮分数と帯分数:
                        case EN数と計算の条件.練習N559N分数の大きさN異分母:
                        case EN数と計算の条件.練習N560N分数の大きさN異分母の仮分数と帯分数:
                            mEN演算タイプ = EN演算タイプ.EN数の大小;
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                }
                return mEN演算タイプ;
            }
        }

        // メソッド　フィールドの初期設定
        private void setField() {
            // EN数の大小, EN分数と小数 and any other type leave both str計算記号 and str等号 null here; the
            // formatting code then joins and concatenates them as empty text.
            switch (getEN演算タイプ) {
                case EN演算タイプ.ENカンマ区切り:
                case EN演算タイプ.EN倍数:
                case EN演算タイプ.EN約数:
                case EN演算タイプ.EN公倍数:
                case EN演算タイプ.EN分数の通分:
                case EN演算タイプ.EN数量の平均Nデータに小数を含む:
                    // 数量の平均 shares these strings, although no condition in getEN演算タイプ maps to it.
                    str計算記号 = " , ";
                    str等号 = " ⇒ ";
                    break;
                case EN演算タイプ.EN仮分数と帯分数:
                case EN演算タイプ.EN分数の約分:
                    str計算記号 = " , ";
                    // 仮分数と帯分数 and 約分 show an equality, so they use ＝ instead of the arrow.
                    str等号 = " ＝ ";
                    break;
                case EN演算タイプ.EN数の大小:
                case EN演算タイプ.EN分数と小数:
                default:
                    break;
            }
        }

        // プロパティ
        internal override string Get問題と解AsString {
            get {
                switch (getEN演算タイプ) {
                    case EN演算タイプ.ENカンマ区切り:
                    case EN演算タイプ.EN倍数:
                    case EN演算タイプ.EN約数:
                    case EN演算タイプ.EN公倍数:
                    case EN演算タイプ.EN数量の平均Nデータに小数を含む:
                        // Every item of both lists is joined; e.g. targets [12, 18] and answers
                        // [6] give "12 , 18 ⇒ 6".
                        return string.Join<T>(str計算記号, mTarget) + str等号 + string.Join<T>(str計算記号, mConverted);
                    case EN演算タイプ.EN仮分数と帯分数:
                        // Only the first element of each list is shown; extra items are ignored.
                        T lTarg = mTarget.First();
                        return lTarg.ToString() + str等号 + mConverted.First().ToString();
                    case EN演算タイプ.EN分数の約分:
                        // T must be Fraction here; for any other T the as cast gives null and the
                        // ToString call throws NullReferenceException.
                        return (mTarget.First() as Fraction).ToString(EN分数の表示形式.分数) + str等号 + (mConverted.First() as Fraction).ToString(EN分数の表示形式.分数);
                    case EN演算タイプ.EN分数の通分:
                        switch (mEN数と計算の条件) {
                            case EN数と計算の条件.練習N551N分数の通分N分母同士が素:
                            case EN数と計算の条件.練習N552N分数の通分N片方のみ倍分:
                            case EN数と計算の条件.練習N553N分数の通分N分母が最小公倍数:
                            case EN数と計算の条件.基本N554N真分数の通分:
                                // Conditions 551 to 554 pass every item of each list through
                                // Assist.Connect with the separator.
                                return Assist.Connect<T>(mTarget, str計算記号) + str等号 + Assist.Connect<T>(mConverted, str計算記号);
                            case EN数と計算の条件.基本N555N仮分数の通分:
                            case EN数と計算の条件.まとめN556N分数の通分のまとめ:
                                // Conditions 555 and 556 show exactly the first two fractions of
                                // each list in 分数 form; with fewer than two items ElementAt throws
                                // ArgumentOutOfRangeException.
                                return (mTarget.ElementAt(0) as Fraction).ToString(EN分数の表示形式.分数) + str計算記号 + (mTarget.ElementAt(1) as Fraction).ToString(EN分数の表示形式.分数) + str等号
                                    + (mConverted.ElementAt(0) as Fraction).ToString(EN分数の表示形式.分数) + str計算記号 + (mConverted.ElementAt(1) as Fraction).ToString(EN分数の表示形式.分数);
                            default:
                                break;
                        }
                        // Leaving the outer switch falls through to the placeholder return below.
                        break;
                    case EN演算タイプ.EN数の大小:
                        return mTarget.First().ToString() + str等号 + mConverted.First().ToString();
                    case EN演算タイプ.EN分数と小数:
                        break;
                    default:
                        break;
                }
                // Placeholder text returned for EN分数と小数 and for any type without a case above.
                return "Str問題と解ToString";
            }
        }

        // プロパティ
        internal override string Get問題AsString {
            get {
                switch (getEN演算タイプ) {
                    case EN演算タイプ.EN倍数:
                    case EN演算タイプ.EN約数:
                    case EN演算タイプ.EN公倍数:
                    case EN演算タイプ.EN数量の平均Nデータに小数を含む:
                    case EN演算タイプ.ENカンマ区切り:
                        // The condition is cast to its int value, so only conditions whose
                        // underlying number lies in 511 to 518 end with str等号, e.g. "24 ⇒ ",
                        // leaving room for the answer; the other cases show only the joined
                        // values.
                        if (getEN演算タイプ == EN演算タイプ.ENカンマ区切り && 511 <= (int)mEN数と計算の条件 && (int)mEN数と計算の条件 <= 518) {
                            return string.Join<T>(str計算記号, mTarget) + str等号;
                        }
                        return string.Join<T>(str計算記号, mTarget);

                    case EN演算タイプ.EN仮分数と帯分数:
                        T lTarg = mTarget.First();
                        return lTarg.ToString();
                    case EN演算タイプ.EN分数の約分:
                        return (mTarget.First() as Fraction).ToString(EN分数の表示形式.分数);
                    case EN演算タイプ.EN分数の通分:
                        switch (mEN数と計算の条件) {
                            case EN数と計算の条件.練習N551N分数の通分N分母同士が素:
                            case EN数と計算の条件.練習N552N分数の通分N片方のみ倍分:
                            case EN数と計算の条件.練習N553N分数の通分N分母が最小公倍数:
                            case EN数と計算の条件.基本N554N真分数の通分:
                                return Assist.Connect<T>(mTarget, str計算記号);
                            case EN数と計算の条件.基本N555N仮分数の通分:
                            case EN数と計算の条件.まとめN556N分数の通分のまとめ:
                                // Ends with str等号 so the printed question is followed by the
                                // learner's answer.
                                return (mTarget.ElementAt(0) as Fraction).ToString(EN分数の表示形式.分数) + str計算記号 + (mTarget.ElementAt(1) as Fraction).ToString(EN分数の表示形式.分数) + str等号;
                            default:
                                break;
                        }
                        break;
                    case EN演算タイプ.EN数の大小:
                        T lTarget = mTarget.First();
                        return lTarget.ToString() + " (　) " + mConverted.First().ToString();
                    case EN演算タイプ.EN分数と小数:
                    default:
                        break;
                }
                // Same placeholder fallback as Get問題と解AsString.
                return "Str問題ToString";
            }
        }
        // メソッド           
        public override string ToString() {
            // Uses the full question-and-answer text, so it needs the same list contents as that
            // property.
            return string.Format("[Question数と計算<T>]：{0}", Get問題と解AsString);
        }

        // メソッド
        internal override IEnumerable<string> Str計算記号Enumerator() {
            // Every branch, including default, yields str計算記号 once, so the type switch has no
            // effect on the output.
            switch (getEN演算タイプ) {
                case EN演算タイプ.ENカンマ区切り:
                case EN演算タイプ.EN倍数:
                case EN演算タイプ.EN約数:
                case EN演算タイプ.EN公倍数:
                case EN演算タイプ.EN数の大小:
                case EN演算タイプ.EN分数と小数:
                case EN演算タイプ.EN分数の通分:
                case EN演算タイプ.EN分数の約分:
                case EN演算タイプ.EN仮分数と帯分数:
                default:
                    yield return str計算記号;
                    break;
            }
        }

        // メソッド
        internal override IEnumerable<string> Str問題の値Enumerator() {
            switch (getEN演算タイプ) {
                case EN演算タイプ.EN数量の平均Nデータに小数を含む:
                case EN演算タイプ.ENカンマ区切り:
                case EN演算タイプ.EN倍数:
                case EN演算タイプ.EN約数:
                case EN演算タイプ.EN公倍数:

                    // Joins with " ," rather than the " , " of str計算記号, so [12, 18] yields the
                    // single string "12 ,18".
                    yield return string.Join(" ,", GetTarget);
                    break;
                case EN演算タイプ.EN数の大小:
                case EN演算タイプ.EN分数の通分:
                case EN演算タイプ.EN分数の約分:
                case EN演算タイプ.EN仮分数と帯分数:
                    // One string per given value.
                    foreach (T lTaget in mTarget) {
                        yield return lTaget.ToString();
                    }
                    break;
                // 分数と小数 and unlisted types yield nothing.
                case EN演算タイプ.EN分数と小数:
                default:
                    break;
            }
        }

        // メソッド
        internal override IEnumerable<string> Str解Enumerator() {
            switch (getEN演算タイプ) {
                case EN演算タイプ.EN数の大小:
                case EN演算タイプ.EN分数の通分:
                case EN演算タイプ.EN分数の約分:
                case EN演算タイプ.EN仮分数と帯分数:
                case EN演算タイプ.EN数量の平均Nデータに小数を含む:
                    foreach (T lConvert in mConverted) {
                        yield return lConvert.ToString();
                    }
                    break;
                case EN演算タイプ.ENカンマ区切り:
                case EN演算タイプ.EN倍数:
                case EN演算タイプ.EN約数:
                case EN演算タイプ.EN公倍数:
                    // Joins with "," and no spaces, giving one string such as "2,3,5" for answers
                    // [2, 3, 5].
                    yield return string.Join(",", GetConverted);
                    break;
                case EN演算タイプ.EN分数と小数:
                default:
                    break;
            }
        }

        // メソッド
        public override bool Equals(object otherObject) {
            // Requires the exact same runtime type, so an instance with a different T or a
            // subclass never compares equal.
            if (otherObject == null || GetType() != otherObject.GetType()) {
                return false;
            }
            return Equals(otherObject as Question数と計算<T>);
        }

        // メソッド
        public override bool Equals(ABQuestion問題 otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }
            // Any other ABQuestion問題 subtype gives null from the cast, and so false.
            Question数と計算<T> other = otehrQuestion as Question数と計算<T>;
            return other == null ? false : Equals(other);
        }

        // メソッド
        public bool Equals(Question数と計算<T> otehrQuestion) {
            if (otehrQuestion == null) {
                return false;
            }
            // Only the given values are compared, in order, using each T's Equals; answers,
            // condition and separators are ignored, so the same targets with different answers
            // count as equal.
            return mTarget.SequenceEqual(otehrQuestion.mTarget);
        }

        // メソッド
        public override int GetHashCode() {
            // XORs the hashes of the first one, two or three targets, which matches Equals because
            // equal sequences hash equally; items past the third are ignored, and an empty target
            // list throws ArgumentOutOfRangeException at mTarget[0].
            if (mTarget.Count == 1) {
                return mTarget[0].GetHashCode();
            }
            if (mTarget.Count == 2) {
                return mTarget[0].GetHashCode() ^ mTarget[1].GetHashCode();
            }
            return mTarget[0].GetHashCode() ^ mTarget[1].GetHashCode() ^ mTarget[2].GetHashCode();
        }

        public static bool operator ==(Question数と計算<T> pQuestion1, Question数と計算<T> pQuestion2) {
            // Casting to Object makes this a reference null check; without the cast the comparison
            // would call this operator again and recurse.
            if ((Object)pQuestion1 == null) {
                return (Object)pQuestion2 == null;
            }
            if ((Object)pQuestion2 == null) {
                return false;
            }
            return pQuestion1.Equals(pQuestion2);
        }

        public static bool operator !=(Question数と計算<T> c1, Question数と計算<T> c2) {
            return !(c1 == c2);
        }

        // メソッド
        public override void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答の有無, bool isColor印刷) {
            // Reads the cached field directly, which is already resolved because every constructor
            // calls setField; these four types aren't drawn by this method and throw.
            switch (mEN演算タイプ) {
                case EN演算タイプ.EN数の大小:
                case EN演算タイプ.EN分数の通分:
                case EN演算タイプ.EN分数の約分:
                case EN演算タイプ.EN仮分数と帯分数:
                    throw new ArgumentException("this.mEN演算タイプ", "Question数と計算<T>：AddTuple問題と解 ");
                case EN演算タイプ.EN分数と小数:
                default:
                    break;
            }

            // Answer text size is 22 for colour printing and 12 otherwise.
            int iHatukotae大 = isColor印刷 ? 22 : 12;
            int i数マス左右 = 8;
            int iマス間隔 = 12;
            int i外周縁 = 16;
            int i量下線 = 31;
            // Insets the area by 8 on the left and top and shrinks it by 16, leaving an 8 margin
            // on every side; e.g. pRectangle (100, 200, 300, 120) gives lRect (108, 208, 284,
            // 104).
            Rectangle lRect = new Rectangle(i数マス左右 + pRectangle.X, i数マス左右 + pRectangle.Y, pRectangle.Width - i外周縁, pRectangle.Height - i外周縁);
            // numをつける
            pDrawItems.Addナンバー(i問題番号, lRect.X, lRect.Top + iマス間隔);
            // value計算式と解
            pDrawItems.Add文字列(13, Get問題AsString, lRect.Left + i量下線, lRect.Top + i数マス左右);
            // 答えの記述欄
            int i解答欄left = 0;
            // Answer line sits 16 above the inner bottom; in the example, 312 − 16 = 296.
            int y横線 = lRect.Bottom - i外周縁;
            switch (mEN演算タイプ) {
                case EN演算タイプ.ENカンマ区切り:
                case EN演算タイプ.EN約数:
                    // These answer boxes start a quarter of the width in; with width 284 the start
                    // is 108 + 71 = 179, and the box ends at Right − 31 = 361.
                    i解答欄left = pDrawItems.Add解答欄("答え", lRect.Left + lRect.Width / 4, lRect.Right - i量下線, y横線);
                    break;
                case EN演算タイプ.EN倍数:
                case EN演算タイプ.EN公倍数:
                    // Multiples and common multiples start a third of the way across (284 / 3 = 94
                    // with integer division).
                    i解答欄left = pDrawItems.Add解答欄("答え", lRect.Left + lRect.Width / 3, lRect.Right - i量下線, y横線);
                    break;
                case EN演算タイプ.EN数量の平均Nデータに小数を含む:
                    i解答欄left = pDrawItems.Add解答欄("答え", lRect.Left + lRect.Width / 2, lRect.Right - i量下線, y横線);
                    break;
                // For 分数と小数 and other types no box is drawn and i解答欄left stays 0, so answer text
                // would start at x 0.
                default:
                    break;
            }

            if (is解答の有無) {
                // add答え
                pDrawItems.Add文字列(iHatukotae大, Assist.Connect(Str解Enumerator(), ","), i解答欄left, y横線);
            }
        }
    }
}
