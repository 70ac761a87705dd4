/*
 * Runs a LiveSwitch SFU call on top of a shared context that holds the client, the channel, both
 * SFU connections, the recovery timer and the call flags. Joining waits for the DTLS certificate
 * promise and starts local media. It then hooks channel events, opens the upstream connection and
 * opens a downstream connection for each remote upstream. Downstream state changes drive recovery.
 * A failure or an unexpected close starts one retry timer and reopens the downstream, and reaching
 * Connecting stops the timer. If the timer fires first, the call is ramped down as a failed
 * reconnection. Leaving marks the call ended, sends an Ended call-state message, then unregisters
 * the client and closes the channel.
 */
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.LiveSwitch;
using FM.LiveSwitch;
using System;
using System.Threading;
using Microsoft.Extensions.Logging;

namespace Component.AudioVideoCall.Shared.Services;

public sealed class LiveSwitchConnectionService : ILiveSwitchConnectionService, IDisposable
{
    private readonly ILiveSwitchContext _context;
    private readonly ILogger<LiveSwitchConnectionService> _logger;
    private readonly ILiveSwitchLocalMediaService _liveSwitchLocalMediaService;
    /// <summary>
    /// Static, so it is shared by every instance; it is overwritten whenever the certificate
    /// promise resolves and is assigned to each connection this class opens.
    /// </summary>
    private static DtlsCertificate _certificate;
    /// <summary>
    /// Single-permit semaphore around LeaveChannelAsync; it is released as soon as the unregister
    /// future is returned, not when that future completes.
    /// </summary>
    private readonly SemaphoreSlim _semaphoreSlim = new(1, 1);
    private bool _isDisposed = false;
    /// <summary>
    /// Default tag for the upstream connection; OpenSfuUpstreamConnection(string) lets a caller
    /// pass a different one.
    /// </summary>
    private const string SfuUpstream = "sfu-upstream";
    private const string SfuDownstream = "sfu-downstream";

    public LiveSwitchConnectionService(ILiveSwitchContext context,
                                       ILogger<LiveSwitchConnectionService> logger,
                                       ILiveSwitchLocalMediaService liveSwitchLocalMediaService)
    {
        _context = context;
        _logger = logger;
        _liveSwitchLocalMediaService = liveSwitchLocalMediaService;
    }

    /// <summary>
    /// Fire-and-forget: returns before anything has started, and failures are only logged. On
    /// success it clears HasCallEnded so a later downstream close triggers recovery rather than
    /// teardown.
    /// </summary>
    public void JoinCallAsync(CallArgs callArgs)
    {
        StartLocalMedia(callArgs).Then(delegate (LocalMedia lm)
        {
            _logger.LogInformation("StartLocalMedia - Successfull");
            _logger.LogInformation($"_context is null - {_context == null}");
            _context.HasCallEnded = false;
            // WaitForResult does not actually wait here, because SubscribeToSessionChannel does
            // its work synchronously and returns an already-resolved future.
            SubscribeToSessionChannel().WaitForResult();
            return new Promise<object>();
        }, delegate (Exception ex)
        {
            Log.Error("Could not start local media.", ex);
        })
        .Fail(delegate (Exception e)
        {
            Log.Error("Could not join conference.", e);
        });
    }

    /// <summary>
    /// Returns a promise that is settled by the local media service, which receives it, or resolved
    /// with null when neither audio nor video send is enabled. It stays pending until
    /// LiveSwitchCertificateService.CertificatePromise resolves.
    /// </summary>
    private Future<LocalMedia> StartLocalMedia(CallArgs callArgs)
    {
        _logger.LogInformation("StartLocalMedia START");
        var promise = new Promise<LocalMedia>();

        LiveSwitchCertificateService.CertificatePromise.Then(delegate (DtlsCertificate cert)
        {
            _logger.LogInformation("CertificatePromise - Successfull");
            // Stored before any connection is opened, because both the upstream and downstream
            // open paths copy _certificate onto their connection.
            _certificate = cert;
            if (_context.EnableAudioSend || _context.EnableVideoSend)
            {
                _liveSwitchLocalMediaService.InitializeLocalMediaView(callArgs, promise);
            }
            else
            {
                promise.Resolve(null);
            }
        });

        _logger.LogInformation("StartLocalMedia END");

        return promise;
    }

    /// <summary>
    /// Hooks the channel events, opens the upstream connection and subscribes to an upstream that a
    /// remote party already has open.
    /// </summary>
    private Future<object> SubscribeToSessionChannel()
    {
        _logger.LogInformation("SubscribeToSessionChannel - Start");

        // Diagnostic logging only; an exception here is logged and does not stop the subscriptions
        // below.
        try
        {
            _logger.LogInformation($"_context.Channel is Null -> {_context.Channel == null}");
            _logger.LogInformation($"_context.Channel.RemoteUpstreamConnectionInfos is Null -> {_context.Channel.RemoteUpstreamConnectionInfos == null}");
            _logger.LogInformation($"RemoteUpstreamConnectionInfos Length : {_context.Channel.RemoteUpstreamConnectionInfos.Length}");
            _logger.LogInformation($"RemoteClientInfos Count : {_context.Channel.RemoteClientInfos.Length}");
        }
        catch (Exception e)
        {
            _logger.LogInformation($"SubscribeToSessionChannel - Exception occured - {e.Message}, {e}");
        }

        _context.Channel.OnRemoteClientJoin += delegate (ClientInfo remoteClientInfo)
        {
            _logger.LogInformation("OnRemoteClientJoin Invoked.");
        };

        _context.Channel.OnRemoteClientLeave += delegate (ClientInfo remoteClientInfo)
        {
            _logger.LogInformation("OnRemoteClientLeave Invoked. Id : " + remoteClientInfo.Id);
        };

        // Every remote upstream that opens after this point gets a downstream connection through
        // OpenSfuDownstreamConnection.
        _context.Channel.OnRemoteUpstreamConnectionOpen += delegate (ConnectionInfo remoteConnectionInfo)
        {
            _logger.LogInformation("OnRemoteUpstreamConnectionOpen Invoked. Id : " + remoteConnectionInfo.Id);
            OpenSfuDownstreamConnection(remoteConnectionInfo.Id);
        };

        _context.Channel.OnRemoteUpstreamConnectionClose += delegate (ConnectionInfo remoteConnectionInfo)
        {
            _logger.LogInformation("OnRemoteUpstreamConnectionClose Invoked. Id : " + remoteConnectionInfo.Id);
        };

        // Publishes local media through the default "sfu-upstream" tag.
        OpenSfuUpstreamConnection();

        // Exactly one remote client means the other party joined first, so its first upstream, if
        // already open, is subscribed to now. With zero clients or no open upstream yet the
        // OnRemoteUpstreamConnectionOpen handler covers it later.
        if (_context.Channel.RemoteClientInfos.Length == 1 && _context.Channel.RemoteUpstreamConnectionInfos.Length > 0)
        {
            OpenSfuDownstreamConnection(_context.Channel.RemoteUpstreamConnectionInfos[0].Id);
        }

        return PromiseBase<object>.ResolveNow(null);
    }

    /// <summary>
    /// Leaving the call and stopping local media are started side by side, not chained, so either
    /// can finish first.
    /// </summary>
    public void LeaveCallAsync()
    {
        LeaveCall().Then(delegate (object o)
        {
            _logger.LogTrace("Leave call END");
        }).Fail(delegate (Exception ex)
        {
            _logger.LogError("Failed to leave the conference", ex);
        });

        _logger.LogTrace("Stop local media START");
        _liveSwitchLocalMediaService.StopLocalMedia().Then(delegate (LocalMedia o)
        {
            _logger.LogTrace("Stop local media END");
        }).Fail(delegate (Exception ex)
        {
            _logger.LogError("Failed to stop local media", ex);
        });
    }

    /// <summary>
    /// HasCallEnded is set to true and IsRecoveryRunning to false before the channel closes. The
    /// downstream Closed handler then detaches instead of starting recovery. The Ended message goes
    /// out while Channel is still set, since SendMessageAsync rejects once Channel is null.
    /// </summary>
    private Future<object> LeaveCall()
    {
        if (_context.Client != null)
        {
            _context.HasCallEnded = true;
            _context.IsRecoveryRunning = false;

            _context.Timer?.Stop();
            _context.Timer = null;

            _context.SendMessage(SignallingKey.CallState, CallState.Ended.ToString());
            return LeaveChannelAsync();
        }
        return PromiseBase<object>.RejectNow(new NullReferenceException("Client object is null."));
    }

    /// <summary>
    /// Fire-and-forget wrapper that awaits LeaveChannelAsync as a Task.
    /// </summary>
    public async void LeaveChannel()
    {
        await LeaveChannelAsync().AsTask();
    }

    /// <summary>
    /// Resolves immediately with null when the semaphore times out or the channel is already gone;
    /// otherwise it returns the unregister chain.
    /// </summary>
    private Future<object> LeaveChannelAsync()
    {
        bool acquired = false;
        try
        {
            // Blocks the calling thread up to 5 seconds. The semaphore is released in finally only
            // when the wait succeeded.
            acquired = _semaphoreSlim.WaitAsync(TimeSpan.FromSeconds(5)).Result;
            if (acquired)
            {
                if (_context.Channel != null)
                    return UnRegisterClient();
                else
                    _logger.LogWarning("Client is already UnRegistered and Channel value is Null.");
            }
            else
            {
                _logger.LogWarning("Semaphore wait Timed Out(5 sec).");
            }
        }
        finally
        {
            if (acquired)
                _semaphoreSlim.Release();
        }

        return PromiseBase<object>.ResolveNow(null);
    }

    /// <summary>
    /// Chain: unregister the client, clear Client, close every connection on the channel, then
    /// clear Channel. The inner CloseAll future is returned from the outer Then, and failures at
    /// each stage are logged. It rejects at once when Client is null.
    /// </summary>
    private Future<object> UnRegisterClient()
    {
        if (_context.Client != null)
        {
            _logger.LogInformation("Unregister Client Start");
            return _context.Client.Unregister()
                .Then(delegate (object x)
                {
                    _context.Client = null;
                    _logger.LogInformation("Client Unregister - successfull.");
                    _logger.LogInformation($"_channel.MessagesSent - {_context.Channel.MessagesSent}");

                    Log.Debug("Unregister client successful.");
                    return _context.Channel.CloseAll()
                        .Then(delegate (object o)
                        {
                            _context.Channel = null;
                            _logger.LogInformation("Channel Closed - successfull.");
                        })
                        .Fail(delegate (Exception ex)
                        {
                            _logger.LogInformation("Exception occured. Channel Closed - Unsuccessfull, " + ex.Message);
                            Log.Debug(string.Format($"Failed to unregister client."));
                        });
                })
                .Fail(delegate (Exception error)
                {
                    _logger.LogError("Couldn't Unregister the Client. Exception - " + error.Message, error.StackTrace);
                });
        }
        _logger.LogInformation("Client object is null. Throwing exception.");
        return PromiseBase<object>.RejectNow(new NullReferenceException("Client object is null."));
    }

    /// <summary>
    /// Sets HasCallEnded first so a later downstream Closed event tears down instead of recovering.
    /// </summary>
    public void EndCall()
    {
        _context.HasCallEnded = true;
        _logger.LogTrace($"LiveSwitchContext.EndCall");
        RampDownCall(false);
    }

    /// <summary>
    /// Stops any recovery timer, raises PeerLeaving, then raises PeerLeft on a normal end or
    /// PeerReconnectionFailed when called from the retry timer.
    /// </summary>
    public void RampDownCall(bool isReconnectFailed)
    {
        _logger.LogTrace("RampDownCall START");

        _context.Timer?.Stop();
        _context.Timer = null;

        _context.ExecuteAction(PeerEvents.PeerLeaving);

        if (!isReconnectFailed)
            _context.ExecuteAction(PeerEvents.PeerLeft);
        else
            _context.ExecuteAction(PeerEvents.PeerReconnectionFailed);
    }

    /// <summary>
    /// Leaves the channel only after the Rejected message has been sent; if sending rejects, for
    /// example because Channel is null, no leave is attempted.
    /// </summary>
    public void DeclineCall()
    {
        MessageReceivedEventArgs message = new MessageReceivedEventArgs(_context.SessionId, SignallingKey.CallState, CallState.Rejected.ToString());
        _logger.LogInformation($"START - Sending Message - {message}");
        _context.SendMessageAsync(message).Then(delegate (object x)
        {
            _logger.LogInformation($"END - Sending Message - {message}");
            LeaveChannelAsync();
        });
    }

    #region Call Recovery/ReConnect
    public void OpenSfuUpstreamConnection()
    {
        OpenSfuUpstreamConnectionInternal(SfuUpstream);
    }

    public void OpenSfuUpstreamConnection(string tag)
    {
        OpenSfuUpstreamConnectionInternal(tag);
    }

    /// <summary>
    /// The media service creates the upstream connection in the context. The tag and the state
    /// handler are set on it before Open, and the certificate is assigned after Open.
    /// </summary>
    private void OpenSfuUpstreamConnectionInternal(string tag)
    {
        _logger.LogInformation("OpenSfuUpstreamConnectionInternal - Start");
        _liveSwitchLocalMediaService.CreateMediaUpStreamConnection();
        _context.SfuUpstreamConnection.Tag = tag;
        SubScribeToUpStreamConnectionStateChanges(tag);
        _context.SfuUpstreamConnection.Open();
        _context.SfuUpstreamConnection.LocalDtlsCertificate = _certificate;
        _logger.LogInformation("OpenSfuUpstreamConnectionInternal - End");
    }

    private void SubScribeToUpStreamConnectionStateChanges(string tag)
    {
        _context.SfuUpstreamConnection.OnStateChange += OnUpStreamConnectionStateChange(tag);
    }

    /// <summary>
    /// Returns a new closure on each call, capturing the tag. Failed reopens a fresh upstream with
    /// the same tag. Failing and Closing clear the context's reference, and all other states are
    /// ignored.
    /// </summary>
    private Action1<ManagedConnection> OnUpStreamConnectionStateChange(string tag)
    {
        return delegate (ManagedConnection conn)
        {
            _logger.LogInformation($"LiveSwitch UpStreamConnection State: {conn.State} & ConnectionId - {conn.Id}");
            Log.Info(string.Format($"{conn.Id}: SFU upstream connection state is {conn.State.ToString()}."));
            switch (conn.State)
            {
                case ConnectionState.Failed:
                    OpenSfuUpstreamConnection(tag);
                    break;
                case ConnectionState.Failing:
                case ConnectionState.Closing:
                    _context.SfuUpstreamConnection = null;
                    break;
                default:
                    return;
            }
        };
    }

    /// <summary>
    /// The code reads _context.SfuDownStreamConnection right after AddRemoteMedia, so it relies on
    /// that call having placed a downstream connection in the context for this remote connection.
    /// </summary>
    public void OpenSfuDownstreamConnection(string connectionId)
    {
        _logger.LogInformation("OpenSfuDownstreamConnection - Start");
        ConnectionInfo remoteConnectionInfo = _context.Channel.GetRemoteConnectionInfo(connectionId);

        _liveSwitchLocalMediaService.AddRemoteMedia(remoteConnectionInfo);
        _context.SfuDownStreamConnection.Tag = SfuDownstream;
        SubscribeToSFUDownstreamConnectionStateChanges(remoteConnectionInfo, SfuDownstream);
        _context.SfuDownStreamConnection.Open();
        _context.SfuDownStreamConnection.LocalDtlsCertificate = _certificate;
        _logger.LogInformation("OpenSfuDownstreamConnection - End");
    }

    private void SubscribeToSFUDownstreamConnectionStateChanges(ConnectionInfo remoteConnectionInfo, string tag)
    {
        _context.SfuDownStreamConnection.OnStateChange += OnDownStreamConnectionStateChange(remoteConnectionInfo, tag);
    }

    /// <summary>
    /// Example of a dropped peer: Failed removes remote media and calls HandleCallRecovery, which
    /// starts the timer, raises PeerReconnecting and reopens the downstream. The new connection's
    /// Connecting stops the timer and raises PeerReconnected. Its Connected clears
    /// IsRecoveryRunning and raises PeerJoined.
    /// </summary>
    private Action1<ManagedConnection> OnDownStreamConnectionStateChange(ConnectionInfo remoteConnectionInfo, string tag)
    {
        return delegate (ManagedConnection conn)
        {
            _logger.LogInformation($"LiveSwitch DownstreamConnection State: {conn.State} & ConnectionId - {conn.Id}");
            Log.Info(string.Format($"{conn.Id}: SFU downstream connection state is {conn.State.ToString()}."));
            switch (conn.State)
            {
                case ConnectionState.Connected:
                    _context.IsRecoveryRunning = false;
                    _context.ExecuteAction(PeerEvents.PeerJoined);
                    break;
                case ConnectionState.Connecting:
                    HandleCallReconnection(conn);
                    break;
                case ConnectionState.Failed:
                    _liveSwitchLocalMediaService.RemoveRemoteMedia();
                    HandleCallRecovery(remoteConnectionInfo, tag);
                    break;
                case ConnectionState.Closed:
                    {
                        Log.Info(string.Format($"ConnectionId - {conn.Id} : Media server closed the connection."));
                        _liveSwitchLocalMediaService.RemoveRemoteMedia();
                        // While recovery is running, a Closed event belongs to a connection that
                        // is already being replaced, so it only removes remote media.
                        if (_context.IsRecoveryRunning)
                            return;

                        if (_context.HasCallEnded)
                        {
                            UnsubscribeFromLastDownstreamConnection(remoteConnectionInfo, tag);
                        }
                        else
                        {
                            HandleCallRecovery(remoteConnectionInfo, tag);
                        }
                        break;
                    }
                default: return;
            }
        };
    }

    /// <summary>
    /// Drops the context's reference to the current downstream connection so the next open works
    /// with whatever connection the media service provides.
    /// </summary>
    private void UnsubscribeFromLastDownstreamConnection(ConnectionInfo remoteConnectionInfo, string tag)
    {
        _context.SfuDownStreamConnection.OnStateChange -= OnDownStreamConnectionStateChange(remoteConnectionInfo, tag);
        _context.SfuDownStreamConnection = null;
    }

    /// <summary>
    /// The timer starts first so IsRecoveryRunning is true before the replacement downstream is
    /// opened against the same remote connection id.
    /// </summary>
    private void HandleCallRecovery(ConnectionInfo remoteConnectionInfo, string tag)
    {
        StartRecovery();
        UnsubscribeFromLastDownstreamConnection(remoteConnectionInfo, tag);
        OpenSfuDownstreamConnection(remoteConnectionInfo.Id);
    }

    /// <summary>
    /// Reaching Connecting stops the retry timer, so the timeout only limits how long a reconnect
    /// takes to reach Connecting. IsRecoveryRunning stays true until Connected, so this raises
    /// PeerReconnected during recovery and PeerJoining otherwise.
    /// </summary>
    private void HandleCallReconnection(ManagedConnection conn)
    {
        _logger.LogTrace("LiveSwitchConnection State: Connecting & ConnectionId - " + conn.Id);

        _context.Timer?.Stop();
        _context.Timer = null;

        if (!_context.IsRecoveryRunning)
        {
            _context.ExecuteAction(PeerEvents.PeerJoining);
        }
        else
        {
            _context.ExecuteAction(PeerEvents.PeerReconnected);
        }
    }

    /// <summary>
    /// Creates a timer only when none exists, so repeated failures keep the first deadline.
    /// PeerReconnecting is raised on every call.
    /// </summary>
    private void StartRecovery()
    {
        if (_context.Timer == null)
        {
            _logger.LogInformation($"VideoCallRecovery - Initializing timer: {_context.RetryTimeout}");
            _context.IsRecoveryRunning = true;

            _context.Timer = new TimeoutTimer(OnTimer, null);
            _context.Timer.Start(_context.RetryTimeout);
        }
        else
        {
            _logger.LogInformation($"VideoCallRecovery - timer still running");
        }

        _context.ExecuteAction(PeerEvents.PeerReconnecting);
    }

    /// <summary>
    /// Fires when recovery has not reached Connecting within RetryTimeout, and ends the call as a
    /// failed reconnection.
    /// </summary>
    private void OnTimer(object context)
    {
        _logger.LogInformation("LiveSwitch ReConnection timed out.");
        RampDownCall(true);
        _logger.LogInformation("LiveSwitch ReConnection closed after timeout.");
    }
    #endregion

    /// <summary>
    /// Guarded by _isDisposed, so repeated calls dispose the semaphore only once.
    /// </summary>
    public void Dispose()
    {
        if (!_isDisposed)
        {
            _semaphoreSlim?.Dispose();
            _isDisposed = true;
        }
    }
}
