/*
 * Maps the aids' low-battery beep interval onto the shared hearing-aid setting base. The interval
 * is read from one side and written to both.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.ViewModels.Setup;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.LowBatteryIntervals
{
    /// <summary>
    /// How often the aids beep while their battery is low.
    /// </summary>
    public class LowBatteryIntervalViewModel : HearingAidSettingViewModel<BeepInterval>
    {
        public LowBatteryIntervalViewModel(IBleHearingSystemProvider bleHearingSystemProvider)
            : base(bleHearingSystemProvider)
        {
        }

        /// <summary>
        /// The four intervals offered for choice, in the order listed; the same array is kept for
        /// the life of the view model.
        /// </summary>
        public IReadOnlyList<BeepInterval> Intervals { get; } = new[] { BeepInterval.Minutes1, BeepInterval.Minutes3, BeepInterval.Minutes5, BeepInterval.Minutes7 };

        protected override async Task<BeepInterval> ReadAsync(IHearingSystem hearingSystem, Side side)
            => await hearingSystem.Battery().GetLowBatteryBeepIntervalAsync(side, CancellationToken.None);

        /// <summary>
        /// The bool task from the battery write is handed straight to the base.
        /// </summary>
        protected override Task<bool> WriteAsync(IHearingSystem hearingSystem, BeepInterval value)
            => hearingSystem.Battery().WriteLowBatteryBeepIntervalAsync(value, CancellationToken.None, ReceiverSide.Both);
    }
}
