using System.Windows;
using System.Windows.Controls;
using CytaVia.BimTreeCore.UI.ParametersSelection;
using CytaVia.Common.ExtensionMethods;
using CytaVia.Wpf.Extensions.Base;
using CytaVia.Wpf.Preload;


namespace CytaVia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            //Load WPF pre-jit library.  
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += this.MainView_Loaded;
            // Runs after Preloader.Load so the warm-up happens before this window's XAML is
            // parsed.
            InitializeComponent();
        }

        /// <summary>  
        /// This event is called when the main window is loaded. Its purpose is to call the view loaded event of the ViewModel.  
        /// </summary>  
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            //Call the view loaded.  
            ((ViewModelBase)DataContext).ViewLoaded();
            // Detached after the first call so ViewLoaded runs once even if Loaded fires again.
            // DataContext must already be a ViewModelBase.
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
            // Every close, including the Close() in CloseView, passes through here and can be
            // cancelled.
            if (!viewModelBase.CanClose(null))
            {
                //If the viewmodel can not be close, set the event to a cancel state.  
                e.Cancel = true;
            }
            else
            {
                //Remove the close action  
                viewModelBase.Close -= CloseView;
                // Close was detached just above, so this call cannot re-enter CloseView while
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
    public partial class SimpleSelectItemsView : System.Windows.Controls.UserControl
    {
        public SimpleSelectItemsView()
        {
            //Call the load controls method. This prejit our view.  
            CytaVia.Wpf.Preload.Preloader.Load();
            // Warms up even when this control is created without its window.
            InitializeComponent();
        }
    }
}
