/*
 * Holds one Revit dimension measurement: the line it runs along, the references it dimensions,
 * extra references keyed by string, direction vectors for sloped framing, a flip flag, a category
 * and a tag. The constructor fills the collections and Direction, while MeasureLine stays unset.
 */
#region

using System.Collections.Generic;
using CytaVia.Geometry.Extensions;
using CytaVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

#endregion

namespace CytaVia.Revit.FramingDimensioning.BusinessLogic.Measure;
public class MeasurementBase
{
    #region Properties

    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
    public bool FlipDimension { get; set; }

    public virtual XYZ Direction { get; set; }
    public MeasurementCategory MeasurementCategoryType { get; set; }
    public string Tag { get; set; }

    #endregion

    #region Constructors

    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = [];

        // Direction starts as the zero vector, so it has no usable direction until a caller sets
        // one.
        Direction = XYZ.Zero;
    }

    #endregion

    #region Public Methods

    public virtual void MoveTo(XYZ point)
    {
        // MeasureLine must be set first, as the constructor leaves it null; the line returned here
        // replaces the stored one.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        // Only the Sloped category counts as sloped framing.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }

    #endregion
}
