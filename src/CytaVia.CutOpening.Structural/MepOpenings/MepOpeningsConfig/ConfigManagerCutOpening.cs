using System;
using System.IO;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public static class ConfigManagerCutOpening
    {
        /// <summary>
        /// The cut-opening configuration folder under the user's application-data folder, made
        /// when missing.
        /// </summary>
        public static string GetCOConfigurationsFolderPath()
        {
            return Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CytaVia", "CutOpening")).FullName;
        }
    }
}
