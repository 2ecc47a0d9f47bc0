/*
 * Code-behind for a user control that only builds the content declared in its XAML.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasurementNearDetailsView : System.Windows.Controls.UserControl
    {
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
