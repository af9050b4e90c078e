/*
 * Area, volume and circle formulas for fixed length units, all computed in decimal. The
 * plane-figure overloads come in CentiMeter, Meter and KiloMeter forms and multiply the length
 * types directly, so their units come from those types' operators. The solid formulas instead read
 * each GetValue, compute in plain decimal and wrap the result in the matching squared or cubed
 * type. Every circular result uses π as 3.14, so a radius of 1 gives an area of 3.14, not
 * 3.14159….
 */
namespace 単位系 {
    static class 公式 {
        static internal Centi平方 Get三角形の面積(CentiMeter p底辺, CentiMeter p高さ) {
            // Half of base times height; for example, base 4 and height 3 give 6.
            return p底辺 * p高さ * 0.5m;
        }
        static internal Meter平方 Get三角形の面積(Meter p底辺, Meter p高さ) {
            return p底辺 * p高さ * 0.5m;
        }
        static internal Kilo平方 Get三角形の面積(KiloMeter p底辺, KiloMeter p高さ) {
            return p底辺 * p高さ * 0.5m;
        }
        static internal Centi平方 Get正方形の面積(CentiMeter p辺長) {
            return p辺長 * p辺長;
        }
        static internal Meter平方 Get正方形の面積(Meter p辺長) {
            return p辺長 * p辺長;
        }
        static internal Kilo平方 Get正方形の面積(KiloMeter p辺長) {
            return p辺長 * p辺長;
        }
        static internal Centi平方 Get平行四辺形の面積(CentiMeter p底辺, CentiMeter p高さ) {
            return p底辺 * p高さ;
        }
        static internal Meter平方 Get平行四辺形の面積(Meter p底辺, Meter p高さ) {
            return p底辺 * p高さ;
        }
        static internal Kilo平方 Get平行四辺形の面積(KiloMeter p底辺, KiloMeter p高さ) {
            return p底辺 * p高さ;
        }
        static internal Centi平方 Getひし形の面積(CentiMeter p対角線1, CentiMeter p対角線2) {
            // Half the product of the diagonals; diagonals 6 and 4 give 12.
            return p対角線1 * p対角線2 * 0.5m;
        }
        static internal Meter平方 Getひし形の面積(Meter p対角線1, Meter p対角線2) {
            return p対角線1 * p対角線2 * 0.5m;
        }
        static internal Centi平方 Get台形の面積(CentiMeter p上底, CentiMeter p下底, CentiMeter p高さ) {
            return (p上底 + p下底) * p高さ * 0.5m;
        }
        static internal Meter平方 Get台形の面積(Meter p上底, Meter p下底, Meter p高さ) {
            return (p上底 + p下底) * p高さ * 0.5m;
        }
        /// <summary>
        /// A two-place value, so every π-based result carries that rounding.
        /// </summary>
        static internal decimal π { get { return 3.14m; } }

        static internal CentiMeter Get円の半径から円周(CentiMeter p半径) {
            return p半径 * 2 * π;
        }
        static internal CentiMeter Get円の半径から直径(CentiMeter p半径) {
            return p半径 * 2;
        }
        static internal Centi平方 Get円の半径から面積(CentiMeter p半径) {
            return p半径 * p半径 * π;
        }

        static internal CentiMeter Get扇形の円弧長(CentiMeter p半径,角度 p角度) {
            // Scales the full circumference by angle/360; radius 10 at 90 degrees gives 62.8 × 90
            // / 360 = 15.7.
            return p半径 * 2 * π * p角度.GetValue / get360度.GetValue;
        }
        static internal CentiMeter Get扇形の外周(CentiMeter p半径, 角度 p角度) {
            // Adds the two radii to the arc; radius 10 at 90 degrees gives 20 + 15.7 = 35.7.
            return p半径 * 2 + p半径 * 2 * π * p角度.GetValue / get360度.GetValue;
        }
        static internal Centi平方 Get扇形の面積(CentiMeter p半径, 角度 p角度) {
            return p半径 * p半径 * π * p角度.GetValue / get360度.GetValue;
        }

        /// <summary>
        /// The shared 360-degree divisor for the sector methods; the cylinder and cone methods
        /// below write 360 directly, which gives the same scale.
        /// </summary>
        static internal 角度 get360度 = new 角度(360);

        static internal Meter平方 Get立方体の表面積(Meter p辺長) {
            return new Meter平方(p辺長.GetValue * p辺長.GetValue * 6);
        }
        static internal Centi平方 Get立方体の表面積(CentiMeter p辺長) {
            return new Centi平方(p辺長.GetValue * p辺長.GetValue * 6);
        }
        static internal Meter立方 Get立方体の体積(Meter p辺長) {
            return new Meter立方(p辺長.GetValue * p辺長.GetValue * p辺長.GetValue);
        }
        static internal Centi立方 Get立方体の体積(CentiMeter p辺長) {
            return new Centi立方(p辺長.GetValue * p辺長.GetValue * p辺長.GetValue);
        }
        static internal Meter平方 Get直方体の表面積(Meter p幅, Meter p奥行, Meter p高さ) {
            // Sums the three distinct face pairs, then doubles them; 1×2×3 gives (2+3+6)×2 = 22.
            return new Meter平方((p幅.GetValue * p奥行.GetValue + p幅.GetValue * p高さ.GetValue + p高さ.GetValue * p奥行.GetValue) * 2);
        }
        static internal Centi平方 Get直方体の表面積(CentiMeter p幅, CentiMeter p奥行, CentiMeter p高さ) {
            return new Centi平方((p幅.GetValue * p奥行.GetValue + p幅.GetValue * p高さ.GetValue + p高さ.GetValue * p奥行.GetValue) * 2);
        }
        static internal Meter立方 Get四角柱の体積(Meter p幅, Meter p奥行, Meter p高さ) {
            return new Meter立方(p幅.GetValue * p奥行.GetValue * p高さ.GetValue);
        }
        static internal Centi立方 Get四角柱の体積(CentiMeter p幅, CentiMeter p奥行, CentiMeter p高さ) {
            return new Centi立方(p幅.GetValue * p奥行.GetValue * p高さ.GetValue);
        }
        static internal Centi立方 Get四角柱底面が台形の体積(CentiMeter p上底, CentiMeter p下底, CentiMeter p奥行, CentiMeter p高さ) {
            // The trapezoid's mean width times depth times height; top 2, bottom 4, depth 5 and
            // height 3 give 45.
            return new Centi立方((p上底.GetValue + p下底.GetValue) / 2 * p奥行.GetValue * p高さ.GetValue);
        }
        static internal Centi立方 Get三角柱の体積(CentiMeter p幅, CentiMeter p奥行, CentiMeter p高さ) {
            return new Centi立方(p幅.GetValue * p奥行.GetValue * p高さ.GetValue / 2);
        }
        static internal Centi立方 Get四角錐の体積(CentiMeter p幅, CentiMeter p高さ) {
            return new Centi立方(p幅.GetValue * p幅.GetValue * p高さ.GetValue / 3);
        }
        static internal Centi立方 Get三角錐の体積(CentiMeter pWidth, CentiMeter pDepth, CentiMeter pHeight) {
            // Dividing by 6 equals half of the width-by-depth base times one third of the height.
            return new Centi立方(pWidth.GetValue * pDepth.GetValue * pHeight.GetValue / 6);
        }
        static internal Centi平方 Get円柱の表面積(CentiMeter p半径, CentiMeter p高さ) {
            // 2r(r+h)π covers both end discs plus the side; r = 1 and h = 2 give 18.84.
            return new Centi平方(p半径.GetValue * 2 * (p半径.GetValue + p高さ.GetValue) * π);
        }
        static internal Centi平方 Get円柱の表面積(CentiMeter p半径, CentiMeter p高さ, 角度 p角度) {
            // For a cylinder cut to a sector of the given angle, this adds two sector ends and the
            // arc side, both scaled by angle/360, plus the two flat r×h cut faces as 2rh.
            return new Centi平方(2 * p半径.GetValue * ((p半径.GetValue + p高さ.GetValue) * p角度.GetValue / 360 * π + p高さ.GetValue));
        }
        static internal Centi平方 Get円柱の側面積(CentiMeter p半径, CentiMeter p高さ) {
            return new Centi平方(p半径.GetValue * 2 * p高さ.GetValue * π);
        }
        static internal Centi立方 Get円柱の体積(CentiMeter p半径, CentiMeter p高さ) {
            return new Centi立方(p半径.GetValue * p半径.GetValue * p高さ.GetValue * π);
        }
        static internal Centi立方 Get円柱の体積(CentiMeter p半径, CentiMeter p高さ, 角度 p角度) {
            // The whole cylinder volume scaled by angle/360, so 180 degrees gives half.
            return new Centi立方(p半径.GetValue * p半径.GetValue * p高さ.GetValue * p角度.GetValue / 360 * π);
        }
        static internal Centi立方 Get円錐の体積(CentiMeter p半径, CentiMeter p高さ) {
            return new Centi立方(p半径.GetValue * p半径.GetValue * π * p高さ.GetValue / 3);
        }
        static internal Centi平方 Get円錐の側面積(CentiMeter p半径, CentiMeter p母線) {
            return new Centi平方(p母線.GetValue * p半径.GetValue * π);
        }
        static internal Centi平方 Get円錐の表面積(CentiMeter p半径, CentiMeter p母線) {
            // The lateral area πrl plus the base disc πr²; r = 3 and l = 5 give 75.36.
            return new Centi平方((p母線.GetValue + p半径.GetValue) * p半径.GetValue * π);
        }

        static internal I長さ Get円錐の扇形の半径(角度 P中心角,CentiMeter p底面の半径) {
            // The unrolled sector's arc must equal the base circumference, so the slant radius is
            // 360/angle × base radius; 90 degrees with radius 3 gives 12.
            return new CentiMeter(360 / P中心角.GetValue * p底面の半径.GetValue);
        }
    }
}
