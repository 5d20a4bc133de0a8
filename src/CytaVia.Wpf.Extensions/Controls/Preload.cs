namespace CytaVia.Wpf.Controls
{
    /// <summary>
    /// Constructing one loads this assembly before XAML that uses it is parsed.
    /// </summary>
    public class Preload
    {
    }
}
