/*
 * Fluent builder that collects tab settings in private fields and turns them into a
 * TreeViewTabProviderWithAddRemove when Build is called. Callers start with InitNew, chain any of
 * the Set methods in any order, and finish with Build. Each setter stores its value and returns
 * the same builder, so a later call to the same setter overwrites the earlier value.
 */
using EvnoTra.CommonControls.UI.TreeConfiguration.Classes;
using EvnoTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class AddRemoveConfigurationTabBuilder
{
    #region Properties


    string _tagName;
    string _displayName;
    /// <summary>
    /// Default inner image, used when SetTabInnerImage is never called; passing null to that setter
    /// replaces it with null.
    /// </summary>
    string _tabInnerImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
    bool _tabOutterImageVisible;
    string _groupBoxDisplayName;
    WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
    WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
    object _dataContext;



    #endregion

    #region Constructors

    public static AddRemoveConfigurationTabBuilder InitNew() => new AddRemoveConfigurationTabBuilder();

    #endregion

    #region Builder Methods

    public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
    {
        _tagName = tagName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
    {
        _displayName = displayName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
    {
        _tabInnerImage = tabInnerImage;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _addTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _removeTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
    {
        _dataContext = dataContext;
        return this;
    }

    /// <summary>
    /// Each call makes a new provider from the current field values, so one builder can produce
    /// several tabs; actions that were never set are passed to the constructor as null.
    /// </summary>
    public TreeViewTabProviderWithAddRemove Build() => new(_addTabAction, _removeTabAction)
    {
        TAG = _tagName,
        DisplayName = _displayName,
        TabInnerImage = _tabInnerImage,
        TabOutterImageVisible = _tabOutterImageVisible,
        GroupBoxDisplayName = _groupBoxDisplayName,
        Data = _dataContext
    };


    #endregion
}
