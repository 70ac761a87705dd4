/*
 * Serves the call screen from the app's own services: localized strings, alert dialogs, and the
 * Hcp name and image link. Dialogs are shown without waiting for the user, and a flag records
 * whether one is open. CloseDialogBox only clears that flag, which makes a later accept skip
 * okAction.
 */
using System;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.VideoCall;
using Component.Contracts;
using Component.Telecare.Core.Abstractions;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// The call screen's texts and dialogs, from the app's localization and alerts, and the caller's
    /// details from the care professional's Telecare record.
    /// </summary>
    public class VideoCallAdapter : IVideoCallAdapter
    {
        private readonly ILocalizationService _localizationService;
        private readonly IAlertService _alertService;
        private readonly IAudiologistRemoteDataManager _audiologistRemoteDataManager;
        /// <summary>
        /// True from ShowDialogBox until the alert returns or CloseDialogBox runs.
        /// </summary>
        private bool _isDialogBoxShown;

        public VideoCallAdapter(ILocalizationService localizationService, IAlertService alertService, IAudiologistRemoteDataManager audiologistRemoteDataManager)
        {
            _localizationService = localizationService;
            _alertService = alertService;
            _audiologistRemoteDataManager = audiologistRemoteDataManager;
        }

        /// <summary>
        /// args go to the same key-plus-arguments lookup that DialogBuilder's localized message
        /// uses.
        /// </summary>
        public string GetLocalizedString(string key, params string[] args)
        {
            return _localizationService.GetLocalizedString(key, args);
        }

        public void ShowDialogBox(string title, string message, string okButtonText, string cancelButtonText, Action okAction)
        {
            _isDialogBoxShown = true;
            // The flag is set before the alert starts, so IsDialogBoxShown is true at once. The
            // task is not awaited, so ShowDialogBox returns before the user answers.
            ShowDialogBoxAsync().AsFireAndForget();

            async System.Threading.Tasks.Task ShowDialogBoxAsync()
            {
                var accepted = await _alertService.CreateAlert(message, title, okButtonText, cancelButtonText);
                // okAction runs only when the user accepted and CloseDialogBox was not called in
                // the meantime. Example: an accept after CloseDialogBox does nothing.
                if (_isDialogBoxShown && accepted)
                {
                    okAction?.Invoke();
                }

                // Cleared whether or not the user accepted, so IsDialogBoxShown turns false once
                // the alert returns.
                _isDialogBoxShown = false;
            }
        }

        public void CloseDialogBox()
        {
            _isDialogBoxShown = false;
        }

        public bool IsDialogBoxShown()
        {
            return _isDialogBoxShown;
        }

        public async System.Threading.Tasks.Task<HcpDetails> GetHcpDetailsAsync()
        {
            // Get is called on every request and nothing is cached. A null HcpInformation gives
            // null for both details instead of an exception.
            var hcpInformation = (await _audiologistRemoteDataManager.Get()).HcpInformation;
            return new HcpDetails { Name = hcpInformation?.HcpName, ImageEndpoint = hcpInformation?.ImageLink };
        }
    }
}
