using CytaVia.CutOpening.Mui.Converters;

namespace CytaVia.CutOpening.Domain.Enums;

/// <summary>
/// Domain representation of analysis subgroup
/// </summary>
public enum AnalysisSubgroup
{
	/// <summary>
	/// Analysis none
	/// </summary>
	[EnumLocalized("globalCaptionNone", "None")]
	None = 0,

	/// <summary>
	/// Analysis has not found the insert family symbol
	/// </summary>
	[EnumLocalized("globalCaptionFamilySymbolNotFound", "Family Symbol not found")]
	InsertFamilySymbolNotFound = 1,

	/// <summary>
	/// Analysis has fittings disabled in configuration
	/// </summary>
	[EnumLocalized("globalCaptionFittingsDisabledInConfiguration", "Fittings Disabled")]
	FittingsDisabledInConfiguration = 2,

	/// <summary>
	/// Analysis is not suported host
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedHost", "Not supported Host")]
	NotSupportedHost = 3,

	/// <summary>
	/// Analysis does not have valid category of cutting element
	/// </summary>
	[EnumLocalized("globalCaptionInvalidCuttingElementCategoryByConfiguration", "Invalid Cutting Element Category by Configuration")]
	InvalidCuttingElementCategoryByConfiguration = 4,

	/// <summary>
	/// Analysis has not found intersection for location line
	/// </summary>
	[EnumLocalized("globalCaptionIntersectionNotFoundForLocationLine", "Intersection not found")]
	IntersectionNotFoundForLocationLine = 5,

	/// <summary>
	/// Analysis is cylindrical intersection
	/// </summary>
	[EnumLocalized("globalCaptionIntersectingCylindrical", "Not supported cylindrical face intersection")]
	IntersectingCylindrical = 6,

	/// <summary>
	/// Analysis is parallel to location line
	/// </summary>
	[EnumLocalized("globalCaptionParallelToLocationLine", "Parallel location lines")]
	ParallelToLocationLine = 7,

	/// <summary>
	/// Analysis has to sharp the intersection angle
	/// </summary>
	[EnumLocalized("globalCaptionIntersectionAngleIsLessThan30Degrees", "Intersection angle is less than 30 degrees")]
	ToSharpIntersectionAngle = 8,

	/// <summary>
	/// Analysis is hosted by slanted wall
	/// </summary>
	[EnumLocalized("globalCaptionHostIsFaceWall", "Not supported \"Slanted Wall\" intersection")]
	HostIsFaceWall = 9,

	/// <summary>
	/// Analysis is ruled face intersection
	/// </summary>
	[EnumLocalized("globalCaptionIntersectingRuledFace", "Not supported \"Ruled Face\" intersection")]
	IntersectingRuledFace = 10,

	/// <summary>
	/// Analysis intersects horizontal host, but the element is not vertical
	/// </summary>
	[EnumLocalized("globalCaptionIntersectingHorizontalHostNotVertical", "Vertical element is required for intersection with host")]
	IntersectingHorizontalHostNotVertical = 11,

	/// <summary>
	/// Analysis is smaller than the minimum defined
	/// </summary>
	[EnumLocalized("globalCaptionOpeningIsToSmall", "To small opening")]
	OpeningIsToSmall = 12,

	/// <summary>
	/// Analysis is element not supported
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedCuttingElement", "Not supported cutting element")]
	NotSupportedCuttingElement = 13,

	/// <summary>
	/// Analysis is a cut element with missing settings
	/// </summary>
	[EnumLocalized("globalCaptionCutElementOffsetConfigNotFound", "Offset configuration")]
	CutElementOffsetConfigNotFound = 14,

	/// <summary>
	/// Analysis is partial intersection with not allowed this type
	/// </summary>
	[EnumLocalized("globalCaptionDoesNotMeetInterferenceRequirements", "Full intersection expected")]
	DoesNotMeetInterferenceRequirements = 15,

	/// <summary>
	/// Missing configuration Offset Interference JoinOpenings Settings
	/// </summary>
	[EnumLocalized("globalCaptionOffsetInterferenceJoinOpeningsSettingsNotFound", "Offsets, Interference check and Join configurations not found")]
	OffsetInterferenceJoinOpeningsSettingsNotFound = 16,

	/// <summary>
	/// Missing configuration NoInterference Settings
	/// </summary>
	[EnumLocalized("globalCaptionNoInterferenceSettings", "Intereference configuration")]
	NoInterferenceSettings = 17,

	/// <summary>
	/// Not found cutting element
	/// </summary>
	[EnumLocalized("globalCaptionCuttingElementNotFound", "Cutting element not found")]
	CuttingElementNotFound = 18,

	/// <summary>
	/// Not found host element
	/// </summary>
	[EnumLocalized("globalCaptionHostElementNotFound", "Host element not found")]
	HostElementNotFound = 19,

	/// <summary>
	/// Missing insulation settings
	/// </summary>
	[EnumLocalized("globalCaptionInsulationNotFound", "Insulation configuration")]
	InsulationNotFound = 20,

	/// <summary>
	/// Missing configuration JOIN
	/// </summary>
	[EnumLocalized("globalCaptionNoJoinSettings", "Join configuration")]
	NoJoinSettings = 21,

	/// <summary>
	/// Analyse is a linked cutting element, which is not supported
	/// </summary>
	[EnumLocalized("globalCaptionLinkedCuttingElement", "Linked cutting elements are not supported")]
	LinkedCuttingElementNotSupported = 22,

	/// <summary>
	/// Analysis unexpected error happen
	/// </summary>
	[EnumLocalized("globalCaptionUnexpectedErrorOccured", "Unexpected error")]
	UnexpectedErrorOccured = 23,

	/// <summary>
	/// Analysis has no mapping info
	/// </summary>
	[EnumLocalized("globalCaptionNotMapped", "No mapping data")]
	NoMappingInfo = 24,

	/// <summary>
	/// Analysis has cutting element not supported in html read
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedCuttingElement", "Not supported cutting element")]
	CuttingElementNotSupportedInHtmlRead = 25,

	/// <summary>
	/// Analysis has host element not supported in html read
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedHost", "Not supported Host")]
	HostElementNotSupportedInHtmlRead = 26,

	/// <summary>
	/// Analysis missing configurations
	/// </summary>
	[EnumLocalized("globalCaptionMissingConfigurations", "Missing configurations")]
	MissingConfiguration = 27,

	/// <summary>
	/// Analysis is rejected by configuration
	/// </summary>
	[EnumLocalized("globalCaptionRejectedByConfig", "Rejected by configuration")]
	RejectedByConfiguration = 28,

	/// <summary>
	/// Analyse is a linked host element
	/// </summary>
	[EnumLocalized("globalCaptionLinkedHostElement", "Linked host elements are not supported")]
	LinkedHostElementNotSupported = 29,

	/// <summary>
	/// Not supported cutting element in free
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedCuttingElement", "Not supported cutting element")]
	NotSupportedCuttingElementFree = 30,

	/// <summary>
	/// Not supported ifc cutting element in free
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedIfcCuttingElement", "Not supported IFC cutting element")]
	NotSupportedIfcCuttingElementFree = 31,

	/// <summary>
	/// Not supported host element in free
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedHost", "Not supported Host")]
	NotSupportedHostFree = 32,

	/// <summary>
	/// Not supported partial or edge intersection in free
	/// </summary>
	[EnumLocalized("globalCaptionNotFullIntersection", "Not supported partial intersection")]
	NotFullIntersection = 33,

	/// <summary>
	/// Not supported is cylindrical element in free
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedCurvedElement", "Not supported curved cutting element")]
	NotSupportedCurvedCuttingElement = 34,

	/// <summary>
	/// Not supported intersection type in free
	/// </summary>
	[EnumLocalized("globalCaptionNotSupportedIntersection", "Not supported intersection")]
	NotSupportedIntersection = 35,

	/// <summary>
	/// Not supported intersection, because cutting element height and width could not be calculated
	/// </summary>
	[EnumLocalized("globalCaptionCuttingElementSideVectorsNotCalculated", "Cutting element width and height vectors could not be calculated")]
	CuttingElementSideVectorsNotCalculated = 36,

	/// <summary>
	/// Host element geometry couldn't be parsed
	/// </summary>
	[EnumLocalized("globalCaptionInvalidHostGeometry", "Invalid Host Geometry")]
	CouldNotParseHostElementGeometry = 37,

	/// <summary>
	/// Cutting element geometry couldn't be parsed
	/// </summary>
	[EnumLocalized("globalCaptionInvalidCuttingGeometry", "Invalid Cutting Geometry")]
	CouldNotParseCuttingElementGeometry = 38,

	/// <summary>
	/// Element is partially or completely outside Revit bounds
	/// </summary>
	[EnumLocalized("globalCaptionOutOfRevitBounds", "Out of Revit bounds")]
	OutOfRevitBounds = 39,

	/// <summary>
	/// Analysis has host position change
	/// </summary>
	[EnumLocalized("globalCaptionChangePosition", "Change Position")]
	ChangePosition = 40,

	/// <summary>
	/// Analysis has host dimension change
	/// </summary>
	[EnumLocalized("globalCaptionChangeDimension", "Change Dimensions")]
	ChangeDimension = 41,

	/// <summary>
	/// Analysis has host depth change
	/// </summary>
	[EnumLocalized("globalCaptionChangeDepth", "Change Depth")]
	ChangeDepth = 42,

	/// <summary>
	/// Analysis has host shape change
	/// </summary>
	[EnumLocalized("globalCaptionChangeShape", "Change Shape")]
	ChangeForm = 43,

	/// <summary>
	/// Analysis has host change
	/// </summary>
	[EnumLocalized("globalCaptionChangeHost", "Change Host")]
	HostElementChanged = 44,

	/// <summary>
	/// Analysis has host changed position, but has valid instance
	/// </summary>
	[EnumLocalized("globalCaptionHostPositionChange", "Host Position Change")]
	HostPositionChanged = 45,

	/// <summary>
	/// Analysis has host changed position, has valid instance and needs reinsert or has cutting element changed position
	/// </summary>
	[EnumLocalized("globalCaptionHostPositionChange", "Host Position Change")]
	HostPositionChangedReinsert = 46,

	/// <summary>
	/// Analysis has host changed position with invalid opening
	/// </summary>
	[EnumLocalized("globalCaptionHostPositionChange", "Host Position Change")]
	HostPositionChangedInvalid = 47,

	/// <summary>
	/// Analysis cut offset change
	/// </summary>
	[EnumLocalized("globalCaptionChangeCutOffset", "Change Cut Offset")]
	ChangeCutOffset = 48,

	/// <summary>
	/// Analysis additional bottom cut offset change
	/// </summary>
	[EnumLocalized("globalCaptionAdditionalBottomCutOffset", "Additional Bottom Cut Offset")]
	ChangeAdditionalBottomCutOffset = 49,

	/// <summary>
	/// Analysis additional top cut offset change
	/// </summary>
	[EnumLocalized("globalCaptionAdditionalTopCutOffset", "Additional Top Cut Offset")]
	ChangeAdditionalTopCutOffset = 50,

	/// <summary>
	/// Analysis additional left cut offset change
	/// </summary>
	[EnumLocalized("globalCaptionAdditionalLeftCutOffset", "Additional Left Cut Offset")]
	ChangeAdditionalLeftCutOffset = 51,

	/// <summary>
	/// Analysis additional right cut offset change
	/// </summary>
	[EnumLocalized("globalCaptionAdditionalRightCutOffset", "Additional Right Cut Offset")]
	ChangeAdditionalRightCutOffset = 52,

	/// <summary>
	/// Analysis additional radius cut offset change
	/// </summary>
	[EnumLocalized("globalCaptionAdditionalRadiusCutOffset", "Additional Radius Cut Offset")]
	ChangeAdditionalRadiusCutOffset = 53,

	/// <summary>
	/// Analysis has depth offset
	/// </summary>
	[EnumLocalized("globalCaptionDepthCutOffset", "Depth Offset")]
	ChangeDepthOffset = 54,

	/// <summary>
	/// Analysis has face offset
	/// </summary>
	[EnumLocalized("globalCaptionFaceOffset", "Face Offset")]
	ChangeFaceOffset = 55,

	/// <summary>
	/// Analysis has changed insulation thickness
	/// </summary>
	[EnumLocalized("globalCaptionChangeInsulationThickness", "Change Insulation Thickness")]
	ChangeInsulationThickness = 56,

	/// <summary>
	/// Analysis has a cutting element changed position
	/// </summary>
	[EnumLocalized("globalCaptionCuttingElementChangedPosition", "Cutting Element Changed Position")]
	CuttingElementChangedPosition = 57,

	/// <summary>
	/// Analysis has a cutting element changed dimensions
	/// </summary>
	[EnumLocalized("globalCaptionCuttingElementChangedDimensions", "Cutting Element Dimension Change")]
	CuttingElementChangedDimensions = 58,

	/// <summary>
	/// Analysis has changed opening symbol
	/// </summary>
	[EnumLocalized("globalCaptionChangedOpeningSymbol", "Type Changed")]
	ChangedOpeningType = 59,

	/// <summary>
	/// Analysis has changed system type
	/// </summary>
	[EnumLocalized("globalCaptionChangedSystemType", "System Type Changed")]
	ChangedSystemType = 60,

	/// <summary>
	/// Analysis has changed service type
	/// </summary>
	[EnumLocalized("globalCaptionChangedServiceType", "Service Type Changed")]
	ChangedServiceType = 61,

	/// <summary>
	/// Analysis has changed system name
	/// </summary>
	[EnumLocalized("globalCaptionChangedSystemName", "System Name Changed")]
	ChangedSystemName = 62,

	/// <summary>
	/// Analysis has changed system classification
	/// </summary>
	[EnumLocalized("globalCaptionChangedSystemClassification", "System Classification Changed")]
	ChangedSystemClassification = 63,

	/// <summary>
	/// Analysis has changed level
	/// </summary>
	[EnumLocalized("globalCaptionChangeElevation", "Change Elevation")]
	ChangeElevation = 64,

	/// <summary>
	/// Analysis needs unjoin
	/// </summary>
	[EnumLocalized("globalCaptionUnjoin", "Unjoin required")]
	Unjoin = 65,

	/// <summary>
	/// Analysis needs reinsert
	/// </summary>
	[EnumLocalized("globalCaptionReinsertRequired", "Reinsert Required")]
	ReinsertRequired = 66,

	/// <summary>
	/// Analysis opening was not inserted
	/// </summary>
	[EnumLocalized("globalCaptionItemWasNotInserted", "Opening was not inserted")]
	OpeningWasNotInserted = 67,

	/// <summary>
	/// Analysis corrupted information
	/// </summary>
	[EnumLocalized("globalCaptionOpeningHasCorruptedPersistedInformation", "Opening has corrupted persisted information")]
	OpeningHasCorruptedPersistedInformation = 68,

	/// <summary>
	/// Analysis has changed Identity Data parameter value
	/// </summary>
	[EnumLocalized("globalCaptionIdentityDataParameterValue", "Change Identity Data Parameter Value")]
	IdentityDataParameterValue = 69,

	/// <summary>
	/// Analysis has changed Approval parameter value
	/// </summary>
	[EnumLocalized("globalCaptionApprovalParameterValue", "Change Approval Parameter Value")]
	ApprovalParameterValue = 70
}
