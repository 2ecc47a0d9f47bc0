/*
 * Code-behind for the grouping user control, whose constructor only builds its XAML content.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : System.Windows.Controls.UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
