/*
 * The response payload of a consent status update, carrying an optional error message.
 */
namespace Component.Consent.Abstraction.Models.Payloads
{
    public class UpdateConsentStatusResponse
    {
        public string? ErrorMessage { get; set; }
    }
}
