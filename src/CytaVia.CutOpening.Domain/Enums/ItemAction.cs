/*
 * Five actions for an item; None has value 0, so it is the default.
 */
namespace CytaVia.CutOpening.Domain.Enums;

public enum ItemAction
{
    None,
    Insert,
    Reinsert,
    ReinsertAfterUnjoin,
    Update
}
