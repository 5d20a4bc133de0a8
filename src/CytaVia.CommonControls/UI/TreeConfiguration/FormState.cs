using System;
using System.IO;
using System.Windows;

namespace CytaVia.CommonControls.UI.TreeConfiguration;

/// <summary>
/// A window's size and place.
/// </summary>
public class FormState
{
    internal static readonly string SettingsFolderPath =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CytaVia");

    public double Left { get; set; }
    public double Top { get; set; }
    public double Width { get; set; }
    public double Height { get; set; }

    public static FormState Of(Window window) =>
        new() { Left = window.Left, Top = window.Top, Width = window.Width, Height = window.Height };

    public void ApplyTo(Window window, bool size, bool location)
    {
        if (size)
        {
            window.Width = Width;
            window.Height = Height;
        }
        if (location)
        {
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = Left;
            window.Top = Top;
        }
    }
}
