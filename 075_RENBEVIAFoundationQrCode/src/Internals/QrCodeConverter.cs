/*
 * Turns a QR code string into per-side hearing instrument settings, records each setting through
 * the parameter checker under a newly generated id, and returns a map from side to that id.
 * ReadInformationAsync has the config manager decode the string into one configuration per device.
 * For each configuration it maps the platform code and resolves the brand, writes device-wide
 * flags and step sizes, and then walks the program slots, resolving each label through the label
 * parser. Exceptions raised inside the decode-and-write loop are logged and rethrown as
 * InvalidQrCodeConfigurationException. IsValid repeats the same decode and emptiness checks
 * without writing anything, and GetVersion ignores its input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.QrCode.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace RENBEVIA.Foundation.QrCode.Internals
{
    internal class QrCodeConverter : IQrCodeConverter
    {
        /// <summary>
        /// Decodes the raw QR string into configuration DTOs; both ReadInformationAsync and IsValid
        /// depend on it.
        /// </summary>
        private readonly IQrCodeConfigManager _qrCodeConfigManager;
        private readonly IBrandParser _brandParser;
        private readonly IProgramNameLabelParser _programNameLabelParser;
        /// <summary>
        /// Receives every derived value, keyed by side, session id and sometimes program slot;
        /// apart from the returned dictionary, it is where all output goes.
        /// </summary>
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;

        public QrCodeConverter(IQrCodeConfigManager qrCodeConfigManager, IBrandParser brandParser, IProgramNameLabelParser programNameLabelParser, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _qrCodeConfigManager = qrCodeConfigManager;
            _brandParser = brandParser;
            _programNameLabelParser = programNameLabelParser;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        /// <summary>
        /// Settings are written one by one as they are derived, so an exception part way through
        /// leaves the earlier values for that side, and for any previous side, already set.
        /// </summary>
        public async Task<IDictionary<Side, Guid>> ReadInformationAsync(string qrCode, CancellationToken cancellationToken)
        {
            // This check sits outside the try, so cancellation seen here surfaces as
            // OperationCanceledException. Cancellation raised later, inside the try, is converted
            // like any other exception.
            cancellationToken.ThrowIfCancellationRequested();

            try
            {
                IList<AppSmartRelayConfigDto> configurations = _qrCodeConfigManager.TransformStringToAppConfig(qrCode);
                // The lifted comparison is false for both a null and an empty list, so both reach
                // the throw. Its count-based message survives the rewrap in the catch as the new
                // message.
                if (!(configurations?.Count > 0))
                {
                    throw new InvalidQrCodeConfigurationException(configurations);
                }

                // Add at the end of the loop throws on a repeated side. With two configurations
                // whose HiSide is both 0, the second throws only after all of its parameters have
                // been written under its own id.
                Dictionary<Side, Guid> sidesId = new Dictionary<Side, Guid>();

                foreach (AppSmartRelayConfigDto config in configurations)
                {
                    // The checksum accompanies every parameter except platform and brand, which
                    // are written without one.
                    int checksum = config.Checksum;
                    // Only HiSide 0 means Left; any other value, such as 1 or 2, means Right.
                    Side side = config.HiSide == 0 ? Side.Left : Side.Right;
                    // Logging reads ProgramSlotConfig before the slot check below, so a null slot
                    // list already throws here. The catch then converts that exception.
                    LogConfiguration(config, side);

                    // A fresh id per side and per call, so reading the same QR code twice gives
                    // different ids. Every key for this side shares this id.
                    Guid id = Guid.NewGuid();

                    var platform = ToPlatform(config);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.Platform(side, id), new HearingInstrumentParameter<Platform>(platform), cancellationToken);

                    // Brand depends on the mapped platform, and the program labels below need
                    // both, so these steps must stay ahead of the slot loop.
                    var brand = ToBrand(config, platform);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.BrandInformation(side, id), new HearingInstrumentParameter<Brand>(brand), cancellationToken);

                    // Built from the major and minor fields only and stored as text, so major 3
                    // and minor 2 are written as "3.2".
                    Version firmwareVersion = ToFirmwareVersion(config);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.FirmwareVersion(side, id), new HearingInstrumentParameter<string>(firmwareVersion.ToString(), checksum), cancellationToken);

                    var intelliLookAvailable = ExtractIntelliLookAvailable(platform, config);
                    // The IntelliZoomAvailable key carries the intelli-look value picked per
                    // platform by ExtractIntelliLookAvailable.
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IntelliZoomAvailable(side, id), new HearingInstrumentParameter<bool>(intelliLookAvailable, checksum), cancellationToken);

                    var sidelookAvailable = ExtractSideLookAvailable(platform, config);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(side, id), new HearingInstrumentParameter<bool>(sidelookAvailable, checksum), cancellationToken);

                    // These casts do no range check. A raw number with no matching enum member is
                    // stored as that number.
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.VolumeControlStepSize(side, id), new HearingInstrumentParameter<VolumeControlStepSize>((VolumeControlStepSize)config.VolumeControlSize, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.SoundBalanceStepSize(side, id), new HearingInstrumentParameter<VolumeControlStepSize>((VolumeControlStepSize)config.SoundControlSize, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize(side, id), new HearingInstrumentParameter<VolumeControlStepSize>((VolumeControlStepSize)config.TinnitusMaskerVolumeControl, checksum), cancellationToken);

                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(side, id), new HearingInstrumentParameter<bool>(config.TinnitusVolumeControlDecoupled, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.VolumeControlDecoupled(side, id), new HearingInstrumentParameter<bool>(config.VolumeControlDecoupled, checksum), cancellationToken);

                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsRechargeable(side, id), new HearingInstrumentParameter<bool>(((BatteryType)config.BatteryType).IsRechargeable(), checksum), cancellationToken);
                    // Written as false whatever the configuration contains.
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.NeleAvailable(side, id), new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);

                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.AcousticEnabled(side, id), new HearingInstrumentParameter<bool>(config.UseArc, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.AcousticPairingOverRfDisabled(side, id), new HearingInstrumentParameter<bool>(config.ArcPairingOverRfDisabled, checksum), cancellationToken);

                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.HearingProgramChangeIndicatorEnabled(side, id), new HearingInstrumentParameter<bool>(config.IndicatorProgramChangeAvailable, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.VcChangeIndicatorEnabled(side, id), new HearingInstrumentParameter<bool>(config.IndicatorVolumeChangeAvailable, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.VcLimitIndicatorEnabled(side, id), new HearingInstrumentParameter<bool>(config.IndicatorVolumeChangeLimitAvailable, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.VcPowerOnPosIndicatorEnabled(side, id), new HearingInstrumentParameter<bool>(config.IndicatorVolumeControlPowerOnPositionAvailable, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.LowBatteryIndicatorEnabled(side, id), new HearingInstrumentParameter<bool>(config.IndicatorLowBatteryAvailable, checksum), cancellationToken);
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.AutomaticActivityDetectionEnabled(side, id), new HearingInstrumentParameter<bool>(config.AutomaticActivityDetection, checksum), cancellationToken);

                    // The same null-or-empty test as for the configuration list. Throwing here
                    // comes after this side's device-wide parameters have been written.
                    if (!(config.ProgramSlotConfig?.Count > 0))
                    {
                        throw new InvalidQrCodeConfigurationException(config.ProgramSlotConfig);
                    }

                    // BiCROS takes precedence. Slots flagged [CrosActive, CrosVcAvailable] give
                    // IsCros false and IsBiCros true. IsCros is true only when no slot has
                    // CrosVcAvailable and at least one is CrosActive, so the two flags are never
                    // both true.
                    if (config.ProgramSlotConfig.Any(p => p.CrosVcAvailable))
                    {
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsCros(side, id), new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsBiCros(side, id), new HearingInstrumentParameter<bool>(true, checksum), cancellationToken);
                    }
                    else if (config.ProgramSlotConfig.Any(p => p.CrosActive))
                    {
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsCros(side, id), new HearingInstrumentParameter<bool>(true, checksum), cancellationToken);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsBiCros(side, id), new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
                    }
                    else
                    {
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsCros(side, id), new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsBiCros(side, id), new HearingInstrumentParameter<bool>(false, checksum), cancellationToken);
                    }

                    // Counts only slots whose CodingHpNames is non-zero. Skipped slots still exist
                    // in the list.
                    byte numberOfPrograms = 0;

                    for (int i = 0; i < config.ProgramSlotConfig.Count; i++)
                    {
                        var programSlot = config.ProgramSlotConfig[i];
                        // Skipping does not renumber slots; the position alone picks the slot.
                        // Name codes [0, 5, 7] give a count of 2, written for P2 and P3.
                        if (programSlot.CodingHpNames == 0)
                        {
                            continue;
                        }
                        numberOfPrograms++;

                        var programSlotId = ProgramSlot.Unknown;
                        // Positions 0 to 5 map to P1 to P6. Any later position keeps
                        // ProgramSlot.Unknown, so all such slots write to the same Unknown-keyed
                        // parameters.
                        switch (i)
                        {
                            case 0:
                                programSlotId = ProgramSlot.P1;
                                break;
                            case 1:
                                programSlotId = ProgramSlot.P2;
                                break;
                            case 2:
                                programSlotId = ProgramSlot.P3;
                                break;
                            case 3:
                                programSlotId = ProgramSlot.P4;
                                break;
                            case 4:
                                programSlotId = ProgramSlot.P5;
                                break;
                            case 5:
                                programSlotId = ProgramSlot.P6;
                                break;
                        }
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsCrosStreamingAvailable(side, programSlotId, id), new HearingInstrumentParameter<bool>(programSlot.CrosActive, checksum), cancellationToken);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.IsSelectable(side, programSlotId, id), new HearingInstrumentParameter<bool>(programSlot.ProgramSelectableByUser, checksum), cancellationToken);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.VolumeControlAvailable(side, programSlotId, id), new HearingInstrumentParameter<bool>(programSlot.VolumeControlAvailable, checksum), cancellationToken);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.SoundBalanceAvailable(side, programSlotId, id), new HearingInstrumentParameter<bool>(programSlot.SoundControlAvailable, checksum), cancellationToken);
                        // This key has no program slot, so every used slot writes the same
                        // side-level key. The last used slot's shape is the one written last.
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.SoundBalanceShape(side, id), new HearingInstrumentParameter<byte>((byte)programSlot.ScShapeParameter, checksum), cancellationToken);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(side, programSlotId, id), new HearingInstrumentParameter<bool>(programSlot.TinitusMasker, checksum), cancellationToken);

                        // The name code is narrowed to byte and interpreted together with the
                        // platform and brand resolved above.
                        var programNameLabel = _programNameLabelParser.FromBrandedPlatform(platform, (byte)programSlot.CodingHpNames, brand);
                        await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.ProgramNameLabel(side, programSlotId, id), new HearingInstrumentParameter<ProgramNameLabel>(programNameLabel, checksum), cancellationToken);
                    }

                    // Written even when every slot was skipped, in which case the value is 0.
                    await _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.NumberOfPrograms(side, id), new HearingInstrumentParameter<byte>(numberOfPrograms, checksum), cancellationToken);

                    sidesId.Add(side, id);
                }

                return sidesId;
            }
            catch (Exception e)
            {
                // The new exception carries only the message. The original exception type and
                // stack trace appear only in the log entry written here.
                Log.Exception(e);
                throw new InvalidQrCodeConfigurationException(e.Message);
            }
        }

        /// <summary>
        /// Uses reflection to log every public property of the configuration as "Name: value"
        /// lines. The slot list itself appears through its own string form, so each slot's
        /// properties are then listed with an index prefix, such as "Program[0]: CrosActive: True".
        /// </summary>
        private void LogConfiguration(AppSmartRelayConfigDto configuration, Side side)
        {
            var propertyInfos = configuration.GetType().GetProperties();
            StringBuilder logForConfiguration = new StringBuilder();

            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                logForConfiguration.AppendLine($"{propertyInfo.Name}: {propertyInfo.GetValue(configuration, null)}");
            }

            for (int i = 0; i < configuration.ProgramSlotConfig.Count; i++)
            {
                var programSlot = configuration.ProgramSlotConfig[i];
                var programSlotInfos = programSlot.GetType().GetProperties();

                foreach (PropertyInfo propertyInfo in programSlotInfos)
                {
                    logForConfiguration.AppendLine($"Program[{i}]: {propertyInfo.Name}: {propertyInfo.GetValue(programSlot, null)}");
                }
            }

            Log.Message($"{side} FitAppBase Configuration is\n{logForConfiguration}");
        }

        /// <summary>
        /// Checks only structure: at least one configuration and at least one slot in each. It
        /// writes nothing, so passing here does not ensure ReadInformationAsync succeeds; a
        /// repeated side, for example, still fails there.
        /// </summary>
        public bool IsValid(string qrCode)
        {
            try
            {
                IList<AppSmartRelayConfigDto> configurations = _qrCodeConfigManager.TransformStringToAppConfig(qrCode);

                if (!(configurations?.Count > 0))
                {
                    return false;
                }

                foreach (var config in configurations)
                {
                    if (!(config.ProgramSlotConfig?.Count > 0))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception from decoding, such as one raised for a malformed string, gives
                // false instead of propagating.
                return false;
            }
        }

        /// <summary>
        /// Returns 1.0 for every input, including null, without decoding it.
        /// </summary>
        public Version GetVersion(string qrCode)
        {
            return new Version(1, 0);
        }

        /// <summary>
        /// For CrossAssist, Candela, Polaris and Mercury this returns IntelliZoomAvailable, the
        /// same flag ExtractIntelliLookAvailable uses. Platform.Unknown and the remaining platforms
        /// read SideLookAvailable.
        /// </summary>
        private bool ExtractSideLookAvailable(Platform platform, AppSmartRelayConfigDto config)
        {
            switch (platform)
            {
                case Platform.CrossAssist:
                case Platform.Candela:
                case Platform.Polaris:
                case Platform.Mercury:
                    return config.IntelliZoomAvailable;
                default:
                    return config.SideLookAvailable;
            }
        }

        /// <summary>
        /// For the same four platforms the value comes from IntelliZoomAvailable; every other
        /// platform, including Unknown, uses IntelliLookAvailable.
        /// </summary>
        private bool ExtractIntelliLookAvailable(Platform platform, AppSmartRelayConfigDto config)
        {
            switch (platform)
            {
                case Platform.CrossAssist:
                case Platform.Candela:
                case Platform.Polaris:
                case Platform.Mercury:
                    return config.IntelliZoomAvailable;
                default:
                    return config.IntelliLookAvailable;
            }
        }

        /// <summary>
        /// If BrandCode is wider than a byte, the cast in the default unchecked context keeps only
        /// the low 8 bits, so 300 would become 44.
        /// </summary>
        private Brand ToBrand(AppSmartRelayConfigDto config, Platform platform)
        {
            return _brandParser.FromPlatformCompanyCode(platform, (byte)config.BrandCode);
        }

        private Version ToFirmwareVersion(AppSmartRelayConfigDto config)
        {
            return new Version(config.FirmwareMajorVersion, config.FirmwareMinorVersion);
        }

        /// <summary>
        /// Only the raw codes 0 to 5 are known. Any other code yields Platform.Unknown, which sends
        /// both Extract methods to their default branch.
        /// </summary>
        private Platform ToPlatform(AppSmartRelayConfigDto config)
        {
            switch (config.Platform)
            {
                case 0:
                    return Platform.NettuneBase;
                case 1:
                    return Platform.IntegraxInmediateDecider;
                case 2:
                    return Platform.CrossAssist;
                case 3:
                    return Platform.Candela;
                case 4:
                    return Platform.Mercury;
                case 5:
                    return Platform.Polaris;
                default:
                    return Platform.Unknown;
            }
        }
    }
}
