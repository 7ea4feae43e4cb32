using System;
using Autodesk.Revit.DB;

namespace SolbeVex.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// Revit's internal length unit is the foot.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document document, int digits)
        {
            return Math.Round(value * 12, digits);
        }
    }
}
