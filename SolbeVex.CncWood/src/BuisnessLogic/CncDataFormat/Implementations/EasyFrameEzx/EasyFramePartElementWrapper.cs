using Autodesk.Revit.DB;

namespace SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    /// <summary>
    /// An EZF part with the Revit element it was made from.
    /// </summary>
    public class EasyFramePartElementWrapper
    {
        public EasyFrameEzf.EasyFrameEzf.Part P { get; set; }
        public Element E { get; set; }
    }
}
