/*
 * A dimension configuration dialog that calls the view model's Load once the window has loaded. A
 * Close raised by the view model sets DialogResult to its result. A close by the user reports
 * false to the view model and unbinds it.
 */
using EvnoTra.Common.UI.ViewInitialization;
using EvnoTra.Common.UI.ViewInitialization.ViewInitiliazers;
using EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using EvnoTra.Wpf.Extensions;
using EvnoTra.Wpf.Preload;
using System.Windows;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;

            this.Loaded += Load;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            (DataContext as DimensionConfigurationMainViewModel).CloseView(false);
            DialogResult = false;
            this.DataContext = null;
        }

        void CloseView(bool result)
        {
            // Detached first, so that Close() does not run ViewClosing and overwrite the result
            // with false.
            this.Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        void Load(object sender, System.EventArgs args)
        {
            // Unsubscribed first, so Load runs only once even if Loaded fires again.
            Loaded -= Load;
            (this.DataContext as DimensionConfigurationMainViewModel).Load();
        }
    }
}
