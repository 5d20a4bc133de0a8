/*
 * Three opening types; New has value 0, so it is the default.
 */
namespace CytaVia.CutOpening.Domain.Enums;

public enum OpeningType
{
    New,
    Added,
    Exported
}
