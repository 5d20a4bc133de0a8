namespace CytaVia.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the help; the preloader constructs one to load this assembly.
    /// </summary>
    public class HelpItem
    {
    }
}
