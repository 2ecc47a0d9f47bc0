/*
 * Declares a public class that has no fields, properties or methods.
 */
namespace EvnoTra.HelpWindow.ToolTipModlessWindow;

public class HelpItem {
}
