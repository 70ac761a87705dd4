/*
 * Collects version text for display. The app version is read once at construction, and the
 * firmware of each side of the current Bluetooth hearing system is read on every navigation. Sides
 * are read one after another. A side whose read fails is logged and left out, so the list can be
 * shorter than the number of sides.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.Settings.Version
{
    /// <summary>
    /// The app's version and the firmware version of each paired Bluetooth aid.
    /// </summary>
    public class VersionsPageViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        /// <summary>
        /// Starts empty so bindings never see null before the first navigation.
        /// </summary>
        private IReadOnlyList<string> _firmwareVersions = new List<string>();

        public VersionsPageViewModel(IApplicationVersionService applicationVersionService, IBleHearingSystemProvider bleHearingSystemProvider)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
            // Read once and kept as text for this view model's lifetime.
            AppVersion = applicationVersionService.CurrentVersion.ToString();
        }

        public string AppVersion { get; }

        /// <summary>
        /// One line per side, such as "Left 4.7".
        /// </summary>
        public IReadOnlyList<string> FirmwareVersions
        {
            get => _firmwareVersions;
            private set => SetValue(ref _firmwareVersions, value);
        }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
            // Without a hearing system the list is set to empty rather than keeping entries from
            // an earlier visit.
            if (hearingSystem == null)
            {
                FirmwareVersions = new List<string>();
                return;
            }

            var versions = new List<string>();
            foreach (var side in hearingSystem.Sides)
            {
                try
                {
                    // Each line is the side's name followed by the version's text form.
                    versions.Add($"{side} {await hearingSystem.FirmwareVersion().GetAsync(side)}");
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                }
            }

            // The whole list is replaced at once, so one change notification covers all sides.
            FirmwareVersions = versions;
        }
    }
}
