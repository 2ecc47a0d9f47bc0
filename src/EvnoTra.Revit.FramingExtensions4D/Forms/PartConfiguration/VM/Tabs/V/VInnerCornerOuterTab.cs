/*
 * V connection tab for outer sheathing at an inner corner, using the shared connection TAG, a
 * caption looked up by key, and LConnectionTree_Tab4 images from the V folder.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {

        #region Constructors

        public VInnerCornerOuterTab() : base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }
        #endregion


        #region Properties


        /// <summary>
        /// Plain flag that stays false until a caller sets it.
        /// </summary>
        public bool IsModification { get; set; }

        #endregion
    }
}
