/*
 * Typed configuration keys for use inside this assembly only. Each is built through
 * RcConfigurationKeys.CreateConfigurationKey, so it carries that class's service name, and the
 * second argument becomes the key's default value.
 */
using Component.Contracts.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Constants
{
    internal static class InternalConfigurationKeys
    {
        /// <summary>
        /// Every bool key in this class defaults to false. The other keys default to ProgramId.None
        /// and TemporaryHearingInstrumentSetting.NONE.
        /// </summary>
        internal static readonly ConfigurationKey<bool> IsMaskModeDialogShown = RcConfigurationKeys.CreateConfigurationKey("IsMaskModeDialogShown", false);

        internal static readonly ConfigurationKey<ProgramId> CurrentProgramId =
            RcConfigurationKeys.CreateConfigurationKey("CurrentProgramId", ProgramId.None);

        internal static readonly ConfigurationKey<bool> IsStreamingDeviceBonded =
            RcConfigurationKeys.CreateConfigurationKey("IsStreamingDeviceBonded", false);

        internal static readonly ConfigurationKey<bool> IsMyModeSupportedForUniversal =
            RcConfigurationKeys.CreateConfigurationKey("IsMyModeSupportedForUniversal", false);
 
        internal static readonly ConfigurationKey<TemporaryHearingInstrumentSetting> FavouriteMode =
            RcConfigurationKeys.CreateConfigurationKey("FavouriteMode", TemporaryHearingInstrumentSetting.NONE);
    }
}
