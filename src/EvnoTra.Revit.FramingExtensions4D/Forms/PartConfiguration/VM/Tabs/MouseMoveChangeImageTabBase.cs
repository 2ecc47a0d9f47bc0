/*
 * Base for tree view tabs that show a 2D inner image and a 3D outer image and swap them while the
 * mouse is over a caption. Subclasses set BaseImagePath and BaseImageName and then call
 * SetDefaultImages, because every URI is composed from those two fields at the moment it is set.
 * MouseEnterCommand swaps in the images named by a hovered UiGroupCaption, and MouseLeaveCommand
 * restores the defaults. The folder is chosen from GLOBAL_STATE on every call, so a change of host
 * type or tool takes effect at the next image change.
 */
using EvnoTra.CommonControls.UI.TreeConfiguration.Classes;
using EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using EvnoTra.Wpf.Extensions.Base;
using EvnoTra.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows.Input;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
{
    #region Fields

    public string BaseImagePath = "";
    public string BaseImageName = "";
    private ICommand _mouseEnterCommand;
    private ICommand _mouseLeaveCommand;

    #endregion

    #region Properties
    /// <summary>
    /// Index of the horizontal tab in the UI
    /// </summary>
    public int SelectedTypeTabIndex { get; set; }

    #endregion


    #region Constructors

    public MouseMoveChangeImageTabBase() : base(null, null) { }
    public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
    {
    }

    #endregion
    #region Methods

    /// <summary>
    /// Sets the outer image and then the inner image to their unsuffixed forms; for example,
    /// CNC_Mark_Tab gives CNC_Mark_Tab_3D.png and CNC_Mark_Tab_2D.png.
    /// </summary>
    public void SetDefaultImages()
    {
        SetSecondaryImage("");
        SetPrimaryImage("");
    }

    void SetSecondaryImage(string parameter)
    {
        // Null, empty or whitespace selects the default image; any other text becomes a suffix, so
        // the name CNC_Nailing_Tab1 with A gives CNC_Nailing_Tab1_3D_A.png.
        if (!string.IsNullOrWhiteSpace(parameter))
        {
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
        }
        else
        {
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }
    }
    /// <summary>
    /// Returns BaseImagePath with its resource root swapped for the current host type and tool, or
    /// unchanged for a wall host without the steel tool. Replace is ordinal, so a path that lacks
    /// the exact root text comes back as it is.
    /// </summary>
    string GetBaseImagePath()
    {
        string search = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
        if (BaseImagePath.Contains("NonSheathingParts"))
        {
            search = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
            // Any host other than WALL picks a floor folder: metal for the steel tool, wood
            // otherwise.
            if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPE_CODE.WALL)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(search, "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                }
                else
                {
                    return BaseImagePath.Replace(search, "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
            }
            else
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(search, "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
        }
        else
        {
            // For example, a path ending in Resources\Images\Tabs\CNC\ on a floor host without the
            // steel tool becomes Resources\ImagesFloorWood\Tabs\CNC\.
            if(GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPE_CODE.WALL)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(search, "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                }
                else
                {
                    return BaseImagePath.Replace(search, "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
            }else if (GLOBAL_STATE.IsSteelTool())
            {
                return BaseImagePath.Replace(search, "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
            }
        }
        return  BaseImagePath;
    }
    /// <summary>
    /// Mirrors SetSecondaryImage, but for the 2D image in TabInnerImage.
    /// </summary>
    private void SetPrimaryImage(string parameter)
    {
        if (!string.IsNullOrWhiteSpace(parameter))
        {
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
        }
        else
        {
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }
    }

    #endregion

    #region Commands

    /// <summary>
    /// Excluded from XML serialization and created on first read, unless a caller has assigned
    /// another command, which the getter then returns instead.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ICommand MouseEnterCommand
    {
        get
        {
            if (_mouseEnterCommand == null)
                _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));

            return _mouseEnterCommand;
        }
        set
        {
            _mouseEnterCommand = value;
        }
    }

    /// <summary>
    /// Created lazily like MouseEnterCommand and likewise kept out of XML serialization.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public ICommand MouseLeaveCommand
    {
        get
        {
            if (_mouseLeaveCommand == null)
                _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));

            return _mouseLeaveCommand;
        }
        set
        {
            _mouseLeaveCommand = value;
        }
    }

    /// <summary>
    /// Only a UiGroupCaption changes the images; null or any other parameter leaves them as they
    /// are.
    /// </summary>
    private void MouseEnter(object param)
    {
        // Exceptions are swallowed, so if the primary image is set and the secondary then throws,
        // only the primary change remains.
        try
        {
            if (param != null)
            {
                if (param is UiGroupCaption asGroupCaption)
                {
                    if (!string.IsNullOrWhiteSpace(asGroupCaption.DisplayImage))
                    {
                        SetPrimaryImage(asGroupCaption.DisplayImage);
                    }
                    else
                        SetPrimaryImage("");
                    // A caption that names only a 2D image resets the 3D image to its default
                    // rather than keeping an earlier hovered one.
                    if (!string.IsNullOrWhiteSpace(asGroupCaption.DisplayImageSecondary))
                    {
                        SetSecondaryImage(asGroupCaption.DisplayImageSecondary);
                    }
                    else
                        SetSecondaryImage("");
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// Ignores the parameter and restores both default images.
    /// </summary>
    private void MouseLeave(object param)
    {
        SetDefaultImages();
    }

    #endregion


}
