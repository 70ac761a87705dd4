using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.TaskExtension;
using HiPlatform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// The chip generation of the paired aids (master side), read through 058.
    /// </summary>
    public class HiPlatformService : IHiPlatformService
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private HiPlatform _platform;

        public HiPlatformService(IHearingSystemProvider hearingSystemProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _hearingSystemProvider.BleHearingSystemChanged += (_, _) => ReadPlatformAsync().AsFireAndForget();
            ReadPlatformAsync().AsFireAndForget();
        }

        /// <summary>
        /// From the platform last read, without waiting for a read: the crash reports' context asks on the main thread
        /// right after it started its own reads of the aids, which hold the aids' FAPI exchange until the main thread runs
        /// them on.
        /// </summary>
        public bool IsPlatformHigherThanD10()
        {
            return _platform is not (HiPlatform.Unknown or HiPlatform.D8 or HiPlatform.D9 or HiPlatform.D9Plus or HiPlatform.D10);
        }

        private async Task ReadPlatformAsync()
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            _platform = hearingSystem == null ? HiPlatform.Unknown : await hearingSystem.Platform().GetAsync(hearingSystem.MasterSide);
        }
    }
}
