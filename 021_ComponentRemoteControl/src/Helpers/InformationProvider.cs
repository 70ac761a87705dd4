/*
 * Answers feature availability questions by asking the volume, tinnitus, sound balance and
 * directional hearing services. The first three ask about the provider's MasterSide and turn two
 * known failures, a missing hearing system or an AppBaseException, into a logged error and a false
 * answer, so callers treat failure as unsupported. Directional hearing support is passed through
 * without this handling.
 */
using System.Threading.Tasks;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers;

internal class InformationProvider : IInformationProvider
{
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly ILogger<InformationProvider> _logger;
    private readonly IVolumeService _volumeService;
    private readonly ISoundBalanceService _soundBalanceService;
    private readonly ITinnitusVolumeService _tinnitusVolumeService;
    private readonly IDirectionalHearingService _directionalHearingService;

    public InformationProvider(IHearingSystemProvider hearingSystemProvider, ILogger<InformationProvider> logger, IVolumeService volumeService, ISoundBalanceService soundBalanceService, ITinnitusVolumeService tinnitusVolumeService, IDirectionalHearingService directionalHearingService)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _logger = logger;
        _volumeService = volumeService;
        _soundBalanceService = soundBalanceService;
        _tinnitusVolumeService = tinnitusVolumeService;
        _directionalHearingService = directionalHearingService;
    }

    /// <summary>
    /// Reports what the volume service says for the master side; exceptions of types other than the
    /// two caught ones reach the caller.
    /// </summary>
    public async Task<bool> IsVolumeControlDecoupled()
    {
        try
        {
            var canAdjust = await _volumeService.CanAdjustIndependentlyAsync(_hearingSystemProvider.MasterSide);
            _logger.LogInformation("IsVolumeControlDecoupled(), Can adjust volume {CanAdjust} ", canAdjust);
            return canAdjust;
        }
        catch (HearingSystemNotAvailableException ex)
        {
            // Logged as an error, then control falls through to the shared return false below.
            _logger.LogError(ex,"IsVolumeControlDecoupled | No Hearing system is available");
        }
        catch (AppBaseException appBaseException)
        {
            _logger.LogError(appBaseException,"AppBaseException : IsVolumeControlDecoupled");
        }

        // Reached only after one of the catch blocks, since a successful call has already returned
        // inside the try.
        return false;
    }

    /// <summary>
    /// Follows the pattern of IsVolumeControlDecoupled, asking whether any program on the master
    /// side supports tinnitus volume.
    /// </summary>
    public async Task<bool> IsAnyProgramSupportsTinnitus()
    {
        try
        {
            var isSupported = await _tinnitusVolumeService.IsSupportedInAnyProgram(_hearingSystemProvider.MasterSide);
            _logger.LogInformation("IsAnyProgramSupportsTinnitus(), isSupported  {IsSupported} ", isSupported);
            return isSupported;
        }
        catch (HearingSystemNotAvailableException ex)
        {
            _logger.LogError(ex,"IsAnyProgramSupportsTinnitus | No Hearing system is available");
        }
        catch (AppBaseException appBaseException)
        {
            _logger.LogError(appBaseException,"AppBaseException : IsAnyProgramSupportsTinnitus");
        }

        return false;
    }

    /// <summary>
    /// Uses the same error handling, asking whether any program on the master side supports sound
    /// balance.
    /// </summary>
    public async Task<bool> IsAnyProgramSupportsSoundBalance()
    {
        try
        {
            var isSupported = await _soundBalanceService.IsSupportedInAnyProgram(_hearingSystemProvider.MasterSide);
            _logger.LogInformation("IsAnyProgramSupportsSoundBalance(), Is Sound balance supported {IsSupported}", isSupported);
            return isSupported;
        }
        catch (HearingSystemNotAvailableException ex)
        {
            _logger.LogError(ex,"IsAnyProgramSupportsSoundBalance | No Hearing system is available");
        }
        catch (AppBaseException appBaseException)
        {
            _logger.LogError(appBaseException,"AppBaseException  : IsAnyProgramSupportsSoundBalance");
        }
        return false;
    }

    /// <summary>
    /// Passes ProgramId.None and returns the service's task without awaiting it, so its exceptions
    /// are neither caught nor logged here.
    /// </summary>
    public  Task<bool> IsDirectionalHearingSupported() =>  _directionalHearingService.IsDirectionalHearingSupported(ProgramId.None);

}
