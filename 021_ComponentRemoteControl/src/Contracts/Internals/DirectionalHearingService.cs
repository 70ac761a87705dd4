/*
 * Decides whether directional hearing can be offered for a program. It first asks the CROS volume
 * service whether CROS is supported; on the UNAV platform a supported CROS setup rules directional
 * hearing out. Otherwise the answer is the IntelliZoom support reported for the hearing system's
 * master side, taken from the base class provider. Hearing-system-unavailable and app base
 * exceptions are logged and turn into false.
 */
using System;
using System.Threading.Tasks;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Services;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal class DirectionalHearingService : BaseService, IDirectionalHearingService
    {
        private readonly IRemoteControlClientHelper _remoteControlClientHelper;
        private readonly ICrosVolumeService _crosVolumeService;
        private readonly IIntelliZoomService _intelliZoomService;

        public DirectionalHearingService(IRemoteControlClientHelper remoteControlClientHelper, ICrosVolumeService crosVolumeService,
            IIntelliZoomService intelliZoomService, IHearingSystemProvider hearingSystemProvider,
            ILogger<DirectionalHearingService> logger) : base(hearingSystemProvider, logger)
        {
            _remoteControlClientHelper = remoteControlClientHelper;
            _crosVolumeService = crosVolumeService;
            _intelliZoomService = intelliZoomService;
        }
        public async Task<bool> IsDirectionalHearingSupported(ProgramId programId)
        {
            try
            {
                var isCrosSupported = await _crosVolumeService.IsSupportedAsync();
                // Both conditions must hold. On any other platform, CROS support alone does not
                // stop the IntelliZoom check.
                if (_remoteControlClientHelper.HaPlatform == Platform.UNAV && isCrosSupported)
                {
                    return false;
                }
                // default here is CancellationToken.None, so this call cannot be cancelled from
                // this method.
                var isIntelliZoomSupported = await _intelliZoomService.IsSupportedAsync(programId, HearingSystemProvider.MasterSide, default);
                Logger.LogInformation("IsDirectionalHearingSupported(), Is IntelliZoomSupported {IsIntelliZoomSupported}", isIntelliZoomSupported);
                return isIntelliZoomSupported;
            }
            catch (HearingSystemNotAvailableException ex)
            {
                Logger.LogError(ex, "IsDirectionalHearingSupported | No Hearing system is available");
            }
            catch (AppBaseException ab)
            {
                Logger.LogError(ab, "AppBaseException - IsDirectionalHearingSupported()");
            }
            // Reached only after one of the two caught exceptions; any other exception type
            // propagates to the caller.
            return false;
        }
    }
}
