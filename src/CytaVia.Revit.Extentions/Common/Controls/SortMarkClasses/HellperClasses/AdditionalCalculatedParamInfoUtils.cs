/*
 * Builds placeholder parameter entries tagged with fixed GUID strings, and extension methods that
 * recognise those uids. The create-shared-parameter entry comes in two shapes that share one uid,
 * so one check detects either. Captions come from TranslationUtilities with an English fallback.
 */
using CytaVia.BimCore.Enums;
using CytaVia.BimCore.Models.Parameters;
using CytaVia.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace CytaVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    #region Fields

    /// <summary>
    /// The Is… methods compare against these values, so changing one changes which stored uids are
    /// recognised.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    #endregion

    #region Methods

    public static ParamInfo ConstructByConfigurationParamInfo() =>
        new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));

    public static ParamInfo ConstructCreateSharedParamParamInfo() =>
        new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    /// <summary>
    /// It has no storage type and is flagged Virtual.
    /// </summary>
    public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo() =>
        new ElementExtentions.ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None){Virtual = true, Uid = CreateSharedParamGuid };

    /// <summary>
    /// It is a calculated, read-only integer entry.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData() =>
        new ParamInfo {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Calculated,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true,
        };

    /// <summary>
    /// The == comparison is exact and case-sensitive, so a lowercase or braced form of the same
    /// GUID returns false, as does null.
    /// </summary>
    public static bool IsByConfigParam(this string uid) =>
        uid == ByConfigParamGuid;

    public static bool IsCreateSharedParamGuid(this string uid) =>
        uid == CreateSharedParamGuid;

    public static bool IsCalculatedSortMarkParamGuid(this string uid) =>
        uid == CalculatedSortMarkParamGuid;

    #endregion
}
