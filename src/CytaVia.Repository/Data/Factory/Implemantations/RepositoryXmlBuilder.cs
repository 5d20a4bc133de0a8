using CytaVia.Repository.Data.Factory.Interfaces;
using CytaVia.Repository.Repositories.Interfaces;

namespace CytaVia.Repository.Data.Factory.Implemantations
{
    /// <summary>
    /// Builds the repository that keeps T as XML in the given file.
    /// </summary>
    public class RepositoryXmlBuilder<T>
    {
        private readonly string _filePath;
        private IDataFactory<T> _defaultProvider;

        private RepositoryXmlBuilder(string filePath)
        {
            _filePath = filePath;
        }

        public static RepositoryXmlBuilder<T> Create(string filePath) => new RepositoryXmlBuilder<T>(filePath);

        public RepositoryXmlBuilder<T> SetDefaultProvider(IDataFactory<T> defaultProvider)
        {
            _defaultProvider = defaultProvider;
            return this;
        }

        public IRepository<T> Build() => new XmlRepository<T>(_filePath, _defaultProvider);
    }
}
