/*
 * Declares a generic read of a hearing instrument parameter. The key's type argument T fixes the
 * returned value's type, and the compiler fills callerMember through CallerMemberName.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Utils
{
    internal interface IParameterChecker
    {
        Task<T> GetUpdatedConfigValue<T>(IHearingSystemInternal hearingSystem, HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken, [CallerMemberName] string callerMember = "");
    }
}
