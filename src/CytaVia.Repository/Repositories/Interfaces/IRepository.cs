namespace CytaVia.Repository.Repositories.Interfaces
{
    /// <summary>
    /// Loads and saves one T.
    /// </summary>
    public interface IRepository<T>
    {
        T Load();

        void Save(T data);
    }
}
