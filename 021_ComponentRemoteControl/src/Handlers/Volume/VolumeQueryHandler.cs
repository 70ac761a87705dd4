/*
 * Answers volume queries by delegating to the volume service and turning
 * hearing-system-unavailable and app base exceptions into a logged fallback instead of a throw.
 * Bool queries fall back to false, while value queries return a Result that carries an error
 * string. Only Bluetooth pairing types ask the volume service about availability; other pairings
 * count as available. Default values pass straight through from the volume service.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Helpers;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Handlers.Volume
{
    internal class VolumeQueryHandler : IVolumeQueryHandler
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly ILogger<VolumeQueryHandler> _logger;
        private readonly IVolumeService _volumeService;
        private readonly IPairingTypeService _pairingTypeService;

        /// <summary>
        /// Both defaults are read from the volume service on every access and are not cached.
        /// </summary>
        public int DefaultVolumeValue => _volumeService.DefaultVolumeValue;

        public int DefaultMaxVolumeValue => _volumeService.DefaultMaxVolumeValue;

        public VolumeQueryHandler(IHearingSystemProvider hearingSystemProvider, ILogger<VolumeQueryHandler> logger,
            IVolumeService volumeService, IPairingTypeService pairingTypeService)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _logger = logger;
            _volumeService = volumeService;
            _pairingTypeService = pairingTypeService;
        }

        public async Task<bool> CanAdjustIndependentlyAsync()
        {
            try
            {
                // All sides are queried at once through Task.WhenAll, so one throwing side sends
                // the whole call into the catch. With no sides, All over the empty result array
                // yields true.
                return (await Task.WhenAll(_hearingSystemProvider.Sides.Select(side => _volumeService.CanAdjustIndependentlyAsync(side))
                    .ToList())).All(x => x);
            }
            catch (HearingSystemNotAvailableException ex)
            {
                _logger.LogError(ex, "HearingSystemNotAvailableException at CanAdjustIndependentlyAsync() ");
            }
            catch (AppBaseException ab)
            {
                _logger.LogError(ab, "AppBaseException  : SetAdjustIndependentAsync");
            }
            return false;
        }

        /// <summary>
        /// Errors return false, which the caller cannot tell apart from a side that is not
        /// decoupled.
        /// </summary>
        public async Task<bool> IsDecoupledAsync(Side side)
        {
            try
            {
                return await _volumeService.IsDecoupledAsync(side);
            }
            catch (HearingSystemNotAvailableException ex)
            {
                _logger.LogError(ex, "HearingSystemNotAvailableException at SetAdjustIndependentAsync() ");
            }
            catch (AppBaseException ab)
            {
                _logger.LogError(ab, "AppBaseException  : SetAdjustIndependentAsync");
            }
            return false;
        }

        public async Task<Result<int, string>> GetMaximalPositionAsync(Side side)
        {
            try
            {
                return await _volumeService.GetMaximalPositionAsync(side);
            }
            catch (HearingSystemNotAvailableException ex)
            {
                _logger.LogError(ex, "HearingSystemNotAvailableException at SetSliderMaxValue() ");
            }
            catch (AppBaseException ab)
            {
                _logger.LogError(ab, "AppBaseException  : SetSliderValue");
            }

            // This plain string converts implicitly into the Result, carrying the text as its
            // error.
            return "Error while fetching GetMaximalPositionAsync";
        }

        public async Task<Result<int, string>> GetVolumeAsync(Side side)
        {
            try
            {
                var volume = await _volumeService.GetAsync(side);

                // A null volume skips the return and falls through to the same error result as an
                // exception.
                if (volume != null)
                {
                    // A null SliderValue becomes 0 through GetValueOrDefault, so a missing slider
                    // reads as volume 0 rather than an error. The int converts implicitly into a
                    // success Result.
                    return volume.SliderValue!.GetValueOrDefault();
                }
            }
            catch (HearingSystemNotAvailableException ex)
            {
                _logger.LogError(ex, "HearingSystemNotAvailableException at SetSliderValuesAsync() ");
            }
            catch (AppBaseException ab)
            {
                _logger.LogError(ab, "AppBaseException  : SetSliderValuesAsync");
            }
            return "Error while fetching GetVolumeAsync";
        }

        public async Task<bool> IsAvailableAsync(Side side)
        {
            try
            {
                // Non-Bluetooth pairings skip the service call and report available; Bluetooth
                // pairings ask the volume service for the given side.
                if (IsBluetoothPairing())
                {
                    return await _volumeService.IsAvailableAsync(side);
                }

                return true;
            }
            catch (HearingSystemNotAvailableException ex)
            {
                _logger.LogError(ex, "HearingSystemNotAvailableException at IsAvailableAsync");
            }
            catch (AppBaseException ab)
            {
                _logger.LogError(ab, "AppBaseException  : IsAvailableAsync");
            }
            return false;
        }

        /// <summary>
        /// Exactly three pairing types count as Bluetooth: BleBi, BleBiToMono and BleMono. Any
        /// other value returns false.
        /// </summary>
        private bool IsBluetoothPairing()
        {
            var pairingType = _pairingTypeService.GetPairingType();
            return pairingType is PairingType.BleBi or PairingType.BleBiToMono or PairingType.BleMono;
        }

    }
}
