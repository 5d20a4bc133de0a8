using CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.Events;
using CytaVia.Repository.Data.Factory.Interfaces;
using Prism.Events;

namespace CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;

public class RepositoryManagerFactory<T>
{
    /// <summary>
    /// The manager of the configurations kept in the folder, starting at the named one when the
    /// folder holds it; with handleRepositoryEvents it saves, saves as and renames on the
    /// aggregator's repository events.
    /// </summary>
    public RepositoryManagerVM<T> ConstructRepositoryManager(IEventAggregator eventAggregator, string folderPath,
        string activeConfigurationName, IDataFactory<T> defaultFactory, bool handleRepositoryEvents)
    {
        var manager = new RepositoryManagerVM<T>(folderPath, activeConfigurationName, defaultFactory);
        if (handleRepositoryEvents)
        {
            eventAggregator.GetEvent<RepositorySaveEvent<T>>().Subscribe(manager.Save);
            eventAggregator.GetEvent<RepositorySaveAsEvent<T>>().Subscribe(manager.SaveAs);
            eventAggregator.GetEvent<RepositoryRenameEvent<T>>().Subscribe(manager.Rename);
        }
        return manager;
    }
}
