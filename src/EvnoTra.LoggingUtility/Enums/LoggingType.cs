/*
 * Defines logging severity categories, each with a Description attribute holding its display
 * label.
 */
using System.ComponentModel;

namespace EvnoTra.LoggingUtility.Enums;

public enum LoggingType
{
    /// <summary>
    /// First member, so value 0 and the enum's default.
    /// </summary>
    [Description("EMPTY")]
    Empty,
    [Description("DEBUG")]
    Debug,
    [Description("ERROR")]
    Error,
    [Description("SOFT ERROR")]
    SoftError,
    [Description("HARD ERROR")]
    HardError
}
