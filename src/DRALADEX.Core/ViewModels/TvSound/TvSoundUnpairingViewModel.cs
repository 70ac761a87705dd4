/*
 * Reloads the list of TV streamers from the master side on each arrival and after each removal.
 * Tapping a device removes its streamer from each side in turn and then reloads. The list
 * therefore shows what the aids report rather than a local edit. Read and removal errors are
 * logged, never thrown.
 */
using System.Collections.ObjectModel;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Models;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.TvSound
{
    /// <summary>
    /// Lists the TV streamers bonded to the aids; tapping one removes it from every aid.
    /// </summary>
    public class TvSoundUnpairingViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IBleHearingSystemProvider _hearingSystemProvider;

        public TvSoundUnpairingViewModel(IBleHearingSystemProvider hearingSystemProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
            ItemTappedCommand = new AsyncCommand<TvSoundDevice>(UnpairAsync);
        }

        public ObservableCollection<TvSoundDevice> PairedTvSoundDeviceList { get; } = new();

        public bool IsNoDevicePaired => PairedTvSoundDeviceList.Count == 0;

        public IAsyncCommand<TvSoundDevice> ItemTappedCommand { get; }

        public Task OnNavigatedTo(INavigationParameters parameters) => LoadAsync();

        private async Task LoadAsync()
        {
            // Cleared before the read, so a failed read or a missing system leaves an empty list.
            PairedTvSoundDeviceList.Clear();
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            try
            {
                if (hearingSystem != null)
                {
                    // Only the master side is asked for the bonded streamers.
                    foreach (var tvStreamer in await hearingSystem.TvStreamer().GetAllTvStreamerAsync(hearingSystem.MasterSide, CancellationToken.None))
                    {
                        PairedTvSoundDeviceList.Add(new TvSoundDevice(tvStreamer));
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }

            // Raised by hand because IsNoDevicePaired comes from the collection count, and it is
            // raised even after a failure.
            OnPropertyChanged(nameof(IsNoDevicePaired));
        }

        private async Task UnpairAsync(TvSoundDevice device)
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            try
            {
                // Sides are handled one by one. An error on one side stops the remaining sides,
                // but the reload still runs.
                foreach (var side in hearingSystem.Sides)
                {
                    await hearingSystem.TvStreamer().RemoveTvStreamerAsync(side, device.TvStreamer, CancellationToken.None);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }

            // Reloading shows what the aids now hold, even if the removal stopped partway.
            await LoadAsync();
        }
    }
}
