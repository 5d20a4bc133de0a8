/*
 * Lets Revit lines act as keys in hash-based collections by delegating equality to LineUtils and
 * hashing the text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace CytaVia.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode(Line obj)
    {
        try
        {
            var endPoint0 = CurveUtils.GetEndPoint(obj, 0);
            var endPoint1 = CurveUtils.GetEndPoint(obj, 1);

            var hash = endPoint0.ToString() + endPoint1.ToString();

            return hash.GetHashCode();
        }
        catch { }

        // Reached only when reading or formatting an endpoint threw, so the line falls back to its
        // own object hash.
        return obj.GetHashCode();
    }
}
