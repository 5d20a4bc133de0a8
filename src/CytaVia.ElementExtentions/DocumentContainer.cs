using Autodesk.Revit.UI;

namespace CytaVia.ElementExtentions
{
    /// <summary>
    /// Holds the running application whose documents a window works on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIApplication uiApplication, bool loadLinkedDocuments, bool activeDocumentOnly)
        {
            UIApplication = uiApplication;
            LoadLinkedDocuments = loadLinkedDocuments;
            ActiveDocumentOnly = activeDocumentOnly;
        }

        public UIApplication UIApplication { get; }
        public bool LoadLinkedDocuments { get; }
        public bool ActiveDocumentOnly { get; }
    }
}
