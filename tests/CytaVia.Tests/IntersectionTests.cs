using System.Collections.Generic;
using Autodesk.Revit.DB;
using CytaVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using CytaVia.Revit.InsertExtensions.Model;
using CytaVia.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace CytaVia.Tests;

public class IntersectionTests
{
    private readonly Document _doc = new();
    private readonly Line _intersectionLine = Line.CreateBound(XYZ.Zero, new XYZ(0, 10, 0));
    private readonly List<Plane> _planes = [new Plane(new XYZ(0, 0, 1), XYZ.Zero)];
    private readonly List<XYZ> _directions = [new XYZ(1, 0, 0)];

    private Element Beam(double x, double zStart, double zEnd) =>
        new Element(_doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(x, 5, zStart), new XYZ(x, 5, zEnd))) };

    private CachedIntersectionFinder Finder() => new(new ElementHost(new Element(_doc)), new SDRule(), new DocumentElementSearcher());

    [Fact]
    public void LaterSearchesGiveTheFirstResult()
    {
        var finder = Finder();
        var beam = Beam(2, -1, 1);
        var found = Assert.Single(finder.FindIntersectingElements(_intersectionLine, _planes, _directions));
        Assert.Same(beam, found.Item1);
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(2, 5, 0)));

        Beam(3, -1, 1);
        Assert.Single(finder.FindIntersectingElements(_intersectionLine, [], _directions));
    }

    [Fact]
    public void OnlyCrossingsOnTheSearchedSideAreFound()
    {
        Beam(2, 1, 3);
        Beam(-2, -1, 1);
        new Element(_doc);
        Assert.Empty(Finder().FindIntersectingElements(_intersectionLine, _planes, _directions));
    }
}
