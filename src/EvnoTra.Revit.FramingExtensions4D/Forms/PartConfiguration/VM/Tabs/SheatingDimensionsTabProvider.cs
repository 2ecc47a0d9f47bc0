/*
 * Sheathing dimensions tab whose TAG and image name are the same text, with a caption looked up by
 * key only and images from the SheatingDimensions folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {

        #region Constructors

        public SheatingDimensionsTabProvider() : base()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Gives SheathingDimensionsTree_Tab1_2D.png and _3D.png, with the root swapped by the
            // base for floor hosts or the steel tool.
            SetDefaultImages();
        }
        #endregion
        #region Methods

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        
        }

        #endregion
    }
}
