/*
 * Carries one request's data: a backend state object, a hearing-system connection flag, an
 * assistant identifier and optional context information that defaults to null.
 */
using Newtonsoft.Json;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Request Payload
    /// </summary>
    public class RequestPayload
    {
        public object? BackendState { get; set; }

        public bool IsHearingSystemConnected { get; set; }

        public string DigitalAssistantId { get; set; }

        public ContextInformation? ContextInformation { get; set; } = null;
    }
}
