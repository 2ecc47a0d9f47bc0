/*
 * V connection tab for inner sheathing at an outer corner, with LConnectionTree_Tab1 images from
 * the V Outer-Corner-Inner-Sheating folder and the shared connection TAG.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {

        #region Constructors

        public VOuterCornerInnerTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            // Runs after the image fields are set, so the default URIs use this tab's folder and
            // name.
            SetDefaultImages();
        }
        #endregion

        #region Properties


        public bool IsModification { get; set; }

        #endregion
    }
}
