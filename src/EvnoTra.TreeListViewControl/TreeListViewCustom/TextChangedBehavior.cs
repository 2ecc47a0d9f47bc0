/*
 * Declares a public class with no members beyond those of object.
 */
namespace EvnoTra.TreeListViewControl.TreeListViewCustom;

public class TextChangedBehavior {
}
