/*
 * A WPF dialog whose CloseWindow handler stores the item chosen in ConfigurationsListBox in
 * SelectedLayout and closes with DialogResult true.
 */
using EvnoTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvnoTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View
{
    /// <summary>
    /// Interaction logic for CopyLayout.xaml
    /// </summary>
    public partial class CopyLayout : Window
    {
        public CopyLayout()
        {
            InitializeComponent();
        }
        public CustomConnectionBaseBase SelectedLayout { get; private set; }
        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            // получаем выделенный объект
            var selectedItem = ConfigurationsListBox.SelectedItem as CustomConnectionBaseBase;

            // With no selection, or an item of another type, SelectedLayout keeps its earlier
            // value (null at first), yet the dialog still returns true, so callers check
            // SelectedLayout for null.
            if (selectedItem != null)
            {
                SelectedLayout = selectedItem;
            }

            DialogResult = true;
            Close();
        }
    }
}
