namespace SolbeVex.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}

namespace SolbeVex.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}

namespace SolbeVex.CncWood.ExporterGeometry.Analyzers
{
    public interface ICncFrame
    {
    }
}

namespace SolbeVex.CncWood.ExporterConfiguration.CncSettings.Presets
{
    public class FrameAnalyzerConfiguration
    {
    }
}
