/*
 * Two GetChild overloads pass their arguments on to the fuller GetChild, fill each trailing float
 * they lack with 0f, and return its result unchanged.
 */
using System.Drawing.Printing;
using System.Drawing;

namespace BriveNex
{
    public partial class MyPrinter
    {

        public float GetChild(Graphics g, float XValue, float YValue, float WValue, float EndXY,int j,
            bool boolH)
        {
            return GetChild(g, XValue, YValue, WValue, EndXY, j, boolH, 0f, 0f);
        }
        public float GetChild(Graphics g, float XValue, float YValue, float WValue, float EndXY, int j,
            bool boolH ,float BoXValue)
        {
            // The caller's BoXValue is passed through, and only the last float is set to 0f.
            return GetChild(g, XValue, YValue, WValue, EndXY, j, boolH , BoXValue , 0f) ;
        }
    }
}
