// Stand-in for the maker's FAPI request contract: the request-wide error code that callers log, written from its callers.
using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    public static class FapiRequestErrors
    {
        /// <summary>The first error code an entry was answered with, or null when every answered entry succeeded.</summary>
        public static int? GetErrorCode(this FapiRequest fapiRequest) =>
            fapiRequest.Entries.Select(e => e.ErrorCode).FirstOrDefault(c => c is not null and not 0);
    }
}
