namespace CytaVia.GeometryAnalyzer.Models;

public class CutInfo
{
}
