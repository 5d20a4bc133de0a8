using System.Collections.Generic;
using Autodesk.Revit.DB;
using CytaVia.Geometry;
using CytaVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using CytaVia.Revit.FramingDimensioning.BusinessLogic.Measure;
using Xunit;

namespace CytaVia.Tests;

public class GeometryTests
{
    private static Line Line(double x0, double y0, double x1, double y1) => Autodesk.Revit.DB.Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    [Fact]
    public void LinesWithTheSameEndPointsInOrderAreOne()
    {
        var lines = new HashSet<Line>(new LineComparer()) { Line(0, 0, 1, 1), Line(0, 0, 1 + 1e-12, 1) };
        Assert.Single(lines);
        Assert.False(new LineComparer().Equals(Line(0, 0, 1, 1), Line(1, 1, 0, 0)));
    }

    [Fact]
    public void ParallelLinesEitherWayRoundAreOneDirection()
    {
        var directions = new HashSet<Line>(new ParallelLinesDirectionEqualityComparer()) { Line(0, 0, 2, 1), Line(5, 5, 1, 3), Line(0, -1, 0, 3) };
        Assert.Equal(2, directions.Count);
        Assert.False(new ParallelVectorEqualityComparer().Equals(new XYZ(1, 0, 0), new XYZ(1, 0.01, 0)));
    }

    [Fact]
    public void MeasurementMovesItsLineAndIsNotSloped()
    {
        var measurement = new MeasurementBase { MeasureLine = Line(0, 0, 3, 4) };
        measurement.MoveTo(new XYZ(10, 0, 0));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 0)));
        Assert.False(measurement.IsSlopedStrFraming());
    }
}
