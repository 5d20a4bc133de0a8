using CytaVia.Wpf.Extensions.Base;
using CytaVia.Wpf.Extensions.ObservableCollections;

namespace CytaVia.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// View model of a configuration tree window: the nodes of one configuration, and its save,
/// save-as and rename.
/// </summary>
public abstract class TreeWindowVM : ViewModelBase
{
    protected TreeWindowVM(object configuration)
    {
        Configuration = configuration;
    }

    public object Configuration { get; }

    public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new();

    public abstract void SaveConfig();

    public abstract void SaveAsConfig();

    public abstract void RenameConfig();
}
