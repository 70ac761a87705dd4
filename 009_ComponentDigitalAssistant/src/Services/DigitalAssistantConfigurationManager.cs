/*
 * Gives access to the BLE hearing system held by the provider, reports whether all of its sides
 * are connected, and resolves the digital assistant GUID. The GUID is taken from configuration
 * when a non-empty value is stored; otherwise it is read from the master side and written to
 * configuration. A Maybe validity flag tells callers whether the read failed.
 */
using Component.Contracts;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Structs;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

namespace Component.DigitalAssistant.Services;

/// <inheritdoc cref="IDigitalAssistantConfigurationManager" />
public class DigitalAssistantConfigurationManager : IDigitalAssistantConfigurationManager
{
    private readonly ILogger<DigitalAssistantConfigurationManager> _logger;
    private readonly IBleHearingSystemProvider _hearingSystemProvider;
    private readonly IConfigurationService _configurationService;

    public DigitalAssistantConfigurationManager(ILogger<DigitalAssistantConfigurationManager> logger,
        IBleHearingSystemProvider hearingSystemProvider,
        IConfigurationService configurationService)
    {
        _hearingSystemProvider = hearingSystemProvider;
        _logger = logger;
        _configurationService = configurationService;
    }

    /// <summary>
    /// Returns false when there is no hearing system, and true when there is one but it reports no
    /// sides, because All over an empty sequence is true.
    /// </summary>
    public bool IsConnected
    {
        get
        {
            if (_hearingSystemProvider.BleHearingSystem == null)
            {
                _logger.LogDebug("[DA] - HearingAids Connection Status - BleHearingSystem is null.");
                return false;
            }

            // All stops at the first side that is not Connected, so only that side's status is
            // logged.
            return _hearingSystemProvider.BleHearingSystem.Sides.All(side =>
            {
                // The provider is read again for each side; if it has become null, the status is
                // null and the side counts as not connected.
                var connectionStatus = _hearingSystemProvider.BleHearingSystem?.DeviceState().GetConnectionStatus(side);
                if (connectionStatus is ConnectionStatus.Connected)
                {
                    return true;
                }

                _logger.LogInformation(
                    $"[DA] - HearingAids Connection Status - Side [{side}], Status - [{connectionStatus}].");
                return false;
            });
        }
    }

    public IHearingSystem HearingSystem => _hearingSystemProvider?.BleHearingSystem;

    /// <summary>
    /// Guid.Empty in configuration means "not stored". A device that returns Guid.Empty is stored
    /// and returned as a valid Maybe holding Empty, which callers here treat as no assistant ID.
    /// </summary>
    public async Task<Maybe<Guid>> GetDigitalAssistantGuidAsync()
    {
        var digitalAssistantGuid = await _configurationService.GetConfiguration<Guid>(ConfigurationKeys.DigitalAssistantGUID);
        if (!Guid.Empty.Equals(digitalAssistantGuid))
        {
            _logger.LogDebug($"read DaId from configuration {digitalAssistantGuid}");
            return new Maybe<Guid>(digitalAssistantGuid, true);
        }
        try
        {
            var daId = await HearingSystem!.DigitalAssistant().GetIdAsync(HearingSystem.MasterSide, CancellationToken.None);
            await _configurationService.SetConfiguration(ConfigurationKeys.DigitalAssistantGUID, daId);

            return new Maybe<Guid>(daId, true);
        }
        catch (Exception ex)
        {
            // Any device or storage failure gives an invalid Maybe holding Guid.Empty.
            _logger.LogError("{Message} - Error while retrieving Digital Assistant ID.", ex.Message);
            return new Maybe<Guid>(Guid.Empty, false);
        }
    }
}
