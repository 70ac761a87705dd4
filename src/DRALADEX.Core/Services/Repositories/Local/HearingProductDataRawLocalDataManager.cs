using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Component.Telecare.Lessons.Models;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using LessonsKeys = Component.Telecare.Lessons.ConfigurationKeys;

namespace DRALADEX.Core.Services.Repositories.Local
{
    /// <summary>
    /// Once the aids are paired, or connected again at start, keeps what the app knows of each aid: its serial, model
    /// number and maker (the brand it names) in the device information, and its record under the lessons' device keys,
    /// whose models 029 sends with a rating. The crash reports' hearing-aid context is then read again, as it takes the
    /// stored values and the connected aids' versions.
    /// </summary>
    public class HearingProductDataRawLocalDataManager : IHearingProductDataRawLocalDataManager
    {
        public HearingProductDataRawLocalDataManager(IBleHearingSystemProvider hearingSystemProvider, IDeviceInformationManager deviceInformation,
            IConfigurationService configurationService, IHearingAidContextProvider hearingAidContextProvider)
        {
            hearingSystemProvider.BleHearingSystemChanged += async (_, args) =>
            {
                if (args.NewHearingSystem is not { } hearingSystem)
                {
                    return;
                }

                try
                {
                    foreach (var side in hearingSystem.Sides)
                    {
                        var serialNumber = hearingSystem.DiscoveryInformation().GetSerialNumber(side);
                        var model = await hearingSystem.ModelNumber().GetAsync(side, CancellationToken.None);
                        var manufacturer = (await hearingSystem.DiscoveryInformation().GetBrandAsync(side, CancellationToken.None)).ToString();
                        deviceInformation.ManufacturerName = manufacturer;
                        if (side == Side.Left)
                        {
                            deviceInformation.SerialNumberLeft = serialNumber;
                            deviceInformation.ModelNumberLeft = model;
                        }
                        else
                        {
                            deviceInformation.SerialNumberRight = serialNumber;
                            deviceInformation.ModelNumberRight = model;
                        }

                        await configurationService.SetConfiguration(side == Side.Left ? LessonsKeys.LeftHearingDeviceData : LessonsKeys.RightHearingDeviceData,
                            new HearingProductDataRaw { earSide = side == Side.Left ? EarSide.Left : EarSide.Right, Manufacturer = manufacturer, Model = model });
                    }

                    await hearingAidContextProvider.InitializeHearingAidContextAsync();
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                }
            };
        }
    }
}
