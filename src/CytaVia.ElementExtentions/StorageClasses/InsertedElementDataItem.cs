using Autodesk.Revit.DB;

namespace CytaVia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Данные о вставленном элементе и элементе, к которому он относится.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
