/*
 * Code-behind for a user control with no logic beyond building the content declared in its XAML.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : System.Windows.Controls.UserControl
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
