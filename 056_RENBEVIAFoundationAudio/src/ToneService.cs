/*
 * Sends one or more command tones through the acoustic adapter, with an optional sniff-suspend
 * tone first. Each send logs the request, checks for cancellation and asks the sound play manager
 * whether playback can go ahead; an unusable state is turned into a specific exception. The tones
 * are then built with IAcousticTone and passed to PlayToneAsync. Cancellation and AudioException
 * reach the caller. Any other exception is logged and turned into a false result. The broadcast
 * variants are the same calls with address 0xFF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Audio;

internal class ToneService : IToneService
{
    private readonly IAcousticAdapter _acousticAdapter;
    private readonly IAcousticTone _acousticTone;
    private readonly ISoundPlayManager _soundPlayManager;

    public ToneService(IAcousticTone acousticTone, IAcousticAdapter acousticAdapter, ISoundPlayManager soundPlayManager)
    {
        _acousticTone = acousticTone;
        _acousticAdapter = acousticAdapter;
        _soundPlayManager = soundPlayManager;
    }

    public Task<bool> SendBroadcastToneAsync(byte commandId, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
    {
        // 0xFF is the address used for broadcast; it feeds the CRC XOR in AcousticTone.
        return SendToneAsync(commandId, 0xFF, cancellationToken, withSniffSuspendTone);
    }

    public Task<bool> SendBroadcastTonesAsync(IEnumerable<byte> commandIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
    {
        return SendTonesAsync(commandIds, 0xFF, cancellationToken, withSniffSuspendTone);
    }

    public async Task<bool> SendToneAsync(byte commandId, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
    {
        try
        {
            Log.Message($"Sending command {commandId} to {fullQualifiedArcAddress} {(withSniffSuspendTone ? "with" : "without")} SniffSuspend.");
            Log.TestAutomation($"Writing ARC: ArcAddress = {fullQualifiedArcAddress}, CommandId = {commandId}, Sniff suspend = {withSniffSuspendTone}");

            // Cancellation is checked before the status check and before any synthesis.
            cancellationToken.ThrowIfCancellationRequested();

            ToneStatusSanityCheck();

            if (withSniffSuspendTone)
            {
                var sniffSuspend = _acousticTone.GenerateSniffSuspendTone();
                // The sniff-suspend tone is awaited before the command tone is built, and its
                // result is not checked.
                await _acousticAdapter.PlayToneAsync(sniffSuspend, cancellationToken);
            }

            var toneForCommand = _acousticTone.GenerateControlTone(commandId, fullQualifiedArcAddress);
            return await _acousticAdapter.PlayToneAsync(toneForCommand, cancellationToken);
        }
        catch (OperationCanceledException)
        {
            // These two catch clauses rethrow without logging, so only other exceptions become
            // false.
            throw;
        }
        catch (AudioException)
        {
            throw;
        }
        catch (Exception e)
        {
            Log.Exception(e);
            return false;
        }
    }

    public async Task<bool> SendTonesAsync(IEnumerable<byte> commandIds, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
    {
        try
        {
            // The sequence is materialized once; it is used for logging, for checking whether it
            // is empty and for tone generation.
            var commandIdsArray = commandIds.ToArray();

            Log.Message($"Sending multiple commands {BitConverter.ToString(commandIdsArray)} to {fullQualifiedArcAddress} {(withSniffSuspendTone ? "with" : "without")} SniffSuspend.");

            foreach (var commandId in commandIdsArray)
            {
                Log.TestAutomation($"Writing ARC: ArcAddress = {fullQualifiedArcAddress}, CommandId = {commandId}, Sniff suspend = {withSniffSuspendTone}");
            }

            cancellationToken.ThrowIfCancellationRequested();

            ToneStatusSanityCheck();

            var tones = new List<byte[]>();

            if (withSniffSuspendTone)
            {
                var sniffSuspend = _acousticTone.GenerateSniffSuspendTone();
                await _acousticAdapter.PlayToneAsync(sniffSuspend, cancellationToken);
            }

            // Every control tone is built before any playback starts.
            tones.AddRange(commandIdsArray.Select(commandId => _acousticTone.GenerateControlTone(commandId, fullQualifiedArcAddress)));
            // PlayToneAsync is started for every tone before any of them is awaited; the adapter
            // alone decides whether the tones play one after another.
            var toneTasks = tones.Select(tone => _acousticAdapter.PlayToneAsync(tone, cancellationToken)).ToArray();

            foreach (var task in toneTasks)
            {
                // Awaiting the tasks in array order rethrows the first faulted task's exception in
                // that order.
                await task;
            }

            // Result does not block here because every task has completed. This returns true only
            // if every play returned true, and it also returns true for an empty command list.
            return toneTasks.All(task => task.Result);
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (AudioException)
        {
            throw;
        }
        catch (Exception e)
        {
            Log.Exception(e);
            return false;
        }
    }

    /// <summary>
    /// Only Normal lets playback continue; every other status throws.
    /// </summary>
    private void ToneStatusSanityCheck()
    {
        var status = _soundPlayManager.GetPlayStatus();

        switch (status)
        {
            case SoundPlayStatus.Normal:
                return;
            case SoundPlayStatus.VolumeTooLow:
                throw new VolumeTooLowException();
            case SoundPlayStatus.VolumeTooHigh:
                throw new VolumeTooHighException();
            case SoundPlayStatus.ExternalHeadsetConnected:
                throw new ExternalAudioHeadsetConnectedException();
            case SoundPlayStatus.CallInProgress:
                throw new AudioCallInProgressException();
            case SoundPlayStatus.DoNotDisturbActivated:
                throw new DoNotDisturbModeActivatedException();
            default:
                // A status not listed above is logged and reported as a generic playback failure.
                Log.Warning($"Unknown error code for Sanity check! Status [{status}]");
                throw new UnknownTonePlayingFailureException();
        }
    }
}
