/*
 * Reads a configuration file from one hearing instrument as numbered notification frames, then
 * passes the assembled bytes to the config file protocol for storage. UpdateConfigurationAsync
 * subscribes to the configuration characteristic and requests frame 0. Each accepted frame
 * triggers the request for the next one, so frames arrive strictly in order. A
 * TaskCompletionSource connects the notification callback to the awaiting method. It completes
 * with the buffer after the last frame, or faults on caller cancellation or after the timeout.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using HiService = RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal class ConfigFileReader : IConfigFileReader
    {
        /// <summary>
        /// Index of the final frame, so frames 0 to 3 are requested in turn.
        /// </summary>
        private const int LastFrame = 3;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IConfigFileProtocol _configFileProtocol;

        public ConfigFileReader(IConfigFileProtocol configFileProtocol, IAdvancedCommandProtocol advancedCommandProtocol)
        {
            _configFileProtocol = configFileProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
        }

        /// <summary>
        /// Milliseconds before the read fails with OperationExceededTimeoutException. The clock
        /// runs from the start of the whole read, not per frame.
        /// </summary>
        private int ConfigFileTimeout { get; } = 15000;

        public async Task<bool> UpdateConfigurationAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            Log.Message("Reading Config File", hearingSystem.ToString(side));

            // Default registrations let the finally block dispose both even when an exception
            // comes before Register runs.
            CancellationTokenRegistration cancellationTokenRegistration = new CancellationTokenRegistration();
            CancellationTokenRegistration timeoutRegistration = new CancellationTokenRegistration();

            try
            {
                TaskCompletionSource<byte[]> taskCompletionSource = new TaskCompletionSource<byte[]>();

                // TrySet is used because cancellation, the timeout and the final frame can race.
                // Whichever comes first decides the task, and the later ones are ignored.
                cancellationTokenRegistration = cancellationToken.Register(() =>
                {
                    taskCompletionSource.TrySetException(new OperationCanceledException());
                });

                timeoutRegistration = new CancellationTokenSource(ConfigFileTimeout).Token.Register(() =>
                {
                    taskCompletionSource.TrySetException(new OperationExceededTimeoutException("Reading config file exceed timeout."));
                });

                byte[] configData = new byte[75];
                // Shared with the callback. Only a notification whose first byte equals this index
                // is accepted, so repeated or out-of-order frames are dropped.
                int expectedFrame = 0;
                await hearingSystem.GetDevice(side).SubscribeAsync(HiService.ConfigurationFile.Characteristic, (sender, eventArgs) =>
                {
                    if (eventArgs.Data == null)
                    {
                        return;
                    }

                    // Byte 0 holds the frame index and the rest is payload, so an accepted frame
                    // carries 18 or 19 payload bytes.
                    if (eventArgs.Data.Length < 19 || eventArgs.Data.Length > 20)
                    {
                        return;
                    }

                    if (eventArgs.Data[0] != expectedFrame)
                    {
                        return;
                    }

                    byte currentFrame = eventArgs.Data[0];

                    // Payload is placed at frame index times 19. For example, frame 2 of 20 bytes
                    // copies its 19 payload bytes to positions 38 to 56.
                    Array.Copy(eventArgs.Data, 1, configData, currentFrame * 19, eventArgs.Data.Length - 1);

                    if (currentFrame == LastFrame)
                    {
                        taskCompletionSource.TrySetResult(configData);
                    }
                    else
                    {
                        expectedFrame = currentFrame + 1;
                        // The next frame is requested from inside the handler without awaiting. If
                        // that frame never arrives, the read ends only through the timeout or
                        // cancellation.
                        _advancedCommandProtocol.RequestConfigFileFrameAsync((byte)expectedFrame, hearingSystem, side, cancellationToken).AsFireAndForget();
                    }
                }, cancellationToken);

                // Starts the chain by asking for frame 0. The subscription above is in place
                // first, so this reply can be received.
                _advancedCommandProtocol.RequestConfigFileFrameAsync((byte)expectedFrame, hearingSystem, side, cancellationToken).AsFireAndForget();

                // Throws OperationCanceledException or OperationExceededTimeoutException when one
                // of the registrations fires before the last frame.
                byte[] data = await taskCompletionSource.Task;

                Brand brand = await hearingSystem.DiscoveryInformation().GetBrandAsync(side, cancellationToken);

                return await _configFileProtocol.StoreConfigurationAsync(data, brand, hearingSystem.DiscoveryInformation().GetGuid(side), side, cancellationToken);
            }
            finally
            {
                timeoutRegistration.Dispose();
                cancellationTokenRegistration.Dispose();
            }
        }
    }
}
