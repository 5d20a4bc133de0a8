using System;
using CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.ElementExtentions;
using Prism.Events;

namespace CytaVia.CommonControls.UI.TreeConfiguration;

/// <summary>
/// Joins a configuration tree window to a repository manager: builds the view model of the
/// manager's current configuration through the given delegate, binds it to the window, and binds
/// again when another configuration is chosen. A given form state sets the window's size and place.
/// </summary>
public class TreeConfigMainWindowWithRepositoryManager<TConfig, TVM> : ITreeConfigManager<TVM> where TVM : TreeWindowVM
{
    private readonly TMainWindow2 _window;
    private readonly DocumentContainer _docHolder;
    private readonly RepositoryManagerVM<TConfig> _repositoryManager;
    private readonly IEventAggregator _eventAggregator;
    private readonly Func<IEventAggregator, DocumentContainer, TConfig, TVM> _constructViewModel;

    public TreeConfigMainWindowWithRepositoryManager(TMainWindow2 window, DocumentContainer docHolder,
        RepositoryManagerVM<TConfig> repositoryManager, IEventAggregator eventAggregator,
        Func<IEventAggregator, DocumentContainer, TConfig, TVM> constructViewModel, FormState formState)
    {
        _window = window;
        _docHolder = docHolder;
        _repositoryManager = repositoryManager;
        _eventAggregator = eventAggregator;
        _constructViewModel = constructViewModel;
        formState?.ApplyTo(window, true, true);
        window.RepositoryPanel.DataContext = repositoryManager;
        BindCurrentConfig();
        repositoryManager.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(RepositoryManagerVM<TConfig>.Current))
                BindCurrentConfig();
        };
    }

    /// <summary>
    /// The view model bound in the window: the caller's, or the one of the configuration chosen last.
    /// </summary>
    public TVM GetCurentConfigVM() => _window.DataContext as TVM;

    private void BindCurrentConfig() =>
        _window.BindCurrentConfig(_constructViewModel(_eventAggregator, _docHolder, _repositoryManager.Current));
}
