/*
 * Pairs a text note formula with general text note settings, and runs the formula's synchronize
 * call each time a formula is assigned.
 */
using EvnoTra.WorkshopDrawings.TextNote;
using EvnoTra.WorkshopDrawings.TextNote.TextNoteFormula;

namespace EvnoTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

public class MainTextNoteSettings
{
    private TextNoteFormula _formula;

    public TextNoteFormula Formula
    {
        get => _formula;
        set
        {
            _formula = value;
            // A null formula is stored unchanged, and the synchronize call is skipped.
            _formula?.SynchronizeSelectedWithAvailabale();
        }
    }

    public TextNoteGeneralSettings TextNoteSettings { get; set; }
}
