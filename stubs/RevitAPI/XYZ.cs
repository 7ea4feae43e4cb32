// Stand-in for Revit's API (Autodesk.Revit.DB): a point or vector in Revit's internal units.
using System;

namespace Autodesk.Revit.DB;

public class XYZ
{
    public static XYZ Zero { get; } = new XYZ(0, 0, 0);

    public XYZ(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

    public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

    public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

    public XYZ Negate() => this * -1;

    public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

    public XYZ CrossProduct(XYZ other) =>
        new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

    public double GetLength() => Math.Sqrt(DotProduct(this));

    public XYZ Normalize() => this * (1 / GetLength());

    public bool IsAlmostEqualTo(XYZ other, double tolerance = 1e-9) => (this - other).GetLength() <= tolerance;

    public override string ToString() => $"({X}, {Y}, {Z})";
}
