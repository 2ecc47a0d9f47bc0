/*
 * Start-end connection tab for inner sheathing, with the TAG shared by the other end connection
 * tabs, a caption looked up by key, and EndConnectionTree_Tab1 images from the
 * Start-End-Connection-Inner folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeStartEndInner : MouseMoveChangeImageTabBase
{
    #region Constructors

    public FreeStartEndInner() : base()
    {
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
        BaseImagePath =
            "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
        BaseImageName = "EndConnectionTree_Tab1";
        // Default images are EndConnectionTree_Tab1_2D.png for the inner image and
        // EndConnectionTree_Tab1_3D.png for the outer image.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion

}
