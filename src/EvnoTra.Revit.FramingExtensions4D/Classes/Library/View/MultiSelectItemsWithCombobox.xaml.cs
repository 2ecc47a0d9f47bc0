/*
 * WPF user control code-behind whose constructor only loads its XAML markup, holding no logic of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvnoTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithCombobox.xaml
    /// </summary>
    public partial class MultiSelectItemsWithCombobox : UserControl
    {
        public MultiSelectItemsWithCombobox()
        {
            InitializeComponent();
        }
    }
}
