/*
 * Sheathing CNC nailing tab whose tab caption and group box caption both come from the same
 * localization key, and whose images the base class builds from the CNC folder and the
 * CNC_Nailing_Tab1 name.
 */
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class CncNailingTab : MouseMoveChangeImageTabBase
{
    #region Constructors

    public CncNailingTab() : base()
    {
        TAG = "CncNailingTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
        GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Nailing_Tab1";
        SetDefaultImages();
    }
    #endregion
}
