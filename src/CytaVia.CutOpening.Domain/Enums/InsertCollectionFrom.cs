/*
 * Three insertion sources; All has value 0, so it is the default.
 */
namespace CytaVia.CutOpening.Domain.Enums;

public enum InsertCollectionFrom
{
    All,
    Visible,
    Selection
}
