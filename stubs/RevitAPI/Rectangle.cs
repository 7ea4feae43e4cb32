// Stand-in for Revit's API (Autodesk.Revit.DB): a rectangle given by its edges.
namespace Autodesk.Revit.DB;

public class Rectangle
{
    public Rectangle(int left, int top, int right, int bottom)
    {
        Left = left;
        Top = top;
        Right = right;
        Bottom = bottom;
    }

    public int Left { get; }
    public int Top { get; }
    public int Right { get; }
    public int Bottom { get; }
}
