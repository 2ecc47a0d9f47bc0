/*
 * A WPF multi-value converter that turns the selected category into the list of family types
 * offered for it. Convert parses values[0] as a SelectCategory and uses the global smart-details
 * tool type to choose one of two filters. Both filters query SmartDetailsCacheController against
 * the document held in the global settings. Each returned list starts with a localized none entry
 * that carries an invalid element id. Because it is also a MarkupExtension that returns itself, it
 * can be used inline in XAML.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ac.Mui;
using EvnoTra.ElementUtils;
using EvnoTra.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Autodesk.Revit.DB;
using DetailSettings = EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.SmartDetailsGlobalSettings;

namespace EvnoTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
    public class StaticSmartDetailsCacheConverter : System.Windows.Markup.MarkupExtension, System.Windows.Data.IMultiValueConverter {
        /// <summary> Converts values </summary>
        /// <param name="values">values[0] - selected category</param>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            try {
                // A null or empty values array throws here and ends up in the catch block. Text
                // that does not parse as a SelectCategory skips both branches.
                if(Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory)) {
                    if(SmartDetailsToolTypeExtensions.IsSmartDetails(DetailSettings.SmartDetailsToolType)) {
                        return GetValidTypes(selectedCategory);
                    } else {
                        return GetPointBasedTypes(selectedCategory);
                    }
                }
            } catch {
                // ignore
            }
            // Reached when parsing fails or when anything in the query throws, so the binding
            // target receives null instead of a list.
            return null;
        }

        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory) {

            var symbolsBIC = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, SelectCategoryExtensions.ToBuiltinCategories(selectedCategory), true);
            var typeList = new List<ElementAndIdAndName>() {
                    new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
                };
            // Keeps only FamilySymbol entries whose family is work-plane based or curve based.
            // Entries of any other type, or with a null Family, fail both comparisons and are
            // dropped.
            typeList.AddRange(symbolsBIC.Where(fs => (fs.Elem is FamilySymbol && (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased) || (fs.Elem is FamilySymbol && (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased)));
            return typeList;
        }

        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory) {
            var symbolsBIC = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, SelectCategoryExtensions.ToBuiltinCategories(selectedCategory), true);

            // This default filter keeps only work-plane-based family symbols; the two checks below
            // may replace it entirely.
            var selection = symbolsBIC.Where(fs => fs.Elem is FamilySymbol && (fs.Elem as FamilySymbol)?.Family.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased);

            // For fabrication ductwork, every cached entry is kept, including entries that are not
            // family symbols.
            if(selectedCategory == SelectCategory.FabricationDuctwork) {
                selection = symbolsBIC.Where(fs => true); //All
            }

            // This check runs after the ductwork case, so for a fitting category it overrides any
            // earlier choice. It keeps one-level-based symbols whose part type is accepted by
            // IsValidFittingPartType.
            if (selectedCategory.IsFitting()) {
                selection = symbolsBIC.Where(fs => fs.Elem is FamilySymbol && (fs.Elem as FamilySymbol)?.Family.FamilyPlacementType == FamilyPlacementType.OneLevelBased && SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType(fs.Elem as FamilySymbol)));
            }

            var typeList = new List<ElementAndIdAndName>() {
                    new ElementAndIdAndName(null,ElementId.InvalidElementId,Localization.GetString("cNone")),
                };
            typeList.AddRange(selection);
            return typeList;
        }
        /// <summary>
        /// Curve-based families map to LineBased and work-plane-based families to PointBased. A
        /// non-FamilySymbol input, a null input or a null family gives Undefined.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(ElementType fs) {
            switch ((fs as FamilySymbol)?.Family?.FamilyPlacementType) {
                case FamilyPlacementType.CurveBased:
                    return DetailPlacementType.LineBased;
                case FamilyPlacementType.WorkPlaneBased:
                    return DetailPlacementType.PointBased;
                default:
                    return DetailPlacementType.Undefined;
            }
        }

        /// <summary>
        /// The converter works in one direction only; it returns null instead of converting values
        /// back.
        /// </summary>
        public object[] ConvertBack(object value,Type[] targetTypes,object parameter,CultureInfo culture) {
            return null;
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
