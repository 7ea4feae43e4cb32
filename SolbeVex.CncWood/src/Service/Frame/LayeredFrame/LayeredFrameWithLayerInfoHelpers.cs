/*
 * Two plain holder classes: the first bundles a wall-and-frames object with its host configuration
 * and layer list, all set once in its constructor; the second wraps a CNC frame with its parts,
 * either mapped by string key to an analyzer configuration or kept in a separate list of Revit
 * elements.
 */
using System.Collections.Generic;
using SolbeVex.Revit.FramingExtensions4D.Classes.Selection;
using SolbeVex.CncWood.ExporterConfiguration;
using SolbeVex.CompoundStructureExtensions.Classes;
using Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using SolbeVex.CncWood.ExporterConfiguration.CncSettings.Presets;
using SolbeVex.CncWood.ExporterGeometry.Analyzers;

namespace SolbeVex.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }
        public WallAndFramesInitialData(
            WallAndFrames frame,
            HostObjectAttrbutesAndLayerInfo frameHostConfig,
            List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }

    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }

        /// <summary>
        /// Starts empty rather than null, and its public setter lets callers swap in another
        /// dictionary.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        public List<Autodesk.Revit.DB.Element> PartsWithoutConfig = new List<Autodesk.Revit.DB.Element>();
        /// <summary>
        /// Only the frame is taken here; both part collections start empty and are filled through
        /// their public members.
        /// </summary>
        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
