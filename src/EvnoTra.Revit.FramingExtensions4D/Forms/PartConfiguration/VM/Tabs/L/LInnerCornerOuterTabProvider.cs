/*
 * L connection tab for the outer sheathing at an inner corner, set up like the other L tabs but
 * with the Inner-Corner-Outer-Sheating folder and the LConnectionTree_Tab4 images.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public LInnerCornerOuterTabProvider() : base()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
        BaseImagePath =
            "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
        BaseImageName = "LConnectionTree_Tab4";
        // Must follow the two image settings above, because the base reads them when it composes
        // the 2D and 3D URIs.
        SetDefaultImages();
    }
    #endregion

    #region Properties


    public bool IsModification { get; set; }

    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
