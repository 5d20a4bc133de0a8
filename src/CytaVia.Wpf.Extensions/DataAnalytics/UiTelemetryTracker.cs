using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace CytaVia.DataAnalytics
{
    /// <summary>
    /// Records a TelemetryEvent, named by the prefix and the item's TelemetryName, each time the
    /// user picks a tree item or a tab that has a telemetry name. Events are only kept in Events;
    /// nothing is sent anywhere, whatever sendImmediately says.
    /// </summary>
    public class UiTelemetryTracker
    {
        private readonly Window _window;
        private readonly string _prefix;

        private UiTelemetryTracker(Window window, string prefix)
        {
            _window = window;
            _prefix = prefix;
        }

        public List<TelemetryEvent> Events { get; } = new List<TelemetryEvent>();

        public static UiTelemetryTracker Init(Window window, string prefix, bool sendImmediately)
        {
            return new UiTelemetryTracker(window, prefix);
        }

        public UiTelemetryTracker AttachElementTracking()
        {
            _window.AddHandler(TreeView.SelectedItemChangedEvent, new RoutedPropertyChangedEventHandler<object>((sender, e) => Record(e.NewValue)));
            _window.AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler((sender, e) =>
            {
                foreach (var item in e.AddedItems)
                    Record(item);
            }));
            return this;
        }

        private void Record(object item)
        {
            if (item?.GetType().GetProperty("TelemetryName")?.GetValue(item) is string name && name.Length > 0)
                Events.Add(TelemetryEvent.Create(_prefix + "_" + name, "Picked", 1));
        }
    }
}
