/*
 * Holds one dimension measurement's state (its line, the Revit references it spans, a direction, a
 * category and a tag) and lets the line be moved.
 */
using Autodesk.Revit.DB;

using SolbeVex.Geometry.Extensions;

namespace SolbeVex.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    #region Properties

    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }

    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }

    /// <summary>
    /// Reference.Id and reference
    /// </summary>
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }
    public Enums.MeasurementCategory MeasurementCategoryType { get; set; }
    public string Tag { get; set; }

    #endregion

    #region Methods
    public MeasurementBase()
    {
        Initialize();
    }
    /// <summary>
    /// Starts References and DuplicateReferences empty and Direction at zero, so none of them is
    /// null on a new instance.
    /// </summary>
    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = [];
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // Keeps the line returned by the MoveTo extension as the new MeasureLine.
        MeasureLine = MeasureLine.MoveTo(point);
    }
    
    public bool IsSlopedStrFraming()
    {
        // Only the Sloped category counts as sloped framing.
        return MeasurementCategoryType == Enums.MeasurementCategory.Sloped;
    }

    #endregion
}
