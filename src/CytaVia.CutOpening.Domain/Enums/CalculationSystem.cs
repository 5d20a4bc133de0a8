using CytaVia.CutOpening.Mui.Converters;
using CytaVia.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

namespace CytaVia.CutOpening.Domain.Enums;

/// <summary>
/// Domain representation of calculation system
/// </summary>
public enum CalculationSystem
{
	#region Public Enums

	/// <summary>
	/// Calculation system Shared
	/// </summary>
	[Localized("globalCaptionCalculationSystemShared", "Shared")]
	[EnumLocalized("globalCaptionCalculationSystemShared", "Shared")]
	Shared = 1,

	/// <summary>
	/// Calculation system Project
	/// </summary>
	[Localized("globalCaptionCalculationSystemProject", "Project")]
	[EnumLocalized("globalCaptionCalculationSystemProject", "Project")]
	Project = 2,

	/// <summary>
	/// Calculation system Level
	/// </summary>
	[Localized("globalCaptionCalculationSystemLevel", "Level")]
	[EnumLocalized("globalCaptionCalculationSystemLevel", "Level")]
	Level = 3,

	/// <summary>
	/// Calculation system Level above
	/// </summary>
	[Localized("globalCaptionCalculationSystemLevelAbove", "Level Above")]
	[EnumLocalized("globalCaptionCalculationSystemLevelAbove", "Level Above")]
	LevelAbove = 4

	#endregion
}
