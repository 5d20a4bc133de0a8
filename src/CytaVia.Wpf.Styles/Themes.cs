namespace CytaVia.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }

    /// <summary>
    /// The resources of one theme.
    /// </summary>
    public interface IThemeResources
    {
    }

    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }

    /// <summary>
    /// Constructing one loads this assembly before XAML that uses it is parsed.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
