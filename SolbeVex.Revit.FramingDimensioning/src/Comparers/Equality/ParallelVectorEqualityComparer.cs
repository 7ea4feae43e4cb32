using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace SolbeVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
    /// <summary>
    /// Сравнивает векторы на параллельность, в любую сторону
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ> {
        const double Tolerance = 1e-9;

        public bool Equals(XYZ vector1, XYZ vector2) {
            var direction = vector1.Normalize();
            var other = vector2.Normalize();
            return direction.IsAlmostEqualTo(other, Tolerance)
                || direction.IsAlmostEqualTo(other.Negate(), Tolerance);
        }

        /// <summary>
        /// Built from the sizes of the unit vector's components, which a vector and its opposite
        /// share.
        /// </summary>
        public int GetHashCode(XYZ vector) {
            var direction = vector.Normalize();
            return (Math.Round(Math.Abs(direction.X), 6), Math.Round(Math.Abs(direction.Y), 6), Math.Round(Math.Abs(direction.Z), 6)).GetHashCode();
        }
    }
}
