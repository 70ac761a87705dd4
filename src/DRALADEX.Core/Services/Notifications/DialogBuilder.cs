/*
 * Builds one Dialog through chained setters. Each With call writes into the same dialog and
 * returns the builder, and Build hands back that dialog. The localized setters look up their key
 * as soon as they are called, so the text is in the language active at build time, not at display
 * time.
 */
using System;
using Component.Contracts;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// Builds a dialog; the localized forms take a text key and look the text up at once.
    /// </summary>
    public class DialogBuilder
    {
        private readonly ILocalizationService _localizationService;
        /// <summary>
        /// This is the builder's only dialog: every setter writes into it and Build returns it, so
        /// one builder serves one dialog.
        /// </summary>
        private readonly Dialog _dialog = new();

        public DialogBuilder(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public DialogBuilder WithTitle(string title) => With(dialog => dialog.Title = title);

        public DialogBuilder WithLocalizedTitle(string key) => WithTitle(_localizationService.GetLocalizedString(key));

        public DialogBuilder WithMessage(string message) => With(dialog => dialog.Message = message);

        /// <summary>
        /// The key and formatArguments go to the localization service together, so formatting
        /// happens there. With no arguments, the params array is empty.
        /// </summary>
        public DialogBuilder WithLocalizedMessage(string key, params object[] formatArguments) =>
            WithMessage(_localizationService.GetLocalizedString(key, formatArguments));

        public DialogBuilder WithConfirmButtonText(string text) => With(dialog => dialog.ConfirmButtonText = text);

        public DialogBuilder WithIconName(string iconName) => With(dialog => dialog.IconName = iconName);

        public DialogBuilder WithLocalizedIconName(string key) => WithIconName(_localizationService.GetLocalizedString(key));

        public DialogBuilder WithInlineTitleIcon(string iconName) => With(dialog => dialog.InlineTitleIcon = iconName);

        public DialogBuilder WithInlineMessageIcon(string iconName) => With(dialog => dialog.InlineMessageIcon = iconName);

        public DialogBuilder WithConfirmAction(Action confirmAction) => With(dialog => dialog.ConfirmAction = confirmAction);

        public Dialog Build() => _dialog;

        /// <summary>
        /// All setters share this step: it applies the change to the dialog and returns this, so
        /// calls can be chained.
        /// </summary>
        private DialogBuilder With(Action<Dialog> set)
        {
            set(_dialog);
            return this;
        }
    }
}
