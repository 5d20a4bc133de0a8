/*
 * Memoizes the two element searches of the base finder: each runs once per instance, is
 * materialized into a list, and that list is returned on every later call.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using CytaVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using CytaVia.Revit.InsertExtensions.Model.Base;
using CytaVia.Revit.InsertExtensions.Searching.ElementSearchers;

namespace CytaVia.Revit.InsertExtensions.Model
{
  public class CachedIntersectionFinder : IntersectionsFinder
  {
    private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
    private List<Tuple<Element, Transform>> _cachedAroundElementsLight;
    public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
      : base(elementHost, rule, elementSearcher)
    {
    }
    protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
      // Only the first call's arguments reach the base search, so later calls with another line,
      // planes or directions still get the first result. An empty result is cached too, because
      // the list is non-null.
      if (_cachedAroundElements == null)
      {
        // ToList runs any deferred query now, so repeated enumeration by callers never repeats the
        // search.
        _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
      }
      return _cachedAroundElements;
    }
    protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
      // Filled once on first call, an empty list included, like the cache above.
      if (_cachedAroundElementsLight == null)
      {
        _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
      }
      return _cachedAroundElementsLight;
    }
  }
}
