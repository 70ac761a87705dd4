/*
 * Returns a configuration value for a typed parameter key and refreshes the configuration from the
 * hearing system when the stored value is not up to date. It reads the checksum for the key's
 * side, then asks the parameter checker for availability. If needed it runs one configuration
 * update and asks again, and it throws when that update reports failure.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal class ParameterChecker : IParameterChecker
    {
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;

        public ParameterChecker(IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        public async Task<T> GetUpdatedConfigValue<T>(IHearingSystemInternal hearingSystem, HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken, [CallerMemberName] string callerMember = "")
        {
            // Runs before the availability check; its result is not used in this method.
            await hearingSystem.Checksum.GetAsync(key.Side, cancellationToken);

            var availability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

            if (!availability.IsUpToDate)
            {
                // callerMember is passed on to the update, and a false result ends the call with
                // ConfigurationReadoutFailedException naming the key's side.
                if (!await hearingSystem.Configuration.UpdateConfiguration(key, cancellationToken, callerMember))
                    throw new ConfigurationReadoutFailedException(hearingSystem.ToString(key.Side));

                // Queried once more after a successful update. The value is returned without
                // checking IsUpToDate a second time.
                availability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);
            }

            return availability.Parameter.Value;
        }
    }
}
