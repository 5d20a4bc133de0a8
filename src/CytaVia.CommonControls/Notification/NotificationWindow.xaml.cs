using System.Windows;

namespace CytaVia.CommonControls.Notification;

/// <summary>
/// Interacción lógica para NotificationWindow.xaml
/// </summary>
public partial class NotificationWindow : Window
{
    public NotificationWindow()
    {
        // Loads the XAML layout; without it no markup-defined settings apply.
        InitializeComponent();
    }
}
