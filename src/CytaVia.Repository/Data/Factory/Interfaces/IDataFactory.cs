namespace CytaVia.Repository.Data.Factory.Interfaces
{
    /// <summary>
    /// Makes a new T, such as the default one of a repository.
    /// </summary>
    public interface IDataFactory<T>
    {
        T Create();
    }
}
