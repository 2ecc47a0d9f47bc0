/*
 * Renames a Revit view to a prefixed name and reports whether the view ends up with exactly that
 * name. When retrying is enabled, it tries up to 50 numbered variants of the name. A name mismatch
 * or any exception is logged through the assembly error log unless logging is turned off, and the
 * method then returns false.
 */
using EvnoTra.ElementUtils;
using EvnoTra.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using EvnoTra.Revit.FramingExtensions4D.Resources.ML;
using EvnoTra.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;


namespace EvnoTra.Revit.FramingExtensions4D.Classes.WorkShop
{


    public class ViewConfigItem
    {
        public bool SetViewName(
            View view,
            string name,
            string viewNamePrefix = "",
            bool tryToSetOtherNameIfFailedToSetPassedOne = false,
            bool addErrorsToLog = true)
        {
            try
            {
                // A null view or a blank combined name skips all work, and the method returns
                // true.
                if(view != null && !string.IsNullOrWhiteSpace(viewNamePrefix+name))
                {
                    if(tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string nName = name;

                        //remove last numbers
                        string prefix = nName;
                        // Strips trailing digits but keeps at least one character, so "Section 3"
                        // gives "Section ".
                        while (prefix.Length > 1 && char.IsDigit(prefix[prefix.Length - 1]))
                            prefix = prefix.Substring(0, prefix.Length - 1);

                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + nName);
                                if (view.GetViewName() == viewNamePrefix + nName)
                                    break;
                                if (prefix[prefix.Length - 1] != ' ')
                                    prefix += " ";
                                // After a name that did not stick, the next try is the stripped
                                // base plus a space and the counter, such as "Section 1" and then
                                // "Section 2".
                                nName = prefix + i;

                            }
                            catch
                            {
                                // When setting the name throws, the counter is appended to the
                                // untouched name instead, so "Section 3" becomes "Section 31".
                                nName = name + i;
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }    
                    // The check uses the prefix plus the original name, not the last variant
                    // tried.
                    if (!(view.GetViewName() == viewNamePrefix + name))
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.Exception, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), (viewNamePrefix + name)));
                        return false;
                    }
            
                }
            }
            catch
            {
                if (addErrorsToLog)
                    AssemblyErrorLoger.Log(ReportItemType.Exception, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), (viewNamePrefix + name)));
                return false;
            }
            return true;
        }

    }
}
