/*
 * Records whether log sending is enabled, read from the branding service's SendLogs toggle when
 * Activate runs.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;

namespace DRALADEX.Core.Services.SendLogs
{
    public class SendLogFeature : ISendLogFeature
    {
        private readonly IBrandingService _brandingService;

        public SendLogFeature(IBrandingService brandingService)
        {
            _brandingService = brandingService;
        }

        /// <summary>
        /// False until Activate runs; only Activate sets it.
        /// </summary>
        public bool IsActive { get; private set; }

        public void Activate()
        {
            // .Result blocks until the status task finishes. Any status other than Enabled leaves
            // the feature off.
            IsActive = _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.SendLogs).Result == FeatureStatus.Enabled;
        }
    }
}
