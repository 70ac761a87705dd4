using System;
using System.Collections.Generic;
using System.Threading;
using Component.HaDataProvider.Models;
using Component.HaDataProvider.Services;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.WearingTime
{
    /// <summary>
    /// Answers the data-sync page's request for a wearing-time push (014/015): each aid's operation time counter (from
    /// its active program information), with its serial number, its maker and model as the app keeps them
    /// (<see cref="IDeviceInformationManager"/>) and when it was read, goes to the partner; an aid that cannot be read is left out.
    /// </summary>
    public class WearingTimeSync : IWearingTimeSync
    {
        public WearingTimeSync(IWearingTimeDataExchangeService exchange, IBleHearingSystemProvider hearingSystemProvider,
            IDeviceInformationManager deviceInformation)
        {
            exchange.WearingTimePushRequested += async (_, _) =>
            {
                var data = new Dictionary<string, WearingTimeData>();
                var hearingSystem = hearingSystemProvider.BleHearingSystem;
                foreach (var side in hearingSystem?.Sides ?? [])
                {
                    try
                    {
                        data[side.ToString()] = new WearingTimeData
                        {
                            SerialNumber = hearingSystem.DiscoveryInformation().GetSerialNumber(side),
                            HearingDeviceManufacturer = deviceInformation.ManufacturerName,
                            HearingDeviceModel = side == Side.Left ? deviceInformation.ModelNumberLeft : deviceInformation.ModelNumberRight,
                            WearingTimeCounter = (int)await hearingSystem.OperationTimer().GetAsync(side, CancellationToken.None),
                            RecordingTime = DateTime.UtcNow.ToString("o"),
                            UtcOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).ToString(),
                        };
                    }
                    catch (Exception exception)
                    {
                        Log.Error($"[WearingTimeSync] The {side} aid's operation time could not be read: {exception.Message}");
                    }
                }

                await exchange.ShareWearingTimeDataAsync(data);
            };
        }
    }
}
