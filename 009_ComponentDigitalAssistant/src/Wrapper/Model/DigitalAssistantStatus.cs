/*
 * Assistant status, with nullable flags and an identifier string.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
    public class DigitalAssistantStatus
    {
        public bool? DigitalAssistantAvailable { get; set; }

        public string DigitalAssistantGUID { get; set; }

        public bool? DigitalAssistantSettingsChanged { get; set; }
    }
}
