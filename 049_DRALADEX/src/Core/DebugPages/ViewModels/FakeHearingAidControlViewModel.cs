/*
 * Lets a debug page read and overwrite the connection status and battery level of each side of the
 * current hearing system. Getters always query the live system through the provider. Setters write
 * back only when that system exposes the fake device-state or fake battery extensions, and
 * otherwise change nothing. The pick lists are built once: connection status names come from the
 * enum, and battery levels run in steps of ten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidSimulation.Extensions;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.DebugPages.ViewModels
{
    public class FakeHearingAidControlViewModel : PropertyChangedHandlerBase
    {
        private const int NumberOfBatteryLevels = 11;
        private const int Ten = 10;

        private readonly IBleHearingSystemProvider _hearingSystemProvider;
        /// <summary>
        /// Read on every access, so a hearing system that is replaced in the provider is picked up
        /// without recreating this view model.
        /// </summary>
        private IHearingSystem HearingSystem => _hearingSystemProvider.BleHearingSystem;

        public FakeHearingAidControlViewModel(IBleHearingSystemProvider hearingSystemProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
            ConnectionStatusValues = Enum.GetNames(typeof(ConnectionStatus)).ToList();
            // Range(0, 11) gives 0..10, and multiplying by ten gives 0, 10, ..., 100, which is
            // eleven entries.
            BatteryLevelValues = Enumerable.Range(start: 0, NumberOfBatteryLevels)
                                   .Select(x => x * Ten)
                                   .ToList();
        }

        public List<string> ConnectionStatusValues { get; }

        public string SelectedConnectionStatusLeft
        {
            get => HearingSystem.DeviceState().GetConnectionStatus(Side.Left).ToString();
            set => UpdateConnectionStatus(Side.Left, ReceiverSide.Left, value);
        }

        public string SelectedConnectionStatusRight
        {
            get => HearingSystem.DeviceState().GetConnectionStatus(Side.Right).ToString();
            set => UpdateConnectionStatus(Side.Right, ReceiverSide.Right, value);
        }

        public List<int> BatteryLevelValues { get; }

        public int SelectedBatteryPercentageLeft
        {
            // Runs the async battery read on the thread pool and blocks until its percentage is
            // available.
            get => Task.Run(async () => (await HearingSystem.Battery().GetBatteryLevelAsync(Side.Left, CancellationToken.None))
                                         .Percentage)
                       .Result;
            set => UpdateBatteryPercentage(ReceiverSide.Left, value);
        }

        public int SelectedBatteryPercentageRight
        {
            get => Task.Run(async () => (await HearingSystem.Battery().GetBatteryLevelAsync(Side.Right, CancellationToken.None))
                                         .Percentage)
                       .Result;
            set => UpdateBatteryPercentage(ReceiverSide.Right, value);
        }

        private void UpdateConnectionStatus(Side side, ReceiverSide receiverSide, string value)
        {
            var currentValue = HearingSystem.DeviceState().GetConnectionStatus(side);
            // SetValue serves as a comparison here: when the parsed status equals the current one
            // it returns false and no fake update is sent. Enum.Parse throws for a name that is
            // not a ConnectionStatus member.
            if (!SetValue(ref currentValue,
                    (ConnectionStatus)Enum.Parse(typeof(ConnectionStatus), value)))
            {
                return;
            }

            (HearingSystem.DeviceState() as FakeDeviceStateExtension)?.SetConnectionStatus(receiverSide, currentValue);
        }

        private void UpdateBatteryPercentage(ReceiverSide receiverSide, int value)
        {
            (HearingSystem.Battery() as FakeBatteryExtension)?.SetBatteryPercentage(receiverSide, value);
        }
    }
}
