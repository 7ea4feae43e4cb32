/*
 * Holds a Revit dimension and an independent tag together as one settable pair; either may be
 * null.
 */
using Autodesk.Revit.DB;

namespace SolbeVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
    {
        public Dimension? Dimension { get; set; }
        public IndependentTag? Tag { get; set; }

        /// <summary>
        /// Stores both arguments unchanged, so callers must check each property for null.
        /// </summary>
        public DimensionAndTag(Dimension? dimension, IndependentTag? tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
