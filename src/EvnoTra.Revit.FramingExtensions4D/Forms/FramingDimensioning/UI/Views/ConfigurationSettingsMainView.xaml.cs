/*
 * A settings dialog that closes in one of two ways. When the view model raises Close, the dialog
 * returns its result. When the user closes the window, false is reported back to the view model
 * and the view model is detached from the view.
 */
using EvnoTra.Common.UI.ViewInitialization;
using EvnoTra.Common.UI.ViewInitialization.ViewInitiliazers;
using EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using EvnoTra.Wpf.Extensions;
using Autodesk.Revit.DB;
using System.Windows;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;

            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            (DataContext as ConfigurationSettingsMainViewModel).CloseView(false);
            DialogResult = false;
            // Cleared last, because the lines above read the view model from DataContext.
            this.DataContext = null;
        }

        void CloseView(bool result)
        {
            // Detached first, so the Close() below does not run ViewClosing, which would replace
            // the result with false and call the view model's CloseView.
            this.Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
