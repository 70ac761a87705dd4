/*
 * Tracks the conversation phase as one ConversationState value: BeforeConversation, InConversation
 * or UserDeclaredThatConversationEnded. Each method sets the state without checking the current
 * one, so any transition is allowed in any order; instances are made through FromState or
 * FromInitialState.
 */
namespace Component.DigitalAssistant.Chat
{
    internal class DigitalAssistantConversationStateMachine
    {
        public ConversationState ConversationState { get; private set; }

        public void ConversationJustStarted()
        {
            ConversationState = ConversationState.InConversation;
        }

        public void DeclareEndOfConversation()
        {
            ConversationState = ConversationState.UserDeclaredThatConversationEnded;
        }

        public void EndConversationCompletely()
        {
            ConversationState = ConversationState.BeforeConversation;
        }

        public bool HasConversationNotYetStarted()
        {
            return ConversationState == ConversationState.BeforeConversation;
        }

        internal static DigitalAssistantConversationStateMachine FromInitialState()
        {
            return FromState(ConversationState.BeforeConversation);
        }

        internal static DigitalAssistantConversationStateMachine FromState(
            ConversationState state)
        {
            return new DigitalAssistantConversationStateMachine { ConversationState = state };
        }

        public void Reset()
        {
            // Reads the start state from a fresh FromInitialState instance, so Reset always
            // matches the factory's initial state.
            ConversationState = FromInitialState().ConversationState;
        }
    }
}
