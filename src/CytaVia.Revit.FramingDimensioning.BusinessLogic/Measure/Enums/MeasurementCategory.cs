namespace CytaVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// A new measurement is None, not Sloped.
/// </summary>
public enum MeasurementCategory
{
    None,
    Sloped
}
