/*
 * Reads and writes AuxMode service settings of a hearing system over FAPI: near-end listening
 * enhancement, wireless CROS enable and type, and the phone clip and TV box streaming enables.
 * Each method finds the AuxMode contract among the device's reported contracts and switches on its
 * major and minor version to pick a matching Communication_x request builder or SettingViewer_x
 * reader. The Set*Request methods add read requests to a caller's generator and the Get*Result
 * methods decode a caller's viewer. The async methods build a request from a fresh generator,
 * write it to one side, check the write, then decode a viewer built over that request.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Abstractions.Exceptions;
    using Abstractions.Models;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    using FapiAccessLayer.Abstractions;
    using static FapiAccessLayer.ProductFapiConfiguration.AuxMode;
    using static FapiAccessLayer.ProductFapiService.AuxMode;
    using FapiProtocol.Core.Contracts;
    using RENBEVIA.Foundation.Shared.Abstractions;
    using Logger;
    using RENBEVIA.Foundation.Shared.Abstractions.Models;
    using BoolStep = FapiAccessLayer.BoolStep;
    using OnOffStep = FapiAccessLayer.OnOffStep;
    using AuxModeService = FapiAccessLayer.ProductFapiService.AuxMode.Service;
    using HearingSystemExtensions = Abstractions.HearingSystemExtensions;
    using IHearingSystem = Abstractions.IHearingSystem;
    using IHearingSystemInternal = Device.IHearingSystemInternal;
    using IAuxMode = Communication.Protocols.FapiInterfaces.IAuxMode;

    /// <summary>
    ///     The auxMode.
    /// </summary>
    internal class AuxMode : IAuxMode
    {
        /// <summary>
        /// Creates a new request generator on every async read or write; the synchronous
        /// Set*Request methods work on the generator their caller passes in instead.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        /// <summary>
        /// Builds a viewer over a request after it has been written, so each async method can read
        /// back the value or error code for the service version it chose.
        /// </summary>
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        /// <summary>
        /// Only stores the two factories; nothing is sent to the device until one of the async
        /// methods runs.
        /// </summary>
        public AuxMode(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        /// <summary>
        ///     The get nele result.
        /// </summary>
        /// <param name="contracts">The contracts.</param>
        /// <param name="settingsViewer">The settings viewer.</param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        public bool GetNeleResult(IEnumerable<IFapiContract>? contracts, IFapiSettingViewer settingsViewer)
        {
            // Without contracts the presence of the service can't be known, so the feature is
            // reported as unavailable (false) instead of throwing.
            if (contracts == null)
            {
                return false;
            }

            // Materialised once because the sequence is searched twice below, first by All and
            // then by Single.
            var fapiContracts = contracts.ToArray();

            // All is also true for an empty array, so an empty contract list is treated the same
            // as a product that does not report the AuxMode service.
            if (fapiContracts.All(x => x.Id != (long) AuxModeService.Id))
            {
                // The product has not reported that the AuxMode Service exists in the contracts
                Log.Message($"{AuxModeService.Name} not available.");

                return false;
            }

            // Single throws InvalidOperationException if more than one contract carries the
            // AuxMode id; the check above already guarantees there is at least one.
            var version = fapiContracts.Single(x => x.Id == (long) AuxModeService.Id).Version;

            // Under V3_0 any minor matches, while V4 and V5 also need an exact minor. Anything
            // else, such as a V4 contract whose minor is neither V4_0 nor V4_1, falls to
            // SettingViewer_6_0. The value is taken through EnsureSuccessValue and converted with
            // ToBool, so the viewer must hold the NearEndListeningEnhancementAvailable field that
            // SetNeleRequest asks for.
            return version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    settingsViewer.SelectService<SettingViewer_3_0>().NearEndListeningEnhancementAvailable
                        .EnsureSuccessValue.ToBool(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    settingsViewer.SelectService<SettingViewer_4_0>().NearEndListeningEnhancementAvailable
                        .EnsureSuccessValue.ToBool(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    settingsViewer.SelectService<SettingViewer_4_1>().NearEndListeningEnhancementAvailable
                        .EnsureSuccessValue.ToBool(),

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    settingsViewer.SelectService<SettingViewer_5_0>().NearEndListeningEnhancementAvailable
                        .EnsureSuccessValue.ToBool(),

                _ => settingsViewer.SelectService<SettingViewer_6_0>().NearEndListeningEnhancementAvailable
                    .EnsureSuccessValue.ToBool()
            };
        }

        /// <summary>
        ///     Get the Nele's State - ON or OFF.
        /// </summary>
        /// <exception cref="OperationFailedException">
        ///     The services cannot be discovered, the AuxMode service is missing or the request failed.
        /// </exception>
        public async Task<NeleState> GetNeleStateAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            // A null contract list from the device ends the read with OperationFailedException;
            // unlike the Get*Result methods, this path has no default value to fall back on.
            var contracts = await HearingSystemExtensions.Fapi(hearingSystem).GetContractsAsync(side, cancellationToken)
                            ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            // FirstOrDefault takes the first AuxMode contract if several share the id, and the
            // null-conditional leaves version null when the service is not reported at all.
            var version = contracts
                .FirstOrDefault(c => c.Id == (long)AuxModeService.Id)
                ?.Version;

            // For this read a missing AuxMode service is an error and throws, whereas the three
            // write methods below return false in the same situation.
            if (version == null)
            {
                RENBEVIA.Foundation.Logger.Log.Error("AuxMode Service version is null.", hearingSystem.ToString(side));

                throw new OperationFailedException($"AuxMode Service version is null.");
            }

            Log.Message($"Getting Nele State via FAPI VersionInfo Service {version}.", hearingSystem.ToString(side));

            // A fresh generator per call keeps requests of separate calls apart; this read uses
            // AsReadOnlySetting, while the write methods use AsPermanentSetting.
            var generator = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            // Unlike GetNeleResult, the V3_0 branch here also requires minor 0, so a V3 contract
            // with any other minor is sent to the Communication_6_0 default. Example: major V4
            // with minor V4_1 selects Communication_4_1, which builds a
            // GetNearEndListeningEnhancementUserDisable request that is then serialised for
            // sending.
            var request = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 when version.Minor == 0 =>
                    generator.SelectService<Communication_3_0>().GetNearEndListeningEnhancementUserDisable()
                        .SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    generator.SelectService<Communication_4_0>().GetNearEndListeningEnhancementUserDisable()
                        .SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    generator.SelectService<Communication_4_1>().GetNearEndListeningEnhancementUserDisable()
                        .SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    generator.SelectService<Communication_5_0>().GetNearEndListeningEnhancementUserDisable()
                        .SerializeFapiCommunicationRequest(),

                _ => generator.SelectService<Communication_6_0>().GetNearEndListeningEnhancementUserDisable()
                    .SerializeFapiCommunicationRequest()
            };

            // A false write result throws here, before any decoding, so the viewer below is only
            // ever built over a request whose write reported success.
            ThrowOnWriteFailure(await HearingSystemExtensions.Fapi(hearingSystem)
                .WriteDataAsync(side, request, cancellationToken));

            // The viewer wraps the same request object. The switch below repeats the branch
            // conditions of the request switch so that each SettingViewer_x is paired with the
            // Communication_x that built the request; changing one switch without the other would
            // pair a viewer with a request of another version.
            var viewer = _fapiSettingViewerFactory.Create(request);
            // EnsureSuccessValue yields the step read back from the device; its Name and ID are
            // logged and its ID alone decides the returned state.
            FapiAccessLayer.Step statusResult = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 when version.Minor == 0 =>
                    viewer.SelectService<SettingViewer_3_0>().NearEndListeningEnhancementUserDisable.EnsureSuccessValue,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    viewer.SelectService<SettingViewer_4_0>().NearEndListeningEnhancementUserDisable.EnsureSuccessValue,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    viewer.SelectService<SettingViewer_4_1>().NearEndListeningEnhancementUserDisable.EnsureSuccessValue,

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    viewer.SelectService<SettingViewer_5_0>().NearEndListeningEnhancementUserDisable.EnsureSuccessValue,

                _ => viewer.SelectService<SettingViewer_6_0>().NearEndListeningEnhancementUserDisable.EnsureSuccessValue
            };

            Log.Message(
                $"Read Nele State Name {statusResult.Name} Id: {statusResult.ID} via FAPI Version Info Service {version}.",
                hearingSystem.ToString(side));
            // An ID of 0 maps to NeleState.On and every other ID maps to NeleState.Off.
            return statusResult.ID == 0 ? NeleState.On : NeleState.Off;
        }

        /// <summary>
        ///     The get wireless cros enabled result.
        /// </summary>
        /// <param name="contracts">The contracts.</param>
        /// <param name="settingsViewer">The settings viewer.</param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        public bool GetWirelessCrosEnabledResult(IEnumerable<IFapiContract>? contracts, IFapiSettingViewer settingsViewer)
        {
            // Same guard as GetNeleResult: null contracts and an absent AuxMode service both give
            // false instead of an exception.
            if (contracts == null)
            {
                return false;
            }

            var fapiContracts = contracts.ToArray();

            // An empty contract list also lands here, since All is true over no elements.
            if (fapiContracts.All(x => x.Id != (long) AuxModeService.Id))
            {
                // The product has not reported that the AuxMode Service exists in the contracts
                Log.Message($"{AuxModeService.Name} not available.");

                return false;
            }

            // Single throws if the AuxMode id is reported more than once.
            var version = fapiContracts.Single(x => x.Id == (long) AuxModeService.Id).Version;

            // Version selection mirrors GetNeleResult: any minor under V3_0, exact minors under V4
            // and V5, otherwise SettingViewer_6_0. The WlsCrosEn field read here is the one
            // SetWirelessCrosEnabledRequest adds to a generator.
            return version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    settingsViewer.SelectService<SettingViewer_3_0>().WlsCrosEn.EnsureSuccessValue.ToBool(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    settingsViewer.SelectService<SettingViewer_4_0>().WlsCrosEn.EnsureSuccessValue.ToBool(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    settingsViewer.SelectService<SettingViewer_4_1>().WlsCrosEn.EnsureSuccessValue.ToBool(),

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    settingsViewer.SelectService<SettingViewer_5_0>().WlsCrosEn.EnsureSuccessValue.ToBool(),

                _ => settingsViewer.SelectService<SettingViewer_6_0>().WlsCrosEn.EnsureSuccessValue.ToBool()
            };
        }

        /// <summary>
        ///     The get wireless cros type result.
        /// </summary>
        /// <param name="contracts">The contracts.</param>
        /// <param name="settingsViewer">The settings viewer.</param>
        /// <returns>
        ///     The <see cref="HiCrosType" />.
        /// </returns>
        public HiCrosType GetWirelessCrosTypeResult(IEnumerable<IFapiContract>? contracts, IFapiSettingViewer settingsViewer)
        {
            // Off is the fallback for null contracts, for an absent service and for any type value
            // other than CROS or BiCROS.
            if (contracts == null)
            {
                return HiCrosType.Off;
            }

            var fapiContracts = contracts.ToArray();

            // An empty contract list also returns Off through this branch.
            if (fapiContracts.All(x => x.Id != (long) AuxModeService.Id))
            {
                // The product has not reported that the AuxMode Service exists in the contracts
                Log.Message($"{AuxModeService.Name} not available.");

                return HiCrosType.Off;
            }

            // Single throws if the AuxMode id appears more than once; at least one is guaranteed
            // by the check above.
            var version = fapiContracts.Single(x => x.Id == (long) AuxModeService.Id).Version;

            // A switch statement is used because each version compares against its own
            // WlsCrosTypeStep_x constants rather than returning a single expression.
            switch (version.Major)
            {
                case (int) AuxModeService.Major.V3_0:
                    // The step is compared with CROS first and BiCROS second, with WlsCrosType
                    // read from the viewer again for each comparison; a step that is neither
                    // returns Off.
                    if (settingsViewer.SelectService<SettingViewer_3_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_3_0.CROS)
                    {
                        return HiCrosType.Cros;
                    }

                    if (settingsViewer.SelectService<SettingViewer_3_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_3_0.BiCROS)
                    {
                        return HiCrosType.BiCros;
                    }

                    return HiCrosType.Off;

                // Example: major V4 with minor V4_0 compares against the WlsCrosTypeStep_4_0
                // constants, while major V4 with a minor other than V4_0 or V4_1 falls through to
                // the default branch and uses the 6_0 viewer and constants.
                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0:
                    if (settingsViewer.SelectService<SettingViewer_4_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_4_0.CROS)
                    {
                        return HiCrosType.Cros;
                    }

                    if (settingsViewer.SelectService<SettingViewer_4_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_4_0.BiCROS)
                    {
                        return HiCrosType.BiCros;
                    }
                    return HiCrosType.Off;

                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1:
                    if (settingsViewer.SelectService<SettingViewer_4_1>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_4_1.CROS)
                    {
                        return HiCrosType.Cros;
                    }

                    if (settingsViewer.SelectService<SettingViewer_4_1>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_4_1.BiCROS)
                    {
                        return HiCrosType.BiCros;
                    }

                    return HiCrosType.Off;

                // V5 only matches with minor V5_0; any other V5 minor goes to the default branch.
                case (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0:
                    if (settingsViewer.SelectService<SettingViewer_5_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_5_0.CROS)
                    {
                        return HiCrosType.Cros;
                    }

                    if (settingsViewer.SelectService<SettingViewer_5_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_5_0.BiCROS)
                    {
                        return HiCrosType.BiCros;
                    }

                    return HiCrosType.Off;

                // Covers every version not matched above, later majors and unmatched V4 or V5
                // minors included.
                default:
                    if (settingsViewer.SelectService<SettingViewer_6_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_6_0.CROS)
                    {
                        return HiCrosType.Cros;
                    }

                    if (settingsViewer.SelectService<SettingViewer_6_0>().WlsCrosType.EnsureSuccessValue ==
                        WlsCrosTypeStep_6_0.BiCROS)
                    {
                        return HiCrosType.BiCros;
                    }

                    return HiCrosType.Off;
            }
        }

        /// <summary>
        ///     The set nele request.
        /// </summary>
        /// <param name="contracts">The contracts.</param>
        /// <param name="fapiRequestGenerator">The fapi request generator.</param>
        /// <returns>
        ///     The <see cref="IFapiRequestGenerator" />.
        /// </returns>
        public IFapiRequestGenerator SetNeleRequest(IEnumerable<IFapiContract>? contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            // Without contracts the generator is handed back unchanged, so the caller can still
            // send whatever other requests it holds.
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            var fapiContracts = contracts.ToArray();

            // An empty contract list also returns the generator untouched, because All is true
            // over no elements.
            if (fapiContracts.All(x => x.Id != (long) AuxModeService.Id))
            {
                // The product has not reported that the AuxMode Service exists in the contracts
                Log.Message($"{AuxModeService.Name} not available.");

                return fapiRequestGenerator;
            }

            // Single throws if more than one contract has the AuxMode id.
            var version = fapiContracts.Single(x => x.Id == (long) AuxModeService.Id).Version;

            // Adds a GetNearEndListeningEnhancementAvailable request to the caller's generator for
            // the reported version; the call's own return value is discarded and the same
            // generator is returned. GetNeleResult reads the matching
            // NearEndListeningEnhancementAvailable field.
            switch (version.Major)
            {
                case (int) AuxModeService.Major.V3_0:
                    fapiRequestGenerator.SelectService<Communication_3_0>().GetNearEndListeningEnhancementAvailable();
                    break;

                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0:
                    fapiRequestGenerator.SelectService<Communication_4_0>().GetNearEndListeningEnhancementAvailable();
                    break;

                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1:
                    fapiRequestGenerator.SelectService<Communication_4_1>().GetNearEndListeningEnhancementAvailable();
                    break;

                // Every version not matched above, including any V5 or later, selects
                // Communication_5_0 here.
                default:
                    fapiRequestGenerator.SelectService<Communication_5_0>().GetNearEndListeningEnhancementAvailable();
                    break;
            }

            // Returning the same generator lets the caller chain this with
            // SetWirelessCrosEnabledRequest and SetWirelessCrosTypeRequest.
            return fapiRequestGenerator;
        }

        /// <summary>
        ///     The set wireless cros enabled request.
        /// </summary>
        /// <param name="contracts">The contracts.</param>
        /// <param name="fapiRequestGenerator">The fapi request generator.</param>
        /// <returns>
        ///     The <see cref="FapiAccessLayer.Abstractions.IFapiRequestGenerator" />.
        /// </returns>
        public IFapiRequestGenerator SetWirelessCrosEnabledRequest(IEnumerable<IFapiContract>? contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            // Null contracts leave the generator unchanged and are not treated as an error.
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            var fapiContracts = contracts.ToArray();

            // An absent AuxMode service, or an empty contract list, also returns the generator
            // unchanged.
            if (fapiContracts.All(x => x.Id != (long) AuxModeService.Id))
            {
                // The product has not reported that the AuxMode Service exists in the contracts
                Log.Message($"{AuxModeService.Name} not available.");

                return fapiRequestGenerator;
            }

            var version = fapiContracts.Single(x => x.Id == (long) AuxModeService.Id).Version;

            // Adds a GetWlsCrosEn request for the reported version; GetWirelessCrosEnabledResult
            // reads the WlsCrosEn field back from a viewer.
            switch (version.Major)
            {
                case (int) AuxModeService.Major.V3_0:
                    fapiRequestGenerator.SelectService<Communication_3_0>().GetWlsCrosEn();
                    break;

                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0:
                    fapiRequestGenerator.SelectService<Communication_4_0>().GetWlsCrosEn();
                    break;

                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1:
                    fapiRequestGenerator.SelectService<Communication_4_1>().GetWlsCrosEn();
                    break;

                // Every version not matched above, including any V5 or later, selects
                // Communication_5_0.
                default:
                    fapiRequestGenerator.SelectService<Communication_5_0>().GetWlsCrosEn();
                    break;
            }

            return fapiRequestGenerator;
        }

        /// <summary>
        ///     The set wireless cros type request.
        /// </summary>
        /// <param name="contracts">The contracts.</param>
        /// <param name="fapiRequestGenerator">The fapi request generator.</param>
        /// <returns>
        ///     The <see cref="FapiAccessLayer.Abstractions.IFapiRequestGenerator" />.
        /// </returns>
        public IFapiRequestGenerator SetWirelessCrosTypeRequest(IEnumerable<IFapiContract>? contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            // Null contracts leave the generator unchanged and are not treated as an error.
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            var fapiContracts = contracts.ToArray();

            // An absent AuxMode service, or an empty contract list, also returns the generator
            // unchanged.
            if (fapiContracts.All(x => x.Id != (long) AuxModeService.Id))
            {
                // The product has not reported that the AuxMode Service exists in the contracts
                Log.Message($"{AuxModeService.Name} not available.");

                return fapiRequestGenerator;
            }

            var version = fapiContracts.Single(x => x.Id == (long) AuxModeService.Id).Version;

            // Adds a GetWlsCrosType request for the reported version; GetWirelessCrosTypeResult
            // maps the WlsCrosType step it yields to a HiCrosType.
            switch (version.Major)
            {
                case (int) AuxModeService.Major.V3_0:
                    fapiRequestGenerator.SelectService<Communication_3_0>().GetWlsCrosType();
                    break;

                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0:
                    fapiRequestGenerator.SelectService<Communication_4_0>().GetWlsCrosType();
                    break;

                case (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1:
                    fapiRequestGenerator.SelectService<Communication_4_1>().GetWlsCrosType();
                    break;

                // Every version not matched above, including any V5 or later, selects
                // Communication_5_0.
                default:
                    fapiRequestGenerator.SelectService<Communication_5_0>().GetWlsCrosType();
                    break;
            }

            return fapiRequestGenerator;
        }

        /// <summary>
        ///     The start stop phone clip async.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="hearingSystem">The hearing system.</param>
        /// <param name="side">The side.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        ///     The <see cref="Task" />.
        /// </returns>
        /// <exception cref="OperationNotSupportedException">
        ///     The AuxMode service version does not support the phone clip.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     State param is not supported.
        /// </exception>
        public async Task<bool> StartStopPhoneClipAsync(State state, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // A null contract list throws OperationFailedException, while a missing AuxMode
            // service below only makes the method return false.
            var contracts =
                await HearingSystemExtensions.Fapi(hearingSystem).GetContractsAsync(side, cancellationToken)
                ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var version = contracts
                .FirstOrDefault(c => c.Id == (long)AuxModeService.Id)
                ?.Version;

            // Returns false without sending anything when the AuxMode service is not reported.
            if (version == null)
            {
                Log.Error("AuxMode Service version is null.", hearingSystem.ToString(side));

                return false;
            }

            Log.Message(
                $"Writing StartStopPhoneClip state {state} via FAPI AuxMode Service {version}.",
                hearingSystem.ToString(side));

            // The state is mapped before a generator is created, so a State value other than On or
            // Off throws ArgumentOutOfRangeException without any request being built or sent.
            var enableCommandValue = state switch
            {
                State.On => true,
                State.Off => false,
                _ => throw new ArgumentOutOfRangeException(nameof(state), state, null)
            };


            // Writes use AsPermanentSetting on a fresh generator for each call.
            var generator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            // Only versions up to V5_0 are handled; any other version, including V6 or an
            // unmatched V4 or V5 minor, throws OperationNotSupportedException before anything is
            // written. The bool is cast to OnOffStep for the enable command.
            var request = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    generator.SelectService<Communication_3_0>()
                        .SendAudioStreamingRemoteMicEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    generator.SelectService<Communication_4_0>()
                        .SendAudioStreamingRemoteMicEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    generator.SelectService<Communication_4_1>()
                        .SendAudioStreamingRemoteMicEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    generator.SelectService<Communication_5_0>()
                        .SendAudioStreamingRemoteMicEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                _ => throw new OperationNotSupportedException($"Cannot enable/disable Phone Clip for version for AUX Version {version}")
            };

            // A failed write throws instead of returning false, so a false result from this method
            // means the device replied with an error code other than NoError.
            ThrowOnWriteFailure(await HearingSystemExtensions.Fapi(hearingSystem)
                .WriteDataAsync(side, request, cancellationToken));

            // The viewer wraps the request just written, and the switch below mirrors the request
            // switch branch for branch, down to the same default throw.
            var viewer = _fapiSettingViewerFactory.Create(request);

            // A null ErrorCode is treated as NoError. Example: a reply without an error code gives
            // errorCode equal to NoError and the method returns true.
            var errorCode = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    viewer.SelectService<SettingViewer_3_0>().AudioStreamingRemoteMicEnable.ErrorCode ?? (int) ErrorState.NoError,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    viewer.SelectService<SettingViewer_4_0>().AudioStreamingRemoteMicEnable.ErrorCode ?? (int) ErrorState.NoError,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    viewer.SelectService<SettingViewer_4_1>().AudioStreamingRemoteMicEnable.ErrorCode ?? (int) ErrorState.NoError,

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    viewer.SelectService<SettingViewer_5_0>().AudioStreamingRemoteMicEnable.ErrorCode ?? (int) ErrorState.NoError,

                _ => throw new OperationNotSupportedException($"Cannot enable/disable Phone Clip for version for AUX Version {version}")
            };

            Log.Message(
                $"Wrote StartStopPhoneClip state {state} via FAPI AuxMode Service {version} with Error Code {errorCode}.",
                hearingSystem.ToString(side));
            // True only when the error code equals NoError; any other code is logged above and
            // turned into false.
            return errorCode == (int) ErrorState.NoError;
        }

        /// <summary>
        ///     The start stop tv box async.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="hearingSystem">The hearing system.</param>
        /// <param name="side">The side.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        ///     The <see cref="Task" />.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     State param is not supported.
        /// </exception>
        public async Task<bool> StartStopTvBoxAsync(State state, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Same discovery steps as StartStopPhoneClipAsync: null contracts throw, a missing
            // AuxMode service returns false.
            var contracts =
                await HearingSystemExtensions.Fapi(hearingSystem).GetContractsAsync(side, cancellationToken)
                ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var version = contracts
                .FirstOrDefault(c => c.Id == (long)AuxModeService.Id)
                ?.Version;

            if (version == null)
            {
                Log.Error("AuxMode Service version is null.", hearingSystem.ToString(side));

                return false;
            }

            Log.Message(
                $"Writing StartStopTvBox state {state} via FAPI AuxMode Service {version}.",
                hearingSystem.ToString(side));

            // A State value other than On or Off throws ArgumentOutOfRangeException before any
            // request is built.
            var enableCommandValue = state switch
            {
                State.On => true,
                State.Off => false,
                _ => throw new ArgumentOutOfRangeException(nameof(state), state, null)
            };


            // Writes use AsPermanentSetting on a fresh generator for each call.
            var generator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            // Unlike StartStopPhoneClipAsync, versions past V5_0 are not rejected; every version
            // not matched above builds the command through Communication_6_0.
            var request = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    generator.SelectService<Communication_3_0>().SelectService<Communication_3_0>()
                        .SendAudioStreamingTvBoxEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    generator.SelectService<Communication_4_0>().SelectService<Communication_4_0>()
                        .SendAudioStreamingTvBoxEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    generator.SelectService<Communication_4_1>().SelectService<Communication_4_1>()
                        .SendAudioStreamingTvBoxEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    generator.SelectService<Communication_5_0>().SelectService<Communication_5_0>()
                        .SendAudioStreamingTvBoxEnableCommand(
                            (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),

                _ => generator.SelectService<Communication_6_0>().SelectService<Communication_6_0>()
                    .SendAudioStreamingTvBoxEnableCommand(
                        (OnOffStep) enableCommandValue).SerializeFapiCommunicationRequest(),
            };

            // A failed write throws OperationFailedException, so decoding below only runs after a
            // successful write.
            ThrowOnWriteFailure(await HearingSystemExtensions.Fapi(hearingSystem)
                .WriteDataAsync(side, request, cancellationToken));

            var viewer = _fapiSettingViewerFactory.Create(request);

            // A null ErrorCode counts as NoError. The default branch reads SettingViewer_6_0 so
            // that it matches the Communication_6_0 request built above.
            var errorCode = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    viewer.SelectService<SettingViewer_3_0>().AudioStreamingTvBoxEnable.ErrorCode ?? (int) ErrorState.NoError,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    viewer.SelectService<SettingViewer_4_0>().AudioStreamingTvBoxEnable.ErrorCode ?? (int) ErrorState.NoError,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    viewer.SelectService<SettingViewer_4_1>().AudioStreamingTvBoxEnable.ErrorCode ?? (int) ErrorState.NoError,

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    viewer.SelectService<SettingViewer_5_0>().AudioStreamingTvBoxEnable.ErrorCode ?? (int) ErrorState.NoError,

                _ => viewer.SelectService<SettingViewer_6_0>().AudioStreamingTvBoxEnable.ErrorCode ?? (int)ErrorState.NoError,
            };

            Log.Message(
                $"Wrote StartStopTvBox state {state} via FAPI AuxMode Service {version} with Error Code {errorCode}.",
                hearingSystem.ToString(side));

            // True only when the error code equals NoError.
            return errorCode == (int) ErrorState.NoError;
        }

        /// <summary>
        ///     Write a <see cref="NeleState" /> value to the device.
        /// </summary>
        /// <returns>
        ///     A <see cref="Task{TResult}" /> that represents the result of the operation.  True if the write succeeded.
        /// </returns>
        /// <exception cref="T:ArgumentOutOfRangeException">
        ///     <paramref name="neleState" /> stateStep out of range.
        /// </exception>
        /// <exception cref="T:OperationFailedException">
        ///     no compatible service found when the operation is started or the operation failed during
        ///     FAPI execution.
        /// </exception>
        public async Task<bool> WriteNeleStateAsync(NeleState neleState, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // Throws when the contract list cannot be read, but returns false further down when
            // AuxMode is simply not reported.
            var contracts = await HearingSystemExtensions.Fapi(hearingSystem).GetContractsAsync(side, cancellationToken)
                            ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var version = contracts
                .FirstOrDefault(c => c.Id == (long)AuxModeService.Id)
                ?.Version;

            if (version == null)
            {
                Log.Error("AuxMode Service version is null.", hearingSystem.ToString(side));

                return false;
            }

            Log.Message($"Writing NeleState {neleState} via FAPI AuxMode Service {version}.",
                hearingSystem.ToString(side));

            // NeleState.On becomes true and NeleState.Off false; any other value throws
            // ArgumentOutOfRangeException before a request exists.
            var neleStateCommandValue = neleState switch
            {
                NeleState.On => true,
                NeleState.Off => false,
                _ => throw new ArgumentOutOfRangeException(nameof(neleState), neleState, null)
            };

            // Writes use AsPermanentSetting on a fresh generator for each call.
            var generator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();

            // true selects the Enabled step and false the Disabled step of the version's
            // NearEndListeningEnhancementUserDisableStep_x. Under V3_0 any minor matches;
            // unmatched V4 or V5 minors and later majors use Communication_6_0 and its step
            // constants.
            var request = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    generator.SelectService<Communication_3_0>().SetNearEndListeningEnhancementUserDisable(
                        neleStateCommandValue
                            ? NearEndListeningEnhancementUserDisableStep_3_0.Enabled
                            : NearEndListeningEnhancementUserDisableStep_3_0.Disabled)
                        .SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    generator.SelectService<Communication_4_0>().SetNearEndListeningEnhancementUserDisable(
                            neleStateCommandValue
                                ? NearEndListeningEnhancementUserDisableStep_4_0.Enabled
                                : NearEndListeningEnhancementUserDisableStep_4_0.Disabled)
                        .SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    generator.SelectService<Communication_4_1>().SetNearEndListeningEnhancementUserDisable(
                            neleStateCommandValue
                                ? NearEndListeningEnhancementUserDisableStep_4_1.Enabled
                                : NearEndListeningEnhancementUserDisableStep_4_1.Disabled)
                        .SerializeFapiCommunicationRequest(),

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    generator.SelectService<Communication_5_0>().SetNearEndListeningEnhancementUserDisable(
                            neleStateCommandValue
                                ? NearEndListeningEnhancementUserDisableStep_5_0.Enabled
                                : NearEndListeningEnhancementUserDisableStep_5_0.Disabled)
                        .SerializeFapiCommunicationRequest(),

                _ => generator.SelectService<Communication_6_0>().SetNearEndListeningEnhancementUserDisable(
                        neleStateCommandValue
                            ? NearEndListeningEnhancementUserDisableStep_6_0.Enabled
                            : NearEndListeningEnhancementUserDisableStep_6_0.Disabled)
                    .SerializeFapiCommunicationRequest()
            };

            // A failed write throws OperationFailedException, so the viewer below only decodes a
            // request whose write succeeded.
            ThrowOnWriteFailure(await HearingSystemExtensions.Fapi(hearingSystem)
                .WriteDataAsync(side, request, cancellationToken));

            // The viewer wraps the written request; the switch below must keep the same branch
            // conditions as the request switch so each viewer version matches its request version.
            var viewer = _fapiSettingViewerFactory.Create(request);
            // Here a null ErrorCode becomes the default of its type (0 for an int) rather than
            // ErrorState.NoError as in the streaming methods; the result still only counts as
            // success when it equals NoError.
            var errorCode = version.Major switch
            {
                (int) AuxModeService.Major.V3_0 =>
                    viewer.SelectService<SettingViewer_3_0>().NearEndListeningEnhancementUserDisable.ErrorCode ?? default,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_0 =>
                    viewer.SelectService<SettingViewer_4_0>().NearEndListeningEnhancementUserDisable.ErrorCode ??
                    default,

                (int) AuxModeService.Major.V4 when version.Minor == (int) AuxModeService.Minor.V4_1 =>
                    viewer.SelectService<SettingViewer_4_1>().NearEndListeningEnhancementUserDisable.ErrorCode ??
                    default,

                (int) AuxModeService.Major.V5 when version.Minor == (int) AuxModeService.Minor.V5_0 =>
                    viewer.SelectService<SettingViewer_5_0>().NearEndListeningEnhancementUserDisable.ErrorCode ??
                    default,

                _ => viewer.SelectService<SettingViewer_6_0>().NearEndListeningEnhancementUserDisable.ErrorCode ?? default
            };

            Log.Message($"Wrote NeleState {neleState} via FAPI AuxMode Service {version} with Error Code {errorCode}.",
                hearingSystem.ToString(side));

            // True only when the error code equals NoError; the code is logged above either way.
            return errorCode == (int) ErrorState.NoError;
        }

        /// <summary>
        /// Turns a false write result into OperationFailedException. Each of the four async methods
        /// calls it right after WriteDataAsync, so decoding with a viewer only happens once the
        /// write itself has reported success.
        /// </summary>
        private static void ThrowOnWriteFailure(bool writeResult)
        {
            if (!writeResult)
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }
        }
    }
}
