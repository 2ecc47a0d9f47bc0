/*
 * Configures a tab on top of MouseMoveChangeImageTabBase. Its constructor hands the four weak
 * add/remove delegates to the base, then sets the tab's TAG and the pack URI of its inner image.
 */
using EvnoTra.CommonControls.UI.Tabs.TabControls;
using EvnoTra.CommonControls.UI.TreeConfiguration.Classes;
using EvnoTra.Revit.FramingExtensions4D.Forms._SampleDetails.Classes.Loading;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Models;
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;

using EvnoTra.Wpf.Extensions.EventsHandlers.WeakAction;
using Autodesk.Revit.UI;

using System.Runtime.InteropServices;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
	public class PointEndFacesTab : MouseMoveChangeImageTabBase {
		#region Data
		[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
		public static extern bool DeleteObject(nint hObject);
		#endregion

		#region Constructors
		public PointEndFacesTab(
			WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
			WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
			WeakFunc<bool> canAddTab,
			WeakFunc<bool> canRemoveTab
			) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
			TAG = "PointEndFacesTab";
			// The assembly name comes from the type at run time, so the URI resolves to this
			// assembly's embedded resource. The file name is resolved through
			// LocalizedFileNameProvider before it is placed in the Tabs images folder path.
			TabInnerImage =
			$"pack://application:,,,/{typeof(PointEndFacesTab).Assembly.GetName().Name};component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
		}
		#endregion
	}
}
