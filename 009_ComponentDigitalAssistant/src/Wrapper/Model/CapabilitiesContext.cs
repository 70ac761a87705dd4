/*
 * Pairs app context information with feature availability flags for the capabilities part of the
 * context.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
    public class CapabilitiesContext
    {
        public AppContextInformation AppContextInformation { get; set; }

        public FeatureAvailability FeatureAvailability { get; set; }
    }
}
