/*
 * Plays one tone buffer at a time through an AudioTrack and waits until a playback marker fires or
 * a timeout passes. A one-slot semaphore serializes calls, so the shared completion source belongs
 * to the running call. The marker handler and the timeout callback both complete that source. The
 * finally block then unhooks the handler, releases the track and frees the semaphore.
 */
using Android.Media;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Droid.Internal.Contracts;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Audio.Droid.Internal
{
    internal class CommandPlayer : IAcousticAdapter
    {
        private readonly SemaphoreSlim _acousticSemaphore;
        private readonly IAudioTrackGenerator _audioTrackGenerator;
        private readonly AudioManager _audioManager;
        private readonly ToneGenerationParameters _toneGenerationParameters;

        /// <summary>
        /// Completed with true by OnMarkerReached or with false by the timeout callback; replaced
        /// at the start of each play.
        /// </summary>
        private TaskCompletionSource<bool>? _tonePlayedTaskCompletionSource;

        public CommandPlayer(ToneGenerationParameters toneGenerationParameters, IAudioTrackGenerator audioTrackGenerator)
        {
            _toneGenerationParameters = toneGenerationParameters;
            _audioTrackGenerator = audioTrackGenerator;
            _acousticSemaphore = new SemaphoreSlim(1, 1);
            _audioManager = (AudioManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.AudioService);
        }

        /// <summary>
        /// Tone playing is awaited until the given tone (or commandLine) is completely played.
        /// </summary>
        /// <param name="tone"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>If tone was successfully played or cancelled returns true, otherwise false.</returns>
        public async Task<bool> PlayToneAsync(byte[] tone, CancellationToken cancellationToken)
        {
            CancellationTokenRegistration? registration = null;
            
            // The caller's token only bounds this wait, and a cancelled wait throws before the
            // semaphore is taken. Once the semaphore is held, playback is bounded by the computed
            // timeout instead.
            await _acousticSemaphore.WaitAsync(cancellationToken);

            AudioTrack audioTrack;
            try
            {
                audioTrack = _audioTrackGenerator.GenerateAudioTrack(tone);
            }
            catch
            {
                // The finally block below covers only playback, so this path must free the
                // semaphore itself.
                _acousticSemaphore.Release();
                throw;
            }
            
            try
            {
                SetSpeakerAsPreferredDevice(audioTrack);

                // Marker positions count frames, so halving the byte length marks the end of the
                // tone when each frame is two bytes; e.g. 88,200 bytes give frame 44,100.
                audioTrack.SetNotificationMarkerPosition(tone.Length / 2);
                audioTrack.MarkerReached += OnMarkerReached;

                _tonePlayedTaskCompletionSource = new TaskCompletionSource<bool>();

                if (audioTrack.State == AudioTrackState.Initialized)
                {
                    audioTrack.Play();
                }

                registration = GetCancellationRegistration(tone);

                await audioTrack.WriteAsync(tone, 0, tone.Length);

                // The completion value is not read: a marker and a timeout both end this wait and
                // lead to true.
                await _tonePlayedTaskCompletionSource.Task;

                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
            finally
            {
                audioTrack.MarkerReached -= OnMarkerReached;

                audioTrack.Release();
                audioTrack.Dispose();

                _acousticSemaphore.Release();

                if (registration != null)
                {
                    await registration.Value.DisposeAsync();
                }
            }
        }

        /// <summary>
        /// Dividing the byte count by the sample rate and by two bytes per sample gives seconds,
        /// and 100 ms is added on top; e.g. 88,200 bytes at 44,100 Hz give a 1,100 ms timeout.
        /// </summary>
        private int CalculatePlayingTime(byte[] tone)
        {
            var playingTime = (int)(((float)tone.Length / (float)_toneGenerationParameters.SampleRate / 2f) * 1000f);

            // tone length in ms + tone playing overhead
            return playingTime + 100;
        }

        /// <summary>
        /// The token cancels itself after the playing time. If the marker has not completed the
        /// wait by then, the callback logs the overrun and completes the wait with false.
        /// </summary>
        private CancellationTokenRegistration GetCancellationRegistration(byte[] tone)
        {
            var playingTime = CalculatePlayingTime(tone);

            var cancellationTokenSource = new CancellationTokenSource(playingTime);

            return cancellationTokenSource.Token.Register(() =>
            {
                if (_tonePlayedTaskCompletionSource!.Task.IsCompleted)
                {
                    return;
                }

                Log.Error($"ARC Command execution exceeded timeout of {playingTime} ms!");

                _tonePlayedTaskCompletionSource.TrySetResult(false);
            });
        }

        /// <summary>
        /// TrySetResult leaves an already completed source unchanged, so a marker arriving after
        /// the timeout has no effect.
        /// </summary>
        private void OnMarkerReached(object? s, AudioTrack.MarkerReachedEventArgs e)
        {
            try
            {
                _tonePlayedTaskCompletionSource?.TrySetResult(true);
            }
            catch (Exception e2)
            {
                Log.Exception(e2);
            }
        }

        /// <summary>
        /// Prefers the built-in speaker from API 23 on, where output devices can be listed; older
        /// devices return without setting a preference.
        /// </summary>
        private void SetSpeakerAsPreferredDevice(AudioTrack audioTrack)
        {
            if (global::Android.OS.Build.VERSION.SdkInt < global::Android.OS.BuildVersionCodes.M)
            {
                return;
            }

            var devices = _audioManager.GetDevices(GetDevicesTargets.Outputs);
            if (devices == null)
            {
                return;
            }

            var speakerDevice = devices.FirstOrDefault(d => d.Type == AudioDeviceType.BuiltinSpeaker);
            audioTrack.SetPreferredDevice(speakerDevice);
        }
    }
}
