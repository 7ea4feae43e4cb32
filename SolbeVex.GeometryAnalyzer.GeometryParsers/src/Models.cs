namespace SolbeVex.GeometryAnalyzer.Models;

public class CutInfo
{
}

public class FaceInfo
{
}
