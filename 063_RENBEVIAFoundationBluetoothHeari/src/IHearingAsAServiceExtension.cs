using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions
{
    /// <summary>
    /// Hearing as a service extension interface
    /// </summary>
    public interface IHearingAsAServiceExtension : IExtension
    {
        /// <summary>
        /// Should be invoked before enabling or disabling, to check whether the service is supported on hearing AIDs or not.
        /// </summary>
        /// <param name="side">In case of a binaural fitting, the instructed side should be chosen, if the service is supposed to be performed on one hearing aid only.</param>
        /// <returns>Whether HAAS is supported on underlying hearing aid or not.</returns>
        ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);
        
        /// <summary>
        /// Checks whether lease is enabled or not on underlying hearing aid.
        /// </summary>
        /// <param name="side">In case of a binaural fitting, the instructed side should be chosen, if the service is supposed to be performed on one hearing aid only.</param>
        ValueTask<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken);
        
        /// <summary>
        /// Returns the Leasing status as enumeration of underlying hearing aid.
        /// </summary>
        /// <param name="side">In case of a binaural fitting, the instructed side should be chosen, if the service is supposed to be performed on one hearing aid only.</param>
        ValueTask<LeasingStatus> GetStatusAsync(Side side, CancellationToken cancellationToken);
        
        /// <summary>
        /// Returns the remaining usage time for hearing AIDs.
        /// </summary>
        /// <param name="side">In case of a binaural fitting, the instructed side should be chosen, if the service is supposed to be performed on one hearing aid only.</param>
        ValueTask<TimeSpan> GetRemainingUsageTimeAsync(Side side,CancellationToken cancellationToken);
        
        /// <summary>
        /// Returns the time offset until the hearing AIDs will be switched off.
        /// </summary>
        /// <param name="side">In case of a binaural fitting, the instructed side should be chosen, if the service is supposed to be performed on one hearing aid only.</param>
        ValueTask<TimeSpan> GetTimeUntilShutDownAsync(Side side,CancellationToken cancellationToken);
        
        /// <summary>
        /// Returns the total usage time provided by OTC application
        /// </summary>
        /// <param name="side">In case of a binaural fitting, the instructed side should be chosen, if the service is supposed to be performed on one hearing aid only.</param>
        ValueTask<TimeSpan> GetProvidedUsageTimeAsync(Side side,CancellationToken cancellationToken);

        /// <summary>
        /// write the required usage time that is necessary to provide for a hearing aid in OTC application
        /// </summary>
        Task<bool> WriteProvidedUsageTimeAsync(TimeSpan timeSpan, CancellationToken cancellationToken,ReceiverSide receiverSide);
        
        /// <summary>
        /// Enables the service
        /// </summary>
        Task<bool> EnableAsync(CancellationToken cancellationToken,ReceiverSide receiverSide);
        
        /// <summary>
        /// Disables the service
        /// </summary>
        Task<bool> DisableAsync(CancellationToken cancellationToken,ReceiverSide receiverSide);
    }
}
