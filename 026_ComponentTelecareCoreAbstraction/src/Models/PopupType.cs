namespace Component.Telecare.Core.Abstractions.Models
{
    /// <summary>
    /// The Dialog's popup type
    /// </summary>
    public enum PopupType
    {
        /// <summary>
        /// Successful popup type.
        /// </summary>
        Successful,

        /// <summary>
        /// Warning popup type.
        /// </summary>
        Warning,

        /// <summary>
        /// Information popup type.
        /// </summary>
        Information,

        /// <summary>
        /// Custom popup type.
        /// </summary>
        Custom,

        // The kinds of popup that the Telecare components ask for.
        Popup,
        Dialog,
        Error,
        Close,
        Toast,
        FullCenterPopup,
        ResponsivePopup
    }
}
