/*
 * A user control that builds its XAML content and makes OrderedMeasureDetails both a drag source
 * and a drop target of the GongSolutions drag-and-drop library, so items can be dragged and
 * dropped within that same element.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
