/*
 * Pins the ToString formats of RadiatorSymbolInfo and SortMarkViewItem: fixed field order, labels
 * and separators.
 */
using Autodesk.Revit.DB;
using EvnoTra.Revit.Extentions.Calculate.Heating;
using EvnoTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

public class DescriptionTests
{
    [Fact]
    public void RadiatorSymbolInfoDescribesSymbolPowerAndLength()
    {
        var info = new RadiatorSymbolInfo(new FamilySymbol { Id = new ElementId(4711) }, 1250, 3);

        // ElementId(4711).ToString() gives "4711", the value expected after symbolId=.
        Assert.Equal("symbolId=4711;Power=1250;Length=3", info.ToString());
    }

    [Fact]
    public void SortMarkViewItemDescribesMarksAndIndices()
    {
        var item = new SortMarkViewItem { CurrentMark = "W1", NewMark = "W2", SortMarkId = "3", LastSortMarkId = "2", CalculatedSortMarkId = "7", LastCalculatedSortMarkId = "6" };

        // The labels differ from the property names: the calculated ids print as Calculated Index
        // and Last Calculated Index.
        Assert.Equal("CurrentMark : W1, New Mark : W2, Sort Mark Id : 3, Last Sort Mark Id : 2, Calculated Index : 7, Last Calculated Index : 6", item.ToString());
    }
}
