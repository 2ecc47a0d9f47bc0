/*
 * A dialog window bound to a details view model that closes when the view model raises Close and
 * passes the result through DialogResult. The subscription is dropped whether the dialog closes
 * that way or is closed by the user.
 */
using EvnoTra.Common.UI.ViewInitialization;
using EvnoTra.Common.UI.ViewInitialization.ViewInitiliazers;
using EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using EvnoTra.Wpf.Extensions;
using EvnoTra.Wpf.Preload;
using EvnoTra.Wpf.Styles.Controls;
using System.Windows;
using System.Windows.Controls;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(Base.ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(Base.ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;

            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
        }

        /// <summary>
        /// DialogResult can only be set on a window shown with ShowDialog. Both handlers expect the
        /// data context to be a ConfigurationSelectionMainViewModel.
        /// </summary>
        void CloseView(bool result)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
