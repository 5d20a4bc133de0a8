namespace CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

/// <summary>
/// One tab of a tree node: its caption, images, telemetry name, the settings it shows and whether
/// it shows a notification circle.
/// </summary>
public interface ITreeViewTabProvider
{
    string TAG { get; set; }
    string DisplayName { get; set; }
    string TabOutterImage { get; set; }
    string TabOutterToolTipImage { get; set; }
    string TelemetryName { get; set; }
    object Data { get; set; }
    bool ShowNotificationCircle { get; set; }
}
