/*
 * WPF user control code-behind whose constructor only loads the control's XAML markup, with no
 * added logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvnoTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
