/*
 * Three dimension priority choices, Both, Height and Width, each captioned through both
 * attributes.
 */
using CytaVia.CutOpening.Mui.Converters;

namespace CytaVia.CutOpening.Domain.Enums
{
    using Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

    public enum RecDimmensionPriority
    {
        /// <summary>
        /// Values run from 1 to 3 with Height 2 and Width 3, so the default, 0, names no member.
        /// </summary>
        [Localized("globalCaptionBoth", "Both")]
        [EnumLocalized( "globalCaptionBoth", "Both" )]
        Both = 1,
        
        [Localized("globalCaptionHeight", "Height")]
        [EnumLocalized( "globalCaptionHeight", "Height" )]
        Height = 2, 
        
        [Localized("globalCaptionWidth", "Width")]
        [EnumLocalized( "globalCaptionWidth", "Width" )]
        Width = 3
    }
}
