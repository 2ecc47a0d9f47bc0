/*
 * Inner sheathing tab for the sheathing layout settings, with the SheathingLayoutTab TAG, a
 * localized inner sheathing caption and the Sheathing_LayoutTree_Tab1 images.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public SheatingLayoutInnerTabProvider() : base()
    {
        TAG = "SheathingLayoutTab";
        DisplayName =
            Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        // Yields Sheathing_LayoutTree_Tab1_2D.png and _3D.png, with the folder root swapped by the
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
