using System.ComponentModel;
using System.Windows;
using CytaVia.HelpWindow.ToolTipModlessWindow;
using CytaVia.Wpf.Preload;

namespace CytaVia.CommonControls.LoadFamilies;

public partial class LoadFamiliesWindow : HelpWindowBase
{
    public LoadFamiliesWindow()
    {
        // Runs before InitializeComponent so whatever it loads is in place when the XAML is
        // parsed.
        Preloader.Load();
        InitializeComponent();
    }
}

/// <summary>
/// Row state for one item: load locally, load from the web, or neither. The two flags are never
/// both true.
/// </summary>
public class SelectItemModel<T> : INotifyPropertyChanged
{
    #region [ Fields ]

    private T _item;

    private bool _isSelectedLoad;

    private bool _isSelectedWebLoad;

    #endregion

    #region Properties

    public bool IsSelectedLoad
    {
        get => _isSelectedLoad;
        set
        {
            if (value)
            {
                _isSelectedLoad = value;
                _isSelectedWebLoad = false;
            }
            else
            {
                _isSelectedLoad = value;
            }
            // Both names are raised because setting one flag true can clear the other.
            OnPropertyChanged(name: nameof(IsSelectedLoad));
            OnPropertyChanged(nameof(IsSelectedWebLoad));
        }
    }

    public bool IsSelectedWebLoad
    {
        get => _isSelectedWebLoad;
        set
        {
            if (value)
            {
                _isSelectedLoad = false;
                _isSelectedWebLoad = value;
            }
            else
            {
                _isSelectedWebLoad = value;
            }
            OnPropertyChanged(name: nameof(IsSelectedLoad));
            OnPropertyChanged(nameof(IsSelectedWebLoad));
        }
    }

    public T Item
    {
        get => _item;
        set => _item = value;
    }

    #endregion
    
    public SelectItemModel()
    {

    }

    public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
    {
        // Order matters: the web flag is applied last, so (item, true, true) ends with only
        // IsSelectedWebLoad set.
        IsSelectedLoad = isSelectedLoad;
        IsSelectedWebLoad = isSelectedWebLoad;
        Item = item;
    }

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    public void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    #endregion
}
