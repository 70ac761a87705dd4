/*
 * DeviceInformationRepository implements IDeviceInformationRepository and holds no fields or
 * state.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB
{
    public class DeviceInformationRepository : IDeviceInformationRepository
    {
    }
}
