using Component.HearingAidConnection.Abstractions;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    /// <summary>
    /// The battery level of each paired Bluetooth aid in percent (null when the side is absent or
    /// not read yet), read when it is made for paired aids, when aids are paired and again whenever they connect.
    /// </summary>
    public class BatteryStatusViewModel : PropertyChangedHandlerBase
    {
        private readonly IBleHearingSystemProvider _hearingSystemProvider;
        private int? _leftLevel;
        private int? _rightLevel;

        public BatteryStatusViewModel(IBleHearingSystemProvider hearingSystemProvider, IConnectionStateProvider connectionStateProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
            // The provider tells of new aids before it holds them, so they are read from the event.
            hearingSystemProvider.BleHearingSystemChanged += async (_, args) => await RefreshAsync(args.NewHearingSystem);
            connectionStateProvider.ConnectionStateChanged += async (_, args) =>
            {
                if (args.ConnectionState == ConnectionState.Connected && hearingSystemProvider.BleHearingSystem != null)
                {
                    await RefreshAsync();
                }
            };
            // The control center makes its own when it first opens, after the aids were paired or connected: they are
            // read now, so that the levels show without a tap on Refresh.
            if (hearingSystemProvider.BleHearingSystem != null)
            {
                RefreshAsync().AsFireAndForget();
            }
        }

        public int? LeftLevel
        {
            get => _leftLevel;
            private set => SetProperty(ref _leftLevel, value);
        }

        public int? RightLevel
        {
            get => _rightLevel;
            private set => SetProperty(ref _rightLevel, value);
        }

        public Task RefreshAsync() => RefreshAsync(_hearingSystemProvider.BleHearingSystem);

        private async Task RefreshAsync(IHearingSystem hearingSystem)
        {
            try
            {
                LeftLevel = await ReadAsync(hearingSystem, Side.Left);
                RightLevel = await ReadAsync(hearingSystem, Side.Right);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        private static async Task<int?> ReadAsync(IHearingSystem hearingSystem, Side side)
        {
            if (hearingSystem?.HasSide(side) != true)
            {
                return null;
            }

            return (await hearingSystem.Battery().GetBatteryLevelAsync(side)).Percentage;
        }
    }
}
