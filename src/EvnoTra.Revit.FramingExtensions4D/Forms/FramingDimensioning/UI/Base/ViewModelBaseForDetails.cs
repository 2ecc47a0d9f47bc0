/*
 * Extends ViewModelBase without adding or overriding anything, so all behaviour is inherited.
 */
using EvnoTra.Wpf.Extensions.Base;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    public class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
