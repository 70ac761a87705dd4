/*
 * Writes four equalizer band values to one side of a hearing system over the Fapi channel and
 * reports whether the device accepted them. The write method finds the side's service contract and
 * picks the version 3 or version 4 message layout by major version. It then sends the serialized
 * request and reads the error code through a setting viewer built on that same request.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static FapiAccessLayer.ProductFapiService.FourBandEqualizer;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

internal class FourBandEqualizer : IFourBandEqualizer
{
    private readonly FapiProtocol.Core.Contracts.IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly FapiProtocol.Core.Contracts.IFapiSettingViewerFactory _fapiSettingViewerFactory;

    public FourBandEqualizer(FapiProtocol.Core.Contracts.IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, FapiProtocol.Core.Contracts.IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    public async Task<bool> WriteFourBandEqualizerAsync(EqualizerBands equalizerBands, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        var contracts = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        // A null contract list counts as failed discovery and throws, while a missing equalizer
        // service only returns false.
        if (contracts == null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }
        
        // When no contract has this id, the version stays null and the next check returns false
        // before anything is sent.
        var serviceContract = contracts.FirstOrDefault(c => c.Id == (long)Service.Id);
        var serviceVersion = serviceContract?.Version;

        if (serviceVersion == null)
        {
            Log.Error("FourBandEqualizer Service version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Writing Four Band Equalizer {equalizerBands} via {nameof(Service)} Service Version {serviceVersion}.", hearingSystem.ToString(side));

        // Each call creates a new generator from the factory.
        var fapiRequestGenerator = _fapiRequestGeneratorFactory.Create().AsPermanentSetting();
        DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest request;

        // Only major version 3 uses the 3.0 layout; any other major, such as 4 or 5, falls through
        // to the 4.0 layout.
        if (serviceVersion.Major == 3)
        {
            // The cast to the concrete generator type is what makes
            // SerializeFapiCommunicationRequest callable on the built command.
            request = ((FapiAccessLayer.FapiRequestGenerator)fapiRequestGenerator
                .SelectService<Communication_3_0>()
                .SendSetFourBandEqualizerInCurrentHpCommand(
                    equalizerBands.Band1,
                    equalizerBands.Band2,
                    equalizerBands.Band3,
                    equalizerBands.Band4)).SerializeFapiCommunicationRequest();
        }
        else
        {
            request = ((FapiAccessLayer.FapiRequestGenerator)fapiRequestGenerator
                .SelectService<Communication_4_0>()
                .SendSetFourBandEqualizerInCurrentHpCommand(
                    equalizerBands.Band1,
                    equalizerBands.Band2,
                    equalizerBands.Band3,
                    equalizerBands.Band4)).SerializeFapiCommunicationRequest();
        }

        // A failed transport write throws instead of returning false, so false always means the
        // service was missing or the device reported an error.
        if (await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken) == false)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        var fapiSettingViewer = _fapiSettingViewerFactory.Create(request);

        // The same major-version rule as above chooses the viewer, and a missing error code is
        // treated as 0, which counts as success.
        var errorCode = serviceVersion.Major == 3
            ? fapiSettingViewer
                .SelectService<SettingViewer_3_0>()
                .SetFourBandEqualizerInCurrentHp.ErrorCode ?? 0
            : fapiSettingViewer
                .SelectService<SettingViewer_4_0>()
                .SetFourBandEqualizerInCurrentHp.ErrorCode ?? 0;

        Log.Message($"Wrote Four Band Equalizer {equalizerBands} via {nameof(Service)} Version {serviceVersion} with Error Code {errorCode}.", hearingSystem.ToString(side));

        return errorCode == 0;
    }
}
