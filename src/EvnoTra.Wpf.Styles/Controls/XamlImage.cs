using System.Windows.Controls;

namespace EvnoTra.Wpf.Styles.Controls;

/// <summary>
/// An image drawn in XAML: its Template holds the drawing.
/// </summary>
public class XamlImage : Control
{
}
