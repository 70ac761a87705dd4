/*
 * Carries a single flag asking navigation to restart the conversation.
 */
using System;

namespace Component.DigitalAssistant.Models
{
    public class DigitalAssistantNavigationArgs
    {
        public Boolean RestartConversation { get; set; }
    }
}
