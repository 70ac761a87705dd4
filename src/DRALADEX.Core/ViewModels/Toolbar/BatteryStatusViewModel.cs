using Component.HearingAidConnection.Abstractions;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    /// <summary>
    /// The battery level of each paired Bluetooth aid in percent (null when the side is absent or
    /// not read yet), read again whenever the aids connect.
    /// </summary>
    public class BatteryStatusViewModel : PropertyChangedHandlerBase
    {
        private readonly IBleHearingSystemProvider _hearingSystemProvider;
        private int? _leftLevel;
        private int? _rightLevel;

        public BatteryStatusViewModel(IBleHearingSystemProvider hearingSystemProvider, IConnectionStateProvider connectionStateProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
            connectionStateProvider.ConnectionStateChanged += async (_, args) =>
            {
                if (args.ConnectionState == ConnectionState.Connected)
                {
                    await RefreshAsync();
                }
            };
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

        public async Task RefreshAsync()
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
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
