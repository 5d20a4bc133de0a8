/*
 * Holds a Revit dimension and an independent tag together as one object that can be changed.
 */
using Autodesk.Revit.DB;

namespace CytaVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension     Dimension { get; set; }
        public IndependentTag Tag       { get; set; }

        /// <summary>
        /// Stores both references as given, without null checks.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
