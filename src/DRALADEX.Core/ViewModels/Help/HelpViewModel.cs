using System.Windows.Input;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Navigation.MVVM;
using Microsoft.Maui.ApplicationModel;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.ViewModels.Help
{
    /// <summary>
    /// The help addresses the brand has (FAQ, how-to videos, contact) and, while its UserGuide toggle is on, the user
    /// guide; each entry opens its address on the phone.
    /// </summary>
    public class HelpViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IBrandingService _brandingService;
        private readonly ILauncher _launcher;

        public HelpViewModel(IBrandingService brandingService, ILauncher launcher)
        {
            _brandingService = brandingService;
            _launcher = launcher;
        }

        /// <summary>
        /// Each entry's text and the command that opens its address.
        /// </summary>
        public IReadOnlyList<KeyValuePair<string, ICommand>> Entries { get; private set; } = [];

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            var entries = new List<(string Text, string Address)>();
            foreach (var (text, key) in new[] { ("FAQ", MetaDataConstantKeys.FaqUrl), ("How-to videos", MetaDataConstantKeys.HowToVideoUrl), ("Contact us", MetaDataConstantKeys.ContactUsUrl) })
            {
                var (exists, address) = await _brandingService.GetMetaDataIfExists<string>(key);
                if (exists)
                {
                    entries.Add((text, address));
                }
            }

            // UserGuideUrl is the user guide's address itself, not a key of the brand's metadata.
            if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.UserGuide) == FeatureStatus.Enabled)
            {
                entries.Add(("User guide", MetaDataConstantKeys.UserGuideUrl));
            }

            Entries = entries.Select(entry => new KeyValuePair<string, ICommand>(entry.Text, new AsyncCommand(_ => _launcher.OpenAsync(new Uri(entry.Address))))).ToList();
            OnPropertyChanged(nameof(Entries));
        }
    }
}
