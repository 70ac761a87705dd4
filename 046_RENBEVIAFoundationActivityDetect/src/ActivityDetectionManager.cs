/*
 * Defines the platform-independent side of motion detection: it checks permission and OS support,
 * starts and stops the platform detector through the abstract Native methods, and optionally
 * forwards each detected motion to a hearing system. The shared state is the stored hearing system
 * and CurrentMotionInformation. A start that is given a hearing system first verifies that every
 * side can accept motion writes, then subscribes to program changes. Each new motion value raises
 * MotionInformationChanged and is written to the devices in the background. On each program change
 * the current value is written again. Public entry points catch exceptions, log them and report
 * false.
 */
using Microsoft.Maui.ApplicationModel;
using RENBEVIA.Foundation.ActivityDetection.Abstractions;
using RENBEVIA.Foundation.ActivityDetection.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.ActivityDetection
{
    /// <summary>
    /// Subclasses supply the platform calls; they push detected values back through
    /// OnMotionInformationChanged.
    /// </summary>
    internal abstract class ActivityDetectionManager : IActivityDetectionService
    {
        /// <summary>
        /// Set by StartActivityDetection and cleared by StopActivityDetection. While it is null,
        /// every write to the devices returns without doing anything.
        /// </summary>
        private IHearingSystem _hearingSystem;

        public event EventHandler<MotionInformation> MotionInformationChanged;
        public event EventHandler<ErrorType> ErrorOccurred;

        public MotionInformation CurrentMotionInformation { get; private set; }

        public async Task<bool> RequestPermissionAsync(CancellationToken cancellationToken)
        {
            try
            {
                return await RequestPermissionNative(cancellationToken);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        public async Task<PermissionStatus> GetPermissionStatusAsync() => await GetPermissionStatusNative();

        public bool DoesOperatingSystemSupportMotionDetection()
        {
            try
            {
                return DoesOperatingSystemSupportMotionDetectionNative();
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        public async Task<bool> StartActivityDetection(CancellationToken cancellationToken, IHearingSystem hearingSystem = null)
        {
            try
            {
                // Without a hearing system, detection still runs and only the events and
                // CurrentMotionInformation are updated.
                if (hearingSystem is not null)
                {
                    // This is stored before the capability check, so the field stays set even when
                    // this start returns false. A later stop then writes to it and clears it.
                    _hearingSystem = hearingSystem;

                    var hearingSystemSupportsWriting = await DoesHearingSystemSupportWritingMotionInformationAsync(hearingSystem, cancellationToken);
                    if (hearingSystemSupportsWriting)
                        hearingSystem.Program().Changed += OnProgramChanged;
                    else
                    {
                        Log.Message("Hearing System does not support Activity Detection.");
                        return false;
                    }
                }
                // This only reads the status and never prompts, so callers must call
                // RequestPermissionAsync beforehand. The program-change subscription made above is
                // kept if this or a later check fails.
                if (await GetPermissionStatusAsync() != PermissionStatus.Granted)
                {
                    Log.Message("Permission not granted for Activity Detection.");
                    return false;
                }

                if (!IsActivityDetectionSupportedByOsNative())
                {
                    Log.Message("Phone does not support Activity Detection.");
                    return false;
                }

                var couldBeStarted = await StartActivityDetectionNative(cancellationToken);
                if (!couldBeStarted) Log.Message("Activity Detection could not be started.");
                return couldBeStarted;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        public async Task<bool> StopActivityDetection(CancellationToken cancellationToken)
        {
            try
            {
                // The value is reset to Unknown before the native stop so the devices are told
                // detection has ended. WriteMotionInfoAsync catches its own exceptions, so a
                // failed write does not prevent the native stop.
                CurrentMotionInformation = MotionInformation.Unknown;
                await WriteMotionInfoAsync(_hearingSystem, CurrentMotionInformation, cancellationToken,
                    ReceiverSide.BothSides);
                var couldBeStopped = await StopActivityDetectionNative(cancellationToken);
                if (_hearingSystem is not null)
                {
                    _hearingSystem.Program().Changed -= OnProgramChanged;
                    _hearingSystem = null;
                }
                return couldBeStopped;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }
        }

        protected abstract Task<bool> StartActivityDetectionNative(CancellationToken cancellationToken);
        protected abstract bool IsActivityDetectionSupportedByOsNative();
        protected abstract Task<bool> StopActivityDetectionNative(CancellationToken cancellationToken);
        protected abstract Task<bool> RequestPermissionNative(CancellationToken cancellationToken);
        protected abstract Task<PermissionStatus> GetPermissionStatusNative();

        private static async Task<bool> DoesHearingSystemSupportWritingMotionInformationAsync(IHearingSystem hearingSystem,
            CancellationToken cancellationToken)
        {
            // Queries one capability per side, and all sides run concurrently. If any query
            // throws, WhenAll rethrows and the caller's catch returns false. With no sides,
            // TrueForAll yields true.
            var tasks = hearingSystem.Sides.Select(side =>
                hearingSystem.Motion().CanWriteInformationAsync(side, cancellationToken).AsTask()).ToList();
            await Task.WhenAll(tasks);
            return tasks.TrueForAll(task => task.Result);
        }

        protected abstract bool DoesOperatingSystemSupportMotionDetectionNative();

        protected static async Task WriteMotionInfoAsync(IHearingSystem hearingSystem, MotionInformation motionInformation, CancellationToken cancellationToken,
            ReceiverSide receiverSide = ReceiverSide.BothSides)
        {
            try
            {
                if (hearingSystem is null) return;
                foreach (var side in hearingSystem.Sides)
                {
                    // The method stops at the first side that is not connected. For example, with
                    // sides left and right, a disconnected right side means left has already been
                    // written when the method returns. A disconnected left side means nothing is
                    // written at all.
                    var status = hearingSystem.DeviceState().GetConnectionStatus(side);
                    if (status != ConnectionStatus.Connected)
                    {
                        Log.Message("Hearing system is not connected. Do not write motion information.", hearingSystem.ToString(side));
                        return;
                    }

                    await hearingSystem.Motion().WriteAsync(motionInformation, cancellationToken, side.ToReceiverSide());
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }


        /// <summary>
        /// Logs the error, then passes it to ErrorOccurred subscribers through
        /// InvokeAsFireAndForget.
        /// </summary>
        protected internal void OnErrorOccurred(object sender, ErrorType errorType)
        {
            Log.Error($"Error occurred: {errorType}.");
            ErrorOccurred?.InvokeAsFireAndForget(sender, errorType);
        }

        protected internal void OnMotionInformationChanged(object sender, MotionInformation motionInformation)
        {
            // Every report is logged, including duplicates that the next line drops.
            Log.Message($"Motion Information changed to {motionInformation}");
            // Repeated reports of the same value are ignored. For example, Slow followed by Slow
            // raises one event and one write.
            if (motionInformation == CurrentMotionInformation) return;
            CurrentMotionInformation = motionInformation;
            MotionInformationChanged?.InvokeAsFireAndForget(sender, motionInformation);

            // Not awaited, so the platform callback is not blocked by the write. The write is
            // limited to 10 seconds, and _hearingSystem is read when the task runs, not when it is
            // queued.
            Task.Run(async () => await WriteMotionInfoAsync(_hearingSystem, motionInformation,
                    new CancellationTokenSource(10000).Token, ReceiverSide.BothSides));
        }

        private void OnProgramChanged(object sender, ProgramInfoChangedArgs programInfoChangedArgs)
        {
            Log.Message($"Program changed to {programInfoChangedArgs.ProgramId} for {programInfoChangedArgs.Side} " +
                        $"hearing aid. Set current activity {CurrentMotionInformation} again.",
                _hearingSystem.ToString());

            // Sends the unchanged current value again after every program change, limited to 3
            // seconds.
            Task.Run(async () => await WriteMotionInfoAsync(_hearingSystem, CurrentMotionInformation,
                    new CancellationTokenSource(3000).Token, programInfoChangedArgs.Side.ToReceiverSide()));
        }
    }
}
