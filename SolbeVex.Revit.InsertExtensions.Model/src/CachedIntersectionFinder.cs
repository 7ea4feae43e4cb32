/*
 * Memoizes the two neighbour searches inherited from IntersectionsFinder: each override runs the
 * base search once, stores it as a list, and returns that list on later calls to the same
 * instance. The two caches are filled separately.
 */
using SolbeVex.Revit.InsertExtensions.Model.Base;
using SolbeVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SolbeVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolbeVex.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Находит элементы вокруг вставляемого элемента рамового дома
    /// Кеширует поиск подходящих элементов. Второй раз этот процесс не вызывается 
    /// </summary>
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null until the first full search, then kept for the life of this instance.
        /// </summary>
        List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        List<Tuple<Element, Transform>> _cachedAroundElementsLight;
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // Only the first call's arguments shape the cached list; later calls with other
                // lines, planes or directions get the same list. An empty result is cached too,
                // because ToList never returns null.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // ToList runs the base search once here, so later calls do not search again.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
