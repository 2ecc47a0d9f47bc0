/*
 * Revit external command that sets up a Core with the "cModifyStructuralFramings" action key and a
 * localized transaction name, starts it, then returns the Result that Core holds after the run.
 */
using Ac.Mui;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace EvnoTra.Revit.WallPlus
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class cModifyStructuralFramings : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Core wp = new Core(){
                UiApp = commandData.Application,
                Action = "cModifyStructuralFramings",
                TransactionName = Localization.GetString("cModifyStructuralFramings"),
            };
            wp.Start();
            return wp.Result;
        }
    }
}
