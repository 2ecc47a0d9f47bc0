/*
 * Holds a Revit Element and a KeyValue together as one object whose public fields can be
 * reassigned.
 */
using EvnoTra.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace EvnoTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given, without checking either for null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
