using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using CytaVia.Repository.Data.Factory.Implemantations;
using CytaVia.Repository.Data.Factory.Interfaces;
using CytaVia.Repository.Repositories.Interfaces;
using CytaVia.Wpf.Extensions.Base;

namespace CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;

/// <summary>
/// The named configurations kept as XML files in one folder, and the current one. While the
/// folder holds none, the current one is the default factory's, named Default. XML files of other
/// types in the folder are not configurations.
/// </summary>
public class RepositoryManagerVM<T> : BindableBase
{
    public const string DefaultName = "Default";

    private readonly string _folderPath;
    private readonly IDataFactory<T> _defaultFactory;
    private string _currentName;

    public RepositoryManagerVM(string folderPath, string activeConfigurationName, IDataFactory<T> defaultFactory)
    {
        _folderPath = folderPath;
        _defaultFactory = defaultFactory;
        ConfigurationNames = new ObservableCollection<string>(Directory.GetFiles(folderPath, "*.xml").Where(IsConfiguration).Select(Path.GetFileNameWithoutExtension).OrderBy(x => x));
        CurrentName = ConfigurationNames.Contains(activeConfigurationName) ? activeConfigurationName : ConfigurationNames.FirstOrDefault() ?? DefaultName;
    }

    private static bool IsConfiguration(string filePath)
    {
        using var reader = XmlReader.Create(filePath);
        return new XmlSerializer(typeof(T)).CanDeserialize(reader);
    }

    public ObservableCollection<string> ConfigurationNames { get; }

    /// <summary>
    /// The name that save-as and rename give.
    /// </summary>
    public string NewName { get; set; }

    public T Current { get; private set; }

    /// <summary>
    /// Choosing another configuration loads it as the current one.
    /// </summary>
    public string CurrentName
    {
        get => _currentName;
        set
        {
            // A list that drops its chosen item sets null; the current configuration stays.
            if (value == null || value == _currentName)
                return;
            _currentName = value;
            Current = GetRepository(value).Load();
            OnPropertyChanged();
            OnPropertyChanged(nameof(Current));
        }
    }

    public string GetFilePath(string name) => Path.Combine(_folderPath, name + ".xml");

    private IRepository<T> GetRepository(string name) =>
        RepositoryXmlBuilder<T>.Create(GetFilePath(name)).SetDefaultProvider(_defaultFactory).Build();

    private void Write(string name, T configuration)
    {
        GetRepository(name).Save(configuration);
        if (!ConfigurationNames.Contains(name))
            ConfigurationNames.Add(name);
    }

    public void Save(T configuration) => Write(CurrentName, configuration);

    /// <summary>
    /// Writes the configuration under NewName, which becomes the current name; a blank NewName
    /// does nothing.
    /// </summary>
    public void SaveAs(T configuration)
    {
        if (string.IsNullOrWhiteSpace(NewName))
            return;
        Write(NewName, configuration);
        Current = configuration;
        _currentName = NewName;
        OnPropertyChanged(nameof(CurrentName));
    }

    /// <summary>
    /// Moves the current configuration to NewName; a blank or taken NewName, in any case, does nothing.
    /// </summary>
    public void Rename(T configuration)
    {
        if (string.IsNullOrWhiteSpace(NewName) || ConfigurationNames.Contains(NewName, StringComparer.OrdinalIgnoreCase))
            return;
        Write(NewName, configuration);
        File.Delete(GetFilePath(CurrentName));
        ConfigurationNames.Remove(CurrentName);
        _currentName = NewName;
        OnPropertyChanged(nameof(CurrentName));
    }
}
