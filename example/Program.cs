// Plays Revit's part: runs each command of the add-in on a document and prints what came back.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using EvnoTra.Revit.WallPlus;
using EvnoTra.Revit.WallPlus.Commands;

class Program
{
    static void Main()
    {
        IExternalCommand[] commands = { new cModifyFrame(), new cModifyStructuralConnections(), new cModifyStructuralFramings() };
        foreach (IExternalCommand command in commands)
        {
            // A new document for each command keeps its list of committed transaction names apart
            // from the commands run before it.
            var document = new Document();
            var commandData = new ExternalCommandData { Application = new UIApplication { ActiveUIDocument = new UIDocument(document) } };
            string message = "";
            Result result = command.Execute(commandData, ref message, new ElementSet());
            // An empty list prints as none; otherwise names appear in commit order, so commits
            // named A then B print as A, B.
            string committed = document.CommittedTransactionNames.Count == 0 ? "none" : string.Join(", ", document.CommittedTransactionNames);
            Console.WriteLine($"{command.GetType().Name}: {result}; transactions committed: {committed}");
        }
    }
}
