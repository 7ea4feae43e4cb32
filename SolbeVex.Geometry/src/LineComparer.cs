/*
 * Compares Revit lines through LineUtils, hashing the text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;


namespace SolbeVex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);

        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Endpoint 0's text comes before endpoint 1's, so a reversed line can hash
                // differently.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {

            }
            // Used when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
