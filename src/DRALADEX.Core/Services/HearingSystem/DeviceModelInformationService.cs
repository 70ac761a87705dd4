/*
 * DeviceModelInformationService implements IDeviceModelInformationService and keeps no fields or
 * state.
 */
namespace DRALADEX.Core.Services.HearingSystem
{
    public class DeviceModelInformationService : IDeviceModelInformationService
    {
    }
}
