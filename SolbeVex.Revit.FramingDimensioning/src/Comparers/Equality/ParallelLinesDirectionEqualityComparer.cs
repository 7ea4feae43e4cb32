/*
 * Treats two Revit lines as equal when their direction vectors are judged parallel, handing both
 * equality and hashing to a vector comparer created in Initialize.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SolbeVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
    /// <summary>
    /// Сравнивает линии на равенство по параллельности направляющих векторов
    /// </summary>
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer() {
            // Sets the comparer field so it exists before any Equals or GetHashCode call.
            Initialize();
        }
        public void Initialize() {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// Position and length are ignored, so two offset parallel lines count as equal.
        /// </summary>
        public bool Equals(Line line1, Line line2) {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }
        public int GetHashCode(Line line) {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
