/*
 * Ignores the element and faces it is given and returns whatever the settable Cuts list holds,
 * which starts empty.
 */
using System.Collections.Generic;
using EvnoTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using EvnoTra.GeometryAnalyzer.Models;

namespace EvnoTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = [];

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance is returned each time, so changes a caller makes to it also
            // change Cuts.
            return Cuts;
        }
    }
}
