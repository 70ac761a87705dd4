/*
 * Implements the member-free device OS version contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public class DeviceOsVersionService : IDeviceOsVersionService
    {
    }
}
