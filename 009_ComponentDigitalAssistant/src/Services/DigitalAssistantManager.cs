/*
 * Reads and writes digital-assistant state on the hearing system from the configuration manager's
 * HearingSystem property, which each public call reads again. Most public methods wrap the device
 * call in try/catch, log the exception and return a Maybe that is non-valid on an exception or
 * when any side reports false. Per-side operations start one call per entry of hearingSystem.Sides
 * and join them with Task.WhenAll under one CancellationTokenSource, whose timeout defaults to
 * 30000 ms. Single-side queries go to MasterSide. The fit packet readout joins the current partial
 * packet with the tail of the most recent complete packet to make one list of packages.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Structs;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using StreamingSource = Component.DigitalAssistant.Wrapper.Model.StreamingSource;

namespace Component.DigitalAssistant.Services
{
    public class DigitalAssistantManager : IDigitalAssistantManager
    {
        private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
        private readonly ILogger<DigitalAssistantManager> _logger;
        private readonly IHearingInstrumentTypeIdentifier _hearingInstrumentTypeIdentifier;
        /// <summary>
        /// Packages per complete fit packet as the readout arithmetic assumes it: it sets how many
        /// packages are borrowed from the complete packet and the reported PartialPackagesCount.
        /// </summary>
        private const int MaxFitPackagesInOnePacket = 15;

        public DigitalAssistantManager(IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,ILogger<DigitalAssistantManager> logger, 
            IHearingInstrumentTypeIdentifier hearingInstrumentTypeIdentifier)
        {
            _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
            _logger = logger;
            _hearingInstrumentTypeIdentifier = hearingInstrumentTypeIdentifier;
        }

        /// <summary>
        /// Reads context information from every side at once and returns both sides in one
        /// HearingSystemValue.
        /// </summary>
        public async Task<Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>>
            GetDigitalAssistantContextInformationAsync(int timeout = 30000)
        {
            try
            {
                // The source cancels after timeout milliseconds, and its one token is shared by
                // all side reads.
                var cancellationTokenSource = new CancellationTokenSource(timeout);
                var digitalAssistantContext = new HearingSystemValue<DigitalAssistantContextInformationDto>();
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;

                // ToList starts each side's call once, so WhenAll and Exists see the same task
                // instances. Each task writes its result into its own slot of the shared
                // digitalAssistantContext.
                var tasks = hearingSystem.Sides
                    .Select(side => GetContextInformationAsync(hearingSystem,side, digitalAssistantContext, cancellationTokenSource.Token))
                    .ToList();

                // If any side's task faults or is cancelled, this await rethrows and the catch
                // block returns a non-valid Maybe.
                await Task.WhenAll(tasks);
                DisposeCancellationTokenSource(cancellationTokenSource);

                // A valid result may still hold an unset slot for a side that is neither Left nor
                // Right, because GetContextInformationAsync stores only those two.
                return tasks.Exists(t => t.IsFaulted)
                    ? Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>.CreateNonValid()
                    : new Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>(digitalAssistantContext,
                        true);
            }
            catch (Exception exception)
            {
                _logger.LogError("Failed to get ContextInformation, Error is : " + exception.StackTrace);
                return Maybe<HearingSystemValue<DigitalAssistantContextInformationDto>>.CreateNonValid();
            }
        }

        /// <summary>
        /// Overload that uses the same 30000 ms timeout as the other operations.
        /// </summary>
        public async Task<Maybe<DigitalAssistantFitPacketDto>> GetDigitalAssistantFitPacketInformationAsync() 
        {
            return await GetDigitalAssistantFitPacketInformationAsync(30000);
        }
        /// <summary>
        /// A valid Maybe can wrap null here: when the data-logging preconditions fail,
        /// GetFitPacketInformationAsync returns the mapping of a null packet.
        /// </summary>
        public async Task<Maybe<DigitalAssistantFitPacketDto>> GetDigitalAssistantFitPacketInformationAsync(int timeout)
        {
            try
            {
                var cancellationTokenSource = new CancellationTokenSource(timeout);
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;

                var digitalAssistantFitPacket =
                    await GetFitPacketInformationAsync(hearingSystem, cancellationTokenSource.Token);

                DisposeCancellationTokenSource(cancellationTokenSource);
                return new Maybe<DigitalAssistantFitPacketDto>(digitalAssistantFitPacket, true);
            }
            catch (Exception exception)
            {
                // The message is logged at debug level and only the stack trace at error level.
                _logger.LogDebug("FitPacket Readout -> Is there any error while reading packet info : " +
                                 exception.Message);
                _logger.LogError(exception.StackTrace);
                return Maybe<DigitalAssistantFitPacketDto>.CreateNonValid();
            }
        }

        /// <summary>
        /// Asks only the master side and passes no timeout, so the call waits as long as the device
        /// layer does.
        /// </summary>
        public async Task<Maybe<bool>> IsDigitalAssistantAvailableAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var isDigitalAssistantAvailable = await hearingSystem.DigitalAssistant()
                    .IsAvailableAsync(hearingSystem.MasterSide, CancellationToken.None);
                _logger.LogDebug($"Is DigitalAssistant Available: {isDigitalAssistantAvailable}");
                return new Maybe<bool>(isDigitalAssistantAvailable, true);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Same shape as IsDigitalAssistantAvailableAsync: master side only, no cancellation.
        /// </summary>
        public async Task<Maybe<bool>> IsDigitalAssistantEnabledAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var isDigitalAssistantEnabled = await hearingSystem.DigitalAssistant()
                    .IsEnabledAsync(hearingSystem.MasterSide, CancellationToken.None);
                _logger.LogDebug($"Is DigitalAssistant Enabled: {isDigitalAssistantEnabled}");
                return new Maybe<bool>(isDigitalAssistantEnabled, true);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// The configuration manager's Maybe is passed through unchanged; only an exception is
        /// turned into a non-valid result.
        /// </summary>
        public async Task<Maybe<Guid>> GetDigitalAssistantIdAsync()
        {
            try
            {
                return await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
            }
            catch (Exception exception)
            {
                _logger.LogError("Exception : " + exception.Message);
                _logger.LogError(exception.StackTrace);
                return Maybe<Guid>.CreateNonValid();
            }
        }

        /// <summary>
        /// Reports the change to every side concurrently without a timeout; a single false from any
        /// side makes the whole result non-valid.
        /// </summary>
        public async Task<Maybe<bool>> SetDigitalAssistantWasChangedAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var results =
                    (await Task.WhenAll(hearingSystem.Sides
                        .Select(side =>
                            hearingSystem.DigitalAssistant().WasChangedAsync(side, CancellationToken.None))
                        .ToList())).ToList();

                return results.Contains(false) ? Maybe<bool>.CreateNonValid() : new Maybe<bool>(true, true);
            }
            catch (Exception exception)
            {
                _logger.LogError("Exception when setting DigitalAssistant was changed : " + exception.Message);
                _logger.LogError(exception.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Resets user-configurable features on all sides under one shared timeout.
        /// </summary>
        public async Task<Maybe<bool>> ResetUserConfigurableFeaturesToDefaultAsync(int timeout = 30000)
        {
            try
            {
                var cancellationTokenSource = new CancellationTokenSource(timeout);
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var tasks = hearingSystem.Sides.Select(side =>
                        hearingSystem.DigitalAssistant()
                            .ResetUserConfigurableFeatureAsync(side, cancellationTokenSource.Token))
                    .ToList();
                
                // An exception from any side jumps straight to the catch block.
                await Task.WhenAll(tasks);
                _logger.LogDebug("Resetting User Configurable Features To Default");
                DisposeCancellationTokenSource(cancellationTokenSource);
                // The tasks have already completed, so awaiting them again only collects their
                // results and does not repeat the reset calls.
                var results = await Task.WhenAll(tasks);
                return results.Contains(false) ? Maybe<bool>.CreateNonValid() : new Maybe<bool>(true, true);
            }
            catch (Exception exception)
            {
                _logger.LogError("Exception when resetting User Configurable Features To Default: " + exception.Message);
                _logger.LogError(exception.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Sends the actor settings to every side and succeeds only if each side returns true.
        /// </summary>
        public async Task<Maybe<bool>> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings, int timeout = 30000)
        {
            // Null settings, or settings whose six checked fields are all null, send nothing and
            // count as success.
            if (!HasActorSettings(actorSettings))
            {
                return new Maybe<bool>(true, true);
            }

            try
            {
                var cancellationTokenSource = new CancellationTokenSource(timeout);
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                // ToList starts the per-side calls here, before the debug line below is written.
                var tasks = hearingSystem.Sides.Select(side =>
                        hearingSystem.DigitalAssistant()
                            .SetActorSettingsAsync(actorSettings, side, cancellationTokenSource.Token))
                    .ToList();
                _logger.LogDebug("Setting DigitalAssistant Actor Settings");
                var results = await Task.WhenAll(tasks);
                DisposeCancellationTokenSource(cancellationTokenSource);
                return results.Contains(false) ? Maybe<bool>.CreateNonValid() : new Maybe<bool>(true, true);
            }
            catch (Exception exception)
            {
                _logger.LogError("Exception when Setting DigitalAssistant Actor Settings: " + exception.Message);
                _logger.LogError(exception.StackTrace);
                return Maybe<bool>.CreateNonValid();
            }
        }

        /// <summary>
        /// Reads the streaming status from the master side only and reduces it to the single source
        /// the dialog should show.
        /// </summary>
        public async Task<Maybe<StreamingSource>> GetStreamingSourceAsync()
        {
            try
            {
                var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
                var streamingStatus = await hearingSystem.DigitalAssistant().GetStreamingStatusAsync(hearingSystem.MasterSide, CancellationToken.None);
                var from = GetStreamingSourceForDialog(streamingStatus);
                return new Maybe<StreamingSource>(from, true);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "{Message} - Cannot get streaming source", exception.Message);
                return Maybe<StreamingSource>.CreateNonValid();
            }
        }

        /// <summary>
        /// Picks the source to report. Example: with IsSbssEnabled true, the active source None,
        /// the last source set and TimeSinceLastStreaming 3, the last source is returned. With 4
        /// the result is None. With IsSbssEnabled false the result is always None.
        /// </summary>
        private StreamingSource GetStreamingSourceForDialog(StreamingStatus status)
        {
            var streamingSource = StreamingSource.None;
            // The casts map the device values onto the wrapper enum by number, so the two types
            // must keep the same numeric values.
            var activeStreamingSource = (StreamingSource)status.StreamingSource;
            var lastStreamingSource = (StreamingSource)status.LastStreamingSource;
            if (status.IsSbssEnabled)
            {
                if (activeStreamingSource == StreamingSource.None)
                {
                    // A recent last source only counts while nothing is streaming now, and only up
                    // to the bound 3, inclusive.
                    if (lastStreamingSource != StreamingSource.None && status.TimeSinceLastStreaming <= 3)
                    {
                        streamingSource = lastStreamingSource;
                    }
                }
                else
                {
                    streamingSource = activeStreamingSource;
                }
            }
            
            _logger.LogDebug($"Streaming source info IsSbssEnabled: {status.IsSbssEnabled} , ActiveStreamingSource: {activeStreamingSource} " +
                             $"LastStreamingSource: {lastStreamingSource} ,TimeSinceLastStreaming: {status.TimeSinceLastStreaming} " +
                             $"StreamingSource:{streamingSource}");
            return streamingSource;
        }

        #region Maintenance

        /// <summary>
        /// Unlike the other public methods, this one has no try/catch, so exceptions from the
        /// device calls reach the caller.
        /// </summary>
        public async Task ResetHearingProgramToDefaultAsync(int timeout = 30000)
        {
            var cancellationTokenSource = new CancellationTokenSource(timeout);
            var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;

            if (hearingSystem == null) return;

            // Only the master side's connection is checked. When it is not connected the method
            // logs and returns without writing anything.
            if (hearingSystem.DeviceState().GetConnectionStatus(hearingSystem.MasterSide) != ConnectionStatus.Connected)
            {
                _logger.LogError("Cannot reset program as hearing aid is not connected. " +
                                 hearingSystem.ToString(hearingSystem.MasterSide));
                return;
            }

            _logger.LogDebug("Reset Hearing Program To Default");
            // Writes program 0 to the receiver side derived from the master side.
            await hearingSystem.Program().WriteAsync(0, cancellationTokenSource.Token,
                hearingSystem.MasterSide.ToReceiverSide());
            DisposeCancellationTokenSource(cancellationTokenSource);
        }

        public Task<(string HiTypeUri, string EhiUri)> ConstructHiTypeUriAsync()
        {
            return _hearingInstrumentTypeIdentifier.ConstructHiTypeUriAsync(_digitalAssistantConfigurationManager.HearingSystem);
        }

        /// <summary>
        /// Returns 0 when there is no hearing system.
        /// </summary>
        public int GetNumberOfHearingInstruments()
        {
            return _digitalAssistantConfigurationManager.HearingSystem?.Sides.Count() ?? 0;
        }


        /// <summary>
        /// Static helper for GetDigitalAssistantContextInformationAsync. Left and right tasks write
        /// to different properties of the shared container, so concurrent calls do not overwrite
        /// each other.
        /// </summary>
        private static async Task GetContextInformationAsync(IHearingSystem hearingSystem,
            Side side, HearingSystemValue<DigitalAssistantContextInformationDto> digitalAssistantContext,
            CancellationToken cancellationToken)
        {
            var digitalAssistantContextInformationDto =
                await hearingSystem.DigitalAssistant().GetContextInformationAsync(side, 0, cancellationToken);
            
            switch (side)
            {
                case Side.Left:
                    digitalAssistantContext.LeftHearingSystemValue = digitalAssistantContextInformationDto;
                    break;
                case Side.Right:
                    digitalAssistantContext.RightHearingSystemValue = digitalAssistantContextInformationDto;
                    break;
            }
        }

        /// <summary>
        /// Example: if the current partial packet holds 4 packages, unRetrievedPackagesCount is 11
        /// and skipPackagesCount is 4. The complete packet 0 then gives its packages after the
        /// first 4, which come before the 4 partial ones, and the packet number is taken from
        /// packet 0. If the partial packet holds more than 15 packages, the skip count exceeds 15,
        /// Skip yields nothing and only the partial packages remain.
        /// </summary>
        private async Task<DigitalAssistantFitPacketDto> GetFitPacketInformationAsync(
            IHearingSystem? hearingSystem, CancellationToken cancellationToken)
        {
            var wellbeingExtension = hearingSystem.Wellbeing();
            // Stays null when the preconditions fail, which makes the mapper return null.
            FitPacketDto currentFitPacket = null;
            int unRetrievedPackagesCount = 0;
            var side = hearingSystem.MasterSide;

            _logger.LogDebug($"FitPacket Readout ->  MasterSide : {side}");
            var preConditionIsValid = await IsDataLoggingFitPacketPreConditionValid(hearingSystem, side, cancellationToken);

            if (!preConditionIsValid)
            {
                _logger.LogDebug("FitPacket Readout -> Platform is not supported or feature not enabled");
                return MapToDigitalAssistantFitPacketDto(currentFitPacket, unRetrievedPackagesCount);
            }

            _logger.LogDebug("FitPacket Readout -> Platform is supported.");
            currentFitPacket = await wellbeingExtension.GetCurrentPartialFitPacketAsync(side, cancellationToken);
            // Negative when the partial packet holds more than MaxFitPackagesInOnePacket packages.
            unRetrievedPackagesCount = MaxFitPackagesInOnePacket - currentFitPacket.FitPackages.Count();
            _logger.LogDebug("FitPacket Readout -> Additional packages count which  have to " +
                             $"be read : {unRetrievedPackagesCount}");

            var recentCompleteFitPacket = await wellbeingExtension.GetFitPacketAsync(0, side, cancellationToken);
            _logger.LogDebug("FitPacket Readout -> Recent complete fit packet has been read successfully.");

            // This always equals the partial packet's own package count.
            var skipPackagesCount = MaxFitPackagesInOnePacket - unRetrievedPackagesCount;
            // The right-hand side is evaluated before the assignment, so Concat refers to the
            // original partial packages and not to the new sequence. Both sequences stay lazy
            // until they are enumerated.
            currentFitPacket.FitPackages = recentCompleteFitPacket.FitPackages.Skip(skipPackagesCount)
                .Concat(currentFitPacket.FitPackages);
            // The merged packet takes its number from the complete packet and keeps the partial
            // packet's other fields, such as DataLoggingLatestFitMinute.
            currentFitPacket.PacketNumber = recentCompleteFitPacket.PacketNumber;
            
            return MapToDigitalAssistantFitPacketDto(currentFitPacket, unRetrievedPackagesCount);
        }

        /// <summary>
        /// Both checks must pass for the merged readout to run; a missing wellbeing extension
        /// counts as not supported.
        /// </summary>
        private async Task<bool> IsDataLoggingFitPacketPreConditionValid(IHearingSystem? hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var wellbeingExtension = hearingSystem.Wellbeing();

            if (wellbeingExtension == null) return false;

            var isDataLoggingEnabled = await wellbeingExtension.IsDataLoggingEnabledAsync(side, cancellationToken);
            var isCurrentFitPacketSupported =
                await wellbeingExtension.IsCurrentFitPacketSupported(side, cancellationToken);

            // Both calls have already been awaited, so the non-short-circuit & only combines the
            // two results: true only when data logging is enabled and the current fit packet is
            // supported.
            return isDataLoggingEnabled & isCurrentFitPacketSupported;
        }

        /// <summary>
        /// Converts the merged packet into the outgoing DTO; a null packet gives null.
        /// </summary>
        private static DigitalAssistantFitPacketDto? MapToDigitalAssistantFitPacketDto(FitPacketDto fitPacket,
            int unRetrievedPartialPackagesCount)
        {
            if (fitPacket == null) return null;
            return new DigitalAssistantFitPacketDto()
            {
                PacketNumber = fitPacket.PacketNumber,
                FitPackages = fitPacket.FitPackages,
                DataLoggingLatestFitMinute = fitPacket.DataLoggingLatestFitMinute,
                PartialPackagesCount = MaxFitPackagesInOnePacket - unRetrievedPartialPackagesCount
            };
        }

        /// <summary>
        /// Decides whether there is anything to send: false for null settings or when all six
        /// optional fields are null.
        /// </summary>
        private static bool HasActorSettings(ActorSettings actorSettings)
        {
            return actorSettings != null &&
                   (actorSettings.OwnVoiceStrength != null 
                    || actorSettings.NaturalFocusStrength != null
                    || actorSettings.CBFS_CR1Offsets != null
                    || actorSettings.CBFS_CR2Offsets != null
                    || actorSettings.CBFS_GainOffsets != null
                    || actorSettings.Sbss != null);
        }

        /// <summary>
        /// Shared by the timeout-based operations to release their token source once the awaited
        /// calls have finished.
        /// </summary>
        private static void DisposeCancellationTokenSource(IDisposable cancellationTokenSource) => cancellationTokenSource.Dispose();

       #endregion
    }
}
