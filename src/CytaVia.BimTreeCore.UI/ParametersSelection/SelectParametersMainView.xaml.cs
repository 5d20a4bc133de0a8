using System.Windows;
using CytaVia.Wpf.Extensions.Base;
using CytaVia.Wpf.Preload;

namespace CytaVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
        {
            //Load WPF pre-jit library.  
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            // Runs after Preloader.Load so the warm-up precedes parsing the XAML.
            InitializeComponent();
        }

        /// <summary>  
        /// This event is called when the main window is loaded. Its purpose is to call the view loaded event of the ViewModel.  
        /// </summary>  
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            //Call the view loaded.  
            ((ViewModelBase)DataContext).ViewLoaded();
            // Detached so ViewLoaded runs only once if WPF raises Loaded again. The cast needs
            // DataContext to be a ViewModelBase.
            Loaded -= this.MainView_Loaded;
        }

        /// <summary>  
        /// This event is called when the main window is closed. Its purpose is that if the view model can not be closed,   
        /// we set the event to a cancel state.  Close the window.  
        /// </summary>  
        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Get the view model.  
            var viewModelBase = ((ViewModelBase)DataContext);
            // Reached on every close, including Close() from CloseView. A false CanClose keeps the
            // window open.
            if (!viewModelBase.CanClose(null))
            {
                //If the viewmodel can not be close, set the event to a cancel state.  
                e.Cancel = true;
            }
            else
            {
                //Remove the close action  
                viewModelBase.Close -= CloseView;
                // Close is detached first so this call cannot loop back into CloseView during
                // closing.
                viewModelBase.CloseView(true);
            }
        }
        /// <summary>  
        /// This method is used to close the main window.  
        /// </summary>  
        /// <param name="b">The dialog result value.</param>  
        public void CloseView(bool b)
        {
            //Set the dialog result value.  
            DialogResult = b;
            //Remove the close action  
            ((ViewModelBase)DataContext).Close -= CloseView;
            //Close the window.  
            Close();
        }
    }
}
