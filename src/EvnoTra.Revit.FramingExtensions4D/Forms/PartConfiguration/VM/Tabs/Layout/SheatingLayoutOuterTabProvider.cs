/*
 * Outer sheathing tab for the sheathing layout settings; it shares the SheathingLayoutTab TAG with
 * the inner tab and uses the Sheathing_LayoutTree_Tab2 images from the SheathingLayout folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public SheatingLayoutOuterTabProvider() : base()
    {
        TAG = "SheathingLayoutTab";
        DisplayName =
            Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        // Must stay after the path and name assignments, because the base reads both when it
        // builds the 2D and 3D URIs.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
    #endregion
}
