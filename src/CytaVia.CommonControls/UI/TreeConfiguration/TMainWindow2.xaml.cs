using System.IO;
using System.Windows;
using System.Xml.Serialization;
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.ElementExtentions;
using CytaVia.HelpWindow.ToolTipModlessWindow;

namespace CytaVia.CommonControls.UI.TreeConfiguration;

/// <summary>
/// Configuration tree window: the bound view model's nodes, the chosen node's tabs drawn through
/// the merged DataTemplates, the repository manager's configurations, and Save, Save As, Rename,
/// OK and Cancel.
/// </summary>
public partial class TMainWindow2 : HelpWindowBase
{
    public TMainWindow2()
    {
        InitializeComponent();
    }

    public DocumentContainer DocHolder { get; set; }

    public void BindCurrentConfig(TreeWindowVM viewModel)
    {
        DataContext = viewModel;
    }

    /// <summary>
    /// Takes the size and place kept in the file under the user's application-data folder, and
    /// keeps them there when the window closes.
    /// </summary>
    public void BindWindowSettingsToFile(string fileName, bool keepSize, bool keepLocation)
    {
        var path = Path.Combine(FormState.SettingsFolderPath, fileName);
        if (File.Exists(path))
        {
            using var stream = File.OpenRead(path);
            ((FormState)new XmlSerializer(typeof(FormState)).Deserialize(stream)).ApplyTo(this, keepSize, keepLocation);
        }
        Closing += (sender, e) =>
        {
            Directory.CreateDirectory(FormState.SettingsFolderPath);
            using var stream = File.Create(path);
            new XmlSerializer(typeof(FormState)).Serialize(stream, FormState.Of(this));
        };
    }

    private void SaveButton_OnClick(object sender, RoutedEventArgs e) => ((TreeWindowVM)DataContext).SaveConfig();

    private void SaveAsButton_OnClick(object sender, RoutedEventArgs e) => ((TreeWindowVM)DataContext).SaveAsConfig();

    private void RenameButton_OnClick(object sender, RoutedEventArgs e) => ((TreeWindowVM)DataContext).RenameConfig();

    private void OkButton_OnClick(object sender, RoutedEventArgs e) => DialogResult = true;
}
