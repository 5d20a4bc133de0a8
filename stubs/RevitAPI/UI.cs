// Stand-in for the host program's API (Autodesk.Revit.UI): the running application, with no members.
namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
    }
}
