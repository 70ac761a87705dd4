/*
 * Body of the consent POST, serialized to JSON by Newtonsoft.Json under these property names.
 */
namespace Component.HaDataProvider.Models;
public class FenroRenConsentDto
{
    public string LeftSerialNumber { get; set; }
    public string RightSerialNumber { get; set; }
    public bool IsConsentGranted { get; set; }
    public DateTime CreateDateTime { get; set; }
}
