/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the preset Cuts list,
 * which starts empty.
 */
using System.Collections.Generic;
using CytaVia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using CytaVia.GeometryAnalyzer.Models;

namespace CytaVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(
        IParsedElement parsedElement,
        List<FaceInfo> allFacesCur
    )
    {
        // The caller gets the same list object as Cuts, so editing the result also changes Cuts.
        return Cuts;
    }
}
