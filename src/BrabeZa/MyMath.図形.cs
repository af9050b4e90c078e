/*
 * Plane geometry helpers: the intersection point of two lines, plus point-in-triangle and
 * segment-crossing tests. Both tests rely on the sign of the cross product returned by Get３点の回転方向.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrabeZa
{
    static partial class MyMath
    {
        /// <summary>
        /// Intersects line AB with line CD. t1 and t2 are half cross products measuring how far A
        /// and B lie from line CD, with B's sign flipped, and A + (B - A) × t1 ÷ (t1 + t2) is the
        /// crossing point, truncated to int; the halving cancels in the ratio.
        /// </summary>
        static internal Point Get二直線の交点(Point pA, Point pB, Point pC, Point pD)
        {
            var ｔ1 = ((pD.X - pC.X) * (pA.Y - pC.Y) - (pD.Y - pC.Y) * (pA.X - pC.X)) / 2d;
            var ｔ2 = ((pD.X - pC.X) * (pC.Y - pB.Y) - (pD.Y - pC.Y) * (pC.X - pB.X)) / 2d;

            var ret = new Point((int)(pA.X + (pB.X - pA.X) * ｔ1 / (ｔ1 + ｔ2)), (int)(pA.Y + (pB.Y - pA.Y) * ｔ1 / (ｔ1 + ｔ2)));
            return ret;
        }
        /// <summary>
        /// Zero products are accepted, so a point on an edge or at a vertex counts as inside.
        /// </summary>
        static internal bool Is三角形ABC内包点P(double pAx, double pAy, double pBx, double pBy, double pCx, double pCy, double pPx, double pPy)
        {
            // 三角形ABCのどの辺の直線についても点Pが重心 Ｏ(Ox, Oy) と同じ側にあれば、Pは三角形の内側にある
            var Ox = (pAx + pBx + pCx) / 3d;
            var Oy = (pAy + pBy + pCy) / 3d;

            // Each edge line is tested for whether P lies on the same side as the centroid O. Since O is
            // always inside the triangle, P is inside exactly when no edge line separates it from O.
            if (
                Get３点の回転方向(pAx, pAy, pBx, pBy, Ox, Oy) * Get３点の回転方向(pAx, pAy, pBx, pBy, pPx, pPy) >= 0 &&
                Get３点の回転方向(pBx, pBy, pCx, pCy, Ox, Oy) * Get３点の回転方向(pBx, pBy, pCx, pCy, pPx, pPy) >= 0 &&
                Get３点の回転方向(pCx, pCy, pAx, pAy, Ox, Oy) * Get３点の回転方向(pCx, pCy, pAx, pAy, pPx, pPy) >= 0
            ) return true;
            else return false;
        }
        /// <summary>
        /// Requires strict crossing: each segment's endpoints must lie on strictly opposite sides
        /// of the other segment's line, so touching at an endpoint or overlapping collinearly gives
        /// false.
        /// </summary>
        static internal bool Is線分が交差するか(double pAx, double pAy, double pBx, double pBy, double pCx, double pCy, double pDx, double pDy)
        {
            if (
                Get３点の回転方向(pAx, pAy, pBx, pBy, pCx, pCy) * Get３点の回転方向(pAx, pAy, pBx, pBy, pDx, pDy) < 0 &&
                Get３点の回転方向(pCx, pCy, pDx, pDy, pAx, pAy) * Get３点の回転方向(pCx, pCy, pDx, pDy, pBx, pBy) < 0
                ) return true;
            else return false;

        }
        // overload
        static internal bool Is線分が交差するか(Point pA, Point pB, Point pC, Point pD)
        {
            if (
                Get３点の回転方向(pA.X, pA.Y, pB.X, pB.Y, pC.X, pC.Y) * Get３点の回転方向(pA.X, pA.Y, pB.X, pB.Y, pD.X, pD.Y) < 0 &&
                Get３点の回転方向(pC.X, pC.Y, pD.X, pD.Y, pA.X, pA.Y) * Get３点の回転方向(pC.X, pC.Y, pD.X, pD.Y, pB.X, pB.Y) < 0
                ) return true;
            else return false;

        }
        // 返り値の解釈注意
        // -1=>R, 0=>A, 1=>L
        static private int Get３点の回転方向(double pAx, double pAy, double pBx, double pBy, double pCx, double pCy)
        {
            // Sign of the cross product (B - A) × (C - A), reversed: A(0,0), B(1,0), C(0,1) gives
            // 1 > 0 and returns -1. Collinear points give 0.
            double x1 = (pBx - pAx);
            double y1 = (pBy - pAy);
            double x2 = (pCx - pAx);
            double y2 = (pCy - pAy);
            if (x1 * y2 > x2 * y1) return -1;
            if (x1 * y2 < x2 * y1) return +1;
            return 0;
        }
    }
}
