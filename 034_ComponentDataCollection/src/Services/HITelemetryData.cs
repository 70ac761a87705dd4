/*
 * Envelope posted to the backend. It requires five non-blank identifying settings, fixes
 * PayloadType, DocumentVersion and APIVersion, and leaves TimeStamp and Payload settable for
 * DeferredDataSender to fill on each pass.
 */
using Component.DataCollection.Models;

namespace Component.DataCollection.Services;

public class HITelemetryData : IHITelemetryData
{
    public HITelemetryData(string taltalinDocumentType, string productSource, string clientId,
        string productSourceVersion, string organizationId)
    {
        if (string.IsNullOrWhiteSpace(taltalinDocumentType))
        {
            // nameof goes in as the message, not as paramName, so a blank clientId throws with the
            // message "clientId"; checks run in parameter order.
            throw new ArgumentException(nameof(taltalinDocumentType));
        }

        TaltalinDocumentType = taltalinDocumentType;

        if (string.IsNullOrWhiteSpace(productSource))
        {
            throw new ArgumentException(nameof(productSource));
        }

        ProductSource = productSource;

        if (string.IsNullOrWhiteSpace(clientId))
        {
            throw new ArgumentException(nameof(clientId));
        }

        ClientID = clientId;

        if (string.IsNullOrWhiteSpace(productSourceVersion))
        {
            throw new ArgumentException(nameof(productSourceVersion));
        }

        ProductSourceVersion = productSourceVersion;

        if (string.IsNullOrWhiteSpace(organizationId))
        {
            throw new ArgumentException(nameof(organizationId));
        }

        OrganizationID = organizationId;
    }

    public string TaltalinDocumentType { get; }
    /// <summary>
    /// Set to UtcNow once per pass, before any batch.
    /// </summary>
    public DateTime TimeStamp { get; set; }
    public string PayloadType { get; } = "JSON";
    public string ProductSource { get; }
    public string DocumentVersion { get; } = "1.0";
    public string APIVersion { get; } = "1.0.0";
    public string ClientID { get; }
    public string ProductSourceVersion { get; }
    public string OrganizationID { get; }
    /// <summary>
    /// Replaced for each address group and serialized with the envelope.
    /// </summary>
    public IList<DataTrackingPayload> Payload { get; set; }
}
