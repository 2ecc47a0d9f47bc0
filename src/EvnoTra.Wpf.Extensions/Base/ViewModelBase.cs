using System;

namespace EvnoTra.Wpf.Extensions.Base
{
    public class ViewModelBase
    {
        /// <summary>
        /// Asks the view to close with the given dialog result.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Does nothing when no view has subscribed to Close.
        /// </summary>
        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }

        /// <summary>
        /// By default, closing is allowed for any parameter, including null.
        /// </summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public virtual void ViewLoaded()
        {
        }
    }
}
