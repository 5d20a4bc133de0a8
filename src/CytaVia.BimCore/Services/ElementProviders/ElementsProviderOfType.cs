/*
 * Returns a Revit document's elements for a type fixed at construction, with the selection itself
 * done by CollectorUtils.
 */
using CytaVia.Common.ValueProviders.Interfaces;
using CytaVia.ElementUtils;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace CytaVia.BimCore.Services.ElementProviders
{
  public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
  {
    private System.Type _type;
    public ElementsProviderOfType(System.Type type)
    {
      _type = type;
    }

    public List<Element> Provide(Document doc)
    {
      // The stored type is reused unchanged for every document passed in.
      return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
  }
}
