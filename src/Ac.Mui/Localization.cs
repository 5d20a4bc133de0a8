using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks up texts by code in the string resources of the asking assembly; the default value
    /// is returned when the assembly holds no text for the code.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Two-letter code of the language in use; English under the invariant culture, whose
        /// defaults are English.
        /// </summary>
        public static string Language { get; set; } =
            CultureInfo.CurrentUICulture.Name.Length == 0 ? "en" : CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static string GetString(Assembly assembly, string code, string defaultValue, string culture = null)
        {
            var cultureInfo = CultureInfo.GetCultureInfo(culture ?? Language);
            foreach (var resourceName in assembly.GetManifestResourceNames().Where(x => x.EndsWith(".resources")))
            {
                try
                {
                    var text = new ResourceManager(resourceName.Substring(0, resourceName.Length - ".resources".Length), assembly)
                        .GetString(code, cultureInfo);
                    if (text != null)
                        return text;
                }
                catch (MissingManifestResourceException)
                {
                }
            }
            return defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
            => GetString(Assembly.GetCallingAssembly(), code, defaultValue);

        /// <summary>
        /// Gives every control in the container, nested ones too, its text for the code named by
        /// the control's name; the present text is the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
            => SetControlsText(Assembly.GetCallingAssembly(), container);

        private static void SetControlsText(Assembly assembly, Control container)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text);
                SetControlsText(assembly, control);
            }
        }
    }
}
