using System.IO;
using System.Xml.Serialization;
using CytaVia.Repository.Data.Factory.Interfaces;
using CytaVia.Repository.Repositories.Interfaces;

namespace CytaVia.Repository.Data
{
    /// <summary>
    /// Keeps T as XML in one file; while the file is absent, Load gives the default provider's T.
    /// </summary>
    public class XmlRepository<T> : IRepository<T>
    {
        private readonly string _filePath;
        private readonly IDataFactory<T> _defaultProvider;

        public XmlRepository(string filePath, IDataFactory<T> defaultProvider)
        {
            _filePath = filePath;
            _defaultProvider = defaultProvider;
        }

        public T Load()
        {
            if (!File.Exists(_filePath))
                return _defaultProvider.Create();
            using (var stream = File.OpenRead(_filePath))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        public void Save(T data)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
            using (var stream = File.Create(_filePath))
                new XmlSerializer(typeof(T)).Serialize(stream, data);
        }
    }
}
