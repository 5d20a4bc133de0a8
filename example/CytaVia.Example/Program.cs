// The cut-opening configuration tree, built from the repository manager's current configuration,
// printed, saved through the tree, and the two clash repositories read.
using System;
using Autodesk.Revit.UI;
using CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;
using CytaVia.CutOpening.BL.Repos;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using CytaVia.ElementExtentions;
using Prism.Events;

var eventAggregator = new EventAggregator();
var manager = new RepositoryManagerFactory<ConfigurationVM>().ConstructRepositoryManager(
    eventAggregator, ConfigManagerCutOpening.GetCOConfigurationsFolderPath(), "", new DefaultInterferenceConfigFactory(), true);
var tree = new ConfigurationTreeWindowVM(eventAggregator, new DocumentContainer(new UIApplication(), false, true), manager.Current);

foreach (var node in tree.TreeNodes)
{
    Console.WriteLine(node.Name + (node.ShowNotificationCircle ? " (!)" : ""));
    foreach (var tab in node.TabsProvider)
        Console.WriteLine("    " + tab.DisplayName + (tab.ShowNotificationCircle ? " (!)" : ""));
}

tree.SaveConfig();
Console.WriteLine("Saved " + manager.GetFilePath(manager.CurrentName));
Console.WriteLine("Clash common settings: " + ClashCommonSettingsRepository.ConstructRepository().Load());
Console.WriteLine("Interference categories: " + InterferenceCategoriesRepository.ConstructRepository().Load());
