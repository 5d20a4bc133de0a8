namespace CytaVia.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behavior of the tree list view; the preloader constructs one to load this assembly.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
