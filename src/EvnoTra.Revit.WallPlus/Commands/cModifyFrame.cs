/*
 * Runs the frame-modification action through a Core instance set up with an action key, a
 * localized transaction name and an optional callback, then returns the Result that Core holds
 * after starting.
 */
using Ac.Mui;


using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using System;

namespace EvnoTra.Revit.WallPlus.Commands
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class cModifyFrame : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Start(commandData.Application);
        }
        public static Result Start(UIApplication uiApp, Action calledFromCLT = null, bool checkForLicence = true)
        {
            Core WP = new Core{
                UiApp = uiApp,
                Action = "cModifyFrame",
                TransactionName = Localization.GetString("cChangeFramingParametersDEBUG"),
                CalledFromCLT = calledFromCLT
            };
            // Execute relies on the default of true, so only direct callers passing false reach
            // StartProtected.
            if(checkForLicence) {
                WP.Start();
            }
            else {
                WP.StartProtected();
            }
            return WP.Result;
        }
    }
}
