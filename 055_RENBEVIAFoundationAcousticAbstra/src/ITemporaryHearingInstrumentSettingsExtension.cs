/*
 * Writes one TemporaryHearingInstrumentSetting to the chosen receiver side and reports a bool; the
 * feature is also typed IProgramDependentFeature.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface ITemporaryHearingInstrumentSettingsExtension : IExtension, IProgramDependentFeature
    {
        Task<bool> WriteAsync(TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
