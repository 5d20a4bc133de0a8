/*
 * Opening shapes, each tagged with a localization key and a fallback caption on two attributes.
 */
using CytaVia.CutOpening.Mui.Converters;

namespace CytaVia.CutOpening.Domain.Enums
{
    using Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

    public enum OpeningShape
    {
       /// <summary>
       /// Numbering starts at 1, so default(OpeningShape) is 0, which matches no member.
       /// </summary>
       [ Localized( "globalCaptionRound", "Round" )]
       [EnumLocalized( "globalCaptionRound", "Round" )]
       Round = 1, 
       
       [ Localized( "globalCaptionRectangle", "Rectangular" )]
       [EnumLocalized( "globalCaptionRectangle", "Rectangular" )]
       Rectangle = 2
    }
}
