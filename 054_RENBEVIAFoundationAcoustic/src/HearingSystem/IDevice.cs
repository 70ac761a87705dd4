/*
 * Describes one device by ARC address, Guid and Side. It writes one or several tone bytes to that
 * device, each write reporting success as a bool, with an optional sniff-suspend flag.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.HearingSystem;

internal interface IDevice
{
    byte ArcAddress { get; }

    Guid Guid { get; }

    Side Side { get; }

    Task<bool> WriteToneAsync(byte toneId, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

    Task<bool> WriteTonesAsync(IEnumerable<byte> toneIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

    string ToString();
}
