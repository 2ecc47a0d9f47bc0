/*
 * Inherits ViewModelBase's Close event, CanClose and ViewLoaded unchanged, adding no members.
 */
using EvnoTra.ModalContentPresenter.Base;

namespace EvnoTra.BimTreeCore.Models
{
    public class BimRepresenterModel : ViewModelBaseWithUIValidation
    {
    }
}
