/*
 * Pairs shared theme resources with a per-theme lookup, filled with light and dark sets when
 * constructed.
 */
using System.Collections.Generic;

namespace EvnoTra.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Add throws on a repeated key, so each theme type appears once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
