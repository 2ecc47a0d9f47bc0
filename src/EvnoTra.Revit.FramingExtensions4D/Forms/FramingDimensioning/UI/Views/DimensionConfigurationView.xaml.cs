/*
 * Code-behind for a user control that only builds the content declared in its XAML and has no
 * logic of its own.
 */
using System.Windows.Controls;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
