using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace CytaVia.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// Elements of the document that are of the given class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
