/*
 * Resets the remote-control component's stored state and passes program writes on to the program
 * service. Clear first empties the tab view cache and removes one preference key, both
 * synchronously. It then deletes four configuration entries, including the cached current program
 * ID that ProgramService falls back on.
 */
using Component.Contracts;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers.Tab;

using Component.HearingAidConnection.Abstractions;

using Microsoft.Extensions.Logging;

using RENBEVIA.Foundation.Shared.Abstractions.Models;

using Microsoft.Maui.Storage;

namespace Component.RemoteControl.Services
{
    internal class RemoteControlService : BaseService, IRemoteControlService
    {
        private readonly IConfigurationService _configurationService;
        private readonly ITabViewCacheManager _tabViewCacheManager;
        private readonly IPreferences _preferences;
        private readonly IProgramService _programService;

        public RemoteControlService(
            IHearingSystemProvider hearingSystemProvider,
            IConfigurationService configurationService,
            ITabViewCacheManager tabViewCacheManager,
            IPreferences preferences,
            IProgramService programService,
            ILogger<RemoteControlService> logger) : base(hearingSystemProvider, logger)
        {
            _configurationService = configurationService;
            _tabViewCacheManager = tabViewCacheManager;
            _preferences = preferences;
            _programService = programService;
        }

        public async Task Clear()
        {
            Logger.LogInformation("Clearing Component");
            _tabViewCacheManager.ClearCachedViewList();
            _preferences.Remove("adjustIndependentlyKey");
            // Every delete is started before any is awaited, so the four deletions run
            // concurrently.
            var deleteConfigurationCurrentProgramIdTask = _configurationService.DeleteConfiguration<ProgramId>(InternalConfigurationKeys.CurrentProgramId);
            var deleteConfigurationIsStreamingDeviceBondedTask = _configurationService.DeleteConfiguration<bool>(InternalConfigurationKeys.IsStreamingDeviceBonded);
            var deleteConfigurationFavouriteModeTask = _configurationService.DeleteConfiguration<TemporaryHearingInstrumentSetting>(InternalConfigurationKeys.FavouriteMode);
            var deleteConfigurationIsMyModeSupportedForUniversalTask = _configurationService.DeleteConfiguration<bool>(InternalConfigurationKeys.IsMyModeSupportedForUniversal);

            // Waits for all four deletions to finish, and if any of them faults, the await
            // rethrows its exception after the others complete.
            await Task.WhenAll(
                deleteConfigurationCurrentProgramIdTask,
                deleteConfigurationIsStreamingDeviceBondedTask,
                deleteConfigurationFavouriteModeTask,
                deleteConfigurationIsMyModeSupportedForUniversalTask);
        }

        public Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken)
        {
            // The outcome, including exception handling, comes entirely from
            // ProgramService.WriteAsync, which also raises its ProgramChangedByUser event on
            // success.
            return _programService.WriteAsync(programId, cancellationToken);
        }
    }
}
