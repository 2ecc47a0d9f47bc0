/*
 * Inner sheathing tab for sheathing mark settings, with the SheatingMarkTab TAG and the same
 * Sheathing_LayoutTree_Tab1 images as the inner layout tab.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
{

    #region Constructors

    public SheatingMarkInnerTabProvider() : base()
    {
        TAG = "SheatingMarkTab";
        DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        // Builds the default images from the path and name set just before.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
