/*
 * Interior sheathing nailing tab built like ExteriorSheatingNailingTab: the caller's codes and
 * default texts give the caption and group box caption, and the images use the CNC_Nailing_Tab1
 * name in the CNC folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
{

    #region Constructors

    /// <summary>
    /// Chains implicitly to the parameterless base constructor, which passes null add and remove
    /// actions.
    /// </summary>
    public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
    {
        TAG = "InteriorSheatingNailingTab";
        DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
        GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Nailing_Tab1";
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }

    #endregion

}
