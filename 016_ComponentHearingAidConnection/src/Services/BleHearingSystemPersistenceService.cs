/*
 * Persists the selected BLE hearing system as one GUID per side in configuration, using the keys
 * in ConfigurationKeys. ScanPageViewModel stores a system after a successful selection.
 * ReconnectPageViewModel reads the IDs back to reconnect, and it deletes them when a stored device
 * is no longer available or when the user asks to.
 */
using Component.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidConnection.Services;

public class BleHearingSystemPersistenceService : IBleHearingSystemPersistenceService
{
    private readonly IConfigurationService _configurationService;
    private readonly ILogger<BleHearingSystemPersistenceService> _logger;

    #region Public Constructors

    public BleHearingSystemPersistenceService(ILogger<BleHearingSystemPersistenceService> logger, IConfigurationService configurationService)
    {
        _logger = logger;
        _configurationService = configurationService;
    }

    #endregion Public Constructors

    #region Public Methods

    public async Task DeleteHearingSystem()
    {
        // Both sides are deleted whichever of them was stored.
        await _configurationService.DeleteConfiguration(ConfigurationKeys.LeftHearingAidGuid);
        await _configurationService.DeleteConfiguration(ConfigurationKeys.RightHearingAidGuid);
    }

    /// <summary>
    /// Returns only the sides whose stored GUID is not Guid.Empty. For example, a stored left GUID
    /// with the right at Guid.Empty gives a one-entry dictionary {Left: guid}, and both at
    /// Guid.Empty give an empty dictionary.
    /// </summary>
    public async Task<Dictionary<Side, Guid>> GetStoredIds()
    {
        var leftGuid = await _configurationService.GetConfiguration(ConfigurationKeys.LeftHearingAidGuid);
        var rightGuid = await _configurationService.GetConfiguration(ConfigurationKeys.RightHearingAidGuid);

        var result = new Dictionary<Side, Guid>();

        if (leftGuid != Guid.Empty)
        {
            result.Add(Side.Left, leftGuid);
        }

        if (rightGuid != Guid.Empty)
        {
            result.Add(Side.Right, rightGuid);
        }

        _logger.LogInformation($"Get Stored GUIDs: {result.Count}");

        return result;
    }

    /// <summary>
    /// Writes only the sides the system has, so storing a one-sided system leaves any GUID already
    /// stored for the other side in place.
    /// </summary>
    public async Task StoreHearingSystem(IHearingSystem hearingSystem)
    {
        if (hearingSystem.HasSide(Side.Left))
            await _configurationService.SetConfiguration(ConfigurationKeys.LeftHearingAidGuid, hearingSystem.DiscoveryInformation().GetGuid(Side.Left));

        if (hearingSystem.HasSide(Side.Right))
            await _configurationService.SetConfiguration(ConfigurationKeys.RightHearingAidGuid, hearingSystem.DiscoveryInformation().GetGuid(Side.Right));
    }

    #endregion Public Methods
}
