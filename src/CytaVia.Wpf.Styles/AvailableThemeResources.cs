/*
 * Holds the theme resource sets: a common set plus light and dark sets keyed by ThemeType, all
 * created in the constructor.
 */
using System.Collections.Generic;

namespace CytaVia.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];
        public IThemeResources CommonResources { get; set; }
        public AvailableThemeResources() 
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a duplicate key, so each ThemeType maps to exactly one set.
            ThemesResources.Add( ThemeType.Light, new LightTheme() );
            ThemesResources.Add( ThemeType.Dark, new DarkTheme() );
        }
    }
}
