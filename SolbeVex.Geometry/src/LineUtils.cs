using Autodesk.Revit.DB;

namespace SolbeVex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when the start points match and the end points match; a reversed line is not
        /// equal.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
