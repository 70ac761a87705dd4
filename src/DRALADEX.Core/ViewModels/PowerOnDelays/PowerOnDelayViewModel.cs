/*
 * Gives the base setting view model the power-on delay's read, write and list of choices. Reading
 * asks one side at a time, and writing sends one value to both sides in a single call. Neither
 * call can be cancelled.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.ViewModels.Setup;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.PowerOnDelays
{
    /// <summary>
    /// How long the aids wait after they are switched on before they amplify.
    /// </summary>
    public class PowerOnDelayViewModel : HearingAidSettingViewModel<Delay>
    {
        public PowerOnDelayViewModel(IBleHearingSystemProvider bleHearingSystemProvider)
            : base(bleHearingSystemProvider)
        {
        }

        /// <summary>
        /// The four delays offered, from none up to eighteen seconds.
        /// </summary>
        public IReadOnlyList<Delay> Delays { get; } = new[] { Delay.NoDelay, Delay.Seconds6, Delay.Seconds12, Delay.Seconds18 };

        protected override async Task<Delay> ReadAsync(IHearingSystem hearingSystem, Side side)
            => await hearingSystem.Battery().GetPowerOnDelayAsync(side, CancellationToken.None);

        /// <summary>
        /// The returned flag is passed to the base unchanged.
        /// </summary>
        protected override Task<bool> WriteAsync(IHearingSystem hearingSystem, Delay value)
            => hearingSystem.Battery().WritePowerOnDelayAsync(value, CancellationToken.None, ReceiverSide.Both);
    }
}
