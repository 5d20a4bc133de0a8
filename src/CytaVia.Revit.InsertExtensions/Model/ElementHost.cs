using Autodesk.Revit.DB;

namespace CytaVia.Revit.InsertExtensions.Model
{
  /// <summary>
  /// The host element that an intersection search works around.
  /// </summary>
  public class ElementHost
  {
    public ElementHost(Element element)
    {
      Element = element;
    }

    public Element Element { get; }
  }
}
