namespace CytaVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
  /// <summary>
  /// The smart-detail rule that an intersection search is run for.
  /// </summary>
  public class SDRule
  {
  }
}
