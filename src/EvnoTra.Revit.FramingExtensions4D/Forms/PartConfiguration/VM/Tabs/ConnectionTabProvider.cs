/*
 * T connection tab for inner sheathing that sets its TAG, a caption looked up by key only, and the
 * TConnectionTree_Tab1 images from the T folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
public class ConnectionTabProvider : MouseMoveChangeImageTabBase
{
    #region Constructors

    public ConnectionTabProvider() : base()
    {
        TAG = "PartConnectionSettingsWithSecondaryTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
        BaseImagePath =
            "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
        BaseImageName = "TConnectionTree_Tab1";
        // Called after BaseImagePath and BaseImageName are set, because the base reads both when
        // it builds the URIs.
        SetDefaultImages();
    }
    #endregion

    #region Properties


    /// <summary>
    /// Starts false; this class neither sets nor reads it.
    /// </summary>
    public bool IsModification { get; set; }

    #endregion

    #region Methods

    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }

    #endregion
}
