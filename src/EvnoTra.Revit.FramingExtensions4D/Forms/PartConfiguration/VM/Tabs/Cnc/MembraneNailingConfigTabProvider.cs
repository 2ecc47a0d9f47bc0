/*
 * Membrane nailing tab that sets a localized caption and the MembraneNailing_Tab image name in the
 * CNC folder; no group box caption is set here.
 */
using EvnoTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
{

    #region Constructors

    public MembraneNailingConfigTab() : base()
    {
        TAG = "MembraneNailingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
        BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        BaseImageName = "MembraneNailing_Tab";
        // Runs last so that the default 2D and 3D images use the path and name set above.
        SetDefaultImages();
    }
    #endregion

    #region Methods

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }

    #endregion
}
