using Prism.Events;

namespace CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.Events;

/// <summary>
/// Asks the repository manager to save the current configuration.
/// </summary>
public class RepositorySaveEvent<T> : PubSubEvent<T>
{
}

/// <summary>
/// Asks the repository manager to save the configuration under its new name.
/// </summary>
public class RepositorySaveAsEvent<T> : PubSubEvent<T>
{
}

/// <summary>
/// Asks the repository manager to rename the current configuration to its new name.
/// </summary>
public class RepositoryRenameEvent<T> : PubSubEvent<T>
{
}
