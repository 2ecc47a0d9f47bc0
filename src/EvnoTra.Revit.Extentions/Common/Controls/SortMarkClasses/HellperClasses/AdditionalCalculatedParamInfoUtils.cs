/*
 * Defines three fixed GUID strings that mark pseudo-parameter entries, builds a ParamInfo for each
 * with a localized caption, and adds string extension checks that tell whether a uid is one of
 * them. The checks and the factories read the same static fields, so an entry built here is
 * matched by its check.
 */
using EvnoTra.BimCore.Enums;
using EvnoTra.BimCore.Models.Parameters;
using EvnoTra.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace EvnoTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// Guid additional parameters !!!  Attention:       has not exist in document as SharedVariable
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

    /// <summary>
    /// Guid additional parameters !!!  Attention:       has not exist in document as SharedVariable
    /// </summary>
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

    /// <summary>
    /// Guid additional parameters !!!  Attention:       has not exist in document as SharedVariable
    /// </summary>
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        // The text passed as the second argument is used as the caption when no translation is
        // found for the key.
        return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }

    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        // Only this entry gets a source, a storage type and a read-only flag. It is set up as an
        // integer that the user cannot edit.
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.AdditionalCalculatedParam,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true
        };
    }

    public static bool IsByConfigParam(this string uid)
    {
        // This is an exact, case-sensitive string match, so a lowercase form of the same GUID
        // returns false. A null uid also returns false.
        return uid == ByConfigParamGuid;
    }

    public static bool IsCreateSharedParamGuid(this string uid)
    {
        return uid == CreateSharedParamGuid;
    }

    public static bool IsCalculatedSortMarkParamGuid(this string uid)
    {
        return uid == CalculatedSortMarkParamGuid;
    }
}
