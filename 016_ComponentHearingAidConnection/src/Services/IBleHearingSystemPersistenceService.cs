/*
 * Contract for saving, reading and deleting the per-side GUIDs of the selected BLE hearing system;
 * Startup registers it as a singleton backed by BleHearingSystemPersistenceService.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidConnection.Services;

public interface IBleHearingSystemPersistenceService
{
    #region Public Methods

    Task DeleteHearingSystem();

    Task<Dictionary<Side, Guid>> GetStoredIds();

    Task StoreHearingSystem(IHearingSystem hearingSystem);

    #endregion Public Methods
}
