using CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using CytaVia.Wpf.Extensions.ObservableCollections;

namespace CytaVia.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// One node of the configuration tree with the tabs shown when it is chosen.
/// </summary>
public class TreeViewNodeProvider
{
    public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
    {
        Name = name;
        TabsProvider = tabsProvider;
        Tag = tag;
    }

    public string Name { get; }
    public string Tag { get; }
    public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
    public string TelemetryName { get; set; }
    public string ImageResourceName { get; set; }
    public object Data { get; set; }
    public bool ShowNotificationCircle { get; set; }
}
