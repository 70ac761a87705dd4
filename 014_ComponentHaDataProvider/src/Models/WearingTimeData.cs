/*
 * One wearing-time record; the data exchange service posts a dictionary of these as JSON, with the
 * counter as an integer and every other field as a string.
 */
namespace Component.HaDataProvider.Models;
public class WearingTimeData
{
    public string RecordingTime { get; set; }
    public string HearingDeviceManufacturer { get; set; }
    public string HearingDeviceModel { get; set; }
    public int WearingTimeCounter { get; set; }
    public string SerialNumber { get; set; }
    public string UtcOffset { get; set; }
}
