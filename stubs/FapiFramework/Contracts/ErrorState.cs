// Stand-in for the maker's FAPI request contract: the error state a device answers an entry with, written from its callers.
namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>An entry's error code; 0 is success.</summary>
    public enum ErrorState
    {
        NoError = 0,
    }
}
