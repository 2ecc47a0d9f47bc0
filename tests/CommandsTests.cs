/*
 * Runs the WallPlus commands against a licence server whose IsLicensed returns false for every
 * action. Through Execute, each command is expected to end Failed with nothing committed.
 * cModifyFrame.Start with checkForLicence false is expected to commit one named transaction and
 * invoke the callback once. A third test checks Localization's lookups.
 */
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using EvnoTra.Revit.WallPlus;
using EvnoTra.Revit.WallPlus.Commands;
using Xunit;

public class CommandsTests
{
    static UIApplication NewApplication(Document document) => new UIApplication { ActiveUIDocument = new UIDocument(document) };

    [Fact]
    public void EachCommandStartedByRevitEndsFailedAtTheLicenceCheck()
    {
        IExternalCommand[] commands = { new cModifyFrame(), new cModifyStructuralConnections(), new cModifyStructuralFramings() };
        foreach (IExternalCommand command in commands)
        {
            // A fresh Document for each command keeps one command's transactions out of another's
            // assertion.
            var document = new Document();
            string message = "";

            Result result = command.Execute(new ExternalCommandData { Application = NewApplication(document) }, ref message, new ElementSet());

            Assert.Equal(Result.Failed, result);
            // An empty list shows StartProtected never ran, since only Transaction.Commit adds
            // names to it.
            Assert.Empty(document.CommittedTransactionNames);
        }
    }

    [Fact]
    public void ModifyFrameBehindTheLicenceRunsOneTransactionNamedByItsMlTextAndCallsBack()
    {
        var document = new Document();
        int calls = 0;

        Result result = cModifyFrame.Start(NewApplication(document), () => calls++, checkForLicence: false);

        Assert.Equal(Result.Succeeded, result);
        Assert.Equal(1, calls);
        Assert.Equal(new[] { "Change Framing Parameters" }, document.CommittedTransactionNames);
    }

    [Fact]
    public void AnUnknownMlCodeComesBackAsTheCodeItself()
    {
        Assert.Equal("Modify Structural Framings", Localization.GetString("cModifyStructuralFramings"));
        Assert.Equal("noSuchCode", Localization.GetString("noSuchCode"));
    }
}
