/*
 * Forwards localized string lookups and control text setup to Ac.Mui.Localization, passing this
 * assembly for string lookups.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CytaVia.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {

        /// <summary>
        /// NoInlining keeps GetExecutingAssembly resolving to this assembly rather than to a
        /// caller's assembly after inlining.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }


        public static void SetControlsText(Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }

    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }

    }
}
