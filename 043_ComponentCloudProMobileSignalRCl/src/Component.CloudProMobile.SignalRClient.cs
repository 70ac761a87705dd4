/*
 * Wraps ASP.NET SignalR client connections for two uses: SignalRClient connects with bearer and
 * tracing headers, and RFRequestTriggerService forwards "RequestRemoteFitting" hub calls to a
 * callback. SignalRClient.Start builds a wrapper through the factory, attaches its handlers,
 * creates the proxy and starts the connection. It then awaits a TaskCompletionSource that
 * OnAckRegister completes with true, or a timer completes with false. On Connected,
 * OnHubStateChanged registers "AckRegister", runs the caller's subscribe action and calls
 * "RegisterClientWithNotification". On Disconnected it waits, tears the connection down and calls
 * Start again, unless auto reconnect has been cleared. The IDelayedCallback countdown begins on
 * Connected, is extended on each ack and is cancelled on Disconnected and in Stop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Component.Core.Logging;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Component.CloudProMobile.SignalRClient
{
	public static class Startup
	{
		/// <summary>
		/// Both services receive the factory rather than a shared wrapper, so each Start or Connect
		/// call builds its own HubConnection.
		/// </summary>
		public static void ConfigureServices(IServiceCollection serviceCollection)
		{
			serviceCollection.AddSingleton<Services.IHubConnectionWrapper, Services.HubConnectionWrapper>();
			serviceCollection.AddSingleton<Services.IHubConnectionWrapperFactory, Services.HubConnectionWrapperFactory>();
			serviceCollection.AddSingleton<Contracts.ISignalRClient, Services.SignalRClient>();
			serviceCollection.AddSingleton<Services.IRFRequestTriggerService, Services.RFRequestTriggerService>();
		}
	}
}
namespace Component.CloudProMobile.SignalRClient.Services
{
	/// <summary>
	/// Both the event accessors and the Subscribe/Unsubscribe methods attach to the same
	/// HubConnection events, so a handler added one way can be removed the other way, as
	/// RFRequestTriggerService does.
	/// </summary>
	class HubConnectionWrapper : IHubConnectionWrapper
	{
		private HubConnection _hubConnection;

		public event Action<StateChange> StateChanged
		{
			add { _hubConnection.StateChanged += value; }
			remove { _hubConnection.StateChanged -= value; }
		}

		public event Action<Exception> Error
		{
			add { _hubConnection.Error += value; }
			remove { _hubConnection.Error -= value; }
		}

		public HubConnectionWrapper(HubConnection hubConnection)
		{
			_hubConnection = hubConnection;
		}

		public void Stop()
		{
			_hubConnection.Stop();
		}

		public IHubProxy CreateHubProxy(string hubName)
		{
			return _hubConnection.CreateHubProxy(hubName);
		}

		public void AddHeader(string key, string value)
		{
			_hubConnection.Headers.Add(key, value);
		}

		public async Task Start() => await _hubConnection.Start();

		public void SubscribeToStateChanged(Action<StateChange> handler)
		{
			_hubConnection.StateChanged += handler;
		}

		public void UnsubscribeFromStateChanged(Action<StateChange> handler)
		{
			_hubConnection.StateChanged -= handler;
		}

		public void SubscribeToError(Action<Exception> handler)
		{
			_hubConnection.Error += handler;
		}

		public void UnsubscribeFromError(Action<Exception> handler)
		{
			_hubConnection.Error -= handler;
		}

        /// <summary>
        /// SignalRClient sets this from a millisecond setting, so a setting of 10000 becomes a
        /// ten-second TimeSpan.
        /// </summary>
        public TimeSpan HubConnectionDeadlockErrorTimeout
        {
            get => _hubConnection.DeadlockErrorTimeout;
			set { _hubConnection.DeadlockErrorTimeout = value; }
        }
    }

	public class HubConnectionWrapperFactory : IHubConnectionWrapperFactory
	{
		/// <summary>
		/// No pooling: each call makes a new HubConnection for the URL, with no headers or handlers
		/// yet.
		/// </summary>
		public IHubConnectionWrapper CreateHubConnectionWrapper(string url)
		{
			return new HubConnectionWrapper(new HubConnection(url));
		}
	}

	public class RFRequestTriggerService : IRFRequestTriggerService
	{
		private readonly IHubConnectionWrapperFactory _hubConnectionWrapperFactory;
		private readonly ILogger<RFRequestTriggerService> _log;

		public static readonly string LogSuccess = "RF Trigger Connection established. Waiting for trigger signal.";
		public static readonly string LogFail = "RF Trigger Connection start failed with status code: ";
		public static readonly string LogStateChange = "Connection state changed to: ";

		private Action<Contracts.RemoteFittingRequest> _onRequestRemoteFitting;

		private IHubConnectionWrapper _hubConnection;
		private IHubProxy _hubProxy;
		private IDisposable _requestSubscription;
		private string _cxxIdentifier;

		public RFRequestTriggerService(IHubConnectionWrapperFactory hubConnectionWrapperFactory, ILogger<RFRequestTriggerService> log)
		{
			_hubConnectionWrapperFactory = hubConnectionWrapperFactory;
			_log = log;
		}

		/// <summary>
		/// The identifier and callback are stored before Start, and the handlers are attached
		/// before it, so the Connected transition finds them. Only an HttpClientException yields
		/// false (its status code is logged); other exceptions from Start propagate to the caller.
		/// </summary>
		public async Task<bool> Connect(string cxxIdentifier, string url, string token, string hubName, Action<Contracts.RemoteFittingRequest> OnRequestRemoteFitting)
		{
			_cxxIdentifier = cxxIdentifier;
			_onRequestRemoteFitting = OnRequestRemoteFitting;

			_hubConnection = _hubConnectionWrapperFactory.CreateHubConnectionWrapper(url);
			_hubConnection.AddHeader("Authorization", "Bearer " + token);

			_hubProxy = _hubConnection.CreateHubProxy(hubName);

			_hubConnection.StateChanged += OnStateChanged;
			_hubConnection.Error += OnError;

			try
			{
				await _hubConnection.Start();
				_log.LogInformation(LogSuccess);
			}
			catch (HttpClientException ex)
			{
				var status = ex.Response.StatusCode;
				_log.LogError(LogFail + status);
				return false;
			}

			return true;
		}

		/// <summary>
		/// The null-conditionals let this run before Connect or twice in a row. Handlers are
		/// detached before Stop, so the transition caused by Stop is not logged here.
		/// </summary>
		public void Disconnect()
		{
			_hubConnection?.UnsubscribeFromStateChanged(OnStateChanged);
			_hubConnection?.UnsubscribeFromError(OnError);
			_hubProxy = null;
			_hubConnection?.Stop();
			_hubConnection = null;
		}

		private void OnStateChanged(StateChange stateChange)
		{
			_log.LogInformation(LogStateChange + stateChange);

			// The proxy subscription is made again on every transition to Connected, including
			// reconnects; the one before is removed first, so the callback is registered once.
			if (stateChange.NewState == ConnectionState.Connected && _onRequestRemoteFitting != null)
			{
				_requestSubscription?.Dispose();
				_requestSubscription = _hubProxy.On("RequestRemoteFitting", _onRequestRemoteFitting);
				
				
				// With a non-empty identifier, the callback is invoked with a null request after
				// each subscription, so the callback must accept null.
				if (!string.IsNullOrEmpty(_cxxIdentifier))
				{
					_onRequestRemoteFitting(null);
				}
			}
		}

		/// <summary>
		/// Errors are only logged; this service never reconnects by itself.
		/// </summary>
		private void OnError(Exception e)
		{
			_log.LogError(e.ToString());
		}
	}

	public class SignalRClient : Contracts.ISignalRClient
	{
		public const string ExceptionKey = "Handled Exception type";

		/// <summary>
		/// A new source is made for each Start attempt. It is completed once, with true by
		/// OnAckRegister, or with false by the timeout or the catch block.
		/// </summary>
		private TaskCompletionSource<bool> _registeredToHubTsc;

		private IHubConnectionWrapper _hubWrapper;
		private IHubProxy _hubProxy;

		private readonly ILogger _logger;
		private readonly IHubConnectionWrapperFactory _hubConnectionWrapperFactory;
		private Contracts.SignalRClientSettings _settings;
		/// <summary>
		/// Copied from settings on each Start. It is cleared by an Unauthorized response, by Stop,
		/// or by OnHubError, and it is what ends the reconnect loop.
		/// </summary>
		private bool _autoReconnectEnabled;
		/// <summary>
		/// Rerun on every fresh Connected, because each new proxy starts with no handlers.
		/// </summary>
		private Action _subscribeToHubInvokations;
		/// <summary>
		/// Set by Start and cleared by PrepareNewHubConnection; when already set, Start first tears
		/// down the previous connection.
		/// </summary>
		private bool _initialized;
		private Contracts.IDelayedCallback _delayedCallback;

		public SignalRClient(IHubConnectionWrapperFactory hubConnectionWrapperFactory, ILogger<SignalRClient> logger, Contracts.IDelayedCallback delayedCallback)
		{
			_hubConnectionWrapperFactory = hubConnectionWrapperFactory;
			_logger = logger;
			_delayedCallback = delayedCallback;
		}

        /// <summary>
        /// Returns true only when the hub answers AckRegister before SignalRHubConnectionTimeout
        /// elapses. With 5000, no ack within five seconds gives false. Any exception is caught and
        /// turned into false.
        /// </summary>
        public async Task<bool> Start(Contracts.SignalRClientSettings settings, Action subscribeToHubInvokations)
		{
			LogAndPopulate(LogLevel.Information, "START");
			try
			{
                if (_initialized)
                    PrepareNewHubConnection();

                _initialized = true;
                _subscribeToHubInvokations = subscribeToHubInvokations;
                _settings = settings;
				_autoReconnectEnabled = settings.AutoReconnectEnbaled;
				// Both the field and a local are assigned; the timer below captures the local, so
				// it is tied to this attempt.
				var registered = _registeredToHubTsc = new TaskCompletionSource<bool>();
				_hubWrapper = _hubConnectionWrapperFactory.CreateHubConnectionWrapper(settings.Url);
				_hubWrapper.AddHeader("Authorization", "Bearer " + settings.ConnectionToken);
				_hubWrapper.AddHeader("request-id", settings.RequestId);
				_hubWrapper.AddHeader("Correlation-Context", settings.CorrelationContext);
				_hubWrapper.AddHeader("traceparent", settings.TraceParent);
				_hubWrapper.AddHeader("tracestate", settings.TraceState);
                _hubWrapper.HubConnectionDeadlockErrorTimeout = TimeSpan.FromMilliseconds(settings.HubConnectionDeadlockErrorTimeout);
				// The handlers are attached before Start so the Connected transition, which drives
				// registration, reaches OnHubStateChanged.
				_hubWrapper.SubscribeToStateChanged(OnHubStateChanged);
				_hubWrapper.SubscribeToError(OnHubError);
				_hubProxy = _hubWrapper.CreateHubProxy(_settings.HubName);

				// The value is in milliseconds: -1 means no timeout, and other negative values
				// make this constructor throw, which the catch below turns into false.
				var cts = new CancellationTokenSource(settings.SignalRHubConnectionTimeout);
				// The callback runs on the timer thread once SignalRHubConnectionTimeout
				// milliseconds have passed. TrySetResult makes a race with OnAckRegister harmless:
				// whichever completes the task first wins. It completes this attempt's task only, so
				// the timer of an earlier attempt, which a failed start leaves running, cannot fail a
				// later one.
				cts.Token.Register(() => {
					if (!registered.Task.IsCompleted)
						registered.TrySetResult(false);
				});

                await _hubWrapper.Start();

				var result = await _registeredToHubTsc.Task;
				cts.Dispose();

				LogAndPopulate(LogLevel.Information, "END", "", new Dictionary<string, string> { { "Result", result.ToString() } });
				return result;
			}
			catch (Exception ex)
			{
				// Only Unauthorized clears auto reconnect, so a following Disconnected does not
				// retry with the same token; other failures keep retries enabled.
				if ((ex as HttpClientException)?.Response.StatusCode == HttpStatusCode.Unauthorized)
				{
					LogAndPopulate(LogLevel.Error, "Could not authorize against hub. Token is invalid or expired. Disabeling auto reconnection...");
					_autoReconnectEnabled = false;
				}
				else
				{
					LogAndPopulate(LogLevel.Error, "Could not init connection", ex.Message);
				}

				// Completing with false here means a late AckRegister for this attempt cannot
				// change the result, since TrySetResult succeeds only once.
				_registeredToHubTsc.TrySetResult(false);
				LogAndPopulate(LogLevel.Information, "END", "", new Dictionary<string, string> { { "Result", false.ToString() } });
				return false;
			}
        }

		/// <summary>
		/// Runs synchronously and returns a completed task. If detaching or stopping throws, for
		/// example when no Start has run and _hubWrapper is null, it logs and returns without
		/// cancelling the countdown.
		/// </summary>
		public Task Stop()
		{
			LogAndPopulate(LogLevel.Information, "START");
			// A reconnect waiting out its delay in OnHubStateChanged ends instead of starting again.
			_autoReconnectEnabled = false;
            try
			{
				_hubWrapper.UnsubscribeFromStateChanged(OnHubStateChanged);
				_hubWrapper.UnsubscribeFromError(OnHubError);
				_hubWrapper.Stop();
			}
			catch (Exception ex)
			{
				LogAndPopulate(LogLevel.Error, $"Error during Cleanup: {ex.Message}", "", new Dictionary<string, string> { { ExceptionKey, ex.GetType().ToString() } });
				return Task.CompletedTask;
			}
            // Waits at most 2000 ms for the countdown to be cancelled; a false result is only
            // logged.
            if (!_delayedCallback.BlockingTryCancelCountDown(2000))
            {
                LogAndPopulate(LogLevel.Error, "delayed callback countdown could not be aborted!");
            }
            LogAndPopulate(LogLevel.Information, "END");

            return Task.CompletedTask;
		}

		/// <summary>
		/// The Task from the proxy's Invoke is not awaited, so only exceptions thrown synchronously
		/// reach the logging in InternalCallHub.
		/// </summary>
		public void Invoke(string methodName, object arg1, object arg2)
		{
			InternalCallHub(methodName, arg1, arg2);
		}

		public void Invoke(string methodName, object arg1, object arg2, object arg3)
		{
			InternalCallHub(methodName, arg1, arg2, arg3);
		}

		/// <summary>
		/// Registers on the current proxy only. The proxy is replaced on each Start and is null
		/// before the first one, so handlers belong in the subscribe action passed to Start.
		/// </summary>
		public void RegisterOnHubInvokation<T1, T2>(string methodName, Action<T1, T2> hubInvokationCallback)
		{
			_hubProxy.On(methodName, hubInvokationCallback);
		}

		public void RegisterOnHubInvokation<T1>(string methodName, Action<T1> hubInvokationCallback)
		{
			_hubProxy.On(methodName, hubInvokationCallback);
		}

		/// <summary>
		/// Only an Unauthorized HttpClientException wrapped in an AggregateException is treated
		/// specially: it disables reconnects and skips the generic log. A bare HttpClientException
		/// falls through to the generic log.
		/// </summary>
		private void OnHubError(Exception ex)
		{
			if ((ex as AggregateException)?.InnerException is HttpClientException httpEx)
			{
				if (httpEx.Response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    LogAndPopulate(LogLevel.Error, "Could not authorize against hub. Token is invalid or expired. Diabeling auto reconnection...");
                    _autoReconnectEnabled = false;
                    return;
                }
            }

			LogAndPopulate(LogLevel.Error, "SignalR Hub Error", $"Error:{ex.Message}, Exception type: {ex.GetType()}", new Dictionary<string, string> { { ExceptionKey, ex.GetType().ToString() } });
		}

		private async void OnHubStateChanged(StateChange obj)
		{
			LogAndPopulate(LogLevel.Information, "Hub State changed", $"from {obj.OldState} to {obj.NewState}", new Dictionary<string, string> { { "SignalRAutoReconnectEnabled", _autoReconnectEnabled.ToString() } });

			if (obj.NewState == ConnectionState.Connected)
			{		
				// The countdown begins on every Connected transition, including one that follows
				// Reconnecting.
				_delayedCallback.BeginCountdown();

				// After a transport-level reconnect the same proxy keeps its handlers, so the
				// registration steps are not repeated.
				if (obj.OldState == ConnectionState.Reconnecting)
					return;

				// The ack handler is attached before the registration call, so a reply cannot
				// arrive before anything is listening for it.
				RegisterOnHubInvokation<string>("AckRegister", OnAckRegister);
				_subscribeToHubInvokations();
				InternalCallHub("RegisterClientWithNotification", _settings.HcpConnexxId, _settings.PatientAppId);
			}
			if (obj.NewState == ConnectionState.Disconnected)
			{
				if (!_delayedCallback.BlockingTryCancelCountDown(2000))
				{
					LogAndPopulate(LogLevel.Error, "delayed callback countdown could not be aborted!");
				}
				// This flag can be cleared by an Unauthorized error in Start or in OnHubError, or by Stop.
				if (!_autoReconnectEnabled)
				{
					LogAndPopulate(LogLevel.Error, "Auto reconnect is disabled! Aborting reconnection...");
					return;
				}

				// Waits SignalRReconnectTimeout milliseconds before building a brand new
				// connection. The reconnect starts from Disconnected, not from the transport's own
				// retry. A token refused meanwhile (Start finds it after this event), a Stop or a
				// newer connection ends the retry.
				var connection = _hubWrapper;
				await Task.Delay(_settings.SignalRReconnectTimeout);
				if (!_autoReconnectEnabled || connection != _hubWrapper)
					return;
				// This clears _initialized, so the Start call that follows does not tear the
				// connection down a second time.
				PrepareNewHubConnection();
				await Start(_settings, _subscribeToHubInvokations);
			}
		}

        /// <summary>
        /// A null _hubWrapper, left by a Start whose wrapper creation threw, is skipped.
        /// </summary>
        private void PrepareNewHubConnection()
        {
            // Detaching before Stop keeps the Disconnected raised by Stop from re-entering
            // OnHubStateChanged and scheduling another reconnect.
            _hubWrapper?.UnsubscribeFromStateChanged(OnHubStateChanged);
            _hubWrapper?.UnsubscribeFromError(OnHubError);
            _hubProxy = null;
            _hubWrapper?.Stop();
            _hubWrapper = null;
            _initialized = false;
        }

        /// <summary>
        /// Failures are logged and then rethrown. A null proxy, before Start or after teardown,
        /// also ends up here as an exception.
        /// </summary>
        private void InternalCallHub(string methodName, params object[] arguments)
		{
			try
			{
				_hubProxy.Invoke(methodName, arguments);
			}
			catch (Exception ex)
			{
				LogAndPopulate(LogLevel.Error, "Hub Proxy Error", ex.Message, new Dictionary<string, string> { { ExceptionKey, ex.GetType().ToString() } });
				throw;
			}
		}

		/// <summary>
		/// If the ack arrives after the timeout, TrySetResult does nothing and Start has already
		/// returned false; the countdown is still extended.
		/// </summary>
		void OnAckRegister(string text)
		{
			LogAndPopulate(LogLevel.Information, "START");
			_delayedCallback.ExtendCountdown();
			_registeredToHubTsc?.TrySetResult(true);
            LogAndPopulate(LogLevel.Information, "END", "", new Dictionary<string, string> { { "text", text } });
        }

		/// <summary>
		/// The caller's name is prefixed automatically. For example, Stop logging "START" with no
		/// details produces "Stop START " with a trailing space, because the null details
		/// concatenate as empty.
		/// </summary>
		private void LogAndPopulate(LogLevel logLevel, string message, string details = null, IDictionary<string, string> properties = null, [CallerMemberName]string caller = null)
		{
			var logMessage = caller + " " + message + " " + details;
			_logger.LogWithCustomDimensions(logLevel, logMessage, properties);
		}
	}
}
namespace Component.CloudProMobile.SignalRClient.Contracts
{
    /// <summary>
    /// The shape of the payload that the trigger service subscribes to for "RequestRemoteFitting";
    /// the proxy maps the hub's arguments onto these properties.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RemoteFittingRequest
	{
		public string ConnexxId { get; set; }
		public string PatientId { get; set; }
		public string ConnexxPatientId { get; set; }
		public string ChannelToken { get; set; }
		public string RelayUrl { get; set; }
		public string HubName { get; set; }
		public string RequestId { get; set; }
		public string CorrelationContext { get; set; }
		public string TraceParent { get; set; }
		public string TraceState { get; set; }

		/// <summary>
		/// Only the channel token, hub name and relay URL are checked, and whitespace counts as
		/// missing, so a RelayUrl of " " gives false; the other fields may be empty.
		/// </summary>
		public bool IsValid()
		{
			return !string.IsNullOrWhiteSpace(ChannelToken) && !string.IsNullOrWhiteSpace(HubName) && !string.IsNullOrWhiteSpace(RelayUrl);
		}
	}

	public class SignalRClientSettings
	{
		public string HcpConnexxId { get; set; }
		public string PatientAppId { get; set; }
		public bool AutoReconnectEnbaled { get; set; }
		public string HubName { get; set; }
		public string Url { get; set; }
		/// <summary>
		/// In milliseconds, converted with TimeSpan.FromMilliseconds.
		/// </summary>
		public double HubConnectionDeadlockErrorTimeout { get; set; }
		public string ConnectionToken { get; set; }
		public string RequestId { get; set; }
		public string CorrelationContext { get; set; }
		public string TraceParent { get; set; }
		public string TraceState { get; set; }
		/// <summary>
		/// In milliseconds, passed to the CancellationTokenSource that times out each Start.
		/// </summary>
		public int SignalRHubConnectionTimeout { get; set; }
		/// <summary>
		/// In milliseconds, passed to Task.Delay before each rebuild after a disconnect; -1 waits
		/// indefinitely.
		/// </summary>
		public int SignalRReconnectTimeout { get; set; }
	}

	/// <summary>
	/// SignalRClient calls BeginCountdown on Connected, ExtendCountdown on each ack, and
	/// BlockingTryCancelCountDown(2000) on Disconnected and in Stop; it never calls SetCallback.
	/// </summary>
	public interface IDelayedCallback
	{
		void SetCallback(Action callback);
		void BeginCountdown();
		void ExtendCountdown();
		bool BlockingTryCancelCountDown(int timeoutMs);
	}	

	/// <summary>
	/// Start must complete before Invoke or RegisterOnHubInvokation is used, since both go through
	/// the proxy that Start creates.
	/// </summary>
	public interface ISignalRClient
	{
		Task<bool> Start(SignalRClientSettings settings, Action subscribeToHubInvokations);
		Task Stop();
		void Invoke(string methodName, object arg1, object arg2);
		void Invoke(string methodName, object arg1, object arg2, object arg3);
		void RegisterOnHubInvokation<T1, T2>(string methodName, Action<T1, T2> hubInvokationCallback);
		void RegisterOnHubInvokation<T1>(string methodName, Action<T1> hubInvokationCallback);
	}
}
namespace Component.CloudProMobile.SignalRClient.Services
{
	/// <summary>
	/// The members mirror the HubConnection calls used by both services, so either service can be
	/// given any implementation through the factory.
	/// </summary>
	public interface IHubConnectionWrapper
	{
		Task Start();
		void Stop();
		event Action<StateChange> StateChanged;
		event Action<Exception> Error;
		IHubProxy CreateHubProxy(string hubName);
		void AddHeader(string key, string value);
		void SubscribeToStateChanged(Action<StateChange> handler);
		void UnsubscribeFromStateChanged(Action<StateChange> handler);
		void SubscribeToError(Action<Exception> handler);
		void UnsubscribeFromError(Action<Exception> handler);
        TimeSpan HubConnectionDeadlockErrorTimeout { get; set; }
    }

	public interface IHubConnectionWrapperFactory
	{
		IHubConnectionWrapper CreateHubConnectionWrapper(string url);
	}

	/// <summary>
	/// Connect resolves to false only when Start fails with an HTTP error; Disconnect may be called
	/// at any time.
	/// </summary>
	public interface IRFRequestTriggerService
	{
		Task<bool> Connect(string cxxIdentifier, string url, string token, string hubName, Action<Contracts.RemoteFittingRequest> OnRequestRemoteFitting);
		void Disconnect();
	}
}
