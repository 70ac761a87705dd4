/*
 * Registers the headset mode extension factory as a singleton, so every caller shares one factory
 * and its per-hearing-system extension cache.
 */
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode
{
    public static class HeadsetMode
    {
        public static void Init(IBasicServiceCollection serviceCollection)
        {
            serviceCollection.RegisterSingleton<IExtensionFactory<IHeadsetModeExtension>, HeadsetModeExtensionFactory>();
        }
    }
}
