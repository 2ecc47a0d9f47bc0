/*
 * L connection tab for the outer sheathing at an outer corner, using the shared connection TAG, a
 * caption looked up by key only, and the LConnectionTree_Tab3 images from the
 * Outer-Corner-Outer-Sheating folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public LOuterCornerOuterTabProvider() : base()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
        BaseImagePath =
            "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
        BaseImageName = "LConnectionTree_Tab3";
        SetDefaultImages();
    }
    #endregion

    #region Properties


    /// <summary>
    /// Starts false and is left to callers; nothing in this class uses it.
    /// </summary>
    public bool IsModification { get; set; }

    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
