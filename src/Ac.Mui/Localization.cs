using System.Globalization;
using System.Resources;

namespace Ac.Mui
{
    /// <summary>
    /// Looks ML codes up in the ML table (Localization.resx) for the current UI culture.
    /// An unknown code comes back as the code itself.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The base name comes from this type, so the table has to be embedded as the
        /// Ac.Mui.Localization resources of this assembly.
        /// </summary>
        static readonly ResourceManager Table = new ResourceManager(typeof(Localization));

        public static string GetString(string mlCode)
        {
            return Table.GetString(mlCode, CultureInfo.CurrentUICulture) ?? mlCode;
        }
    }
}
