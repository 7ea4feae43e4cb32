/*
 * Holds three result lists: trim operations, blocked-area outlines as loops of Revit curves, and
 * the operations for those blocked areas.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine;
using SolbeVex.CncWood.Service.CncDataFormat;

namespace SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    internal class SideProcessingResult
    {
        public List<ComponentOperation> TrimOperations { get; set; }
        /// <summary>
        /// Each inner list is one loop of curves; none of the properties has an initializer, so
        /// each stays null until assigned.
        /// </summary>
        public List<List<Curve>> BlockedAreasLoops { get; set; }
        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
