using CytaVia.CutOpening.Mui.Converters;
using CytaVia.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

namespace CytaVia.CutOpening.Domain.Enums;

/// <summary>
/// Domain representation of calculation type
/// </summary>
public enum CalculationType
{
	#region Public Enums

	/// <summary>
	/// Calculation type Bottom
	/// </summary>
	[Localized("globalCaptionCalculationTypeBottom", "Bottom")]
	[EnumLocalized("globalCaptionCalculationTypeBottom", "Bottom")]
	Bottom = 1,

	/// <summary>
	/// Calculation type Center
	/// </summary>
	[Localized("globalCaptionCalculationTypeCenter", "Center")]
	[EnumLocalized("globalCaptionCalculationTypeCenter", "Center")]
	Center = 2,

	/// <summary>
	/// Calculation type Top
	/// </summary>
	[Localized("globalCaptionCalculationTypeTop", "Top")]
	[EnumLocalized("globalCaptionCalculationTypeTop", "Top")]
	Top = 3

	#endregion
}
