/*
 * Extends ViewModelBase with no members: CanClose stays true and ViewLoaded does nothing.
 */
using EvnoTra.Wpf.Extensions.Base;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class AsyncMainViewModel : ViewModelBase
    {
    }
}
