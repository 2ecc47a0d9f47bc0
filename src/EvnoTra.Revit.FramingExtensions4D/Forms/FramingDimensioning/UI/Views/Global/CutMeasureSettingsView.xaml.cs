/*
 * Code-behind for the cut measure settings user control, which only builds the content declared in
 * its XAML.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : System.Windows.Controls.UserControl
    {
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
