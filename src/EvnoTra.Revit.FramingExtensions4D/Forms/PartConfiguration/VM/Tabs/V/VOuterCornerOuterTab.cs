/*
 * V connection tab for outer sheathing at an outer corner; it loads LConnectionTree_Tab3 images
 * from the V Outer-Corner-Outer-Sheating folder under the shared connection TAG.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        #region Constructors

        public VOuterCornerOuterTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }
        #endregion

        #region Properties


        /// <summary>
        /// Auto-property that defaults to false; nothing in this class touches it.
        /// </summary>
        public bool IsModification { get; set; }

        #endregion

    }
}
