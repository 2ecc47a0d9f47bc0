/*
 * Declares an empty public class; it adds nothing to object.
 */
namespace EvnoTra.Wpf.Controls;

public class Preload {
}
