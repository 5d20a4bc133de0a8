namespace CytaVia.DataAnalytics
{
    /// <summary>
    /// One recorded usage event; nothing is sent anywhere.
    /// </summary>
    public class TelemetryEvent
    {
        public string Name { get; private set; }
        public string Value { get; private set; }
        public int Count { get; private set; }

        public static TelemetryEvent Create(string name, string value, int count)
        {
            return new TelemetryEvent { Name = name, Value = value, Count = count };
        }
    }
}
