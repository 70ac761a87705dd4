using Component.Branding.Abstractions;
using Component.Contracts;

namespace DRALADEX.Core.ViewModels.Imprint
{
    /// <summary>
    /// The legal notice names the app and the brand it is published under, as the app holds them.
    /// </summary>
    public class LegalNoticePageViewModel : AppInfoPageViewModel
    {
        public LegalNoticePageViewModel(IApplicationVersionService applicationVersionService, IBrandingService brandingService)
            : base(applicationVersionService, brandingService)
        {
        }
    }
}
