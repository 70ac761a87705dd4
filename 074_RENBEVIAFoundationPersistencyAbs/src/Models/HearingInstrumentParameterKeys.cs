/*
 * Central catalogue of parameter keys: each public factory builds a HearingInstrumentParameterKey
 * whose name string comes from a private property returning a nameof, and it fixes the value type
 * T for that parameter. Twenty-seven factories pin the slot to ProgramSlot.Unspecified and take
 * only side and Guid. The other nine take a ProgramSlot and so yield one key per slot. Each call
 * returns a new key, but keys compare by value, so repeated calls with the same arguments give
 * equal keys with equal hash codes.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Persistency.Abstractions.Models
{
    public static class HearingInstrumentParameterKeys
    {
        /// <summary>
        /// Each name is the nameof of its public factory, a compile-time string, so renaming a
        /// factory also changes the stored key name; this one yields AcousticEnabled.
        /// </summary>
        private static string AcousticEnabledKey { get { return nameof(AcousticEnabled); } } 
        private static string AcousticPairingOverRfDisabledKey { get { return nameof(AcousticPairingOverRfDisabled); } }
        private static string AutomaticActivityDetectionEnabledKey { get { return nameof(AutomaticActivityDetectionEnabled); } }
        private static string BabyBoomerFeatureSupportedKey { get { return nameof(BabyBoomerFeatureSupported); } }
        private static string BrandInformationKey { get { return nameof(BrandInformation); } }
        private static string ConfiguredAcousticAddressKey { get { return nameof(ConfiguredAcousticAddress); } }
        private static string CurrentlyActiveChecksumKey { get { return nameof(CurrentlyActiveChecksum); } }
        private static string CustomProgramNameKey { get { return nameof(CustomProgramName); } }
        private static string CustomProgramNamesSupportedKey { get { return nameof(CustomProgramNamesSupported); } }
        private static string FirmwareVersionKey { get { return nameof(FirmwareVersion); } }
        private static string HearingProgramChangeIndicatorEnabledKey { get { return nameof(HearingProgramChangeIndicatorEnabled); } }
        private static string IntelliZoomAvailableKey { get { return nameof(IntelliZoomAvailable); } }
        private static string IsBiCrosKey { get { return nameof(IsBiCros); } }
        private static string IsCrosKey { get { return nameof(IsCros); } }
        private static string IsCrosStreamingAvailableKey { get { return nameof(IsCrosStreamingAvailable); } }
        private static string IsRechargeableKey { get { return nameof(IsRechargeable); } }
        private static string IsSelectableKey { get { return nameof(IsSelectable); } }
        private static string LowBatteryIndicatorEnabledKey { get { return nameof(LowBatteryIndicatorEnabled); } }
        private static string NeleAvailableKey { get { return nameof(NeleAvailable); } }
        private static string NumberOfProgramsKey { get { return nameof(NumberOfPrograms); } }
        /// <summary>
        /// nameof(Platform) gives the text Platform whether it binds to the factory or to the type
        /// of the same name, so the key string is Platform either way.
        /// </summary>
        private static string PlatformKey { get { return nameof(Platform); } }
        /// <summary>
        /// As with Platform, the factory and the type share one name, and the string is
        /// ProgramNameLabel.
        /// </summary>
        private static string ProgramNameLabelKey { get { return nameof(ProgramNameLabel); } }
        private static string SideLookNarrowFocusAvailableKey { get { return nameof(SideLookNarrowFocusAvailable); } }
        private static string SoundBalanceAvailableKey { get { return nameof(SoundBalanceAvailable); } }
        private static string SoundBalanceShapeKey { get { return nameof(SoundBalanceShape); } }
        private static string SoundBalanceStepSizeKey { get { return nameof(SoundBalanceStepSize); } }
        /// <summary>
        /// Unlike its neighbours, this takes the nameof of the property itself, so the stored name
        /// keeps the suffix: TemporaryHearingInstrumentSettingSupportedKey rather than the
        /// factory's name.
        /// </summary>
        private static string TemporaryHearingInstrumentSettingSupportedKey { get { return nameof(TemporaryHearingInstrumentSettingSupportedKey); } }
        private static string TinnitusVolumeControlAvailableKey { get { return nameof(TinnitusVolumeControlAvailable); } }
        private static string TinnitusVolumeControlDecoupledKey { get { return nameof(TinnitusVolumeControlDecoupled); } }
        private static string TinnitusVolumeControlStepSizeKey { get { return nameof(TinnitusVolumeControlStepSize); } }
        private static string VcChangeIndicatorEnabledKey { get { return nameof(VcChangeIndicatorEnabled); } }
        private static string VcLimitIndicatorEnabledKey { get { return nameof(VcLimitIndicatorEnabled); } }
        private static string VcPowerOnPosIndicatorEnabledKey { get { return nameof(VcPowerOnPosIndicatorEnabled); } }
        private static string VolumeControlAvailableKey { get { return nameof(VolumeControlAvailable); } }
        private static string VolumeControlDecoupledKey { get { return nameof(VolumeControlDecoupled); } }
        /// <summary>
        /// The key string is VolumeControlStepSize, the same text as the name of the step-size type
        /// that the factory's key carries.
        /// </summary>
        private static string VolumeControlStepSizeKey { get { return nameof(VolumeControlStepSize); } }

        /// <summary>
        /// Device-wide key: the slot is fixed to Unspecified, so each Side gets exactly one bool
        /// entry per Guid.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> AcousticEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(AcousticEnabledKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Only the name string separates this key from AcousticEnabled for the same side and Guid,
        /// since both pin the slot and hold a bool.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> AcousticPairingOverRfDisabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(AcousticPairingOverRfDisabledKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<bool> AutomaticActivityDetectionEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(AutomaticActivityDetectionEnabledKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Per-slot key: two different slots with the same side and Guid give two unequal keys, so
        /// each program slot holds its own bool.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> BabyBoomerFeatureSupported(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(BabyBoomerFeatureSupportedKey, programSlot, side, guid);

        /// <summary>
        /// Typed as Brand; turning an untyped parameter back into this key's type goes through the
        /// explicit operator, which calls Convert.ChangeType with Brand.
        /// </summary>
        public static HearingInstrumentParameterKey<Brand> BrandInformation(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<Brand>(BrandInformationKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Held as a byte, so the stored value ranges from 0 to 255.
        /// </summary>
        public static HearingInstrumentParameterKey<byte> ConfiguredAcousticAddress(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<byte>(ConfiguredAcousticAddressKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Stored as an int value, separate from the nullable checksum that each
        /// HearingInstrumentParameter carries alongside its value.
        /// </summary>
        public static HearingInstrumentParameterKey<int> CurrentlyActiveChecksum(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<int>(CurrentlyActiveChecksumKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Per-slot string: each program slot on a side gets its own name entry, while
        /// CustomProgramNamesSupported below is a single flag per side.
        /// </summary>
        public static HearingInstrumentParameterKey<string> CustomProgramName(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<string>(CustomProgramNameKey, programSlot, side, guid);

        public static HearingInstrumentParameterKey<bool> CustomProgramNamesSupported(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(CustomProgramNamesSupportedKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Typed as string, whereas IHearingInstrumentParameterBuilder.WithFirmwareVersion takes a
        /// Version object.
        /// </summary>
        public static HearingInstrumentParameterKey<string> FirmwareVersion(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<string>(FirmwareVersionKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<bool> HearingProgramChangeIndicatorEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(HearingProgramChangeIndicatorEnabledKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<bool> IntelliZoomAvailable(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(IntelliZoomAvailableKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<bool> IsBiCros(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(IsBiCrosKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<bool> IsCros(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(IsCrosKey, ProgramSlot.Unspecified, side, guid);
        
        /// <summary>
        /// Per-slot, unlike the device-wide IsCros and IsBiCros keys above it, so the value can
        /// differ between program slots on one device.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> IsCrosStreamingAvailable(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(IsCrosStreamingAvailableKey, programSlot, side, guid);

        public static HearingInstrumentParameterKey<bool> IsRechargeable(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(IsRechargeableKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<bool> IsSelectable(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(IsSelectableKey, programSlot, side, guid);

        public static HearingInstrumentParameterKey<bool> LowBatteryIndicatorEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(LowBatteryIndicatorEnabledKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<bool> NeleAvailable(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(NeleAvailableKey, ProgramSlot.Unspecified, side, guid);
    
        /// <summary>
        /// A byte count, matching the byte argument of the builder's WithNumberOfPrograms.
        /// </summary>
        public static HearingInstrumentParameterKey<byte> NumberOfPrograms(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<byte>(NumberOfProgramsKey, ProgramSlot.Unspecified, side, guid);

        public static HearingInstrumentParameterKey<Platform> Platform(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<Platform>(PlatformKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Per-slot key typed as ProgramNameLabel, matching the builder's
        /// WithProgramNameLabelsAtSlot dictionary, which allows one label per slot.
        /// </summary>
        public static HearingInstrumentParameterKey<ProgramNameLabel> ProgramNameLabel(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<ProgramNameLabel>(ProgramNameLabelKey, programSlot, side, guid);

        public static HearingInstrumentParameterKey<bool> SideLookNarrowFocusAvailable(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(SideLookNarrowFocusAvailableKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Availability is per slot here, while SoundBalanceShape and SoundBalanceStepSize below
        /// hold one value per side and Guid.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> SoundBalanceAvailable(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(SoundBalanceAvailableKey, programSlot, side, guid);

        /// <summary>
        /// Byte-typed, like the argument of the builder's WithSoundBalanceShape.
        /// </summary>
        public static HearingInstrumentParameterKey<byte> SoundBalanceShape(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<byte>(SoundBalanceShapeKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Uses the VolumeControlStepSize type for sound balance, the same type the tinnitus and
        /// volume step-size keys hold.
        /// </summary>
        public static HearingInstrumentParameterKey<VolumeControlStepSize> SoundBalanceStepSize(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<VolumeControlStepSize>(SoundBalanceStepSizeKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// Built from the suffixed name above, so its Id reads
        /// {guid};TemporaryHearingInstrumentSettingSupportedKey;{side};{slot}.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> TemporaryHearingInstrumentSettingSupported(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(TemporaryHearingInstrumentSettingSupportedKey, programSlot, side, guid);

        /// <summary>
        /// Per-slot availability, paired with the device-wide decoupled flag and step size that
        /// follow.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> TinnitusVolumeControlAvailable(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(TinnitusVolumeControlAvailableKey, programSlot, side, guid);

        public static HearingInstrumentParameterKey<bool> TinnitusVolumeControlDecoupled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(TinnitusVolumeControlDecoupledKey, ProgramSlot.Unspecified, side, guid);
    
        public static HearingInstrumentParameterKey<VolumeControlStepSize> TinnitusVolumeControlStepSize(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<VolumeControlStepSize>(TinnitusVolumeControlStepSizeKey, ProgramSlot.Unspecified, side, guid);

        /// <summary>
        /// The three Vc indicator keys are device-wide bools with slot Unspecified, told apart only
        /// by their name strings.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> VcChangeIndicatorEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(VcChangeIndicatorEnabledKey, ProgramSlot.Unspecified, side, guid);
    
        public static HearingInstrumentParameterKey<bool> VcLimitIndicatorEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(VcLimitIndicatorEnabledKey, ProgramSlot.Unspecified, side, guid);
    
        public static HearingInstrumentParameterKey<bool> VcPowerOnPosIndicatorEnabled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(VcPowerOnPosIndicatorEnabledKey, ProgramSlot.Unspecified, side, guid);
    
        /// <summary>
        /// Per-slot availability, while VolumeControlDecoupled and VolumeControlStepSize below hold
        /// one value per side and Guid.
        /// </summary>
        public static HearingInstrumentParameterKey<bool> VolumeControlAvailable(Side side, ProgramSlot programSlot, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(VolumeControlAvailableKey, programSlot, side, guid);
    
        public static HearingInstrumentParameterKey<bool> VolumeControlDecoupled(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<bool>(VolumeControlDecoupledKey, ProgramSlot.Unspecified, side, guid);
    
        /// <summary>
        /// The key string and the value type share the name VolumeControlStepSize; the Id for a
        /// device ends with the Unspecified slot in its last field.
        /// </summary>
        public static HearingInstrumentParameterKey<VolumeControlStepSize> VolumeControlStepSize(Side side, Guid guid) =>
            new HearingInstrumentParameterKey<VolumeControlStepSize>(VolumeControlStepSizeKey, ProgramSlot.Unspecified, side, guid);
    }
}
