/*
 * Data-only record of five string properties about consent version, app version, organization,
 * country and client, with no validation.
 */
namespace Component.DigitalAssistant.Models
{
    public class DataCollectionProperties
    {
        public string ConsentVersion { get; set; }
        public string AppVersion { get; set; }
        public string OrganizationId { get; set; }
        public string Country { get; set; }
        public string ClientId { get; set; }

    }
}
