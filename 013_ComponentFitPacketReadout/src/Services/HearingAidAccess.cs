/*
 * Wraps the hearing system's wellbeing and operation-timer extensions in calls that return Result
 * values instead of throwing. Every call resolves the hearing system afresh through the provider,
 * so it follows whichever system is current. Support checks and the counter read go through
 * Execute, which tries once. Fit packet reads go through ExecuteWithRetry, which makes up to
 * NumberOfRetries attempts. Both turn exceptions into logged failures named after the calling
 * method through CallerMemberName.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Component.FitPacketReadout.Extensions;
using Component.FitPacketReadout.Interfaces;
using Component.FitPacketReadout.Models;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FitPacketDto = RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models.FitPacketDto;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;

namespace Component.FitPacketReadout.Services
{
    public class HearingAidAccess : IHearingAidAccess
    {
        private readonly IBleHearingSystemProvider _hearingSystemProvider;
        private readonly ILogger<HearingAidAccess> _logger;
        /// <summary>
        /// Counts total attempts, not extra ones: 5 means at most five calls.
        /// </summary>
        private const int NumberOfRetries = 5;

        private IHearingSystem HearingSystem => _hearingSystemProvider.BleHearingSystem;

        private IWellbeingExtension WellbeingExtension => HearingSystem.Wellbeing();

        private IOperationTimerExtension OperationTimerExtension => HearingSystem.OperationTimer();
        
        public HearingAidAccess(IBleHearingSystemProvider hearingSystemProvider, ILogger<HearingAidAccess> logger)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _logger = logger;
        }

        public async Task<Result<FitPacketDto>> ReadFitPacketWithOffset(uint offset, Side readoutSide)
        {
            // Every call passes CancellationToken.None, so a read can't be cancelled from here.
            return await ExecuteWithRetry(NumberOfRetries, async () =>
                await WellbeingExtension.GetFitPacketAsync(offset, readoutSide, CancellationToken.None));
        }

        public async Task<Result<uint>> ReadOtc(Side readoutSide)
        {
            return await Execute(async () =>
                await OperationTimerExtension.GetAsync(readoutSide, CancellationToken.None));
        }

        public async Task<Result<bool>> HasPartialFitPacketSupport()
        {
            return await Execute(async () =>
                await WellbeingExtension.IsCurrentFitPacketSupported(HearingSystem?.MasterSide ?? Side.Unknown, CancellationToken.None));
        }

        public async Task<Result<bool>> HasDataLoggingSupport()
        {
            return await Execute(async () =>
                await WellbeingExtension.IsDataLoggingEnabledAsync(HearingSystem?.MasterSide ?? Side.Unknown, CancellationToken.None));
        }

        public async Task<Result<FitPacketDto>> ReadPartialFitPacket(Side readoutSide)
        {
            return await ExecuteWithRetry(NumberOfRetries,async () => 
                await WellbeingExtension.GetCurrentPartialFitPacketAsync(readoutSide, CancellationToken.None));
        }

        public bool IsDeviceConnected()
        {
            // Not wrapped in Execute, so any exception here reaches the caller.
            return HearingSystem.BluetoothConnected();
        }

        private async Task<Result<T>> Execute<T>(Func<ValueTask<T>> action,
            [CallerMemberName] string memberName = "")
        {
            try
            {
                return Result<T>.Success(await action.Invoke());
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, $"{memberName} - failed: {exception.Message} {exception.StackTrace}");
                // The failed Result carries no exception; the details exist only in the log.
                return Result<T>.Failed;
            }
        }

        private async Task<Result<T>> ExecuteWithRetry<T>(int numberOfRetries, Func<ValueTask<T>> action,
            [CallerMemberName] string memberName = "")
        {
            var retry = 0;

            while (retry < numberOfRetries)
            {
                try
                {
                    var result = await action.Invoke();
                    
                    // A null result counts as a failed attempt, like an exception, but is not
                    // logged per attempt. For example, null, null, exception, null, null gives
                    // five attempts, one error log, the information log and Failed. For a value
                    // type T the result is never null, so the first attempt that doesn't throw
                    // succeeds.
                    if (!Equals(result, null))
                    {
                        return Result<T>.Success(result);
                    }
                }
                catch (Exception exception)
                {
                    _logger.LogError(exception,
                        $"{memberName} - failed. Retry: {retry} - {exception.Message} {exception.StackTrace}");
                }
                
                // The next attempt follows at once, with no delay.
                retry++;
            }
            
            _logger.LogInformation($"{memberName} - can't read from the hearing aids");

            return Result<T>.Failed;
        }
    }
}
