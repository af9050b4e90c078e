/*
 * Declares one int-returning method that takes a font color, a rectangle position and a DrawItems.
 */
namespace BrabeZa
{
	interface IAddTuple
	{
        int AddTuple(int pFontColor, int rectX, int rectY, DrawItems pDrawItems);
	}
}
