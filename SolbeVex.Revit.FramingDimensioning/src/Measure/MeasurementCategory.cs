namespace SolbeVex.Revit.FramingDimensioning.BusinessLogic.Enums;

public enum MeasurementCategory
{
    None,
    Sloped
}
