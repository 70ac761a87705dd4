/*
 * Groups actor settings, assistant status and fitting context for the settings part of the
 * context.
 */
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class HiSettingsContext
    {
        public ActorSettings ActorSettings { get; set; }

        public DigitalAssistantStatus DigitalAssistantStatus { get; set; }

        public FittingContext FittingContext { get; set; }
    }
}
