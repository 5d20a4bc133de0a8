/*
 * Defines the categories of model elements the tool distinguishes: ducts by shape, pipes by
 * system, cable trays, conduits, beams, IFC elements, mechanical equipment and fabrication parts.
 * Each member pairs a resource key with English fallback text. The key is given once for each of
 * two attributes that come from two different namespaces, so the same caption is available to code
 * that reads either attribute.
 */
using CytaVia.CutOpening.Mui.Converters;
using CytaVia.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

namespace CytaVia.CutOpening.Domain.Enums;

/// <summary>
/// Values are explicit and skip 13 to 15, so numbers can be stored or compared; keep existing
/// numbers unchanged when adding members. Each member carries two caption attributes with matching
/// key and fallback text.
/// </summary>
public enum ElementCategory
{
    /// <summary>
    /// None is 0, so it is the default value of any ElementCategory field or array slot that is
    /// never assigned.
    /// </summary>
    [Localized("globalCaptionNone", "None")]
    [EnumLocalized("globalCaptionNone", "None")]
    None = 0,

    [Localized("globalCaptionRectangularDuct", "Rectangular Duct")]
    [EnumLocalized("globalCaptionRectangularDuct", "Rectangular Duct")]
    RectangularDuct = 1,

    [Localized("globalCaptionRoundDuct", "Round Duct")]
    [EnumLocalized("globalCaptionRoundDuct", "Round Duct")]
    RoundDuct = 2,

    [Localized("globalCaptionOvalDuct", "Oval Duct")]
    [EnumLocalized("globalCaptionOvalDuct", "Oval Duct")]
    OvalDuct = 3,

    /// <summary>
    /// The pipe categories are not contiguous: 4 to 7 are grouped, but PipesOther is 11. A range
    /// test such as value &gt;= 4 &amp;&amp; value &lt;= 7 therefore misses PipesOther.
    /// </summary>
    [Localized("globalCaptionPipesFireProtection", "Pipes: Fire Protection")]
    [EnumLocalized("globalCaptionPipesFireProtection", "Pipes: Fire Protection")]
    PipesFireProtection = 4,

    [Localized("globalCaptionPipesPlumbing", "Pipes: Plumbing")]
    [EnumLocalized("globalCaptionPipesPlumbing", "Pipes: Plumbing")]
    PipesPlumbing = 5,

    [Localized("globalCaptionPipesSanitary", "Pipes: Sanitary")]
    [EnumLocalized("globalCaptionPipesSanitary", "Pipes: Sanitary")]
    PipesSanitary = 6,

    [Localized("globalCaptionPipesHydronic", "Pipes: Hydronic")]
    [EnumLocalized("globalCaptionPipesHydronic", "Pipes: Hydronic")]
    PipesHydronic = 7,

    [Localized("globalCaptionCableTrays", "Cable Trays")]
    [EnumLocalized("globalCaptionCableTrays", "Cable Trays")]
    CableTrays = 8,

    [Localized("globalCaptionConduits", "Conduits")]
    [EnumLocalized("globalCaptionConduits", "Conduits")]
    Conduits = 9,

    /// <summary>
    /// The key spells IFC in capitals while the member is named IfcElement. Keys do not follow
    /// member names exactly, so keep each key as written.
    /// </summary>
    [Localized("globalCaptionIFCElement", "IFC Element")]
    [EnumLocalized("globalCaptionIFCElement", "IFC Element")]
    IfcElement = 10,
    
    [Localized("globalCaptionPipesOther", "Pipes: Other")]
    [EnumLocalized("globalCaptionPipesOther", "Pipes: Other")]
    PipesOther = 11,

    [Localized("globalCaptionBeams", "Beams")]
    [EnumLocalized("globalCaptionBeams", "Beams")]
    Beams = 12,

    /// <summary>
    /// The member is named Other but its caption reads Mechanical Equipment; the caption is what
    /// users see.
    /// </summary>
    [Localized("globalCaptionMechanicalEquipment", "Mechanical Equipment")]
    [EnumLocalized("globalCaptionMechanicalEquipment", "Mechanical Equipment")]
    Other = 16,

    /// <summary>
    /// Values 17 to 20 follow the gap. Casting 14 to ElementCategory still compiles and runs, but
    /// Enum.IsDefined returns false for it.
    /// </summary>
    [Localized("globalCaptionFabricationPipework", "Fabrication Pipework")]
    [EnumLocalized("globalCaptionFabricationPipework", "Fabrication Pipework")]
    FabricationPipework = 17,

    [Localized("globalCaptionRectangularFabricationDuctwork", "Rectangular Fabrication Ductwork")]
    [EnumLocalized("globalCaptionRectangularFabricationDuctwork", "Rectangular Fabrication Ductwork")]
    RectangularFabricationDuctwork = 18,

    [Localized("globalCaptionRoundFabricationDuctwork", "Round Fabrication Ductwork")]
    [EnumLocalized("globalCaptionRoundFabricationDuctwork", "Round Fabrication Ductwork")]
    RoundFabricationDuctwork = 19,

    /// <summary>
    /// The highest value is 20. A new member should take 21 or above so that existing numbers keep
    /// their meaning.
    /// </summary>
    [Localized("globalCaptionFabricationContainment", "Fabrication Containment")]
    [EnumLocalized("globalCaptionFabricationContainment", "Fabrication Containment")]
    FabricationContainment = 20
}
