/*
 * Holds a view, a list of elements and a tagging configuration together, as settable properties
 * with no logic of their own.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using EvnoTra.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using EvnoTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

namespace EvnoTra.Revit.SmartTags
{
    class ElementsToTag
    {
        public View View { get; set; }
        /// <summary>
        /// Starts out null, so a list must be assigned before anything iterates it.
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        public TaggingConfiguration TagConfig { get; set; }
    }
}
