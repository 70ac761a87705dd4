/*
 * Maps call control onto the shared hearing-aid setting base. ReadAsync asks the aids of one side
 * whether it is enabled; WriteAsync enables or disables it on both sides in one call.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.ViewModels.Setup;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.CallControl
{
    /// <summary>
    /// Whether calls are taken on the aids (by their button or a tap, as the aids offer).
    /// </summary>
    public class CallControlViewModel : HearingAidSettingViewModel<bool>
    {
        public CallControlViewModel(IBleHearingSystemProvider bleHearingSystemProvider)
            : base(bleHearingSystemProvider)
        {
        }

        protected override Task<bool> ReadAsync(IHearingSystem hearingSystem, Side side)
            => hearingSystem.CallControl().IsEnabledAsync(side, CancellationToken.None);

        /// <summary>
        /// Both sides are written whichever side was read, so one switch sets both aids.
        /// </summary>
        protected override Task<bool> WriteAsync(IHearingSystem hearingSystem, bool value)
            => value ? hearingSystem.CallControl().EnableAsync(ReceiverSide.Both, CancellationToken.None)
                : hearingSystem.CallControl().DisableAsync(ReceiverSide.Both, CancellationToken.None);
    }
}
