using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using CytaVia.Revit.InsertExtensions.Model;

namespace CytaVia.Revit.InsertExtensions.Searching.ElementSearchers
{
  /// <summary>
  /// Finds the elements around a host, each with the transform that places it in the host's model.
  /// </summary>
  public interface IElementSearcher
  {
    IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost);
  }
}
