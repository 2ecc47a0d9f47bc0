/*
 * L connection tab for the inner sheathing at an inner corner. It sets the TAG shared by the L and
 * V connection tabs, a caption looked up by key, and the LConnectionTree_Tab2 images from its own
 * folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public LInnerCornerInnerTabProvider() : base()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
        BaseImageName = "LConnectionTree_Tab2";
        SetDefaultImages();
    }
    #endregion

    #region Properties


    /// <summary>
    /// Auto-property that starts false; this class never reads or sets it.
    /// </summary>
    public bool IsModification { get; set; }

    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
