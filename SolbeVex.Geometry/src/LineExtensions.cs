using Autodesk.Revit.DB;

namespace SolbeVex.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The line moved parallel to itself so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var offset = point - start;
            offset -= line.Direction * offset.DotProduct(line.Direction);
            return Line.CreateBound(start + offset, line.GetEndPoint(1) + offset);
        }
    }
}
