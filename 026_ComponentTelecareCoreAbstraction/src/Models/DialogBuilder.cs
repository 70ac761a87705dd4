using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace Component.Telecare.Core.Abstractions.Models
{
    /// <summary>
    /// Builder for Dialogs.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DialogBuilder : Dialog
    {
        /// <summary>
        /// Set the title of the Dialog.
        /// </summary>
        /// <param name="title">The title string.</param>
        /// <returns>This instance of DialogBuilder</returns>
        public DialogBuilder WithTitle(string title)
        {
            // Every With method mutates this instance and returns it, so calls chain and a later
            // call overwrites an earlier value for the same field.
            Title = title;
            return this;
        }

        /// <summary>
        /// Sets both together because the icon name is read in the given font family; setting only
        /// one is not possible through this builder.
        /// </summary>
        public DialogBuilder WithFontFamilyAndIcon(string fontFamily, string iconName)
        {
            FontFamily = fontFamily;
            IconName = iconName;
            return this;
        }


        /// <summary>
        /// Set the message of the Dialog.
        /// </summary>
        /// <param name="message">The message string.</param>
        /// <returns>This instance of DialogBuilder</returns>
        public DialogBuilder WithMessage(string message)
        {
            Message = message;
            return this;
        }

        /// <summary>
        /// Set the Popup type of the Dialog.
        /// </summary>
        /// <param name="popupType">The popup type.</param>
        /// <returns>This instance of DialogBuilder</returns>
        public DialogBuilder WithPopup(PopupType popupType = PopupType.Popup)
        {
            // If never called, PopupType keeps the enum default, Successful; called without a
            // type, it is a plain popup.
            PopupType = popupType;
            return this;
        }

        /// <summary>
        /// Set the second message of the Dialog.
        /// </summary>
        /// <param name="message">The second message string.</param>
        /// <returns>This instance of DialogBuilder</returns>
        public DialogBuilder WithSecondMessage(string message)
        {
            Message2 = message;
            return this;
        }

        /// <summary>
        /// Set the text of the confirm button.
        /// </summary>
        /// <param name="buttonText">The text string.</param>
        /// <returns>This instance of DialogBuilder</returns>
        public DialogBuilder WithConfirmButtonText(string buttonText)
        {
            ConfirmButtonText = buttonText;
            return this;
        }

        /// <summary>
        /// Set the text of the cancel button.
        /// </summary>
        /// <param name="buttonText">The text string.</param>
        /// <returns>This instance of DialogBuilder</returns>
        public DialogBuilder WithCancelButtonText(string buttonText)
        {
            CancelButtonText = buttonText;
            return this;
        }

        /// <summary>
        /// Sets the color of the message's font
        /// </summary>
        /// <param name="fontColor">The font color.</param>
        /// <returns>This instance of DialogBuilder</returns>
        public DialogBuilder WithFontColor(Color fontColor)
        {
            FontColor = fontColor;
            return this;
        }


        /// <summary>
        /// This will create the Dialog.
        /// <returns>The built Dialog</returns>
        /// </summary>
        public Dialog Build() => this;
    }
}
