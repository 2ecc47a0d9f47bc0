/*
 * Revit external command that sets up a Core with the "cModifyStructuralConnections" action key
 * and a matching localized transaction name, starts it, and returns the Result that Core holds
 * afterwards.
 */
using Ac.Mui;
using EvnoTra.Common;
using EvnoTra.Wpf.Styles;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using System;
using System.Windows;

namespace EvnoTra.Revit.WallPlus
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class cModifyStructuralConnections : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Core core = new Core
            {
                UiApp = commandData.Application,
                Action = "cModifyStructuralConnections",
                TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralConnections")
            };
            core.Start();
            // Result is read only after Start returns, so it reflects that run.
            return core.Result;
        }
    }
}
