/*
 * Forwards string lookups and control text setting to Ac.Mui.Localization, passing an assembly
 * along with each lookup code.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace EvnoTra.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly reporting this assembly even if the call site sits in
    /// another assembly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments)
    {
        // Unlike the other overload, this passes the caller's assembly, which NoInlining keeps
        // accurate.
        return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
    }

    public static void SetControlsText(System.Windows.Forms.Control container)
    {
        Ac.Mui.Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
}
