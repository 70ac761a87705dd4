/*
 * Adds a HeadsetMode() shortcut to any IHearingSystem, which looks up its IHeadsetModeExtension
 * through the generic GetExtension call.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;

// ReSharper disable once CheckNamespace
namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions
{
    public static class HearingSystemExtension
    {
        public static IHeadsetModeExtension HeadsetMode(this IHearingSystem hearingSystem)
        {
            return hearingSystem.GetExtension<IHeadsetModeExtension>();
        }
    }
}
