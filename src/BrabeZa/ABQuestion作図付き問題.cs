/*
 * Adds to the abstract question one method taking a number, a rectangle, draw items and two flags.
 */
using System;
using System.Drawing;
namespace BrabeZa
{
    [System.Serializable]
    abstract class ABQuestion作図付き問題:ABQuestion問題
    {
        public abstract void AddTuple問題と解(int i問題番号, Rectangle pRectangle, DrawItems pDrawItems, bool is解答付き, bool isColor印刷);
    }
}
