/*
 * Sets up and tears down the cloud side of a remote fitting session by delegating to the
 * connection service and Bluetooth access. SetupCloudConnectionAsync stores the request, forwards
 * it, checks its inputs, initializes Bluetooth and connects to the hub with the provider's
 * options. It then listens for RemoteFittingEnded and re-raises it as EndRemoteFitting, while
 * StopProgrammerService cleans up and detaches that handler.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.CloudProgrammer.Models;
using Component.CloudProMobile.SignalRClient.Contracts;
using Microsoft.Extensions.Logging;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System;
using System.Runtime.CompilerServices;
using Component.Core.Logging;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Core.CloudProgrammer.Tests")]
namespace Component.CloudProMobile.CloudProgrammer.Services;

/// <inheritdoc cref="ICloudProgrammerService"/>
public class CloudProgrammerService : ICloudProgrammerService
{
    private readonly ICloudConnectionService _cloudConnectionService;
    private readonly IBleHearingAidAccess _bleHearingAidAccess;
    private readonly ILogger _logger;
    /// <summary>
    /// Last request passed to SetupCloudConnectionAsync; SanityCheckCloudConnection reads it, so it
    /// must be stored before the check runs.
    /// </summary>
    private RemoteFittingRequest _pushContent;
    private readonly CloudProgrammerOptions _options;

    public event EventHandler<bool> EndRemoteFitting;

    public void SendRemoteFittingRequestAcknowledgement(CloudProSignal cloudProSignal)
    {
        _cloudConnectionService.SendRemoteFittingRequestAcknowledgement(cloudProSignal);
    }
    public CloudProgrammerService(ICloudConnectionService cloudConnectionService,
        IBleHearingAidAccess bleHearingAidAccess, ILogger<CloudProgrammerService> logger,
        ICloudProgrammerOptionsProvider cloudProgrammerOptionsProvider)
    {
        _cloudConnectionService = cloudConnectionService;
        _bleHearingAidAccess = bleHearingAidAccess;
        _logger = logger;
        // This same options object is handed to RegisterAndConnectToHub on every setup.
        _options = cloudProgrammerOptionsProvider.Options;
    }

    private void SubscribeToEndRemoteFittingEvent()
    {
        _cloudConnectionService.RemoteFittingEnded += OnEndRemoteFittingSession; 
    }

    private void OnEndRemoteFittingSession(object sender, bool shouldEnd)
    {
        // Re-raises with this service as sender, passing the connection service's flag through
        // unchanged.
        EndRemoteFitting?.Invoke(this, shouldEnd);
    }

    public async Task<bool> SetupCloudConnectionAsync(RemoteFittingRequest content,
        Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
    {
        LogAndPopulate(LogLevel.Information, "START");

        // Stored and forwarded before the sanity check, so a null request still reaches the
        // connection service before setup returns false.
        SetCloudProgrammerConfiguration(content);

        if (!SanityCheckCloudConnection(onCxxConfirmationRequest))
        {
            return false;
        }

        // Bluetooth access is only initialized once both checks pass.
        _bleHearingAidAccess.Initialize();

        var connected = await _cloudConnectionService.RegisterAndConnectToHub(_options, onCxxConfirmationRequest);
        // Subscribed whether or not connected is true; StopProgrammerService removes the handler.
        SubscribeToEndRemoteFittingEvent();
        LogAndPopulate(LogLevel.Information, "END", "", new Dictionary<string, string> { { "Result", connected.ToString() } });

        return connected;
    }

    private void SetCloudProgrammerConfiguration(RemoteFittingRequest content)
    {
        _pushContent = content;
        _cloudConnectionService.SetCloudProgrammerConfiguration(_pushContent);
    }

    private bool SanityCheckCloudConnection(Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
    {
        if (_pushContent == null)
        {
            var msg = "No push content received yet. Please call 'PushReceived(content)' before start using the CloudConnectionService";
            LogAndPopulate(LogLevel.Information, msg);
            return false;
        }

        if (onCxxConfirmationRequest == null)
        {
            var msg = "You must define an function for Cxx Confirmation to use the Cloudprogrammer";
            LogAndPopulate(LogLevel.Information, msg);
            return false;
        }

        return true;
    }

    public async Task StopProgrammerService()
    {
        LogAndPopulate(LogLevel.Information, "START");

        await _cloudConnectionService.Cleanup();
        // Detached only after Cleanup finishes, so an end event raised during cleanup is still
        // forwarded to EndRemoteFitting.
        _cloudConnectionService.RemoteFittingEnded -= OnEndRemoteFittingSession; 

        LogAndPopulate(LogLevel.Information, "END");
    }

    private void LogAndPopulate(LogLevel logLevel, string message, string details = null,
        IDictionary<string, string> properties = null, [CallerMemberName] string caller = null)
    {
        // The caller name comes from CallerMemberName, so SetupCloudConnectionAsync logging
        // "START" yields "SetupCloudConnectionAsync START " with a trailing space when details is
        // null.
        var customMessage = $"{caller} {message} {details}";

        _logger.LogWithCustomDimensions(logLevel, customMessage, properties);
    }
}
