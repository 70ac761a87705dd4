using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Imprint
{
    /// <summary>
    /// What the app holds about itself: its name, its version and the brand it is built for (the
    /// brand's display name, else the name of its brand identifier).
    /// </summary>
    public class AppInfoPageViewModel : PropertyChangedHandlerBase
    {
        public AppInfoPageViewModel(IApplicationVersionService applicationVersionService, IBrandingService brandingService)
        {
            var brandInfo = brandingService.GetBrandInfo().Result;
            AppVersion = applicationVersionService.CurrentVersion.ToString();
            Brand = string.IsNullOrEmpty(brandInfo.BrandDisplayName) ? ((EnumBrand)brandInfo.BrandIdentifier).ToString() : brandInfo.BrandDisplayName;
        }

        public string AppName { get; } = AppInfo.Current.Name;

        public string AppVersion { get; }

        public string Brand { get; }
    }
}
