// Stand-in for the telemetry service (EvnoTra.DataAnalytics): an analytics service; it sends nothing.
namespace EvnoTra.DataAnalytics
{
    public class TelemetryEvent
    {
        public static void Create(string name, string category, int count)
        {
        }
    }
}
