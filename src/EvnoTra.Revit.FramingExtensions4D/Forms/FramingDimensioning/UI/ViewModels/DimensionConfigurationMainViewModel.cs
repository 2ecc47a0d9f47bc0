using EvnoTra.Wpf.Extensions.Base;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Load has an empty body, so calling it has no effect.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBase
    {
        /// <summary>
        /// Called by the view once it is loaded.
        /// </summary>
        public void Load()
        {
        }
    }
}
