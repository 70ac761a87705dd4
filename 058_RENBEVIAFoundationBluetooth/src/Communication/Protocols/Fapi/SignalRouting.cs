/*
 * Mutes or unmutes the microphone or receiver on one side of a hearing system over the FAPI
 * SignalRouting service. Both public methods follow one sequence: fetch the device contracts, pick
 * out the SignalRouting version, build a serialized permanent-setting command for that version,
 * write it, then read the error code through a setting viewer created from the written request.
 * Private helpers hold the version dispatch in pairs, one building the request and one reading its
 * result, and each pair must list the same version cases. Versions 4.1, 4.2, 8.0, 8.1 and 9.1 are
 * mapped explicitly, and every other version uses the 9.2 types.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.SignalRouting;
using FapiProtocol.Core.Contracts;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    /// <inheritdoc cref="ISignalRouting"/>
    internal class SignalRouting : ISignalRouting
    {
        /// <summary>
        /// Gives a new request generator on each call; both public methods switch it to
        /// permanent-setting mode before building a command.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory m_fapiRequestGeneratorFactory;
        /// <summary>
        /// Builds a viewer over an already written request so its per-command error codes can be
        /// read.
        /// </summary>
        private readonly IFapiSettingViewerFactory m_fapiSettingViewerFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalRouting"/> class.
        /// </summary>
        /// <param name="fapiRequestGeneratorFactory">Fapi request generator factory.</param>
        /// <param name="fapiSettingViewerFactory">Fapi setting viewer factory.</param>
        public SignalRouting(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            m_fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            m_fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        /// <inheritdoc cref="ISignalRouting.WriteMicrophoneStateAsync"/>
        public async Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // The contracts are fetched on every call so the command matches the version the
            // device reports for this side.
            var supportedFapiServices = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

            // A null contract list throws, while a missing SignalRouting entry only logs and
            // returns false.
            if (supportedFapiServices == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // Service resolves through the static import of the SignalRouting service class; no
            // matching Id leaves the version null.
            var productFapiVersion = supportedFapiServices.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (productFapiVersion == null)
            {
                Log.Error(@$"{nameof(SignalRouting)} Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message(@$"Writing MicrophoneState {muteState} via FAPI SignalRouting Service {productFapiVersion}.", hearingSystem.ToString(side));

            // Runs after the version check and the log message, so an unsupported MicrophoneState
            // value throws ArgumentOutOfRangeException before any request is built or written.
            var mute = ExtractMuteState(muteState);

            IFapiRequestGenerator fapiCommunication = m_fapiRequestGeneratorFactory.Create().AsPermanentSetting();
            // The helper returns an already serialized request, which is written and then handed
            // to the viewer.
            var request = GetMuteFapiRequest(productFapiVersion, mute, fapiCommunication);

            var response = await hearingSystem.Fapi().WriteDataAsync(
                side,
                request,
                cancellationToken);

            // A false write result throws, so a transport failure is kept apart from a nonzero
            // device error code.
            if (!response)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // The viewer reads results from this exact request, so it must be created after the
            // write.
            IFapiSettingViewer settingsViewer = m_fapiSettingViewerFactory.Create(request);

            // The same mute flag that chose the command chooses whether the mute or the unmute
            // result entry is read; passing a different flag would read an entry the request never
            // set.
            int errorCode = ExtractMuteResult(productFapiVersion, settingsViewer, mute);

            Log.Message(@$"Wrote MicrophoneState {muteState} via FAPI SignalRouting Service {productFapiVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

            // True only for error code 0; a null code was already mapped to 0 by the helper.
            return errorCode == 0;
        }

        /// <inheritdoc cref="ISignalRouting.WriteReceiverMuteStateAsync"/>
        public async Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Same discovery, write and read sequence as the microphone path, but with receiver
            // commands and no enum conversion.
            var supportedFapiServices = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

            if (supportedFapiServices == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // No SignalRouting contract gives a null version, which logs and returns false without
            // writing anything.
            var productFapiVersion = supportedFapiServices.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (productFapiVersion == null)
            {
                Log.Error(@$"{nameof(SignalRouting)} Service version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message(@$"Writing ReceiverMuteState {muteReceiver} via FAPI SignalRouting Service {productFapiVersion}.", hearingSystem.ToString(side));

            IFapiRequestGenerator fapiCommunication = m_fapiRequestGeneratorFactory.Create().AsPermanentSetting();
            // The bool picks the mute or unmute receiver command inside the helper, which also
            // returns the serialized request.
            var request = ExtractReceiverMuteRequest(muteReceiver, productFapiVersion, fapiCommunication);

            var response = await hearingSystem.Fapi().WriteDataAsync(
                side,
                request,
                cancellationToken);

            // A false write result throws rather than returning false.
            if (!response)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // Built from the written request so the receiver result entries reflect this command.
            IFapiSettingViewer settingsViewer = m_fapiSettingViewerFactory.Create(request);

            // Must get the same bool and version as the request builder so the result is read from
            // the entry that was sent.
            int errorCode = ExtractReceiverMuteResponse(muteReceiver, productFapiVersion, settingsViewer);

            Log.Message(@$"Wrote ReceiverMuteState {muteReceiver} via FAPI SignalRouting Service {productFapiVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

            return errorCode == 0;
        }

        /// <summary>
        /// Checks the versions in order with explicit major and minor tests; anything unmatched,
        /// such as 9.3 or 5.0, reads the 9.2 viewer. The null-coalescing operator binds tighter
        /// than the conditional, so each branch maps its own null error code to 0.
        /// </summary>
        private static int ExtractMuteResult(Version version, IFapiSettingViewer settingsViewer, bool mute)
        {
            // Must match the 4.1 case in GetMuteFapiRequest so the viewer type fits the
            // communication type that built the request.
            if (version.Major == 4 && version.Minor == 1)
            {
                var settingsViewer_4_1 = settingsViewer.SelectService<SettingViewer_4_1>();
                return mute ? settingsViewer_4_1.MuteMicrophone.ErrorCode ?? 0 : settingsViewer_4_1.UnmuteMicrophone.ErrorCode ?? 0;
            }

            if (version.Major == 4 && version.Minor == 2)
            {
                var settingsViewer_4_2 = settingsViewer.SelectService<SettingViewer_4_2>();
                return mute ? settingsViewer_4_2.MuteMicrophone.ErrorCode ?? 0 : settingsViewer_4_2.UnmuteMicrophone.ErrorCode ?? 0;
            }

            if (version.Major == 8 && version.Minor == 0)
            {
                var settingsViewer_8_0 = settingsViewer.SelectService<SettingViewer_8_0>();
                return mute ? settingsViewer_8_0.MuteMicrophone.ErrorCode ?? 0 : settingsViewer_8_0.UnmuteMicrophone.ErrorCode ?? 0;
            }

            if (version.Major == 8 && version.Minor == 1)
            {
                var settingsViewer_8_1 = settingsViewer.SelectService<SettingViewer_8_1>();
                return mute ? settingsViewer_8_1.MuteMicrophone.ErrorCode ?? 0 : settingsViewer_8_1.UnmuteMicrophone.ErrorCode ?? 0;
            }

            if (version.Major == 9 && version.Minor == 1)
            {
                var settingsViewer_9_1 = settingsViewer.SelectService<SettingViewer_9_1>();
                return mute ? settingsViewer_9_1.MuteMicrophone.ErrorCode ?? 0 : settingsViewer_9_1.UnmuteMicrophone.ErrorCode ?? 0;
            }

            // The fallback matches the default case in GetMuteFapiRequest, which also uses the 9.2
            // types.
            var settingsViewer_9_2 = settingsViewer.SelectService<SettingViewer_9_2>();
            return mute ? settingsViewer_9_2.MuteMicrophone.ErrorCode ?? 0 : settingsViewer_9_2.UnmuteMicrophone.ErrorCode ?? 0;
        }

        /// <summary>
        /// Muted becomes true and Normal becomes false; any other enum value, including an
        /// undefined cast integer, throws with the offending value attached.
        /// </summary>
        private static bool ExtractMuteState(MicrophoneState muteState) => muteState switch
        {
            MicrophoneState.Muted => true,
            MicrophoneState.Normal => false,
            _ => throw new ArgumentOutOfRangeException(nameof(muteState), muteState, null),
        };

        /// <summary>
        /// Builds and serializes the mute or unmute receiver command for the given version. For
        /// example, version 8.1 with muteReceiver true uses the 8.1 mute command, while version
        /// 10.0 falls to the 9.2 type. The cast is needed because only the concrete generator
        /// exposes the serialization call.
        /// </summary>
        private static FapiRequest ExtractReceiverMuteRequest(bool muteReceiver, Version version, IFapiRequestGenerator fapiCommunication)
        {
            return version.Major switch
            {
                4 when version.Minor == 1 =>
                    muteReceiver
                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_1>().SendMuteReceiverCommand()).SerializeFapiCommunicationRequest()
                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_1>().SendUnmuteReceiverCommand()).SerializeFapiCommunicationRequest(),
                4 when version.Minor == 2 =>
                    muteReceiver
                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_2>().SendMuteReceiverCommand()).SerializeFapiCommunicationRequest()
                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_2>().SendUnmuteReceiverCommand()).SerializeFapiCommunicationRequest(),
                8 when version.Minor == 0 =>
                    muteReceiver
                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_0>().SendMuteReceiverCommand()).SerializeFapiCommunicationRequest()
                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_0>().SendUnmuteReceiverCommand()).SerializeFapiCommunicationRequest(),
                8 when version.Minor == 1 =>
                    muteReceiver
                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_1>().SendMuteReceiverCommand()).SerializeFapiCommunicationRequest()
                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_1>().SendUnmuteReceiverCommand()).SerializeFapiCommunicationRequest(),
                9 when version.Minor == 1 =>
                    muteReceiver
                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_1>().SendMuteReceiverCommand()).SerializeFapiCommunicationRequest()
                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_1>().SendUnmuteReceiverCommand()).SerializeFapiCommunicationRequest(),
                _ =>
                    muteReceiver
                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_2>().SendMuteReceiverCommand()).SerializeFapiCommunicationRequest()
                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_2>().SendUnmuteReceiverCommand()).SerializeFapiCommunicationRequest(),
            };
        }

        /// <summary>
        /// Reads the error code for the receiver command built by ExtractReceiverMuteRequest, using
        /// the same version cases and the same 9.2 fallback. A null code in either branch becomes
        /// 0, so it counts as success.
        /// </summary>
        private static int ExtractReceiverMuteResponse(bool muteReceiver, Version version, IFapiSettingViewer settingsViewer)
        {
            return version.Major switch
            {
                4 when version.Minor == 1 =>
                    muteReceiver
                        ? settingsViewer.SelectService<SettingViewer_4_1>().MuteReceiver.ErrorCode ?? 0
                        : settingsViewer.SelectService<SettingViewer_4_1>().UnmuteReceiver.ErrorCode ?? 0,
                4 when version.Minor == 2 =>
                    muteReceiver
                        ? settingsViewer.SelectService<SettingViewer_4_2>().MuteReceiver.ErrorCode ?? 0
                        : settingsViewer.SelectService<SettingViewer_4_2>().UnmuteReceiver.ErrorCode ?? 0,
                8 when version.Minor == 0 =>
                    muteReceiver
                        ? settingsViewer.SelectService<SettingViewer_8_0>().MuteReceiver.ErrorCode ?? 0
                        : settingsViewer.SelectService<SettingViewer_8_0>().UnmuteReceiver.ErrorCode ?? 0,
                8 when version.Minor == 1 =>
                    muteReceiver
                        ? settingsViewer.SelectService<SettingViewer_8_1>().MuteReceiver.ErrorCode ?? 0
                        : settingsViewer.SelectService<SettingViewer_8_1>().UnmuteReceiver.ErrorCode ?? 0,
                9 when version.Minor == 1 =>
                    muteReceiver
                        ? settingsViewer.SelectService<SettingViewer_9_1>().MuteReceiver.ErrorCode ?? 0
                        : settingsViewer.SelectService<SettingViewer_9_1>().UnmuteReceiver.ErrorCode ?? 0,
                _ =>
                    muteReceiver
                        ? settingsViewer.SelectService<SettingViewer_9_2>().MuteReceiver.ErrorCode ?? 0
                        : settingsViewer.SelectService<SettingViewer_9_2>().UnmuteReceiver.ErrorCode ?? 0,
            };
        }

        /// <summary>
        /// Builds and serializes the mute or unmute microphone command for the given version; its
        /// cases must match ExtractMuteResult so the result is read with the matching viewer.
        /// </summary>
        private static FapiRequest GetMuteFapiRequest(Version version, bool mute, IFapiRequestGenerator fapiCommunication)
        {
            FapiRequest requestResult;
            // A case applies only when both major and minor match; for example, 4.3 matches
            // neither guard for major 4 and reaches the default.
            switch (version.Major)
            {
                case 4 when version.Minor == 1:
                    requestResult = mute
                                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_1>().SendMuteMicrophoneCommand()).SerializeFapiCommunicationRequest()
                                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_1>().SendUnmuteMicrophoneCommand()).SerializeFapiCommunicationRequest();
                    break;

                case 4 when version.Minor == 2:
                    requestResult = mute
                                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_2>().SendMuteMicrophoneCommand()).SerializeFapiCommunicationRequest()
                                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_4_2>().SendUnmuteMicrophoneCommand()).SerializeFapiCommunicationRequest();
                    break;

                case 8 when version.Minor == 0:
                    requestResult = mute
                                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_0>().SendMuteMicrophoneCommand()).SerializeFapiCommunicationRequest()
                                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_0>().SendUnmuteMicrophoneCommand()).SerializeFapiCommunicationRequest();
                    break;

                case 8 when version.Minor == 1:
                    requestResult = mute
                                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_1>().SendMuteMicrophoneCommand()).SerializeFapiCommunicationRequest()
                                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_8_1>().SendUnmuteMicrophoneCommand()).SerializeFapiCommunicationRequest();
                    break;

                case 9 when version.Minor == 1:
                    requestResult = mute
                                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_1>().SendMuteMicrophoneCommand()).SerializeFapiCommunicationRequest()
                                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_1>().SendUnmuteMicrophoneCommand()).SerializeFapiCommunicationRequest();
                    break;

                // Any version not listed above, including older majors such as 3, is sent with the
                // 9.2 communication type.
                default:
                    requestResult = mute
                                        ? ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_2>().SendMuteMicrophoneCommand()).SerializeFapiCommunicationRequest()
                                        : ((FapiRequestGenerator)fapiCommunication.SelectService<Communication_9_2>().SendUnmuteMicrophoneCommand()).SerializeFapiCommunicationRequest();
                    break;
            }

            // Every branch assigns requestResult before its break, so it is always set here.
            return requestResult;
        }
    }
}
