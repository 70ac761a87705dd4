namespace Component.RemoteControl.Helpers.EventArgs
{
    /// <summary>
    /// Event args for the digital assistant
    /// </summary>
    public class DigitalAssistantEventArgs : System.EventArgs
    {
        /// <summary>
        /// Digital assistant visibility
        /// </summary>
        public bool IsVisible { get; }

        /// <summary>
        /// Initialize an instance of DigitalAssistantEventArgs
        /// </summary>
        /// <param name="isVisible">Visibility.</param>
        public DigitalAssistantEventArgs(bool isVisible) : base()
        {
            IsVisible = isVisible;
        }
    }
}
