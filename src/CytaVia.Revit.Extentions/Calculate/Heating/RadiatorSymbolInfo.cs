using Autodesk.Revit.DB;


namespace CytaVia.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Информация по типоразмеру с указанным номинальным тепловым потоком
    /// </summary>
    public class RadiatorSymbolInfo
    {
        /// <summary>
        /// Семейство радиаторов
        /// </summary>
        public FamilySymbol symbol;
        /// <summary>
        /// Номинальный тепловой поток радиатора
        /// </summary>
        public double Power;

        /// <summary>
        /// Длина радиатора
        /// </summary>
        public double Length;

        /// <summary>
        /// No values are checked, so a null symbol is only caught later by ToString.
        /// </summary>
        public RadiatorSymbolInfo (FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }


        public override string ToString()
        {
            // Output is symbolId, Power and Length joined by semicolons; the numbers use the
            // current culture's format, and a null symbol throws here.
            return $"symbolId={symbol.Id}" + ";" + $"Power={Power}" + ";" + $"Length={Length}";
        }
    }

}
