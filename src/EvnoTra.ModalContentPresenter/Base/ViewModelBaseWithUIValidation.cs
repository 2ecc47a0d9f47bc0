/*
 * Adds no members to ViewModelBase, so it inherits Close, CanClose and ViewLoaded.
 */
using EvnoTra.Wpf.Extensions.Base;

namespace EvnoTra.ModalContentPresenter.Base
{
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
