using CytaVia.CutOpening.Mui.Converters;

namespace CytaVia.CutOpening.Domain.Enums;

/// <summary>
/// Domain representation of analysis category
/// </summary>
public enum AnalysisCategory
{
	/// <summary>
	/// Analysis none
	/// </summary>
	[EnumLocalized("globalCaptionNone", "None")]
	None = 0,

	/// <summary>
	/// Analysis created openings
	/// </summary>
	[EnumLocalized("globalCaptionCreated", "Created Openings")]
	CreatedOpening = 1,

	/// <summary>
	/// Analysis altered openings
	/// </summary>
	[EnumLocalized("globalCaptionAlteredOpenings", "Altered Openings")]
	AlteredOpening = 2,

	/// <summary>
	/// Analysis reinsert
	/// </summary>
	[EnumLocalized("globalCaptionReinsertRequired", "Reinsert Required")]
	ReinsertRequired = 3,

	/// <summary>
	/// Analysis altered invalid openings
	/// </summary>
	[EnumLocalized("globalCaptionAlteredInvalidOpenings", "Altered Invalid Openings")]
	AlteredInvalidOpening = 4,

	/// <summary>
	/// Analysis import with changes
	/// </summary>
	[EnumLocalized("globalCaptionImportAlteredOpenings", "Import Altered Openings")]
	ImportWithChanges = 5,

	/// <summary>
	/// Analysis linked openings
	/// </summary>
	[EnumLocalized("globalCaptionLinkedOpenings", "Linked Openings")]
	LinkedOpening = 6,

	/// <summary>
	/// Analysis new openings
	/// </summary>
	[EnumLocalized("globalCaptionFoundClashes", "Found Clashes")]
	NewOpening = 7,

	/// <summary>
	/// Analysis import new opening
	/// </summary>
	[EnumLocalized("globalCaptionImportNewOpenings", "Import New Openings")]
	ImportNewOpening = 8,

	/// <summary>
	/// Analysis import is joined opening
	/// </summary>
	[EnumLocalized("globalCaptionImportJoinedOpenings", "Import Joined Openings")]
	ImportIsJoinedOpening = 9,

	/// <summary>
	/// Analysis import sub item opening
	/// </summary>
	[EnumLocalized("globalCaptionImportUnjoinedOpenings", "Import Unjoined Openings")]
	ImportIsSubItemOpening = 10,

	/// <summary>
	/// Analysis found openings
	/// </summary>
	[EnumLocalized("globalCaptionFoundValidOpeningNonCutOpenings", "Found Openings")]
	FoundValidOpeningNonCo = 11,

	/// <summary>
	/// Analysis rejected configuration
	/// </summary>
	[EnumLocalized("globalCaptionRejectedByConfig", "Rejected by configuration")]
	RejectedByConfiguration = 12,

	/// <summary>
	/// Analysis missing configurations
	/// </summary>
	[EnumLocalized("globalCaptionMissingConfigurations", "Missing configurations")]
	MissingConfiguration = 13,

	/// <summary>
	/// Analysis invalid intersection
	/// </summary>
	[EnumLocalized("globalCaptionInvalidIntersection", "Invalid intersections")]
	InvalidIntersection = 14,

	/// <summary>
	/// Analysis invalid element
	/// </summary>
	[EnumLocalized("globalCaptionInvalidElement", "Invalid Element")]
	InvalidElement = 15,

	/// <summary>
	/// Analysis invalid import element
	/// </summary>
	[EnumLocalized("globalCaptionInvalidImportElement", "Invalid Import Element")]
	InvalidImportElement = 16,

	/// <summary>
	/// Analysis free version element
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedElementsFree", "Invalid FREE")]
	InvalidFreeVersionElement = 17,

	/// <summary>
	/// Analysis unexpected error
	/// </summary>
	[EnumLocalized("globalCaptionUnexpectedErrorOccured", "Unexpected error")]
	UnexpectedError = 18,

	/// <summary>
	/// Analysis import failed
	/// </summary>
	[EnumLocalized("globalCaptionImportFailed", "Import Failed")]
	ImportFailed = 19,

	/// <summary>
	/// Analysis deleted openings
	/// </summary>
	[EnumLocalized("globalCaptionDeletedOpenings", "Deleted Openings")]
	DeletedOpening = 20
}
