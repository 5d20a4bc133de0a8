/*
 * Load constructs and discards objects from several referenced libraries and makes one telemetry
 * call, so the runtime loads those assemblies and initializes these types when Load runs.
 */
using CytaVia.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;
using CytaVia.DataAnalytics;
using CytaVia.HelpWindow.ToolTipModlessWindow;
using CytaVia.Wpf.Common;
using CytaVia.Wpf.Controls;
using CytaVia.Wpf.Extensions;
using CytaVia.Wpf.Styles;
using Microsoft.Xaml.Behaviors.Media;

namespace CytaVia.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        new Extensions.WpfStylesPreload();
        new Styles.WpfStylesPreload();
        new Controls.Preload();
        new Common.Preload();

        new IntegerUpDown();
        new TextChangedBehavior();
        new HelpItem();

        new PlaySoundAction();

        // The returned event is discarded; only the call itself matters.
        TelemetryEvent.Create("dummy", "dummy" ,1);
    }
}
