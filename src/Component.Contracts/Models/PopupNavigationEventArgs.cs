namespace Component.Contracts.Models
{
    /// <summary>
    /// The popup that was pushed or popped.
    /// </summary>
    public class PopupNavigationEventArgs : EventArgs
    {
        public PopupNavigationEventArgs(IPopupPage page, bool isAnimated)
        {
            Page = page;
            IsAnimated = isAnimated;
        }

        public IPopupPage Page { get; }

        public bool IsAnimated { get; }
    }
}
