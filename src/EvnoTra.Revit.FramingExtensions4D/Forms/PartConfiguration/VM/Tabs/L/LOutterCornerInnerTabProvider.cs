/*
 * L connection tab for the inner sheathing at an outer corner, with the shared connection TAG, a
 * caption looked up by key, and LConnectionTree_Tab1 images from the Outer-Corner-Inner-Sheating
 * folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public LOutterCornerInnerTabProvider() : base()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
        BaseImageName = "LConnectionTree_Tab1";

        // Builds LConnectionTree_Tab1_2D.png and LConnectionTree_Tab1_3D.png under the folder the
        // base picks for the current host type and tool.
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
