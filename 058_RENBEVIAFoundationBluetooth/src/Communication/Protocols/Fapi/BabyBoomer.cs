/*
 * Reads and writes a hearing-system feature over FAPI, switching between two protocol shapes by
 * the major version of the matching service contract. Major version 1 uses single 1.0 calls. Any
 * other major version uses 3.0 calls, where one allowed or available flag becomes separate boost
 * and relax flags that must both be true. The async methods share one path: fetch the contracts
 * for a side, find the service version, build a request from a fresh generator, send it with
 * WriteDataAsync, then read the outcome through a viewer created from that same request. The
 * synchronous methods only add to, or read from, a generator or viewer supplied by the caller, and
 * the two factories are the only state held.
 */
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.BabyBoomer;
using static FapiAccessLayer.ProductFapiService.BabyBoomer;

using FapiProtocol.Core.Contracts;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    /// <inheritdoc />
    internal class BabyBoomer : IBabyBoomer
    {
        /// <summary>
        /// Create is called once per async operation, and the result is switched to read-only or
        /// temporary setting mode before any service is selected.
        /// </summary>
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        /// <summary>
        /// Results are read by passing the request that was just written back into this factory, so
        /// the viewer always matches the request that was sent.
        /// </summary>
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        public BabyBoomer(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        /// <inheritdoc />
        public bool GetBabyBoomerAllowedResult(IEnumerable<IFapiContract>? contracts, IFapiSettingViewer settingsViewer)
        {
            // A null contract list returns false without logging, while a missing service contract
            // below logs an error before returning false.
            if (contracts == null) return false;

            // The service is matched by comparing each contract Id with Service.Id cast to long.
            // If several contracts match, the first one wins; if none matches, the version is
            // null.
            var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return false;
            }

            // Any major 1 uses the 1.0 viewer, as in the async methods.
            if (version.Major == 1)
            {
                return settingsViewer.SelectService<SettingViewer_1_0>().BabyBoomerAllowed.EnsureSuccessValue.ToBool();
            }

            // Every major version other than 1, including 2, takes the 3.0 viewer. Because &&
            // short-circuits, RelaxModeAllowed is not read at all when BoostModeAllowed converts
            // to false.
            return settingsViewer.SelectService<SettingViewer_3_0>().BoostModeAllowed.EnsureSuccessValue.ToBool()
                   && settingsViewer.SelectService<SettingViewer_3_0>().RelaxModeAllowed.EnsureSuccessValue.ToBool();
        }

        /// <inheritdoc />
        public async Task<Version?> GetVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // A null contract list throws here, unlike the synchronous methods, which return
            // quietly on null contracts.
            var contracts = (await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)) ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            // Returns null when the service is not listed, and logs nothing, so callers must
            // handle a null version themselves.
            return contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;
        }

        /// <inheritdoc />
        public async Task<bool> IsBabyBoomerSupportedAsync(ProgramId programId, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = (await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)) ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Read is Baby Boomer Supported for Program ID {programId} via FAPI {Service.Name} with {version}.", hearingSystem.ToString(side));

            // Read-only setting mode means the calls selected below queue reads, not writes.
            var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

            FapiRequest fapiRequest;

            // Any major 1 takes the 1.0 request path. Any other version uses the 3.0 calls.
            if (version.Major == 1)
            {
                fapiRequest = fapiRequestGenerator.SelectService<Communication_1_0>().GetBabyBoomerAvailable((int)programId).SerializeFapiCommunicationRequest();
            }
            else
            {
                // The returned builder is discarded because both Get calls queue onto the same
                // generator. Serializing the generator itself on the following lines packs both
                // reads into one request and one WriteDataAsync round trip.
                fapiRequestGenerator.SelectService<Communication_3_0>().GetBoostModeAvailable((int)programId);
                fapiRequestGenerator.SelectService<Communication_3_0>().GetRelaxModeAvailable((int)programId);
                fapiRequest = fapiRequestGenerator.SerializeFapiCommunicationRequest();
            }

            // A false result from the write throws, while a missing service returned false
            // earlier. Callers therefore see false for an unsupported service and an exception for
            // a failed exchange.
            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            var result = _fapiSettingViewerFactory.Create(fapiRequest);

            bool isResultAvailable;

            // This branch must mirror the request branch above, because the viewer can only read
            // the service whose data was requested.
            if (version.Major == 1)
            {
                // The flag is taken for the given program index, which is the same int that was
                // used when building the request.
                isResultAvailable = result.SelectService<SettingViewer_1_0>().BabyBoomerAvailable.EnsureSuccessGetValueInProgram((int)programId).ToBool();
            }
            else
            {
                var isBoostModeAvailable = result.SelectService<SettingViewer_3_0>().BoostModeAvailable.EnsureSuccessGetValueInProgram((int)programId).ToBool();
                var isRelaxModeAvailable = result.SelectService<SettingViewer_3_0>().RelaxModeAvailable.EnsureSuccessGetValueInProgram((int)programId).ToBool();

                // Both values are read before they are combined, so a failed relax read still
                // surfaces even when boost is false. For example, boost true and relax false gives
                // false.
                isResultAvailable = isBoostModeAvailable && isRelaxModeAvailable;
            }

            Log.Message($"Read Is Baby Boomer supported for {programId} via FAPI {Service.Name} Service {version} with Error Code {isResultAvailable}.", hearingSystem.ToString(side));
            return isResultAvailable;
        }

        /// <inheritdoc />
        public async Task<bool> IsMaskModeSupportedAsync(IHearingSystemInternal hearingSystem, Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            var contracts = (await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)) ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Message($"Baby Boomer Service is null", hearingSystem.ToString(side));
                return false;
            }

            // Mask mode needs major version 3 or higher, so major versions 1 and 2 return false
            // without any device request. This differs from the other methods, which send version
            // 2 down the 3.0 path.
            if (version.Major < 3)
            {
                Log.Message($"Mask Mode not available for Baby Boomer Service Version {version}", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Reading IsMaskModeSupported for Program Id {programId} via FAPI BabyBoomer Service {version}.", hearingSystem.ToString(side));

            var fapiRequestGeneratorFactory = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();
            // A single read of the mask-mode flag for this program, serialized from the builder
            // rather than from the generator.
            var fapiRequest = fapiRequestGeneratorFactory.SelectService<Communication_3_0>().GetMaskModeAvailable((int)programId).SerializeFapiCommunicationRequest();

            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            var result = _fapiSettingViewerFactory.Create(fapiRequest);

            // The viewer reads the mask-mode flag for the same program index that was requested.
            var isResultAvailable = result.SelectService<SettingViewer_3_0>().MaskModeAvailable.EnsureSuccessGetValueInProgram((int)programId).ToBool();

            Log.Message($"Read IsMaskModeSupported for Program Id {programId} via FAPI BabyBoomer Service {version} with result {isResultAvailable}.", hearingSystem.ToString(side));
            return isResultAvailable;
        }

        /// <inheritdoc />
        public IFapiRequestGenerator SetBabyBoomerAllowedRequest(IEnumerable<IFapiContract>? contracts, IFapiRequestGenerator fapiRequestGenerator, YesNoLowercaseStep value)
        {
            // The generator is returned unchanged whenever nothing can be added, so a caller can
            // keep chaining and serialize whatever it already queued.
            if (contracts == null) return fapiRequestGenerator;

            var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return fapiRequestGenerator;
            }

            if (version.Major == 1)
            {
                fapiRequestGenerator.SelectService<Communication_1_0>().SetBabyBoomerAllowed(value);
            }
            else
            {
                // The same value is written to both boost and relax, which mirrors the 3.0 read in
                // GetBabyBoomerAllowedResult, where both flags must be true.
                fapiRequestGenerator
                    .SelectService<Communication_3_0>()
                    .SetBoostModeAllowed(value)
                    .SetRelaxModeAllowed(value);
            }

            return fapiRequestGenerator;
        }

        /// <inheritdoc />
        public IFapiRequestGenerator SetBoostEnabledRequest(IEnumerable<IFapiContract>? contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            // As with the allowed request, a null contract list or a missing service leaves the
            // generator untouched.
            if (contracts == null) return fapiRequestGenerator;

            var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} Version is null.");
                return fapiRequestGenerator;
            }

            if (version.Major == 1)
            {
                // The 1.0 service expresses boost as a step of its enable setting.
                fapiRequestGenerator.SelectService<Communication_1_0>().SetBabyBoomerEnable(BabyBoomerEnableStep_1_0.Boost);
            }
            else
            {
                // The 3.0 service expresses boost as a command, not as a setting.
                fapiRequestGenerator.SelectService<Communication_3_0>().SendSetBabyBoomerCommand(CommandInput_BabyBoomerModeStep_3_0.Boost);
            }

            return fapiRequestGenerator;
        }

        /// <inheritdoc />
        public async Task<bool> WriteBabyBoomerStateAsync
            (
            Shared.Abstractions.Models.BabyBoomer babyBoomer,
            IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken
            )
        {
            var contracts = (await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)) ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Writing BabyBoomer {babyBoomer} via FAPI {Service.Name} with {version}.", hearingSystem.ToString(side));

            // Temporary setting mode is used for both state writes, in contrast to the read-only
            // mode used by the support checks.
            var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsTemporarySetting();
            // The shared enum's integer is cast straight into the step enum of whichever version
            // is selected. Its numeric values therefore have to line up with both
            // BabyBoomerEnableStep_1_0 and CommandInput_BabyBoomerModeStep_3_0, and because a C#
            // enum cast does no range check, any value passes through unchanged.
            var value = (int)babyBoomer;

            FapiRequest fapiRequest;

            if (version.Major == 1)
            {
                fapiRequest = fapiRequestGenerator.SelectService<Communication_1_0>().SetBabyBoomerEnable((BabyBoomerEnableStep_1_0)value).SerializeFapiCommunicationRequest();
            }
            else
            {
                fapiRequest = fapiRequestGenerator.SelectService<Communication_3_0>().SendSetBabyBoomerCommand((CommandInput_BabyBoomerModeStep_3_0)value).SerializeFapiCommunicationRequest();
            }

            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // The viewer is created only after a successful write, and it reads the reply to the
            // same setting or command that was queued.
            var result = _fapiSettingViewerFactory.Create(fapiRequest);

            int errorCode;

            if (version.Major == 1)
            {
                // A null error code counts as 0, so a reply that carries no code is reported as
                // success.
                errorCode = result.SelectService<SettingViewer_1_0>().BabyBoomerEnable.ErrorCode ?? 0;
            }
            else
            {
                errorCode = result.SelectService<SettingViewer_3_0>().SetBabyBoomer.ErrorCode ?? 0;
            }

            Log.Message($"Wrote BabyBoomer {babyBoomer} via FAPI {Service.Name} with {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // Success means exactly error code 0; any non-zero code returns false after logging
            // it, without throwing.
            return errorCode == 0;
        }

        /// <inheritdoc />
        public async Task<bool> WriteMaskModeStateAsync(MaskMode maskMode, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var contracts = (await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)) ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var version = contracts.FirstOrDefault(c => c.Id == (long)Service.Id)?.Version;

            if (version == null)
            {
                Log.Error($"{Service.Name} version is null.", hearingSystem.ToString(side));
                return false;
            }

            // MaskMode.On maps to 3 and every other MaskMode value maps to 0. The number is then
            // sent through the same enable step or command that WriteBabyBoomerStateAsync uses.
            var value = maskMode == MaskMode.On ? 3 : 0;

            Log.Message($"Writing MaskModeState {maskMode} via FAPI {Service.Name} with {version}.", hearingSystem.ToString(side));

            var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsTemporarySetting();
            FapiRequest fapiRequest;

            // Unlike IsMaskModeSupportedAsync, there is no major-version-3 check here. Major
            // version 1 sends the value through the 1.0 enable setting, and any other major
            // version sends it through the 3.0 command.
            if (version.Major == 1)
            {
                fapiRequest = fapiRequestGenerator.SelectService<Communication_1_0>()
                                                  .SetBabyBoomerEnable((BabyBoomerEnableStep_1_0)value)
                                                  .SerializeFapiCommunicationRequest();
            }
            else
            {
                fapiRequest = fapiRequestGenerator.SelectService<Communication_3_0>()
                                                  .SendSetBabyBoomerCommand((CommandInput_BabyBoomerModeStep_3_0)value)
                                                  .SerializeFapiCommunicationRequest();
            }

            // A failed write throws, just as in the other writers, so only a missing service
            // contract produces a quiet false.
            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            var result = _fapiSettingViewerFactory.Create(fapiRequest);

            int errorCode;

            if (version.Major == 1)
            {
                // Here too a null error code is treated as 0, which counts as success.
                errorCode = result.SelectService<SettingViewer_1_0>().BabyBoomerEnable.ErrorCode ?? 0;
            }
            else
            {
                // The 3.0 reply is read from the SetBabyBoomer result of the command that was
                // queued above.
                errorCode = result.SelectService<SettingViewer_3_0>().SetBabyBoomer.ErrorCode ?? 0;
            }

            Log.Message($"Wrote MaskModeState {maskMode} via FAPI BabyBoomer Service {version} with Error Code {errorCode}.", hearingSystem.ToString(side));
            // The mask-mode write succeeds only when the error code read back is 0.
            return errorCode == 0;
        }
    }
}
