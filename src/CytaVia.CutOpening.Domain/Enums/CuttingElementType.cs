using CytaVia.CutOpening.Mui.Converters;
using CytaVia.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

namespace CytaVia.CutOpening.Domain.Enums;

/// <summary>
/// Domain representation of cutting element type
/// </summary>
public enum CuttingElementType
{
	#region Public Enums

	/// <summary>
	/// Cutting element type None
	/// </summary>
	[Localized("globalCaptionNone", "None")]
	[EnumLocalized("globalCaptionNone", "None")]
	None = 0,

	/// <summary>
	/// Cutting element type MepCurve
	/// </summary>
	[Localized("globalCaptionMepCurve", "Mep Curve")]
	[EnumLocalized("globalCaptionMepCurve", "Mep Curve")]
	MepCurve = 1,

	/// <summary>
	/// Cutting element type Fitting
	/// </summary>
	[Localized("globalCaptionFitting", "Fitting")]
	[EnumLocalized("globalCaptionFitting", "Fitting")]
	Fitting = 2,

	/// <summary>
	/// Cutting element type StructuralFraming
	/// </summary>
	[Localized("globalCaptionStructuralFraming", "Structural Framing")]
	[EnumLocalized("globalCaptionStructuralFraming", "Structural Framing")]
	StructuralFraming = 3,

	/// <summary>
	/// Cutting element Ifc cutting element type MepCurve
	/// </summary>
	[Localized("globalCaptionIfcMepCurve", "IFC Mep Curve")]
	[EnumLocalized("globalCaptionIfcMepCurve", "IFC Mep Curve")]
	IfcMepCurve = 4,

	/// <summary>
	/// Cutting element Ifc cutting element type Fitting
	/// </summary>
	[Localized("globalCaptionIfcFitting", "IFC Fitting")]
	[EnumLocalized("globalCaptionIfcFitting", "IFC Fitting")]
	IfcFitting = 5,

	/// <summary>
	/// Cutting element Ifc cutting element type StructuralFraming
	/// </summary>
	[Localized("globalCaptionIfcStructuralFraming", "IFC Structural Framing")]
	[EnumLocalized("globalCaptionIfcStructuralFraming", "IFC Structural Framing")]
	IfcStructuralFraming = 6,

	/// <summary>
	/// Cutting element Combined Mep Curve And Fitting
	/// </summary>
	[Localized("globalCaptionCombinedMepCurveAndFitting", "Combined Mep Curves and Fittings")]
	[EnumLocalized("globalCaptionCombinedMepCurveAndFitting", "Combined Mep Curves and Fittings")]
	CombinedMepCurveAndFitting = 7,

	/// <summary>
	/// Cutting element Fabrication Pipework
	/// </summary>
	[Localized("globalCaptionFabricationPipework", "Fabrication Pipework")]
	[EnumLocalized("globalCaptionFabricationPipework", "Fabrication Pipework")]
	FabricationPipework = 8,

	/// <summary>
	/// Cutting element Fabrication Ductwork
	/// </summary>
	[Localized("globalCaptionFabricationDuctwork", "Fabrication Ductwork")]
	[EnumLocalized("globalCaptionFabricationDuctwork", "Fabrication Ductwork")]
	FabricationDuctwork = 9,

	/// <summary>
	/// Cutting element Fabrication Containment
	/// </summary>
	[Localized("globalCaptionFabricationContainment", "Fabrication Containment")]
	[EnumLocalized("globalCaptionFabricationContainment", "Fabrication Containment")]
	FabricationContainment = 10,

	/// <summary>
	/// Cutting element type Pipe Accessory
	/// </summary>
	[Localized("globalCaptionPipeAccessories", "Pipe Accessories")]
	[EnumLocalized("globalCaptionPipeAccessories", "Pipe Accessories")]
	PipeworkAccessory = 11,

	/// <summary>
	/// Cutting element type Duct Accessory
	/// </summary>
	[Localized("globalCaptionDuctAccessories", "Duct Accessories")]
	[EnumLocalized("globalCaptionDuctAccessories", "Duct Accessories")]
	DuctworkAccessory = 12,

	/// <summary>
	/// Cutting element type Other
	/// </summary>
	[Localized("globalCaptionOther", "Other")]
	[EnumLocalized("globalCaptionOther", "Other")]
	Other = 13
	#endregion
}
