/*
 * Builds a cylinder geometry question from values its caller has already computed. The three
 * constructors differ only in whether they also take a cut angle, a side area or an inner radius.
 * The condition field decides everything else: the wording from str等号, Get求積対象 and Get図形の名前, which
 * stored value Answer and Str解Enumerator return, which labeled dimensions the enumerators yield,
 * and which shapes AddTuple図形 adds. Get問題AsString and Get問題と解AsString zip the label and value
 * enumerators into one text. No area or volume is computed here, and equality and hashing use only
 * radius and height.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BrabeZa
{
    [Serializable()]
    class Question円柱 : ABQuestion図形問題 , IEquatable<Question円柱>
    {
        /// <summary>
        /// Radius, diameter and height are stored independently. Nothing here checks that the
        /// diameter is twice the radius, and the condition decides which of them the question
        /// shows.
        /// </summary>
        単位系.I長さ mI半径;
        単位系.I長さ mI直径;
        単位系.I長さ mI高さ;
        /// <summary>
        /// Only the second constructor sets this field. Otherwise it stays null, and AddTuple図形
        /// treats null as an angle of 0.
        /// </summary>
        単位系.角度 m角度;
        /// <summary>
        /// Inner radius of the hollowed shape. The first two constructors set it to 0 cm so
        /// AddTuple図形 always has a value to pass to the size normalization.
        /// </summary>
        単位系.I長さ mI内円の半径;
        /// <summary>
        /// Only the first constructor sets this field, so it stays null for objects made by the
        /// other two constructors.
        /// </summary>
        単位系.I面積 mI側面積;
        単位系.I面積 mI表面積;
        単位系.I体積 mI体積;
        /// <summary>
        /// Set once at construction and never changed. Every switch below branches on it.
        /// </summary>
        EN図形の問題の条件 mEN図形の問題の条件;


        // -------------------------------------------------- 
        // externからみて、特定する条件が異なるコンストラクタの定義
        // --------------------------------------------------
        internal Question円柱(単位系.I長さ pI半径, 単位系.I長さ pI直径, 単位系.I長さ pI高さ, 単位系.I面積 pI側面積, 単位系.I面積 pI表面積, 単位系.I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
        {
            mEN図形の問題の条件 = pEN図形の問題の条件;
            mI半径 = pI半径;
            mI直径 = pI直径;
            mI高さ = pI高さ;
            // A zero inner radius is stored because AddTuple図形 reads mI内円の半径.GetValue for every
            // condition, and calling GetValue on a null field would throw.
            mI内円の半径 = (単位系.I長さ)new 単位系.CentiMeter(0);
            mI側面積 = pI側面積;
            mI表面積 = pI表面積;
            mI体積 = p体積;
        }
        /// <summary>
        /// Variant for cut cylinders: the stored angle decides which arcs, faces and lines
        /// AddTuple図形 draws. No side area is stored.
        /// </summary>
        internal Question円柱(単位系.I長さ pI半径, 単位系.I長さ pI直径, 単位系.I長さ pI高さ, 単位系.角度 p角度, 単位系.I面積 pI表面積, 単位系.I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
        {
            mEN図形の問題の条件 = pEN図形の問題の条件;
            mI半径 = pI半径;
            mI直径 = pI直径;
            mI高さ = pI高さ;
            m角度 = p角度;
            mI内円の半径 = (単位系.I長さ)new 単位系.CentiMeter(0);
            mI表面積 = pI表面積;
            mI体積 = p体積;
        }
        /// <summary>
        /// Variant for the hollowed cylinder. It leaves both m角度 and mI側面積 null.
        /// </summary>
        internal Question円柱(単位系.I長さ pI半径, 単位系.I長さ pI直径, 単位系.I長さ pI高さ, 単位系.I長さ pI内円の半径, 単位系.I面積 pI表面積, 単位系.I体積 p体積, EN図形の問題の条件 pEN図形の問題の条件)
        {
            mEN図形の問題の条件 = pEN図形の問題の条件;
            mI半径 = pI半径;
            mI直径 = pI直径;
            mI高さ = pI高さ;
            mI内円の半径 = pI内円の半径;
            mI表面積 = pI表面積;
            mI体積 = p体積;
        }

        /// <summary>
        /// Text placed after the labeled values to say what is asked. Conditions not listed fall
        /// back to a full-width equals sign.
        /// </summary>
        private string str等号 {
            get
            {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.円柱の体積を求める半径から:
                    case EN図形の問題の条件.円柱の体積を求める直径から:
                        return "の円柱の体積 ";
                    case EN図形の問題の条件.円柱の表面積を求める:
                        return "の円柱の表面積 ";
                    case EN図形の問題の条件.円柱の側面積を求める:
                        return "の円柱の側面積 ";
                    case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                        return "のカットされた円柱の体積 ";
                    // The quarter-cut surface-area case prints the surface-area wording, matching
                    // the stored surface area that Answer returns for it.
                    case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                        return "のカットされた円柱の表面積 ";
                    case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                        return "図のようにくり抜かれた円柱の体積 ";
                    default:
                        return "＝";
                }
                
            }
        }

        /// <summary>
        /// Conditions not listed throw NotImplementedException instead of returning a default.
        /// </summary>
        public override string Get求積対象 {
            get { 
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.円柱の体積を求める半径から:
                    case EN図形の問題の条件.円柱の体積を求める直径から:
                    case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                    case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                        return str体積;
                    case EN図形の問題の条件.円柱の表面積を求める:
                    case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                        return str表面積;
                    case EN図形の問題の条件.円柱の側面積を求める:
                        return str側面積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Unlike the other names, the hollowed condition returns a whole phrase ending in the word
        /// for volume.
        /// </summary>
        public override string Get図形の名前{get { 
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.円柱の体積を求める半径から:
                    case EN図形の問題の条件.円柱の体積を求める直径から:
                    case EN図形の問題の条件.円柱の表面積を求める:
                    case EN図形の問題の条件.円柱の側面積を求める:
                        return str円柱;
                    case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                    case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                        return "カットされた円柱";
                    case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                        return "下の図のようにくり抜かれた円柱の体積";
                    default:
                        throw new NotImplementedException();
                }
        }}

        /// <summary>
        /// Returns the stored field that matches the condition. The grouping must match
        /// Str解Enumerator so the returned answer and its text agree.
        /// </summary>
        public override 単位系.I単位Decimal Answer { 
            get {
                switch (mEN図形の問題の条件)
                {
                    case EN図形の問題の条件.円柱の体積を求める半径から:
                    case EN図形の問題の条件.円柱の体積を求める直径から:
                    case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                    case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                        return mI体積;
                    case EN図形の問題の条件.円柱の表面積を求める:
                    case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                        return mI表面積;
                    case EN図形の問題の条件.円柱の側面積を求める:
                        return mI側面積;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        internal override string Get問題と解AsString
        {
            // Zip pairs labels and values by position and stops at the shorter sequence, so labels
            // 半径が, 高さが with values v1, v2 give "半径がv1 高さがv2 ", followed by str等号 and the answer
            // text. For the hollowed condition both sequences are empty. First throws
            // InvalidOperationException when Str解Enumerator yields nothing.
            get { return string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => (kigou + number + " "))) + str等号 + Str解Enumerator().First();  }
        }

        internal override string Get問題AsString {
            // Same text as Get問題と解AsString but without the answer, so both must build the same
            // prefix.
            get { return string.Join(string.Empty, Str計算記号Enumerator().Zip(Str問題の値Enumerator(), (kigou, number) => (kigou + number + " "))) + str等号 ; } 
        }

        /// <summary>
        /// Labels must match the values from Get問題の値Enumerator in order and count, because the two
        /// are zipped by position.
        /// </summary>
        internal override IEnumerable<string> Str計算記号Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.円柱の体積を求める半径から:
                case EN図形の問題の条件.円柱の表面積を求める:
                    yield return "半径が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.円柱の体積を求める直径から:
                case EN図形の問題の条件.円柱の側面積を求める:
                    yield return "直径が";
                    yield return "高さが";
                    break;
                case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                    yield return "半径が";
                    yield return "高さが";
                    break;
                // No labels for the hollowed cylinder. Its dimensions are shown only as figure
                // labels in AddTuple図形.
                case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                    break;
            }
        }

        /// <summary>
        /// Yields the radius for volume-from-radius, surface area and both cut conditions, and the
        /// diameter for volume-from-diameter and side area. The height always follows, and unlisted
        /// conditions yield nothing.
        /// </summary>
        internal override IEnumerable<単位系.I単位Decimal> Get問題の値Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.円柱の体積を求める半径から:
                case EN図形の問題の条件.円柱の表面積を求める:
                    yield return mI半径;
                    yield return mI高さ;
                    break;
                case EN図形の問題の条件.円柱の体積を求める直径から:
                case EN図形の問題の条件.円柱の側面積を求める:
                    yield return mI直径;
                    yield return mI高さ;
                    break;
                case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                    yield return mI半径;
                    yield return mI高さ;
                    break;
                case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                    break;
            }
        }

        internal override IEnumerable<string> Str問題の値Enumerator()
        {
            // Yields the string form of each value in the same order, ready to zip with the
            // labels.
            foreach(var item in Get問題の値Enumerator()) { yield return item.ToString(); }
        }

        /// <summary>
        /// Yields at most one string. Conditions not listed yield none.
        /// </summary>
        internal override IEnumerable<string> Str解Enumerator()
        {
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.円柱の体積を求める半径から:
                case EN図形の問題の条件.円柱の体積を求める直径から:
                case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                    yield return mI体積.ToString();
                    break;
                case EN図形の問題の条件.円柱の表面積を求める:
                case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                    yield return mI表面積.ToString();
                    break;
                case EN図形の問題の条件.円柱の側面積を求める:
                    yield return mI側面積.ToString();
                    break;
            }
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived type never equals a
        /// Question円柱 through this overload.
        /// </summary>
        override public bool Equals(object otherObject)
        {
            //  null か型が異なるか判定します
            if (otherObject == null || this.GetType() != otherObject.GetType())
            {
                return false;
            }
            //  フィールドの値を比較します
            return Equals(otherObject as Question円柱);
        }

        /// <summary>
        /// Entry point from the base question type. A question of another class is unequal, and a
        /// Question円柱 goes on to the field comparison.
        /// </summary>
        public override bool Equals(ABQuestion問題 otehrQuestion)
        {
            //  引数が null か判定します
            if ((object)otehrQuestion == null)
            {
                return false;
            }

            //  同じクラスか判定します
            Question円柱 other = otehrQuestion as Question円柱;
            if ((object)other == null)
            {
                return false;
            }
            //  フィールドの値を比較します
            return this.Equals(other);
        }

        /// <summary>
        /// Only radius and height are compared. Two questions that match on these but differ in
        /// condition, diameter, angle or stored answers count as equal.
        /// </summary>
        public bool Equals(Question円柱 otehrQuestion)
        {
            //  引数が null か判定します
            if ((object)otehrQuestion == null)
            {
                return false;
            }

            //  フィールドの値を比較します
            return (this.mI半径.GetValue == otehrQuestion.mI半径.GetValue) &&
                   (this.mI高さ.GetValue == otehrQuestion.mI高さ.GetValue);
        }

        /// <summary>
        /// Hashes the same two fields that Equals compares, so equal objects get equal hashes.
        /// Because XOR is symmetric, radius r with height h hashes the same as radius h with height
        /// r.
        /// </summary>
        public override int GetHashCode() { return this.mI半径.GetValue.GetHashCode() ^ this.mI高さ.GetValue.GetHashCode(); }

        /// <summary>
        /// The object casts make the null checks reference comparisons. Comparing the typed
        /// operands with == here would call this operator again without end.
        /// </summary>
        public static bool operator ==(Question円柱 pQuestion1, Question円柱 pQuestion2)
        {
            // いずれかがnullかチェック
            if ((object)pQuestion1 == null)
            {
                return (object)pQuestion2 == null;
            }
            if ((object)pQuestion2 == null)
            {
                return false;
            }

            return pQuestion1.Equals(pQuestion2);
        }

        public static bool operator !=(Question円柱 pQuestion1, Question円柱 pQuestion2)
        {
            return !(pQuestion1 == pQuestion2);
        }



        /// <summary>
        /// Adds the figure for the current condition to pDrawItems, positioned from pRectangle. It
        /// first adds the outline (ellipses, sides, cut faces or inner hollow), then a center
        /// point, then dimension labels with dashed guide lines.
        /// </summary>
        public override void AddTuple図形(int pFontColor, Rectangle pRectangle, DrawItems pDrawItems)
        {

            // The vertical gap for labels above the figure is one text line of the label font.
            int i図形Margin縦 = ABQuestion図形問題.font図説12黒用の文字の高さ;
            int i図形Margin横 = 50; //右と下の寸法文字スペースでさえ最低50
            int i目標になる長さ = 50; //単位はpx.
            // Ellipses get a vertical half-axis of 40% of the horizontal one: iHeightF500 = 50
            // gives iHeightRy = 20 and a 100 by 40 bounding rectangle.
            double d扁平率 = 40 * 0.01;
            // Radius, height and inner radius are normalized to a 50 px target. Below, element 0
            // is used as the ellipse's horizontal half-axis, element 1 as the distance between the
            // two ellipse centers, and element 2 as the inner ellipse's half-axis.
            var iHWD = ABQuestion図形問題.Get図形のサイズの標準化(mI半径.GetValue, mI高さ.GetValue, mI内円の半径.GetValue, i目標になる長さ);
            var iHeightF500 = iHWD.ElementAt(0);
            var iHeightRy = (int)(iHeightF500 * d扁平率);
            var iWidthH500 = iHWD.ElementAt(1);
            var iWidthDx = iHWD.ElementAt(2);
            // Vertical half-axis of the inner ellipse, flattened by the same 40%.
            var iDxp=(int)( iWidthDx * d扁平率);

            //図に必要座標
            Rectangle 座標上円 = new Rectangle(
                    ABQuestion図形問題.i図形マージン左 + pRectangle.X + i図形Margin横,
                    ABQuestion図形問題.i図形マージン上 + pRectangle.Y + i図形Margin横 - iWidthH500 / 2,
                    0,iWidthH500);
            // 座標上円 has zero width: its X is the axis, and its Top and Bottom are the two ellipse
            // centers, iWidthH500 apart. 座標下円 is the ellipse centered on 座標上円.Top, e.g.
            // iHeightF500 = 50 and iHeightRy = 20 give (X-50, Top-20, 100, 40).
            Rectangle 座標下円 = new Rectangle(
                    座標上円.X - iHeightF500,
                    座標上円.Top - iHeightRy,
                    iHeightF500 * 2, iHeightRy * 2);
            // The same ellipse moved down by iWidthH500, so it is centered on 座標上円.Bottom. With
            // iWidthH500 = 80 the example becomes (X-50, Top+60, 100, 40).
            Rectangle 座標側面 = new Rectangle(
                座標下円.X,
                座標下円.Y + iWidthH500,
                座標下円.Width,
                座標下円.Height);
            // A null angle, left by the first and third constructors, counts as 0.
            int i図形角度 = m角度 == null ? 0 : (int)m角度.GetValue;
            // Rectangle from the ellipses' left edge to the axis, running from 座標上円.Top to
            // 座標上円.Bottom. It is drawn as the cut face.
            Rectangle 座標切断面 = new Rectangle(
                座標下円.Left,
                座標下円.Top + iHeightRy,
                iHeightF500, iWidthH500);

            Point lp断面右下;
            int il寸法線の長さ, il寸法線の長さ横, il寸法線の長さ縦;
            

            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                    // Cut conditions: the upper ellipse gets an arc passed 180 and the angle, and
                    // a 2 by 2 circle marks the axis center. The branches below add faces and
                    // lines for 90, 180 and 270. Any other angle gets only the lower arcs and one
                    // face.
                    pDrawItems.Add円弧(座標下円, 180, i図形角度);
                    pDrawItems.Add円弧(new Rectangle(座標上円.X - 1, 座標上円.Y - 1, 2, 2), 0, 360);
                    if (i図形角度 == 90)
                    {
                        pDrawItems.Add円弧破線(座標側面, 180, i図形角度);
                        pDrawItems.Add四角形(座標切断面);

                        pDrawItems.Add線分(座標上円.X, 座標下円.Top, 座標上円.X, 座標上円.Bottom);
                        // A small dashed corner, 8 px wide, drawn just above the axis bottom. The
                        // 270 branch places it 5 px below instead.
                        lp断面右下 = new Point(座標上円.X - 8, 座標上円.Bottom - 5);
                        pDrawItems.Add破線(lp断面右下.X, lp断面右下.Y, lp断面右下.X + 8, lp断面右下.Y);
                        pDrawItems.Add破線(lp断面右下.X, lp断面右下.Y, lp断面右下.X, 座標上円.Bottom);
                    }
                    else if (i図形角度 == 180)
                    {
                        pDrawItems.Add円弧破線(座標側面, 180, i図形角度);
                        // At 180 the cut face spans the whole diameter, so it uses the full
                        // ellipse width instead of the half-width 座標切断面.
                        pDrawItems.Add四角形(座標切断面.X, 座標切断面.Y, 座標下円.Width, iWidthH500);
                        pDrawItems.Add破線(座標上円.X, 座標上円.Y, 座標上円.X, 座標上円.Bottom);
                    }
                    else if (i図形角度 == 270)
                    {
                        pDrawItems.Add円弧破線(座標側面, 180, 180);
                        pDrawItems.Add円弧(座標側面, 0, i図形角度 - 180);
                        pDrawItems.Add四角形(座標切断面);

                        pDrawItems.Add線分(座標上円.X, 座標下円.Bottom, 座標上円.X, 座標側面.Bottom);
                        // This extra axis segment appears only when the height is smaller than the
                        // vertical half-axis. 座標上円.Bottom is Top + iWidthH500 and 座標下円.Bottom is
                        // Top + iHeightRy.
                        if (座標上円.Bottom < 座標下円.Bottom) { pDrawItems.Add線分(座標上円.X, 座標上円.Bottom, 座標上円.X, 座標下円.Bottom); }
                        pDrawItems.Add線分(座標下円.Right, 座標上円.Top, 座標下円.Right, 座標上円.Bottom);
                        lp断面右下 = new Point(座標上円.X - 8, 座標上円.Bottom + 5);
                        pDrawItems.Add破線(lp断面右下.X, lp断面右下.Y, lp断面右下.X + 8, lp断面右下.Y);
                        pDrawItems.Add破線(lp断面右下.X, lp断面右下.Y, lp断面右下.X, 座標上円.Bottom);
                    }
                    else
                    {
                        pDrawItems.Add円弧破線(座標側面, 180, 180);
                        pDrawItems.Add円弧(座標側面, 0, i図形角度 - 180);
                        pDrawItems.Add四角形(座標切断面);
                    }
                    break;
                case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                    pDrawItems.Add円弧(座標下円, 0, 360);
                    pDrawItems.Add円弧(座標上円.X - 1, 座標上円.Top - 1, 2, 2, 0, 360);
                    pDrawItems.Add円弧破線(座標側面.X, 座標側面.Y, 座標側面.Width, 座標側面.Height, 180, 180);
                    pDrawItems.Add円弧(座標側面.X, 座標側面.Y, 座標側面.Width, 座標側面.Height, 0, 180);
                    pDrawItems.Add線分(座標下円.Left, 座標上円.Top, 座標下円.Left, 座標上円.Bottom);
                    pDrawItems.Add線分(座標下円.Right, 座標上円.Top, 座標下円.Right, 座標上円.Bottom);
                    // Inner ellipse drawn solid at the top and dashed at the bottom, both with
                    // half-axes iWidthDx and iDxp. The two dashed verticals join their side edges.
                    pDrawItems.Add円弧(座標上円.X - iWidthDx, 座標上円.Top - iDxp, iWidthDx * 2, iDxp * 2, 0, 360);
                    pDrawItems.Add円弧破線(座標上円.X - iWidthDx, 座標上円.Bottom - iDxp, iWidthDx * 2, iDxp * 2, 0, 360);
                    pDrawItems.Add破線(座標上円.X - iWidthDx, 座標上円.Top, 座標上円.X - iWidthDx, 座標上円.Bottom);
                    pDrawItems.Add破線(座標上円.X + iWidthDx, 座標上円.Top, 座標上円.X + iWidthDx, 座標上円.Bottom);
                    break;
                default:
                    pDrawItems.Add円弧(座標下円, 0, 360);
                    pDrawItems.Add円弧(座標上円.X - 1, 座標上円.Top - 1, 2, 2, 0, 360);
                    pDrawItems.Add円弧破線(座標側面.X, 座標側面.Y, 座標側面.Width, 座標側面.Height, 180, 180);
                    pDrawItems.Add円弧(座標側面.X, 座標側面.Y, 座標側面.Width, 座標側面.Height, 0, 180);
                    pDrawItems.Add線分(座標下円.Left, 座標上円.Top, 座標下円.Left, 座標上円.Bottom);
                    pDrawItems.Add線分(座標下円.Right, 座標上円.Top, 座標下円.Right, 座標上円.Bottom);
                    break;
            }
            // The top center point is added for every condition.
            pDrawItems.Add点(座標上円.X,座標上円.Y);

            // il寸法線の長さ is the pixel gap between figure and label, and il寸法線の長さ横 is a 10 px
            // vertical shift for centering labels on lines. il寸法線の長さ縦 is reused to hold a measured
            // label width.
            il寸法線の長さ = 2; 
            il寸法線の長さ横 = 10; 
            il寸法線の長さ縦 = 0;
            switch (mEN図形の問題の条件)
            {
                case EN図形の問題の条件.円柱の体積を求める半径から:
                case EN図形の問題の条件.円柱の表面積を求める:
                    // Radius label centered over the right half of the top ellipse at X +
                    // (iHeightF500 - label width) / 2, e.g. half-axis 50 and width 30 give X + 10.
                    // The dashed line below draws that radius.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI半径, 座標上円.X + (iHeightF500 - Get寸法の出力幅(mI半径)) / 2, 座標下円.Y - i図形Margin縦 - il寸法線の長さ);
                    pDrawItems.Add破線(座標上円.X, 座標上円.Top, 座標下円.Right, 座標上円.Top);

                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, 座標下円.Right + il寸法線の長さ, 座標上円.Top + iWidthH500 / 2 - il寸法線の長さ横);
                    break;
                case EN図形の問題の条件.カットされた円柱の体積を求める４分割:
                case EN図形の問題の条件.カットされた円柱の表面積を求める４分割:
                    il寸法線の長さ縦 = Get寸法の出力幅(mI半径);
                    // A radius label narrower than the half-axis is centered under the left
                    // radius: with iHeightF500 = 50 and width 30, X - (50 + 30) / 2 - 2 = X - 42.
                    // A wider label is right-aligned 10 px left of the axis.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI半径, il寸法線の長さ縦 < iHeightF500 ? 座標上円.X - (iHeightF500 + il寸法線の長さ縦) / 2 - il寸法線の長さ : 座標上円.X - il寸法線の長さ縦 - il寸法線の長さ - 8,
                    座標上円.Bottom + il寸法線の長さ);

                    il寸法線の長さ縦 = Get寸法の出力幅(mI高さ);
                    // Height label left of the cut face, offset by its own width plus the gap, at
                    // the face's vertical middle lifted by 10 px.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, 座標切断面.Left - il寸法線の長さ縦 - il寸法線の長さ, 座標切断面.Bottom - 座標切断面.Height / 2 - il寸法線の長さ横);
                    break;
                case EN図形の問題の条件.くり抜かれた円柱の体積を求める:
                    // Dashed guides: the axis extended 10 px past both ellipses, and the left edge
                    // carried below the figure where the radius label sits.
                    pDrawItems.Add破線(座標上円.X, 座標下円.Y - il寸法線の長さ横, 座標上円.X, 座標側面.Bottom + il寸法線の長さ横);

                    pDrawItems.Add破線(座標下円.Left, 座標上円.Bottom + il寸法線の長さ, 座標下円.Left, 座標側面.Bottom + il寸法線の長さ横);
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI半径, 座標上円.X - (iHeightF500 + Get寸法の出力幅(mI半径)) / 2 - il寸法線の長さ, 座標側面.Bottom + il寸法線の長さ横);

                    pDrawItems.Add破線(座標上円.X + iWidthDx, 座標下円.Y - il寸法線の長さ横, 座標上円.X + iWidthDx, 座標上円.Y + il寸法線の長さ横);
                    // Inner radius label centered over the span from the axis to the inner
                    // ellipse's right edge, above the figure.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI内円の半径, 座標上円.X + (iWidthDx - Get寸法の出力幅(mI内円の半径)) / 2 - il寸法線の長さ, 座標下円.Y - i図形Margin縦 - il寸法線の長さ横);

                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, 座標切断面.Left - Get寸法の出力幅(mI高さ) - il寸法線の長さ, 座標切断面.Bottom - 座標切断面.Height / 2 - il寸法線の長さ横);
                    break;
                default:
                    // Diameter label centered over the full ellipse width, with a dashed diameter
                    // line through the upper ellipse's center.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI直径, 座標下円.X + (座標下円.Width - Get寸法の出力幅(mI直径)) / 2, 座標下円.Y - i図形Margin縦 - il寸法線の長さ);
                    pDrawItems.Add破線(座標下円.X, 座標下円.Y + iHeightRy, 座標下円.X + 座標下円.Width, 座標下円.Y + iHeightRy);

                    // Height label to the right of the side, at mid-height lifted by 10 px.
                    pDrawItems.Add寸法値(font図説12黒用, chr半角文字の幅11, mI高さ, 座標下円.Right + il寸法線の長さ, 座標上円.Top + iWidthH500 / 2 - il寸法線の長さ横);
                    break;
            }

        }

    }
}
