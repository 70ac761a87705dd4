/*
 * Reads a unique patient ID from one side of a hearing system over FAPI. GetUniquePatientId checks
 * the side, fetches that side's FAPI contracts and has the injected request builder produce a read
 * request. It writes the request to the device, then passes the same request object back to the
 * builder to decode the answer. Decoding therefore depends on the request having been written
 * first.
 */
using FapiProtocol.Core.Contracts;
using FapiProtocol.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.DataCollection.Abstractions.Contracts;
using RENBEVIA.Foundation.DataCollection.Requests;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.DataCollection;

public class DataLoggerExtension : IDataLoggerExtension
{
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
    private readonly IDataLoggerRequest _dataLoggingRequest;
    private readonly IHearingSystem _hearingSystem;

    public DataLoggerExtension(
        IHearingSystem hearingSystem,
        IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
        IFapiSettingViewerFactory fapiSettingsViewerFactory,
        IDataLoggerRequest dataLoggingRequest)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
        _hearingSystem = hearingSystem;
        _dataLoggingRequest = dataLoggingRequest;
    }
    public async Task<string> GetUniquePatientId(
        Side side, CancellationToken cancellationToken)
    {
        // Every precondition is checked before any device call, so an invalid, missing,
        // unsupported or disconnected side fails with a specific exception and sends nothing.
        SanityCheck(side);

        var fapiContracts = await
            _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);

        Log.Message("Getting Id.", _hearingSystem.ToString(side));

        var request = _dataLoggingRequest.GetRequest(fapiContracts, _fapiRequestGeneratorFactory);

        // A failed write throws here, so decoding below runs only after a successful write.
        await WriteFapiRequestAsync(side, request, cancellationToken);

        // The reply is read through the request that was just written. With DataLoggerRequest this
        // yields an empty string or null when the device lacks the service, has too old a version,
        // or returns no usable ID.
        var response = _dataLoggingRequest.GetResponse(fapiContracts, _fapiSettingsViewerFactory, request);

        Log.Message($"Got Id : {response}", _hearingSystem.ToString(side));

        return response;

    }
    /// <summary>
    /// Checks run in a fixed order: the invalid side, then a null hearing system, then whether the
    /// side exists, FAPI support and connection state. The first failing check decides which
    /// exception the caller sees.
    /// </summary>
    private void SanityCheck(
        Side side)
    {
        if (side == Side.Invalid)
        {
            throw new InvalidSideException(Side.Invalid);
        }

        if (_hearingSystem == null)
        {
            throw new OperationNotSupportedException(nameof(_hearingSystem) + " is null.");
        }

        if (!_hearingSystem.HasSide(side))
        {
            throw new OperationNotSupportedException($"{side} is not found.");
        }

        if (!_hearingSystem.Fapi().IsSupported(side))
        {
            throw new OperationNotSupportedException($"{side} does not supported by Fapi.");
        }

        if (_hearingSystem.DeviceState().GetConnectionStatus(side) != ConnectionStatus.Connected)
        {
            throw new HearingAidNotConnectedException(side);
        }
    }
    /// <summary>
    /// Returns only true: a false write status becomes an exception whose message carries the
    /// request's error code, or empty text if the request is null.
    /// </summary>
    private async Task<bool> WriteFapiRequestAsync(
        Side side,
        FapiRequest request,
        CancellationToken cancellationToken)
    {
        var writeStatus = await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);

        if (writeStatus == false)
        {
            throw new Exception($"Error occurred while handling FAPI request, error code - {request?.GetErrorCode()}");
        }

        return writeStatus;
    }
}
