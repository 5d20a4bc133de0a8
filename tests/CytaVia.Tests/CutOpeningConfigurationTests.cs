using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Resources;
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;
using CytaVia.CutOpening.BL.Repos;
using CytaVia.CutOpening.Domain.Enums;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using Prism.Events;
using Xunit;

namespace CytaVia.Tests;

public class CutOpeningConfigurationTests : IDisposable
{
    private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    private readonly IEventAggregator _eventAggregator = new EventAggregator();

    private RepositoryManagerVM<ConfigurationVM> Manager(string active = "") =>
        new RepositoryManagerFactory<ConfigurationVM>().ConstructRepositoryManager(_eventAggregator, _folder, active, new DefaultInterferenceConfigFactory(), true);

    public void Dispose() => Directory.Delete(_folder, true);

    private string[] Files() => Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(x => x).ToArray();

    [Fact]
    public void TreeShowsTheConfigurationsNodesTabsAndCircles()
    {
        var configuration = new DefaultInterferenceConfigFactory().Create();
        configuration.InsulationSettings.PipesInsulations.Insulations[0].GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing).Offsets.ShowNotificationCircle = true;
        configuration.InsulationSettings.CableTraysInsulations.Insulations[0].OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle = true;
        configuration.InsulationSettings.DuctsInsulations.ShowNotificationCircle = true;
        configuration.BeamsConfig.ShowNotificationCircle = true;

        var nodes = new ConfigurationTreeWindowVM(_eventAggregator, null, configuration).TreeNodes.ToDictionary(x => x.Tag);

        Assert.Equal(13, nodes.Count);
        Assert.Equal(["Cut Offsets", "Join Openings", "Interference Check"], nodes["PipesPlumbing"].TabsProvider.Select(x => x.DisplayName));
        Assert.Equal([true, false, false], nodes["PipesPlumbing"].TabsProvider.Select(x => x.ShowNotificationCircle));
        Assert.False(nodes["PipesHydronic"].TabsProvider[0].ShowNotificationCircle);
        Assert.Equal([false, false, true], nodes["CableTrays"].TabsProvider.Select(x => x.ShowNotificationCircle));
        Assert.True(nodes["InsulationSettings"].ShowNotificationCircle);
        Assert.True(nodes["InsulationSettings"].TabsProvider[0].ShowNotificationCircle);
        Assert.True(nodes["Beams"].ShowNotificationCircle);
        Assert.False(nodes["MainSettings"].ShowNotificationCircle);
    }

    [Fact]
    public void EveryImageTheTreeNamesIsAResourceOfTheAssembly()
    {
        var nodes = new ConfigurationTreeWindowVM(_eventAggregator, null, new DefaultInterferenceConfigFactory().Create()).TreeNodes;
        var images = nodes.Select(x => x.ImageResourceName)
            .Concat(nodes.SelectMany(x => x.TabsProvider).Cast<TreeViewTabProviderBase>().SelectMany(x => new[] { x.TabOutterImage, x.TabOutterToolTipImage }))
            .Where(x => x != null)
            .Select(x => x.Substring(x.IndexOf("component") + "component".Length + 1).Replace('\\', '/').ToLowerInvariant())
            .Distinct().ToArray();
        var assembly = typeof(ConfigurationTreeWindowVM).Assembly;
        using var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources"));
        var resources = reader.Cast<DictionaryEntry>().Select(x => (string)x.Key).ToArray();

        Assert.Equal(30, images.Length);
        Assert.All(images, x => Assert.Contains(x, resources));
    }

    [Fact]
    public void SaveSaveAsAndRenameChangeTheManagersFiles()
    {
        var manager = Manager();
        Assert.Equal(RepositoryManagerVM<ConfigurationVM>.DefaultName, manager.CurrentName);
        Assert.Single(manager.Current.InsulationSettings.DuctsInsulations.Insulations);
        var tree = new ConfigurationTreeWindowVM(_eventAggregator, null, manager.Current);
        manager.Current.MainSettings.ShowNotificationCircle = true;

        tree.SaveConfig();
        Assert.Equal(["Default.xml"], Files());
        tree.SaveAsConfig();
        Assert.Equal(["Default.xml"], Files());
        manager.NewName = "Site";
        tree.SaveAsConfig();
        Assert.Equal("Site", manager.CurrentName);
        manager.NewName = "Default";
        tree.RenameConfig();
        Assert.Equal(["Default.xml", "Site.xml"], Files());
        manager.NewName = "Office";
        tree.RenameConfig();
        Assert.Equal(["Default.xml", "Office.xml"], Files());
        manager.NewName = "office";
        tree.RenameConfig();
        Assert.Equal(["Default.xml", "Office.xml"], Files());

        var reopened = new RepositoryManagerFactory<ConfigurationVM>().ConstructRepositoryManager(new EventAggregator(), _folder, "Office", null, false);
        Assert.Equal(["Default", "Office"], reopened.ConfigurationNames);
        Assert.Equal("Office", reopened.CurrentName);
        Assert.True(reopened.Current.MainSettings.ShowNotificationCircle);
        Assert.Equal(3, reopened.Current.InsulationSettings.DuctsInsulations.Insulations[0].CategoriesSettings.Count);
    }

    [Fact]
    public void ChoosingAnotherConfigurationLoadsIt()
    {
        File.WriteAllText(Path.Combine(_folder, "ClashCommonSettings.xml"), "<ClashCommonSettings />");
        var manager = Manager();
        Assert.Empty(manager.ConfigurationNames);
        manager.NewName = "Site";
        manager.SaveAs(new ConfigurationVM { ConduitsConfig = { ShowNotificationCircle = true } });
        manager.CurrentName = "Default";
        Assert.False(manager.Current.ConduitsConfig.ShowNotificationCircle);
        manager.CurrentName = "Site";
        Assert.True(manager.Current.ConduitsConfig.ShowNotificationCircle);
    }

    [Fact]
    public void RepositoriesGiveDefaultsUntilSaved()
    {
        var home = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _folder);
        try
        {
            var clash = ClashCommonSettingsRepository.ConstructRepository();
            var categories = InterferenceCategoriesRepository.ConstructRepository();
            Assert.NotNull(clash.Load());
            Assert.NotNull(categories.Load());
            Assert.Empty(Directory.GetFiles(ConfigManagerCutOpening.GetCOConfigurationsFolderPath()));
            clash.Save(clash.Load());
            categories.Save(categories.Load());
            Assert.StartsWith(_folder, ConfigManagerCutOpening.GetCOConfigurationsFolderPath());
            Assert.Equal(["ClashCommonSettings.xml", "InterferenceCategoriesConfiguration.xml"],
                Directory.GetFiles(ConfigManagerCutOpening.GetCOConfigurationsFolderPath()).Select(Path.GetFileName).OrderBy(x => x));
            Assert.NotNull(ClashCommonSettingsRepository.ConstructRepository().Load());
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        }
    }
}
