/*
 * Implements ICutsPrecollector without examining geometry: CollectPossibleCuts ignores both
 * arguments and returns the Cuts list, which is empty unless a caller assigns one.
 */
using System.Collections.Generic;
using SolbeVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SolbeVex.GeometryAnalyzer.Models;

namespace SolbeVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(
        IParsedElement parsedElement,
        List<FaceInfo> allFacesCur)
    {
        // The same list instance is returned, so changes callers make to the result also change
        // Cuts.
        return Cuts;
    }
}
