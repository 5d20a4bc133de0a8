namespace CytaVia.CutOpening.Domain.Enums;

/// <summary>
/// Source of the dimensions
/// </summary>
public enum DimensionsSource
{
	#region Public Enums

	/// <summary>
	/// Dimensions are from unknown source
	/// </summary>
	Unknown = 0,

	/// <summary>
	/// Dimensions are from mep curve
	/// </summary>
	MepCurve = 1,

	/// <summary>
	/// Dimensions are from ifc mep curve
	/// </summary>
	IfcMepCurve = 2,

	/// <summary>
	/// Dimensions are from fitting
	/// </summary>
	Fitting = 3,

	/// <summary>
	/// Dimensions are from ifc fitting
	/// </summary>
	IfcFitting = 4,

	/// <summary>
	/// Dimensions are from structural framing
	/// </summary>
	StructuralFraming = 5,

	/// <summary>
	/// Dimensions are from ifc structural framing
	/// </summary>
	IfcStructuralFraming = 6,

	/// <summary>
	/// Dimensions are from combined fittings with mep curves
	/// </summary>
	CombinedFittingsWithMepCurves = 7,

	/// <summary>
	/// Dimensions are calculated using display shape
	/// </summary>
	GeometryXYZ = 8,

	/// <summary>
	/// Dimensions are from fabrication part
	/// </summary>
	FabricationPart = 9

	#endregion
}
