/*
 * Declares the connection service that CloudProgrammerService drives: it takes the request,
 * registers and connects to the hub with options and a confirmation callback, sends
 * acknowledgements, cleans up and raises RemoteFittingEnded.
 */
using System;
using System.Threading.Tasks;
using Component.CloudProMobile.CloudProgrammer.Models;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace Component.CloudProMobile.CloudProgrammer.Services;

/// <summary>
/// Connects the cloud backend communication with the bluetooth communication
/// </summary>
public interface ICloudConnectionService
{
    event EventHandler<bool> RemoteFittingEnded;

    Guid? CurrentConfirmedSession { get; }
    Task<bool> RegisterAndConnectToHub(CloudProgrammerOptions options, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest);
    void SetCloudProgrammerConfiguration(Component.CloudProMobile.SignalRClient.Contracts.RemoteFittingRequest content);

    Task Cleanup();

    void SendRemoteFittingRequestAcknowledgement(CloudProSignal cloudProSignal);
}
