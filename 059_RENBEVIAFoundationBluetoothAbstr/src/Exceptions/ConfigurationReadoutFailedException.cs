/*
 * Failure raised when a configuration readout does not succeed; the given header is put in front,
 * so "X" yields "X Configuration Readout was not successful."
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class ConfigurationReadoutFailedException : OperationFailedException
    {
        public ConfigurationReadoutFailedException(string hearingAidHeader)
            : base(hearingAidHeader + " Configuration Readout was not successful.")
        {
        }
    }
}
