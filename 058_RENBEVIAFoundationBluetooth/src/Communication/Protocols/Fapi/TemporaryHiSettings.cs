/*
 * Queries and sets the temporary hearing-instrument setting on one side of a hearing system
 * through the FAPI channel. Both methods run the same sequence: fetch the side's contract list,
 * find this service's version by Id, and build a request with a generator from the factory. They
 * then send the request with WriteDataAsync and open a setting viewer from that same request
 * object to read the outcome. A missing contract list or a failed write throws
 * OperationFailedException, while an absent service is logged and reported as false. The two
 * injected factories are the only state and are shared by both methods.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.TemporaryHiSettings;
using static FapiAccessLayer.ProductFapiService.TemporaryHiSettings;
using static FapiAccessLayer.ProductFapiService.TemporaryHiSettings.Service;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    internal class TemporaryHiSettings : ITemporaryHiSettings
    {
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

        public TemporaryHiSettings(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingViewerFactory = fapiSettingViewerFactory;
        }

        public async Task<bool> IsSupportedAsync(ProgramId programId, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            // A null contract list means discovery failed, so the call ends with an exception
            // rather than a false result.
            var services =
                await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)
                ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            // FirstOrDefault yields null when no contract matches Id, and the null-conditional
            // carries that into serviceVersion, so an unlisted service is reported as unsupported.
            var serviceVersion = services.FirstOrDefault(c => c.Id == Id)?.Version;
            if (serviceVersion == null)
            {
                Log.Error(Name + " version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Read is Temporary HI Settings Supported for Program ID {programId} via FAPI {Name} with {serviceVersion}.",
                hearingSystem.ToString(side));

            var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();
            // The switch has only a discard arm, so every major version, for example 1 or 3,
            // builds the 1.0 request; GetThisAvailable receives the program id as its integer
            // value.
            var fapiRequest = (serviceVersion.Major switch
            {
                _ => (FapiRequestGenerator)fapiRequestGenerator.SelectService<Communication_1_0>()
                    .GetThisAvailable((int)programId)
            }).SerializeFapiCommunicationRequest();

            // A false write result is treated as a transport failure and throws, unlike a missing
            // service, which returns false.
            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            // The viewer is created over the same request object that was passed to
            // WriteDataAsync.
            var fapiSettingViewer = _fapiSettingViewerFactory.Create(fapiRequest);
            var step = serviceVersion.Major switch
            {
                _ => (BoolStep)fapiSettingViewer.SelectService<SettingViewer_1_0>().ThisAvailable.EnsureSuccessGetValueInProgram((int)programId)
            };

            var supported = step.ToBool();

            Log.Message($"Read Is Temporary HI Settings supported for {programId} via FAPI {Name} Service {serviceVersion} with Result {supported}.",
                hearingSystem.ToString(side));

            return supported;
        }

        public async Task<bool> WriteAsync(TemporaryHearingInstrumentSetting value, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            var services =
                await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)
                ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

            var serviceVersion = services.FirstOrDefault(c => c.Id == Id)?.Version;
            if (serviceVersion == null)
            {
                Log.Error(Name + " version is null.", hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Writing Temporary HI Settings {value} via FAPI {Name} with {serviceVersion}.", hearingSystem.ToString(side));

            // AsTemporarySetting is used here in place of the read-only mode that IsSupportedAsync
            // uses.
            var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsTemporarySetting();
            var fapiRequest = (serviceVersion.Major switch
            {
                _ => (FapiRequestGenerator)fapiRequestGenerator.SelectService<Communication_1_0>()
                    .SendSetThisModeCommand((CommandInput_ThisModeStep_1_0)(int)value)
            }).SerializeFapiCommunicationRequest();

            if (!await hearingSystem.Fapi().WriteDataAsync(side, fapiRequest, cancellationToken))
            {
                throw new OperationFailedException("Request failed unexpectedly.");
            }

            var fapiSettingViewer = _fapiSettingViewerFactory.Create(fapiRequest);
            var errorCode = serviceVersion.Major switch
            {
                _ => fapiSettingViewer.SelectService<SettingViewer_1_0>().SetThisMode.ErrorCode.GetValueOrDefault()
            };

            Log.Message($"Wrote Temporary HI Settings {value} via FAPI {Name} with {serviceVersion} with Error Code {errorCode}.",
                hearingSystem.ToString(side));

            return errorCode == 0;
        }
    }
}
