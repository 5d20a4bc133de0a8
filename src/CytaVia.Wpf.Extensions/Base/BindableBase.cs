using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CytaVia.Wpf.Extensions.Base
{
    /// <summary>
    /// Raises PropertyChanged for the named property.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
