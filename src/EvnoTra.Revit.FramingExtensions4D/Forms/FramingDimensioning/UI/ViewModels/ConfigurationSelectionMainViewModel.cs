/*
 * Inherits through ViewModelBaseForDetails, which adds nothing, so it behaves exactly like
 * ViewModelBase.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
