using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using HiPlatform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// The chip generation of the paired aids (master side), read through 058.
    /// </summary>
    public class HiPlatformService : IHiPlatformService
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;

        public HiPlatformService(IHearingSystemProvider hearingSystemProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
        }

        public bool IsPlatformHigherThanD10()
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            if (hearingSystem == null)
            {
                return false;
            }

            // Read off the calling thread: the read may need the main thread, which a caller there would block.
            var platform = Task.Run(() => hearingSystem.Platform().GetAsync(hearingSystem.MasterSide).AsTask()).GetAwaiter().GetResult();
            return platform is not (HiPlatform.Unknown or HiPlatform.D8 or HiPlatform.D9 or HiPlatform.D9Plus or HiPlatform.D10);
        }
    }
}
