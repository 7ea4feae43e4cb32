using static SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;

namespace SolbeVex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Settings of one marking text.
    /// </summary>
    public class TextType
    {
        public bool RotatedAsOverllaping { get; set; }
        public BtlMarkingTextYesNo TextYesNo { get; set; }
        public BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
    }
}
