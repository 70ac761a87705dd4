/*
 * Asks one side of a hearing system whether its motion sensor is available, using a single FAPI
 * read round trip. The MotionSensor contract version picks the message layout, and a read-only
 * request is written to the device. A setting viewer created from that same request then decodes
 * the reply. The two version branches must pick matching layouts, because the viewer reads the
 * answer in the layout the request was built with.
 */
using System.Linq;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using System.Threading;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiService.MotionSensor;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi;

internal class MotionSensor : IMotionSensor
{
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory _fapiSettingViewerFactory;

    /// <summary>
    /// Factories are kept instead of instances, and each call creates its own generator and viewer,
    /// so no request state is shared between calls.
    /// </summary>
    public MotionSensor(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingViewerFactory = fapiSettingViewerFactory;
    }

    /// <summary>
    /// If the contract list is missing or the write fails, this throws OperationFailedException. If
    /// only the MotionSensor entry is missing, it logs and returns false.
    /// </summary>
    public async Task<bool> IsMotionSensorAvailableAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
    {
        var fapiVersions = await hearingSystem.Fapi().GetContractsAsync(side, cancellationToken)
            ?? throw new OperationFailedException("Fapi Services cannot be discovered.");

        var version = fapiVersions
                .FirstOrDefault(c => c.Id == Service.Id)?.Version;

        if (version is null)
        {
            Log.Error("MotionSensor version is null.", hearingSystem.ToString(side));
            return false;
        }

        Log.Message($"Get Motion Sensor Available via MotionSensor Service {version}.", hearingSystem.ToString(side));

        var readOnlyParameterAccess = _fapiRequestGeneratorFactory.Create().AsReadOnlySetting();

        DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest request;
        // Only version 6.0 exactly uses the 6_0 layout. Every other version, for example 6.1, 7.0
        // or 9.2, falls through to the 8_0 layout.
        if (version.Major == 6 && version.Minor == 0)
        {
            request = readOnlyParameterAccess
                .SelectService<Communication_6_0>()
                .GetIsMotionSensorAvailable()
                .SerializeFapiCommunicationRequest();
        }
        else
        {
            request = readOnlyParameterAccess
                .SelectService<Communication_8_0>()
                .GetIsMotionSensorAvailable()
                .SerializeFapiCommunicationRequest();
        }

        var writeSucceeded = await hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken);
        if (!writeSucceeded)
        {
            throw new OperationFailedException("Request failed unexpectedly.");
        }

        // The viewer is built from the request that was just written, so it decodes the reply to
        // that specific call.
        var settingViewer = _fapiSettingViewerFactory.Create(request);

        ReadOnlyStepParameterAccessor<YesNoStep> availabilityStatus;

        if (version.Major == 6 && version.Minor == 0)
        {
            availabilityStatus = settingViewer
                .SelectService<SettingViewer_6_0>()
                .IsMotionSensorAvailable;
        }
        else
        {
            availabilityStatus = settingViewer
                .SelectService<SettingViewer_8_0>()
                .IsMotionSensorAvailable;
        }

        // The value is converted to a bool, and the error code from the same accessor is logged
        // next to it.
        var result = availabilityStatus
            .EnsureSuccessValue.ToBool();

        Log.Message($"Got Motion Sensor Available ({result}) via MotionSensor Service {version} with Error Code {availabilityStatus.ErrorCode}.", hearingSystem.ToString(side));
        return result;
    }
}
