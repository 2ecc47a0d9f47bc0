/*
 * Free end connection tab for sheathing that sets a TAG, a caption looked up by key, and the
 * EndConnectionTree_Tab4 images from the Free-End-Outer folder, then builds its default images.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public FreeEndEndTabProvider() : base()
    {
        // Same TAG as the start-end inner and outer tabs.
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
        BaseImagePath =
            "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
        BaseImageName = "EndConnectionTree_Tab4";
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
