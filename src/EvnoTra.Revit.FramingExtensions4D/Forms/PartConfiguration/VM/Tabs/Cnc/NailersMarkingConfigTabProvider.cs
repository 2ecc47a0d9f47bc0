/*
 * Position marking tab for nailers, set up like the other CNC tabs with a TAG, a localized caption
 * and the NailersMarking_Tab images from the CNC folder.
 */
using EvnoTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
{

    #region Constructors

    public NailersMarkingConfigTabProvider() : base()
    {
        TAG = "NailersMarkingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "NailersMarking_Tab";
        // Produces NailersMarking_Tab_2D.png and NailersMarking_Tab_3D.png under the folder the
        // base picks for the current host type and tool.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }

    #endregion
}
