/*
 * Opens the cut-opening configuration window in Revit as a modal WPF dialog, in two ways: browsing
 * the stored configurations, or editing a given configuration and returning the result. Both paths
 * create a window holder keyed by the same identifier string. They build the window only when the
 * holder reports it was not already opened. They merge the XAML templates, then create a document
 * container, an event aggregator and a repository manager over the configurations folder. These
 * are wrapped in a tree-config manager, which builds view models through
 * ConstructCurrentViewModel. Size, help link, title and saved window settings are set before
 * ShowDialog blocks.
 */
using System;

using CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;
using System.Windows;
using CytaVia.Wpf.Preload;
using CytaVia.CommonControls.UI.TreeConfiguration;
using Autodesk.Revit.UI;
using CytaVia.ElementExtentions;
using Prism.Events;

using Autodesk.Revit.DB;
using CytaVia.DataAnalytics;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class TMainWindow2SCutOpeningShower : TMainWindow2Shower<ConfigurationTreeWindowVM>
    {
        /// <summary>
        /// Passes only the fixed window identifier to the base; the same string is used by both
        /// static entry points.
        /// </summary>
        public TMainWindow2SCutOpeningShower(Document doc, string activateConfiguration = "")
            : base("60166945-F6C8-46F0-AF09-9769F1C218A5")
        { }

        public static bool? ShowForm(string title, UIApplication uiApp, string helpURl)
        {

            var formHolder = new TMainWindow2Shower<ConfigurationTreeWindowVM>("60166945-F6C8-46F0-AF09-9769F1C218A5");

            // When the window is already open, nothing is built or shown and null is returned.
            // Callers can therefore tell "not shown" apart from the true or false that ShowDialog
            // gives.
            if (!formHolder.WasAlreadyOpened)
            {
                // The templates dictionary is merged into the form's resources before any view
                // model is bound, so its resources are in place when content is rendered.
                var resourceDictionary = new ResourceDictionary { Source = new Uri("pack://application:,,,/CytaVia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/ConfigTemplates/ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
                formHolder.Form.Resources.MergedDictionaries.Add(resourceDictionary);

                var docHolder = new DocumentContainer(uiApp, false, true);

                // One aggregator is created per window and passed to both the repository manager
                // and the tree-config manager, so both share a single event channel.
                IEventAggregator eventAggregator = new EventAggregator();
                var configurationsFolderPath = ConfigManagerCutOpening.GetCOConfigurationsFolderPath();
                // The repository reads its configurations from the folder returned by
                // GetCOConfigurationsFolderPath and receives a DefaultInterferenceConfigFactory.
                var repositoryManagerVm =
                    new RepositoryManagerFactory<ConfigurationVM>().ConstructRepositoryManager(eventAggregator, configurationsFolderPath, "",
                        new DefaultInterferenceConfigFactory(), true);

                // ConstructCurrentViewModel is handed over as a delegate, so the manager decides
                // when view models get built. This path passes default(FormState), while the edit
                // path passes the caller's state.
                formHolder.ConfigManager = new TreeConfigMainWindowWithRepositoryManager<ConfigurationVM, ConfigurationTreeWindowVM>(
                    formHolder.Form,
                    docHolder,
                    repositoryManagerVm,
                    eventAggregator,
                    ConstructCurrentViewModel,
                    default(FormState));

                formHolder.Form.DocHolder = docHolder;

                // Binds the manager's current configuration view model, so the window opens
                // showing it.
                formHolder.Form.BindCurrentConfig(formHolder.ConfigManager.GetCurentConfigVM());

                formHolder.Form.Width = 1151d;
                formHolder.Form.Height = 700d;
                formHolder.Form.HelpUrl = helpURl;
                formHolder.Form.Title = title;
                // Window settings are tied to CutOpeningConfigWindowSettings.xml after width and
                // height are assigned.
                formHolder.Form.BindWindowSettingsToFile("CutOpeningConfigWindowSettings.xml", true, true);

                // Telemetry is attached under the "Cfg" label before the modal call, because
                // ShowDialog does not return until the window closes.
                UiTelemetryTracker.Init(formHolder.Form, "Cfg", false).AttachElementTracking();

                return formHolder.Form.ShowDialog();
            }
            return null;
        }

        /// <summary>
        /// Factory used by the tree-config manager. It wraps the given configuration in a
        /// tree-window view model built from the shared aggregator and document container.
        /// </summary>
        public static ConfigurationTreeWindowVM ConstructCurrentViewModel(IEventAggregator eventAggregator,
            DocumentContainer docH, ConfigurationVM currentConfig)
        {
            return new ConfigurationTreeWindowVM(eventAggregator, docH, currentConfig);
        }

        /// <summary>
        /// Edit path: same setup as ShowForm, but with the caller's FormState and an optional
        /// starting configuration. The edited configuration is returned only when the dialog ends
        /// with true; any other outcome, including an already-open window, gives null.
        /// </summary>
        public static ConfigurationVM ShowFormForConfigEdit(string title, UIApplication uiApp, string helpURl, ConfigurationVM initialConfig, FormState formState)
        {

            // Preloader.Load runs before the holder is created; ShowForm does not call it.
            Preloader.Load();

            var formHolder = new TMainWindow2Shower<ConfigurationTreeWindowVM>("60166945-F6C8-46F0-AF09-9769F1C218A5");

            if (!formHolder.WasAlreadyOpened)
            {
                var resourceDictionary = new ResourceDictionary { Source = new Uri("pack://application:,,,/CytaVia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/ConfigTemplates/ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
                formHolder.Form.Resources.MergedDictionaries.Add(resourceDictionary);

                var docHolder = new DocumentContainer(uiApp, false, true);

                IEventAggregator eventAggregator = new EventAggregator();
                var configurationsFolderPath = ConfigManagerCutOpening.GetCOConfigurationsFolderPath();
                var repositoryManagerVm =
                    new RepositoryManagerFactory<ConfigurationVM>().ConstructRepositoryManager(eventAggregator, configurationsFolderPath, "",
                        new DefaultInterferenceConfigFactory(), true);

                formHolder.ConfigManager = new TreeConfigMainWindowWithRepositoryManager<ConfigurationVM, ConfigurationTreeWindowVM>(
                    formHolder.Form,
                    docHolder,
                    repositoryManagerVm,
                    eventAggregator,
                    ConstructCurrentViewModel,
                    formState);

                formHolder.Form.DocHolder = new DocumentContainer(uiApp, false, true);

                // When initialConfig is null, no view model is bound here, unlike ShowForm, which
                // always binds the manager's current one.
                if (initialConfig != null)
                {
                    // The new view model wraps initialConfig using the same aggregator and
                    // docHolder that were passed to the manager.
                    formHolder.Form.BindCurrentConfig(new ConfigurationTreeWindowVM(eventAggregator, docHolder, initialConfig));

                }

                formHolder.Form.Width = 1151d;
                formHolder.Form.Height = 700d;
                formHolder.Form.HelpUrl = helpURl;
                formHolder.Form.Title = title;
                formHolder.Form.BindWindowSettingsToFile("CutOpeningConfigWindowSettings.xml", true, true);

                var dialogResult = formHolder.Form.ShowDialog();
                // HasValue guards the nullable result, so both false and null fall through to the
                // final return null.
                if (dialogResult.HasValue && dialogResult.Value == true)
                {
                    // The result is read from the manager's current view model rather than from
                    // initialConfig, and its SAS property is returned.
                    return formHolder.ConfigManager.GetCurentConfigVM().SAS;
                }
            }
            return null;
        }
    }
}
