/*
 * Window for choosing parameters whose view model arrives from outside through DataContext, which
 * must be a ViewModelBase before Loaded fires. It runs ViewLoaded once, lets the view model veto
 * closing through CanClose, and exposes CloseView so a caller can set DialogResult and close the
 * window.
 */
using EvnoTra.ModalContentPresenter.Base;
using EvnoTra.Wpf.Extensions.Base;
using EvnoTra.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace EvnoTra.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;
            // A false answer cancels the close and the window stays open; otherwise the view model
            // is told to close with result true.
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            vm.Close -= CloseView;
            vm.CloseView(true);

        }
        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
        
    }
}
