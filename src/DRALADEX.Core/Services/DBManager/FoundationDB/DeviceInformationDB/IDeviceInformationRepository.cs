/*
 * IDeviceInformationRepository is the contract DeviceInformationRepository implements; it declares
 * no members.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB
{
    public interface IDeviceInformationRepository
    {
    }
}
