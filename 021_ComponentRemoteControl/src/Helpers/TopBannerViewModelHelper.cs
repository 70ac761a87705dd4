/*
 * Gets the digital assistant icon from branding metadata and forwards alert requests to the alert
 * service, using empty strings for any text the caller leaves out.
 */
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.RemoteControl.Contracts.Internals;
using System;
using System.Threading.Tasks;

namespace Component.RemoteControl.Helpers
{
    internal class TopBannerViewModelHelper : ITopBannerViewModelHelper
    {
        private readonly IBrandingService _brandingService;
        private readonly IAlertService _alertService;
        private const string DigitalAssistant = "Assistant";

        public TopBannerViewModelHelper(IBrandingService brandingService,
                                        IAlertService alertService)
        {
            _brandingService = brandingService;
            _alertService = alertService;
        }

        public async Task<string> GetDigitalAssistantIcon()
        {
            // Looks up the branding metadata stored under "Assistant"; when it is absent the icon
            // is null, so callers must handle a missing icon.
            var (isPresent, metaData) = await _brandingService.GetMetaDataIfExists<string>(DigitalAssistant);
            return isPresent ? metaData : null;
        }

        public Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "",
        string iconName = "")
        {
            return _alertService.CreateAlert(message, title, acceptText, cancelText, iconName);
        }
    }
}
