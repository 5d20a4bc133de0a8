using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using CytaVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using CytaVia.Revit.InsertExtensions.Searching.ElementSearchers;

namespace CytaVia.Revit.InsertExtensions.Model.Base
{
  /// <summary>
  /// Finds the elements around a host whose location lines cross the host's planes.
  /// </summary>
  public class IntersectionsFinder
  {
    private readonly ElementHost _elementHost;
    private readonly SDRule _rule;
    private readonly IElementSearcher _elementSearcher;

    public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
    {
      _elementHost = elementHost;
      _rule = rule;
      _elementSearcher = elementSearcher;
    }

    /// <summary>
    /// Each found element with its transform, its placed line, the crossing point and the
    /// intersection line.
    /// </summary>
    public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
      return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
    }

    /// <summary>
    /// The elements around the host that the searcher finds, each with the transform that places
    /// it in the host's model.
    /// </summary>
    protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
      return _elementSearcher.FindElementsAround(_elementHost);
    }

    /// <summary>
    /// Of the elements around, each whose placed location line crosses one of the planes on the
    /// side of the intersection line that one of the search directions points to.
    /// </summary>
    protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
      foreach (var (element, transform) in GetIntersectingElementsLight())
      {
        if (element.Location is not LocationCurve { Curve: Line line })
          continue;
        var placedLine = Line.CreateBound(transform.OfPoint(line.GetEndPoint(0)), transform.OfPoint(line.GetEndPoint(1)));
        var crossing = elementPlanes.Select(plane => GetCrossing(placedLine, plane))
          .FirstOrDefault(point => point != null && IsOnSearchedSide(intersectionLine, point, intersectionSearchDirections));
        if (crossing != null)
          yield return Tuple.Create(element, transform, placedLine, crossing, intersectionLine);
      }
    }

    private static XYZ GetCrossing(Line line, Plane plane)
    {
      var start = (line.GetEndPoint(0) - plane.Origin).DotProduct(plane.Normal);
      var end = (line.GetEndPoint(1) - plane.Origin).DotProduct(plane.Normal);
      // Both ends on one side, or the line lies along the plane.
      if (start * end > 0 || start == end)
        return null;
      return line.GetEndPoint(0) + (line.GetEndPoint(1) - line.GetEndPoint(0)) * (start / (start - end));
    }

    private static bool IsOnSearchedSide(Line intersectionLine, XYZ point, List<XYZ> intersectionSearchDirections)
    {
      var fromStart = point - intersectionLine.GetEndPoint(0);
      var offset = fromStart - intersectionLine.Direction * fromStart.DotProduct(intersectionLine.Direction);
      return intersectionSearchDirections.Any(direction => direction.DotProduct(offset) > 0);
    }
  }
}
