using System;

using EvnoTra.ProgressBar;
using EvnoTra.Utilities;
using EvnoTra.Utilities.WebUtils;
using Ac.Products;

namespace EvnoTra.Utilities.AppDomainUtils
{
    /// <summary>
    /// Reads and writes settings as named data slots on the current AppDomain, so all code in that
    /// AppDomain shares the same values. Every slot access goes through SetValue and GetValue, and
    /// both swallow exceptions.
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// This is a mutable public field. Reassigning it changes the slot used by both
        /// SetDesiredLanguage and GetDesiredLanguage, so a language stored under the old key is no
        /// longer found.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        /// <summary>
        /// ReadOnly.
        /// For Revit Addon solution only, This path is MANDATORY for main Product Library Path.
        /// Can be used in code: Ac.Products.Tool4Software Axis events to overwrite main Library path
        /// Used in Code: 
        /// </summary>
        /// <remarks> By default this is the DOWNLOADED component library path where downloaded file comes</remarks>
        /// <returns></returns>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            // This reads the LibraryPathFull key, which is a different slot from the LibraryPath
            // key written by SetComponentLibaryPath.
            return GetValue("PelreLiaRevitBidExtentionsF80.LibraryPathFull", "").ToString();
        }
        /// <summary>
        /// NOT Used in production.
        /// </summary>
        /// <remarks> By default this is the DOWNLOADED component library path where downloaded file comes</remarks>
        /// <param name="path"></param>
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsF80.LibraryPath", path);
            }
            catch
            { }

        }

        /// <summary>
        /// These are the slot keys read by GetPanelNameBySmartDock and GetDockVendorDomainValue. No
        /// method in this class writes them.
        /// </summary>
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// ReadOnly.
        /// </summary>
        /// <remarks> By default this is the DOWNLOADED component library path where downloaded file comes</remarks>
        /// <returns></returns>
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsF80.LibraryPath", "").ToString();
        }
        /// <summary>
        /// VERY IMPORTANT. USED for Revit and AutoCAD updates Downloads
        /// Called By: Extention, Gereric Extention. (And for updates). 
        /// GeneralTool in Documentation Does not have updates
        /// </summary>
        /// <param name="path"></param>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("EvnoTra.Domain.LibraryPath", path);
            }
            catch
            { }

        }

        /// <summary>
        /// ReadOnly.
        /// Used in Code: 
        /// </summary>
        /// <remarks> By default this is the DOWNLOADED component library path where downloaded file comes</remarks>
        /// <returns></returns>
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("EvnoTra.Domain.LibraryPath", "").ToString();
            }
            catch
            { }
            return "";
        }
        /// <summary>
        /// Used for Resolving the FOLDER from Config in the Storage. Variaous Old updates. For Smart Documentation Component progress tool
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch
            { }
            return "";
        }

        /// <summary>
        /// A failed write is silent. Storing null clears the value as far as GetValue is concerned,
        /// so later reads return their default.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            { }
        }
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                // Any object another caller stored under this key comes back as its ToString()
                // text.
                Object getData = AppDomain.CurrentDomain.GetData(code);
                if (getData != null)
                {
                    return getData.ToString();
                }
                else
                {
                    // The default is returned when the slot was never set or holds null, and also
                    // when the read throws.
                    return defaulValue;
                }
            }
            catch
            { }
            return defaulValue;
        }

        /// <summary>
        /// Methods for Smart Documentation component to determinate Region Specification.
        /// </summary>
        /// <returns></returns>
        public static bool IsSmartDocumentation()
        {
            // The comparison is exact and case-sensitive, so "Documentation" does not match.
            // Either of the two sub-product keys is enough.
            if (GetValue("ApplicationData_SubProductF80", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (GetValue("ApplicationData_SubProductF80CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Methods for Smart Documentation CLT component 2. and 4. to determinate Layer material types.
        /// CLT and OAK (Ontario).
        /// </summary>
        /// <returns></returns>
        public static bool IsWoodFramingClt()
        {
            // Only the first sub-product key is checked here, unlike IsSmartDocumentation, which
            // also checks the CLT key.
            if (GetValue("ApplicationData_SubProductF80", "") == "CLT" || GetValue("ApplicationData_SubProductF80", "") == "OAK")
            {
                return true;
            }
            return false;
        }
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if(IsWoodFramingClt())
            {
                return true;
            }
            if (IsSmartDocumentation())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Used For Main Modular Checkbox Gui. InitDomain coming from Axis Event
        /// </summary>
        /// <param name="LocalizationLanguage"></param>
        /// <param name="ApplicationData_ProductF80"></param>
        /// <param name="ApplicationData_SubProductF80"></param>
        /// <param name="HelpURL"></param>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF80, string ApplicationData_SubProductF80, string HelpURL)
        {

            try
            {
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.LocalizationLanguage", LocalizationLanguage);
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.HelpURL", HelpURL);
                ConfigAppDomain.SetValue("ApplicationData_ProductF80", ApplicationData_ProductF80);
                ConfigAppDomain.SetValue("ApplicationData_SubProductF80", ApplicationData_SubProductF80);
                // If HideCancelButton throws, the four values above stay written but
                // ActiveFunction is not cleared, because the exception is swallowed.
                Progress.HideCancelButton();

                // After this, GetActiveFunction returns an empty string until SetActiveFunction is
                // called.
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.ActiveFunction", "");
            }
            catch (Exception)
            { }

        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF80, string ApplicationData_SubProductF80, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductF80, ApplicationData_SubProductF80, HelpURL);
            // This still runs when the four-argument overload fails partway, because that overload
            // swallows its own exceptions.
            SetComponentDisplayName(ComponentDisplayName);
        }

        /// <summary>
        /// NOT USED. USED INTERNALLY KeyManager
        /// </summary>
        /// <param name="ComponentDisplayName"></param>
        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.ComponentDisplayName", ComponentDisplayName);
        }

        /// <summary>
        /// NOT USED. USED INTERNALLY KeyManager AND 
        /// </summary>
        /// <param name="componentName"></param>
        public static void SetComponentName(string componentName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.ComponentName", componentName);
        }

        /// <summary>
        /// Used For Main Modular Checkbox Gui. For Update Gui.
        /// </summary>

        public static string GetComponentDisplayName()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF80.ComponentDisplayName", "").ToString();
        }

        public static void SetActiveFunction(string value)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {

            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF80.ActiveFunction", "").ToString();
        }
        /// <summary>
        /// Used For Main Modular Checkbox Gui. For Update Gui.
        /// Useful when everything other fails.
        /// </summary>
        public static string GetComponentName()
        {
            // This returns "tools4revit" when no component name was ever set or it was set to
            // null.
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF80.ComponentName", "tools4revit").ToString();
        }

        public static void SetDisplayVersion(string displayVersion)
        {

            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {

            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF80.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF80.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF80.ProgramDataForlder", "").ToString();
        }
        public static void ShowHelp()
        {
            try
            {
                string href = GetHelpUrl();
                // With no help URL configured nothing is opened. Errors from the launcher are
                // swallowed.
                if (!string.IsNullOrEmpty(href))
                {
                    HttpLinkLauncher.OpenLink( href);
                }
            }
            catch (Exception)
            {
            }
        }
        public static string GetHelpUrl(string defaultValue = "")
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF80.HelpURL", defaultValue);
        }
        /// <summary>
        /// Used For Main Modular Checkbox Gui. For Update Gui.
        /// For World Solution only, This path is mandatory for metric/imperial 
        /// </summary>
        /// <remarks> By default this is the LOCAL component library path where downloaded file must be copied for tools to work correcty.</remarks>
        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            { }
        }
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            { }
            return "";
        }
        public static string GetHelpAdress(Component component)
        {
            try
            {
                // A null component throws here, and the catch turns that into an empty result.
                Parameter appGuidPara = component.Parameters.Find(x => x.Key == "AppGuid");

                if (appGuidPara != null && !String.IsNullOrWhiteSpace(appGuidPara.Value))
                {
                    //Solution for Help Expanable by the other versions or 3rd party Providers
                    var helpUrl = GetValue(appGuidPara.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(helpUrl))
                    {
                        return helpUrl;
                    }
                }
            }
            catch
            {
            }
            // An empty string is returned when the AppGuid parameter is missing or blank, when no
            // URL is stored, or when an exception occurs.
            return string.Empty;

        }
        /// <summary>
        /// Before start any of the products Assembly like Revit, Inventor, Sketch Up etc products Initialized, must before it set desired language to this Configured Domain variable object.
        /// Expected value is two letters ISO language eg. en, fi, sv etc.
        /// AxisExtention Inits must PROVIDE IT.
        ///  System.Globalization.CultureInfo.CurrentCulture.GetLanguageId()
        /// </summary>
        /// <param name="twoLetterIsoLanguage"></param>
        public static void SetDesiredLanguage(String twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                // Null, empty or whitespace input becomes "en". Other input is stored as given,
                // without trimming or checking.
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }
        /// <summary>
        /// Desired two letters ISO language, set by SetDesiredLanguage.
        /// </summary>
        /// <returns></returns>
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }



        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // "TOOLS 4 BIM" is used when no panel name slot is set.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
