/*
 * Contract for objects that prepare a WPF Window; EmptyViewInitializer leaves it unchanged.
 */
using System.Windows;

namespace EvnoTra.Common.UI.ViewInitialization
{
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
