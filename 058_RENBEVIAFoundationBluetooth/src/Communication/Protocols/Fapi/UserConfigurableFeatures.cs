/*
 * Writes user-adjustable settings to one side of a hearing system over the FAPI layer, and builds
 * or parses FAPI queries for the range and shape values of those settings. Each method first looks
 * up the version of the contract whose Id equals Service.Id and uses it to pick a generated type.
 * Versions 2.5 and 3.0 to 3.3 have their own Communication_ and SettingViewer_ types, and every
 * other version falls back to the 4_0 types. The Write methods follow the same steps: create a
 * generator in permanent-setting mode, serialize one command, send it with WriteDataAsync, and
 * treat error code 0 from a viewer over that same request as success. The Set…Request methods only
 * add queries to a generator the caller supplies, and the Get…Result methods only read from a
 * viewer the caller supplies, so sending the request between the two is the caller's job.
 * EnableStandbyAsync adds a race between the write, a shutdown event for the side and a
 * five-second timer.
 */
using FapiProtocol.Core.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures;
using static FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    /// <summary>
    /// Holds no state beyond the two injected factories. Each Write method and EnableStandbyAsync
    /// creates its own generator from the first factory, so concurrent calls do not share request
    /// objects through this class. The version is looked up again on every call instead of being
    /// cached, so a contract list that changes between calls is honoured.
    /// </summary>
    internal class UserConfigurableFeatures : IUserConfigurableFeatures
    {
        /// <summary>
        /// Supplies a fresh IFapiRequestGenerator on each Create call. The Write methods and
        /// EnableStandbyAsync call Create once per operation and switch the result to
        /// AsPermanentSetting before picking a versioned service on it. The Set…Request methods do
        /// not use it, because they work on a generator the caller passes in.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        /// <summary>
        /// Wraps a FapiRequest that has already been written in an IFapiSettingViewer. The
        /// versioned SettingViewer_ types selected on that viewer expose the per-command ErrorCode
        /// the Write methods check. GetSlnfResponseNN also uses it, creating a new viewer on each
        /// call.
        /// </summary>
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        /// <summary>
        /// The constructor does not check for null. A null factory only throws later, at the first
        /// Create call made by a method that needs it, not here.
        /// </summary>
        public UserConfigurableFeatures(
            IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        /// <summary>
        /// Sends the go-to-standby command to one side and reports whether standby took effect. The
        /// device may drop the link instead of replying, so a Shutdown event for the side counts as
        /// success. A 5000 ms timer linked to the caller's token bounds the wait, and the command's
        /// error code is read only after the wait ends without a shutdown or timer result. Returns
        /// false when the timer fires while the side is still connected, or when the service
        /// version is missing. Throws OperationFailedException when no contracts come back, or when
        /// the write returns false while the side is still connected.
        /// </summary>
        public async Task<bool> EnableStandbyAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Completed with true by the handler built on the next lines, once this side reports
            // Shutdown. It is one of the three tasks raced at WhenAny, and it is checked first
            // afterwards, so a shutdown outranks both the timer and the write.
            var connectionTaskCompletion = new TaskCompletionSource<bool>();
            // Completed only by the cancellation callback registered below: false when the side
            // was still Connected as the token fired, and true when it had already left that
            // state. TrySetResult means a second attempt to set it would simply be ignored.
            var timeoutTaskCompletion = new TaskCompletionSource<bool>();
            // The handler is created here, but it is subscribed only after the version check
            // passes. The finally block removes it on every exit path, including the early false
            // return and any thrown exception.
            var connectionStatusChangedHandler = DeviceStateManagerOnConnectionStatusChanged(side, connectionTaskCompletion);
            // Cancels itself 5000 ms after creation, whatever the caller's token does. The
            // countdown starts here, before contract discovery, so discovery time counts against
            // the same five seconds as the write.
            var fiveSecondTimeout = new CancellationTokenSource(5000);
            // Cancels as soon as either the caller cancels or the five seconds pass, so the
            // callback, the contract lookup and the write all react to both. The using declaration
            // disposes only this linked source when the method exits.
            using var cancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, fiveSecondTimeout.Token);
            try
            {
                // Runs when the linked token is cancelled, and .NET runs it at once on this thread
                // if the token is already cancelled when it is registered. The connection status
                // at the moment of firing decides the outcome: an expiry while still connected is
                // a failure, and an expiry after the link is gone is reported as success.
                cancellationTokenSource.Token.Register(() =>
                               {
                                   // Example: the timer fires at 5000 ms and
                                   // GetConnectionStatus(side) still returns Connected, so
                                   // timeoutTaskCompletion gets false and the method returns
                                   // false. If the status is anything else at that moment, it gets
                                   // true.
                                   if (hearingSystem.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected)
                                   {
                                       Log.Error($"Standby exceeded timeout.", hearingSystem.ToString(side));
                                       timeoutTaskCompletion.TrySetResult(false);
                                   }
                                   else
                                   {
                                       Log.Error($"Device is already disconnected.", hearingSystem.ToString(side));
                                       timeoutTaskCompletion.TrySetResult(true);
                                   }
                               });

                // Uses the linked token, so slow contract discovery is cut short by the same
                // five-second limit as the write, and also by caller cancellation.
                var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationTokenSource.Token);

                // A null list means services could not be discovered, and that throws. A list
                // without this service only returns false a few lines below, so callers see two
                // different kinds of failure.
                if (contracts == null)
                {
                    throw new OperationFailedException("Fapi Services cannot be discovered.");
                }
                // Takes the first contract whose Id equals this service's Id. If none matches, the
                // null-conditional operator leaves version null instead of throwing.
                Version version = contracts.FirstOrDefault(c => c.Id ==(long)Service.Id)?.Version;

                if (version == null)
                {
                    Log.Error("UserConfigurableFeatures Service version is null.", hearingSystem.ToString(side));
                    return false;
                }
                Log.Message($"Writing EnableStandBy via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));
                // Subscribed only now, after the early exits, so a Shutdown raised before this
                // line never reaches the handler. In that case the outcome depends on the timer
                // callback or the write.
                hearingSystem.DeviceState().ConnectionStatusChanged += connectionStatusChangedHandler;
                // A new generator is switched to permanent-setting mode before a versioned service
                // is selected on it. The same generator serializes the queued standby command
                // further down.
                var fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                    .AsPermanentSetting();
                // Version mapping: 2.5 and 3.0 through 3.3 use their own Communication_ type, and
                // every other version uses Communication_4_0, for example 2.0, 3.4, 1.0 or 5.2.
                // Every branch sends the same standby command with YesNoStep.No; only the layout
                // type differs.
                switch (version.Major)
                {
                    case 2:
                        switch (version.Minor)
                        {
                            case 5:
                                fapiCommunication.SelectService<Communication_2_5>()
                                                 .SendGotoStandbyCommand(YesNoStep.No);
                                break;
                            // Any 2.x other than 2.5, such as 2.0 or 2.7, is sent with the 4_0
                            // layout.
                            default:
                                fapiCommunication.SelectService<Communication_4_0>()
                                                 .SendGotoStandbyCommand(YesNoStep.No);
                                break;
                        }

                        break;

                    // Minor versions 0 to 3 of major 3 each have a dedicated type.
                    case 3:
                        switch (version.Minor)
                        {
                            case 0:
                                fapiCommunication.SelectService<Communication_3_0>()
                                                 .SendGotoStandbyCommand(YesNoStep.No);
                                break;
                            case 1:
                                fapiCommunication.SelectService<Communication_3_1>()
                                                 .SendGotoStandbyCommand(YesNoStep.No);
                                break;
                            case 2:
                                fapiCommunication.SelectService<Communication_3_2>()
                                                 .SendGotoStandbyCommand(YesNoStep.No);
                                break;
                            case 3:
                                fapiCommunication.SelectService<Communication_3_3>()
                                                 .SendGotoStandbyCommand(YesNoStep.No);
                                break;
                            // A 3.x minor above 3, such as 3.4, also falls back to the 4_0 layout.
                            default:
                                fapiCommunication.SelectService<Communication_4_0>()
                                                 .SendGotoStandbyCommand(YesNoStep.No);
                                break;
                        }

                        break;

                    // Every major other than 2 and 3, lower or higher, including 4, uses the 4_0
                    // layout.
                    default:
                        fapiCommunication.SelectService<Communication_4_0>()
                                         .SendGotoStandbyCommand(YesNoStep.No);
                        break;
                }


                // The request is kept in a variable because the setting viewer built later reads
                // the standby error code from this same object.
                FapiRequest fapiRequest = fapiCommunication.SerializeFapiCommunicationRequest();
                // Started but not awaited, so the write runs while the method waits for whichever
                // of the three outcomes comes first.
                var writeTask = hearingSystem.Fapi()
                                              .WriteDataAsync(side, fapiRequest, cancellationTokenSource.Token);

                // WhenAny does not throw when the write faults or is cancelled. Such a fault only
                // comes out at the later await of writeTask, and that await happens only while the
                // side is still connected.
                await Task.WhenAny(connectionTaskCompletion.Task, writeTask, timeoutTaskCompletion.Task);

                // lost connection -> standby active
                if (connectionTaskCompletion.Task.IsCompleted)
                {
                    Log.Message("We have lost the connection before receiving a standby response - return true as standby is obviously active.", hearingSystem.ToString(side));
                    return true;
                }

                // Checked after the connection task, so when a shutdown and the timer have both
                // completed, the shutdown wins and the method returns true.
                if (timeoutTaskCompletion.Task.IsCompleted)
                {
                    // The task is already complete, so reading Result returns the stored value
                    // without blocking: false while still connected at expiry, true otherwise.
                    return timeoutTaskCompletion.Task.Result;
                }

                // A failed write counts only while the side is still connected; once it has
                // dropped, the missing reply is taken as standby having worked, as in the
                // registration callback above.
                if (hearingSystem.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected)
                {
                    bool result = await writeTask;
                    if (!result)
                    {
                        throw new OperationFailedException("Request failed unexpectedly.");
                    }
                }

                // Reached after the write finished and succeeded while the side was still
                // connected, or when the side was no longer Connected at the check above, in which
                // case writeTask is not awaited.
                IFapiSettingViewer fapiSetting = _fapiSettingViewerFactory.Create(fapiRequest);

                int errorCode;
                // This mapping must match the one used to build the request so that the viewer
                // type fits the request layout. For example, 3.2 pairs Communication_3_2 with
                // SettingViewer_3_2, and 2.0 pairs the two 4_0 types.
                switch (version.Major)
                {
                    case 2:
                        switch (version.Minor)
                        {
                            case 5:
                                // Reads the error code of the standby entry from the 2.5 viewer.
                                // GetValueOrDefault turns a missing code into 0.
                                errorCode = fapiSetting.SelectService<SettingViewer_2_5>()
                                                       .GotoStandby
                                                       .ErrorCode.GetValueOrDefault();
                                break;
                            default:
                                errorCode = fapiSetting.SelectService<SettingViewer_4_0>()
                                                       .GotoStandby
                                                       .ErrorCode.GetValueOrDefault();
                                break;
                        }

                        break;

                    case 3:
                        switch (version.Minor)
                        {
                            case 0:
                                errorCode = fapiSetting.SelectService<SettingViewer_3_0>()
                                                       .GotoStandby
                                                       .ErrorCode.GetValueOrDefault();
                                break;
                            case 1:
                                errorCode = fapiSetting.SelectService<SettingViewer_3_1>()
                                                       .GotoStandby
                                                       .ErrorCode.GetValueOrDefault();
                                break;
                            case 2:
                                errorCode = fapiSetting.SelectService<SettingViewer_3_2>()
                                                       .GotoStandby
                                                       .ErrorCode.GetValueOrDefault();
                                break;
                            case 3:
                                errorCode = fapiSetting.SelectService<SettingViewer_3_3>()
                                                       .GotoStandby
                                                       .ErrorCode.GetValueOrDefault();
                                break;
                            default:
                                errorCode = fapiSetting.SelectService<SettingViewer_4_0>()
                                                       .GotoStandby
                                                       .ErrorCode.GetValueOrDefault();
                                break;
                        }
                        break;
                    default:
                        errorCode = fapiSetting.SelectService<SettingViewer_4_0>()
                                               .GotoStandby
                                               .ErrorCode.GetValueOrDefault();
                        break;
                }

                // A missing error code has already become 0, so a reply without one counts as
                // success here.
                bool success = errorCode == 0;
                // The placeholder at the end of this message prints the success flag, not the
                // numeric error code.
                Log.Message($"Wrote EnableStandBy via FAPI UserConfigurableFeatures Service {version} with Error Code {success}.", hearingSystem.ToString(side));
                return success;
            }
            finally
            {
                // Runs on every exit, including the early false return and exceptions from
                // discovery or the write, so the handler never outlives the call.
                hearingSystem.DeviceState().ConnectionStatusChanged -= connectionStatusChangedHandler;
            }
        }

        /// <summary>
        /// Reads the sound-balance range from a viewer the caller built over a request that has
        /// already been sent, and casts the entry's ID to VolumeControlStepSize. Unlike the Write
        /// methods it does not throw on missing contracts: null contracts and a missing service
        /// version both give UnknownOrNotSet, and the viewer is not touched in those cases.
        /// </summary>
        public VolumeControlStepSize GetSoundBalanceRangeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
        {
            // A null list is treated as not available here, not as an error.
            if (contracts == null)
            {
                return VolumeControlStepSize.UnknownOrNotSet;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                // The version-null log here has no side context, because no hearing system is
                // passed in.
                Log.Error($"{Service.Name} Version is null.");
                return VolumeControlStepSize.UnknownOrNotSet;
            }

            // Only exact version matches return early. A 2.x other than 2.5 leaves the inner
            // switch through break and, like 3.4 or major 4, ends at the 4_0 read at the bottom.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // The ID is cast straight to VolumeControlStepSize, so the enum must
                            // use the same numbers as the IDs in the ScRange entry.
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_2_5>().ScRange.EnsureSuccessValue.ID;
                    }

                    // Reached for 2.0, 2.6 and any other 2.x without its own case.
                    break;

                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_0>().ScRange.EnsureSuccessValue.ID;
                        case 1:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_1>().ScRange.EnsureSuccessValue.ID;
                        case 2:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_2>().ScRange.EnsureSuccessValue.ID;
                        case 3:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_3>().ScRange.EnsureSuccessValue.ID;
                    }

                    // Reached for 3.x minors above 3, which also fall through to the 4_0 read.
                    break;
            }

            // Fallback for every version without its own case, for example 2.1, 3.7 or 4.0.
            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_4_0>().ScRange.EnsureSuccessValue.ID;
        }

        /// <summary>
        /// Reads the configured sound-balance shape as a raw byte ID instead of an enum. Null
        /// contracts and a missing version both return 0, so 0 also stands for "not available".
        /// </summary>
        public byte GetSoundBalanceShapeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
        {
            if (contracts == null)
            {
                return 0;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return 0;
            }

            // Same fall-through layout as GetSoundBalanceRangeResult: 2.5 and 3.0 to 3.3 read
            // their own viewer type, and everything else drops to the 4_0 read.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // The ID of the ConfiguredScShape entry is converted to byte with an
                            // explicit cast.
                            return (byte)settingsViewer.SelectService<SettingViewer_2_5>().ConfiguredScShape.EnsureSuccessValue.ID;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            return (byte)settingsViewer.SelectService<SettingViewer_3_0>().ConfiguredScShape.EnsureSuccessValue.ID;
                        case 1:
                            return (byte)settingsViewer.SelectService<SettingViewer_3_1>().ConfiguredScShape.EnsureSuccessValue.ID;
                        case 2:
                            return (byte)settingsViewer.SelectService<SettingViewer_3_2>().ConfiguredScShape.EnsureSuccessValue.ID;
                        case 3:
                            return (byte)settingsViewer.SelectService<SettingViewer_3_3>().ConfiguredScShape.EnsureSuccessValue.ID;
                    }

                    break;
            }

            // Default path for versions without a dedicated case, for example 2.0, 3.4 or 4.2.
            return (byte)settingsViewer.SelectService<SettingViewer_4_0>().ConfiguredScShape.EnsureSuccessValue.ID;
        }

        /// <summary>
        /// Reads the TinVcRange entry from the caller's viewer and casts its ID to
        /// VolumeControlStepSize. Null contracts or a missing version give UnknownOrNotSet without
        /// touching the viewer.
        /// </summary>
        public VolumeControlStepSize GetTinnitusVolumeControlRangeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
        {
            if (contracts == null)
            {
                return VolumeControlStepSize.UnknownOrNotSet;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return VolumeControlStepSize.UnknownOrNotSet;
            }

            // Same version mapping as the other Result methods. A 2.x other than 2.5 breaks out of
            // the inner switch and reaches the 4_0 read.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_2_5>().TinVcRange.EnsureSuccessValue.ID;
                    }

                    break;
                
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_0>().TinVcRange.EnsureSuccessValue.ID;
                        case 1:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_1>().TinVcRange.EnsureSuccessValue.ID;
                        case 2:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_2>().TinVcRange.EnsureSuccessValue.ID;
                        case 3:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_3>().TinVcRange.EnsureSuccessValue.ID;
                    }

                    break;
            }

            // Fallback read for every version without a dedicated branch.
            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_4_0>().TinVcRange.EnsureSuccessValue.ID;
        }

        /// <summary>
        /// Reads the VcRange entry from the caller's viewer and casts its ID to
        /// VolumeControlStepSize. It reads the entry that SetVolumeControlRangeRequest queues with
        /// GetVcRange.
        /// </summary>
        public VolumeControlStepSize GetVolumeControlRangeResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
        {
            if (contracts == null)
            {
                return VolumeControlStepSize.UnknownOrNotSet;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return VolumeControlStepSize.UnknownOrNotSet;
            }

            // Example: version 3.3 returns from the SettingViewer_3_3 case, while version 3.5
            // leaves the inner switch and reads through SettingViewer_4_0.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_2_5>().VcRange.EnsureSuccessValue.ID;
                    }

                    break;
                
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_0>().VcRange.EnsureSuccessValue.ID;
                        case 1:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_1>().VcRange.EnsureSuccessValue.ID;
                        case 2:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_2>().VcRange.EnsureSuccessValue.ID;
                        case 3:
                            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_3_3>().VcRange.EnsureSuccessValue.ID;
                    }

                    break;
            }

            // Fallback read for versions with no own case.
            return (VolumeControlStepSize)settingsViewer.SelectService<SettingViewer_4_0>().VcRange.EnsureSuccessValue.ID;
        }

        /// <summary>
        /// Adds a GetScRange query to the caller's generator using the versioned service, then
        /// returns that same generator so calls can be chained. Nothing is sent here. With null
        /// contracts or no matching service the generator comes back unchanged, so the caller's
        /// request simply lacks this query.
        /// </summary>
        public IFapiRequestGenerator SetSoundBalanceRangeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            // A null list is not an error in the Set…Request methods; the caller's generator
            // passes through untouched.
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return fapiRequestGenerator;
            }

            // Each inner switch here has an explicit default, unlike the fall-through in the
            // Get…Result methods. The resulting mapping is the same: 2.5 and 3.0 to 3.3 use their
            // own types, and any other version uses 4_0.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            fapiRequestGenerator.SelectService<Communication_2_5>()
                                .GetScRange();
                            break;
                        // Example: version 2.0 queues the query through Communication_4_0.
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                .GetScRange();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            fapiRequestGenerator.SelectService<Communication_3_0>()
                                .GetScRange();
                            break;
                        case 1:
                            fapiRequestGenerator.SelectService<Communication_3_1>()
                                .GetScRange();
                            break;
                        case 2:
                            fapiRequestGenerator.SelectService<Communication_3_2>()
                                .GetScRange();
                            break;
                        case 3:
                            fapiRequestGenerator.SelectService<Communication_3_3>()
                                .GetScRange();
                            break;
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                .GetScRange();
                            break;
                    }
                    break;
                // Majors other than 2 and 3 queue through Communication_4_0.
                default:
                    fapiRequestGenerator.SelectService<Communication_4_0>()
                        .GetScRange();
                    break;
            }

            // The same instance that was passed in. This method does not change permanent-setting
            // mode or any commands queued earlier; it only adds the query.
            return fapiRequestGenerator;
        }

        /// <summary>
        /// Adds GetConfiguredScShape to the caller's generator and returns that generator.
        /// GetSoundBalanceShapeResult reads the matching ConfiguredScShape entry from a viewer over
        /// the request once it has been sent.
        /// </summary>
        public IFapiRequestGenerator SetSoundBalanceShapeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return fapiRequestGenerator;
            }

            // Example: 3.1 uses Communication_3_1, while 3.9 and 6.0 both use Communication_4_0.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            fapiRequestGenerator.SelectService<Communication_2_5>()
                                                .GetConfiguredScShape();
                            break;
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                                .GetConfiguredScShape();
                            break;
                    }
                    break;

                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            fapiRequestGenerator.SelectService<Communication_3_0>()
                                                .GetConfiguredScShape();
                            break;
                        case 1:
                            fapiRequestGenerator.SelectService<Communication_3_1>()
                                                .GetConfiguredScShape();
                            break;
                        case 2:
                            fapiRequestGenerator.SelectService<Communication_3_2>()
                                                .GetConfiguredScShape();
                            break;
                        case 3:
                            fapiRequestGenerator.SelectService<Communication_3_3>()
                                                .GetConfiguredScShape();
                            break;
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                                .GetConfiguredScShape();
                            break;
                    }
                    break;
                default:
                    fapiRequestGenerator.SelectService<Communication_4_0>()
                                        .GetConfiguredScShape();
                    break;
            }

            // Returned even when nothing was queued, so callers cannot tell from the return value
            // whether the query was added.
            return fapiRequestGenerator;
        }

        /// <summary>
        /// Adds GetTinVcRange to the caller's generator and returns it.
        /// GetTinnitusVolumeControlRangeResult reads the TinVcRange entry after the request has
        /// been sent.
        /// </summary>
        public IFapiRequestGenerator SetTinnitusVolumeControlRangeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return fapiRequestGenerator;
            }
            
            // Mapping as in the other Set…Request methods: exact cases for 2.5 and 3.0 to 3.3, and
            // 4_0 for the rest.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            fapiRequestGenerator.SelectService<Communication_2_5>()
                                                .GetTinVcRange();
                            break;
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                                .GetTinVcRange();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            fapiRequestGenerator.SelectService<Communication_3_0>()
                                .GetTinVcRange();
                            break;
                        case 1:
                            fapiRequestGenerator.SelectService<Communication_3_1>()
                                .GetTinVcRange();
                            break;
                        case 2:
                            fapiRequestGenerator.SelectService<Communication_3_2>()
                                .GetTinVcRange();
                            break;
                        case 3:
                            fapiRequestGenerator.SelectService<Communication_3_3>()
                                .GetTinVcRange();
                            break;
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                .GetTinVcRange();
                            break;
                    }

                    break;
                default:
                    fapiRequestGenerator.SelectService<Communication_4_0>()
                                        .GetTinVcRange();
                    break;
            }

            // Returns the caller's generator with GetTinVcRange queued, or unchanged when the
            // version is unknown.
            return fapiRequestGenerator;
        }

        /// <summary>
        /// Adds GetVcRange to the caller's generator and returns it. GetVolumeControlRangeResult
        /// reads the VcRange entry once the request has been sent.
        /// </summary>
        public IFapiRequestGenerator SetVolumeControlRangeRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return fapiRequestGenerator;
            }

            // Example: version 2.5 queues through Communication_2_5, and version 2.4 queues
            // through Communication_4_0.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            fapiRequestGenerator.SelectService<Communication_2_5>()
                                .GetVcRange();
                            break;
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                .GetVcRange();
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            fapiRequestGenerator.SelectService<Communication_3_0>()
                                .GetVcRange();
                            break;
                        case 1:
                            fapiRequestGenerator.SelectService<Communication_3_1>()
                                .GetVcRange();
                            break;
                        case 2:
                            fapiRequestGenerator.SelectService<Communication_3_2>()
                                .GetVcRange();
                            break;
                        case 3:
                            fapiRequestGenerator.SelectService<Communication_3_3>()
                                .GetVcRange();
                            break;
                        default:
                            fapiRequestGenerator.SelectService<Communication_4_0>()
                                .GetVcRange();
                            break;
                    }

                    break;
                default:
                    fapiRequestGenerator.SelectService<Communication_4_0>()
                        .GetVcRange();
                    break;
            }

            // Returns the caller's generator with GetVcRange queued, or unchanged when the version
            // is unknown.
            return fapiRequestGenerator;
        }

        /// <summary>
        /// Writes one CROS volume position to one side as a permanent setting and returns whether
        /// the reply's error code is 0. Contract lookup and the write use the caller's token
        /// directly, without the five-second limit EnableStandbyAsync adds.
        /// </summary>
        public async Task<bool> WriteCrosVolumeAsync(IExtendedCrosVolume internalCrosVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Contracts are fetched again on every call, so the version always reflects what the
            // FAPI layer reports now.
            var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            // Missing contracts throw, while a contract list without this service returns false
            // below; the two failures reach the caller in different forms.
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            // First contract whose Id matches the service; null when there is none.
            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error("UserConfigurableFeatures Service version is null.", hearingSystem.ToString(side));
                return false;
            }
            Log.Message($"Writing Cros Volume {internalCrosVolume} via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));
            
            // A fresh generator per call, switched to permanent-setting mode before the versioned
            // service is chosen.
            var fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                .AsPermanentSetting();

            // The single Position byte fills all six arguments of the command. For example, a
            // position of 7 sends 7 in each of the six places.
            byte slidervalue = internalCrosVolume.Position;
            FapiRequest request;
            // Each branch builds and serializes in one chain, with the same version mapping as
            // EnableStandbyAsync: 2.5 and 3.0 to 3.3 use their own types, and everything else uses
            // 4_0.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            request = fapiCommunication
                                      .SelectService<Communication_2_5>()
                                      .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication
                                      .SelectService<Communication_4_0>()
                                      .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                                      .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            request = fapiCommunication
                                      .SelectService<Communication_3_0>()
                                      .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        case 1:
                            request = fapiCommunication
                                      .SelectService<Communication_3_1>()
                                      .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        case 2:
                            request = fapiCommunication
                                      .SelectService<Communication_3_2>()
                                      .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        case 3:
                            request = fapiCommunication
                                      .SelectService<Communication_3_3>()
                                      .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication
                                      .SelectService<Communication_4_0>()
                                      .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                                      .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                default:
                    request = fapiCommunication
                              .SelectService<Communication_4_0>()
                              .SendSetCrosVcVolumeForAllHpCommand(slidervalue, slidervalue, slidervalue, slidervalue, slidervalue, slidervalue)
                              .SerializeFapiCommunicationRequest();
                    break;
            }

            // Awaited directly. A false result becomes an exception, so a false return from this
            // method only means a missing version or a non-zero error code.
            bool result = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
            if (!result)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // The viewer wraps the request object that WriteDataAsync was given, and it is created
            // only after the write has completed successfully.
            var setCrosVolumeResponse = _fapiSettingViewerFactory.Create(request);
            int errorCode;
            // The SettingViewer_ type chosen here must match the Communication_ type used to build
            // the request. For example, 3.1 uses 3_1 on both sides, and 2.2 uses 4_0 on both
            // sides.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            errorCode = setCrosVolumeResponse.SelectService<SettingViewer_2_5>()
                                                             .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setCrosVolumeResponse.SelectService<SettingViewer_4_0>()
                                                             .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            errorCode = setCrosVolumeResponse.SelectService<SettingViewer_3_0>()
                                .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                            break;
                        case 1:
                            errorCode = setCrosVolumeResponse.SelectService<SettingViewer_3_1>()
                                .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                            break;
                        case 2:
                            errorCode = setCrosVolumeResponse.SelectService<SettingViewer_3_2>()
                                .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                            break;
                        case 3:
                            errorCode = setCrosVolumeResponse.SelectService<SettingViewer_3_3>()
                                .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setCrosVolumeResponse.SelectService<SettingViewer_4_0>()
                                .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                default:
                    errorCode = setCrosVolumeResponse.SelectService<SettingViewer_4_0>()
                                                    .SetCrosVcVolumeForAllHp.ErrorCode.GetValueOrDefault();
                    break;
            }

            // The log prints SliderValue, while the request carried Position.
            Log.Message($"Wrote Cros Volume {internalCrosVolume.SliderValue} via FAPI UserConfigurableFeatures Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // A missing error code has already been turned into 0 by GetValueOrDefault, so it
            // reports success.
            return errorCode == 0;
        }

        /// <summary>
        /// Sets the IntelliZoom step on one side and returns true when the reply's error code is 0.
        /// It follows the same discover, build, write and read steps as the other Write methods. A
        /// missing service version returns false with its own log text.
        /// </summary>
        public async Task<bool> WriteIntelliZoomAsync(Shared.Abstractions.Models.IntelliZoom intelliZoom, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error("IntelliZoom Service version is null.", hearingSystem.ToString(side));
                return false;
            }
            Log.Message($"Writing IntelliZoom {intelliZoom} via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));
            // A new permanent-setting generator per call, the same as in the other Write methods.
            IFapiRequestGenerator fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                .AsPermanentSetting();

            FapiRequest request;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // The model value is cast to int and then to the version's
                            // CommandInput_IntelliZoomValueStep enum. Members are therefore
                            // matched by number, not by name, so both enums must give each step
                            // the same numeric value.
                            request = fapiCommunication
                                      .SelectService<Communication_2_5>()
                                      .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_2_5)(int)intelliZoom)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication
                                      .SelectService<Communication_4_0>()
                                      .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_4_0)(int)intelliZoom)
                                      .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            request = fapiCommunication
                                      .SelectService<Communication_3_0>()
                                      .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_3_0)(int)intelliZoom)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        case 1:
                            request = fapiCommunication
                                      .SelectService<Communication_3_1>()
                                      .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_3_1)(int)intelliZoom)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        case 2:
                            request = fapiCommunication
                                      .SelectService<Communication_3_2>()
                                      .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_3_2)(int)intelliZoom)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        case 3:
                            request = fapiCommunication
                                      .SelectService<Communication_3_3>()
                                      .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_3_3)(int)intelliZoom)
                                      .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            // Example: version 3.4 builds the command with
                            // CommandInput_IntelliZoomValueStep_4_0 and Communication_4_0.
                            request = fapiCommunication
                                      .SelectService<Communication_4_0>()
                                      .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_4_0)(int)intelliZoom)
                                      .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                default:
                    request = fapiCommunication
                              .SelectService<Communication_4_0>()
                              .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_4_0)(int)intelliZoom)
                              .SerializeFapiCommunicationRequest();
                    break;
            }

            // A false write throws OperationFailedException instead of returning false.
            bool result = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
            if (!result)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // Created over the request that was just written. SetIntelliZoom1D is then read
            // through the SettingViewer_ type that matches the version.
            var setIntelliZoomResponse = _fapiSettingViewerFactory.Create(request);
            int errorCode;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            errorCode = setIntelliZoomResponse.SelectService<SettingViewer_2_5>()
                                .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setIntelliZoomResponse.SelectService<SettingViewer_4_0>()
                                .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            errorCode = setIntelliZoomResponse.SelectService<SettingViewer_3_0>()
                                .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                            break;
                        case 1:
                            errorCode = setIntelliZoomResponse.SelectService<SettingViewer_3_1>()
                                .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                            break;
                        case 2:
                            errorCode = setIntelliZoomResponse.SelectService<SettingViewer_3_2>()
                                .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                            break;
                        case 3:
                            errorCode = setIntelliZoomResponse.SelectService<SettingViewer_3_3>()
                                .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setIntelliZoomResponse.SelectService<SettingViewer_4_0>()
                                .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                default:
                    errorCode = setIntelliZoomResponse.SelectService<SettingViewer_4_0>()
                                                      .SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
                    break;
            }

            Log.Message($"Wrote IntelliZoom {intelliZoom} via FAPI UserConfigurableFeatures Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // True only for error code 0; a missing code also counts as 0.
            return errorCode == 0;
        }

        /// <summary>
        /// Switches the active hearing program on one side. The ProgramId is sent as its integer
        /// value with YesNoStep.No, and the method returns true when the reply's error code is 0.
        /// </summary>
        public async Task<bool> WriteProgramAsync(ProgramId id, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error("UserConfigurableFeatures Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Writing ProgramId {id} via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));
            var fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                .AsPermanentSetting();
            FapiRequest request;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // (int)id passes the enum's number unchanged, so ProgramId's numbers
                            // are the values that reach the command.
                            request = fapiCommunication.SelectService<Communication_2_5>()
                                .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            request = fapiCommunication.SelectService<Communication_3_0>()
                                .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 1:
                            request = fapiCommunication.SelectService<Communication_3_1>()
                                .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 2:
                            request = fapiCommunication.SelectService<Communication_3_2>()
                                .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 3:
                            request = fapiCommunication.SelectService<Communication_3_3>()
                                .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            // A 3.x minor above 3 is written through Communication_4_0.
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                default:
                    request = fapiCommunication.SelectService<Communication_4_0>()
                        .SendSetActiveHearingProgramCommand((int)id, YesNoStep.No)
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            // A false write throws; only a missing version or a non-zero error code return false
            // from this method.
            bool result = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
            if (!result)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // A viewer over the written request, read through SetActiveHearingProgram for the
            // matching version.
            var setProgramResult = _fapiSettingViewerFactory.Create(request);
            int errorCode;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            errorCode = setProgramResult.SelectService<SettingViewer_2_5>()
                                .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setProgramResult.SelectService<SettingViewer_4_0>()
                                .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            errorCode = setProgramResult.SelectService<SettingViewer_3_0>()
                                .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                            break;
                        case 1:
                            errorCode = setProgramResult.SelectService<SettingViewer_3_1>()
                                .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                            break;
                        case 2:
                            errorCode = setProgramResult.SelectService<SettingViewer_3_2>()
                                .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                            break;
                        case 3:
                            errorCode = setProgramResult.SelectService<SettingViewer_3_3>()
                                .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setProgramResult.SelectService<SettingViewer_4_0>()
                                .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                default:
                    errorCode = setProgramResult.SelectService<SettingViewer_4_0>()
                        .SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
                    break;
            }
                

            Log.Message($"Wrote ProgramId {id} via FAPI UserConfigurableFeatures Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // Zero, including a missing error code, counts as success.
            return errorCode == 0;
        }

        /// <summary>
        /// Sets the side-look narrow focus mode on one side. Each Slnf value needs a different
        /// command and reply entry, so building the request and reading the error code are moved
        /// into per-version helpers, GetSlnfRequestNN and GetSlnfResponseNN. Both helpers are
        /// chosen by the same version mapping.
        /// </summary>
        public async Task<bool> WriteSlnfInfoAsync(Slnf slnf, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error("UserConfigurableFeatures Service version is null.", hearingSystem.ToString(side));
                return false;
            }
            Log.Message($"Writing Slnf {slnf} via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));

            // The generator is created in permanent-setting mode here; the helpers only select a
            // service on it and queue a command.
            var fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                .AsPermanentSetting();
            // The version mapping picks a helper instead of a service type directly. Example: 3.2
            // calls GetSlnfRequest32, and 2.0 calls GetSlnfRequest40.
            FapiRequest request;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // Each helper returns null when slnf is not one of Off, Front, Left,
                            // Back or Right.
                            request = GetSlnfRequest25(slnf, fapiCommunication);
                            break;
                        default:
                            request = GetSlnfRequest40(slnf, fapiCommunication);
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            request = GetSlnfRequest30(slnf, fapiCommunication);
                            break;
                        case 1:
                            request = GetSlnfRequest31(slnf, fapiCommunication);
                            break;
                        case 2:
                            request = GetSlnfRequest32(slnf, fapiCommunication);
                            break;
                        case 3:
                            request = GetSlnfRequest33(slnf, fapiCommunication);
                            break;
                        default:
                            request = GetSlnfRequest40(slnf, fapiCommunication);
                            break;
                    }

                    break;
                default:
                    request = GetSlnfRequest40(slnf, fapiCommunication);
                    break;
            }


            // A false write throws, as in the other Write methods.
            bool result = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
            if (!result)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // Starts at 0 and is passed into the response helper, which returns it unchanged when
            // slnf matches none of its five cases.
            int errorCode=0;
            // The response helper has to follow the same version mapping as the request helper so
            // that the viewer type fits the request layout.
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // Passes the same slnf, so the helper reads the entry of the command
                            // that was actually sent.
                            errorCode = GetSlnfResponse25(slnf, request, errorCode);
                            break;
                        default:
                            errorCode = GetSlnfResponse40(slnf, request, errorCode);
                            break;
                    }

                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            errorCode = GetSlnfResponse30(slnf, request, errorCode);
                            break;
                        case 1:
                            errorCode = GetSlnfResponse31(slnf, request, errorCode);
                            break;
                        case 2:
                            errorCode = GetSlnfResponse32(slnf, request, errorCode);
                            break;
                        case 3:
                            errorCode = GetSlnfResponse33(slnf, request, errorCode);
                            break;
                        default:
                            errorCode = GetSlnfResponse40(slnf, request, errorCode);
                            break;
                    }

                    break;
                default:
                    errorCode = GetSlnfResponse40(slnf, request, errorCode);
                    break;
            }

            Log.Message($"Wrote Slnf {slnf} via FAPI UserConfigurableFeatures Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // True for 0, which also covers a missing error code and a mode outside the five
            // handled cases.
            return errorCode == 0;
        }

        /// <summary>
        /// Writes a sound-balance position to one side with YesNoStep.No and returns whether the
        /// reply's error code is 0. It follows the same discover, build, write and read steps as
        /// the other Write methods.
        /// </summary>
        public async Task<bool> WriteSoundBalanceAsync(IExtendedSoundBalance soundBalance, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error("UserConfigurableFeatures Service version is null.", hearingSystem.ToString(side));
                return false;
            }
            Log.Message($"Writing SoundBalance {soundBalance} via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));
         
            var fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                .AsPermanentSetting();

            FapiRequest request;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // Position goes into the command as given; this method does no range
                            // check on it.
                            request = fapiCommunication.SelectService<Communication_2_5>()
                                .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            request = fapiCommunication.SelectService<Communication_3_0>()
                                .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 1:
                            request = fapiCommunication.SelectService<Communication_3_1>()
                                .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 2:
                            request = fapiCommunication.SelectService<Communication_3_2>()
                                .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 3:
                            request = fapiCommunication.SelectService<Communication_3_3>()
                                .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            // Example: version 3.6 builds through Communication_4_0.
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                default:
                    request = fapiCommunication.SelectService<Communication_4_0>()
                        .SendSetSoundBalancePositionCommand(soundBalance.Position, YesNoStep.No)
                        .SerializeFapiCommunicationRequest();
                    break;
            }
            // A false write throws OperationFailedException.
            bool result = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
            if (!result)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }
            
            // Viewer over the written request; SetSoundBalancePosition is read through the
            // SettingViewer_ type for the version.
            var setSoundBalancePositionResponse = _fapiSettingViewerFactory.Create(request);
            int errorCode;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_2_5>()
                                .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_4_0>()
                                .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_3_0>()
                                .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 1:
                            errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_3_1>()
                                .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 2:
                            errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_3_2>()
                                .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 3:
                            errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_3_3>()
                                .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_4_0>()
                                .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                default:
                    errorCode = setSoundBalancePositionResponse.SelectService<SettingViewer_4_0>()
                        .SetSoundBalancePosition.ErrorCode.GetValueOrDefault();
                    break;
            }

            Log.Message($"Wrote SoundBalance {soundBalance} via FAPI UserConfigurableFeatures Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // Zero, including a missing error code, counts as success.
            return errorCode == 0;
        }

        /// <summary>
        /// Writes the tinnitus noiser volume position to one side with YesNoStep.No and returns
        /// whether the reply's error code is 0. Failures follow the pattern of the other Write
        /// methods.
        /// </summary>
        public async Task<bool> WriteTinnitusVolumeAsync(IExtendedTinnitusVolume tinnitusVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            
            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error("UserConfigurableFeatures Service version is null.", hearingSystem.ToString(side));
                return false;
            }


            // The log prints SliderValue, while the command below sends Position.
            Log.Message($"Writing TinnitusVolume {tinnitusVolume.SliderValue} via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));
            var fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                .AsPermanentSetting();

            FapiRequest request ;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // Position goes into the command as given; this method does no range
                            // check on it.
                            request = fapiCommunication.SelectService<Communication_2_5>()
                                .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            request = fapiCommunication.SelectService<Communication_3_0>()
                                .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 1:
                            request = fapiCommunication.SelectService<Communication_3_1>()
                                .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 2:
                            request = fapiCommunication.SelectService<Communication_3_2>()
                                .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 3:
                            request = fapiCommunication.SelectService<Communication_3_3>()
                                .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                default:
                    request = fapiCommunication.SelectService<Communication_4_0>()
                        .SendSetTinnitusNoiserVolumePositionCommand(tinnitusVolume.Position, YesNoStep.No)
                        .SerializeFapiCommunicationRequest();
                    break;
            }
            // A false write throws rather than returning false.
            bool result = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
            if (!result)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }
            
            // Viewer over the written request, read through SetTinnitusNoiserVolumePosition for
            // the matching version.
            var setTinnitusVolumePositionResponse = _fapiSettingViewerFactory.Create(request);
            int errorCode;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_2_5>()
                                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_4_0>()
                                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_3_0>()
                                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 1:
                            errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_3_1>()
                                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 2:
                            errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_3_2>()
                                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 3:
                            errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_3_3>()
                                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_4_0>()
                                .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                default:
                    errorCode = setTinnitusVolumePositionResponse.SelectService<SettingViewer_4_0>()
                        .SetTinnitusNoiserVolumePosition.ErrorCode.GetValueOrDefault();
                    break;
            }

            Log.Message($"Wrote TinnitusVolume {tinnitusVolume.SliderValue} via FAPI UserConfigurableFeatures Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // True only for error code 0; a missing code counts as 0.
            return errorCode == 0;
        }

        /// <summary>
        /// Writes the main volume position to one side with YesNoStep.No and returns whether the
        /// reply's error code is 0. It uses the same version mapping and failure handling as the
        /// other Write methods.
        /// </summary>
        public async Task<bool> WriteVolumeAsync(IExtendedVolume volume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }
            Version version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error("UserConfigurableFeatures Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            // The log prints SliderValue, while the command sends Position.
            Log.Message($"Writing Volume {volume.SliderValue} via FAPI UserConfigurableFeatures Service {version}.", hearingSystem.ToString(side));
            var fapiCommunication = _fapiRequestGeneratorFactory.Create()
                                                                .AsPermanentSetting();

            FapiRequest request;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            // Position goes into the command as given; this method does no range
                            // check on it.
                            request = fapiCommunication.SelectService<Communication_2_5>()
                                .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            request = fapiCommunication.SelectService<Communication_3_0>()
                                .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 1:
                            request = fapiCommunication.SelectService<Communication_3_1>()
                                .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 2:
                            request = fapiCommunication.SelectService<Communication_3_2>()
                                .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        case 3:
                            request = fapiCommunication.SelectService<Communication_3_3>()
                                .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                        default:
                            request = fapiCommunication.SelectService<Communication_4_0>()
                                .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                                .SerializeFapiCommunicationRequest();
                            break;
                    }

                    break;
                default:
                    // Majors other than 2 and 3 use the 4_0 command layout.
                    request = fapiCommunication.SelectService<Communication_4_0>()
                        .SendSetVolumePositionCommand(volume.Position, YesNoStep.No)
                        .SerializeFapiCommunicationRequest();
                    break;
            }
            // A false write throws, so false from this method means a missing version or a
            // non-zero error code.
            bool result = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
            if (!result)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }
            
            // Viewer over the written request, read through SetVolumePosition for the matching
            // version.
            var setVolumePositionResponse = _fapiSettingViewerFactory.Create(request);
            int errorCode;
            switch (version.Major)
            {
                case 2:
                    switch (version.Minor)
                    {
                        case 5:
                            errorCode = setVolumePositionResponse.SelectService<SettingViewer_2_5>()
                                .SetVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setVolumePositionResponse.SelectService<SettingViewer_4_0>()
                                .SetVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                    }
                    break;
                case 3:
                    switch (version.Minor)
                    {
                        case 0:
                            errorCode = setVolumePositionResponse.SelectService<SettingViewer_3_0>()
                                .SetVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 1:
                            errorCode = setVolumePositionResponse.SelectService<SettingViewer_3_1>()
                                .SetVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 2:
                            errorCode = setVolumePositionResponse.SelectService<SettingViewer_3_2>()
                                .SetVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        case 3:
                            errorCode = setVolumePositionResponse.SelectService<SettingViewer_3_3>()
                                .SetVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                        default:
                            errorCode = setVolumePositionResponse.SelectService<SettingViewer_4_0>()
                                .SetVolumePosition.ErrorCode.GetValueOrDefault();
                            break;
                    }

                    break;
                default:
                    errorCode = setVolumePositionResponse.SelectService<SettingViewer_4_0>()
                        .SetVolumePosition.ErrorCode.GetValueOrDefault();
                    break;
            }

            Log.Message($"Wrote Volume {volume.SliderValue} via FAPI UserConfigurableFeatures Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // Zero, including a missing error code, counts as success.
            return errorCode == 0;
        }
        
        /// <summary>
        /// Builds the handler that EnableStandbyAsync subscribes to ConnectionStatusChanged. The
        /// lambda captures the side and the completion source, so each standby call gets its own
        /// instance, which the finally block removes by reference.
        /// </summary>
        private static EventHandler<ConnectionStatusChangedArgs> DeviceStateManagerOnConnectionStatusChanged(Side side, TaskCompletionSource<bool> connectionTaskCompletion)
        {
            return (sender, args) =>
                   {
                       // Events for the other side are ignored, so a standby on one side is not
                       // completed by the other side shutting down.
                       if (args.Side != side)
                       {
                           return;
                       }

                       // Only Shutdown completes the task; any other status, such as Connected,
                       // leaves it pending.
                       if (args.ConnectionStatus != ConnectionStatus.Shutdown)
                       {
                           return;
                       }

                       // TrySetResult tolerates repeated Shutdown events: the first one sets true
                       // and later ones are ignored.
                       connectionTaskCompletion.TrySetResult(true);
                   };
        }

        /// <summary>
        /// Selects Communication_2_5 on the given generator, queues the side-look narrow focus
        /// command for the requested mode and serializes it. The generator's permanent-setting mode
        /// comes from the caller.
        /// </summary>
        private static FapiRequest GetSlnfRequest25(Slnf slnfInfo, IFapiRequestGenerator fapiCommunication)
        {
            var slnfSetRequest = fapiCommunication.SelectService<Communication_2_5>();
            // Stays null when slnfInfo matches none of the five cases, and that null is what the
            // method returns.
            FapiRequest request = null;
            switch (slnfInfo)
            {
                case Slnf.Off:
                    request = slnfSetRequest.SendSideLookNarrowFocusOffCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Front:
                    request = slnfSetRequest.SendSideLookNarrowFocusFrontCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Left:
                    request = slnfSetRequest.SendSideLookNarrowFocusLeftCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Back:
                    request = slnfSetRequest.SendSideLookNarrowFocusBackCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Right:
                    request = slnfSetRequest.SendSideLookNarrowFocusRightCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            // Either the serialized request for one of the five modes or null.
            return request;
        }

        /// <summary>
        /// The 3.0 version of GetSlnfRequest25: same five modes, built with Communication_3_0, and
        /// null for any other Slnf value.
        /// </summary>
        private static FapiRequest GetSlnfRequest30(Slnf slnfInfo, IFapiRequestGenerator fapiCommunication)
        {
            var slnfSetRequest = fapiCommunication.SelectService<Communication_3_0>();
            FapiRequest request = null;
            switch (slnfInfo)
            {
                case Slnf.Off:
                    request = slnfSetRequest.SendSideLookNarrowFocusOffCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Front:
                    request = slnfSetRequest.SendSideLookNarrowFocusFrontCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Left:
                    request = slnfSetRequest.SendSideLookNarrowFocusLeftCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Back:
                    request = slnfSetRequest.SendSideLookNarrowFocusBackCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Right:
                    request = slnfSetRequest.SendSideLookNarrowFocusRightCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            return request;
        }

        /// <summary>
        /// The 3.1 version: same five modes through Communication_3_1, returning null for any other
        /// value.
        /// </summary>
        private static FapiRequest GetSlnfRequest31(Slnf slnfInfo, IFapiRequestGenerator fapiCommunication)
        {
            var slnfSetRequest = fapiCommunication.SelectService<Communication_3_1>();
            FapiRequest request = null;
            switch (slnfInfo)
            {
                case Slnf.Off:
                    request = slnfSetRequest.SendSideLookNarrowFocusOffCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Front:
                    request = slnfSetRequest.SendSideLookNarrowFocusFrontCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Left:
                    request = slnfSetRequest.SendSideLookNarrowFocusLeftCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Back:
                    request = slnfSetRequest.SendSideLookNarrowFocusBackCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Right:
                    request = slnfSetRequest.SendSideLookNarrowFocusRightCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            return request;
        }

        /// <summary>
        /// The 3.2 version: same five modes through Communication_3_2, returning null for any other
        /// value.
        /// </summary>
        private static FapiRequest GetSlnfRequest32(Slnf slnfInfo, IFapiRequestGenerator fapiCommunication)
        {
            var slnfSetRequest = fapiCommunication.SelectService<Communication_3_2>();
            FapiRequest request = null;
            switch (slnfInfo)
            {
                case Slnf.Off:
                    request = slnfSetRequest.SendSideLookNarrowFocusOffCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Front:
                    request = slnfSetRequest.SendSideLookNarrowFocusFrontCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Left:
                    request = slnfSetRequest.SendSideLookNarrowFocusLeftCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Back:
                    request = slnfSetRequest.SendSideLookNarrowFocusBackCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Right:
                    request = slnfSetRequest.SendSideLookNarrowFocusRightCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            return request;
        }

        /// <summary>
        /// The 3.3 version: same five modes through Communication_3_3, returning null for any other
        /// value.
        /// </summary>
        private static FapiRequest GetSlnfRequest33(Slnf slnfInfo, IFapiRequestGenerator fapiCommunication)
        {
            var slnfSetRequest = fapiCommunication.SelectService<Communication_3_3>();
            FapiRequest request = null;
            switch (slnfInfo)
            {
                case Slnf.Off:
                    request = slnfSetRequest.SendSideLookNarrowFocusOffCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Front:
                    request = slnfSetRequest.SendSideLookNarrowFocusFrontCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Left:
                    request = slnfSetRequest.SendSideLookNarrowFocusLeftCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Back:
                    request = slnfSetRequest.SendSideLookNarrowFocusBackCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Right:
                    request = slnfSetRequest.SendSideLookNarrowFocusRightCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            return request;
        }

        /// <summary>
        /// The 4_0 version. WriteSlnfInfoAsync uses it for every version without its own helper,
        /// for example 2.0, 3.4 or 4.1.
        /// </summary>
        private static FapiRequest GetSlnfRequest40(Slnf slnfInfo, IFapiRequestGenerator fapiCommunication)
        {
            var slnfSetRequest = fapiCommunication.SelectService<Communication_4_0>();
            FapiRequest request = null;
            switch (slnfInfo)
            {
                case Slnf.Off:
                    request = slnfSetRequest.SendSideLookNarrowFocusOffCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Front:
                    request = slnfSetRequest.SendSideLookNarrowFocusFrontCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Left:
                    request = slnfSetRequest.SendSideLookNarrowFocusLeftCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Back:
                    request = slnfSetRequest.SendSideLookNarrowFocusBackCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
                case Slnf.Right:
                    request = slnfSetRequest.SendSideLookNarrowFocusRightCommand()
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            return request;
        }

        /// <summary>
        /// Creates a viewer over the written request, selects SettingViewer_2_5 and reads the error
        /// code of the entry for the mode that was sent. slnfInfo must therefore be the same value
        /// used to build the request, or the wrong entry is read.
        /// </summary>
        private int GetSlnfResponse25(Slnf slnfInfo, FapiRequest request, int errorCode)
        {
            // A new viewer is created on each call rather than shared with the caller.
            var setSlnfResult = _fapiSettingViewerFactory.Create(request);
            SettingViewer_2_5 settingResponse = setSlnfResult.SelectService<SettingViewer_2_5>();
            // Example: Slnf.Left reads SideLookNarrowFocusLeft.ErrorCode, and a missing code
            // becomes 0.
            switch (slnfInfo)
            {
                case Slnf.Off:
                    errorCode = settingResponse.SideLookNarrowFocusOff.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Front:
                    errorCode = settingResponse.SideLookNarrowFocusFront.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Left:
                    errorCode = settingResponse.SideLookNarrowFocusLeft.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Back:
                    errorCode = settingResponse.SideLookNarrowFocusBack.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Right:
                    errorCode = settingResponse.SideLookNarrowFocusRight.ErrorCode.GetValueOrDefault();
                    break;
            }

            // For a mode outside the five cases this is the incoming value unchanged, which
            // WriteSlnfInfoAsync sets to 0.
            return errorCode;
        }

        /// <summary>
        /// The 3.0 version of GetSlnfResponse25, reading through SettingViewer_3_0. An unmatched
        /// mode returns the incoming errorCode.
        /// </summary>
        private int GetSlnfResponse30(Slnf slnfInfo, FapiRequest request, int errorCode)
        {
            var setSlnfResult = _fapiSettingViewerFactory.Create(request);
            SettingViewer_3_0 settingResponse = setSlnfResult.SelectService<SettingViewer_3_0>();
            switch (slnfInfo)
            {
                case Slnf.Off:
                    errorCode = settingResponse.SideLookNarrowFocusOff.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Front:
                    errorCode = settingResponse.SideLookNarrowFocusFront.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Left:
                    errorCode = settingResponse.SideLookNarrowFocusLeft.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Back:
                    errorCode = settingResponse.SideLookNarrowFocusBack.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Right:
                    errorCode = settingResponse.SideLookNarrowFocusRight.ErrorCode.GetValueOrDefault();
                    break;
            }

            return errorCode;
        }

        /// <summary>
        /// The 3.1 version, reading through SettingViewer_3_1. An unmatched mode returns the
        /// incoming errorCode.
        /// </summary>
        private int GetSlnfResponse31(Slnf slnfInfo, FapiRequest request, int errorCode)
        {
            var setSlnfResult = _fapiSettingViewerFactory.Create(request);
            SettingViewer_3_1 settingResponse = setSlnfResult.SelectService<SettingViewer_3_1>();
            switch (slnfInfo)
            {
                case Slnf.Off:
                    errorCode = settingResponse.SideLookNarrowFocusOff.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Front:
                    errorCode = settingResponse.SideLookNarrowFocusFront.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Left:
                    errorCode = settingResponse.SideLookNarrowFocusLeft.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Back:
                    errorCode = settingResponse.SideLookNarrowFocusBack.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Right:
                    errorCode = settingResponse.SideLookNarrowFocusRight.ErrorCode.GetValueOrDefault();
                    break;
            }

            return errorCode;
        }

        /// <summary>
        /// The 3.2 version, reading through SettingViewer_3_2. An unmatched mode returns the
        /// incoming errorCode.
        /// </summary>
        private int GetSlnfResponse32(Slnf slnfInfo, FapiRequest request, int errorCode)
        {
            var setSlnfResult = _fapiSettingViewerFactory.Create(request);
            SettingViewer_3_2 settingResponse = setSlnfResult.SelectService<SettingViewer_3_2>();
            switch (slnfInfo)
            {
                case Slnf.Off:
                    errorCode = settingResponse.SideLookNarrowFocusOff.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Front:
                    errorCode = settingResponse.SideLookNarrowFocusFront.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Left:
                    errorCode = settingResponse.SideLookNarrowFocusLeft.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Back:
                    errorCode = settingResponse.SideLookNarrowFocusBack.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Right:
                    errorCode = settingResponse.SideLookNarrowFocusRight.ErrorCode.GetValueOrDefault();
                    break;
            }

            return errorCode;
        }

        /// <summary>
        /// The 3.3 version, reading through SettingViewer_3_3. An unmatched mode returns the
        /// incoming errorCode.
        /// </summary>
        private int GetSlnfResponse33(Slnf slnfInfo, FapiRequest request, int errorCode)
        {
            var setSlnfResult = _fapiSettingViewerFactory.Create(request);
            SettingViewer_3_3 settingResponse = setSlnfResult.SelectService<SettingViewer_3_3>();
            switch (slnfInfo)
            {
                case Slnf.Off:
                    errorCode = settingResponse.SideLookNarrowFocusOff.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Front:
                    errorCode = settingResponse.SideLookNarrowFocusFront.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Left:
                    errorCode = settingResponse.SideLookNarrowFocusLeft.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Back:
                    errorCode = settingResponse.SideLookNarrowFocusBack.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Right:
                    errorCode = settingResponse.SideLookNarrowFocusRight.ErrorCode.GetValueOrDefault();
                    break;
            }

            return errorCode;
        }

        /// <summary>
        /// The 4_0 version, used for every version without its own helper. It must stay paired with
        /// GetSlnfRequest40, because both are picked by the same fallback cases.
        /// </summary>
        private int GetSlnfResponse40(Slnf slnfInfo, FapiRequest request, int errorCode)
        {
            var setSlnfResult = _fapiSettingViewerFactory.Create(request);
            SettingViewer_4_0 settingResponse = setSlnfResult.SelectService<SettingViewer_4_0>();
            switch (slnfInfo)
            {
                case Slnf.Off:
                    errorCode = settingResponse.SideLookNarrowFocusOff.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Front:
                    errorCode = settingResponse.SideLookNarrowFocusFront.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Left:
                    errorCode = settingResponse.SideLookNarrowFocusLeft.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Back:
                    errorCode = settingResponse.SideLookNarrowFocusBack.ErrorCode.GetValueOrDefault();
                    break;
                case Slnf.Right:
                    errorCode = settingResponse.SideLookNarrowFocusRight.ErrorCode.GetValueOrDefault();
                    break;
            }

            return errorCode;
        }
    }
}
