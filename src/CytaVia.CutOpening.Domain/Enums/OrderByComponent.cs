/*
 * Three ordering options, labelled with EnumLocalized only; explicit values run from ByHost 0 to
 * ByOpening 2.
 */
using CytaVia.CutOpening.Mui.Converters;
namespace CytaVia.CutOpening.Domain.Enums
{
    public enum OrderByComponent
    {
        [EnumLocalized( "globalCaptionByHost", "by Host" )]
        ByHost = 0,
        
        [EnumLocalized( "globalCaptionByCuttingElement", "by Cutting Element" )]
        ByCuttingElement = 1,
        
        
        [EnumLocalized( "globalCaptionByOpening", "by Opening" )]
        ByOpening = 2

    }
}
