/*
 * Tree view tab that sets only its TAG and caption from the constructor arguments, without the
 * image handling of MouseMoveChangeImageTabBase.
 */
using EvnoTra.CommonControls.UI.TreeConfiguration.Classes;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class TreeWindowTab : TreeViewTabProviderBase
{
    #region Constructors

    public TreeWindowTab(string displayName, string tag)
    {
        TAG = tag;
        DisplayName = displayName;
    }

    #endregion

}
