/*
 * A single priority choice, Diameter, captioned through both attributes.
 */
using CytaVia.CutOpening.Mui.Converters;

namespace CytaVia.CutOpening.Domain.Enums
{
    using Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

    public enum RoundDimmensionPriority
    {
        /// <summary>
        /// Diameter is 1, so the default value 0 matches no member.
        /// </summary>
        [ Localized( "globalCaptionDiameter", "Diameter" )]
        [EnumLocalized( "globalCaptionDiameter", "Diameter" )]
        Diameter = 1
    }
}
