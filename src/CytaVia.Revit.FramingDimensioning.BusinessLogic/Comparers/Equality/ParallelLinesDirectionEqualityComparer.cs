/*
 * Compares Revit lines only by their Direction vectors, passing them to a
 * ParallelVectorEqualityComparer, so where a line lies does not affect the result.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB; 


namespace CytaVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>{

    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    public ParallelLinesDirectionEqualityComparer() { Initialize(); }

    /// <summary>
    /// Called from the constructor.
    /// </summary>
    public void Initialize() { 
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }
    /// <summary>
    /// A null line throws NullReferenceException when its Direction is read.
    /// </summary>
    public bool Equals (Line line1, Line line2) {
        return _parallelVectorEqualityComparer.Equals (line1.Direction, line2.Direction);
    }
    /// <summary>
    /// Hashes with the same comparer as Equals, so lines that compare equal land together in hash
    /// sets and dictionaries.
    /// </summary>
    public int GetHashCode (Line line) {
        return _parallelVectorEqualityComparer.GetHashCode (line.Direction);
    }
}
