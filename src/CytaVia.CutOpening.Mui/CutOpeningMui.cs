/*
 * Looks up localized strings for this assembly by passing its own Assembly to
 * Localization.GetString, with a variant fixed to English culture.
 */
using Ac.Mui;
using CytaVia.Wpf.Extensions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

namespace CytaVia.CutOpening.Mui
{
    public static class CutOpeningMui
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly tied to this assembly; if inlined into a caller
        /// elsewhere, it could return the caller's assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
            => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

        /// <summary>
        /// With useMlAsDefault true, a blank defaultValue becomes mlCode, so GetStringEn("X") falls
        /// back to "X"; otherwise defaultValue passes unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringEn(string mlCode, string defaultValue = "", bool useMlAsDefault = true)
            => Localization.GetString
            (
                Assembly.GetExecutingAssembly(),
                mlCode,
                useMlAsDefault ? string.IsNullOrWhiteSpace(defaultValue) ? mlCode : defaultValue : defaultValue,
                culture: "en"
            );
    }
    public class CutOpeningMuiHack
    {
        public CutOpeningMuiHack()
        {
        }
    }
}
