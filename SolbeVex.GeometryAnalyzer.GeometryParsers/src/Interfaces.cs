using System.Collections.Generic;
using SolbeVex.GeometryAnalyzer.Models;

namespace SolbeVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}

public interface IParsedElement
{
}
