using Autodesk.Revit.DB;

namespace CytaVia.Geometry.Extensions;

public static class LineExtensions
{
    /// <summary>
    /// The same line moved so that it starts at the point.
    /// </summary>
    public static Line MoveTo(this Line line, XYZ point)
    {
        return Line.CreateBound(point, point + (CurveUtils.GetEndPoint(line, 1) - CurveUtils.GetEndPoint(line, 0)));
    }
}
