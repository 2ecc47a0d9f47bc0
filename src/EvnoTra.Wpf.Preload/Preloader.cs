/*
 * Constructs one instance of several WPF-related types and discards each, which makes the runtime
 * load their assemblies and run their type initialization up front; a final telemetry call does
 * the same for TelemetryEvent.
 */
using Ac.WpfControls;

using EvnoTra.DataAnalytics;
using EvnoTra.HelpWindow.ToolTipModlessWindow;
using EvnoTra.Microsoft.Xaml.Behaviors.Media;
using EvnoTra.TreeListViewControl.TreeListViewCustom;

using EvnoTra.Wpf.Controls;
using EvnoTra.Wpf.Common;
using EvnoTra.Wpf.Extensions;
using EvnoTra.Wpf.Styles;
 
 
 
namespace EvnoTra.Wpf.Preload;


public static class Preloader {
    public static void Load() {

        // Fully qualified names are needed because both imported namespaces declare a
        // WpfStylesPreload, and the next pair likewise both declare Preload.
        _ = new EvnoTra.Wpf.Extensions.WpfStylesPreload();
        _ = new EvnoTra.Wpf.Styles.WpfStylesPreload();

        _ = new EvnoTra.Wpf.Controls.Preload();
        _ = new EvnoTra.Wpf.Common.Preload();

        _ = new Ac.WpfControls.IntegerUpDown();
        _ = new TextChangedBehavior();

        _ = new EvnoTra.HelpWindow.ToolTipModlessWindow.HelpItem();

        _ = new PlaySoundAction();


        // The result is unused; calling a static member also makes the runtime load
        // TelemetryEvent's assembly and initialize the type.
        TelemetryEvent.Create("dummy", "dummy", 1);
    }
}
