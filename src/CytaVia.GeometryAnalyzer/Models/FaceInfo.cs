namespace CytaVia.GeometryAnalyzer.Models;

public class FaceInfo
{
}
