using System.Windows;

namespace EvnoTra.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the view as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        /// <summary>
        /// Used as the default by views built without an initializer.
        /// </summary>
        public void InitializeView(Window view)
        {
        }
    }
}
