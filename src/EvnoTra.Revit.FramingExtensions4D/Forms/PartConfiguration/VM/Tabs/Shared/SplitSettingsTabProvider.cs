/*
 * Special layout tab that reuses the SheathingLayout folder and the Sheathing_LayoutTree_Tab2
 * images under its own SplitSettingsTab TAG and localized caption.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;

public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
{

    #region Constructors

    public SplitSettingsTabProvider() : base()
    {
        TAG = "SplitSettingsTab";
        DisplayName =
            Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";
        // Placed after the image fields are set, because the base composes the 2D and 3D URIs from
        // them at call time.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {

    }

    #endregion
}
