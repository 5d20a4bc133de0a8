/*
 * Two roles, Host and Clipper; Host has value 0 and is the default.
 */
namespace CytaVia.CutOpening.Domain.Enums;

public enum InterferenceFor
{
    Host,
    Clipper
}
