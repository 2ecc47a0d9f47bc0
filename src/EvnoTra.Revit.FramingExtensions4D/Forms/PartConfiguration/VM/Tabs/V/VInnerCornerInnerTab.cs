/*
 * V connection tab for inner sheathing at an inner corner. It reuses the L tab image name
 * LConnectionTree_Tab2 but loads it from the V folder, under the shared connection TAG.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        #region Constructors

        public VInnerCornerInnerTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }
        #endregion
        #region Properties


        /// <summary>
        /// Starts false; this class never reads it.
        /// </summary>
        public bool IsModification { get; set; }

        #endregion
    }
}
