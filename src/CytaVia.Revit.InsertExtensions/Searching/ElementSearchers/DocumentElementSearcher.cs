using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using CytaVia.Revit.InsertExtensions.Model;

namespace CytaVia.Revit.InsertExtensions.Searching.ElementSearchers
{
  /// <summary>
  /// The other elements of the host's own document, each placed by the identity transform.
  /// </summary>
  public class DocumentElementSearcher : IElementSearcher
  {
    public IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost)
    {
      return new FilteredElementCollector(elementHost.Element.Document).ToElements()
        .Where(x => !x.Id.Equals(elementHost.Element.Id))
        .Select(x => Tuple.Create(x, Transform.Identity));
    }
  }
}
