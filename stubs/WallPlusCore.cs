// Stand-in for the WallPlus engine (EvnoTra.Revit.WallPlus.Core): the framing engine behind the commands.
// Start() asks the licence server about the action; StartProtected() runs the command as one named transaction.
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using EvnoTra.Licensing;

namespace EvnoTra.Revit.WallPlus
{
    public class Core
    {
        public UIApplication UiApp { get; set; }

        public string Action { get; set; }

        public string TransactionName { get; set; }

        public System.Action CalledFromCLT { get; set; }

        public Result Result { get; private set; } = Result.Failed;

        public void Start()
        {
            if (LicenceServer.IsLicensed(Action))
                StartProtected();
        }

        public void StartProtected()
        {
            using (Transaction transaction = new Transaction(UiApp.ActiveUIDocument.Document, TransactionName))
            {
                transaction.Start();
                transaction.Commit();
            }
            CalledFromCLT?.Invoke();
            Result = Result.Succeeded;
        }
    }
}
