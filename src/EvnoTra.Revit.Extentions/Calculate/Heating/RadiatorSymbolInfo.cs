/*
 * Holds a Revit family symbol together with a power and a length value, and renders all three as
 * one semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace EvnoTra.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;


    public double Power;
    public double Length;


    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }
    public override string ToString()
    {
        // Throws if symbol is null; the numbers use the current culture's formatting.
        return "symbolId=" + symbol.Id.ToString() +
            ";Power=" + Power.ToString() +
            ";Length=" + Length.ToString();
    }
}
