/*
 * Inner sheathing tab for division profile settings; it shares the DivisionProfileTab TAG with its
 * outer counterpart and uses the Sheathing_LayoutTree_Tab1 images.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
{

    #region Constructors

    public DivisionProfileInnerTabProvider() : base()
    {
        TAG = "DivisionProfileTab";
        DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";
        // Called after the image fields are assigned; if it were called earlier, the base would
        // build URIs from empty values.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
