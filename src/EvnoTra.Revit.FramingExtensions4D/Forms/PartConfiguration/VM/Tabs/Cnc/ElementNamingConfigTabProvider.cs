/*
 * Element identification tab with the same TAG, caption and images as ElementIdNameConfigTab; it
 * differs only in that RefreshTabImages takes an AdvancedConfigVM instead of a
 * SheathingConfigurationVM.
 */
using EvnoTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
{
    #region Constructors

    public ElementNamingConfigTab() : base()
    {
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "CNC_Mark_Tab";
        SetDefaultImages();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Has an empty body, so this tab's images change only through the base class's mouse commands.
    /// </summary>
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }

    #endregion
}
