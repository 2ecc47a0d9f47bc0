/*
 * Shows a BimRepresenterModel in a window and links the two for loading and closing. The model's
 * Close event and the window's Closing event meet in one path that detaches CloseView before
 * closing, so Close() here triggers ViewClosing without looping back.
 */
using EvnoTra.BimTreeCore.Models;
using EvnoTra.ModalContentPresenter.Base;
using EvnoTra.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Windows;

namespace EvnoTra.BimTreeCore.UI.Model
{
    /// <summary>
    /// Interaction logic for BimRepresenterMainView.xaml
    /// </summary>
    public partial class BimRepresenterMainView : Window
    {
        public BimRepresenterMainView(BimRepresenterModel bimModel)
        {
            // Assigned before InitializeComponent so the markup's bindings find the model at once.
            DataContext = bimModel;
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            bimModel.Close += CloseView;
            InitializeComponent();

        }
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BimRepresenterModel)DataContext).ViewLoaded();
            // Unsubscribing makes ViewLoaded run only on the first Loaded.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBaseWithUIValidation)DataContext;
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            vm.Close -= CloseView;
            vm.CloseView(true);

        }
        private void CloseView(bool result)
        {
            DialogResult = result;
            ((BimRepresenterModel)DataContext).Close -= CloseView;
            Close();
        }
    }
}
