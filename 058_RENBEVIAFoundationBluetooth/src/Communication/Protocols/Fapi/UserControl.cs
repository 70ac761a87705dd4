/*
 * Reads and writes user-control settings of a hearing system over FAPI for one side: call control
 * access mode, configurable user control, tapping, and power-on delay. Each public method follows
 * the same sequence. It fetches the side's service contracts and takes the version of the contract
 * whose Id equals Service.Id. It then builds a request through the Communication type of that
 * version, serializes and writes it, and reads the answer through the SettingViewer type of the
 * same version, from a viewer created over the written request. Version dispatch matches 3.1, 4.0,
 * 5.0, 5.3, 6.0 and 6.1 explicitly, and any other version takes the 7.0 types. The class holds
 * nothing but its two injected factories, so calls do not depend on one another or on call order.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.UserControl;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using static FapiAccessLayer.ProductFapiService.UserControl;
#pragma warning disable 8524 // switch: unhandled switch value
#pragma warning disable 8509

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    /// <summary>
    /// Each call asks the request factory for a new generator and the viewer factory for a viewer
    /// over that call's own request. Nothing built in one call is reused in the next.
    /// </summary>
    internal class UserControl : IUserControl
    {
        /// <summary>
        /// Supplies a new request generator per call. Get methods switch it to read-only mode and
        /// Set or Write methods to permanent mode, before any service is selected on it.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        /// <summary>
        /// Builds a viewer over a request after that request has been written. Its versioned
        /// SettingViewer type is where every method reads values and error codes.
        /// </summary>
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        /// <summary>
        /// The factories are stored without null checks, so a null factory only shows up as a
        /// failure on the first call that uses it.
        /// </summary>
        public UserControl(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        /// <summary>
        /// Returns how call control can be accessed on the given side. A missing service version
        /// returns CallControlNotSupported instead of throwing, unlike the other getters. Versions
        /// 3.1, 4.0 and 5.0 throw OperationFailedException before anything is written. The request
        /// chains both the app-availability flag and the access mode, so the single write yields
        /// both values to the viewer.
        /// </summary>
        public async Task<CallControlSupport> GetCallControlAccessModeAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Contracts are fetched on every call, so the version always reflects what this side
            // reports now. A null list means discovery failed and is treated as fatal here.
            var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // Only the first contract with a matching Id is used. If none matches, FirstOrDefault
            // gives null and the null-conditional turns it into a null version, handled just
            // below.
            var v = services.FirstOrDefault(c => c.Id == (uint)Service.Id)?.Version;
            if (v == null)
            {
                // Logged as an error but not thrown. The caller gets CallControlNotSupported and
                // cannot tell this case apart from a device that reports the None step.
                Log.Error(Service.Name + " Service version is null.", hearingSystem.ToString(side));
                return CallControlSupport.CallControlNotSupported;
            }

            Log.Message($"Getting Call Control Access Mode via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));

            // The generator is put in read-only mode before SelectService is called. The Set and
            // Write methods call AsPermanentSetting at this point instead.
            var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            // Dispatch is on Major with a Minor guard, so only exact pairs match. For example, 6.1
            // picks Communication_6_1, while 5.1 or 6.2 satisfy no guard and fall to
            // Communication_7_0. The throwing arms are throw expressions, so an unsupported
            // version fails before any data is written.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => throw new OperationFailedException($"Call Control is not supported for {Service.Name} version {v}."),
                4 when v.Minor == 0 => throw new OperationFailedException($"Call Control is not supported for {Service.Name} version {v}."),
                5 when v.Minor == 0 => throw new OperationFailedException($"Call Control is not supported for {Service.Name} version {v}."),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>().GetCallControlAvailableForApp().GetCallControlAccessMode(),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>().GetCallControlAvailableForApp().GetCallControlAccessMode(),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>().GetCallControlAvailableForApp().GetCallControlAccessMode(),
                _ => fapiCommunication.SelectService<Communication_7_0>().GetCallControlAvailableForApp().GetCallControlAccessMode(),
            };

            // The serialized request is written and then handed to the viewer factory, so the same
            // object links the write to the read-back. The write result goes through
            // ThrowOnWriteFailure before any value is read.
            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            var settingViewer = _fapiSettingViewerFactory.Create(request);

            // Assigned in every arm of the switch below, default included, which is what allows
            // the final log line to use it.
            bool availableForUser;
            // Stays Unspecified when the device reports an access-mode step that is none of
            // Mechanical, Tapping or None. That value is then returned to the caller unchanged.
            var callControlAccessMode = CallControlSupport.Unspecified;

            // This switch mirrors the request switch above. Versions 3.1, 4.0 and 5.0 never get
            // here because they already threw, so default in practice covers 7.0 and every
            // unlisted version.
            switch (v.Major)
            {
                case 5 when v.Minor == 3:
                    // The availability flag is read first, and ToBool turns the device step into a
                    // bool.
                    availableForUser = settingViewer.SelectService<SettingViewer_5_3>().CallControlAvailableForApp.EnsureSuccessValue.ToBool();
                    // When the app may not use call control, the result is forced to
                    // CallControlNotSupported whatever the access mode is. The mode is still read,
                    // but only so the log can show what it would have been.
                    if (!availableForUser)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                        var accessModeOfDevice = settingViewer.SelectService<SettingViewer_5_3>().CallControlAccessMode.EnsureSuccessValue;
                        Log.Message($"CallControlAvailableForUser is false. CallControlAccessMode would have been {accessModeOfDevice}.", hearingSystem.ToString(side));

                        break;
                    }

                    var callControlAccessModeStep = settingViewer.SelectService<SettingViewer_5_3>().CallControlAccessMode.EnsureSuccessValue;
                    // The three checks are separate ifs on one enum value, so at most one of them
                    // matches. For example, Tapping gives VolumeControlAndTapping and Mechanical
                    // gives MechanicalAndNotTapping.
                    if (callControlAccessModeStep == CallControlAccessModeStep_5_3.Mechanical)
                    {
                        callControlAccessMode = CallControlSupport.MechanicalAndNotTapping;
                    }

                    if (callControlAccessModeStep == CallControlAccessModeStep_5_3.Tapping)
                    {
                        callControlAccessMode = CallControlSupport.VolumeControlAndTapping;
                    }

                    if (callControlAccessModeStep == CallControlAccessModeStep_5_3.None)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                    }

                    break;
                // Same mapping as the 5.3 arm, but each version has its own step enum and viewer
                // type, so each arm compares against its own constants.
                case 6 when v.Minor == 0:
                    availableForUser = settingViewer.SelectService<SettingViewer_6_0>().CallControlAvailableForApp.EnsureSuccessValue.ToBool();
                    if (!availableForUser)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                        var accessModeOfDevice = settingViewer.SelectService<SettingViewer_6_0>().CallControlAccessMode.EnsureSuccessValue;
                        Log.Message($"CallControlAvailableForUser is false. CallControlAccessMode would have been {accessModeOfDevice}.", hearingSystem.ToString(side));

                        break;
                    }

                    var callControlAccessModeStep2 = settingViewer.SelectService<SettingViewer_6_0>().CallControlAccessMode.EnsureSuccessValue;
                    if (callControlAccessModeStep2 == CallControlAccessModeStep_6_0.Mechanical)
                    {
                        callControlAccessMode = CallControlSupport.MechanicalAndNotTapping;
                    }

                    if (callControlAccessModeStep2 == CallControlAccessModeStep_6_0.Tapping)
                    {
                        callControlAccessMode = CallControlSupport.VolumeControlAndTapping;
                    }

                    if (callControlAccessModeStep2 == CallControlAccessModeStep_6_0.None)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                    }

                    break;
                // 6.1 arm: identical flow using the 6.1 viewer and step enum.
                case 6 when v.Minor == 1:
                    availableForUser = settingViewer.SelectService<SettingViewer_6_1>().CallControlAvailableForApp.EnsureSuccessValue.ToBool();
                    if (!availableForUser)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                        var accessModeOfDevice = settingViewer.SelectService<SettingViewer_6_1>().CallControlAccessMode.EnsureSuccessValue;
                        Log.Message($"CallControlAvailableForUser is false. CallControlAccessMode would have been {accessModeOfDevice}.", hearingSystem.ToString(side));

                        break;
                    }

                    var callControlAccessModeStep3 = settingViewer.SelectService<SettingViewer_6_1>().CallControlAccessMode.EnsureSuccessValue;
                    if (callControlAccessModeStep3 == CallControlAccessModeStep_6_1.Mechanical)
                    {
                        callControlAccessMode = CallControlSupport.MechanicalAndNotTapping;
                    }

                    if (callControlAccessModeStep3 == CallControlAccessModeStep_6_1.Tapping)
                    {
                        callControlAccessMode = CallControlSupport.VolumeControlAndTapping;
                    }

                    if (callControlAccessModeStep3 == CallControlAccessModeStep_6_1.None)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                    }

                    break;
                // Reads through the 7.0 viewer, matching the request switch's default, so the
                // viewer type always agrees with the type the request was built with.
                default:
                    availableForUser = settingViewer.SelectService<SettingViewer_7_0>().CallControlAvailableForApp.EnsureSuccessValue.ToBool();
                    if (!availableForUser)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                        var accessModeOfDevice = settingViewer.SelectService<SettingViewer_7_0>().CallControlAccessMode.EnsureSuccessValue;
                        Log.Message($"CallControlAvailableForUser is false. CallControlAccessMode would have been {accessModeOfDevice}.", hearingSystem.ToString(side));

                        break;
                    }

                    var callControlAccessModeStep4 = settingViewer.SelectService<SettingViewer_7_0>().CallControlAccessMode.EnsureSuccessValue;
                    if (callControlAccessModeStep4 == CallControlAccessModeStep_7_0.Mechanical)
                    {
                        callControlAccessMode = CallControlSupport.MechanicalAndNotTapping;
                    }

                    if (callControlAccessModeStep4 == CallControlAccessModeStep_7_0.Tapping)
                    {
                        callControlAccessMode = CallControlSupport.VolumeControlAndTapping;
                    }

                    if (callControlAccessModeStep4 == CallControlAccessModeStep_7_0.None)
                    {
                        callControlAccessMode = CallControlSupport.CallControlNotSupported;
                    }

                    break;
            }

            // Logs both inputs of the mapping, the availability flag and the resulting mode,
            // tagged with the side's description.
            Log.Message($"Got Call Control Access Mode: AvailableForUser: {availableForUser}, CallControlAccessMode: {callControlAccessMode} via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));

            return callControlAccessMode;
        }

        /// <summary>
        /// Reports whether configurable user control is on. Unlike call control, every listed
        /// version, 3.1, 4.0 and 5.0 included, supports this read. A missing version throws rather
        /// than returning a default state.
        /// </summary>
        public async Task<State> GetConfigurableUserControlEnableAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // Same first-match lookup as in the other methods. A version missing from the contract
            // list ends in the throw below.
            var v = services.FirstOrDefault(c => c.Id == (uint)Service.Id)?.Version;
            // Throwing here means a caller never receives State.Off for a service that was not
            // discovered.
            if (v == null)
            {
                Log.Error(Service.Name + " Service version is null.", hearingSystem.ToString(side));
                throw new OperationFailedException("Fapi Services version is null.");
            }

            Log.Message($"Getting Configurable User Control state via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));

            var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            // Each arm selects the Communication type of the same version that the read switch
            // below uses. Adding a version therefore means adding an arm to both switches;
            // otherwise it falls to the 7.0 pair in both.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => fapiCommunication.SelectService<Communication_3_1>().GetConfigurableUserControlEnable(),
                4 when v.Minor == 0 => fapiCommunication.SelectService<Communication_4_0>().GetConfigurableUserControlEnable(),
                5 when v.Minor == 0 => fapiCommunication.SelectService<Communication_5_0>().GetConfigurableUserControlEnable(),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>().GetConfigurableUserControlEnable(),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>().GetConfigurableUserControlEnable(),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>().GetConfigurableUserControlEnable(),
                _ => fapiCommunication.SelectService<Communication_7_0>().GetConfigurableUserControlEnable(),
            };

            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            // The viewer is created only after the write check has passed, so the reads below work
            // on the request that was actually sent.
            var settingViewer = _fapiSettingViewerFactory.Create(request);

            bool result = v.Major switch
            {
                3 when v.Minor == 1 => settingViewer.SelectService<SettingViewer_3_1>().ConfigurableUserControlEnable.EnsureSuccessValue.ToBool(),
                4 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_4_0>().ConfigurableUserControlEnable.EnsureSuccessValue.ToBool(),
                5 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_5_0>().ConfigurableUserControlEnable.EnsureSuccessValue.ToBool(),
                5 when v.Minor == 3 => settingViewer.SelectService<SettingViewer_5_3>().ConfigurableUserControlEnable.EnsureSuccessValue.ToBool(),
                6 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_6_0>().ConfigurableUserControlEnable.EnsureSuccessValue.ToBool(),
                6 when v.Minor == 1 => settingViewer.SelectService<SettingViewer_6_1>().ConfigurableUserControlEnable.EnsureSuccessValue.ToBool(),
                _ => settingViewer.SelectService<SettingViewer_7_0>().ConfigurableUserControlEnable.EnsureSuccessValue.ToBool(),
            };

            Log.Message($"Got Configurable User Control to via FAPI {Service.Name} Service {v} with Result {result}.", hearingSystem.ToString(side));

            // true maps to State.On and false to State.Off, so no other State value can come out
            // of this method.
            return result ? State.On : State.Off;
        }

        /// <summary>
        /// Reads whether tapping is enabled. Versions 3.1, 4.0 and 5.0 throw before writing, and a
        /// missing version throws as well.
        /// </summary>
        public async Task<State> GetTappingControlStateAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            var v = services.FirstOrDefault(c => c.Id == (uint)Service.Id)?.Version;
            if (v == null)
            {
                Log.Error(Service.Name + " Service version is null.", hearingSystem.ToString(side));
                throw new OperationFailedException("Fapi Services version is null.");
            }

            Log.Message($"Getting Tapping Control state via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));

            var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            // Only 5.3 and later build a TappingEnable read. The three earlier listed versions
            // stop here with an exception.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => throw new OperationFailedException($"Tapping Control is not supported for {Service.Name} version {v}."),
                4 when v.Minor == 0 => throw new OperationFailedException($"Tapping Control is not supported for {Service.Name} version {v}."),
                5 when v.Minor == 0 => throw new OperationFailedException($"Tapping Control is not supported for {Service.Name} version {v}."),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>().GetTappingEnable(),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>().GetTappingEnable(),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>().GetTappingEnable(),
                _ => fapiCommunication.SelectService<Communication_7_0>().GetTappingEnable(),
            };

            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            var settingViewer = _fapiSettingViewerFactory.Create(request);

            // Needs no arms for 3.1, 4.0 or 5.0, because those versions already threw while the
            // request was built. The default reads the 7.0 viewer.
            var stepResult = v.Major switch
            {
                5 when v.Minor == 3 => settingViewer.SelectService<SettingViewer_5_3>().TappingEnable.EnsureSuccessValue,
                6 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_6_0>().TappingEnable.EnsureSuccessValue,
                6 when v.Minor == 1 => settingViewer.SelectService<SettingViewer_6_1>().TappingEnable.EnsureSuccessValue,
                _ => settingViewer.SelectService<SettingViewer_7_0>().TappingEnable.EnsureSuccessValue,
            };

            // Only OnOffLowercaseStep.On yields State.On; every other step value is reported as
            // State.Off.
            var result = stepResult == OnOffLowercaseStep.On ? State.On : State.Off;

            Log.Message($"Got Tapping Control to via FAPI {Service.Name} Service {v} with State {result}.", hearingSystem.ToString(side));

            return result;
        }

        /// <summary>
        /// Writes configurable user control as a permanent setting and returns whether the device
        /// answered with error code 0. A missing version returns false without writing. A failed
        /// write throws through ThrowOnWriteFailure instead of returning false.
        /// </summary>
        public async Task<bool> SetConfigurableUserControlEnableAsync(
            IHearingSystemInternal hearingSystem,
            Side side,
            State state,
            CancellationToken cancellationToken)
        {
            var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            var v = services.FirstOrDefault(c => c.Id == (uint)Service.Id)?.Version;
            if (v == null)
            {
                Log.Error(Service.Name + " Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Setting Configurable User Control state to via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));

            // Permanent mode, unlike the read-only mode of the getters. The versioned Set call is
            // then chained onto this generator.
            var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            // Only State.Off writes Off. Any other State value, not just State.On, writes On.
            var valueToSet = state == State.Off ? OnOffStep.Off : OnOffStep.On;

            // Same version table as the getter, so every listed version accepts the write, and
            // unlisted versions are sent through Communication_7_0.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => fapiCommunication.SelectService<Communication_3_1>().SetConfigurableUserControlEnable(valueToSet),
                4 when v.Minor == 0 => fapiCommunication.SelectService<Communication_4_0>().SetConfigurableUserControlEnable(valueToSet),
                5 when v.Minor == 0 => fapiCommunication.SelectService<Communication_5_0>().SetConfigurableUserControlEnable(valueToSet),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>().SetConfigurableUserControlEnable(valueToSet),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>().SetConfigurableUserControlEnable(valueToSet),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>().SetConfigurableUserControlEnable(valueToSet),
                _ => fapiCommunication.SelectService<Communication_7_0>().SetConfigurableUserControlEnable(valueToSet),
            };

            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            var settingViewer = _fapiSettingViewerFactory.Create(request);

            // GetValueOrDefault turns an absent error code into 0, so a response that carries no
            // error code counts as success.
            var errorCode = v.Major switch
            {
                3 when v.Minor == 1 => settingViewer.SelectService<SettingViewer_3_1>().ConfigurableUserControlEnable.ErrorCode.GetValueOrDefault(),
                4 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_4_0>().ConfigurableUserControlEnable.ErrorCode.GetValueOrDefault(),
                5 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_5_0>().ConfigurableUserControlEnable.ErrorCode.GetValueOrDefault(),
                5 when v.Minor == 3 => settingViewer.SelectService<SettingViewer_5_3>().ConfigurableUserControlEnable.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_6_0>().ConfigurableUserControlEnable.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 1 => settingViewer.SelectService<SettingViewer_6_1>().ConfigurableUserControlEnable.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_7_0>().ConfigurableUserControlEnable.ErrorCode.GetValueOrDefault(),
            };

            Log.Message($"Set Configurable User Control to {valueToSet} via FAPI {Service.Name} Service {v} with Error Code {errorCode}.", hearingSystem.ToString(side));

            // For example, an error code of 0 or an absent one returns true, and any non-zero code
            // returns false.
            return errorCode == 0;
        }

        /// <summary>
        /// Writes tapping enable as a permanent setting. Unlike the other methods, state comes
        /// first in the parameter list. A missing version returns false, but versions 3.1, 4.0 and
        /// 5.0 throw instead of returning false.
        /// </summary>
        public async Task<bool> SetTappingControlStateAsync(
            State state,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            var v = services.FirstOrDefault(c => c.Id == (uint)Service.Id)?.Version;
            if (v == null)
            {
                Log.Error(Service.Name + " Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Setting Tapping Control state to {state} via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));

            var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            // Uses the lowercase On/Off step type, the same one the tapping read compares against.
            // Off is written only for State.Off, and On otherwise.
            var valueToSet = state == State.Off ? OnOffLowercaseStep.Off : OnOffLowercaseStep.On;

            // A caller on 3.1, 4.0 or 5.0 sees OperationFailedException here, before the write,
            // rather than a false result.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => throw new OperationFailedException($"Tapping Control is not supported for {Service.Name} version {v}."),
                4 when v.Minor == 0 => throw new OperationFailedException($"Tapping Control is not supported for {Service.Name} version {v}."),
                5 when v.Minor == 0 => throw new OperationFailedException($"Tapping Control is not supported for {Service.Name} version {v}."),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>().SetTappingEnable(valueToSet),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>().SetTappingEnable(valueToSet),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>().SetTappingEnable(valueToSet),
                _ => fapiCommunication.SelectService<Communication_7_0>().SetTappingEnable(valueToSet),
            };

            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            var settingViewer = _fapiSettingViewerFactory.Create(request);

            // The error code comes from the TappingEnable entry of the viewer whose version
            // matches the request. No arms for the three earlier versions are needed, since they
            // threw above.
            var errorCode = v.Major switch
            {
                5 when v.Minor == 3 => settingViewer.SelectService<SettingViewer_5_3>().TappingEnable.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 0 => settingViewer.SelectService<SettingViewer_6_0>().TappingEnable.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 1 => settingViewer.SelectService<SettingViewer_6_1>().TappingEnable.ErrorCode.GetValueOrDefault(),
                _ => settingViewer.SelectService<SettingViewer_7_0>().TappingEnable.ErrorCode.GetValueOrDefault(),
            };

            Log.Message($"Set Tapping Control to state {state} ({valueToSet}) via FAPI {Service.Name} Service {v} with Error Code {errorCode}.", hearingSystem.ToString(side));

            return errorCode == 0;
        }

        /// <summary>
        /// Writes the power-on delay. For an active delay, EnablePowerOnDelay sets the enable step
        /// and the delay step in one request. For Delay.Deactivated, DisablePowerOnDelay sets only
        /// the enable step. Returns true when the helper reports error code 0.
        /// </summary>
        public async Task<bool> WritePowerOnDelayAsync(Delay delay, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            var v = services.FirstOrDefault(c => c.Id == (uint)Service.Id)?.Version;
            if (v == null)
            {
                Log.Error("UserControl Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Writing PowerOnDelay {delay} via FAPI UserControl Service {v}.", hearingSystem.ToString(side));

            // The generator is put in permanent mode once here and handed to whichever helper
            // runs. The helpers only select a service on it.
            var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            // Chooses the helper; only Deactivated clears it.
            var valueToIncrease = true;
            // Delay step index to write. For example, Delay.TwoS sets 1, which EnablePowerOnDelay
            // casts to the versioned step enum, as in (PowerOnDelayStep_6_0)1. For Deactivated it
            // stays 0 and is not used.
            var valueToSet = 0;
            switch (delay)
            {
                case Delay.OneS:
                    valueToSet = 0;
                    break;
                case Delay.TwoS:
                    valueToSet = 1;
                    break;
                case Delay.ThreeS:
                    valueToSet = 2;
                    break;
                case Delay.Deactivated:
                    valueToIncrease = false;
                    break;
                // Any other Delay value throws ArgumentOutOfRangeException before anything is
                // written, though the contracts have already been fetched by then.
                default: throw new ArgumentOutOfRangeException(nameof(delay), delay, null);
            }

            // Both helpers take the version already found and the prepared generator, so neither
            // one queries contracts again.
            var result =
                valueToIncrease
                ? await EnablePowerOnDelay(hearingSystem, side, cancellationToken, v, fapiCommunication, valueToSet)
                : await DisablePowerOnDelay(hearingSystem, side, cancellationToken, v, fapiCommunication);

            Log.Message($"Wrote PowerOnDelay {delay} via FAPI UserControl Service {v} with Error Code {result}.", hearingSystem.ToString(side));

            // Success means the helper's error code is 0, which includes an error code absent from
            // the response.
            return result == 0;
        }

        /// <summary>
        /// Reads the power-on delay for one side. The version comes from GetVersion, so a null
        /// contract list or a missing version throws. The enable step and the delay step are read
        /// from a single request.
        /// </summary>
        public async Task<Delay> GetPowerOnDelayAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var v = await GetVersion(hearingSystem, side, cancellationToken);

            Log.Message($"Getting Power On Delay via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));

            var fapiCommunication = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            // Chaining GetPowerOnDelay().GetPowerOnDelayEnable() on one generator puts both reads
            // into one request. That is why the viewer below can read PowerOnDelayEnable and
            // PowerOnDelay from the same object.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => fapiCommunication.SelectService<Communication_3_1>().GetPowerOnDelay().GetPowerOnDelayEnable(),
                4 when v.Minor == 0 => fapiCommunication.SelectService<Communication_4_0>().GetPowerOnDelay().GetPowerOnDelayEnable(),
                5 when v.Minor == 0 => fapiCommunication.SelectService<Communication_5_0>().GetPowerOnDelay().GetPowerOnDelayEnable(),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>().GetPowerOnDelay().GetPowerOnDelayEnable(),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>().GetPowerOnDelay().GetPowerOnDelayEnable(),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>().GetPowerOnDelay().GetPowerOnDelayEnable(),
                _ => fapiCommunication.SelectService<Communication_7_0>().GetPowerOnDelay().GetPowerOnDelayEnable(),
            };

            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            // The tuple built next holds the enable step's numeric ID and the delay step itself,
            // both read from the viewer of the request's version.
            var settingViewer = _fapiSettingViewerFactory.Create(request);

            (int, Step) controllerResult = v.Major switch
            {
                3 when v.Minor == 1 => (settingViewer.SelectService<SettingViewer_3_1>().PowerOnDelayEnable.EnsureSuccessValue.ID, settingViewer.SelectService<SettingViewer_3_1>().PowerOnDelay.EnsureSuccessValue),
                4 when v.Minor == 0 => (settingViewer.SelectService<SettingViewer_4_0>().PowerOnDelayEnable.EnsureSuccessValue.ID, settingViewer.SelectService<SettingViewer_4_0>().PowerOnDelay.EnsureSuccessValue),
                5 when v.Minor == 0 => (settingViewer.SelectService<SettingViewer_5_0>().PowerOnDelayEnable.EnsureSuccessValue.ID, settingViewer.SelectService<SettingViewer_5_0>().PowerOnDelay.EnsureSuccessValue),
                5 when v.Minor == 3 => (settingViewer.SelectService<SettingViewer_5_3>().PowerOnDelayEnable.EnsureSuccessValue.ID, settingViewer.SelectService<SettingViewer_5_3>().PowerOnDelay.EnsureSuccessValue),
                6 when v.Minor == 0 => (settingViewer.SelectService<SettingViewer_6_0>().PowerOnDelayEnable.EnsureSuccessValue.ID, settingViewer.SelectService<SettingViewer_6_0>().PowerOnDelay.EnsureSuccessValue),
                6 when v.Minor == 1 => (settingViewer.SelectService<SettingViewer_6_1>().PowerOnDelayEnable.EnsureSuccessValue.ID, settingViewer.SelectService<SettingViewer_6_1>().PowerOnDelay.EnsureSuccessValue),
                _ => (settingViewer.SelectService<SettingViewer_7_0>().PowerOnDelayEnable.EnsureSuccessValue.ID, settingViewer.SelectService<SettingViewer_7_0>().PowerOnDelay.EnsureSuccessValue),
            };

            // The delay step has already been read at this point, even when the enable ID below
            // leads to Deactivated.
            var (delayState, delayControlDelay) = controllerResult;
            // An enable ID of 0 is reported as Deactivated, and in that case the delay step is
            // ignored.
            if (delayState == 0)
            {
                Log.Message($"Got Power On Delay State as {delayState} via FAPI {Service.Name} Service {v}.", hearingSystem.ToString(side));
                return Delay.Deactivated;
            }

            Log.Message($"Got Power On Delay via FAPI {Service.Name} Service {v} with Result {delayControlDelay}.", hearingSystem.ToString(side));

            // Otherwise the delay step ID is shifted up by one into Delay. For example, ID 1 gives
            // (Delay)2. The write path stores OneS, TwoS and ThreeS as 0, 1 and 2. A written delay
            // reads back as the same Delay only if each of those members has an underlying value
            // one above its written index.
            return (Delay)(delayControlDelay.ID + 1);
        }

        /// <summary>
        /// Sends only the NoStartupMelody enable step, so the request carries no delay step.
        /// Returns the PowerOnDelayEnable error code, which is 0 when absent.
        /// </summary>
        private async Task<int> DisablePowerOnDelay(
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken,
            Version v,
            IFapiRequestGenerator fapiCommunication)
        {
            // Versions not listed fall to the 7.0 default and are sent as a 7.0 request, as in
            // EnablePowerOnDelay.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => fapiCommunication.SelectService<Communication_3_1>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_3_1.NoStartupMelody),
                4 when v.Minor == 0 => fapiCommunication.SelectService<Communication_4_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_4_0.NoStartupMelody),
                5 when v.Minor == 0 => fapiCommunication.SelectService<Communication_5_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_0.NoStartupMelody),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_3.NoStartupMelody),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_6_0.NoStartupMelody),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_6_1.NoStartupMelody),
                _ => fapiCommunication.SelectService<Communication_7_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_7_0.NoStartupMelody),
            };

            // Writes the request and checks the write before a viewer is built, just as the public
            // methods do.
            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            var settingViewer = _fapiSettingViewerFactory.Create(request);

            // The error code is read from the PowerOnDelayEnable entry, the only entry this
            // request wrote.
            return v.Major switch
            {
                3 when v.Minor == 1 =>
                    settingViewer.SelectService<SettingViewer_3_1>().PowerOnDelayEnable.ErrorCode.GetValueOrDefault(),
                4 when v.Minor == 0 =>
                    settingViewer.SelectService<SettingViewer_4_0>().PowerOnDelayEnable.ErrorCode.GetValueOrDefault(),
                5 when v.Minor == 0 =>
                    settingViewer.SelectService<SettingViewer_5_0>().PowerOnDelayEnable.ErrorCode.GetValueOrDefault(),
                5 when v.Minor == 3 =>
                    settingViewer.SelectService<SettingViewer_5_3>().PowerOnDelayEnable.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 0 =>
                    settingViewer.SelectService<SettingViewer_6_0>().PowerOnDelayEnable.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 1 =>
                    settingViewer.SelectService<SettingViewer_6_1>().PowerOnDelayEnable.ErrorCode.GetValueOrDefault(),
                _ =>
                    settingViewer.SelectService<SettingViewer_7_0>().PowerOnDelayEnable.ErrorCode.GetValueOrDefault(),
            };
        }

        /// <summary>
        /// Sends PlayStartupMelody and the delay step together in one request. valueToSet is cast
        /// to the versioned delay-step enum without a range check, so it has to be an index that
        /// enum defines; WritePowerOnDelayAsync passes only 0, 1 or 2.
        /// </summary>
        private async Task<int> EnablePowerOnDelay(
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken,
            Version v,
            IFapiRequestGenerator fapiCommunication,
            int valueToSet)
        {
            // The enable step and the delay step are chained on the same generator, so both go out
            // in a single write. Unlisted versions use the 7.0 types here as well.
            FapiRequestGenerator fapiRequest = v.Major switch
            {
                3 when v.Minor == 1 => fapiCommunication.SelectService<Communication_3_1>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_3_1.PlayStartupMelody)
                    .SetPowerOnDelay((PowerOnDelayStep_3_1)valueToSet),
                4 when v.Minor == 0 => fapiCommunication.SelectService<Communication_4_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_4_0.PlayStartupMelody)
                    .SetPowerOnDelay((PowerOnDelayStep_4_0)valueToSet),
                5 when v.Minor == 0 => fapiCommunication.SelectService<Communication_5_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_0.PlayStartupMelody)
                    .SetPowerOnDelay((PowerOnDelayStep_5_0)valueToSet),
                5 when v.Minor == 3 => fapiCommunication.SelectService<Communication_5_3>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_3.PlayStartupMelody)
                    .SetPowerOnDelay((PowerOnDelayStep_5_3)valueToSet),
                6 when v.Minor == 0 => fapiCommunication.SelectService<Communication_6_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_6_0.PlayStartupMelody)
                    .SetPowerOnDelay((PowerOnDelayStep_6_0)valueToSet),
                6 when v.Minor == 1 => fapiCommunication.SelectService<Communication_6_1>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_6_1.PlayStartupMelody)
                    .SetPowerOnDelay((PowerOnDelayStep_6_1)valueToSet),
                _ => fapiCommunication.SelectService<Communication_7_0>()
                    .SetPowerOnDelayEnable(PowerOnDelayEnableStep_7_0.PlayStartupMelody)
                    .SetPowerOnDelay((PowerOnDelayStep_7_0)valueToSet),
            };

            // The write is checked before the viewer is built, so a failed write never gets as far
            // as reading an error code.
            var request = fapiRequest.SerializeFapiCommunicationRequest();
            (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken)).ThrowOnWriteFailure();

            var settingViewer = _fapiSettingViewerFactory.Create(request);

            // Only the error code of the PowerOnDelay entry is returned. The enable entry written
            // in the same request is not consulted.
            return v.Major switch
            {
                3 when v.Minor == 1 =>
                    settingViewer.SelectService<SettingViewer_3_1>().PowerOnDelay.ErrorCode.GetValueOrDefault(),
                4 when v.Minor == 0 =>
                    settingViewer.SelectService<SettingViewer_4_0>().PowerOnDelay.ErrorCode.GetValueOrDefault(),
                5 when v.Minor == 0 =>
                    settingViewer.SelectService<SettingViewer_5_0>().PowerOnDelay.ErrorCode.GetValueOrDefault(),
                5 when v.Minor == 3 =>
                    settingViewer.SelectService<SettingViewer_5_3>().PowerOnDelay.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 0 =>
                    settingViewer.SelectService<SettingViewer_6_0>().PowerOnDelay.ErrorCode.GetValueOrDefault(),
                6 when v.Minor == 1 =>
                    settingViewer.SelectService<SettingViewer_6_1>().PowerOnDelay.ErrorCode.GetValueOrDefault(),
                _ =>
                    settingViewer.SelectService<SettingViewer_7_0>().PowerOnDelay.ErrorCode.GetValueOrDefault(),
            };
        }

        /// <summary>
        /// Version lookup used only by GetPowerOnDelayAsync. The other public methods repeat this
        /// logic inline, each with its own outcome for a missing version: return false, return
        /// CallControlNotSupported, or throw. Here both failure cases throw
        /// OperationFailedException.
        /// </summary>
        private static async Task<Version> GetVersion(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var services = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (services == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // Takes the first contract whose Id matches Service.Id. A missing contract or a null
            // Version both end in the throw below.
            var v = services.FirstOrDefault(c => c.Id == (uint)Service.Id)?.Version;
            if (v == null)
            {
                Log.Error(Service.Name + " Service version is null.", hearingSystem.ToString(side));
                throw new OperationFailedException("Fapi Services version is null.");
            }

            return v;
        }
    }
}
