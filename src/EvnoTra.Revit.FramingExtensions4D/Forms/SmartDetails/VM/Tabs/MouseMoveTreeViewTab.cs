/*
 * Defines six tree-view tab view models that differ only in two values set in their constructors:
 * a TAG string and a TabInnerImage pack URI. Each constructor passes its add and remove actions
 * and its can-add and can-remove predicates unchanged to MouseMoveChangeImageTabBase. It then
 * builds the image URI by appending a localized file name to a fixed resource folder inside this
 * assembly. The base constructor runs before each body, so both values set here replace anything
 * the base may have assigned. The classes share no state with one another.
 */
using System;
using Ac.Mui;
using EvnoTra.CommonControls.UI.TreeConfiguration.Classes;
using EvnoTra.Revit.FramingDimensioning.Framework.SmartDetails.Console.ViewModel;
using EvnoTra.Revit.FramingExtensions4D.ChangeLog.PublicLibrary;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Utils;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.AdvancedTabs;
using EvnoTra.Wpf.Extensions;
using EvnoTra.Wpf.Extensions.EventsHandlers.WeakAction;
using EvnoTra.Wpf.Styles.Emgu;
using EvnoTra.Wpf.Styles.ExtensionMethods;
using DetailSettings = EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.SmartDetailsGlobalSettings;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
    /// <summary>
    /// Tab for line-based end faces; its image and TAG are fixed when it is constructed and are not
    /// changed anywhere else in this file.
    /// </summary>
    public class LineEndFacesTab : MouseMoveChangeImageTabBase {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
            // Each class uses its own TAG literal, so any code that looks a tab up by TAG must
            // match these exact strings, including case.
            TAG = "LineEndFacesTab";
            // The prefix already ends in a backslash, so the localized name is appended directly;
            // for example, if the provider returned the name unchanged, the URI would end in
            // Tabs\LineBasedEndFacesTree_Tab1_2D_X.png.
            TabInnerImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }
    }
    /// <summary>
    /// Same pattern as the other tabs, but for line-based side faces; its TAG omits the Provider
    /// suffix that appears in the class name.
    /// </summary>
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase {
        public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
            TAG = "LineSideFacesTab";
            TabInnerImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
        }
    }
    /// <summary>
    /// Uses the same image file as LineTopBottomBasedTab, so the two tabs can only be told apart by
    /// their TAG values.
    /// </summary>
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase {
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
            TAG = "LineTopBottomBasedCopyTab";
            TabInnerImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
    /// <summary>
    /// Shares its image with LineTopBottomBasedCopyTab; changing the file name here does not change
    /// the copy tab's image.
    /// </summary>
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase {
        public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
            TAG = "LineTopBottomBasedTab";
            TabInnerImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }

    }
    /// <summary>
    /// Tab for vertical side faces; its image name has no Tree part, unlike the other line-based
    /// images.
    /// </summary>
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
            TAG = "LineVerticalSideFacesTab";
            TabInnerImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }

    /// <summary>
    /// Tab for point-based details; its TAG is PointBased without the Tab suffix that most of the
    /// other tags carry.
    /// </summary>
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);

        public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
            TAG = "PointBased";
            TabInnerImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
