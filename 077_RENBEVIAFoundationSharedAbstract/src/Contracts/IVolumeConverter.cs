/*
 * Converts a volume between its nullable, extended and position forms against a given maximum.
 * Step counts, validation and whether mute must change explicitly can instead depend on the
 * platform and firmware version.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Shared.Abstractions.Contracts;

public interface IVolumeConverter
{
    IExtendedVolume FromVolume(IVolume volume, int maxValue);
    IVolume FromExtendedVolume(IExtendedVolume extendedVolume);
    IExtendedVolume FromPosition(int value, int maxValue, ReceiverMute receiverMute = ReceiverMute.Unknown);
    int GetMaxSteps(Platform platform, Version firmwareVersion);
    bool RequiresExplicitMuteChange(Platform platform, Version firmwareVersion = null);

    void EnsureIsValid(IExtendedVolume volume, Platform platform, Version firmwareVersion);
    void EnsureIsValid(IExtendedVolume volume, int maxValue);
}
