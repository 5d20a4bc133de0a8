/*
 * Two ways to size an opening, each with the same key and caption on both attributes.
 */
namespace CytaVia.CutOpening.Domain.Enums
{
    using Mui.Converters;
    using Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
    
    public enum OpeningSizeBy
    {
        [Localized("globalCaptionNominal", "Nominal")] 
        [EnumLocalized("globalCaptionNominal", "Nominal")] 
        Nominal = 1,
        /// <summary>
        /// Outer takes the implicit value 2, following Nominal = 1; the default, 0, names no
        /// member.
        /// </summary>
        [Localized("globalCaptionOuter", "Outer")] 
        [EnumLocalized("globalCaptionOuter", "Outer")] 
        Outer
    }
}
