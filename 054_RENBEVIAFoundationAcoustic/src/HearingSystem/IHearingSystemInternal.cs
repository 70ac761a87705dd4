/*
 * Extends IHearingSystem with per-side access: lookup of a side's Guid and ARC address, and single
 * or multiple tone-byte writes that each return a success bool. ReceiverExtension writes its mute
 * tones through it.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.HearingSystem;

internal interface IHearingSystemInternal : IHearingSystem
{
    Guid GetGuid(Side side);

    byte GetArcAddress(Side side);

    Task<bool> WriteToneAsync(Side side, byte value, CancellationToken cancellationToken, bool sniffSuspend = false);

    Task<bool> WriteTonesAsync(Side side, IEnumerable<byte> values, CancellationToken cancellationToken, bool sniffSuspend = false);
}
