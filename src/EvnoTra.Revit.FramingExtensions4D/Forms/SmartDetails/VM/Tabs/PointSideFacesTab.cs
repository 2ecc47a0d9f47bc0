/*
 * Sets up the side-faces counterpart of the end-faces tab. It passes the weak add, remove and
 * can-add/can-remove delegates to MouseMoveChangeImageTabBase and assigns its own TAG and inner
 * image URI.
 */
using EvnoTra.CommonControls.UI.Tabs.TabControls;
using EvnoTra.CommonControls.UI.TreeConfiguration.Classes;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Models;
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;
using EvnoTra.Wpf.Extensions.EventsHandlers.WeakAction;
using Autodesk.Revit.UI;

using System.Runtime.InteropServices;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
	public class PointSideFacesTab : MouseMoveChangeImageTabBase {
		#region Data
		[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
		public static extern bool DeleteObject(nint hObject);
		#endregion

		#region Constructors
		public PointSideFacesTab(
			WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
			WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
			WeakFunc<bool> canAddTab,
			WeakFunc<bool> canRemoveTab
			) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
			TAG = "PointSideFacesTab";
			// The image URI follows the same pack format and folder as the end-faces tab,
			// differing only in the type and the base file name given to
			// LocalizedFileNameProvider.
			TabInnerImage =
			$"pack://application:,,,/{typeof(PointSideFacesTab).Assembly.GetName().Name};component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
		}
		#endregion
	}
}
