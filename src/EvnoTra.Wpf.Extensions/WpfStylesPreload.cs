/*
 * Declares an empty public class with no members of its own.
 */
namespace EvnoTra.Wpf.Extensions;

public class WpfStylesPreload {
}
