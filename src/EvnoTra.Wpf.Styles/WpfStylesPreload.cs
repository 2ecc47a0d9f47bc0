/*
 * Declares an empty public class with no members of its own.
 */
namespace EvnoTra.Wpf.Styles;

public class WpfStylesPreload
{
}
