/*
 * Satisfies IOpeningCurveValidator by accepting any curve, including null, without reading it, so
 * no curve is rejected.
 */
using Autodesk.Revit.DB;

namespace EvnoTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // всегда разрешаем (заглушка)
            return true;
        }
    }
}
