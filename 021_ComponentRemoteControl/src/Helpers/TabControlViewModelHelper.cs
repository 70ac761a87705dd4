/*
 * Answers which feature tabs the hearing system supports and opens the program list page. Each
 * check asks its own service: directional hearing and tinnitus look at the master side, sound
 * balance needs every side, and streaming looks for accessories on any side while storing the
 * answer in configuration for use when no Bluetooth connection exists.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;

namespace Component.RemoteControl.Helpers
{
    internal class TabControlViewModelHelper : BaseHelper, ITabControlViewModelHelper
    {
        /// <summary>
        /// Route handed to the navigation service, with no navigation parameters, by
        /// NavigateToProgramSelectionPage.
        /// </summary>
        private const string ProgramListingViewPage = "Component.RemoteControl/view/programlistingview";

        private readonly ICrosVolumeService _crosVolumeService;
        private readonly ITinnitusVolumeService _tinnitusVolumeService;
        private readonly ISoundBalanceService _soundBalanceService;
        private readonly IConfigurationService _configurationService;
        private readonly IStreamService _streamService;
        private readonly INavigationService _navigationService;
        private readonly IDirectionalHearingService _directionalHearingService;
        private readonly IProgramService _programService;

        public TabControlViewModelHelper(ICrosVolumeService crosVolumeService,
                                         IHearingSystemProvider hearingSystemProvider,
                                         ITinnitusVolumeService tinnitusVolumeService,
                                         ISoundBalanceService soundBalanceService,
                                         ILogger<TabControlViewModelHelper> logger,
                                         IConfigurationService configurationService,
                                         IStreamService streamService,
                                         INavigationService navigationService,
                                         IDirectionalHearingService directionalHearingService,
                                         IProgramService programService) : base(hearingSystemProvider, logger)
        {
            _crosVolumeService = crosVolumeService;
            _tinnitusVolumeService = tinnitusVolumeService;
            _soundBalanceService = soundBalanceService;
            _configurationService = configurationService;
            _navigationService = navigationService;
            _streamService = streamService;
            _directionalHearingService = directionalHearingService;
            _programService = programService;
        }

        public async Task<bool> IsDirectionalHearingSupported()
        {
            // The check depends on the program currently running on the master side, so the answer
            // can change when the user switches programs; exceptions from either call are not
            // caught here.
            var programId = await _programService.GetCurrentProgramIdAsync(HearingSystemProvider.MasterSide);
            return await _directionalHearingService.IsDirectionalHearingSupported(programId);
        }

        public async Task<bool> IsTinnitusSupported()
        {
            // Stays false when the service throws one of the two caught exception types; those are
            // logged, while any other exception reaches the caller.
            var isTinnitusSupported = false;
            try
            {
                isTinnitusSupported = await _tinnitusVolumeService.IsSupportedAsync(HearingSystemProvider.MasterSide);
                Logger.LogInformation("IsTinnitusSupported - {IsTinnitusSupported}, for Side : {HearingSystemProvider_MasterSide}", isTinnitusSupported, HearingSystemProvider.MasterSide);
            }
            catch (HearingSystemNotAvailableException e)
            {
                Logger.LogError(e, "IsTinnitusSupported | No Hearing system is available");
            }
            catch (AppBaseException e)
            {
                Logger.LogError(e, "AppBaseException - IsTinnitusSupported()");
            }

            return isTinnitusSupported;
        }

        public async Task<bool> IsSoundBalanceSupported()
        {
            // Every side must support sound balance: the first side that reports false or throws a
            // caught exception ends the loop with false, e.g. Left true and Right throwing gives
            // false. With no sides the loop never runs and the result is true.
            foreach (var side in HearingSystemProvider.Sides)
            {
                // Declared per side so a side that throws is judged false rather than keeping the
                // previous side's result.
                var isSbSupported = false;
                try
                {
                    isSbSupported = await _soundBalanceService.IsSupportedAsync(side);
                    Logger.LogInformation("IsSoundBalanceSupported() - {IsSbSupported}, for Side : {Side}", isSbSupported, side);
                }
                catch (HearingSystemNotAvailableException e)
                {
                    Logger.LogError(e, "IsSoundBalanceSupported | No Hearing system is available");
                }
                catch (AppBaseException e)
                {
                    Logger.LogError(e, "AppBaseException - IsSoundBalanceSupported()");
                }

                if (!isSbSupported)
                {
                    return false;
                }
            }

            return true;
        }

        public async Task<FeatureStatus> GetSoundBalanceFeatureStatus()
        {
            // Unlike the support checks, exceptions from the service are not caught here.
            var featureStatus = await _soundBalanceService.GetSoundBalanceFeatureStatus();
            Logger.LogInformation("GetSoundBalanceFeatureStatus() - Application feature status is {FeatureStatus}", featureStatus);
            return featureStatus;
        }

        public async Task<bool> IsStreamingSupported()
        {
            // Return the cached result if a connection is not established.
            if (!HearingSystemProvider.BluetoothConnected())
            {
                // Without a connection the last stored answer is returned, or false if none has
                // ever been stored.
                if (await _configurationService.ContainsConfiguration<bool>(InternalConfigurationKeys.IsStreamingDeviceBonded))
                {
                    var configurationValue = await _configurationService.GetConfiguration<bool>(InternalConfigurationKeys.IsStreamingDeviceBonded);
                    Logger.LogInformation("From Cached, IsStreamingSupported() - {IsStreamingDeviceBonded}", configurationValue);
                    return configurationValue;
                }

                return false;
            }

            // Sides with no accessory data are skipped; the first side with a phone clip or at
            // least one TV box stores true and returns, e.g. Left null and Right with 2 TV boxes
            // gives true.
            foreach (var side in HearingSystemProvider.Sides)
            {
                var connectedAccessories = await _streamService.GetAvailableDevicesAsync(side);
                if (connectedAccessories != null)
                {
                    if (connectedAccessories.PhoneClipAvailable || connectedAccessories.NumberOfTvBoxes > 0)
                    {
                        await _configurationService.SetConfiguration(InternalConfigurationKeys.IsStreamingDeviceBonded, true);
                        return true;
                    }
                }
            }

            // Reached only when no side has a matching accessory, so the stored value is
            // overwritten with false for later offline checks.
            await _configurationService.SetConfiguration(InternalConfigurationKeys.IsStreamingDeviceBonded, false);
            return false;
        }

        public async Task<bool> IsCrosBiCrosSupported()
        {
            // Decided entirely by the CROS volume service, which is given no side here.
            return await _crosVolumeService.IsSupportedAsync();
        }

        public Task NavigateToProgramSelectionPage()
        {
            return _navigationService.NavigateAsync(ProgramListingViewPage, null);
        }
    }
}
