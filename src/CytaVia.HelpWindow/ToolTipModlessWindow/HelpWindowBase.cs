using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CytaVia.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Window whose F1 shows the page at HelpUrl in a modeless tool window beside it; the window's
    /// LocationChanged and SizeChanged handlers keep the help beside it.
    /// </summary>
    public class HelpWindowBase : Window
    {
        private Window _helpWindow;

        public string HelpUrl { get; set; }

        public HelpWindowBase()
        {
            PreviewKeyDown += (sender, e) =>
            {
                if (e.Key == Key.F1)
                    ShowHelp();
            };
            Closed += (sender, e) => _helpWindow?.Close();
        }

        private void ShowHelp()
        {
            if (string.IsNullOrEmpty(HelpUrl))
                return;
            if (_helpWindow == null)
            {
                _helpWindow = new Window { Owner = this, WindowStyle = WindowStyle.ToolWindow, ShowInTaskbar = false, Width = 400, Content = new WebBrowser() };
                _helpWindow.Closed += (sender, e) => _helpWindow = null;
            }
            ((WebBrowser)_helpWindow.Content).Navigate(new Uri(HelpUrl));
            _helpWindow.Show();
            PlaceHelpWindow();
        }

        private void PlaceHelpWindow()
        {
            if (_helpWindow == null)
                return;
            _helpWindow.Left = Left + ActualWidth;
            _helpWindow.Top = Top;
            _helpWindow.Height = ActualHeight;
        }

        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e) => PlaceHelpWindow();

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e) => PlaceHelpWindow();
    }
}
