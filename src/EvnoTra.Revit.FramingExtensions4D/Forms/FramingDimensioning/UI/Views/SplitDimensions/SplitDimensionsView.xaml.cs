/*
 * Code-behind for the split dimensions user control, which only builds its XAML content.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : System.Windows.Controls.UserControl
    {
        public SplitDimensionsView()
        {
            InitializeComponent();
        }
    }
}
