using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace CytaVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
/// <summary>
/// Vectors along one line, either way round, are equal and hash alike.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>{

    public bool Equals (XYZ vector1, XYZ vector2) {
        var direction = vector1.Normalize();
        var other = vector2.Normalize();
        return direction.IsAlmostEqualTo(other) || direction.IsAlmostEqualTo(-other);
    }
    public int GetHashCode (XYZ vector) {
        // Both ways round hash through the one whose first non-zero coordinate is positive.
        var direction = vector.Normalize();
        var first = Math.Abs(direction.X) > 1e-9 ? direction.X : Math.Abs(direction.Y) > 1e-9 ? direction.Y : direction.Z;
        return (first < 0 ? -direction : direction).ToString().GetHashCode();
    }
}
