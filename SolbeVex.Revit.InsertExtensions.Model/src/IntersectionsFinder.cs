using SolbeVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SolbeVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolbeVex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Находит элементы вокруг вставляемого элемента рамового дома
    /// </summary>
    public class IntersectionsFinder
    {
        const double Tolerance = 1e-9;

        readonly ElementHost _elementHost;
        readonly SDRule _rule;
        readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public IEnumerable<Tuple<Element, Transform>> FindIntersectingElementsLight()
        {
            return GetIntersectingElementsLight();
        }

        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost, _rule);
        }

        /// <summary>
        /// Of the elements around, those whose location line, in the host's coordinates, runs
        /// along one of the search directions and crosses the intersection line at a point on one
        /// of the planes.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var aroundElement in GetIntersectingElementsLight())
            {
                if (!((aroundElement.Item1.Location as LocationCurve)?.Curve is Line elementLine))
                {
                    continue;
                }
                var transform = aroundElement.Item2;
                var line = Line.CreateBound(transform.OfPoint(elementLine.GetEndPoint(0)), transform.OfPoint(elementLine.GetEndPoint(1)));
                if (!intersectionSearchDirections.Any(direction => IsParallel(line.Direction, direction)))
                {
                    continue;
                }
                var point = Intersect(line, intersectionLine);
                if (point != null && elementPlanes.Any(plane => Math.Abs(plane.Normal.DotProduct(point - plane.Origin)) <= Tolerance))
                {
                    yield return Tuple.Create(aroundElement.Item1, transform, line, point, intersectionLine);
                }
            }
        }

        static bool IsParallel(XYZ direction, XYZ searchDirection)
        {
            return direction.CrossProduct(searchDirection.Normalize()).GetLength() <= Tolerance;
        }

        /// <summary>
        /// The point where the two bounded lines meet, or null when they do not.
        /// </summary>
        static XYZ Intersect(Line line1, Line line2)
        {
            var start1 = line1.GetEndPoint(0);
            var start2 = line2.GetEndPoint(0);
            var along1 = line1.GetEndPoint(1) - start1;
            var along2 = line2.GetEndPoint(1) - start2;
            var normal = along1.CrossProduct(along2);
            var normalSquared = normal.DotProduct(normal);
            if (normalSquared <= Tolerance)
            {
                return null;
            }
            var between = start2 - start1;
            var parameter1 = between.CrossProduct(along2).DotProduct(normal) / normalSquared;
            var parameter2 = between.CrossProduct(along1).DotProduct(normal) / normalSquared;
            var point = start1 + along1 * parameter1;
            var onBoth = parameter1 >= -Tolerance && parameter1 <= 1 + Tolerance && parameter2 >= -Tolerance && parameter2 <= 1 + Tolerance;
            return onBoth && point.IsAlmostEqualTo(start2 + along2 * parameter2) ? point : null;
        }
    }
}
