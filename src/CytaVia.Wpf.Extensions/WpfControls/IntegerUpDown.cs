namespace Ac.WpfControls
{
    /// <summary>
    /// Integer input with up and down buttons; the preloader constructs one to load this assembly.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
