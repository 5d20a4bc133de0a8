using System;

namespace CytaVia.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models set as a window's DataContext: the window calls ViewLoaded once it
    /// is loaded, asks CanClose before it closes, and closes with the dialog result that Close
    /// carries.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter) => true;

        public void CloseView(bool dialogResult)
        {
            Close?.Invoke(dialogResult);
        }
    }
}
