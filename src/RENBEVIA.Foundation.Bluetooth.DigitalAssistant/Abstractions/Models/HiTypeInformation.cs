namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

/// <summary>
/// Identification the device reports for building its type URI.
/// </summary>
public class HiTypeInformation
{
    public int IdentifiedCompanyCode { get; set; }
}
