/*
 * Wraps the programming connection for one side with logging and error mapping. Start and stop log
 * every failure, then rethrow the exceptions a caller must act on. Any other failure becomes a
 * result value: GeneralError with the message on start, or false on stop. Requests sent through
 * WriteAsync are logged and always rethrown.
 */
namespace RENBEVIA.Foundation.Bluetooth.Extensions;

using System;
using System.Threading;
using System.Threading.Tasks;
using Abstractions;
using Abstractions.Exceptions;
using Abstractions.Models;
using Communication.ProgrammingService;
using Device;
using Logger;
using Shared.Abstractions.Models;

internal class TaltalinProgrammingServiceExtension : ITaltalinProgrammingServiceExtension
{
	private readonly IHearingSystemInternal _hearingSystem;

	private readonly IProgrammingConnection _programmingConnection;

	public TaltalinProgrammingServiceExtension(IHearingSystemInternal hearingSystem, IProgrammingConnection programmingConnection)
	{
		_hearingSystem = hearingSystem;
		_programmingConnection = programmingConnection;
	}

	public bool IsSupported(Side side)
	{
		// The connection is checked first, so asking about a disconnected side throws instead of
		// returning false.
		if (_hearingSystem.DeviceState().GetConnectionStatus(side) != ConnectionStatus.Connected)
		{
			throw new HearingAidNotConnectedException(side);
		}
		bool flag = _hearingSystem.Protocols.SupportsProgrammingService(side);
		Log.Message("Programming Service is " + (flag ? "" : "not") + " supported.", _hearingSystem.ToString(side));
		return flag;
	}

	public async Task<StartResult> StartAsync(Side side, CancellationToken cancellationToken, bool withHighPerformanceMode)
	{
		side.ThrowIfUnknown();
		try
		{
			Log.Message("Starting Programming Service.", _hearingSystem.ToString(side));
			return await _programmingConnection.OpenConnectionAsync(_hearingSystem, side, cancellationToken, withHighPerformanceMode);
		}
		catch (Exception ex)
		{
			Log.Exception(ex, null, LogChannels.Default, _hearingSystem.ToString(side));
			// Not-connected, not-supported and started-by-other-client errors are rethrown.
			// Everything else, cancellation included, is turned into a GeneralError result.
			if (ex is not HearingAidNotConnectedException)
			{
				if (ex is TaltalinProgrammingServiceNotSupportedException)
				{
					throw;
				}
				if (ex is ProgrammingServiceStartedByOtherClientException)
				{
					throw;
				}
			}
			else
			{
				throw;
			}
			return new StartResult(OpenResult.GeneralError, ex.Message);
		}
	}

	public async Task<bool> StopAsync(Side side, CancellationToken cancellationToken)
	{
		side.ThrowIfUnknown();
		try
		{
			Log.Message("Stopping Programming Service.", _hearingSystem.ToString(side));
			return await _programmingConnection.CloseConnectionAsync(_hearingSystem, side, cancellationToken);
		}
		catch (Exception ex)
		{
			Log.Exception(ex, null, LogChannels.Default, _hearingSystem.ToString(side));
			// On stop, a not-active service is rethrown as well, because the caller must be able
			// to tell it apart from a plain failure that returns false.
			if (ex is not HearingAidNotConnectedException)
			{
				if (ex is TaltalinProgrammingServiceNotSupportedException)
				{
					throw;
				}
				if (ex is TaltalinProgrammingServiceNotActiveException)
				{
					throw;
				}
			}
			else
			{
				throw;
			}
			return false;
		}
	}

	public async Task<TaltalinProgrammingResponse> WriteAsync(Side side, TaltalinProgrammingRequest request, CancellationToken cancellationToken)
	{
		side.ThrowIfUnknown();
		try
		{
			return await _programmingConnection.SendRequest(_hearingSystem, side, request, cancellationToken);
		}
		catch (Exception ex)
		{
			// Unlike start and stop, no failure is mapped to a result value here; every exception
			// reaches the caller after being logged.
			Log.Exception(ex, null, LogChannels.Default, _hearingSystem.ToString(side));
			throw;
		}
	}
}
