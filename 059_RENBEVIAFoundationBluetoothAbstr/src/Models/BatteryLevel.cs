namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// Charge of one aid in percent (0 to 100).
    /// </summary>
    public class BatteryLevel
    {
        public BatteryLevel(int percentage)
        {
            Percentage = percentage;
        }

        public int Percentage { get; }
    }
}
