using System.ComponentModel;
using System.Drawing;

namespace Component.Telecare.Core.Abstractions.Models
{
    /// <summary>
    /// Fields are public and mutable, so a built Dialog can still be changed by anyone holding a
    /// reference.
    /// </summary>
    public class Dialog
    {
        /// <summary>
        /// Title of the dialog
        /// </summary>
        public string Title;
    
        /// <summary>
        /// Message of the dialog.
        /// </summary>
        public string Message;
        
        
        /// <summary>
        /// Optional second message; stays null unless WithSecondMessage is called.
        /// </summary>
        public string Message2;

        /// <summary>
        /// IconName of the dialog.
        /// </summary>
        public string IconName;

        /// <summary>
        /// ConfirmButtonText of the dialog.
        /// </summary>
        public string ConfirmButtonText;

        /// <summary>
        /// CancelButtonText of the dialog.
        /// </summary>
        public string CancelButtonText;

        /// <summary>
        /// Popup type of the dialog.
        /// </summary>
        public PopupType PopupType;

        public string FontFamily;

        /// <summary>
        /// Defaults to Color.Empty when never set, since Color is a struct.
        /// </summary>
        public Color FontColor;
    }
}
