/*
 * Caches one rule set version per side and fetches it on demand. GetAsync picks a source from the
 * major GATT version of that side, and SetVersionAsync stores the result. A non-null result is
 * also persisted as a parameter together with the side's checksum. A disconnect of a side clears
 * its cached value so the next GetAsync reads it again.
 */
namespace RENBEVIA.Foundation.Bluetooth.Extensions;

using System;
using System.Threading;
using System.Threading.Tasks;
using Abstractions;
using Abstractions.Exceptions;
using Communication;
using Communication.Fapi;
using Device;
using GattAccess;
using GattServices;
using Logger;
using Persistency.Abstractions;
using Persistency.Abstractions.Models;
using Shared.Abstractions.Models;
using Utils;
using DeviceInformation = RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;

internal class RuleSetVersionExtension : IRuleSetVersionExtensionInternal
{
	private readonly IFapiCommandProtocol _fapiCommandProtocol;

	private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;

	private readonly IHearingSystemInternal _hearingSystem;

	/// <summary>
	/// Cached value for the left side, null until set or after a disconnect.
	/// </summary>
	private Version? _ruleSetVersionLeft;

	private Version? _ruleSetVersionRight;

	public RuleSetVersionExtension(IHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
	{
		_fapiCommandProtocol = fapiCommandProtocol;
		_hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
		_hearingSystem = hearingSystem;
		_hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
	}

	public async ValueTask<Version> GetAsync(Side side, CancellationToken cancellationToken)
	{
		side.ThrowIfUnknown();
		// Sides without FAPI support are rejected before any cache or device access.
		if (!HasRuleSet(side))
		{
			throw new OperationNotSupportedException("Fapi is not supported.");
		}
		// A cached value skips all device reads.
		if (GetVersion(side) != null)
		{
			return GetVersion(side);
		}
		Version version = await _hearingSystem.GattVersion().GetAsync(side, cancellationToken);
		// For a GATT major of 11 or higher, no version is read here: the firmware version is read
		// and then the cache is returned, so this path yields whatever the cache holds afterwards.
		if (version.Major >= 11)
		{
			await _hearingSystem.FirmwareVersion().GetAsync(side, cancellationToken);
			return GetVersion(side);
		}
		// A GATT major of exactly 1 uses the software revision string, for example "3.2.1", which
		// gives Version 3.2.1. Any other major below 11 (0, or 2 to 10) falls through to the FAPI
		// command.
		if (version.Major == 1)
		{
			Version rfVersionAsync = await GetRfVersionAsync(side, cancellationToken);
			await SetVersionAsync(side, rfVersionAsync, cancellationToken);
			return GetVersion(side);
		}
		Version version2 = await _fapiCommandProtocol.ReadRuleSetVersionAsync(_hearingSystem, side, cancellationToken);
		await SetVersionAsync(side, version2, cancellationToken);
		return version2;
	}

	public bool HasRuleSet(Side side)
	{
		return _hearingSystem.Protocols.SupportsFapiProtocol(side);
	}

	public async Task SetVersionAsync(Side side, Version? value, CancellationToken cancellationToken)
	{
		// System.Version compares by value, so storing an equal version again neither persists nor
		// logs.
		if (GetVersion(side) == value)
		{
			return;
		}
		switch (side)
		{
		case Side.Left:
			_ruleSetVersionLeft = value;
			break;
		case Side.Right:
			_ruleSetVersionRight = value;
			break;
		}
		// Clearing to null only empties the cache and writes nothing to persistence.
		if (!(value == null))
		{
			HearingInstrumentParameterKey<string> key = ParameterKeys.RuleSetVersion(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
			// The checksum is read without the caller's token, so cancellation cannot interrupt it
			// between updating the cache and persisting.
			int value2 = await _hearingSystem.Checksum.GetAsync(side, CancellationToken.None);
			await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<string>(value.ToString(), value2), cancellationToken);
			Log.Message($"RuleSet Version is set to {value}.", _hearingSystem.ToString(side));
		}
	}

	internal Version? GetVersion(Side side)
	{
		// Every side other than Left, including Unknown, maps to the right cache.
		if (side != Side.Left)
		{
			return _ruleSetVersionRight;
		}
		return _ruleSetVersionLeft;
	}

	/// <summary>
	/// Because this is async void, exceptions are caught here; otherwise they would escape the
	/// event handler unobserved.
	/// </summary>
	private async void OnConnectionStatusChanged(object? sender, Abstractions.Models.ConnectionStatusChangedArgs e)
	{
		try
		{
			if (e.ConnectionStatus == Abstractions.Models.ConnectionStatus.Disconnected)
			{
				await SetVersionAsync(e.Side, null, CancellationToken.None);
			}
		}
		catch (Exception ex)
		{
			Log.Exception(ex);
		}
	}

	private async Task<Version> GetRfVersionAsync(Side side, CancellationToken cancellationToken)
	{
		GattAccess.CharacteristicAccess.ReadResult readResult = await _hearingSystem.GetDevice(side).ReadAsync(DeviceInformation.SoftwareRevision.Characteristic, cancellationToken, "GetRfVersionAsync");
		// An empty payload is rejected explicitly. A non-empty string that is not a valid version
		// makes the Version constructor throw instead.
		if (readResult.Data.Length == 0)
		{
			throw new Shared.Abstractions.Exceptions.ValueIsInvalidException("RF Version", readResult.Data);
		}
		return new Version(System.Text.Encoding.UTF8.GetString(readResult.Data, 0, readResult.Data.Length));
	}
}
