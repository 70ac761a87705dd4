using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.Contracts.Models;
using BrandFeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.Services.FeatureManager
{
    /// <summary>
    /// The app's features are the brand's feature toggles: a toggle the brand turns on is enabled, any other is not.
    /// </summary>
    public class ApplicationFeatureService : IApplicationFeatureService
    {
        private readonly IBrandingService _brandingService;

        public ApplicationFeatureService(IBrandingService brandingService)
        {
            _brandingService = brandingService;
        }

        public async Task<FeatureStatus> GetApplicationFeatureStatus(string featureKey)
            => await _brandingService.GetFeatureStatus(featureKey) == BrandFeatureStatus.Enabled ? FeatureStatus.Enabled : FeatureStatus.Unknown;
    }
}
