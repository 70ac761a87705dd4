/*
 * Maps headset mode onto the shared hearing-aid setting base. It is read from the aids of one side
 * and enabled or disabled on both sides.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.ViewModels.Setup;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels.HandsFree
{
    /// <summary>
    /// Whether the aids are the phone's headset (their headset mode); aids without it do not offer it.
    /// </summary>
    public class HandsFreeViewModel : HearingAidSettingViewModel<bool>
    {
        public HandsFreeViewModel(IBleHearingSystemProvider bleHearingSystemProvider)
            : base(bleHearingSystemProvider)
        {
        }

        protected override Task<bool> ReadAsync(IHearingSystem hearingSystem, Side side)
            => hearingSystem.HeadsetMode().IsEnabledAsync(side, CancellationToken.None).AsTask();

        protected override Task<bool> WriteAsync(IHearingSystem hearingSystem, bool value)
            => value ? hearingSystem.HeadsetMode().EnableAsync(CancellationToken.None, ReceiverSide.Both)
                : hearingSystem.HeadsetMode().DisableAsync(CancellationToken.None, ReceiverSide.Both);
    }
}
