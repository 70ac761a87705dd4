using System;
using System.Threading.Tasks;
using Component.CloudProMobile.SignalRClient.Contracts;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace Component.CloudProMobile.CloudProgrammer.Contracts;

/// <summary>
/// Service to establish connection between hearing aid fitting mobile app and cloud backend.
/// Implements the (scanner) master side of the stack
/// </summary>
public interface ICloudProgrammerService
{

     /// <summary>
     /// Runs initial setup for cloud connection. 
     /// </summary>
     /// <param name="content">cloudsettings pushed to the device </param>
     /// <param name="onCxxConfirmationRequest">the function to confirm pincode when required</param>
     /// <returns>true if success, false if failed</returns>
     Task<bool> SetupCloudConnectionAsync(RemoteFittingRequest content, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest);

     /// <summary>
     /// Stops and cleans up service when remote fitting is ended. 
     /// </summary>
     Task StopProgrammerService();

     /// <summary>
     /// Raised with the flag supplied by the connection service when the remote session ends.
     /// </summary>
     event EventHandler<bool> EndRemoteFitting;

     /// <summary>
     /// Passes the signal straight to the connection service; it does not need a prior successful
     /// setup.
     /// </summary>
     void SendRemoteFittingRequestAcknowledgement(CloudProSignal cloudProSignal);

}
