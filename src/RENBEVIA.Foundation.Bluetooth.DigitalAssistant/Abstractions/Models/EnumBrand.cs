namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

/// <summary>
/// The brand id the device reports; the numbers are the machine ids that
/// Component.Branding.Abstractions.Enums.EnumBrand names.
/// </summary>
public enum EnumBrand
{
}
