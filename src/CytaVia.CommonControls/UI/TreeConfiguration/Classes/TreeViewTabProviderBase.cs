using CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace CytaVia.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// Base of the tab types. It has no RefreshTabImages: each tab type declares its own, which the
/// tree looks up by name.
/// </summary>
public class TreeViewTabProviderBase : ITreeViewTabProvider
{
    public string TAG { get; set; }
    public string DisplayName { get; set; }
    public string TabOutterImage { get; set; }
    public string TabOutterToolTipImage { get; set; }
    public string TelemetryName { get; set; }
    public object Data { get; set; }
    public bool ShowNotificationCircle { get; set; }
}
