/*
 * Declares an empty public class; it adds nothing to object.
 */
namespace EvnoTra.Wpf.Common;

public class Preload {
}
