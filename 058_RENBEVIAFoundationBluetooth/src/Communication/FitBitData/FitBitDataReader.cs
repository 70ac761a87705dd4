/*
 * Reads the fit bit block for one side by requesting it frame by frame over the HI service. It
 * subscribes to the data characteristic and requests frame 0. On each accepted notification it
 * copies the payload into a 93-byte buffer and requests the next frame, until frame 4 completes
 * the read, and the buffer is then handed to the parser. A task completion source joins the
 * notification callback, the caller's cancellation and a timeout, and whichever fires first
 * decides the outcome.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using HiService = RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

namespace RENBEVIA.Foundation.Bluetooth.Communication.FitBitData
{
    internal class FitBitDataReader : IFitBitDataReader
    {
        private const int LastFrame = 4;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFitBitDataParser _fitBitDataParser;
        /// <summary>
        /// Timeout in milliseconds for the whole read, 15000 by default.
        /// </summary>
        public int FitBitTimeout { get; internal set; } = 15000;

        public FitBitDataReader(
            IFitBitDataParser fitBitDataParser,
            IAdvancedCommandProtocol advancedCommandProtocol)
        {
            _fitBitDataParser = fitBitDataParser;
            _advancedCommandProtocol = advancedCommandProtocol;
        }

        public async Task<List<Abstractions.Models.FitBitData>> GetFitBitDataAsync(
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            CancellationTokenRegistration cancellationTokenRegistration = default;
            CancellationTokenRegistration timeoutRegistration = default;

            try
            {
                var taskCompletionSource = new TaskCompletionSource<byte[]>();

                // Cancellation fails the pending read with OperationCanceledException; because
                // TrySetException is used, a read that has already completed is left as it is.
                cancellationTokenRegistration = cancellationToken.Register(() =>
                {
                    taskCompletionSource.TrySetException(new OperationCanceledException());
                });

                // A timer-based token that faults the read with a timeout exception after
                // FitBitTimeout milliseconds.
                timeoutRegistration = new CancellationTokenSource(FitBitTimeout).Token.Register(() =>
                {
                    taskCompletionSource.TrySetException(
                        new OperationExceededTimeoutException("Reading fit bit exceed timeout."));
                });

                var fitBitData = new byte[93];
                var expectedFrame = 0x00;
                await hearingSystem.GetDevice(side)
                    .SubscribeAsync(HiService.Fb4HData.Characteristic, (_, eventArgs) =>
                        {
                            if (eventArgs.Data == null)
                            {
                                return;
                            }

                            // Notifications outside 18 to 20 bytes, or not carrying the expected
                            // frame number, are ignored, so repeated or out-of-order frames do not
                            // overwrite the buffer.
                            if (eventArgs.Data.Length < 18 || eventArgs.Data.Length > 20)
                            {
                                return;
                            }

                            if (eventArgs.Data[0] != expectedFrame)
                            {
                                return;
                            }

                            var frame = eventArgs.Data[0];
                            // Byte 0 is the frame number and the rest is payload, placed at frame
                            // * 19, e.g. frame 2 lands at offset 38.
                            Array.Copy(eventArgs.Data, 1, fitBitData, frame * 19, eventArgs.Data.Length - 1);

                            if (frame == LastFrame)
                            {
                                taskCompletionSource.TrySetResult(fitBitData);
                            }
                            else
                            {
                                // The next frame is requested only after the current one is
                                // stored, so frames are fetched one at a time.
                                expectedFrame = frame + 1;
                                _advancedCommandProtocol.RequestFitBitFrameAsync(
                                        (byte)expectedFrame,
                                        hearingSystem,
                                        side,
                                        cancellationToken)
                                    .AsFireAndForget();
                            }
                        }
                        , cancellationToken);

                // Frame 0 is requested only after the subscription is in place, so its
                // notification cannot arrive before the handler exists.
                _advancedCommandProtocol.RequestFitBitFrameAsync((byte)expectedFrame, hearingSystem, side,
                        cancellationToken)
                    .AsFireAndForget();


                var data = await taskCompletionSource.Task;
                return _fitBitDataParser.ToFitBitData(data);
            }
            finally
            {
                // Disposing both registrations stops the cancellation and timeout callbacks once
                // the read has ended.
                timeoutRegistration.Dispose();
                cancellationTokenRegistration.Dispose();
            }
        }
    }
}
