using System.Collections.Generic;
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;

namespace CytaVia.CommonControls.UI.TreeConfiguration;

/// <summary>
/// Holds the one configuration tree window of a key: a new one, or the one already open, which is
/// brought forward.
/// </summary>
public class TMainWindow2Shower<TVM> where TVM : TreeWindowVM
{
    private static readonly Dictionary<string, TMainWindow2> OpenWindows = new();

    public TMainWindow2Shower(string key)
    {
        if (OpenWindows.TryGetValue(key, out var openWindow))
        {
            WasAlreadyOpened = true;
            Form = openWindow;
            Form.Activate();
            return;
        }
        Form = new TMainWindow2();
        OpenWindows.Add(key, Form);
        Form.Closed += (sender, e) => OpenWindows.Remove(key);
    }

    public bool WasAlreadyOpened { get; }

    public TMainWindow2 Form { get; }

    public ITreeConfigManager<TVM> ConfigManager { get; set; }
}

/// <summary>
/// Gives the view model of the current configuration.
/// </summary>
public interface ITreeConfigManager<TVM>
{
    TVM GetCurentConfigVM();
}
