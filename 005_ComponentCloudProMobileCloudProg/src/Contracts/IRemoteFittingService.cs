/*
 * Declares the remote fitting entry points: start from a request, stop, register a trigger from a
 * payload, accept received requests, send a direct response, and signal the end through a bool
 * event.
 */
using System;
using System.Threading.Tasks;
using Component.CloudProMobile.SignalRClient.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace Component.CloudProMobile.CloudProgrammer.Contracts;

public interface IRemoteFittingService
{
    Task StartRemoteFitting(RemoteFittingRequest configuration);
    void StopRemoteFitting();
    Task RegisterRemoteFittingTrigger(string payload);
    void RemoteFittingRequestReceived(RemoteFittingRequest request);
    event EventHandler<bool> EndRemoteFittingEvent;

    void SendDirectRemoteFittingResponse(CloudProSignal signal);
}
