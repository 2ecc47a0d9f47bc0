/*
 * Declares a public class with no members and no base type.
 */
namespace EvnoTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomConnectionBaseBase
    {
    }
}
