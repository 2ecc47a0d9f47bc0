/*
 * Start-end connection tab for outer sheathing; it mirrors FreeStartEndInner but points at the
 * Start-End-Connection-Outer folder and the EndConnectionTree_Tab2 images.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeStartEndOuter : MouseMoveChangeImageTabBase
{
    #region Constructors

    public FreeStartEndOuter() : base()
    {
        TAG = "PartEndConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
        BaseImagePath =
            "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
        BaseImageName = "EndConnectionTree_Tab2";
        // Runs after the path and name are assigned, since the base builds both image URIs from
        // them.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
