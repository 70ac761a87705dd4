/*
 * Gives IHearingSystem one typed accessor per feature extension, so callers can write
 * system.Volume() instead of asking for the extension type themselves. Every accessor forwards to
 * GetManager with its own interface type, and GetManager asks the hearing system for that
 * extension. A null hearing system and a system that returns no such extension both end in
 * InvalidHearingSystemException, so a returned value is never null. Nothing is cached or shared
 * between calls; each call asks the system again, and the lookup depends only on the generic type
 * argument.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// Static holder of the accessors. Adding a feature means adding an interface that derives from
    /// IExtension, because GetManager requires it, and one method here that forwards to GetManager.
    /// </summary>
    public static class HearingSystemExtensions
    {
        /// <summary>
        /// Like every accessor here, this can be called on a null reference because extension
        /// methods are static, and that case throws InvalidHearingSystemException instead of a
        /// NullReferenceException.
        /// </summary>
        public static IAcousticAddressExtension AcousticAddress(this IHearingSystem hearingSystem)
        {
            return GetManager<IAcousticAddressExtension>(hearingSystem);
        }

        public static IBabyBoomerExtension BabyBoomer(this IHearingSystem hearingSystem)
        {
            return GetManager<IBabyBoomerExtension>(hearingSystem);
        }

        public static IBatteryExtension Battery(this IHearingSystem hearingSystem)
        {
            return GetManager<IBatteryExtension>(hearingSystem);
        }

        public static ICallControlExtension CallControl(this IHearingSystem hearingSystem)
        {
            return GetManager<ICallControlExtension>(hearingSystem);
        }

        /// <summary>
        /// Separate from CallControl: each resolves its own interface, so one may succeed while the
        /// other throws.
        /// </summary>
        public static ICallControlIndicatorExtension CallControlIndicator(this IHearingSystem hearingSystem)
        {
            return GetManager<ICallControlIndicatorExtension>(hearingSystem);
        }

        public static ICrosVolumeExtension CrosVolume(this IHearingSystem hearingSystem)
        {
            return GetManager<ICrosVolumeExtension>(hearingSystem);
        }

        public static IDeviceNameExtension DeviceName(this IHearingSystem hearingSystem)
        {
            return GetManager<IDeviceNameExtension>(hearingSystem);
        }

        public static IDeviceStateExtension DeviceState(this IHearingSystem hearingSystem)
        {
            return GetManager<IDeviceStateExtension>(hearingSystem);
        }

        public static IDiscoveryInformationExtension DiscoveryInformation(this IHearingSystem hearingSystem)
        {
            return GetManager<IDiscoveryInformationExtension>(hearingSystem);
        }

        public static IEasyFitExtension EasyFit(this IHearingSystem hearingSystem)
        {
            return GetManager<IEasyFitExtension>(hearingSystem);
        }

        public static IFapiExtension Fapi(this IHearingSystem hearingSystem)
        {
            return GetManager<IFapiExtension>(hearingSystem);
        }

        public static IFirmwareVersionExtension FirmwareVersion(this IHearingSystem hearingSystem)
        {
            return GetManager<IFirmwareVersionExtension>(hearingSystem);
        }

        public static IFitBitDataExtension FitBitData(this IHearingSystem hearingSystem)
        {
            return GetManager<IFitBitDataExtension>(hearingSystem);
        }

        public static IFlightModeExtension FlightMode(this IHearingSystem hearingSystem)
        {
            return GetManager<IFlightModeExtension>(hearingSystem);
        }

        public static IFourBandEqualizerExtension FourBandEqualizer(this IHearingSystem hearingSystem)
        {
            return GetManager<IFourBandEqualizerExtension>(hearingSystem);
        }

        public static IGattVersionExtension GattVersion(this IHearingSystem hearingSystem)
        {
            return GetManager<IGattVersionExtension>(hearingSystem);
        }

        public static IHearingLossAssessmentExtension HearingLossAssessment(this IHearingSystem hearingSystem)
        {
            return GetManager<IHearingLossAssessmentExtension>(hearingSystem);
        }

        /// <summary>
        /// Named Indicator but resolves ISystemIndicatorExtension, so searching for SystemIndicator
        /// will not find this accessor.
        /// </summary>
        public static ISystemIndicatorExtension Indicator(this IHearingSystem hearingSystem)
        {
            return GetManager<ISystemIndicatorExtension>(hearingSystem);
        }

        public static IIntelliZoomExtension IntelliZoom(this IHearingSystem hearingSystem)
        {
            return GetManager<IIntelliZoomExtension>(hearingSystem);
        }

        public static IMaskModeExtension MaskMode(this IHearingSystem hearingSystem)
        {
            return GetManager<IMaskModeExtension>(hearingSystem);
        }

        public static IModelNumberExtension ModelNumber(this IHearingSystem hearingSystem)
        {
            return GetManager<IModelNumberExtension>(hearingSystem);
        }

        public static IMotionExtension Motion(this IHearingSystem hearingSystem)
        {
            return GetManager<IMotionExtension>(hearingSystem);
        }

        public static INeleExtension Nele(this IHearingSystem hearingSystem)
        {
            return GetManager<INeleExtension>(hearingSystem);
        }

        public static IOperationTimerExtension OperationTimer(this IHearingSystem hearingSystem)
        {
            return GetManager<IOperationTimerExtension>(hearingSystem);
        }

        public static IPlatformExtension Platform(this IHearingSystem hearingSystem)
        {
            return GetManager<IPlatformExtension>(hearingSystem);
        }

        public static IProgramExtension Program(this IHearingSystem hearingSystem)
        {
            return GetManager<IProgramExtension>(hearingSystem);
        }

        public static IReceiverExtension Receiver(this IHearingSystem hearingSystem)
        {
            return GetManager<IReceiverExtension>(hearingSystem);
        }

        public static IRfVersionExtension RfVersion(this IHearingSystem hearingSystem)
        {
            return GetManager<IRfVersionExtension>(hearingSystem);
        }

        public static IRuleSetVersionExtension RuleSetVersion(this IHearingSystem hearingSystem)
        {
            return GetManager<IRuleSetVersionExtension>(hearingSystem);
        }

        public static ISignalStrengthExtension SignalStrength(this IHearingSystem hearingSystem)
        {
            return GetManager<ISignalStrengthExtension>(hearingSystem);
        }

        /// <summary>
        /// A system without this extension throws InvalidHearingSystemException here, not
        /// TaltalinProgrammingServiceNotSupportedException; this class never raises the latter.
        /// </summary>
        public static ITaltalinProgrammingServiceExtension TaltalinProgrammingService(this IHearingSystem hearingSystem)
        {
            return GetManager<ITaltalinProgrammingServiceExtension>(hearingSystem);
        }

        public static ISlnfExtension Slnf(this IHearingSystem hearingSystem)
        {
            return GetManager<ISlnfExtension>(hearingSystem);
        }

        public static ISoundBalanceExtension SoundBalance(this IHearingSystem hearingSystem)
        {
            return GetManager<ISoundBalanceExtension>(hearingSystem);
        }

        public static IStandbyExtension Standby(this IHearingSystem hearingSystem)
        {
            return GetManager<IStandbyExtension>(hearingSystem);
        }

        public static IStreamingExtension Streaming(this IHearingSystem hearingSystem)
        {
            return GetManager<IStreamingExtension>(hearingSystem);
        }

        public static ITeleCoilExtension TeleCoil(this IHearingSystem hearingSystem)
        {
            return GetManager<ITeleCoilExtension>(hearingSystem);
        }

        public static ITemporaryHearingInstrumentSettingsExtension TemporaryHearingInstrumentSettings(this IHearingSystem hearingSystem)
        {
            return GetManager<ITemporaryHearingInstrumentSettingsExtension>(hearingSystem);
        }

        public static ITinnitusExtension Tinnitus(this IHearingSystem hearingSystem)
        {
            return GetManager<ITinnitusExtension>(hearingSystem);
        }

        public static ITvStreamerExtension TvStreamer(this IHearingSystem hearingSystem)
        {
            return GetManager<ITvStreamerExtension>(hearingSystem);
        }

        /// <summary>
        /// Volume and CrosVolume resolve distinct interfaces, so a system may provide one without
        /// the other.
        /// </summary>
        public static IVolumeExtension Volume(this IHearingSystem hearingSystem)
        {
            return GetManager<IVolumeExtension>(hearingSystem);
        }

        public static INoiseReductionExtension NoiseReduction(this IHearingSystem hearingSystem)
        {
            return GetManager<INoiseReductionExtension>(hearingSystem);
        }

        /// <summary>
        /// Shared lookup behind every accessor. The class constraint lets the null-conditional call
        /// and the ?? operator treat a missing extension as null, and the IExtension constraint
        /// limits T to extension types.
        /// </summary>
        private static T GetManager<T>(IHearingSystem hearingSystem)
            where T : class, IExtension
        {
            // If hearingSystem is null, GetExtension is not called and manager becomes null;
            // otherwise manager holds whatever the system returns for T.
            var manager = hearingSystem?.GetExtension<T>();

            // Both null cases become InvalidHearingSystemException, so callers need no null check
            // on the result; for example, calling Battery() on a null system throws here.
            return manager ?? throw new InvalidHearingSystemException();
        }
    }
}
