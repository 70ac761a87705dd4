/*
 * Gives each feature of a hearing system its own extension method, such as system.Volume() or
 * system.Battery(). Every method forwards to GetManager with the matching interface type, and
 * GetManager asks the system for that extension through GetExtension with no arguments. A null
 * system and a system that returns no extension both end in InvalidHearingSystemException, so
 * these methods never return null. The class holds no state, and each call asks the system again.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public static class HearingSystemExtensions
    {
        /// <summary>
        /// Adding a feature means adding one method here in the same shape, with the new interface
        /// deriving from IExtension so GetManager accepts it.
        /// </summary>
        public static IAcousticAddressExtension Acoustic(this IHearingSystem hearingSystem)
            => GetManager<IAcousticAddressExtension>(hearingSystem);

        public static IBabyBoomerExtension BabyBoomer(this IHearingSystem hearingSystem)
            => GetManager<IBabyBoomerExtension>(hearingSystem);

        public static IEasyFitExtension EasyFit(this IHearingSystem hearingSystem)
            => GetManager<IEasyFitExtension>(hearingSystem);

        public static IBatteryExtension Battery(this IHearingSystem hearingSystem)
            => GetManager<IBatteryExtension>(hearingSystem);

        public static ICrosVolumeExtension CrosVolume(this IHearingSystem hearingSystem)
            => GetManager<ICrosVolumeExtension>(hearingSystem);

        public static IDeviceInformationExtension DeviceInformation(this IHearingSystem hearingSystem)
            => GetManager<IDeviceInformationExtension>(hearingSystem);

        public static IFlightModeExtension FlightMode(this IHearingSystem hearingSystem)
            => GetManager<IFlightModeExtension>(hearingSystem);

        public static IFourBandEqualizerExtension FourBandEqualizer(this IHearingSystem hearingSystem)
            => GetManager<IFourBandEqualizerExtension>(hearingSystem);

        public static IIntelliZoomExtension IntelliZoom(this IHearingSystem hearingSystem)
            => GetManager<IIntelliZoomExtension>(hearingSystem);

        public static IProgramExtension Program(this IHearingSystem hearingSystem)
            => GetManager<IProgramExtension>(hearingSystem);

        public static ISlnfExtension Slnf(this IHearingSystem hearingSystem)
            => GetManager<ISlnfExtension>(hearingSystem);

        public static ISoundBalanceExtension SoundBalance(this IHearingSystem hearingSystem)
            => GetManager<ISoundBalanceExtension>(hearingSystem);

        public static IStandbyExtension Standby(this IHearingSystem hearingSystem)
            => GetManager<IStandbyExtension>(hearingSystem);

        public static ITemporaryHearingInstrumentSettingsExtension TemporaryHearingInstrumentSettings(this IHearingSystem hearingSystem)
            => GetManager<ITemporaryHearingInstrumentSettingsExtension>(hearingSystem);

        public static ITinnitusExtension Tinnitus(this IHearingSystem hearingSystem)
            => GetManager<ITinnitusExtension>(hearingSystem);

        public static IVolumeExtension Volume(this IHearingSystem hearingSystem)
            => GetManager<IVolumeExtension>(hearingSystem);

        public static IHearingLossAssessmentExtension HearingLossAssessment(this IHearingSystem hearingSystem)
            => GetManager<IHearingLossAssessmentExtension>(hearingSystem);

        public static IReceiverExtension Receiver(this IHearingSystem hearingSystem)
            => GetManager<IReceiverExtension>(hearingSystem);

        /// <summary>
        /// The class constraint lets the null-conditional call yield null for T, so ?? catches two
        /// cases. A null hearingSystem skips GetExtension entirely, and a non-null system whose
        /// GetExtension returns null is handled the same way. Callers therefore cannot tell the two
        /// apart from the exception type.
        /// </summary>
        private static T GetManager<T>(IHearingSystem hearingSystem) where T : class, IExtension
            => hearingSystem?.GetExtension<T>() ?? throw new InvalidHearingSystemException();
    }
}
